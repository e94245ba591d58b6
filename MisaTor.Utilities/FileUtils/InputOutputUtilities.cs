/*
 * Static pass-throughs to System.IO for checking and creating folders and for deleting and copying
 * files.
 */
using System.IO;

namespace MisaTor.Utilities.FileUtils
{
    public static class InputOutputUtilities
    {
        public static bool DirectoryExists(string path)
        {
            return Directory.Exists(path);
        }

        public static void CreateDirectory(string path)
        {
            // Directory.CreateDirectory also makes any missing parent folders and does nothing
            // when the folder already exists.
            Directory.CreateDirectory(path);
        }

        public static void DeleteFile(string fileName)
        {
            // File.Delete throws nothing when the file itself does not exist.
            File.Delete(fileName);
        }

        /// <summary>
        /// Overwrites the destination when it exists.
        /// </summary>
        public static void CopyFile(string sourceFileName, string destinationFileName)
        {
            File.Copy(sourceFileName, destinationFileName, true);
        }
    }
}
