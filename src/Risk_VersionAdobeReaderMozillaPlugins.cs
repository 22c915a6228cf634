/*
 * Holds one risk check about the Adobe Reader Firefox plugin version as public static fields that
 * any code can read or change, with flags starting false and fixed messages, link, score and risk
 * categories.
 */
using System;
using System.Net.Sockets;
using System.Windows;
using System.Management;
using System.Security.Principal;
using Microsoft.Win32;
using System.ServiceProcess;
using System.Security.Cryptography;

namespace JalmeNix
{
    static class Risk_VersionAdobeReaderMozillaPlugins
    {
        public static Boolean active = false;
        public static Boolean verified = false;
        public static Boolean ignore = false;
        public static string trueText = "Version of Adobe Reader Firefox Plugin is current.";
        public static string falseText = "Version of Adobe Reader Firefox Plugin is not current.";
        /// <summary>
        /// Built once when the type initializes, so a later change to WebPages.tipsApps does not
        /// update it.
        /// </summary>
        public static string link = WebPages.tipsApps + "#Risk_VersionNewAdobeReader";
        public static Int16 score = 100;
        public static Boolean riskPC = false;
        public static Boolean riskInet = true;
    }
}
