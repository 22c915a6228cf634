// Stand-in for AppLimit.NetSparkle.Sparkle (NetSparkle is not served for Mono): only the members
// that JalmeNix calls. It reads the appcast in the background, at once when asked and then once
// a day, and tells the user when the newest version listed there is newer than the running one.
using System;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace AppLimit.NetSparkle
{
    public class Sparkle
    {
        private readonly string appCastUrl;
        private Thread loop;

        public Sparkle(string appcastUrl)
        {
            appCastUrl = appcastUrl;
        }

        public void StartLoop(bool doInitialCheck)
        {
            loop = new Thread(() =>
            {
                bool check = doInitialCheck;
                while (true)
                {
                    if (check)
                    {
                        Version newest = GetNewestVersion();
                        Version running = (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Version;
                        if (newest != null && newest > running)
                        {
                            MessageBox.Show("A new version (" + newest + ") is available. You are running version " + running + ".", "Update available");
                        }
                    }
                    check = true;
                    Thread.Sleep(TimeSpan.FromDays(1));
                }
            });
            loop.IsBackground = true;
            loop.Start();
        }

        // The newest version among the appcast's items, or null when it cannot be read.
        private Version GetNewestVersion()
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                using (WebClient w = new WebClient())
                {
                    doc.LoadXml(w.DownloadString(appCastUrl));
                }
                Version newest = null;
                foreach (XmlNode item in doc.GetElementsByTagName("item"))
                {
                    string text = null;
                    foreach (XmlNode n in item.ChildNodes)
                    {
                        if (n.LocalName == "version") text = n.InnerText;
                        if (n.LocalName == "enclosure" && n.Attributes != null)
                            foreach (XmlAttribute a in n.Attributes)
                                if (a.LocalName == "version") text = a.Value;
                    }
                    Version v;
                    if (text != null && Version.TryParse(text.Trim(), out v) && (newest == null || v > newest))
                        newest = v;
                }
                return newest;
            }
            catch (Exception)
            {
                // An appcast that cannot be reached or read is skipped quietly.
                return null;
            }
        }
    }
}
