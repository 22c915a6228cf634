namespace JalmeNix
{
    /// <summary>
    /// Every URL is built once, when the type is first used, so changing ssl or JalmeNixWebsite
    /// later does not rebuild them.
    /// </summary>
    static class WebPages
    {
        /// <summary>
        /// The environment variables JALMENIX_SSL and JALMENIX_WEBSITE point the program at
        /// another website, such as the stand-in of stubs/; unset, the product website is used.
        /// </summary>
        public static string ssl = System.Environment.GetEnvironmentVariable("JALMENIX_SSL") ?? "https";
        public static string nonssl = "http";
        public static string JalmeNixWebsite = System.Environment.GetEnvironmentVariable("JALMENIX_WEBSITE") ?? "://www.riskcheck.example/";
        /// <summary>
        /// The pieces are joined without separators, so JalmeNixWebsite must begin with :// and end
        /// with a slash. With JALMENIX_SSL set to http, every remote field below switches to http
        /// together.
        /// </summary>
        public static string about = ssl + JalmeNixWebsite + "appAbout.php";
        /// <summary>
        /// These downloads share names with local files: this URL and Globals.db8DFile both end in
        /// JalmeNix8-D, and dbVersion ends in JalmeNix8-Dver.
        /// </summary>
        public static string db8DFile = ssl + JalmeNixWebsite + "JalmeNix8-D";
        public static string dbVersion = ssl + JalmeNixWebsite + "JalmeNix8-Dver";
        public static string feedback = ssl + JalmeNixWebsite + "appFB.php";
        public static string goals = ssl + JalmeNixWebsite + "appGoals.php";
        public static string help = ssl + JalmeNixWebsite + "appHelp.php";
        public static string license = ssl + JalmeNixWebsite + "JalmeNix-EULA.html";
        public static string licenseLocal = "file://" + SysParms.applicationDataFilePath() + "JalmeNix-EULA.html";
        public static string noInternet = "file://" + SysParms.applicationDataFilePath() + "JalmeNix-Local.html";
        public static string localFAQ = "file://" + SysParms.applicationDataFilePath() + "JalmeNix-FAQ.html";
        public static string appBetaRenew = ssl + JalmeNixWebsite + "appBetaRenew.php";
        public static string appBuyIntro = ssl + JalmeNixWebsite + "appBuyIntro.php";
        public static string appExpired = ssl + JalmeNixWebsite + "appExpired.php";
        public static string appRegister = ssl + JalmeNixWebsite + "appRegister.php";
        public static string appPostEM = ssl + JalmeNixWebsite + "appPostEM.php";
        public static string appPostPK = ssl + JalmeNixWebsite + "appPostPK.php";
        /// <summary>
        /// appGetProdKey and paypalRegisterFile hold the same value, a folder ending in a slash
        /// rather than a page.
        /// </summary>
        public static string appGetProdKey = ssl + JalmeNixWebsite + "tempfiles/";
        public static string appPurchase = ssl + JalmeNixWebsite + "webPurchase.php";
        public static string appWelcome = ssl + JalmeNixWebsite + "appWelcome.php";
        public static string appWelcomeLocal = "file://" + SysParms.applicationDataFilePath() + "JalmeNix-Welcome.html";
        public static string paypalRegisterFile = ssl + JalmeNixWebsite + "tempfiles/";
        public static string privacy = ssl + JalmeNixWebsite + "appPrivacy.html";
        public static string privacyLocal = "file://" + SysParms.applicationDataFilePath() + "JalmeNix-Privacy.html";
        public static string statsGet = ssl + JalmeNixWebsite + "appStatsGet.html";
        public static string statsPost = ssl + JalmeNixWebsite + "appStatsPost.php";
        public static string tipsApps = ssl + JalmeNixWebsite + "appTipsApps.php";
        public static string tipsPerms = ssl + JalmeNixWebsite + "appTipsPerms.php";
        public static string tipsPWID = ssl + JalmeNixWebsite + "appTipsPWID.php";
    }
}
