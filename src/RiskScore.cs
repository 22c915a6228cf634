/*
 * Keeps the scoring state and the text catalog for the risk report. RiskScore holds the score
 * integers, the desc...Out strings and lists of candidate sentences. Each Risk_ class after it
 * describes one security check with the same fields: active, verified and ignore flags, a text for
 * each outcome, a help link, a weight, and flags for the PC side and the Internet side. The links
 * are built from WebPages fields, so reading any of them first initializes WebPages and fixes the
 * website at that moment.
 */
using System.Collections.Generic;
using System.Linq;

namespace JalmeNix
{
    static class RiskScore
    {
        /// <summary>
        /// These strings have no initializer, so they stay null until assigned, and anything that
        /// concatenates or measures them must allow for null.
        /// </summary>
        public static string descOverallOut;
        public static string descPCOut;
        public static string descInetOut;
        public static string descSurfOut;
        public static string descBackupOut;
        public static string descBackupOffsiteOut;
        public static string descPeopleOut;
        public static string descKnowledgeOut;


        public static int scoreRiskyDomains = 0;
        public static int scorePCData = 1;
        public static int scoreInetData = 1;
        public static int scorePCRisks = 0;
        public static int scoreInetRisks = 0;
        public static int scoreOverall = 0;

        public static int scoreGreen = 150000;
        public static int scoreYellow = 350000;

        // varables beginning with desc are JalmeNix output description of score
        public static List<string> descOverall = new List<string>(3)
        {
          "Your overall risk score is RED meaning your data is at significant risk.\r\n\r\n",
          "Your overall risk score is YELLOW meaning your data is at risk.\r\n\r\n",
          "Your overall risk score is GREEN, meaning your computer security practices are in the top 33% of JalmeNix users. Hackers will most likely target the 66% of people with weaker security than you. Computer security is never guaranteed, and you should correct any risks listed on the \"Risks\" tab.\r\n\r\n"
        };

        /// <summary>
        /// Each entry here and in the lists above and below ends with two CRLF pairs, so entries
        /// placed one after another are separated by a blank line. Indexes 0 to 2 describe very
        /// high value data with no gaps, important gaps or significant gaps. Index 3 suggests
        /// encryption with reasonable settings, and 4 and 5 suggest it with important gaps. Indexes
        /// 6 to 8 call the settings reasonable with no gaps, some gaps or significant gaps. Entries
        /// 4 and 5 are identical, so either index gives the same text.
        /// </summary>
        public static List<string> descPC = new List<string>(9)
        {
          "PC Risk Rating:  The value of the data on your PC is very high. You should continue to use the strong security controls you have in place on your PC to protect your data. If your PC is stolen, it is possible that the data on your PC could be used by the thief. You should consider using data encryption to eliminate this risk (https://riskcheck.example/tipsApps.php#Encrypt).\r\n\r\n", 
          "PC Risk Rating:  The value of the data on your PC is very high. There are important security gaps listed on the \"Risks\" tab you need to correct to protect your PC data. If your PC is stolen, it is possible that the data on your PC could be used by the thief. You should consider using data encryption to eliminate this risk (https://riskcheck.example/tipsApps.php#Encrypt).\r\n\r\n", 
          "PC Risk Rating:  The value of the data on your PC is very high. There are significant security gaps listed on the \"Risks\" tab you need to correct as soon as possible to protect your PC data. If your PC is stolen, it is possible that the data on your PC could be used by the thief. You should consider using data encryption to eliminate this risk (https://riskcheck.example/tipsApps.php#Encrypt).\r\n\r\n", 
          "PC Risk Rating:  The security settings on your PC appear to be reasonable compared to the value of the data on your PC. You should consider using data encryption to further safeguard physical access to your data (https://riskcheck.example/tipsApps.php#Encrypt).\r\n\r\n",
          "PC Risk Rating:  It is possible that the data on your PC could be used by a criminal if your PC is stolen. You should consider using data encryption to further safeguard physical access to your data (https://riskcheck.example/tipsApps.php#Encrypt). There are important security gaps listed on the \"Risks\" tab you need to correct to protect your PC data.\r\n\r\n", 
          "PC Risk Rating:  It is possible that the data on your PC could be used by a criminal if your PC is stolen. You should consider using data encryption to further safeguard physical access to your data (https://riskcheck.example/tipsApps.php#Encrypt). There are important security gaps listed on the \"Risks\" tab you need to correct to protect your PC data.\r\n\r\n", 
          "PC Risk Rating:  The security settings on your PC appear to be reasonable compared to the value of the data on your PC.\r\n\r\n", 
          "PC Risk Rating:  The security settings on your PC may be considered reasonable compared to the value of the data on your PC. There are some security gaps listed on the \"Risks\" tab that you should correct.\r\n\r\n", 
          "PC Risk Rating:  The security settings on your PC may be considered reasonable compared to the value of the data on your PC. However, there are some significant security gaps listed on the \"Risks\" tab that you should correct.\r\n\r\n" 
        };

