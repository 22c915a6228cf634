/*
 * Checks that a full scan and the browser-file search turn the histories written by Browsers into
 * domain lists, and that the Internet Explorer reader returns the whole address, cache file name,
 * access time and file version. Each test clears the browser folders first so only its own
 * histories are present.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace JalmeNix.Tests
{
    public class ScanTests
    {
        [Fact]
        public void AScanFindsTheRiskyDomainsOfTheBrowserHistory()
        {
            Browsers.Clear();
            Browsers.Chrome("http://malware-host.example/page", new DateTime(2012, 5, 1));
            Browsers.Firefox("https://www.bad-ads.example/x", new DateTime(2011, 6, 1));
            Window.Run(w =>
            {
                w.Scan();
                Assert.Contains(Globals.riskyDomains, d => d.StartsWith("1,malware-host.example,20120501,"));
                Assert.Contains(Globals.riskyDomains, d => d.StartsWith("0,bad-ads.example,20110601,"));
                Assert.Equal(2, Risk.countRiskyDomains);
                DataGridView web = w.Get<DataGridView>("tabWeb_DataGridView1");
                Assert.Equal(3, web.Rows.Count);
                Assert.Equal(1, FileLists.chromeHistFileList.Count);
                Assert.Equal(1, FileLists.firefoxHistFileList.Count);
            });
        }
    
        [Fact]
        public void InternetExplorerHistoryIsReadWithItsWholeAddress()
        {
            Browsers.Clear();
            Browsers.InternetExplorer("Visited: user@http://malware-host.example/page", new DateTime(2012, 5, 1, 12, 0, 0, DateTimeKind.Utc));
            // GetBrowserFiles adds to allDomains, so it is emptied first for the check below to
            // see only this file's entry.
            Globals.allDomains.Clear();
            SystemTests.GetBrowserFiles();
            Assert.Equal(1, FileLists.ieHistFileList.Count);
            Assert.True(FootPrint.browserIEHist);
            Assert.Contains("malware-host.example,20120501,1", Globals.allDomains);
            UrlTests.IEParseResult result = UrlTests.ReadIEIndexDatFiles(FileLists.ieHistFileList[0]);
            UrlTests.IEUrlEntry entry = result.IEEntries.IEUrlEntries[0];
            Assert.Equal("Visited: user@http://malware-host.example/page", entry.Url);
            // The file name's offset counts from the record's start.
            Assert.Equal("page[1].htm", entry.FileName);
            // The access time to the second: its low dword has its top bit set.
            Assert.Equal("00:00", entry.LastAccessTime.ToString("mm:ss"));

            // A culture whose decimal separator is a comma reads the same version.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                result = UrlTests.ReadIEIndexDatFiles(FileLists.ieHistFileList[0]);
                // Under de-DE the expected text is "5,2", so the version read from the header is
                // formatted in the current culture.
                Assert.Equal(string.Format("{0}", 5.2), result.IEEntries.IEFileVersion);
            }
            finally
            {
                // Restoring in finally keeps a failed assert from leaving later tests on this
                // thread in de-DE.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
