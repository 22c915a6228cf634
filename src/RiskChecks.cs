/*
 * Holds the program's shared state as public static fields, with no methods. Thirty-seven Risk_
 * classes each describe one security check, and further classes hold configuration flags, scan
 * progress, collected browser file paths, questionnaire answers, result tables, link lists and
 * help text. Every Risk_ class repeats the same nine fields under the same names. Because static
 * classes cannot share an interface or be stored in a collection, other code has to read and write
 * each check by its class name. All fields start from the initializers below and are changed in
 * place, so anything assigned during one scan stays for the life of the process unless it is
 * reset.
 */
using System;
using System.Collections.Generic;

namespace JalmeNix
{

	/// <summary>
	/// Check on the Everyone group's rights to the Windows folder. Its nine fields, in this order
	/// and with these types, are the template every other Risk_ class copies. A new check has to
	/// repeat all nine by hand, because the classes share no base type.
	/// </summary>
	static class Risk_PermsWindowsEveryone
    {
		/// <summary>
		/// Starts false in all thirty-seven Risk_ classes. These are plain mutable statics, so a
		/// value set in one scan carries into the next unless it is cleared first.
		/// </summary>
		public static bool active = false;
		/// <summary>
		/// Starts false here. It starts true in exactly the five classes that link to
		/// #Risk_Password_Content, so code cannot treat false as the starting value of every check.
		/// </summary>
		public static bool verified = false;
		/// <summary>
		/// Starts false in every Risk_ class, so no check is excluded until something sets this.
		/// </summary>
		public static bool ignore = false;
		/// <summary>
		/// Paired with falseText: the two strings state the same finding once as passed and once as
		/// failed. The \" escapes put literal double quotes around the group and folder names.
		/// </summary>
		public static string trueText = "The \"Everyone\" group's permissions to the \"/Windows\" directory are reasonable";
		public static string falseText = "The group \"Everyone\" has \"Full Control\" of the \"/Windows\" directory";
		/// <summary>
		/// Evaluated when the class is first initialized, by joining a page string held in WebPages
		/// to an anchor. The nine Everyone and Users permission classes all use the same
		/// #Risk_Perms anchor, so they open the same spot on that page.
		/// </summary>
		public static string link = WebPages.tipsPerms + "#Risk_Perms";
		/// <summary>
		/// Int16 weight of the check, either 10 or 100 in every Risk_ class. Seventeen classes
		/// weigh 100 and twenty weigh 10, so the full set adds up to 17 × 100 + 20 × 10 = 1900,
		/// well inside Int16's maximum of 32767.
		/// </summary>
		public static Int16 score = 10;
		/// <summary>
		/// riskPC and riskInet tag which area a check bears on. Both are true here. Across all
		/// Risk_ classes at least one of the two is true, and no class has both false.
		/// </summary>
		public static bool riskPC = true;
		public static bool riskInet = true;
	}

	/// <summary>
	/// Same as the Windows folder check, but for Program Files. The texts, anchor, weight and flags
	/// match apart from the folder name.
	/// </summary>
	static class Risk_PermsProgramFilesEveryone
    {
		public static bool active = false;
		public static bool verified = false;
		public static bool ignore = false;
		public static string trueText = "The \"Everyone\" group's permissions to the \"/Program Files\" directory are reasonable";
		public static string falseText = "The group \"Everyone\" has \"Full Control\" of the \"/Program Files\" directory";
		public static string link = WebPages.tipsPerms + "#Risk_Perms";
		public static Int16 score = 10;
		public static bool riskPC = true;
		public static bool riskInet = true;
	}

	/// <summary>
	/// System32 member of the Everyone set, with the same weight, anchor and flags as its siblings.
	/// </summary>
	static class Risk_PermsSystem32Everyone
    {
		public static bool active = false;
		public static bool verified = false;
		public static bool ignore = false;
		public static string trueText = "The \"Everyone\" group's permissions to the \"/System32\" directory are reasonable.";
		public static string falseText = "The group \"Everyone\" has \"Full Control\" of the \"/System32\" directory";
		public static string link = WebPages.tipsPerms + "#Risk_Perms";
		public static Int16 score = 10;
		public static bool riskPC = true;
		public static bool riskInet = true;
	}

