using System;

namespace JalmeNix
{
    class SystemTests
    {
        public static void CheckForInternetConnection()
        {
            // Filled by the issue "The product website: a setting, its stand-in in stubs/...".
        }

        public static string GetRegexFromString(string pattern, string text)
        {
            // Filled by the issue "SystemTests: the system checks and the browser history behind a scan".
            return null;
        }

        public static void ScanSystem()
        {
            // Filled by the issue "SystemTests: the system checks and the browser history behind a scan".
        }

        public static void TestNetCommands()
        {
            // Filled by the issue "SystemTests: the system checks and the browser history behind a scan".
        }

        public static void TestCaclsCommands()
        {
            // Filled by the issue "SystemTests: the system checks and the browser history behind a scan".
        }

        public static void GetBrowserFiles()
        {
            // Filled by the issue "SystemTests: the system checks and the browser history behind a scan".
        }
    }
}