        /// <summary>
        /// Indexes 0 to 2 cover very high value data with no gaps, important gaps or significant
        /// gaps. Indexes 3 to 5 cover high value data with reasonable settings, important gaps or
        /// critical gaps. Index 6 is reasonable, 7 has important gaps but very low data value, and
        /// 8 has critical gaps that let the PC be used against others. No two entries repeat.
        /// </summary>
        public static List<string> descInet = new List<string>(9)
        {
          "Internet Data Risk Rating:  The value of the data you access on the Internet is very high and requires the highest level of security to be in place. It is possible that the Internet data you access, including website passwords, could be stolen by hackers. You should continue to use strong security controls to protect your Internet data. Always reconcile Internet financial accounts on a monthly basis to help identify possible fraudulent activity.\r\n\r\n", 
          "Internet Data Risk Rating:  The value of the data you access on the Internet is very high and requires the highest level of security to be in place. It is possible that the Internet data you access, including website passwords, could be stolen by hackers. There are important security gaps listed on the \"Risks\" tab you need to correct as soon as possible to protect your Internet data. Always reconcile Internet financial accounts on a monthly basis to help identify possible fraudulent activity.\r\n\r\n", 
          "Internet Data Risk Rating:  The value of the data you access on the Internet is very high and requires the highest level of security to be in place. There are significant security gaps listed on the \"Risks\" tab you need to correct as soon as possible to protect your Internet data. Always reconcile Internet financial accounts on a monthly basis to help identify possible fraudulent activity.\r\n\r\n", 
          "Internet Data Risk Rating:  The value of the data you access on the Internet is high. The security settings you use may be considered reasonable compared to the value of data you access on the Internet. Always reconcile Internet financial accounts on a monthly basis to help identify possible fraudulent activity.\r\n\r\n", 
          "Internet Data Risk Rating:  The value of the data you access on the Internet is high and requires good security controls to be in place. It is possible that the Internet data you access, including website passwords, could be stolen by hackers. There are important security gaps listed on the \"Risks\" tab you need to correct as soon as possible to protect your Internet data. Always reconcile Internet financial accounts on a monthly basis to help identify possible fraudulent activity.\r\n\r\n", 
          "Internet Data Risk Rating:  The value of the data you access on the Internet is high and requires good security controls to be in place. It is possible that the Internet data you access, including website passwords, could be stolen by hackers. There are critical security gaps listed on the \"Risks\" tab you need to correct as soon as possible to protect your Internet data. Always reconcile Internet financial accounts on a monthly basis to help identify possible fraudulent activity.\r\n\r\n", 
          "Internet Data Risk Rating:  The security settings on your PC may be considered reasonable compared to the value of data you access on the Internet.\r\n\r\n", 
          "Internet Data Risk Rating:  There are important security gaps listed on the \"Risks\" tab you should correct. However, you have indicated the value of the Internet data you access is very low. Therefore, your security settings may be considered reasonable compared to the value of the Internet data you access.\r\n\r\n", 
          "Internet Data Risk Rating:  There are critical security gaps listed on the \"Risks\" tab you need to correct to ensure your PC cannot be used by hackers to attack other people on the Internet.\r\n\r\n" 
        };