	/// <summary>
	/// Fourth and last Everyone class, for the root of the D: drive. The set covers Windows,
	/// Program Files, System32 and D:.
	/// </summary>
	static class Risk_PermsD_RootEveryone
    {
		public static bool active = false;
		public static bool verified = false;
		public static bool ignore = false;
		public static string trueText = "The \"Everyone\" group's permissions to the \"D:/\" directory are reasonable.";
		public static string falseText = "The group \"Everyone\" has \"Full Control\" of the \"D:/\" directory";
		public static string link = WebPages.tipsPerms + "#Risk_Perms";
		public static Int16 score = 10;
		public static bool riskPC = true;
		public static bool riskInet = true;
	}

	/// <summary>
	/// Starts the five Users-group classes. Compared with the Everyone set, it adds the C: root,
	/// which its texts write as "/".
	/// </summary>
	static class Risk_PermsC_RootUsers
    {
		public static bool active = false;
		public static bool verified = false;
		public static bool ignore = false;
		public static string trueText = "The \"Users\" group's permissions to the \"/\" directory are reasonable.";
		public static string falseText = "The group \"Users\" has \"Full Control\" of the \"/\" directory";
		public static string link = WebPages.tipsPerms + "#Risk_Perms";
		public static Int16 score = 10;
		public static bool riskPC = true;
		public static bool riskInet = true;
	}

	/// <summary>
	/// Users-group counterpart of Risk_PermsWindowsEveryone. Only the group name in its texts
	/// differs.
	/// </summary>
	static class Risk_PermsWindowsUsers
    {
		public static bool active = false;
		public static bool verified = false;
		public static bool ignore = false;
		public static string trueText = "The \"Users\" group's permissions to the \"/Windows\" directory are reasonable.";
		public static string falseText = "The group \"Users\" has \"Full Control\" of the \"/Windows\" directory";
		public static string link = WebPages.tipsPerms + "#Risk_Perms";
		public static Int16 score = 10;
		public static bool riskPC = true;
		public static bool riskInet = true;
	}

	/// <summary>
	/// Users-group counterpart of the Program Files check, identical in weight, anchor and flags.
	/// </summary>
	static class Risk_PermsProgramFilesUsers
    {
		public static bool active = false;
		public static bool verified = false;
		public static bool ignore = false;
		public static string trueText = "The \"Users\" group's permissions to the \"/Program Files\" directory are reasonable.";
		public static string falseText = "The group \"Users\" has \"Full Control\" of the \"/Program Files\" directory";
		public static string link = WebPages.tipsPerms + "#Risk_Perms";
		public static Int16 score = 10;
		public static bool riskPC = true;
		public static bool riskInet = true;
	}

	/// <summary>
	/// Users-group counterpart of the System32 check, identical in weight, anchor and flags.
	/// </summary>
	static class Risk_PermsSystem32Users
    {
		public static bool active = false;
		public static bool verified = false;
		public static bool ignore = false;
		public static string trueText = "The \"Users\" group's permissions to the \"/System32\" directory are reasonable.";
		public static string falseText = "The group \"Users\" has \"Full Control\" of the \"/System32\" directory";
		public static string link = WebPages.tipsPerms + "#Risk_Perms";
		public static Int16 score = 10;
		public static bool riskPC = true;
		public static bool riskInet = true;
	}

	/// <summary>
	/// Last of the Users set. Taken together, the nine Everyone and Users classes differ only in
	/// their names and their two texts.
	/// </summary>
	static class Risk_PermsD_RootUsers
    {
		public static bool active = false;
		public static bool verified = false;
		public static bool ignore = false;
		public static string trueText = "The \"Users\" group's permissions to the \"D:/\" directory are reasonable.";
		public static string falseText = "The group \"Users\" has \"Full Control\" of the \"D:/\" directory";
		public static string link = WebPages.tipsPerms + "#Risk_Perms";
		public static Int16 score = 10;
		public static bool riskPC = true;
		public static bool riskInet = true;
	}

	/// <summary>
	/// The only permissions class with riskPC false, and the only one with its own anchor,
	/// #Risk_PermsRegistry, rather than the shared #Risk_Perms.
	/// </summary>
	static class Risk_PermsRegistry
    {
		public static bool active = false;
		public static bool verified = false;
		public static bool ignore = false;
		public static string trueText = "Permissions on the \"C:/\" directory are reasonable.";
		public static string falseText = "The \"Everyone Group\" has \"Full Control\" on the \"C:/\" directory.";
		public static string link = WebPages.tipsPerms + "#Risk_PermsRegistry";
		public static Int16 score = 10;
		public static bool riskPC = false;
		public static bool riskInet = true;
	}


