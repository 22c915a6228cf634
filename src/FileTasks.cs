/*
 * Collects file paths from folder trees and adds up file sizes. RecursiveFileSearch walks a tree
 * through WalkDirectoryTree and keeps files whose own folder name matches a regex, gathering them
 * in a static list. GetListOfIndexFiles recurses separately to find files named index.dat. GetDirs
 * and GetFileNames list folders and then the files in them, and GetFileSizes totals the lengths of
 * such a list. Errors are added to ProgramState.errorList instead of being thrown, so callers get
 * whatever was found before the error.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;


namespace JalmeNix
{
    class FileTasks
    {

        /// <summary>
        /// Shared by RecursiveFileSearch and WalkDirectoryTree. Each search assigns a new list
        /// first, so a list returned by an earlier search is not changed by a later one.
        /// </summary>
        static List<string> fileList = new List<string>();

        // Recursively searches for directories containing a string
        public static List<string> RecursiveFileSearch(
        string inputBaseDir,
        string dirSearchMask,
        string fileSearchMask)
        {
            fileList = new List<string>();

            DirectoryInfo rootDI = new DirectoryInfo(inputBaseDir);
            // Exceptions from GetDirectories inside the walk are not caught there and reach the
            // caller of this method.
            WalkDirectoryTree(rootDI, dirSearchMask, fileSearchMask);

            return fileList;
        }


        // Processes all directories in directory tree
        private static void WalkDirectoryTree(
        DirectoryInfo root,
        string dirMask,
        string fileMask)
        {

            FileInfo[] files = null;
            DirectoryInfo[] subDirs = null;

            try
            {
                files = root.GetFiles(fileMask);
            }

            catch (UnauthorizedAccessException e)
            {
                ProgramState.errorList.Add("Catch: WalkDirectoryTree: " + e.Message);
            }

            catch (DirectoryNotFoundException e)
            {
                ProgramState.errorList.Add("Catch: WalkDirectoryTree: " + e.Message);
            }

            // A folder whose files could not be listed is not descended into either, because the
            // subfolder loop sits inside this check.
            if (files != null)
            {
                string[] reverseDir;
                foreach (FileInfo fi in files)
                {
                    // After the reverse, element 0 is the file's own folder name; for
                    // C:\Users\a\Cookies it is Cookies. The regex is tested against that name only
                    // and can match anywhere in it unless dirMask is anchored.
                    reverseDir = (fi.DirectoryName.Split('\\'));
                    Array.Reverse(reverseDir);
                    Regex rDir = new Regex(dirMask);
                    Match mDir = rDir.Match(reverseDir[0]);
                    if (mDir.Success)
                    {
                        fileList.Add(fi.FullName);
                    }
                }


                // Resursive call for each subdirectory.
                subDirs = root.GetDirectories();
                foreach (DirectoryInfo dirInfo in subDirs)
                {
                    WalkDirectoryTree(dirInfo, dirMask, fileMask);
                }
            }

        }


        public static List<string> GetListOfIndexFiles(
                    string inputBaseDir,
                    string dirSearchMask,
                    string fileSearchMask)
        {
            List<string> indexFiles = new List<string>();
            GetIndexFiles(inputBaseDir, dirSearchMask, fileSearchMask, indexFiles);
            return indexFiles;
        }


        // Processes all files in the directories recursively
        private static void GetIndexFiles(
                    string inputBaseDir,
                    string dirSearchMask,
                    string fileSearchMask,
                    List<string> fileList)
        {
            // The outer catch covers file enumeration, and when it fires the subfolders of this
            // folder are skipped.
            try
            {

                // fileSearchMask narrows the files first, and then only names equal to index.dat,
                // ignoring case, are kept.
                IEnumerable<string> currFileName =
                    Directory.EnumerateFiles(inputBaseDir, fileSearchMask);
                foreach (string s in currFileName)
                {
                    string fi = Path.GetFileName(s);
                    if (String.Compare(fi, "index.dat", true) == 0)
                    {
                        fileList.Add(s);
                    }
                }


                IEnumerable<string> directories;
                try
                {
                    // Only subfolders whose names match dirSearchMask are descended into, at every
                    // level. If listing them fails, files already found in this folder stay in the
                    // list.
                    directories =
                        Directory.EnumerateDirectories(inputBaseDir, dirSearchMask);
                    foreach (string directoryName in directories)
                        GetIndexFiles(directoryName, dirSearchMask, fileSearchMask, fileList);
                }

                catch (Exception e)
                {
                    ProgramState.errorList.Add("Catch: GetListOfIndexFiles: " + e.Message);
                }

            }

            catch (Exception e)
            {
                ProgramState.errorList.Add("Catch: GetListOfIndexFiles: " + e.Message);
            }
       
        }



        public static List<string> GetDirs(
            string inputBaseDir,
            string inputSearchMask)
        {
            List<string> tempNames = new List<string>();
            try
            {
                // GetDirectories builds the whole tree before returning, so one unreadable folder
                // anywhere makes it throw and the list comes back empty.
                foreach (string f in Directory.GetDirectories(inputBaseDir, inputSearchMask, System.IO.SearchOption.AllDirectories))
                {
                    tempNames.Add(f);
                }
            }

            catch (Exception e)
            {
                ProgramState.errorList.Add("Catch: GetDirs: " + e.Message);
            }

            return tempNames;
        }



        public static List<string> GetFileNames(List<string> dirList, string fileType)
        {
            List<string> fileNames = new List<string>();
            try
            {

                // Only the top level of each listed folder is searched. A failure on one folder
                // ends the loop, and names from earlier folders are kept.
                foreach (string d in dirList)
                {
                    foreach (string f in Directory.GetFiles(d, fileType))
                    {
                        fileNames.Add(f);
                    }
                }
            }

            catch (Exception e)
            {
                ProgramState.errorList.Add("Catch: GetFileNames: " + e.Message);
            }
            return fileNames;
        }

        public static long GetFileSizes(List<string> fileNames)
        {
            long totalSize = 0;
            try
            {


                foreach (string filelabel in fileNames)
                {
                    // A file that cannot be read is skipped, so lengths of 100, a missing file and
                    // 50 give 150.
                    try
                    {
                        FileInfo file = new FileInfo(filelabel);
                        totalSize += file.Length;
                    }

                    catch
                    { }
                }
                return totalSize;
            }

            catch
            {
                // A failure outside the per-file loop, such as a null list, gives 0.
                return 0;
            }
        }
    }
}
