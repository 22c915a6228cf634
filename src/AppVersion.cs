/*
 * Holds version data for several installed programs as static fields with no logic of their own,
 * all starting at zero or an empty string. Each program group pairs numeric version parts with a
 * version string and a second string whose name ends in DB. The two long fields at the end hold a
 * local and a web database version number. One group also carries registry key paths.
 */
using System;

namespace JalmeNix
{
    static class AppVersion
    {
        // Adobe Flash Player
        public static int adobeFlashMajor = 0;
        public static int adobeFlashMedium = 0;
        public static int adobeFlashMinor = 0;
        /// <summary>
        /// The two paths differ only by Wow6432Node, the branch where 64-bit Windows keeps the
        /// settings of 32-bit programs, so each path fits one layout; adobeFlashSubKey names the
        /// entry under them.
        /// </summary>
        public static string adobeFlashKey3232 = "SOFTWARE\\Macromedia\\FlashPlayerPlugin";
        public static string adobeFlashKey3264 = "SOFTWARE\\Wow6432Node\\Macromedia\\FlashPlayerPlugin";
        public static string adobeFlashSubKey = "Version";
        public static string adobeFlashVersion = "";
        public static string adobeFlashVersionDB = "";

        // Adobe Reader
        public static int adobeReaderMajor = 0;
        public static int adobeReaderMedium = 0;
        public static int adobeReaderMinor = 0;
        public static string adobeReaderVersion = "";
        public static string adobeReaderVersionDB = "";

        // Firefox
        public static int firefoxMajor = 0;
        public static int firefoxMinor = 0;
        public static string firefoxVersion = "";
        public static string firefoxVersionDB = "";

        // Chrome
        public static int chromeMajor = 0;
        public static int chromeMedium = 0;
        public static int chromeMinor = 0;
        public static string chromeVersion = "";
        public static string chromeVersionDB = "";

        // Internet Explorer
        public static int ieMajor = 0;
        public static int ieMinor = 0;
        public static string ieVersion = "";
        public static string ieVersionDB = "";

        // Java
        public static int javaMajor = 0;
        public static int javaMedium = 0;
        public static int javaMinor = 0;
        public static string javaVersion = "";
        public static string javaVersionDB = "";
        public static long dbVersionLocal = 0;
        public static long dbVersionWeb = 0;
    }
}