	/// <summary>
	/// Links to the permissions tips page (tipsPerms) under an anchor matching its class name. It
	/// marks only the Internet side, with riskPC false and riskInet true.
	/// </summary>
	static class Risk_UacEnabled
    {
		public static bool active = false;
		public static bool verified = false;
		public static bool ignore = false;
		public static string trueText = "User Account Control is active.";
		public static string falseText = "User Account Control is not active";
		public static string link = WebPages.tipsPerms + "#Risk_UacEnabled";
		public static Int16 score = 10;
		public static bool riskPC = false;
		public static bool riskInet = true;
	}

	/// <summary>
	/// First of the password checks, which link to WebPages.tipsPWID. This class and
	/// Risk_PasswordPCCurrentUser share the #Risk_PasswordPCLogon anchor and both weigh 100.
	/// </summary>
	static class Risk_PasswordPCLogon
    {
		public static bool active = false;
		public static bool verified = false;
		public static bool ignore = false;
		public static string trueText = "PC uses a logon password.";
		public static string falseText = "PC does not use a logon password.";
		public static string link = WebPages.tipsPWID + "#Risk_PasswordPCLogon";
		public static Int16 score = 100;
		public static bool riskPC = true;
		public static bool riskInet = false;
	}

	/// <summary>
	/// The verified flag starts true here, as it does in the other four classes linked to
	/// #Risk_Password_Content. That makes those five the only Risk_ classes whose verified flag
	/// does not start false.
	/// </summary>
	static class Risk_PasswordPC8
    {
		public static bool active = false;
		public static bool verified = true;
		public static bool ignore = false;
		public static string trueText = "Your PC password is at least 8 characters long.";
		public static string falseText = "Your PC password is less than 8 characters long.";
		public static string link = WebPages.tipsPWID + "#Risk_Password_Content";
		public static Int16 score = 100;
		public static bool riskPC = true;
		public static bool riskInet = false;
	}

	/// <summary>
	/// Policy-level counterpart of Risk_PasswordPC8: its texts describe what passwords may be, not
	/// what the current one is. It keeps verified false, has its own anchor and weighs 10 rather
	/// than 100.
	/// </summary>
	static class Risk_PasswordPC8Required
    {
		public static bool active = false;
		public static bool verified = false;
		public static bool ignore = false;
		public static string trueText = "Passwords on your PC must be at least 8 characters long.";
		public static string falseText = "Passwords on your PC can be less than 8 characters long.";
		public static string link = WebPages.tipsPWID + "#Risk_PasswordPC8Required";
		public static Int16 score = 10;
		public static bool riskPC = true;
		public static bool riskInet = false;
	}

	/// <summary>
	/// Weighs 10, while its length counterpart Risk_PasswordPC8 weighs 100. The sample characters
	/// in both texts sit in regular, non-interpolated strings, so symbols such as $ and % appear as
	/// written.
	/// </summary>
	static class Risk_PasswordPCSpecial
    {
		public static bool active = false;
		public static bool verified = true;
		public static bool ignore = false;
		public static string trueText = "Your PC password contains special characters e.g. !@#$%^&*()_+";
		public static string falseText = "Your PC password does not contain special characters e.g. !@#$%^&*()_+";
		public static string link = WebPages.tipsPWID + "#Risk_Password_Content";
		public static Int16 score = 10;
		public static bool riskPC = true;
		public static bool riskInet = false;
	}

	/// <summary>
	/// The e-mail counterparts of the PC password checks flip the area flags, with riskPC false and
	/// riskInet true. Each weighs 10.
	/// </summary>
	static class Risk_PasswordEmail8
    {
		public static bool active = false;
		public static bool verified = true;
		public static bool ignore = false;
		public static string trueText = "Your Email password is at least 8 characters long.";
		public static string falseText = "Your Email password is less than 8 characters long.";
		public static string link = WebPages.tipsPWID + "#Risk_Password_Content";
		public static Int16 score = 10;
		public static bool riskPC = false;
		public static bool riskInet = true;
	}