        /// <summary>
        /// The three entries run from likely infection at index 0, through possible at 1, to
        /// unlikely at 2, the same worst-first order as descOverall's RED, YELLOW and GREEN.
        /// </summary>
        public static List<string> descSurf = new List<string>(3)
        {
          "Surfing Risk Rating:  It is likely that websites you have visited have infected your PC with viruses. These viruses can be used to steal your Internet passwords, or to use your PC to attack other PCs on the Internet. You should consider reinstalling Windows to make sure there are no viruses on your system.\r\n\r\n", 
          "Surfing Risk Rating:  It is possible that websites you have visited have infected your PC with viruses. These viruses can be used to steal your Internet passwords or use your PC to attack other PCs on the Internet. You should run a scan with your anti-virus software.\r\n\r\n",
          "Surfing Risk Rating:  It is unlikely that websites you have visited have infected your PC with viruses.\r\n\r\n"
        };

        /// <summary>
        /// Entries run from critical at index 0 to optional at index 2; entry 2 has the same text
        /// as entry 1 of descBackupOffsite.
        /// </summary>
        public static List<string> descBackup = new List<string>(3)
        {
          "It is critical for you to start making backup copies of your data, and store a copy of the backup data in a location away from your home.\r\n\r\n", 
          "It is important for you to start making backup copies of your data, and store a copy of the backup data in a location away from your home.\r\n\r\n", 
          "You may want to consider making backup copies of the data in the \"Documents and Setting\" folder on your PC. If it stops working for some reason, it will be easier to get back up and running faster.\r\n\r\n" 
        };

        /// <summary>
        /// The 3 passed to the constructor only sets initial storage, not length, so this list has
        /// indexes 0 and 1, and reading index 2 throws ArgumentOutOfRangeException.
        /// </summary>
        public static List<string> descBackupOffsite = new List<string>(3)
        {
          "While it is good that you make backups of your data, it is critical for you to store a copy of the backup data in a location away from your home.\r\n\r\n", 
          "You may want to consider making backup copies of the data in the \"Documents and Setting\" folder on your PC. If it stops working for some reason, it will be easier to get back up and running faster.\r\n\r\n"
        };

        /// <summary>
        /// Entry 0 argues from very valuable data and entry 1 from confidential data; the rest of
        /// the two texts is the same.
        /// </summary>
        public static List<string> descPeople = new List<string>(3)
        {
          "You should be aware that other people who use your PC may be able to access the data on your PC or your Internet data. Since the data you access is very valuable, you should consider having other people use a different PC.\r\n\r\n",
          "You should be aware that other people who use your PC may be able to access the data on your PC or your Internet data. Since the data you access may be confidential, you should consider having other people use a different PC.\r\n\r\n"
        };

        /// <summary>
        /// This list holds five entries although 4 is passed as capacity, so its valid indexes are
        /// 0 to 4. Unlike the lists above, the knowledge entries have no trailing line breaks, so
        /// text appended after one continues on the same line.
        /// </summary>
        public static List<string> descKnowledgeGreen = new List<string>(4)
        {
          "We recommend that you take steps to increase your knowledge about computer security. Consider reading a book like \"Computer Security for Dummies\".",
          "We encourage  you to continue to learn about computer security. Consider reading a book like \"Computer Security for Dummies\".",
          "Your knowledge about computer security is reasonable.",
          "We are always interested in comments from security professionals.",
          "We are always interested in comments from security gurus like yourself."
        };

        /// <summary>
        /// Entries 0 and 2 match descKnowledgeGreen's entries 2 and 4 word for word; entry 1
        /// differs from its entry 3 only by ending with like yourself.
        /// </summary>
        public static List<string> descKnowledgeYellow = new List<string>(3)
        {
          "Your knowledge about computer security is reasonable.",
          "We are always interested in comments from security professionals like yourself.",
          "We are always interested in comments from security gurus like yourself."
        };

