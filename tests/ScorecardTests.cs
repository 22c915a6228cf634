/*
 * Drives the real ReportCard window through the Window helper: it sets questionnaire check boxes
 * and the track bar, then either runs a full scan or calls the private TallyScores by reflection,
 * and checks the static RiskScore fields and the report text. The risk flags and band edges are
 * static, so they outlive each window; tests that move scoreGreen and scoreYellow restore them in
 * finally blocks. The history test works on the stat database alone, with no window.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace JalmeNix.Tests
{
    public class ScorecardTests
    {
        [Fact]
        public void TheAnswersAndTheScanMakeTheScorecardAndItsReport()
        {
            Browsers.Clear();
            Window.Run(w =>
            {
                w.Get<CheckBox>("cbPasswordPC8").Checked = true;
                w.Get<CheckBox>("cbDataBackup").Checked = true;
                w.Get<CheckBox>("cbPCUserKids").Checked = true;
                w.Get<CheckBox>("cbInetBank").Checked = true;
                w.Get<CheckBox>("cbInetEmail").Checked = true;
                w.Get<TrackBar>("tabQuest_trackBar1").Value = 2;
                // Checking the box already marks its risk active before any scan; the kids answer
                // leaves the people-use-PC risk off.
                Assert.True(Risk_PasswordPC8.active);
                Assert.False(Risk_PeopleUsePC.active);
                // Scan clicks Start and pumps messages for up to thirty seconds, until
                // Globals.scanComplete is set.
                w.Scan();

                Assert.Equal(111, RiskScore.scoreInetData);
                Assert.Equal(1, RiskScore.scorePCData);
                // The label shows the overall score with N0 formatting: group separators and no
                // decimals, so 12345 reads "12,345" in an English culture.
                Assert.Equal(RiskScore.scoreOverall.ToString("N0"), w.Get<Label>("tabScorecard_labelRiskScore").Text);
                string report = w.Get<RichTextBox>("tabScorecard_richTextBoxReport").Text;
                Assert.Equal("", RiskScore.descBackupOut);
                // Which offsite-backup text is expected follows the band: index 1 when the overall
                // score is at or below the green edge, otherwise index 0.
                Assert.Contains(RiskScore.descBackupOffsite[RiskScore.scoreOverall <= RiskScore.scoreGreen ? 1 : 0], report);
                Assert.Contains("other people who use your PC", report);
                Assert.Contains("It is unlikely that websites you have visited have infected", report);
                Assert.DoesNotContain("It is critical for you to start making backup copies", report);
                Assert.Equal(3, w.Get<DataGridView>("tabScorecard_dataGridViewPC").Rows.Count);
            });
        }

        /// <summary>
        /// Recomputes every score from the current static risk flags without running a scan.
        /// </summary>
        static void Tally(Window w)
        {
            w.Call("TallyScores");
        }

        [Fact]
        public void OnlyVerifiedFailedChecksThatAreNotIgnoredCountTowardTheirScores()
        {
            Window.Run(w =>
            {
                Globals.internetConnected = false;
                Risk_UacEnabled.verified = false;
                Risk_UacEnabled.ignore = false;
                Risk_UacEnabled.active = false;
                Tally(w);
                int pc = RiskScore.scorePCRisks, inet = RiskScore.scoreInetRisks;

                // Verified with active false adds 10 to the internet risks and nothing to the PC
                // risks, so for this check false is the failing state.
                Risk_UacEnabled.verified = true;
                Tally(w);
                Assert.Equal(pc, RiskScore.scorePCRisks);
                Assert.Equal(inet + 10, RiskScore.scoreInetRisks);

                Risk_UacEnabled.ignore = true;
                Tally(w);
                Assert.Equal(inet, RiskScore.scoreInetRisks);

                Risk_UacEnabled.ignore = false;
                // An active check counts nothing even when verified and not ignored.
                Risk_UacEnabled.active = true;
                Tally(w);
                Assert.Equal(inet, RiskScore.scoreInetRisks);
                // Cleared because the static flag would otherwise still count in later tests in
                // the same process.
                Risk_UacEnabled.verified = false;
            });
        }

        [Fact]
        public void TheOverallBandTakesItsEdgesFromGreenAndYellow()
        {
            Window.Run(w =>
            {
                Globals.internetConnected = false;
                Tally(w);
                int score = RiskScore.scoreOverall;
                try
                {
                    // With score 100: green 100 gives descOverall[2]; green 99 and yellow 100 give
                    // [1]; yellow 99 gives [0]. A score at the green edge counts as green, and one
                    // at the yellow edge counts as yellow.
                    RiskScore.scoreGreen = score;
                    RiskScore.scoreYellow = score + 1;
                    Tally(w);
                    Assert.Equal(RiskScore.descOverall[2], RiskScore.descOverallOut);
                    RiskScore.scoreGreen = score - 1;
                    RiskScore.scoreYellow = score;
                    Tally(w);
                    Assert.Equal(RiskScore.descOverall[1], RiskScore.descOverallOut);
                    RiskScore.scoreYellow = score - 1;
                    Tally(w);
                    Assert.Equal(RiskScore.descOverall[0], RiskScore.descOverallOut);
                }
                finally
                {
                    RiskScore.scoreGreen = 150000;
                    RiskScore.scoreYellow = 350000;
                }
            });
        }

        [Fact]
        public void TheKnowledgeTextStaysWithinEachList()
        {
            Window.Run(w =>
            {
                Globals.internetConnected = false;
                w.Get<TrackBar>("tabQuest_trackBar1").Value = 5;
                // Negative edges put a score of zero or more above both bands, so the red
                // knowledge list applies.
                RiskScore.scoreGreen = -2;
                RiskScore.scoreYellow = -1;
                try
                {
                    Tally(w);
                    Assert.Equal(RiskScore.descKnowledgeRed[1], RiskScore.descKnowledgeOut);
                    // At track bar value 1 the text comes from the green list, even with the red
                    // band edges, and the knowledge risk stays off.
                    w.Get<TrackBar>("tabQuest_trackBar1").Value = 1;
                    Tally(w);
                    Assert.Equal(RiskScore.descKnowledgeGreen[0], RiskScore.descKnowledgeOut);
                    Assert.False(Risk_Knowledge.active);
                }
                finally
                {
                    RiskScore.scoreGreen = 150000;
                    RiskScore.scoreYellow = 350000;
                }
            });
        }

        [Fact]
        public void TheHistoryKeepsTheLastTwentyScans()
        {
            System.IO.File.Delete(Globals.dbStatFile);
            SQLTasks.CreateStatHistoryDB();
            int overall = RiskScore.scoreOverall;
            // Each round reloads the history and then writes score i, so scores 1 to 22 go in one
            // after another.
            for (int i = 1; i <= 22; i++)
            {
                SQLTasks.GetStatHistory();
                RiskScore.scoreOverall = i;
                SQLTasks.WriteStatHistoryDB();
            }
            RiskScore.scoreOverall = overall;
            SQLTasks.GetStatHistory();
            // Only the last twenty are kept, oldest first: scores 3 to 22, the newest dated today.
            Assert.Equal(20, Globals.statScores.Count);
            Assert.Equal(3, Globals.statScores[0]);
            Assert.Equal(22, Globals.statScores[19]);
            Assert.Equal(DateTime.Today, Globals.statDates[19]);
        }
    }
}