	/// <summary>
	/// Mirrors Risk_PasswordPCSpecial for e-mail, with the same sample characters, anchor and
	/// weight but the opposite area flags.
	/// </summary>
	static class Risk_PasswordEmailSpecial
    {
		public static bool active = false;
		public static bool verified = true;
		public static bool ignore = false;
		public static string trueText = "Your Email password contains special characters e.g. !@#$%^&*()_+";
		public static string falseText = "Your Email password does not contain special characters e.g. !@#$%^&*()_+";
		public static string link = WebPages.tipsPWID + "#Risk_Password_Content";
		public static Int16 score = 10;
		public static bool riskPC = false;
		public static bool riskInet = true;
	}

	/// <summary>
	/// Its texts speak of the user ID rather than the PC. It shares both anchor and weight with
	/// Risk_PasswordPCLogon, so the two open the same tips section.
	/// </summary>
	static class Risk_PasswordPCCurrentUser
    {
		public static bool active = false;
		public static bool verified = false;
		public static bool ignore = false;
		public static string trueText = "Passwords are required to logon to your PC.";
		public static string falseText = "Your user ID is not required to use a password on the PC.";
		public static string link = WebPages.tipsPWID + "#Risk_PasswordPCLogon";
		public static Int16 score = 100;
		public static bool riskPC = true;
        public static bool riskInet = false;
	}

	/// <summary>
	/// Weighs 100. Among the five #Risk_Password_Content classes, only this one and
	/// Risk_PasswordPC8 carry the higher weight.
	/// </summary>
	static class Risk_PasswordUnique
    {
		public static bool active = false;
		public static bool verified = true;
		public static bool ignore = false;
		public static string trueText = "You use different passwords for Email and websites.";
		public static string falseText = "You do not use different passwords for Email and websites.";
		public static string link = WebPages.tipsPWID + "#Risk_Password_Content";
		public static Int16 score = 100;
		public static bool riskPC = false;
		public static bool riskInet = true;
	}

	/// <summary>
	/// trueText reports the hash as disabled, even though the class name ends in Enabled. trueText
	/// here therefore describes the favourable state, not the state the name reads as.
	/// </summary>
	static class Risk_LMHashEnabled
    {
		public static bool active = false;
		public static bool verified = false;
		public static bool ignore = false;
		public static string trueText = "LanMan Hash is disabled.";
		public static string falseText = "LanMan Hash is enabled.";
		public static string link = WebPages.tipsPWID + "#Risk_LMHashEnabled";
		public static Int16 score = 10;
		public static bool riskPC = true;
		public static bool riskInet = false;
	}

	/// <summary>
	/// Each of the four auto-update classes links to WebPages.tipsApps under an anchor equal to its
	/// own class name. In all four, trueText describes updating as on.
	/// </summary>
	static class Risk_AutoUpdateAdobe
    {
		public static bool active = false;
		public static bool verified = false;
		public static bool ignore = false;
		public static string trueText = "Adobe Reader autoupdate is enabled.";
		public static string falseText = "Adobe Reader autoupdate is disabled.";
		public static string link = WebPages.tipsApps + "#Risk_AutoUpdateAdobe";
		public static Int16 score = 100;
		public static bool riskPC = false;
		public static bool riskInet = true;
	}

	/// <summary>
	/// Flash counterpart of the Adobe Reader auto-update check, with the same weight and flags.
	/// </summary>
	static class Risk_AutoUpdateFlash
    {
		public static bool active = false;
		public static bool verified = false;
		public static bool ignore = false;
		public static string trueText = "Adobe Flash autoupdate is enabled.";
		public static string falseText = "Adobe Flash autoupdate is disabled.";
		public static string link = WebPages.tipsApps + "#Risk_AutoUpdateFlash";
		public static Int16 score = 100;
		public static bool riskPC = false;
		public static bool riskInet = true;
	}

	/// <summary>
	/// Windows auto-update check, with weight 100 and only the Internet flag set.
	/// </summary>
	static class Risk_AutoUpdateWindows
    {
		public static bool active = false;
		public static bool verified = false;
		public static bool ignore = false;
		public static string trueText = "Windows auto-update is enabled.";
		public static string falseText = "Windows auto-update is not enabled.";
		public static string link = WebPages.tipsApps + "#Risk_AutoUpdateWindows";
		public static Int16 score = 100;
		public static bool riskPC = false;
		public static bool riskInet = true;
	}

