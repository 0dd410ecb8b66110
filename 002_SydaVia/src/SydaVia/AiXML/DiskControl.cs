/*
 * Static helpers for backslash-terminated Windows paths: creating a directory, adding, testing or
 * cutting a trailing character, joining a folder and file name, and listing a folder's files.
 * makePath relies on isLastStringSlash, and the two-argument isLastCharCut relies on isLastChar
 * and the one-argument overload.
 */
using System;

using System.IO;

namespace SydaVia.AiXML
{
    public class DiskControl
    {
        /// <summary>
        /// Paths under three characters after trimming are ignored, so "C:" is skipped; the
        /// untrimmed path is what gets created, along with any missing parent folders.
        /// </summary>
        public static void MakeDirectory(string in_Path)
        {
            //루트디렉토리 거부
            if (in_Path.Trim().Length < 3)
                return;

            DirectoryInfo di = new DirectoryInfo(in_Path);
            if (di.Exists == false)
                di.Create();
        }
        /// <summary>
        /// An empty path becomes a lone backslash, "C:\a" becomes "C:\a\", and a path that already
        /// ends in a backslash is returned unchanged.
        /// </summary>
        public static string addLastStringSlash(string in_Path)
        {
            if (in_Path.Length < 1)
                return @"\";
            
            if(in_Path[in_Path.Length-1] != '\\')
                return in_Path + @"\";

            return in_Path;
        }
        public static bool isLastStringSlash(string in_Path)
        {
            if (in_Path.Length < 1)
                return false;
            if (in_Path[in_Path.Length - 1] != '\\')
                return false;

            return true;
        }
        public static bool isLastChar(string in_Path, char in_char)
        {
            if (in_Path.Length < 1)
                return false;
            if (in_Path[in_Path.Length - 1] != in_char)
                return false;

            return true;
        }
        /// <summary>
        /// Removes only one trailing match, so ("a//", '/') gives "a/".
        /// </summary>
        public static string isLastCharCut(string in_Path, char in_char)
        {
            if (isLastChar(in_Path, in_char))
            {
                return isLastCharCut(in_Path);
            }
            return in_Path;
        }
        /// <summary>
        /// Drops the last character unconditionally, while an empty string is returned as is.
        /// </summary>
        public static string isLastCharCut(string in_Path)
        {
            if (in_Path.Length < 1)
                return in_Path;
            return in_Path.Substring(0, in_Path.Length - 1);
        }
        /// <summary>
        /// Example: ("C:\data", "a.xlsx") gives "C:\data\a.xlsx", and an empty folder gives
        /// "\a.xlsx".
        /// </summary>
        public static string makePath(string in_folder, string in_fileName)
        {
            string rtnPath = in_folder;
            if (isLastStringSlash(rtnPath) == false)
                rtnPath += @"\";

            rtnPath += in_fileName;
            return rtnPath;
        }
        /// <summary>
        /// Lists only the files directly in the folder, not those in subfolders.
        /// </summary>
        public static FileInfo[] getFileList(string in_path)
        {
            DirectoryInfo di = new DirectoryInfo(in_path);
            return di.GetFiles("*.*");
        }
    }
}
