/*
 * Reads the installed versions of Adobe Reader and its browser plug-in, Flash, Chrome, Firefox,
 * Internet Explorer and Java from the registry. Each is stored as text and as numeric parts in
 * AppVersion's static fields. Each Get method then calls Weigh, which uses CompareVersions against
 * the matching AppVersion *VersionDB string and writes the verified and active flags of one
 * Risk_Version class. The DB strings must already be set when a Get method runs, since an empty
 * one leaves the check unverified and inactive. Every Get method catches its own exceptions and
 * appends a "Catch:" line to Globals.outputText, so flags set before a failure keep their new
 * values and later ones keep their old ones.
 */
using System;
using System.Linq;
using Microsoft.Win32;

namespace JalmeNix
{
    /// <summary>
    /// Installed application versions from the registry, each weighed against the current version
    /// that the reference database lists (AppVersion.*VersionDB, read by SQLTasks.GetRiskyAppVersion).
    /// A product that is not installed, or a version that is unknown, leaves its check unverified.
    /// </summary>
    class VersionTests
    {
        /// <summary>
        /// GetUninstallVersion searches both this native path and the Wow6432Node path below, so
        /// the entries that 32-bit installers write on 64-bit Windows are searched too.
        /// </summary>
        static string uninstallKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
        static string uninstallKey64 = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall";

        public static void GetAdobeReaderVersion()
        {
            try
            {
                // Takes the first uninstall entry whose DisplayName starts with either name. When
                // there is none the result is "", which Split turns into zero parts and Weigh into
                // an unverified, inactive check.
                AppVersion.adobeReaderVersion = GetUninstallVersion("Adobe Reader", "Adobe Acrobat Reader");
                // For "11.0.10" this gives major 11, medium 0 and minor 10; minor is always the
                // last dotted part, however many parts there are.
                Split(AppVersion.adobeReaderVersion, out AppVersion.adobeReaderMajor, out AppVersion.adobeReaderMedium, out AppVersion.adobeReaderMinor);
                Weigh(AppVersion.adobeReaderVersion, AppVersion.adobeReaderVersionDB, out Risk_VersionAdobeReader.verified, out Risk_VersionAdobeReader.active);

                // The browser plug-in that Adobe Reader installs registers its own version.
                string plugin = null;
                // Both plug-in lists are searched, and the plugin == null test keeps the first
                // Version found. A later subkey only counts when no earlier subkey matching
                // "adobe" had a Version value.
                foreach (string key in new[] { @"SOFTWARE\MozillaPlugins", @"SOFTWARE\Wow6432Node\MozillaPlugins" })
                {
                    using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(key))
                    {
                        // OpenSubKey gives null for a missing key, so an empty array stands in for
                        // its subkeys.
                        foreach (string name in rk == null ? new string[0] : rk.GetSubKeyNames())
                        {
                            if (name.IndexOf("adobe", StringComparison.OrdinalIgnoreCase) >= 0 && plugin == null)
                                plugin = ReadString(Registry.LocalMachine, key + "\\" + name, "Version");
                        }
                    }
                }
                // The plug-in is weighed against the Reader's DB version. When no plug-in is
                // found, plugin stays null and its check is left unverified and inactive.
                Weigh(plugin, AppVersion.adobeReaderVersionDB, out Risk_VersionAdobeReaderMozillaPlugins.verified, out Risk_VersionAdobeReaderMozillaPlugins.active);
            }
            catch (Exception e)
            {
                // A failure in the plug-in loop lands here after the Reader's own flags are
                // already set.
                Globals.outputText.Append("Catch: GetAdobeReaderVersion: " + e.Message + "\r\n");
            }
        }

        public static void GetAdobeFlashVersion()
        {
            try
            {
                // The 32-bit key is tried before the 64-bit one, and "" stands for neither, so
                // Split and Weigh never see null here.
                AppVersion.adobeFlashVersion = ReadString(Registry.LocalMachine, AppVersion.adobeFlashKey3232, AppVersion.adobeFlashSubKey)
                    ?? ReadString(Registry.LocalMachine, AppVersion.adobeFlashKey3264, AppVersion.adobeFlashSubKey) ?? "";
                Split(AppVersion.adobeFlashVersion, out AppVersion.adobeFlashMajor, out AppVersion.adobeFlashMedium, out AppVersion.adobeFlashMinor);
                Weigh(AppVersion.adobeFlashVersion, AppVersion.adobeFlashVersionDB, out Risk_VersionAdobeFlash.verified, out Risk_VersionAdobeFlash.active);
            }
            catch (Exception e)
            {
                Globals.outputText.Append("Catch: GetAdobeFlashVersion: " + e.Message + "\r\n");
            }
        }