	/// <summary>
	/// The only auto-update class with riskPC true. Its texts speak of a recent update rather than
	/// a setting being on.
	/// </summary>
	static class Risk_AutoUpdateAntiVirus
    {
		public static bool active = false;
		public static bool verified = false;
		public static bool ignore = false;
		public static string trueText = "Antivirus was updated recently.";
		public static string falseText = "Antivirus has not been updated recently.";
		public static string link = WebPages.tipsApps + "#Risk_AutoUpdateAntiVirus";
		public static Int16 score = 100;
        public static bool riskPC = true;
		public static bool riskInet = true;
	}

	/// <summary>
	/// Stores only the finding and its texts. The NetFwTypeLib interfaces in this program expose a
	/// firewall-enabled flag through INetFwMgr.LocalPolicy.CurrentProfile.FirewallEnabled.
	/// </summary>
	static class Risk_FirewallEnabled
    {
		public static bool active = false;
		public static bool verified = false;
		public static bool ignore = false;
		public static string trueText = "Firewall is used.";
		public static string falseText = "A firewall is not active on the PC.";
		public static string link = WebPages.tipsApps + "#Risk_FirewallEnabled";
		public static Int16 score = 100;
		public static bool riskPC = false;
		public static bool riskInet = true;
	}

	/// <summary>
	/// Both area flags are true and the weight is 100, the same combination as
	/// Risk_AutoUpdateAntiVirus.
	/// </summary>
	static class Risk_AntiVirusEnabled
    {
		public static bool active = false;
		public static bool verified = false;
		public static bool ignore = false;
		public static string trueText = "Antivirus is running.";
		public static string falseText = "Antivirus is not running on the PC.";
		public static string link = WebPages.tipsApps + "#Risk_AntiVirusEnabled";
		public static Int16 score = 100;
		public static bool riskPC = true;
		public static bool riskInet = true;
	}

	/// <summary>
	/// Both area flags are true but the weight is only 10. Its falseText hedges with "may not"
	/// rather than stating a definite finding.
	/// </summary>
	static class Risk_InetEmailProviderAntiVirus
    {
		public static bool active = false;
		public static bool verified = false;
		public static bool ignore = false;
		public static string trueText = "Your Email provider uses Antivirus measures.";
		public static string falseText = "Your Email provider may not use anti-virus measures";
		public static string link = WebPages.tipsApps + "#Risk_InetEmailProviderAntiVirus";
		public static Int16 score = 10;
		public static bool riskPC = true;
		public static bool riskInet = true;
	}

	/// <summary>
	/// Weight 10, with only the Internet flag set, and an anchor matching its class name under
	/// tipsApps.
	/// </summary>
	static class Risk_WindowsSecurityCenterEnabled
    {
		public static bool active = false;
		public static bool verified = false;
		public static bool ignore = false;
		public static string trueText = "Windows Security Center is enabled.";
		public static string falseText = "Windows Security Center is not enabled.";
		public static string link = WebPages.tipsApps + "#Risk_WindowsSecurityCenterEnabled";
		public static Int16 score = 10;
		public static bool riskPC = false;
		public static bool riskInet = true;
	}

	/// <summary>
	/// The version checks use anchors of the form #Risk_VersionNew… rather than their own class
	/// names. Every one of them links under WebPages.tipsApps.
	/// </summary>
	static class Risk_VersionAdobeReader
    {
		public static bool active = false;
		public static bool verified = false;
		public static bool ignore = false;
		public static string trueText = "Version of Adobe Reader is current.";
		public static string falseText = "Version of Adobe Reader is not current.";
		public static string link = WebPages.tipsApps + "#Risk_VersionNewAdobeReader";
		public static Int16 score = 100;
		public static bool riskPC = false;
		public static bool riskInet = true;
	}

	/// <summary>
	/// Java version check: weight 100, Internet flag only, the same layout as the other application
	/// version checks.
	/// </summary>
	static class Risk_VersionJava
    {
		public static bool active = false;
		public static bool verified = false;
		public static bool ignore = false;
		public static string trueText = "Version of Java is current.";
		public static string falseText = "Version of Java is not current.";
		public static string link = WebPages.tipsApps + "#Risk_VersionNewJava";
		public static Int16 score = 100;
		public static bool riskPC = false;
		public static bool riskInet = true;
	}

