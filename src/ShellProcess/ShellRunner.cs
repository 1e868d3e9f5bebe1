/*
 * Static wrappers over System.IO for copying, deleting, finding and inspecting files and folders,
 * plus a free-space lookup and a size-and-date summary. Most methods pass straight through to
 * File, Directory, Path, FileInfo or DriveInfo, so their exceptions reach the caller unchanged.
 * Only GetFileSizeAndDate adds formatting, through the private FileSize helper.
 */
using System;
using System.IO;

namespace Zalnetra.ShellProcess {
    class ShellRunner {
        #region Class Methods
        public static void CopyFile(String sourceFile, String destFile) {
            File.Copy(sourceFile, destFile);
        }
        public static void DeleteFile(String FilePath) {
            File.Delete(FilePath);
        }
        #endregion
        #region Class Function Helpers
        public static string[] FindFiles(string folderPath, string mask) {
            return Directory.GetFiles(folderPath, mask);
        }
        public static string GetFileNameWithoutExtension(string FilePath) {
            return Path.GetFileNameWithoutExtension(FilePath);
        }
        public static string GetFileName(string FilePath) {
            return Path.GetFileName(FilePath);
        }
        public static string GetFileExtension(string FilePath) {
            return Path.GetExtension(FilePath);
        }
        public static string GetDirectoryName(string FilePath) {
            return Path.GetDirectoryName(FilePath);
        }
        public static bool DirectoryExists(string folderPath) {
            return Directory.Exists(folderPath);
        }
        public static string[] ListFiles(string folderPath) {
            return Directory.GetFiles(folderPath);
        }
        public static void CreateDirectory(string folderPath) {
            Directory.CreateDirectory(folderPath);
        }
        /// <summary>
        /// The volume must match DriveInfo.Name exactly, as a root such as C:\ with its trailing
        /// backslash. A drive that is absent or not ready yields 0, the same result as a full one.
        /// </summary>
        public static double GetFreeDiskSpace(string volume) {
            DriveInfo[] mydrivelist = DriveInfo.GetDrives();

            foreach(DriveInfo mydrive in mydrivelist) {
                if(mydrive.Name == volume && mydrive.IsReady) {
                    return mydrive.AvailableFreeSpace;
                }
            }
            return 0;
        }
        /// <summary>
        /// Returns two strings: index 0 is the size from FileSize, and index 1 is the creation time
        /// as short date plus short time in the current culture.
        /// </summary>
        public static string[] GetFileSizeAndDate(string FilePath) {
            string[] myvalues = new string[2];
            FileInfo fi = new FileInfo(FilePath);
            long mylong = fi.Length;
            DateTime mydate = fi.CreationTime;
            myvalues[0] = FileSize(mylong);
            myvalues[1] = mydate.ToShortDateString() + " " + mydate.ToShortTimeString();
            return myvalues;
        }
        public static bool FileExists(string FilePath) {
            return File.Exists(FilePath);
        }
        public static double GetFileSize(string FilePath) {
            return new FileInfo(FilePath).Length;
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Gives whole kilobytes by integer division and switches to megabytes at 1048576 bytes. A
        /// new NumberFormatInfo gives fixed separators, so format n yields text like 1,430.00, and
        /// removing .00 leaves 1,430. Examples: 0 gives 0 KB, 500 gives 1 KB, 5000 gives 4 KB and
        /// 3000000 gives 2 MB.
        /// </summary>
        private static string FileSize(long length) {
            string mysize = "";
            System.Globalization.NumberFormatInfo nfi = new System.Globalization.NumberFormatInfo();
            long size = 0, megabytes = 0;
            if(length < 1024) {
                if(length == 0) {
                    mysize = "0";
                }else {
                    mysize = "1";
                }
            }else {
                size = length / 1024;
                mysize = size.ToString("n", nfi);
                mysize = mysize.Replace(".00", "");
                if(length >= 1048576) {
                    megabytes = size / 1024;
                    mysize = megabytes.ToString("n", nfi);
                    mysize = mysize.Replace(".00", "");
                    return mysize + " MB";
                }
            }
            return mysize + " KB";
        }
        #endregion
    }
}
