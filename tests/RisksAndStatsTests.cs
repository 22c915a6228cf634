/*
 * xUnit tests of the risks and stats tabs, run inside Window.Run. After a scan, each check's text
 * must stand in the grid for its weight and state, with a parallel list of links. The stats tab
 * must show this scan's figures and fetch world averages from the address in WebPages.statsGet.
 * The second test sets Risk_* verified, active and ignore flags by hand and rebuilds the grids
 * with TabRisks_AddContent instead of scanning. The third seeds the browser history through
 * Browsers before the window opens, then points statsGet at loopback port 1 to see the failure
 * logged.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalmeNix.Tests
{
    public class RisksAndStatsTests
    {
        [Fact]
        public void AfterAScanEachCheckStandsInItsGridWithItsLink()
        {
            Window.Run(w =>
            {
                // The scan runs with this box unticked, and the test expects the PC password
                // check's falseText in the critical grid.
                w.Get<CheckBox>("cbPasswordPC8").Checked = false;
                w.Scan();
                DataTable critical = (DataTable)w.Get<DataGridView>("tabRisks_dataGridView_criticalRisks").DataSource;
                // RiskLinks.critical runs parallel to the grid's rows, so the row where the text
                // stands is also the index of its link.
                int row = critical.Rows.Cast<DataRow>().ToList().FindIndex(r => (string)r[0] == Risk_PasswordPC8.falseText);
                Assert.True(row >= 0);
                Assert.Equal(Risk_PasswordPC8.link, RiskLinks.critical[row]);
                // There must be one link per row, in the critical grid here and in the best grid
                // below.
                Assert.Equal(critical.Rows.Count, RiskLinks.critical.Count);
                // The firewall check is expected in the gray grid, shown by its trueText.
                Assert.Contains(Risk_FirewallEnabled.trueText, RiskGrids.gray.Rows.Cast<DataRow>().Select(r => (string)r[0]));
                Assert.Equal(RiskGrids.best.Rows.Count, RiskLinks.best.Count);
            });
        }

        [Fact]
        public void ChecksGoToTheGridOfTheirWeightAndState()
        {
            Window.Run(w =>
            {
                // Expected placements: UAC verified and failing goes to major, and the Flash
                // update check to critical but not major. LMHash marked ignore appears in no grid,
                // and OpenShares unverified goes to gray with its trueText.
                Risk_UacEnabled.verified = true;
                Risk_UacEnabled.active = false;
                Risk_AutoUpdateFlash.verified = true;
                Risk_AutoUpdateFlash.active = false;
                Risk_LMHashEnabled.verified = true;
                Risk_LMHashEnabled.ignore = true;
                Risk_OpenShares.verified = false;
                // Called by name, it rebuilds the grids from the flags just set, without a scan.
                w.Call("TabRisks_AddContent");
                // The grids are already filled, so the flags are cleared before the assertions and
                // a failing assertion cannot leave them set for later tests.
                Risk_UacEnabled.verified = Risk_AutoUpdateFlash.verified = Risk_LMHashEnabled.verified = Risk_LMHashEnabled.ignore = false;

                System.Func<DataTable, string[]> texts = t => t.Rows.Cast<DataRow>().Select(r => (string)r[0]).ToArray();
                Assert.Contains(Risk_UacEnabled.falseText, texts(RiskGrids.major));
                Assert.Contains(Risk_AutoUpdateFlash.falseText, texts(RiskGrids.critical));
                Assert.DoesNotContain(Risk_AutoUpdateFlash.falseText, texts(RiskGrids.major));
                Assert.Contains(Risk_OpenShares.trueText, texts(RiskGrids.gray));
                foreach (DataTable t in new[] { RiskGrids.critical, RiskGrids.major, RiskGrids.best, RiskGrids.gray })
                {
                    Assert.DoesNotContain(Risk_LMHashEnabled.falseText, texts(t));
                    Assert.DoesNotContain(Risk_LMHashEnabled.trueText, texts(t));
                }
            });
        }

        [Fact]
        public void TheStatsTabShowsThisScanAndCompareFillsTheWorldAverages()
        {
            // The history then holds a single Chrome visit, which the test expects to count as one
            // match.
            Browsers.Clear();
            Browsers.Chrome("http://malware-host.example/", new System.DateTime(2012, 5, 1));
            Window.Run(w =>
            {
                w.Scan();
                w.Tab = 4;
                // One match from the seeded visit; the DB box must read 4.
                Assert.Equal("1", w.Get<TextBox>("tabStats_textBoxMatch").Text);
                Assert.Equal("4", w.Get<TextBox>("tabStats_textBoxDB").Text);
                Assert.Equal(RiskScore.scoreOverall.ToString(), w.Get<TextBox>("tabStats_textBoxOverall").Text);
                // The chart must hold one point per stored score, and the last point must be this
                // scan's overall score.
                var points = w.Get<System.Windows.Forms.DataVisualization.Charting.Chart>("tabStats_chartOverall").Series["Overall"].Points;
                Assert.Equal(Globals.statScores.Count, points.Count);
                Assert.Equal(RiskScore.scoreOverall, points[points.Count - 1].YValues[0]);

                // Without a licence nothing is posted: the averages are the website's seeded ones.
                w.Click("tabStats_buttonCompare");
                Assert.Equal("230000", w.Get<TextBox>("tabStats_textBoxOverallAvg").Text);
                Assert.Equal("1500", w.Get<TextBox>("tabStats_textBoxVisitedAvg").Text);

                // statsGet is pointed at loopback port 1 and restored in finally. The compare then
                // fails, the average box keeps the text set before the click, and the caught error
                // is logged in the scan tab's text box.
                string statsGet = WebPages.statsGet;
                WebPages.statsGet = "http://127.0.0.1:1/appStatsGet.html";
                w.Get<TextBox>("tabStats_textBoxOverallAvg").Text = "before";
                try
                {
                    w.Click("tabStats_buttonCompare");
                }
                finally
                {
                    WebPages.statsGet = statsGet;
                }
                Assert.Equal("before", w.Get<TextBox>("tabStats_textBoxOverallAvg").Text);
                Assert.Contains("Catch: GetWebScores", w.Get<TextBox>("tabScan_textBox1").Text);
            });
        }
    }
}