	/// <summary>
	/// Flash version check, identical in weight and flags to the Reader and Java checks.
	/// </summary>
	static class Risk_VersionAdobeFlash
    {
		public static bool active = false;
		public static bool verified = false;
		public static bool ignore = false;
		public static string trueText = "Version of Adobe Flash is current.";
		public static string falseText = "Version of Adobe Flash is not current.";
		public static string link = WebPages.tipsApps + "#Risk_VersionNewAdobeFlash";
		public static Int16 score = 100;
		public static bool riskPC = false;
		public static bool riskInet = true;
	}

	/// <summary>
	/// Chrome version check. It and the Firefox and IE checks below share weight 100 and the
	/// Internet-only flags.
	/// </summary>
	static class Risk_VersionChrome
    {
		public static bool active = false;
		public static bool verified = false;
		public static bool ignore = false;
		public static string trueText = "Version of Chrome browser is current.";
		public static string falseText = "Version of Chrome browser is not current.";
		public static string link = WebPages.tipsApps + "#Risk_VersionNewChrome";
		public static Int16 score = 100;
		public static bool riskPC = false;
		public static bool riskInet = true;
	}

	/// <summary>
	/// Firefox version check, with the same weight and flags as the Chrome check.
	/// </summary>
	static class Risk_VersionFirefox
    {
		public static bool active = false;
		public static bool verified = false;
		public static bool ignore = false;
		public static string trueText = "Version of Firefox browser is current.";
		public static string falseText = "Version of Firefox browser is not current.";
		public static string link = WebPages.tipsApps + "#Risk_VersionNewFirefox";
		public static Int16 score = 100;
		public static bool riskPC = false;
		public static bool riskInet = true;
	}

	/// <summary>
	/// IE version check, with the same weight and flags as the other browser checks.
	/// </summary>
	static class Risk_VersionIE
    {
		public static bool active = false;
		public static bool verified = false;
		public static bool ignore = false;
		public static string trueText = "Version of Windows IE browser is current.";
		public static string falseText = "Version of Windows IE browser is not current.";
		public static string link = WebPages.tipsApps + "#Risk_VersionNewIE";
		public static Int16 score = 100;
		public static bool riskPC = false;
		public static bool riskInet = true;
	}

	/// <summary>
	/// The only version class with riskPC true. It shares the #Risk_VersionNewWindows anchor with
	/// Risk_VersionWindowsMinor, but weighs 100 where Minor weighs 10.
	/// </summary>
	static class Risk_VersionWindowsMajor
    {
		public static bool active = false;
		public static bool verified = false;
		public static bool ignore = false;
		public static string trueText = "Windows is a supported version.";
		public static string falseText = "Windows is not a supported version.";
		public static string link = WebPages.tipsApps + "#Risk_VersionNewWindows";
		public static Int16 score = 100;
		public static bool riskPC = true;
		public static bool riskInet = true;
	}

	/// <summary>
	/// Shares its anchor with Risk_VersionWindowsMajor. The texts speak of an older version rather
	/// than an unsupported one.
	/// </summary>
	static class Risk_VersionWindowsMinor
    {
		public static bool active = false;
		public static bool verified = false;
		public static bool ignore = false;
		public static string trueText = "Windows version is new and includes the latest security safeguards.";
		public static string falseText = "Windows version is older and does not include the latest security safeguards.";
		public static string link = WebPages.tipsApps + "#Risk_VersionNewWindows";
		public static Int16 score = 10;
		public static bool riskPC = false;
		public static bool riskInet = true;
	}

	/// <summary>
	/// Weight 10 with the Internet flag only, and an anchor that differs from both Windows version
	/// classes.
	/// </summary>
	static class Risk_VersionWindowsSecurityUpdate
    {
		public static bool active = false;
		public static bool verified = false;
		public static bool ignore = false;
		public static string trueText = "Windows security patches are current.";
		public static string falseText = "Windows security patches are not current.";
		public static string link = WebPages.tipsApps + "#Risk_VersionNewWindowsSecurityUpdate";
		public static Int16 score = 10;
		public static bool riskPC = false;
		public static bool riskInet = true;
	}


