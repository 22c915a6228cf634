using System;
using System.Net;

namespace JalmeNix
{
    class SystemTests
    {
        /// <summary>
        /// Online means the product website answered within a few seconds.
        /// </summary>
        public static void CheckForInternetConnection()
        {
            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(WebPages.ssl + WebPages.JalmeNixWebsite);
                req.Timeout = 5000;
                req.Proxy = null;
                using (WebResponse resp = req.GetResponse())
                {
                    Globals.internetConnected = true;
                }
            }
            catch (Exception e)
            {
                Globals.internetConnected = false;
                Globals.outputText.Append("Catch: CheckForInternetConnection: " + e.Message + "\r\n");
            }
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
