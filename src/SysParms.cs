/*
 * Supplies the application data folder and name tables for recognising running services and
 * processes. applicationDataFilePath chooses between the deployment data folder and the roaming
 * AppData folder on every call. Each lookup class wraps a private dictionary, keyed
 * case-insensitively by executable file name, and returns null when a name is not a key. Some
 * classes also expose a public names list.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.ServiceProcess;
using Microsoft.Win32;

namespace JalmeNix
{
	static class SysParms
	{
		public static string defaultBrowser = "";
		public static string versionWindows = "";
		/// <summary>
		/// This path is built once, at type initialization, from the ProgramFiles folder, which a
		/// 32-bit process on 64-bit Windows sees as the x86 Program Files folder.
		/// </summary>
		public static string programFilePath = Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + "\\JalmeNix\\";


		// If the program is being run manually (not deployed), use the folder:
		//  "%AppData%\JalmeNix\"
		// If the program is being run as a deployed app, use the folder:
		//  the deployment's data directory + "\JalmeNix\"
		public static string applicationDataFilePath()
		{
			// Nothing is cached, so each call checks the deployment again. Both branches end in a
			// backslash, so Globals and WebPages append file names such as JalmeNixParm directly.
			if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
			{
				return System.Deployment.Application.ApplicationDeployment.CurrentDeployment.DataDirectory + "\\JalmeNix\\";
			}
			else
			{
				return System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\JalmeNix\\";
			}
		}
	}



	static class WinServices
	{
		public static List<string> exes     = new List<string>();
		public static List<string> names    = new List<string>();
	}


	static class WinProcs
	{
		public static List<string> exes     = new List<string>();
		public static List<string> names    = new List<string>();
	}


	static class SecurityCenterServices
	{
		private static readonly Dictionary<string, string> name = new Dictionary<string, string>(StringComparer.CurrentCultureIgnoreCase)
		{
			{"svchost.exe", "wscsvc" },
		};

		/// <summary>
		/// The lookup ignores case under the current culture, so SVCHOST.EXE returns wscsvc. An
		/// unknown name returns null, and a null word throws ArgumentNullException from
		/// TryGetValue.
		/// </summary>
		public static string GetService(string word) {
			string result;
			return name.TryGetValue(word, out result) ? result : null;
		}
	}


	static class FWServices
	{
		/// <summary>
		/// Every value the dictionary below can return appears among these 25 names. Searching the
		/// list with List methods is case-sensitive, unlike the dictionary keys.
		/// </summary>
		public static List<string> names    = new List<string>()
        {
          "Avast", "AVG", "Avira", "Comodo", "Force", "F-Secure", "Kaspersky", "Lavasoft", "McAfee", "NetBarrier", "Symantec", "Armor", "Outpost", "PC Tools", "PrivateFirewall", "Sophos", "Sunbelt", "Sygate", "Tiny", "Trend Micro", "Sphinx",
          "SharedAccess", "mpssvc", "Kerio", "Zone"
        };


		/// <summary>
		/// Two executables can map to one name, as ccsvchst.exe and nisserv.exe do. svchost.exe
		/// gives SharedAccess here but wscsvc in SecurityCenterServices, so the answer depends on
		/// which table is asked.
		/// </summary>
		private static readonly Dictionary<string, string> name = new Dictionary<string, string>(StringComparer.CurrentCultureIgnoreCase)
		{
			{"afwserv.exe", "Avast" },
			{"avgfws.exe", "AVG" },
			{"avfwsvc.exe", "Avira" },
			{"cmdagent.exe", "Comodo" },
			{"localcpa.exe", "Force" },
			{"fsdfwd.exe", "F-Secure" },
			{"avp.exe", "Kaspersky" },
			{"aawservice.exe", "Lavasoft" },
			{"mcsvhost.exe", "McAfee" },
			{"nbservice.exe", "NetBarrier" },
			{"ccsvchst.exe", "Symantec" },
			{"nisserv.exe", "Symantec" },
			{"oasrv.exe", "Armor" },
			{"outpost.exe", "Outpost" },
			{"fwservice.exe", "PC Tools" },
			{"pfsvc.exe", "PrivateFirewall" },
			{"scfmanager.exe", "Sophos" },
			{"sbpfsvc.exe", "Sunbelt" },
			{"kpf4ss.exe", "Sunbelt" },
			{"smc.exe", "Sygate" },
			{"persfw.exe", "Tiny" },
			{"tmpfw.exe", "Trend Micro" },
			{"vistafirewallservice.exe", "Sphinx" },
			{"svchost.exe", "SharedAccess" },
			{"mpssvc.exe", "mpssvc" },
			{"winroute.exe", "Kerio" },
			{"iswsvc.exe", "Zone" },
		};

		public static string GetService(string word) {
			string result;
			return name.TryGetValue(word, out result) ? result : null;
		}

	}


	static class FWProcs
	{
		public static List<string> names    = new List<string>()
        {
          "Comodo", "Force", "GhostWall", "AVP", "Armor", "Outpost", "PCTFW", "PeerBlock", "PeerGuardian", "ProtoWall", "Privatefirewall", "Vista", "WrCtrl", "Zone"
        };


		/// <summary>
		/// vistafirewallcontrol.exe and vistafirewallservice.exe both give Vista here. avp.exe and
		/// vistafirewallservice.exe also appear in FWServices, where they give different names.
		/// </summary>
		private static readonly Dictionary<string, string> name = new Dictionary<string, string>(StringComparer.CurrentCultureIgnoreCase)
		{
			{"cfp.exe", "Comodo" },
			{"policydeveloper.exe", "Force" },
			{"ghostwall.exe", "GhostWall" },
			{"avp.exe", "AVP" },
			{"oasrv.exe", "Armor" },
			{"outpost.exe", "Outpost" },
			{"firewallgui.exe", "PCTFW" },
			{"peerblock.exe", "PeerBlock" },
			{"pg2.exe", "PeerGuardian" },
			{"protowall.exe", "ProtoWall" },
			{"pfgui.exe", "Privatefirewall" },
			{"vistafirewallcontrol.exe", "Vista" },
			{"vistafirewallservice.exe", "Vista" },
			{"wrctrl.exe", "WrCtrl" },
			{"zlclient.exe", "Zone" },
		};

		public static string GetProc(string word) {
			string result;
			return name.TryGetValue(word, out result) ? result : null;
		}

	}




	static class AVServices
	{
		/// <summary>
		/// The 26 names here are in mixed case, so windefend in this list differs in case from the
		/// WinDefend returned by GetService below.
		/// </summary>
		public static List<string> names    = new List<string>() {
			"abmainsv", "antivirservice", "avast! antivirus", "aveservice", "avguard", "avkproxy", "AVP", "bdss", "clamav", "ekrn", "fpavserver", "fsma", "ikarus-guardx", "immunetprotect", "klblmain",
           "mcshield", "msmpeng", "msmpsvc", "navapsvc", "pavsrv", "pshost", "savservice", "SBAMSvc", "symantec antivirus", "vbservprof", "windefend"
        };

		private static readonly Dictionary<string, string> name = new Dictionary<string, string>(StringComparer.CurrentCultureIgnoreCase)
		{
			{"MsMpEng.exe", "WinDefend" }
		};

		public static string GetService(string word) {
			string result;
			return name.TryGetValue(word, out result) ? result : null;
		}
	}


	static class AVProcs
	{
		private static readonly Dictionary<string, string> name = new Dictionary<string, string>(StringComparer.CurrentCultureIgnoreCase)
		{
			{"xxxx.exe", "xxxx" }
		};

		/// <summary>
		/// This is the same case-insensitive lookup as the other tables, returning null for any
		/// name that is not a key.
		/// </summary>
		public static string GetAVProc(string word) {
			string result;
			return name.TryGetValue(word, out result) ? result : null;
		}

	}






}