	/// <summary>
	/// Flat set of boolean switches, all starting false. These fields are independent of the Risk_
	/// classes; names are the Config prefix followed by an area such as Version, Browser or
	/// SecurityCenter.
	/// </summary>
	static class Config
    {
		public static bool ConfigAutoUpdateWindowsLast = false;
        public static bool ConfigVersionWindows_Desc = false;
        public static bool ConfigVersionNotWindows35 = false;
        public static bool ConfigVersionNotWindows40 = false;
        public static bool ConfigVersionNotWindows50 = false;
        public static bool ConfigVersionWindows51 = false;
        public static bool ConfigVersionWindows52 = false;
        public static bool ConfigVersionWindows60 = false;
        public static bool ConfigVersionWindows61 = false;
        public static bool ConfigVersionWindows62 = false;
		public static bool ConfigVersionIE5 = false;
		public static bool ConfigVersionIE6 = false;
		public static bool ConfigVersionIE7 = false;
		public static bool ConfigVersionIE8 = false;
		public static bool ConfigVersionIE9 = false;
		public static bool ConfigSecurityCenterEnabled = false;
		public static bool ConfigBrowserChrome = false;
		public static bool ConfigBrowserChromeHis = false;
		public static bool ConfigBrowserIEHist = false;
		public static bool ConfigBrowserIECache = false;
		public static bool ConfigBrowserIECookies = false;
		public static bool ConfigBrowserFirefoxHist = false;
		public static bool ConfigBrowserFirefoxCache = false;
		public static bool ConfigBrowserNetscapeHist = false;
		/// <summary>
		/// ConfigversionBrowser and ConfigVersionBrowser differ only in letter case. C# treats them
		/// as two separate fields, so setting one leaves the other unchanged.
		/// </summary>
		public static bool ConfigversionBrowser = false;
		public static bool ConfigVersionBrowser = false;
		public static bool ConfigBrowserFireFoxJava = false;
		public static bool ConfigBrowserChromeJava = false;
		public static bool ConfigBrowserPop3 = false;
	}


	/// <summary>
	/// Shared progress and error state. percentTime starts at 0, and message starts as string.Empty
	/// rather than null, so a reader can use it before anything has been written.
	/// </summary>
	static class ProgramState
    {
		public static int percentTime = 0;
		public static string message = string.Empty;
		/// <summary>
		/// The initializer creates one list when the type is initialized. Entries appended in one
		/// scan remain there in the next unless the list is cleared or replaced.
		/// </summary>
		public static List<string> errorList = new List<string>();
	}

	/// <summary>
	/// Six path lists, one for each browser store, plus a running count. totalFileCount is a
	/// separate int that is not derived from the lists, so it stays in step only if whoever adds
	/// paths also raises it. For example, three Chrome paths and two IE cache paths leave it at 0
	/// unless it is incremented to 5.
	/// </summary>
	static class FileLists
    {
		public static List<string> chromeHistFileList = new List<string>();
		public static List<string> ieHistFileList = new List<string>();
		public static List<string> ieCacheFileList = new List<string>();
		public static List<string> ieCookieFileList = new List<string>();
		public static List<string> firefoxHistFileList = new List<string>();
		public static List<string> firefoxCacheFileList = new List<string>();
		public static int totalFileCount = 0;
	}

	/// <summary>
	/// Questionnaire answers, all false until set. The questionnaire help text in ProgramText says
	/// these answers feed the value-of-data part of the overall score.
	/// </summary>
	static class Questions
    {
		public static bool useFinBroker = false;
		public static bool useFinMutualFunds = false;
		public static bool useFinBank = false;
		public static bool useFinCC = false;
		public static bool useFinSmBiz = false;
		public static bool useFinBigBiz = false;
		public static bool useEmail = false;
		public static bool useSocial = false;
		public static bool useRec = false;
		public static bool useAdult = false;
		public static bool dataFin = false;
	}

	/// <summary>
	/// Four DataTables created with no columns. DataRowCollection.Add with an array of values
	/// throws ArgumentException when the array is longer than the column count, so columns must be
	/// defined before any row goes in.
	/// </summary>
	static class RiskGrids
    {
		public static System.Data.DataTable best = new System.Data.DataTable();
		public static System.Data.DataTable critical = new System.Data.DataTable();
		public static System.Data.DataTable gray = new System.Data.DataTable();
		public static System.Data.DataTable major = new System.Data.DataTable();
	}