        public static void GetChromeVersion()
        {
            try
            {
                // Any DisplayName starting with "Google Chrome", in any letter case, matches.
                AppVersion.chromeVersion = GetUninstallVersion("Google Chrome");
                Split(AppVersion.chromeVersion, out AppVersion.chromeMajor, out AppVersion.chromeMedium, out AppVersion.chromeMinor);
                Weigh(AppVersion.chromeVersion, AppVersion.chromeVersionDB, out Risk_VersionChrome.verified, out Risk_VersionChrome.active);
            }
            catch (Exception e)
            {
                Globals.outputText.Append("Catch: GetChromeVersion: " + e.Message + "\r\n");
            }
        }

        public static void GetFirefoxVersion()
        {
            try
            {
                // CurrentVersion reads like "35.0.1 (x86 en-US)".
                string current = ReadString(Registry.LocalMachine, @"SOFTWARE\Mozilla\Mozilla Firefox", "CurrentVersion")
                    ?? ReadString(Registry.LocalMachine, @"SOFTWARE\Wow6432Node\Mozilla\Mozilla Firefox", "CurrentVersion");
                // Only the text before the first space is kept, so "35.0.1 (x86 en-US)" becomes
                // "35.0.1". Without CurrentVersion under either key, the uninstall lists are used,
                // and they give "" when Firefox is absent.
                AppVersion.firefoxVersion = current == null ? GetUninstallVersion("Mozilla Firefox") : current.Split(' ')[0];
                // "35.0.1" gives major 35 and minor 1, the last part; no medium value is set for
                // Firefox.
                AppVersion.firefoxMajor = Part(AppVersion.firefoxVersion, 0);
                AppVersion.firefoxMinor = Part(AppVersion.firefoxVersion, -1);
                Weigh(AppVersion.firefoxVersion, AppVersion.firefoxVersionDB, out Risk_VersionFirefox.verified, out Risk_VersionFirefox.active);
            }
            catch (Exception e)
            {
                Globals.outputText.Append("Catch: GetFirefoxVersion: " + e.Message + "\r\n");
            }
        }

        public static void GetIEVersion()
        {
            try
            {
                // IE 10 and later keep their real version in svcVersion; Version then reads 9.x.
                AppVersion.ieVersion = ReadString(Registry.LocalMachine, @"SOFTWARE\Microsoft\Internet Explorer", "svcVersion")
                    ?? ReadString(Registry.LocalMachine, @"SOFTWARE\Microsoft\Internet Explorer", "Version") ?? "";
                // "11.0.9600.17631" gives major 11 and minor 0, and an empty version gives 0 for
                // both.
                AppVersion.ieMajor = Part(AppVersion.ieVersion, 0);
                AppVersion.ieMinor = Part(AppVersion.ieVersion, 1);
                // At most one of the flags below is true. Majors 5 to 8 each set their own flag, 9
                // and above all set the IE9 flag, and 0 (unknown) or a major below 5 leaves all
                // five false.
                Config.ConfigVersionIE5 = AppVersion.ieMajor == 5;
                Config.ConfigVersionIE6 = AppVersion.ieMajor == 6;
                Config.ConfigVersionIE7 = AppVersion.ieMajor == 7;
                Config.ConfigVersionIE8 = AppVersion.ieMajor == 8;
                Config.ConfigVersionIE9 = AppVersion.ieMajor >= 9;
                Weigh(AppVersion.ieVersion, AppVersion.ieVersionDB, out Risk_VersionIE.verified, out Risk_VersionIE.active);
            }
            catch (Exception e)
            {
                Globals.outputText.Append("Catch: GetIEVersion: " + e.Message + "\r\n");
            }
        }

