/*
 * Tests fetching the reference domain database and reading it: Download forces an online state and
 * a local version of 0 so VerifyDBVersion fetches the file, after which the tests count its
 * entries, look up hashed domains and read app versions. Other tests check that a non-numeric
 * version answer, an offline start and an unreadable file are each handled without losing earlier
 * state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace JalmeNix.Tests
{
    public class WebsiteTests
    {
        static Guid Hash(string domain)
        {
            // The domain is wrapped in the comma-separated line form with a fixed date and last
            // field, and only the first Guid is returned.
            return UrlTests.HashDomainsToGuid(new List<string> { domain + ",20120101,1" })[0];
        }

        static void Download()
        {
            Globals.internetConnected = true;
            // A local version of 0 is below the web answer, here 3, so a download follows.
            AppVersion.dbVersionLocal = 0;
            SQLTasks.VerifyDBVersion();
        }

        [Fact]
        public void TheReferenceDatabaseIsDownloadedAndRead()
        {
            // Deleting the file first makes the download, not a file from an earlier test, the
            // source of what is read.
            File.Delete(Globals.db8DFile);
            Download();
            Assert.Equal(3, AppVersion.dbVersionLocal);
            Assert.Equal(3, AppVersion.dbVersionWeb);

            SQLTasks.CountDBGuids();
            Assert.Equal(4, Risk.countDBDomains);

            bool exists, original, dbError;
            DateTime start, end;
            SQLTasks.ReadDBGuid(Hash("malware-host.example"), out exists, out start, out end, out original, out dbError);
            Assert.True(exists);
            Assert.False(dbError);
            Assert.True(original);
            Assert.Equal(new DateTime(2010, 1, 15), start);
            Assert.Equal(new DateTime(2013, 6, 30), end);

            SQLTasks.GetRiskyAppVersion();
            Assert.Equal("40.0.2214.111", AppVersion.chromeVersionDB);
            Assert.Equal("1.8.31", AppVersion.javaVersionDB);
        }

        [Fact]
        public void AVersionAnswerThatIsNotANumberKeepsTheLastOne()
        {
            Download();
            string dbVersion = WebPages.dbVersion;
            // The about page's text is not a number, so this version answer cannot be parsed.
            WebPages.dbVersion = WebPages.about;
            try
            {
                // Presetting 2 shows the failed answer did not overwrite it, while the local 3
                // from the earlier download stays.
                AppVersion.dbVersionWeb = 2;
                SQLTasks.VerifyDBVersion();
                Assert.Equal(2, AppVersion.dbVersionWeb);
                Assert.Equal(3, AppVersion.dbVersionLocal);
            }
            finally
            {
                WebPages.dbVersion = dbVersion;
            }
        }

        [Fact]
        public void OfflineAtAFreshStartTheDownloadedDatabaseIsKept()
        {
            Download();
            string db8DFile = WebPages.db8DFile;
            // No download can succeed offline.
            WebPages.db8DFile = WebPages.about + "-missing";
            Globals.internetConnected = false;
            // A local version of 0 mimics a fresh start; the expected 3 and 4 domains show the
            // file already on disk is still used.
            AppVersion.dbVersionLocal = 0;
            try
            {
                SQLTasks.VerifyDBVersion();
                Assert.Equal(3, AppVersion.dbVersionLocal);
                // Zeroed so the 4 afterwards comes from this count.
                Risk.countDBDomains = 0;
                SQLTasks.CountDBGuids();
                Assert.Equal(4, Risk.countDBDomains);
            }
            finally
            {
                WebPages.db8DFile = db8DFile;
                Globals.internetConnected = true;
            }
        }

        [Fact]
        public void ADomainThatIsNotListedIsNotFoundAndADatabaseThatCannotBeReadIsAnError()
        {
            Download();
            bool exists, original, dbError;
            DateTime start, end;
            SQLTasks.ReadDBGuid(Hash("not-listed.example"), out exists, out start, out end, out original, out dbError);
            // An unlisted domain is simply not found, which is not an error.
            Assert.False(exists);
            Assert.False(dbError);

            string db = Globals.db8DFile;
            Globals.db8DFile = Path.Combine(Path.GetTempPath(), "not-a-database");
            // The file exists but holds plain text, so opening it as a database fails and
            // ReadDBGuid reports that through dbError rather than throwing.
            File.WriteAllText(Globals.db8DFile, "this is not a database, it is only text that is long enough for a header");
            try
            {
                SQLTasks.ReadDBGuid(Hash("malware-host.example"), out exists, out start, out end, out original, out dbError);
                Assert.True(dbError);
            }
            finally
            {
                // db8DFile is static, so restoring it keeps later tests on the downloaded
                // database.
                Globals.db8DFile = db;
            }
        }
    }
}
