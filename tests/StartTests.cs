/*
 * Checks start-up and exit. With no parameter file the window opens on tab 5. The update checker's
 * appcast address is read from a private field and then fetched live. The exit button hides the
 * form.
 */
using System.IO;
using System.Net;
using System.Reflection;
using Xunit;

namespace JalmeNix.Tests
{
    public class StartTests
    {
        [Fact]
        public void WithoutLicenceTheWindowOpensOnTheFaqTab()
        {
            File.Delete(Globals.parmFile);
            Window.Run(w =>
            {
                Assert.Equal(5, w.Tab);
                Assert.Equal("JalmeNix  -  Peace of Mind for the Digital World", w.Form.Text);
                // On failure the program's collected output text is shown.
                Assert.True(Globals.internetConnected, Globals.outputText.ToString());
            });
        }

        [Fact]
        public void TheUpdateCheckReadsTheWebsitesAppcast()
        {
            Window.Run(w =>
            {
                object sparkle = w.Get<object>("_sparkle");
                // The address is read by reflection from the private appCastUrl field of the
                // _sparkle object.
                string appcast = (string)sparkle.GetType().GetField("appCastUrl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(sparkle);
                Assert.Equal(WebPages.ssl + WebPages.JalmeNixWebsite + "versioninfo.xml", appcast);
                using (WebClient client = new WebClient())
                {
                    // This needs the network; the live appcast must list the version of the
                    // assembly that holds ReportCard.
                    Assert.Contains("sparkle:version=\"" + typeof(ReportCard).Assembly.GetName().Version + "\"", client.DownloadString(appcast));
                }
            });
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            Window.Run(w =>
            {
                w.Click("tabScan_buttonExit");
                Assert.False(w.Form.Visible);
            });
        }
    }
}