        /// <summary>
        /// The JavaSoft key's version whose JavaHome is the installation path, such as "1.8.0_31",
        /// kept as major.medium.update: "1.8.31".
        /// </summary>
        public static void GetJavaVersion()
        {
            try
            {
                // Starting from "" lets the length test below accept any first match, and leaves
                // "" when no subkey matches.
                AppVersion.javaVersion = "";
                // This path is compared to each subkey's JavaHome below, so it decides which
                // registered version is taken.
                string home = RegistryTests.GetJavaInstallationPath();
                string javaKey = @"SOFTWARE\JavaSoft\Java Runtime Environment";
                using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(javaKey))
                {
                    foreach (string name in rk == null ? new string[0] : rk.GetSubKeyNames())
                    {
                        string h = ReadString(Registry.LocalMachine, javaKey + "\\" + name, "JavaHome");
                        // Paths match case-insensitively with trailing backslashes ignored. Among
                        // matches the longest subkey name wins, so "1.8" and "1.8.0_31" sharing
                        // one JavaHome give "1.8.0_31", and a tie keeps the first one seen.
                        if (h != null && String.Compare(h.TrimEnd('\\'), home.TrimEnd('\\'), true) == 0 && name.Length > AppVersion.javaVersion.Length)
                            AppVersion.javaVersion = name;
                    }
                }
                // "1.8.0_31" splits into 1, 8, 0 and 31 and becomes "1.8.31". A name with fewer
                // than three parts, such as "1.8", is kept as it is.
                string[] parts = AppVersion.javaVersion.Split('.', '_');
                if (parts.Length >= 3)
                    AppVersion.javaVersion = parts[0] + "." + parts[1] + "." + parts[parts.Length - 1];
                // "1.8.31" gives major 1, medium 8 and minor 31, the update number; Weigh compares
                // the DB string in this same dotted form.
                Split(AppVersion.javaVersion, out AppVersion.javaMajor, out AppVersion.javaMedium, out AppVersion.javaMinor);
                Weigh(AppVersion.javaVersion, AppVersion.javaVersionDB, out Risk_VersionJava.verified, out Risk_VersionJava.active);
            }
            catch (Exception e)
            {
                Globals.outputText.Append("Catch: GetJavaVersion: " + e.Message + "\r\n");
            }
        }

        /// <summary>
        /// Compares number by number, a missing part counting as 0: below 0 when the installed
        /// version is older. Null when either is empty or has a part that is not a number.
        /// </summary>
        public static int? CompareVersions(string installed, string db)
        {
            if (String.IsNullOrEmpty(installed) || String.IsNullOrEmpty(db))
                return null;
            // Only the whole strings are trimmed, so a part such as "0 beta" fails to parse and
            // the result is null.
            string[] a = installed.Trim().Split('.');
            string[] b = db.Trim().Split('.');
            // Runs over the longer of the two part lists. For "35.0" against "35.0.0" the third
            // round compares 0 with 0 and the result is 0, while "11.0.10" against "11.0.9"
            // returns 1 at the third part.
            for (int i = 0; i < Math.Max(a.Length, b.Length); i++)
            {
                // Reset each round, so a part past the end of one list counts as 0.
                int x = 0, y = 0;
                if ((i < a.Length && !Int32.TryParse(a[i], out x)) || (i < b.Length && !Int32.TryParse(b[i], out y)))
                    return null;
                // The result is only ever -1, 0, 1 or null, never the size of the difference.
                if (x != y)
                    return x < y ? -1 : 1;
            }
            return 0;
        }

        /// <summary>
        /// A check is verified when both versions are known, and active when the installed one is
        /// not older.
        /// </summary>
        private static void Weigh(string installed, string db, out bool verified, out bool active)
        {
            int? c = CompareVersions(installed, db);
            verified = c.HasValue;
            // With c null, the lifted comparison c >= 0 is false, so an unknown version is neither
            // verified nor active.
            active = c >= 0;
        }

        private static void Split(string version, out int major, out int medium, out int minor)
        {
            major = Part(version, 0);
            medium = Part(version, 1);
            minor = Part(version, -1);
        }

        /// <summary>
        /// Part i of a dotted version (-1: the last), or 0.
        /// </summary>
        private static int Part(string version, int i)
        {
            // Null is read as "", whose single empty part fails to parse and gives 0.
            string[] parts = (version ?? "").Split('.');
            // Any negative index picks the last part, and an index past the end gives 0, as does a
            // part that is not a number.
            int index = i < 0 ? parts.Length - 1 : i;
            int n = 0;
            if (index < parts.Length)
                Int32.TryParse(parts[index], out n);
            return n;
        }

        private static string ReadString(RegistryKey root, string key, string name)
        {
            using (RegistryKey rk = root.OpenSubKey(key))
            {
                // A value of any registry kind is turned to text by ToString. A missing key or
                // value gives null, which callers chain with ?? to fall through to the next
                // source.
                object v = rk == null ? null : rk.GetValue(name);
                return v == null ? null : v.ToString();
            }
        }

        /// <summary>
        /// DisplayVersion of the first installed program whose DisplayName starts with one of the
        /// names, from the machine's and the user's uninstall lists; "" when there is none.
        /// </summary>
        private static string GetUninstallVersion(params string[] names)
        {
            // The search order is machine native, machine Wow6432Node, user native, then user
            // Wow6432Node, and within a key the order in which the registry lists its subkeys. The
            // first match ends the whole search.
            foreach (RegistryKey root in new[] { Registry.LocalMachine, Registry.CurrentUser })
            {
                foreach (string key in new[] { uninstallKey, uninstallKey64 })
                {
                    using (RegistryKey rk = root.OpenSubKey(key))
                    {
                        foreach (string sub in rk == null ? new string[0] : rk.GetSubKeyNames())
                        {
                            string display = ReadString(root, key + "\\" + sub, "DisplayName");
                            string version = ReadString(root, key + "\\" + sub, "DisplayVersion");
                            // An entry lacking DisplayName or DisplayVersion is skipped. The
                            // prefix test ignores case, so "Mozilla Firefox 35.0.1 (x86 en-US)"
                            // matches "Mozilla Firefox".
                            if (display != null && version != null && names.Any(n => display.StartsWith(n, StringComparison.OrdinalIgnoreCase)))
                                return version;
                        }
                    }
                }
            }
            return "";
        }
    }
}
