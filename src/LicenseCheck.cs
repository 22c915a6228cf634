/*
 * Handles licensing and score exchange with a web service, passing results through static Globals,
 * Risk and RiskScore fields rather than return values. Registration downloads a comma-separated
 * record for a user. It derives a product key by hashing the customer key with the Windows product
 * ID and posts both keys back. WriteLicenseFile then stores the end date and keys locally, and
 * ReadLicenseFile later checks that file's header and embedded date to set the license flags.
 * Every method catches its own exceptions and logs them to Globals.outputText, while the score
 * methods upload local counts and download averages used for colour thresholds.
 */
using System;
using System.Net;
using System.Net.Mail;
using System.Globalization;
using System.IO;
using System.Management;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Text;

namespace JalmeNix
{
    class LicenseCheck
    {
        /// <summary>
        /// Sends the address to appPostEM as a form-encoded body with the field EM. True means the
        /// body was written without an exception; false means one was caught and logged.
        /// </summary>
        public static bool PostEmail(string email, string username)
        {
            try
            {
                using (var w = new WebClient())
                {
                    w.Proxy = null;
                    HttpWebRequest req = (HttpWebRequest)WebRequest.Create(WebPages.appPostEM);
                    req.Method = "POST";
                    req.ContentType = "application/x-www-form-urlencoded";

                    byte[] bytes = Encoding.UTF8.GetBytes("EM=" + email);

                    // ContentLength is the UTF-8 byte count, not the string length, so addresses
                    // with multi-byte characters still match the declared length of the body
                    // written below.
                    req.ContentLength = bytes.Length;
                    using (var stream = req.GetRequestStream())
                        stream.Write(bytes, 0, bytes.Length);

                    w.Dispose();
                }
                return true;
            }
            catch (Exception ex)
            {
                Globals.outputText.Append("Catch: PostEmail: " + ex.Message + "\r\n");
            }
            return false;
        }

        /// <summary>
        /// Sets Globals.productKey to the hash of customerKey followed by windowsProductID, so
        /// customerKey must be filled first. On an exception productKey keeps its earlier value and
        /// the error is only logged.
        /// </summary>
        public static void CreateProdKey()
        {
            try
            {
                RegistryTests.GetWindowsProductId();
                string s = Globals.customerKey + Globals.windowsProductID;
                string sha256 = GetSHA256(s);
                Globals.productKey = sha256;
            }
            catch (Exception ex)
            {
                Globals.outputText.Append("Catch: CreateProdKey: " + ex.Message + "\r\n");
            }
        }

