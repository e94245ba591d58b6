/*
 * Reads and sets a file's creation and last-write times by handing each path and time straight to
 * System.IO.File, so File's own rules apply: times are local, and a missing or unreadable file
 * behaves as File decides.
 */
using System;
using System.IO;

namespace MisaTor.Utilities.FileUtils
{
    public static class FileInfoUtils
    {
        public static DateTime GetCreationTime(string fileName)
        {
            return File.GetCreationTime(fileName);
        }

        public static DateTime GetLastWriteTime(string fileName)
        {
            return File.GetLastWriteTime(fileName);
        }

        public static void SetCreationTime(string fileName, DateTime creationTime)
        {
            File.SetCreationTime(fileName, creationTime);
        }

        public static void SetLastWriteTime(string fileName, DateTime lastWriteTime)
        {
            File.SetLastWriteTime(fileName, lastWriteTime);
        }
    }
}
