using System.IO;

namespace MisaTor.Utilities.FileUtils
{
    public static class FileNameUtils
    {
        /// <summary>
        /// A name beside the file that no file has yet, for example "data.xml.tmp", else
        /// "data.xml.1.tmp" and so on.
        /// </summary>
        public static string GetFileTempName(string fileName)
        {
            string tempName = fileName + ".tmp";
            for (int index = 1; File.Exists(tempName); index++)
            {
                tempName = fileName + "." + index + ".tmp";
            }
            return tempName;
        }
    }
}