        /// <summary>
        /// Only indexes 0 and 1 exist despite the capacity of 4; both texts address a reader with
        /// high knowledge who has a RED score.
        /// </summary>
        public static List<string> descKnowledgeRed = new List<string>(4)
        {
          "With your level of knowledge about computer security as a famous Vulcan once say, \"it is not logical\" for you to get a RED risk score. Are we missing something?  Let use know!",
          "You obviously know a lot about computer security. Since you have a RED risk score, this must be a test system, or you have good reasons to live on the edge."
        };

        // score variables for display and exported to global
        public static int scoreRiskyDomainsAvg = 0;
        /// <summary>
        /// These averages pair one for one with the score fields above and all start at 0,
        /// including scorePCDataAvg and scoreInetDataAvg, whose counterparts start at 1.
        /// </summary>
        public static int scorePCDataAvg = 0;
        public static int scoreInetDataAvg = 0;
        public static int scorePCRisksAvg = 0;
        public static int scoreInetRisksAvg = 0;
        public static int scoreOverallAvg = 0;
    }


    /// <summary>
    /// Every Risk_ class has this field layout. active has no initializer, so it starts false.
    /// trueText and falseText give the two outcome texts, link joins a WebPages URL with a page
    /// anchor in all but Risk_Knowledge, and score is a short weight.
    /// </summary>
    static class Risk_ScreenLock
    {
        public static bool active;
        /// <summary>
        /// verified starts false in seven checks and true in four: Risk_DataBackup,
        /// Risk_DataBackupOffsite, Risk_PeopleUsePC and Risk_Knowledge.
        /// </summary>
        public static bool verified = false;
        public static bool ignore = false;
        public static string trueText = "Screensaver lock is active.";
        public static string falseText = "Screen does not lock when the PC is inactive.";
        public static string link = WebPages.tipsPWID + "#Risk_ScreenLock20Min";
        /// <summary>
        /// score is 100 here, in Risk_ScreenLock20Min and in Risk_Knowledge, and 10 in the other
        /// eight classes; as a short it can hold at most 32767.
        /// </summary>
        public static short score = 100;
        /// <summary>
        /// Five checks set only riskPC, five set both flags, and Risk_OpenShares alone sets only
        /// riskInet.
        /// </summary>
        public static bool riskPC = true;
        public static bool riskInet = false;
    }

    static class Risk_ScreenLock20Min
    {
        public static bool active;
        public static bool verified = false;
        public static bool ignore = false;
        public static string trueText = "Screen locks after 20 minutes inactivity.";
        public static string falseText = "Screen does not lock after 20 minutes of inactivity.";
        /// <summary>
        /// This check uses the same page and anchor as Risk_ScreenLock, so both lead to one tip
        /// section; the two checks differ only in their texts.
        /// </summary>
        public static string link = WebPages.tipsPWID + "#Risk_ScreenLock20Min";
        public static short score = 100;
        public static bool riskPC = true;
        public static bool riskInet = false;
    }


    static class Risk_DataBackup
    {
        public static bool active;
        public static bool verified = true;
        public static bool ignore = false;
        public static string trueText = "You backup the data on your PC.";
        public static string falseText = "You don't backup the data on your PC.";
        /// <summary>
        /// The backup, offsite backup and encryption checks all link into the tipsApps page, each
        /// with an anchor equal to its own class name.
        /// </summary>
        public static string link = WebPages.tipsApps + "#Risk_DataBackup";
        public static short score = 10;
        public static bool riskPC = true;
        public static bool riskInet = false;
    }


    static class Risk_DataBackupOffsite
    {
        public static bool active;
        public static bool verified = true;
        public static bool ignore = false;
        public static string trueText = "You store a copy of your backup data away from your home.";
        public static string falseText = "You don't store a copy of your backup data away from your home.";
        public static string link = WebPages.tipsApps + "#Risk_DataBackupOffsite";
        public static short score = 10;
        public static bool riskPC = true;
        public static bool riskInet = false;
    }


