/*
 * Reads registry values and the JAVA_HOME variable to set risk flags and system settings.
 * ScanRegistry runs the update-date check and then the default-browser lookup; the other methods
 * are called on their own. Results go into shared static fields such as Risk_AutoUpdateWindows,
 * SysParms, Globals.windowsProductID and Globals.msiFile. Messages and errors are appended to
 * Globals.outputText. Most public methods catch their own exceptions, while GetDefaultBrowser and
 * ReadSecurity pass them to the caller.
 */
using System;
using Microsoft.Win32;


namespace JalmeNix
{
    class RegistryTests
    {

        public static void ScanRegistry()
        {
            // Both calls catch their own exceptions, so this catch is only a backstop.
            try
            {
                GetLastWindowsUpdate();
                GetDefaultBrowserName();
            }

            catch (Exception e)
            {
                Globals.outputText.Append("Catch: ScanRegistry " + e.Message);

            }
        }

        public static void GetLastWindowsUpdate()
        {
            try
            {
                using (RegistryKey rKeyWindowsSecUpd = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\WindowsUpdate\Auto Update\Results\Detect"))
                {
                    // The key being present is enough to set both auto-update flags; none of its
                    // values is checked for this.
                    if (rKeyWindowsSecUpd != null)
                    {
                        Risk_AutoUpdateWindows.active = true;
                        Risk_AutoUpdateWindows.verified = true;
                    }
                    if (rKeyWindowsSecUpd.GetValue("LastSuccessTime") != null)
                    {
                        Risk_VersionWindowsSecurityUpdate.verified = true;
                        // Convert.ToDateTime parses with the current culture. TimeSpan.Days drops
                        // the partial day, so 10.9 days gives 10. Fewer than 32 days marks the
                        // update risk active, while 40 days leaves it unset.
                        DateTime dateWSU = Convert.ToDateTime((string)rKeyWindowsSecUpd.GetValue("LastSuccessTime"));
                        int numDays = (DateTime.Now - dateWSU).Days;
                        if (numDays < 32)
                        {
                            Risk_VersionWindowsSecurityUpdate.active = true;
                        }
                        // The day count and the date are appended with no separator between them.
                        Globals.outputText.Append(numDays.ToString() + dateWSU.ToString() + "\r\n\r\n");
                    }
                }

            }

            catch (Exception e)
            {
                Globals.outputText.Append("GetLastWindowsUpdate: " + e.Message);
            }

        }

        public static void GetDefaultBrowserName()
        {
            try
            {
                

                // GetDefaultBrowser is an instance method, so a new instance is made just to call
                // it. If it throws, the assignment is skipped and SysParms.defaultBrowser keeps
                // its earlier value.
                RegistryTests tests = new RegistryTests();
                SysParms.defaultBrowser = tests.GetDefaultBrowser();

                Globals.outputText.Append("Default Browser = " + SysParms.defaultBrowser + "\r\n");
                
            }

            catch (Exception e)
            {
                Globals.outputText.Append("GetDefaultBrowserName: " + e.Message);

            }

        }

        /// <summary>
        /// Takes the HTTP open command, lowercases it, strips the quotes, and cuts off everything
        /// after the last ".exe". For example, "c:\apps\browser.exe" -- "%1" becomes
        /// c:\apps\browser.exe; a command without ".exe" is kept whole. Exceptions are not caught
        /// here and go to the caller.
        /// </summary>
        public string GetDefaultBrowser()
        {
            string browser = string.Empty;
            RegistryKey key = null;
            try
            {
                // Opened read-only. The default (unnamed) value holds the open command line.
                key = Registry.ClassesRoot.OpenSubKey(@"HTTP\shell\open\command", false);

                //trim off quotes
                browser = key.GetValue(null).ToString().ToLower().Replace("\"", "");
                if (!browser.EndsWith("exe") && browser.Contains(".exe"))
                    //get rid of everything after the ".exe"
                    browser = browser.Substring(0, browser.LastIndexOf(".exe") + 4);
            }

            finally
            {
                if (key != null) key.Close();
            }

            return browser;
        }



        /// <summary>
        /// Reads the default value of PolAdtEv under HKLM and trims it the same way
        /// GetDefaultBrowser does. Exceptions are not caught here and go to the caller; the finally
        /// closes only the key opened second.
        /// </summary>
        public static string ReadSecurity()
        {
            string browser = string.Empty;
            RegistryKey key = null;
            try
            {
                RegistryKey parentKey = Registry.LocalMachine;
                RegistryKey testKey = parentKey.OpenSubKey(@"Security\Policy\PolAdtEv");
                testKey.Close();
                parentKey.Close();
                key = Registry.LocalMachine.OpenSubKey(@"Security\\Policy\\PolAdtEv", false);

                //trim off quotes
                browser = key.GetValue(null).ToString().ToLower().Replace("\"", "");
                if (!browser.EndsWith("exe") && browser.Contains(".exe"))
                {
                    //get rid of everything after the ".exe"
                    browser = browser.Substring(0, browser.LastIndexOf(".exe") + 4);
                }


            }

            finally
            {
                if (key != null) key.Close();
            }

            return browser;
        }


        public static string GetJavaInstallationPath()
        {
            try
            {
                // A non-empty JAVA_HOME is used before the registry is consulted.
                string environmentPath = System.Environment.GetEnvironmentVariable("JAVA_HOME");
                if (!String.IsNullOrEmpty(environmentPath))
                {
                    return environmentPath;
                }

                string javaKey = "SOFTWARE\\JavaSoft\\Java Runtime Environment\\";
                using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(javaKey))
                {
                    // CurrentVersion names a subkey of this same key, and that subkey's JavaHome
                    // value is the returned path.
                    string currentVersion = rk.GetValue("CurrentVersion").ToString();
                    using (RegistryKey key = rk.OpenSubKey(currentVersion))
                    {
                        return key.GetValue("JavaHome").ToString();
                    }
                }

            }

            catch (Exception e)
            {
                Globals.outputText.Append("GetJaveInstallationPath: " + e.Message);
                // Any failure, such as a missing key, returns this fixed text instead of null, so
                // callers have to compare against it.
                return "UnkownJavaInstallPath";
            }
        }

