/*
 * Runs the scan's system checks and collects browser history for the domain search. ScanSystem
 * lists the running services and processes once and passes them to the firewall, antivirus and
 * security center checks. It then reads registry values, the user's role and the Windows version.
 * TestNetCommands and TestCaclsCommands run the net and cacls programs through RunCommand and
 * parse the text they print. Most checks clear their Risk verified flag first and set it only
 * after reading their evidence, so a source that cannot be read leaves the check unverified.
 * GetBrowserFiles searches the other user profiles only when TestCurrentUserAdmin has verified an
 * administrator.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Principal;
using System.ServiceProcess;
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace JalmeNix
{
    /// <summary>
    /// System checks of the scan and the search for browser history. Every failure is caught and
    /// logged into Globals.outputText; a check stays unverified when it could not read what it needs.
    /// </summary>
    class SystemTests
    {
        /// <summary>
        /// Captures a host that has at least one dot, after the scheme of a web address.
        /// </summary>
        static string urlRegex = @"://([-A-Za-z0-9\.]+[\.][-A-Za-z0-9]+)";

        /// <summary>
        /// Online means the product website answered within a few seconds.
        /// </summary>
        public static void CheckForInternetConnection()
        {
            // GetResponse throws on a timeout, a refused connection or an HTTP error status.
            // Reaching the using block is therefore the only way the flag becomes true; every
            // failure sets it to false and logs the message.
            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(WebPages.ssl + WebPages.JalmeNixWebsite);
                req.Timeout = 5000;
                // A null proxy sends the request straight to the site instead of through the
                // system's configured proxy.
                req.Proxy = null;
                // The response is only opened and then disposed; its body is never read.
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

        /// <summary>
        /// The first group of the first match, or null when the text does not match.
        /// </summary>
        public static string GetRegexFromString(string pattern, string text)
        {
            // Only the first match counts and only group 1 is returned, so every pattern passed
            // here needs a capturing group around the wanted part. For example, "Account active
            // Yes" with Account active\s+(Yes|No) gives "Yes".
            Match m = Regex.Match(text, pattern);
            return m.Success ? m.Groups[1].Value : null;
        }

        public static void ScanSystem()
        {
            // Services cannot be listed where there is no service manager: then they are null.
            List<string> services = GetRunningServices();
            // Processes come back as an empty list, never null, so the firewall and antivirus
            // checks can call Any on it directly.
            List<string> processes = GetRunningProcesses();
            // The service and process lists are read once and shared, so all three checks judge
            // the same snapshot.
            TestFirewall(services, processes);
            TestAntiVirus(services, processes);
            TestSecurityCenter(services);
            TestRegistrySettings();
            // The result here also decides, later, whether GetBrowserFiles searches the other user
            // profiles.
            TestCurrentUserAdmin();
            TestWindowsVersion();
        }

        /// <summary>
        /// The names of the running services, or null where they cannot be listed.
        /// </summary>
        private static List<string> GetRunningServices()
        {
            try
            {
                // Only services in the Running state are kept, so stopped or paused ones count as
                // absent in the checks below.
                return ServiceController.GetServices().Where(s => s.Status == ServiceControllerStatus.Running)
                    .Select(s => s.ServiceName).ToList();
            }
            catch (Exception e)
            {
                Globals.outputText.Append("Catch: GetRunningServices: " + e.Message + "\r\n");
                // Returning null, unlike the empty list from GetRunningProcesses, lets
                // TestSecurityCenter tell a service list that could not be read from one that is
                // empty.
                return null;
            }
        }

        /// <summary>
        /// The running processes' file names, as "name.exe".
        /// </summary>
        private static List<string> GetRunningProcesses()
        {
            try
            {
                // ProcessName has no extension, so ".exe" is appended to compare names as file
                // names; "notepad" becomes "notepad.exe".
                return Process.GetProcesses().Select(p => p.ProcessName + ".exe").ToList();
            }
            catch (Exception e)
            {
                Globals.outputText.Append("Catch: GetRunningProcesses: " + e.Message + "\r\n");
                return new List<string>();
            }
        }

        /// <summary>
        /// True when any entry of list equals any of names, ignoring case, so "ABC" matches "abc".
        /// A null list, as GetRunningServices returns on failure, gives false instead of throwing.
        /// </summary>
        private static bool ListHas(List<string> list, List<string> names)
        {
            return list != null && list.Any(s => names.Any(n => String.Compare(s, n, true) == 0));
        }

        /// <summary>
        /// The Windows firewall's own state where COM answers, else a running firewall service or
        /// firewall program.
        /// </summary>
        private static void TestFirewall(List<string> services, List<string> processes)
        {
            // Both flags start false, so a failed COM call plus no matching service or program
            // leaves the firewall unverified.
            Risk_FirewallEnabled.verified = Risk_FirewallEnabled.active = false;
            try
            {
                // Where the ProgID is not registered, creating the instance throws, and the catch
                // keeps both flags false.
                Type fwType = Type.GetTypeFromProgID("HNetCfg.FwMgr");
                NetFwTypeLib.INetFwMgr mgr = (NetFwTypeLib.INetFwMgr)Activator.CreateInstance(fwType);
                // verified is set before the property is read. If reading the profile throws, the
                // check therefore ends verified but inactive.
                Risk_FirewallEnabled.verified = true;
                Risk_FirewallEnabled.active = mgr.LocalPolicy.CurrentProfile.FirewallEnabled;
            }
            catch (Exception e)
            {
                Globals.outputText.Append("Catch: TestFirewall: " + e.Message + "\r\n");
            }

            // Any matching firewall service or program overrides the COM answer. It marks the
            // check active even when COM reported the Windows firewall as off.
            if (ListHas(services, FWServices.names) || processes.Any(p => FWProcs.GetProc(p) != null))
            {
                Risk_FirewallEnabled.verified = true;
                Risk_FirewallEnabled.active = true;
            }
        }

        private static void TestAntiVirus(List<string> services, List<string> processes)
        {
            // There is no system query for antivirus here. The check is verified only by a match,
            // so if no known service or program is found it stays unverified rather than verified
            // and inactive.
            Risk_AntiVirusEnabled.verified = Risk_AntiVirusEnabled.active = false;
            try
            {
                // Process names are also looked up in the service table. A non-null result from
                // either lookup counts as a match.
                if (ListHas(services, AVServices.names)
                    || processes.Any(p => AVProcs.GetAVProc(p) != null || AVServices.GetService(p) != null))
                {
                    Risk_AntiVirusEnabled.verified = true;
                    Risk_AntiVirusEnabled.active = true;
                }
            }
            catch (Exception e)
            {
                Globals.outputText.Append("Catch: TestAntiVirus: " + e.Message + "\r\n");
            }
        }

        private static void TestSecurityCenter(List<string> services)
        {
            Risk_WindowsSecurityCenterEnabled.verified = Risk_WindowsSecurityCenterEnabled.active = false;
            // With a null service list the check stays unverified, and
            // Config.ConfigSecurityCenterEnabled keeps whatever value it had before.
            if (services != null)
            {
                Risk_WindowsSecurityCenterEnabled.verified = true;
                // The single name that SecurityCenterServices gives for "svchost.exe" is matched,
                // ignoring case, against the running service names.
                Risk_WindowsSecurityCenterEnabled.active = ListHas(services, new List<string> { SecurityCenterServices.GetService("svchost.exe") });
                Config.ConfigSecurityCenterEnabled = Risk_WindowsSecurityCenterEnabled.active;
            }
        }

        /// <summary>
        /// The value, or null where the key or the value is missing.
        /// </summary>
        private static object ReadValue(RegistryKey root, string key, string name)
        {
            try
            {
                // OpenSubKey gives null for a missing key and GetValue gives null for a missing
                // value, so callers only test for null. The key is disposed after the read.
                using (RegistryKey k = root.OpenSubKey(key))
                {
                    return k == null ? null : k.GetValue(name);
                }
            }
            catch (Exception e)
            {
                Globals.outputText.Append("Catch: ReadValue: " + key + " " + e.Message + "\r\n");
                return null;
            }
        }

        /// <summary>
        /// User account control, screen lock, LanMan hash and open shares, from their registry values.
        /// </summary>
        private static void TestRegistrySettings()
        {
            // Only the verified flags are reset here; each active flag is written only after its
            // value has been read.
            Risk_UacEnabled.verified = Risk_ScreenLock.verified = Risk_ScreenLock20Min.verified = false;
            Risk_LMHashEnabled.verified = Risk_OpenShares.verified = false;
            try
            {
                // Convert.ToInt32 below throws on a value that is not a number. That exception
                // reaches the outer catch and skips every later check in this method, leaving them
                // unverified.
                object lua = ReadValue(Registry.LocalMachine, @"SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\System", "EnableLUA");
                if (lua != null)
                {
                    Risk_UacEnabled.verified = true;
                    // Only exactly 1 counts as on; 0 or any other number gives false.
                    Risk_UacEnabled.active = Convert.ToInt32(lua) == 1;
                }

                object secure = ReadValue(Registry.CurrentUser, @"Control Panel\Desktop", "ScreenSaverIsSecure");
                if (secure != null)
                {
                    Risk_ScreenLock.verified = true;
                    // The value is compared as text, so "1" counts as on and anything else as off.
                    Risk_ScreenLock.active = secure.ToString() == "1";
                }
                object timeOut = ReadValue(Registry.CurrentUser, @"Control Panel\Desktop", "ScreenSaveTimeOut");
                int seconds;
                // TryParse makes an unparsable value leave the check unverified instead of raising
                // an error.
                if (timeOut != null && Int32.TryParse(timeOut.ToString(), out seconds))
                {
                    Risk_ScreenLock20Min.verified = true;
                    // This depends on Risk_ScreenLock.active being set just above, so these steps
                    // must stay in this order. With a secure screen saver, 600 or 1200 seconds
                    // gives true, while 0 and 1800 give false.
                    Risk_ScreenLock20Min.active = Risk_ScreenLock.active && seconds > 0 && seconds <= 20 * 60;
                }

                object noLMHash = ReadValue(Registry.LocalMachine, @"SYSTEM\CurrentControlSet\Control\Lsa", "NoLMHash");
                if (noLMHash != null)
                {
                    Risk_LMHashEnabled.verified = true;
                    // Active only when the value is 1, which tells Windows not to store LM hashes.
                    Risk_LMHashEnabled.active = Convert.ToInt32(noLMHash) == 1;
                }

                // Shares whose names end in $ are the administrative ones, not reachable by others.
                using (RegistryKey shares = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Services\LanmanServer\Shares"))
                {
                    if (shares != null)
                    {
                        Risk_OpenShares.verified = true;
                        // Each value name under Shares is one share. All returns true on an empty
                        // key, so a machine with no shares counts as active, as does one with only
                        // names ending in $. A single name such as "Public" makes it false.
                        Risk_OpenShares.active = shares.GetValueNames().All(n => n.EndsWith("$"));
                    }
                }
            }
            catch (Exception e)
            {
                Globals.outputText.Append("Catch: TestRegistrySettings: " + e.Message + "\r\n");
            }
        }

        private static void TestCurrentUserAdmin()
        {
            try
            {
                WindowsPrincipal principal = new WindowsPrincipal(WindowsIdentity.GetCurrent());
                // active means the user is not an administrator. GetBrowserFiles reads a verified
                // false here as permission to scan the other profiles.
                Risk_CurrentUserAdmin.active = !principal.IsInRole(WindowsBuiltInRole.Administrator);
                // verified is set after the role test and, unlike the other checks, is never reset
                // first, so a failure leaves its earlier value unchanged.
                Risk_CurrentUserAdmin.verified = true;
            }
            catch (Exception e)
            {
                Globals.outputText.Append("Catch: TestCurrentUserAdmin: " + e.Message + "\r\n");
            }
        }

        /// <summary>
        /// Windows before XP (5.1) is no longer supported; before 7 (6.1) it lacks the newer safeguards.
        /// </summary>
        private static void TestWindowsVersion()
        {
            try
            {
                // On Mono under a Unix platform the method logs and returns, leaving every Config
                // and Risk value here unchanged.
                if (Environment.OSVersion.Platform != PlatformID.Win32NT)
                {
                    Globals.outputText.Append("Windows version: not Windows, " + Environment.OSVersion + "\r\n");
                    return;
                }
                Version v = Environment.OSVersion.Version;
                SysParms.versionWindows = v.Major + "." + v.Minor;
                // Major and minor are packed into one number for the comparisons. For example, 5.1
                // gives 51, 6.1 gives 61, 6.3 gives 63 and 10.0 gives 100, so every version from
                // 6.2 on sets ConfigVersionWindows62.
                int n = v.Major * 10 + v.Minor;
                // The flags do not overlap, and numbers that fall between the listed ones, such as
                // 45, set none of them.
                Config.ConfigVersionNotWindows35 = n <= 35;
                Config.ConfigVersionNotWindows40 = n == 40;
                Config.ConfigVersionNotWindows50 = n == 50;
                Config.ConfigVersionWindows51 = n == 51;
                Config.ConfigVersionWindows52 = n == 52;
                Config.ConfigVersionWindows60 = n == 60;
                Config.ConfigVersionWindows61 = n == 61;
                Config.ConfigVersionWindows62 = n >= 62;
                Risk_VersionWindowsMajor.verified = true;
                // Both checks are verified whenever the version was read. For example, 6.0 gives
                // 60, so Major is active and Minor is not.
                Risk_VersionWindowsMajor.active = n >= 51;
                Risk_VersionWindowsMinor.verified = true;
                Risk_VersionWindowsMinor.active = n >= 61;
            }
            catch (Exception e)
            {
                Globals.outputText.Append("Catch: TestWindowsVersion: " + e.Message + "\r\n");
            }
        }

        /// <summary>
        /// What a command prints, or null when it cannot be run.
        /// </summary>
        private static string RunCommand(string fileName, string arguments)
        {
            try
            {
                // Mono splits a command line as a POSIX shell does, where a backslash escapes.
                if (Path.DirectorySeparatorChar == '/')
                    arguments = arguments.Replace("\\", "\\\\");
                // On Mono the step above turns C:\Windows into C:\\Windows, which the POSIX-style
                // split turns back into a single backslash. With shell execution off, both output
                // streams can be redirected and no window opens.
                ProcessStartInfo info = new ProcessStartInfo(fileName, arguments);
                info.UseShellExecute = false;
                info.RedirectStandardOutput = true;
                info.RedirectStandardError = true;
                info.CreateNoWindow = true;
                using (Process p = Process.Start(info))
                {
                    // Standard output is read to its end before standard error, and both before
                    // WaitForExit. The two are returned joined, output first, so callers also
                    // search error messages, as TestCacls does for "cannot find".
                    string output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
                    p.WaitForExit();
                    return output;
                }
            }
            catch (Exception e)
            {
                Globals.outputText.Append("Catch: RunCommand: " + fileName + " " + arguments + ": " + e.Message + "\r\n");
                // Returning null for a program that cannot be started lets callers leave their
                // checks unverified.
                return null;
            }
        }

        /// <summary>
        /// The names that "net user" and "net localgroup" list in 25-character columns between the
        /// dashed line and the closing line.
        /// </summary>
        private static List<string> GetNetNames(string output)
        {
            List<string> names = new List<string>();
            bool inList = false;
            // Carriage returns are removed first, so lines compare the same whether the output
            // ends them with \r\n or \n.
            foreach (string line in output.Replace("\r", "").Split('\n'))
            {
                // Names are taken only between a line of dashes and the "The command completed"
                // line, so the header above the dashes is skipped. Both markers are matched as
                // English text.
                if (line.StartsWith("-----"))
                {
                    inList = true;
                }
                else if (line.StartsWith("The command completed"))
                {
                    inList = false;
                }
                else if (inList)
                {
                    // Each line is cut into 25-character columns. For example, "Administrator
                    // Guest" gives "Administrator" and "Guest"; Math.Min shortens the last column,
                    // and blank columns are skipped.
                    for (int i = 0; i < line.Length; i += 25)
                    {
                        string name = line.Substring(i, Math.Min(25, line.Length - i)).Trim();
                        if (name != "")
                            names.Add(name);
                    }
                }
            }
            return names;
        }

        /// <summary>
        /// Password length policy, passwords of the current and the other active users, and the
        /// administrators group, from the "net" command.
        /// </summary>
        public static void TestNetCommands()
        {
            try
            {
                Risk_PasswordPC8Required.verified = Risk_PasswordPCCurrentUser.verified = false;
                Risk_PasswordPCLogon.verified = Risk_AllUsersAdmin.verified = false;
                // The patterns are added only while the list is empty, so repeated calls reuse
                // them. Index 0 reads the minimum length, 1 reads Password required and 2 reads
                // Account active.
                if (RegExMasks.netCommand.Count == 0)
                {
                    RegExMasks.netCommand.Add(@"Minimum password length[^\r\n]*?\s([0-9]+)\s*$");
                    RegExMasks.netCommand.Add(@"Password required\s+(Yes|No)");
                    RegExMasks.netCommand.Add(@"Account active\s+(Yes|No)");
                }

                string accounts = RunCommand("net", "accounts");
                // (?m) lets $ match at each line end, and \r is removed first because $ there
                // matches only before \n. For example, "Minimum password length:   8" gives "8".
                string minLength = accounts == null ? null : GetRegexFromString("(?m)" + RegExMasks.netCommand[0], accounts.Replace("\r", ""));
                if (minLength != null)
                {
                    Risk_PasswordPC8Required.verified = true;
                    // A minimum of 8 or more is active; a lower minimum, including 0, is verified
                    // but inactive.
                    Risk_PasswordPC8Required.active = Int32.Parse(minLength) >= 8;
                }

                string userList = RunCommand("net", "user");
                string adminList = RunCommand("net", "localgroup administrators");
                // Without the user list the three user checks stay unverified, while the password
                // length result above is kept.
                if (userList == null)
                    return;
                List<string> activeUsers = new List<string>();
                bool allPasswords = true;
                foreach (string user in GetNetNames(userList))
                {
                    // The name is quoted so a name with spaces reaches net as one argument. A user
                    // whose details fail, or whose account is not active, is left out of every
                    // check.
                    string details = RunCommand("net", "user \"" + user + "\"");
                    if (details == null || GetRegexFromString(RegExMasks.netCommand[2], details) != "Yes")
                        continue;
                    activeUsers.Add(user);
                    bool required = GetRegexFromString(RegExMasks.netCommand[1], details) == "Yes";
                    // A single active account without Password required "Yes" turns allPasswords
                    // false for the rest of the loop.
                    allPasswords &= required;
                    // The current user is matched ignoring case. If that user is not among the
                    // active accounts, Risk_PasswordPCCurrentUser stays unverified.
                    if (String.Compare(user, Environment.UserName, true) == 0)
                    {
                        Risk_PasswordPCCurrentUser.verified = true;
                        Risk_PasswordPCCurrentUser.active = required;
                    }
                }
                // If no active account is found, for example because the column parse found no
                // names, the logon and administrator checks stay unverified.
                if (activeUsers.Count > 0)
                {
                    Risk_PasswordPCLogon.verified = true;
                    Risk_PasswordPCLogon.active = allPasswords;
                    if (adminList != null)
                    {
                        List<string> admins = GetNetNames(adminList);
                        Risk_AllUsersAdmin.verified = true;
                        Risk_AllUsersAdmin.active = activeUsers.Any(u => !admins.Any(a => String.Compare(a, u, true) == 0 || a.EndsWith("\\" + u, StringComparison.OrdinalIgnoreCase)));
                    }
                }
            }
            catch (Exception e)
            {
                Globals.outputText.Append("Catch: TestNetCommands: " + e.Message + "\r\n");
            }
        }

        /// <summary>
        /// Full Control for Everyone or Users on the system folders, from the "cacls" command. A
        /// folder that cacls cannot find leaves its two checks unverified.
        /// </summary>
        public static void TestCaclsCommands()
        {
            // Each call resets and sets only its own four fields through out parameters, so one
            // failing folder does not affect the others.
            TestCacls(@"C:\", out Risk_PermsC_RootEveryone.verified, out Risk_PermsC_RootEveryone.active,
                out Risk_PermsC_RootUsers.verified, out Risk_PermsC_RootUsers.active);
            TestCacls(@"C:\Windows", out Risk_PermsWindowsEveryone.verified, out Risk_PermsWindowsEveryone.active,
                out Risk_PermsWindowsUsers.verified, out Risk_PermsWindowsUsers.active);
            TestCacls(@"C:\Program Files", out Risk_PermsProgramFilesEveryone.verified, out Risk_PermsProgramFilesEveryone.active,
                out Risk_PermsProgramFilesUsers.verified, out Risk_PermsProgramFilesUsers.active);
            TestCacls(@"C:\Windows\System32", out Risk_PermsSystem32Everyone.verified, out Risk_PermsSystem32Everyone.active,
                out Risk_PermsSystem32Users.verified, out Risk_PermsSystem32Users.active);
            TestCacls(@"D:\", out Risk_PermsD_RootEveryone.verified, out Risk_PermsD_RootEveryone.active,
                out Risk_PermsD_RootUsers.verified, out Risk_PermsD_RootUsers.active);
        }

        private static void TestCacls(string folder, out bool everyoneVerified, out bool everyoneActive, out bool usersVerified, out bool usersActive)
        {
            // out parameters must be assigned on every path, so all four start false and stay
            // false after an early return or an exception.
            everyoneVerified = everyoneActive = usersVerified = usersActive = false;
            try
            {
                // A quoted path ending in a backslash would escape its closing quote.
                string output = RunCommand("cacls", folder.Contains(" ") ? "\"" + folder + "\"" : folder);
                // A null result, a "cannot find" message or text without any ":" all return with
                // both checks unverified.
                if (output == null || output.Contains("cannot find") || !output.Contains(":"))
                    return;
                everyoneVerified = usersVerified = true;
                // active is true when the Everyone pattern finds no match in the listing, and the
                // Users pattern is treated the same way on the next line.
                everyoneActive = GetRegexFromString(Globals.caclsEveryoneRegex, output) == null;
                usersActive = GetRegexFromString(Globals.caclsUsersRegex, output) == null;
            }
            catch (Exception e)
            {
                Globals.outputText.Append("Catch: TestCaclsCommands: " + folder + " " + e.Message + "\r\n");
            }
        }

        /// <summary>
        /// The browser files of the current user and, run as administrator, of the other profiles
        /// beside the user's own; each file is read into Globals.allDomains.
        /// </summary>
        public static void GetBrowserFiles()
        {
            try
            {
                // The lists are cleared first so that a second scan does not count files found by
                // an earlier one.
                FileLists.chromeHistFileList.Clear();
                FileLists.firefoxHistFileList.Clear();
                FileLists.firefoxCacheFileList.Clear();
                FileLists.ieHistFileList.Clear();
                FileLists.ieCacheFileList.Clear();
                FileLists.ieCookieFileList.Clear();

                string profile = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
                string roaming = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                string local = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                // The current user's own folders are always searched.
                FindBrowserFiles(roaming, local);

                // Other profiles are searched only when the user is verified as an administrator
                // and both data folders lie under the profile. The Substring calls below depend on
                // that prefix.
                if (!Risk_CurrentUserAdmin.active && Risk_CurrentUserAdmin.verified && profile != "" && roaming.StartsWith(profile) && local.StartsWith(profile))
                {
                    DirectoryInfo parent = Directory.GetParent(profile);
                    foreach (DirectoryInfo other in parent == null ? new DirectoryInfo[0] : parent.GetDirectories())
                    {
                        // Each sibling folder of the profile other than the user's own gets the
                        // same relative paths. With profile C:\Users\first and roaming
                        // C:\Users\first\AppData\Roaming, the folder C:\Users\second is searched
                        // at C:\Users\second\AppData\Roaming. Trailing separators are trimmed so
                        // the user's own folder is still recognised.
                        if (other.FullName.TrimEnd(Path.DirectorySeparatorChar) != profile.TrimEnd(Path.DirectorySeparatorChar))
                            FindBrowserFiles(other.FullName + roaming.Substring(profile.Length), other.FullName + local.Substring(profile.Length));
                    }
                }

                // The total counts listed files, so an IE file that failed to parse still counts.
                FileLists.totalFileCount = FileLists.chromeHistFileList.Count + FileLists.firefoxHistFileList.Count + FileLists.firefoxCacheFileList.Count
                    + FileLists.ieHistFileList.Count + FileLists.ieCacheFileList.Count + FileLists.ieCookieFileList.Count;
                // Each flag is written to both FootPrint and Config. browserChrome and
                // browserChromeHist both come from the Chrome history list alone.
                FootPrint.browserChrome = Config.ConfigBrowserChrome = FileLists.chromeHistFileList.Count > 0;
                FootPrint.browserChromeHist = Config.ConfigBrowserChromeHis = FileLists.chromeHistFileList.Count > 0;
                FootPrint.browserFirefoxHist = Config.ConfigBrowserFirefoxHist = FileLists.firefoxHistFileList.Count > 0;
                FootPrint.browserFirefoxCache = Config.ConfigBrowserFirefoxCache = FileLists.firefoxCacheFileList.Count > 0;
                FootPrint.browserIEHist = Config.ConfigBrowserIEHist = FileLists.ieHistFileList.Count > 0;
                FootPrint.browserIECache = Config.ConfigBrowserIECache = FileLists.ieCacheFileList.Count > 0;
                FootPrint.browserIECookies = Config.ConfigBrowserIECookies = FileLists.ieCookieFileList.Count > 0;
                Globals.outputText.Append("Browser files found: " + FileLists.totalFileCount + "\r\n");
            }
            catch (Exception e)
            {
                Globals.outputText.Append("Catch: GetBrowserFiles: " + e.Message + "\r\n");
            }
        }

        private static void FindBrowserFiles(string roaming, string local)
        {
            // One try covers all the browsers, so an exception while reading Chrome skips Firefox
            // and IE for this profile. Only ReadIEFiles catches errors per file.
            try
            {
                // Each folder under Chrome's User Data that holds a History file is read as one
                // profile; other folders fail the File.Exists test and are passed over.
                foreach (string dir in SubDirectories(Path.Combine(local, "Google", "Chrome", "User Data")))
                {
                    string history = Path.Combine(dir, "History");
                    if (File.Exists(history))
                    {
                        FileLists.chromeHistFileList.Add(history);
                        UrlTests.ReadChromeHistory(CopyOf(history), urlRegex);
                    }
                }

                // Firefox history is read from the roaming folder and its cache from the local
                // one, hence two separate profile loops.
                foreach (string dir in SubDirectories(Path.Combine(roaming, "Mozilla", "Firefox", "Profiles")))
                {
                    string places = Path.Combine(dir, "places.sqlite");
                    if (File.Exists(places))
                    {
                        FileLists.firefoxHistFileList.Add(places);
                        UrlTests.ReadFirefoxHistory(CopyOf(places), urlRegex);
                    }
                }

                foreach (string dir in SubDirectories(Path.Combine(local, "Mozilla", "Firefox", "Profiles")))
                {
                    string cache = Path.Combine(dir, "Cache");
                    if (Directory.Exists(cache))
                    {
                        foreach (string f in FileTasks.RecursiveFileSearch(cache, "Cache", "*"))
                        {
                            FileLists.firefoxCacheFileList.Add(f);
                            // Cache files are read in place, not copied, and each is passed with
                            // its creation time.
                            UrlTests.ReadFirefoxCacheFile(f, File.GetCreationTime(f));
                        }
                    }
                }

                ReadIEFiles(Path.Combine(local, "Microsoft", "Windows", "History"), FileLists.ieHistFileList);
                ReadIEFiles(Path.Combine(local, "Microsoft", "Windows", "Temporary Internet Files"), FileLists.ieCacheFileList);
                ReadIEFiles(Path.Combine(roaming, "Microsoft", "Windows", "Cookies"), FileLists.ieCookieFileList);
            }
            catch (Exception e)
            {
                Globals.outputText.Append("Catch: FindBrowserFiles: " + e.Message + "\r\n");
            }
        }

        private static string[] SubDirectories(string dir)
        {
            // A missing folder gives an empty array, so a browser that is not installed adds
            // nothing.
            return Directory.Exists(dir) ? Directory.GetDirectories(dir) : new string[0];
        }

        /// <summary>
        /// A running browser locks its database, so it is read from a copy in the data folder.
        /// </summary>
        private static string CopyOf(string file)
        {
            // Every copy overwrites the same Globals.tempFile, so each read must finish before the
            // next CopyOf call; FindBrowserFiles reads each copy straight away.
            File.Copy(file, Globals.tempFile, true);
            return Globals.tempFile;
        }

        private static void ReadIEFiles(string dir, List<string> list)
        {
            if (!Directory.Exists(dir))
                return;
            foreach (string f in FileTasks.GetListOfIndexFiles(dir, "*", "*.dat"))
            {
                try
                {
                    // The file is listed before parsing, so a file that throws is still counted,
                    // and the catch lets the rest of the folder go on.
                    list.Add(f);
                    UrlTests.IEParseResult result = UrlTests.ReadIEIndexDatFiles(f);
                    UrlTests.IEAddUrlToGlobalAllDomains(result.IEEntries.IEUrlEntries);
                }
                catch (Exception e)
                {
                    Globals.outputText.Append("Catch: ReadIEFiles: " + f + " " + e.Message + "\r\n");
                }
            }
        }
    }
}