    static class Risk_DataEncryption
    {
        public static bool active;
        public static bool verified = false;
        public static bool ignore = false;
        public static string trueText = "You encrypt folders containing sensitive data.";
        public static string falseText = "You don't encrypt folders containing sensitive data.";
        public static string link = WebPages.tipsApps + "#Risk_DataEncryption";
        public static short score = 10;
        public static bool riskPC = true;
        public static bool riskInet = false;
    }


    static class Risk_PeopleUsePC
    {
        public static bool active;
        public static bool verified = true;
        public static bool ignore = false;
        public static string trueText = "Your PC is not used by other people.";
        public static string falseText = "Your PC is used by other people.";
        /// <summary>
        /// This check links into the permissions tips page, as Risk_OpenShares and
        /// Risk_PermsC_RootEveryone do; the last of these uses the shared #Risk_Perms anchor rather
        /// than its own class name.
        /// </summary>
        public static string link = WebPages.tipsPerms + "#Risk_PeopleUsePC";
        public static short score = 10;
        public static bool riskPC = true;
        public static bool riskInet = true;
    }


    static class Risk_Knowledge
    {
        public static bool active;
        public static bool verified = true;
        public static bool ignore = false;
        public static string trueText = "Your knowledge about computer security is reasonable.";
        public static string falseText = "It is critical for you to learn more about computer security.";
        /// <summary>
        /// This is the only link with no anchor, so it opens the goals page as a whole.
        /// </summary>
        public static string link = WebPages.goals;
        public static short score = 100;
        public static bool riskPC = true;
        public static bool riskInet = true;
    }


    static class Risk_CurrentUserAdmin
    {
        public static bool active;
        public static bool verified = false;
        public static bool ignore = false;
        public static string trueText = "Your ID is not login as administrator.";
        public static string falseText = "Your ID is logged on as administrator";
        /// <summary>
        /// This check shares the #Risk_UserAdmin anchor with Risk_AllUsersAdmin, so both admin
        /// checks open the same tip.
        /// </summary>
        public static string link = WebPages.tipsPWID + "#Risk_UserAdmin";
        public static short score = 10;
        public static bool riskPC = true;
        public static bool riskInet = true;
    }


    static class Risk_AllUsersAdmin
    {
        public static bool active;
        public static bool verified = false;
        public static bool ignore = false;
        public static string trueText = "All PC users are not administrators.";
        public static string falseText = "All PC users are administrators.";
        public static string link = WebPages.tipsPWID + "#Risk_UserAdmin";
        public static short score = 10;
        public static bool riskPC = true;
        public static bool riskInet = true;
    }


    static class Risk_OpenShares
    {
        public static bool active;
        public static bool verified = false;
        public static bool ignore = false;
        public static string trueText = "Shared Folders are not accessible from the network.";
        public static string falseText = "Folders on your PC are accessible from the network.";
        public static string link = WebPages.tipsPerms + "#Risk_OpenShares";
        public static short score = 10;
        /// <summary>
        /// This is the only check with riskPC false, so only its Internet flag is set.
        /// </summary>
        public static bool riskPC = false;
        public static bool riskInet = true;
    }

    static class Risk_PermsC_RootEveryone
    {
        public static bool active;
        public static bool verified = false;
        public static bool ignore = false;
        public static string trueText = "The \"Everyone\" group's permissions to the \"/\" directory is reasonable";
        /// <summary>
        /// The quotes around the group and directory names are escaped with backslashes, so they
        /// show as literal quotes in the text.
        /// </summary>
        public static string falseText = "The group \"Everyone\" has \"Full Control\" of the \"/\" directory";
        public static string link = WebPages.tipsPerms + "#Risk_Perms";
        public static short score = 10;
        public static bool riskPC = true;
        public static bool riskInet = true;
    }
}
