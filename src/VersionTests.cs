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
        static string uninstallKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
        static string uninstallKey64 = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall";

        public static void GetAdobeReaderVersion()
        {
            try
            {
                AppVersion.adobeReaderVersion = GetUninstallVersion("Adobe Reader", "Adobe Acrobat Reader");
                AppVersion.adobeReaderMajor = Part(AppVersion.adobeReaderVersion, 0);
                AppVersion.adobeReaderMedium = Part(AppVersion.adobeReaderVersion, 1);
                AppVersion.adobeReaderMinor = Part(AppVersion.adobeReaderVersion, -1);
                int? c = CompareVersions(AppVersion.adobeReaderVersion, AppVersion.adobeReaderVersionDB);
                Risk_VersionAdobeReader.verified = c.HasValue;
                Risk_VersionAdobeReader.active = c >= 0;

                // The browser plug-in that Adobe Reader installs registers its own version.
                string plugin = null;
                foreach (string key in new[] { @"SOFTWARE\MozillaPlugins", @"SOFTWARE\Wow6432Node\MozillaPlugins" })
                {
                    using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(key))
                    {
                        foreach (string name in rk == null ? new string[0] : rk.GetSubKeyNames())
                        {
                            if (name.IndexOf("adobe", StringComparison.OrdinalIgnoreCase) >= 0 && plugin == null)
                                plugin = ReadString(Registry.LocalMachine, key + "\\" + name, "Version");
                        }
                    }
                }
                int? p = CompareVersions(plugin, AppVersion.adobeReaderVersionDB);
                Risk_VersionAdobeReaderMozillaPlugins.verified = p.HasValue;
                Risk_VersionAdobeReaderMozillaPlugins.active = p >= 0;
            }
            catch (Exception e)
            {
                Globals.outputText.Append("Catch: GetAdobeReaderVersion: " + e.Message + "\r\n");
            }
        }

        public static void GetAdobeFlashVersion()
        {
            try
            {
                AppVersion.adobeFlashVersion = ReadString(Registry.LocalMachine, AppVersion.adobeFlashKey3232, AppVersion.adobeFlashSubKey)
                    ?? ReadString(Registry.LocalMachine, AppVersion.adobeFlashKey3264, AppVersion.adobeFlashSubKey) ?? "";
                AppVersion.adobeFlashMajor = Part(AppVersion.adobeFlashVersion, 0);
                AppVersion.adobeFlashMedium = Part(AppVersion.adobeFlashVersion, 1);
                AppVersion.adobeFlashMinor = Part(AppVersion.adobeFlashVersion, -1);
                int? c = CompareVersions(AppVersion.adobeFlashVersion, AppVersion.adobeFlashVersionDB);
                Risk_VersionAdobeFlash.verified = c.HasValue;
                Risk_VersionAdobeFlash.active = c >= 0;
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
                AppVersion.chromeVersion = GetUninstallVersion("Google Chrome");
                AppVersion.chromeMajor = Part(AppVersion.chromeVersion, 0);
                AppVersion.chromeMedium = Part(AppVersion.chromeVersion, 1);
                AppVersion.chromeMinor = Part(AppVersion.chromeVersion, -1);
                int? c = CompareVersions(AppVersion.chromeVersion, AppVersion.chromeVersionDB);
                Risk_VersionChrome.verified = c.HasValue;
                Risk_VersionChrome.active = c >= 0;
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
                AppVersion.firefoxVersion = current == null ? GetUninstallVersion("Mozilla Firefox") : current.Split(' ')[0];
                AppVersion.firefoxMajor = Part(AppVersion.firefoxVersion, 0);
                AppVersion.firefoxMinor = Part(AppVersion.firefoxVersion, -1);
                int? c = CompareVersions(AppVersion.firefoxVersion, AppVersion.firefoxVersionDB);
                Risk_VersionFirefox.verified = c.HasValue;
                Risk_VersionFirefox.active = c >= 0;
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
                AppVersion.ieMajor = Part(AppVersion.ieVersion, 0);
                AppVersion.ieMinor = Part(AppVersion.ieVersion, 1);
                Config.ConfigVersionIE5 = AppVersion.ieMajor == 5;
                Config.ConfigVersionIE6 = AppVersion.ieMajor == 6;
                Config.ConfigVersionIE7 = AppVersion.ieMajor == 7;
                Config.ConfigVersionIE8 = AppVersion.ieMajor == 8;
                Config.ConfigVersionIE9 = AppVersion.ieMajor >= 9;
                int? c = CompareVersions(AppVersion.ieVersion, AppVersion.ieVersionDB);
                Risk_VersionIE.verified = c.HasValue;
                Risk_VersionIE.active = c >= 0;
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
                AppVersion.javaVersion = "";
                string home = RegistryTests.GetJavaInstallationPath();
                string javaKey = @"SOFTWARE\JavaSoft\Java Runtime Environment";
                using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(javaKey))
                {
                    foreach (string name in rk == null ? new string[0] : rk.GetSubKeyNames())
                    {
                        string h = ReadString(Registry.LocalMachine, javaKey + "\\" + name, "JavaHome");
                        if (h != null && String.Compare(h.TrimEnd('\\'), home.TrimEnd('\\'), true) == 0 && name.Length > AppVersion.javaVersion.Length)
                            AppVersion.javaVersion = name;
                    }
                }
                string[] parts = AppVersion.javaVersion.Split('.', '_');
                if (parts.Length >= 3)
                    AppVersion.javaVersion = parts[0] + "." + parts[1] + "." + parts[parts.Length - 1];
                AppVersion.javaMajor = Part(AppVersion.javaVersion, 0);
                AppVersion.javaMedium = Part(AppVersion.javaVersion, 1);
                AppVersion.javaMinor = Part(AppVersion.javaVersion, -1);
                int? c = CompareVersions(AppVersion.javaVersion, AppVersion.javaVersionDB);
                Risk_VersionJava.verified = c.HasValue;
                Risk_VersionJava.active = c >= 0;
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
            string[] a = installed.Trim().Split('.');
            string[] b = db.Trim().Split('.');
            for (int i = 0; i < Math.Max(a.Length, b.Length); i++)
            {
                int x = 0, y = 0;
                if ((i < a.Length && !Int32.TryParse(a[i], out x)) || (i < b.Length && !Int32.TryParse(b[i], out y)))
                    return null;
                if (x != y)
                    return x < y ? -1 : 1;
            }
            return 0;
        }

        /// <summary>
        /// Part i of a dotted version (-1: the last), or 0.
        /// </summary>
        private static int Part(string version, int i)
        {
            string[] parts = (version ?? "").Split('.');
            int n;
            Int32.TryParse(parts[i < 0 ? parts.Length - 1 : Math.Min(i, parts.Length - 1)], out n);
            return i < parts.Length ? n : 0;
        }

        private static string ReadString(RegistryKey root, string key, string name)
        {
            using (RegistryKey rk = root.OpenSubKey(key))
            {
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
