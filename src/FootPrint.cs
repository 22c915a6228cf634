/*
 * Shares browser-data flags and two domain counters across the program as static fields; the bools
 * start false and the ints zero, and nothing in this type changes them.
 */
namespace JalmeNix
{
    static class FootPrint
    {
        public static bool browserChrome;
        public static bool browserChromeHist;
        public static bool browserIEHist;
        public static bool browserIECache;
        public static bool browserIECookies;
        public static bool browserFirefoxHist;
        public static bool browserFirefoxCache;
        public static bool browserNetscapeHist;

        public static int domainSystemCount;
        public static int domainHackedCount;
    }
}
