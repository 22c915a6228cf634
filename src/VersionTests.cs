namespace JalmeNix
{
    class VersionTests
    {
        // Each method is filled by the issue "VersionTests: installed application versions...".
        public static void GetAdobeReaderVersion() { }
        public static void GetAdobeFlashVersion() { }
        public static void GetChromeVersion() { }
        public static void GetFirefoxVersion() { }
        public static void GetIEVersion() { }
        public static void GetJavaVersion() { }
    }
}