        /// <summary>
        /// Downloads the record "Register.&lt;username&gt;.html" under appGetProdKey, expected as
        /// status,customerKey,endDate. Only the status "AOK" derives and posts the keys and returns
        /// true.
        /// </summary>
        public static bool ReadRegisterFile(string username)
        {
            string status = "";
            
            try
            {
                using (WebClient w = new WebClient())
                {
                    w.Proxy = null;
                    string rawData = w.DownloadString(WebPages.appGetProdKey + "Register." + username + ".html");
                    string[] values = rawData.Split(',');

                    // A record with fewer than three fields throws IndexOutOfRangeException here
                    // or on the next lines. That lands in the catch, which sets licError and
                    // returns false.
                    status = values[0];
                    Globals.customerKey = values[1];
                    // picks up CR/LF
                    Globals.licEndDate = values[2].TrimEnd(new char[] { '\r', '\n' });
                    w.Dispose();
                }

                if (status == "AOK")
                {
                    // Must follow the assignment of customerKey above, because the product key is
                    // hashed from it.
                    CreateProdKey();

                    using (WebClient w = new WebClient())
                    {
                        w.Proxy = null;
                        HttpWebRequest req = (HttpWebRequest)WebRequest.Create(WebPages.appPostEM);
                        req.Method = "POST";
                        req.ContentType = "application/x-www-form-urlencoded";

                        // Both keys go back to the same endpoint PostEmail uses, in the fields CK
                        // and PK.
                        byte[] bytes = Encoding.UTF8.GetBytes("CK=" + Globals.customerKey + "&PK=" + Globals.productKey);

                        req.ContentLength = bytes.Length;
                        using (var stream = req.GetRequestStream())
                            stream.Write(bytes, 0, bytes.Length);

                        w.Dispose();
                    }
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                Globals.outputText.Append("Catch: ReadRegisterFile: " + ex.Message + "\r\n");
                Globals.licError = "Error ReadRegisterFile: We apologize. There was a error processing the request on our website. Please try again or contact support@jalmenix.com";
                return false;
            }
        }

        /// <summary>
        /// The MailAddress constructor throws on null, empty or malformed input, so any exception
        /// means invalid; the parsed object itself is not used.
        /// </summary>
        public static bool IsValidEmail(string email)
        {
            try
            {
                MailAddress m = new MailAddress(email);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Hashes the UTF-16 little-endian bytes of text, not UTF-8, so a matching hash elsewhere
        /// must use the same encoding. Each of the 32 hash bytes becomes two lowercase hex digits,
        /// and with the "0x" prefix the result is 66 characters long.
        /// </summary>
        private static string GetSHA256(string text)
        {
            UnicodeEncoding UE = new UnicodeEncoding();
            byte[] hashValue;
            byte[] message = UE.GetBytes(text);

            SHA256Managed hashString = new SHA256Managed();
            string hex = "";

            hashValue = hashString.ComputeHash(message);
            foreach (byte x in hashValue)
            {
                hex += String.Format("{0:x2}", x);
            }
            hex = "0x" + hex;
            return hex;
        }

       
        /// <summary>
        /// Reads the first line as a header, then customerKey and productKey from the next two
        /// lines. If parmFile does not exist, no flag or key is changed.
        /// </summary>
        public static void ReadLicenseFile()
        {
            try
            {
                string clearText;
                string licenseFileName = Globals.parmFile;

                if (File.Exists(licenseFileName))
                {
                    using (StreamReader sr = new StreamReader(licenseFileName))
                    {
                        clearText = sr.ReadLine();
                        DateTime licenseDate = DateTime.Today;

                        // A first line shorter than 28 characters throws at one of these index
                        // reads, and the exception is logged without changing any license flag.
                        char h0 = clearText[0];
                        char h1 = clearText[1];
                        char h2 = clearText[2];
                        char h3 = clearText[3];
                        char h4 = clearText[4];

                        // take out the license end date from the file
                        char ad3 = clearText[15];
                        // The date digits sit three characters apart, reversed within each part:
                        // the year comes from positions 15, 12, 9 and 6, the month from 21 and 18,
                        // and the day from 27 and 24. For example, digits 2,0,3,0 then 0,6 then
                        // 1,5 at those positions give "20300615".
                        char ad2 = clearText[12];
                        char ad1 = clearText[9];
                        char ad0 = clearText[6];

                        char mo1 = clearText[21];
                        char mo0 = clearText[18];
                        char da1 = clearText[27];
                        char da0 = clearText[24];

                        // License files starts with "UUUU"
                        string HEADER = h0.ToString() + h1.ToString() + h2.ToString() + h3.ToString();

                        // This check runs only after all the index reads, so a short line throws
                        // before a wrong header can return quietly.
                        if (HEADER != "UUUU")
                            return;

                        // The character right after the header marks a beta user when it is 8 or
                        // 1. Any other value leaves betaUser as it was.
                        if (h4.ToString() == "8" || h4.ToString() == "1")
                            Globals.betaUser = true;

                        string license = ad3.ToString() + ad2.ToString() + ad1.ToString() + ad0.ToString() +
                            mo1.ToString() + mo0.ToString() + da1.ToString() + da0.ToString();

                        // When the parse fails, TryParseExact sets licenseDate to
                        // DateTime.MinValue, so an unreadable date falls into the expired branch.
                        DateTime.TryParseExact(license, "yyyyMMdd", CultureInfo.CurrentCulture, DateTimeStyles.None, out licenseDate);

                        // The end date itself still counts as valid, because the comparison
                        // includes today.
                        if (licenseDate >= DateTime.Today)
                        {
                            Globals.validDBLicense = true;
                            Globals.licenseValidated = true;
                            Globals.expiredDBLicense = false;
                            // Keys are loaded only for a valid license; an expired one keeps
                            // whatever keys Globals already holds.
                            Globals.customerKey = sr.ReadLine();
                            Globals.productKey = sr.ReadLine();
                            return;
                        }
                        else 
                        {
                            Globals.expiredDBLicense = true;
                            Globals.outputText.Append("ReadLicenseFile, the valid licenseDate has expired: " + licenseDate.ToString() + "\r\n");
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Globals.outputText.Append("Catch: ReadLicenseFile: " + ex.Message + "\r\n");
                return;
            }
        }

        /// <summary>
        /// Writes the header "UUUU", then licEndDate, then 38 random digits on the first line.
        /// customerKey and productKey follow on the next two lines, the order ReadLicenseFile reads
        /// them. StreamWriter replaces any existing file.
        /// </summary>
        public static bool WriteLicenseFile()
        {
            try
            {
                string HEADER = "UUUU" + Globals.licEndDate;

                Random rnd = new Random();
                int i, rndNum;
                // i runs from 0 through 37, appending 38 digits from 0 to 9, because the upper
                // bound of Next is exclusive.
                for (i = 0; i <= 37; i++)
                {
                    rndNum = rnd.Next(0, 10);
                    HEADER += rndNum.ToString();
                }

                string licenseFileName = Globals.parmFile;

                using (StreamWriter outFile = new StreamWriter(licenseFileName))
                {
                    outFile.WriteLine(HEADER);
                    outFile.WriteLine(Globals.customerKey);
                    outFile.WriteLine(Globals.productKey);
                }
            }
            catch (Exception ex)
            {
                Globals.outputText.Append("Catch: WriteLicenseFile: " + ex.Message + "\r\n");
            }
            return false;
        }

        public static void PostScoresToWeb()
        {
            try
            {
                // Nothing is sent unless ReadLicenseFile has marked the license valid.
                if (Globals.validDBLicense)
                {
                    using (var w = new WebClient())
                    {
                        // cast the variables and post to the web
                        string post = WebPages.statsPost + "?CK=" + Globals.customerKey + "&SD=" + Risk.countSystemDomains + "&BD=" + Risk.countRiskyDomains + "&SO=" + RiskScore.scoreOverall + "&SPR=" + RiskScore.scorePCRisks + "&SPD=" + RiskScore.scorePCData + "&SIR=" + RiskScore.scoreInetRisks + "&SID=" + RiskScore.scoreInetData + "&SBD=" + RiskScore.scoreRiskyDomains + "&NU=1";
                        // The statistics travel as query parameters on a GET request; the response
                        // is read and ignored.
                        var json = w.DownloadString(post);
                    }
                }
            }
            catch (Exception ex)
            {
                Globals.outputText.Append("Catch: tabStats_buttonCompare: " + ex.Message + "\r\n");
            }
            return;
        }

        /// <summary>
        /// Splits the statsGet response on commas and keeps only the fields that parse as integers.
        /// The averages are updated only when exactly eight integers remain; otherwise all earlier
        /// averages stay.
        /// </summary>
        public static void GetWebScores()
        {
            try
            {
                using (var w = new WebClient())
                {
                    var answer = w.DownloadString(WebPages.statsGet);

                    var averages = new System.Collections.Generic.List<int>();

                    foreach (var val in answer.Split(','))
                    {
                        int i;
                        if (Int32.TryParse(val, out i))
                            averages.Add(i);
                    }

                    if (averages.Count == 8)
                    {
                        Risk.countSystemDomainsAvg = averages[0];
                        Risk.countRiskyDomainsAvg = averages[1];
                        RiskScore.scoreOverallAvg = averages[2];
                        RiskScore.scorePCRisksAvg = averages[3];
                        RiskScore.scorePCDataAvg = averages[4];
                        RiskScore.scoreInetRisksAvg = averages[5];
                        RiskScore.scoreInetDataAvg = averages[6];
                        RiskScore.scoreRiskyDomainsAvg = averages[7];

                        // Green is a third of the overall average and yellow is twice green. For
                        // example, an average of 90 gives green 30 and yellow 60.
                        RiskScore.scoreGreen = RiskScore.scoreOverallAvg / 3;
                        RiskScore.scoreYellow = (RiskScore.scoreGreen * 2);
                    }
                }
            }
            catch (Exception ex)
            {
                Globals.outputText.Append("Catch: GetWebScores: " + ex.Message + "\r\n");
            }

            return;
        }

        /// <summary>
        /// Uses the same download and eight-integer check as GetWebScores, but updates only the
        /// overall average (the third field) and the two thresholds derived from it.
        /// </summary>
        public static void GetWebOverallScore()
        {
            try
            {
                using (var w = new WebClient())
                {
                    var answer = w.DownloadString(WebPages.statsGet);

                    var averages = new System.Collections.Generic.List<int>();

                    foreach (var val in answer.Split(','))
                    {
                        int i;
                        if (Int32.TryParse(val, out i))
                            averages.Add(i);
                    }

                    if (averages.Count == 8)
                    {
                        RiskScore.scoreOverallAvg = averages[2];
                        RiskScore.scoreGreen = RiskScore.scoreOverallAvg / 3;
                        RiskScore.scoreYellow = (RiskScore.scoreGreen * 2);
                    }
                }
            }
            catch (Exception ex)
            {
                Globals.outputText.Append("Catch: GetWebOverallScore: " + ex.Message + "\r\n");
            }

            return;
        }
    }
}
