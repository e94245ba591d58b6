namespace MisaTor.Utilities.FileUtils
{
    public static class StringUtils
    {
        private const string InvalidFileNameChars = "<>:\"/|?*";

        /// <summary>
        /// Replaces each character that a Windows file name cannot hold with "_". A backslash is
        /// kept, because it separates subfolders.
        /// </summary>
        public static string PrepareFileName(string fileName)
        {
            char[] chars = fileName.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                if (chars[i] < ' ' || InvalidFileNameChars.IndexOf(chars[i]) >= 0)
                    chars[i] = '_';
            }
            return new string(chars);
        }
    }
}