        public static void GetWindowsProductId()
        {
            try
            {
                // Asking for the 64-bit view makes a 32-bit process read the native key instead of
                // the redirected WOW6432Node copy.
                using (RegistryKey localKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
                using (RegistryKey rk = localKey.OpenSubKey("Software\\Microsoft\\Windows NT\\CurrentVersion"))
                {
                    Object pkID = rk.GetValue("ProductId");
                    Globals.windowsProductID = pkID.ToString();
                }
                // Skipped when the read throws, so nothing is printed for a failed lookup and
                // Globals.windowsProductID keeps its earlier value.
                Globals.outputText.Append("ProductId: " + Globals.windowsProductID + "\r\n");
            }
            catch (Exception e)
            {
                Globals.outputText.Append("GetWindowsProductID: " + e.Message);
            }
        }
        /// <summary>
        /// Walks the installer product keys for one whose ProductName is JalmeNix. The first
        /// matching source path wins and ends the scan. Globals.msiFile is left unchanged when
        /// nothing matches.
        /// </summary>
        public static void GetJalmeNixMSIFile()
        {
            try
            {
                string regPath = @"Installer\Products\";

                using (RegistryKey rk = Registry.ClassesRoot.OpenSubKey(regPath))
                {
                    foreach (string regKey in rk.GetSubKeyNames())
                    {
                        string regpathinproduct = regPath + regKey + "\\";

                        // Each product key is opened again by its full path from ClassesRoot
                        // instead of through rk.
                        using (RegistryKey rkinproduct = Registry.ClassesRoot.OpenSubKey(regpathinproduct))
                        {

                            Object RegVal = rkinproduct.GetValue("ProductName");
                            // The name test is exact and case-sensitive.
                            if (RegVal != null && RegVal.ToString() == "JalmeNix")
                            {
                                string keyPackageFile = regpathinproduct + @"SourceList\";
                                using (RegistryKey rkinsource = Registry.ClassesRoot.OpenSubKey(keyPackageFile))
                                {
                                    Object valLastSource = rkinsource.GetValue("LastUsedSource");
                                    Object valPackage = rkinsource.GetValue("PackageName");
                                    // The two values are joined as they are, and the regex below
                                    // takes the drive-letter path out of the joined text.
                                    string msiPath = valLastSource.ToString() + valPackage.ToString();
                                    // Matches a drive-letter path whose file name starts with
                                    // JalmeNix.
                                    string regextoget = @"([A-Za-z]:[\\A-Za-z0-9\s\.]+\\JalmeNix[-A-Za-z0-9/(/)/.]+.[MmSsIi])";

                                    // An error in this block is logged and the scan moves on to
                                    // the next product. A failure while opening any key ends the
                                    // whole scan through the outer catch.
                                    try
                                    {
                                        string getpath = SystemTests.GetRegexFromString(regextoget, msiPath);
                                        // A null result means no match, and the loop goes on to
                                        // the next product.
                                        if (getpath != null)
                                        {
                                            Globals.msiFile = getpath;
                                            return;
                                        }
                                    }

                                    catch (Exception e)
                                           {
                                               Globals.outputText.Append("Catch: GetJalmeNixMSIFile " + e.Message);
                                           }
                                }
                            }
                        }
                    }
                }
            }

           catch (Exception e)
           {
               Globals.outputText.Append("Catch: GetJalmeNixMSIFile " + e.Message);
           }
        }
    }
}
