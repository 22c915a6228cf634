/*
 * xUnit tests that open the main window through Window.Run and work its controls by name. They
 * cover registering with an empty and a well-formed e-mail address, the page each FAQ button loads
 * with and without an internet connection, a licence file whose end date has passed, and stepping
 * between the seven tabs with Back and Next. The tests change static state shared across the
 * program: Globals.internetConnected, the licence flags and the file at Globals.parmFile. The
 * second and third tests put this state back in finally blocks, so a failed assertion does not
 * carry it into the next test.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace JalmeNix.Tests
{
    public class FaqTests
    {
        [Fact]
        public void RegisterRefusesABadAddressAndShowsTheLicenceServersRefusal()
        {
            // Starts without a licence file, so the last assertion shows that registering did not
            // write one.
            File.Delete(Globals.parmFile);
            Window.Run(w =>
            {
                // An empty address must give the fixed validation message in the error label.
                w.Get<TextBox>("tabFaq_textBoxEmail").Text = "";
                w.Click("tabFaq_buttonRegister");
                Assert.Equal("Please enter a valid e-mail address.", w.Get<Label>("tabFaq_labelErrorMsg").Text);

                // A well-formed address passes validation. The test expects the refusal text in
                // Globals.licError to be shown as it is, no licence file to be written, and the
                // licence to stay invalid.
                w.Get<TextBox>("tabFaq_textBoxEmail").Text = "someone@example.org";
                w.Click("tabFaq_buttonRegister");
                Assert.NotEqual("", Globals.licError);
                Assert.Equal(Globals.licError, w.Get<Label>("tabFaq_labelErrorMsg").Text);
                Assert.False(File.Exists(Globals.parmFile));
                Assert.False(Globals.validDBLicense);
            });
        }

        [Fact]
        public void EachFaqButtonGivesTheBrowserItsAddressOnlineAndOffline()
        {
            Window.Run(w =>
            {
                // Clicks a button and returns the address the FAQ browser was given, so each
                // assertion below reads as button to page.
                Func<string, string> page = button => { w.Click(button); return w.Page("tabFaq_webBrowser1"); };
                // Saved so the finally block can restore the flag for later tests.
                bool online = Globals.internetConnected;
                try
                {
                    Globals.internetConnected = true;
                    Assert.Equal(WebPages.license, page("tabFaq_buttonEULA"));
                    Assert.Equal(WebPages.privacy, page("tabFaq_buttonPrivacy"));
                    Assert.Equal(WebPages.about, page("tabFaq_buttonAbout"));
                    Assert.Equal(WebPages.feedback, page("tabFaq_buttonReportBug"));
                    Assert.Equal(WebPages.goals, page("tabFaq_buttonSecurityGoals"));
                    Assert.Equal(WebPages.appPurchase, page("tabFaq_buttonBuy1"));
                    // Leaving tab 5 and coming back reloads its browser; online and without a
                    // licence, it must then show appBuyIntro.
                    w.Tab = 0;
                    w.Tab = 5;
                    Assert.Equal(WebPages.appBuyIntro, w.Page("tabFaq_webBrowser1"));

                    Globals.internetConnected = false;
                    // Offline addresses are compared as parsed Uri objects rather than as text.
                    Assert.Equal(new Uri(WebPages.licenseLocal), new Uri(page("tabFaq_buttonEULA")));
                    Assert.Equal(new Uri(WebPages.privacyLocal), new Uri(page("tabFaq_buttonPrivacy")));
                    w.Tab = 0;
                    // Offline, the scan tab's browser shows the local welcome page and the FAQ tab
                    // shows the no-internet page.
                    Assert.Equal(new Uri(WebPages.appWelcomeLocal), new Uri(w.Page("tabScan_webBrowser1")));
                    w.Tab = 5;
                    Assert.Equal(new Uri(WebPages.noInternet), new Uri(w.Page("tabFaq_webBrowser1")));
                    // The database version label must show the local database's version number.
                    Assert.Equal(AppVersion.dbVersionLocal.ToString(), w.Get<Label>("tabfaq_label_verDB2").Text);
                }
                finally
                {
                    Globals.internetConnected = online;
                }
            });
        }

        [Fact]
        public void ALicenceFileWhoseDateHasPassedIsReadAsExpired()
        {
            // The end date 2020-01-15 stands in the positions that ReadLicenseFile reads it from.
            char[] line = "UUUU50000000000000000000000000000000".ToCharArray();
            line[15] = '2'; line[12] = '0'; line[9] = '2'; line[6] = '0';
            line[21] = '0'; line[18] = '1'; line[27] = '1'; line[24] = '5';
            // The encoded first line is followed by two more lines, and the finally block deletes
            // the file whatever the outcome.
            File.WriteAllText(Globals.parmFile, new string(line) + "\ncustomer\nproduct\n");
            try
            {
                Window.Run(w =>
                {
                    // Reading this file at start must mark the licence expired and not valid, and
                    // open the window on tab 5, the FAQ tab.
                    Assert.True(Globals.expiredDBLicense);
                    Assert.False(Globals.validDBLicense);
                    Assert.Equal(5, w.Tab);
                    // Online, revisiting tab 5 must show the expired-licence page.
                    Globals.internetConnected = true;
                    w.Tab = 0;
                    w.Tab = 5;
                    Assert.Equal(WebPages.appExpired, w.Page("tabFaq_webBrowser1"));
                });
            }
            finally
            {
                // Removes the file and clears the expired and beta flags, so later tests start
                // unlicensed.
                File.Delete(Globals.parmFile);
                Globals.expiredDBLicense = Globals.betaUser = false;
            }
        }

        [Fact]
        public void BackAndNextStepToTheTabBeforeAndAfter()
        {
            Window.Run(w =>
            {
                string[] prefix = { "tabScan", "tabScorecard", "tabRisks", "tabWeb", "tabStats", "tabFaq", "tabQuest" };
                // Starting at 1 means Back always has a tab before it. Next from the last tab, 6,
                // wraps to 0, as (6 + 1) % 7 gives.
                for (int tab = 1; tab < 7; tab++)
                {
                    // The tab is set directly before each click, so a wrong result in one step
                    // does not shift the next.
                    w.Tab = tab;
                    w.Click(prefix[tab] + "_buttonNext");
                    Assert.Equal((tab + 1) % 7, w.Tab);
                    w.Tab = tab;
                    w.Click(prefix[tab] + "_buttonBack");
                    Assert.Equal(tab - 1, w.Tab);
                }
            });
        }
    }
}
