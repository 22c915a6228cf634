/*
 * Gathers shared program state in one static class: data file paths, epoch dates, license and
 * interface flags, per-browser domain counters, domain lists, an output buffer and two cacls
 * patterns. The paths are computed once, when Globals is first used, from
 * SysParms.applicationDataFilePath, so they land in the deployment data folder or the roaming
 * AppData folder. Every field is public and mutable with no locking.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace JalmeNix
{
    static class Globals
    {
        public static string tempFile = (SysParms.applicationDataFilePath() + "\\JalmeNixTempFile");
        /// <summary>
        /// applicationDataFilePath already ends in a backslash, so file names are appended straight
        /// to it; this name matches the download URL in WebPages.db8DFile.
        /// </summary>
        public static string db8DFile = (SysParms.applicationDataFilePath() + "JalmeNix8-D");
        public static string parmFile = (SysParms.applicationDataFilePath() + "JalmeNixParm");
        public static string questFile = (SysParms.applicationDataFilePath() + "JalmeNixQuestion.txt");
        public static string dbStatFile = (SysParms.applicationDataFilePath() + "JalmeNixStat");
        /// <summary>
        /// These DateTime values have Kind Unspecified; epochDate is the Unix epoch and epochChrome
        /// the base of Windows FILETIME counts.
        /// </summary>
        public static DateTime epochDate = new DateTime(1970, 1, 1, 0, 0, 0, 0);
        public static DateTime epochDB = new DateTime(2000, 4, 20, 0, 0, 0, 0);
        public static DateTime epochChrome = new DateTime(1601, 1, 1, 0, 0, 0, 0);

        public static bool internetConnected = false;
        public static bool betaUser = false;
        public static bool validDBLicense = false;
        public static bool expiredDBLicense = false;
        public static string customerKey = "";
        public static string productKey = "";
        public static string licEndDate = "";
        public static string licError = "";

        public static string windowsProductID = "";

        public static bool licenseValidated = false;
        public static bool buyNowClicked  = false;
        public static bool buyNowWebDisplayed = false;
        public static bool firstTimeFaqtab = true;
        public static bool compareClicked = false;

        public static List<DateTime> statDates = new List<DateTime>();
        public static List<long> statScores = new List<long>();

        public static int chromeDomainCounter   = 0;
        public static int ieDomainCounter   = 0;
        public static int firefoxHistoryDomainCounter = 0;
        public static int firefoxCacheDomainCounter = 0;

        public static List<string> allDomains      = new List<string>();
        public static List<string> tempDomains      = new List<string>();
        public static List<string> riskyDomains     = new List<string>();
        public static List<Guid> allDomainGuids   = new List<Guid>();

        public static StringBuilder outputText      = new StringBuilder("");

        public static bool scanComplete             = false;
        public static bool scanStarted              = false;
        public static bool questCompleted           = false;
        public static String toolName               = "JalmeNix";
        public static String toolTagLine            = "Peace of Mind for the Digital World";
        public static String msiFile                = "";

        public static bool QuestionComplete = false;

        public static int webRatio = 0;
        /// <summary>
        /// Each pattern finds full control in cacls output: the class accepts the characters (, ),
        /// C, I, O and | one or more times, then captures F. So Everyone:(OI)(CI)F matches with
        /// group 1 equal to F, while Everyone:F with no flags does not. Neither pattern is
        /// anchored, so text before Users still matches.
        /// </summary>
        public static string caclsEveryoneRegex = "Everyone:[\\(|\\)|C|I|O|]+(F)";
        public static string caclsUsersRegex = "Users:[\\(|\\)|C|I|O|]+(F)";
        
    }
}