	/// <summary>
	/// The same four groups as RiskGrids (best, critical, gray, major), plus web. They are separate
	/// containers, so keeping a link at the same index as its grid row is up to the code that fills
	/// both.
	/// </summary>
	static class RiskLinks
    {
		public static List<string> best = new List<string>();
		public static List<string> critical = new List<string>();
		public static List<string> gray = new List<string>();
		public static List<string> major = new List<string>();
		public static List<string> web = new List<string>();
	}

	/// <summary>
	/// Starts as an empty list, with no patterns added by any initializer here.
	/// </summary>
	static class RegExMasks
    {
		public static List<string> netCommand = new List<string>();
	}

	/// <summary>
	/// One help string per tab, each named tab&lt;Name&gt;_buttonHelp. The \r\n pairs give Windows
	/// line breaks, and the \t before each numbered step indents it on its own line.
	/// </summary>
	static class ProgramText
    {
		public static string tabFaq_buttonHelp = "This page shows information about the JalmeNix applicaiton and best practices for computer security.";
		public static string tabScan_buttonHelp = "Welome to Jalmenix.\r\n\r\nThis security scanner will help you assess the risks that exist on your PC.  Press Start to begin your scan.  A scan takes about 3 minutes.\r\n\r\nIf you run TelteNor as a non-administrator, the scan will only analyze your Internet browsing records.\r\n\r\nIf you run JalmeNix as an administrator, the scanner can analyze the Internet browsing records for all users on your PC. The best practice for logging into your PC is to use a non-administrator ID. If you are following this best practice, good job! To run Jalmenix as an administrator:\r\n\t1) Open the c:\\Program Files\\JalmeNix folder\r\n\t2) Right click on the file JalmeNix.exe\r\n\t3) Select \"Run as administrator\"";
		public static string tabQuest_buttonHelp = "Why are we asking these questions?\r\n\r\nSecurity is based on three key factors:\r\n\t1) What risks exist?\r\n\t2) What controls are in place?\r\n\t3) How valueable is the data we are trying to protect?\r\n\r\nThis Questionnaire is used to calculate the value of your data and the security controls you have in place. These factors are used to calculate your overall risk score. Your answers are private, and are not transmitted anywhere or shared with anyone.\r\n\r\nDefinitions:\r\n- Data Backups: A copy of the data on your PC you make for safekeeping.\r\n- Online Backup Service: A company that saves your PC data on their website for safekeeping.\r\n- PC:  Personal Computer.\r\n";
		public static string tabRisk_buttonHelp = "This page shows a list of risks we found on your PC. Click on a risk to search for information that can help you fix the risk.\r\n";
		public static string tabScorecard_buttonHelp = "This page shows the analysis of each of the tests we performed, and a personalized written report of the findings.";
		public static string tabStats_buttonHelp = "This page shows various statistics we have collected during the analsysis.\r\n\r\nWhen you click the Compare World Averages Button, your scores are sent to JalmeNix.example to be added to the tally of averages; however we do NOT retain any information that links your scores to you or your PC.\r\n\r\nThe Overall Score History graph shows your overall score for each of the last 20 scans you performed. If you have done multiple scans, the oldest scan score is on the left side of the graph, and the scan you performed today is on the right side of the graph. Graph dates are rounded to four month periods.";
		public static string tabWeb_buttonHelp = "This page shows a list of websites you have visited that may have hosted malware (a virus) at one time. On the Internet today, most PC virus infections occur by just visiting website that hosts malware. This is known as a \"drive by\" infection.\r\n\r\nClick on the website name to view the virus history according to Google's Safe Browsing tool, which generally provides a reasonalbe status of any potential virus activity on the website. However, if the website is rarely visted, Google's Safe Browsing tool will most likely not be able to provide an accurate status of potential viruses on the website.\r\n\r\nThis list of websites will continue to be reported by JalmeNix until you clear your browser history and cache. Clearing the history and cache will not reduce the actual risk on your PC, but it will reduce the JalmeNix risk score. Clearing the history and cache will also enable you to easily see new risky websites when you run JalmeNix again in the future.";
	}
}
