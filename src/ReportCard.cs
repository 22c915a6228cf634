/*
 * Runs a Windows Forms security report. A background worker runs a fixed sequence of system,
 * registry, browser-file and database checks, then scores the results and fills the scorecard,
 * risk, website, statistics and FAQ tabs. The constructor wires the worker, the Start button
 * launches or cancels it, and RunWorkerCompleted builds the result tabs only after a scan that
 * neither failed nor was cancelled. Most state passes through static classes such as Globals,
 * Risk, RiskScore, RiskGrids and RiskLinks, so TallyScores must run inside the scan before
 * TabWeb_Create, TabRisks_AddContent and TabScorecard_Create read that state. Questionnaire
 * answers reach TallyScores through the Risk_ checks' active flags and the form's quest fields,
 * and GetRiskChecks reads every Risk_ type by reflection, both for scoring and for the risk grids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;


using System.Windows.Forms;
using System.ComponentModel;

using System.Management;
using System.Security.Principal;

using System.Net.NetworkInformation;


using System.Data.SQLite;

using AppLimit.NetSparkle;

namespace JalmeNix
{
    public partial class ReportCard : Form
    {
        /// <summary>
        /// One bitmap per row of the website grid, with the header timeline first. The grid
        /// displays these images, so they are kept here and disposed only when TabWeb_Create
        /// rebuilds the grid.
        /// </summary>
        List<Bitmap> tabWeb_Bitmaps = new List<Bitmap>();
        /// <summary>
        /// Nine cell images for the PC rating grid, indexed as row times three plus column.
        /// DrawRating disposes and replaces each entry on every redraw, so after a draw the array
        /// holds exactly the images the grid shows. The two arrays below use the same layout for
        /// the Internet and website grids.
        /// </summary>
        Bitmap[] tabScorecard_RiskPC_Bitmaps = new Bitmap[9];
        Bitmap[] tabScorecard_RiskInet_Bitmaps = new Bitmap[9];
        Bitmap[] tabScorecard_RiskSurf_Bitmaps = new Bitmap[9];

        /// <summary>
        /// The one scan worker; UrlTests reports its progress through it.
        /// </summary>
        public static BackgroundWorker bgw;

        /// <summary>
        /// Sets up the update checker and the scan worker. The handlers must be wired before the
        /// Start button can call RunWorkerAsync, and the static bgw is replaced each time the form
        /// is constructed.
        /// </summary>
        public ReportCard()
        {
            InitializeComponent();
            // The feed address is the three WebPages parts joined with no separator, so each part
            // must end where the next begins.
            _sparkle = new AppLimit.NetSparkle.Sparkle(WebPages.ssl + WebPages.JalmeNixWebsite + "versioninfo.xml");
            // Starts the library's background update loop; the true argument asks for a check
            // right away.
            _sparkle.StartLoop(true);

            this.tabScan_labelScanStatus.Text = "";
            bgw = new BackgroundWorker();
            bgw.DoWork += new DoWorkEventHandler(bgw_DoWork);
            bgw.ProgressChanged += new ProgressChangedEventHandler(bgw_ProgressChanged);

            // Both flags are needed: without them, ReportProgress and CancelAsync throw
            // InvalidOperationException instead of reporting or cancelling.
            bgw.WorkerReportsProgress = true;
            bgw.WorkerSupportsCancellation = true;
            bgw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgw_RunWorkerCompleted);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // The later Height and Width replace the working-area size, so the form opens at the
            // top-left corner at 1024 by 680 and scrolls when its contents are larger.
            this.Location = new Point(0, 0);
            this.Size = Screen.PrimaryScreen.WorkingArea.Size;
            tabControl1.Height = 620;
            tabControl1.Width = 980;

            this.Height = 680;
            this.Width = 1024;
            this.AutoScroll = true;

            // Loading starts from an unvalidated licence. ReadLicenseFile below runs before the
            // starting tab is chosen, because that choice reads Globals.validDBLicense.
            Globals.licenseValidated = false;

            tabScan_webBrowser1.Width = 875;
            tabScan_webBrowser1.Height = 530;

            this.Text = Globals.toolName + "  -  " + Globals.toolTagLine;
            tabScan_progressBar1.BackColor = Color.Gray;
            Globals.scanComplete = false;

            // The log box and progress bar stay hidden until a scan starts, which leaves the
            // welcome page visible.
            tabScan_textBox1.Visible = false;
            tabScan_progressBar1.Visible = false;

            // Force a load test the first time through
            SystemTests.CheckForInternetConnection();
            LicenseCheck.ReadLicenseFile();
            // The questionnaire handlers are hooked and seeded here, so TallyScores has answers
            // even if the user scans without opening that tab. The risk grids get their bound
            // tables before any scan fills them.
            TabQuest_Create();
            TabRisks_Create();

            // Without a valid database licence the form opens on tab 5, which
            // tabAll_buttonHelp_Click pairs with the FAQ help text; otherwise it opens on the
            // first tab.
            if (!Globals.validDBLicense)
            {
                tabControl1.SelectedIndex = 5;
            }
            else
            {
                tabControl1.SelectedIndex = 0;
            }
        }

        private void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a pool thread. Each step sets ProgramState.percentTime and message, then
            // reports them. Cancellation is checked only at the marked points, so a long step such
            // as the registry scan finishes before Cancel takes effect. Setting e.Cancel and
            // returning makes RunWorkerCompleted see Cancelled; an exception from any step arrives
            // there as e.Error.
            BackgroundWorker worker = sender as BackgroundWorker;
            // The body ends in return, so one RunWorkerAsync performs one scan. The condition only
            // skips the scan when cancellation is already pending on entry.
            while (!worker.CancellationPending)
            {
                Risk.countScanTests = 40;
                SQLTasks.CreateStatHistoryDB();
                // This first report sends whatever percentage and message remain in ProgramState
                // from earlier; ProgressChanged clamps the percentage to 0 through 100.
                bgw.ReportProgress(ProgramState.percentTime, ProgramState.message);

                RiskScore.scorePCData = 1;

                // Progress runs 1, 2, 3, 4, 5 and 6, then jumps by 3 to 9, then 10, 11, 12 and 13,
                // then jumps by 3 to 16, and finally reaches 100 at the end. The bar therefore
                // stays low for the whole scan.
                ProgramState.percentTime = 1;
                ProgramState.message = "Checking for database updates.\r\n";
                bgw.ReportProgress(ProgramState.percentTime, ProgramState.message);
                SQLTasks.VerifyDBVersion();

                ProgramState.percentTime++;
                if (worker.CancellationPending) { e.Cancel = true; return; }
                ProgramState.message = "Analyzing basic PC security settings.\r\n";
                bgw.ReportProgress(ProgramState.percentTime, ProgramState.message);
                SystemTests.ScanSystem();
                SQLTasks.GetRiskyAppVersion();
                VersionTests.GetAdobeReaderVersion();
                VersionTests.GetAdobeFlashVersion();
                VersionTests.GetChromeVersion();
                VersionTests.GetFirefoxVersion();
                VersionTests.GetIEVersion();
                VersionTests.GetJavaVersion();

                ProgramState.percentTime++;
                if (worker.CancellationPending) { e.Cancel = true; return; }
                ProgramState.message = "Analyzing user account settings.\r\n";
                bgw.ReportProgress(ProgramState.percentTime, ProgramState.message);
                SystemTests.TestNetCommands();

                ProgramState.percentTime++;
                if (worker.CancellationPending) { e.Cancel = true; return; }
                ProgramState.message = "Analyzing folder permissions.\r\n";
                bgw.ReportProgress(ProgramState.percentTime, ProgramState.message);
                SystemTests.TestCaclsCommands();

                ProgramState.percentTime++;
                if (worker.CancellationPending) { e.Cancel = true; return; }
                ProgramState.message = "Performing registry analysis.\r\n";
                bgw.ReportProgress(ProgramState.percentTime, ProgramState.message);

                RegistryTests.ScanRegistry();

                ProgramState.percentTime++;

                if (worker.CancellationPending) { e.Cancel = true; return; }
                SQLTasks.CountDBGuids();
                SystemTests.GetBrowserFiles();


                if (worker.CancellationPending) { e.Cancel = true; return; }
                ProgramState.percentTime += 3;
                ProgramState.message = "Extracting subdomains from full website names found on the PC.\r\n";
                bgw.ReportProgress(ProgramState.percentTime, ProgramState.message);
                // Subdomains are extracted from the full list and appended to it. Before sorting
                // and de-duplication, allDomains therefore holds both the original names and their
                // extracted parts.
                Globals.tempDomains.Clear();
                Globals.tempDomains = UrlTests.GetSubDomains(Globals.allDomains);
                Globals.allDomains.AddRange(Globals.tempDomains);

                ProgramState.percentTime++;
                ProgramState.message = "Sorting All websites found on the PC.\r\n";
                bgw.ReportProgress(ProgramState.percentTime, ProgramState.message);
                // The list is sorted before RemoveDuplicateURLs runs, and the log line below
                // counts the list with its duplicates still in.
                Globals.allDomains.Sort();
                Globals.outputText.Append("Total urls identified: " + Globals.allDomains.Count + "\r\n");

                ProgramState.percentTime++;
                ProgramState.message = "Removing duplicate website names from the list.\r\n";
                bgw.ReportProgress(ProgramState.percentTime, ProgramState.message);
                Globals.tempDomains.Clear();
                // The de-duplicated copy replaces the contents of allDomains through Clear and
                // AddRange, so Globals keeps the same list object.
                Globals.tempDomains = UrlTests.RemoveDuplicateURLs(Globals.allDomains);
                Globals.allDomains.Clear();
                Globals.allDomains.AddRange(Globals.tempDomains);
                Globals.outputText.Append("Total unique urls: " + Globals.allDomains.Count + "\r\n");

                ProgramState.percentTime++;
                ProgramState.message = "Preparing for the datbase comparison.\r\n";
                bgw.ReportProgress(ProgramState.percentTime, ProgramState.message);
                // Each remaining domain becomes a GUID for the database match. The result goes to
                // allDomainGuids, which the Start button clears before every scan.
                Globals.allDomainGuids = UrlTests.HashDomainsToGuid(Globals.allDomains);

                ProgramState.percentTime++;
                ProgramState.message = "Performing the final website list sort.\r\n";
                bgw.ReportProgress(ProgramState.percentTime, ProgramState.message);
                Globals.allDomains.Sort();

                ProgramState.percentTime += 3;
                ProgramState.message = "Comparing websites this computer has visited to a list websites that may have hosted malware at one time.\r\n";
                bgw.ReportProgress(ProgramState.percentTime, ProgramState.message);
                // After the match, the code reads Globals.riskyDomains: comma-separated entries
                // that TallyWebScore and TabWeb_Create split.
                UrlTests.MatchGuidToDB();

                // The query is built over the current list object, so assigning a new list on the
                // next line does not empty its source. Ordering is by the whole string,
                // descending, so the leading category field decides first.
                var result = from element in Globals.riskyDomains
                             orderby element descending
                             select element;
                Globals.riskyDomains = new List<string>();
                // Only the first 25 entries in that order are kept. With 40 matches, j still
                // reaches 40, but entries 26 to 40 are skipped. Risk.countRiskyDomains is left
                // unchanged here.
                int j = 0;
                foreach (var d in result)
                {
                    j++;
                    if (j <= 25)
                    {
                        Globals.riskyDomains.Add(d);
                    }
                }



                // Errors caught during the scan are appended to the log before the totals.
                foreach (var s in ProgramState.errorList)
                {
                    Globals.outputText.Append(s + "\r\n");
                }

                // TallyScores runs here, on the worker thread, before the history calls. It sets
                // the band fields and description outputs that TabScorecard_Create reads once the
                // worker completes.
                TallyScores();
                SQLTasks.GetStatHistory();
                SQLTasks.WriteStatHistoryDB();

                Globals.outputText.Append("Risk.countriskyDomains: " + Risk.countRiskyDomains + "\r\n");
                Globals.outputText.Append("Risk.countDBDomains: " + Risk.countDBDomains + "\r\n");
                // This logs the list length. Risk.countSystemDomains itself is set only later, in
                // TabWeb_Create.
                Globals.outputText.Append("Risk.countSystemDomains: " + Globals.allDomains.Count + "\r\n");

                Globals.outputText.Append("RiskScore.scoreriskyDomains: " + Globals.riskyDomains.Count + "\r\n");
                Globals.outputText.Append("RiskScore.scoreInetData: " + RiskScore.scoreInetData + "\r\n");
                Globals.outputText.Append("RiskScore.scoreInetRisks: " + RiskScore.scoreInetRisks + "\r\n");

                Globals.outputText.Append("RiskScore.scorePCData: " + RiskScore.scorePCData + "\r\n");
                Globals.outputText.Append("RiskScore.scorePCRisks: " + RiskScore.scorePCRisks + "\r\n");

                Globals.outputText.Append("RiskScore.scoreOverall: " + RiskScore.scoreOverall + "\r\n");

                Globals.outputText.Append("# of Program Catches: " + ProgramState.errorList.Count + "\r\n\r\n");
                Globals.outputText.Append("Scan Completed. Press \"Next >\" To see the results.\r\n");
                ProgramState.message = "Completed Scan.\r\n";
                // Reporting 100 fills the bar. The worker then completes, and RunWorkerCompleted
                // receives the full log as e.Result.
                bgw.ReportProgress(100, ProgramState.message);

                // The whole log is the result, so the completed handler appends it after the
                // progress messages the text box already shows.
                e.Result = Globals.outputText.ToString();
                return;
            }

        }

        private void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread. The error branch is tested first because reading e.Result
            // throws when Error is set. Both the error and the cancel branch clear scanStarted and
            // scanComplete, so the next Start click begins a fresh scan.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                tabScan_labelScanStatus.Text = "Scan Encountered Error and Cancelled...";
                Globals.scanComplete = false;
                Globals.scanStarted = false;
                tabScan_buttonStart.Text = "Start";
                tabScan_buttonStart.Enabled = true;
                tabControl1.SelectedIndex = 0;
            }
            else if (e.Cancelled)
            {
                tabScan_labelScanStatus.Text = "Scan Cancelled.";
                Globals.scanComplete = false;
                Globals.scanStarted = false;
                tabScan_buttonStart.Text = "Start";
                tabScan_buttonStart.Enabled = true;
                // Only the cancel branch resets progress; after an error, the bar keeps its last
                // value.
                ProgramState.percentTime = 0;
                tabScan_progressBar1.Value = 0;
                tabControl1.SelectedIndex = 0;
            }
            else
            {
                // On success, the result tabs are built in this order from the state the worker
                // left: the website grid from riskyDomains, the risk grids from the Risk_ checks,
                // and the scorecard from the bands TallyScores set.
                tabScan_textBox1.AppendText(e.Result.ToString());
                tabScan_buttonNext.Visible = true;
                tabScan_labelScanStatus.Text = "Scan Completed. Press \"Next >\" to see results.";
                Globals.scanComplete = true;
                TabWeb_Create();
                TabRisks_AddContent();
                TabScorecard_Create();
                // The button returns to Start and is enabled. Since scanComplete is now true, the
                // next click starts a new scan instead of cancelling.
                tabScan_buttonStart.Enabled = true;
                tabQuest_buttonBack.Visible = true;
                tabScan_buttonStart.Text = "Start";
            }
        }

        private void bgw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The percentage is clamped to 0 through 100 so that setting the bar's Value does not
            // throw when a value overshoots; for example, 130 shows as 100.
            int i = e.ProgressPercentage;
            if (i < 0)
            {
                i = 0;
            }
            if (i > 100)
            {
                i = 100;
            }
            tabScan_progressBar1.Value = i;
            // Messages are appended one at a time, and each step message ends with a line break,
            // so they stack as lines.
            if (e.UserState != null)
            {
                tabScan_textBox1.AppendText(e.UserState.ToString());
            }

            // Next, we show how the progress is going with the same percentage in the middle of the progress bar
            int progressPercentage = (int)((double)(tabScan_progressBar1.Value - tabScan_progressBar1.Minimum) / (double)(tabScan_progressBar1.Maximum - tabScan_progressBar1.Minimum) * 100);
            // The percentage text is drawn straight onto the bar's surface with CreateGraphics, so
            // the bar's next repaint can erase it. With Minimum 0, Maximum 100 and a value of 37,
            // the label reads 37 %.
            System.Drawing.Font font = new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Bold);
            if (progressPercentage <= 100)
            {
                using (System.Drawing.Graphics g = tabScan_progressBar1.CreateGraphics())
                {
                    g.DrawString(progressPercentage.ToString() + " %", font, System.Drawing.Brushes.White,
                        new System.Drawing.PointF(tabScan_progressBar1.Width / 2 - (g.MeasureString(progressPercentage.ToString() + " %", System.Drawing.SystemFonts.DefaultFont).Width / 2.0F),
                        tabScan_progressBar1.Height / 2 - (g.MeasureString(progressPercentage.ToString() + " %", System.Drawing.SystemFonts.DefaultFont).Height / 2.0F)));
                }
            }
            // A font is created for each report, so it is disposed here each time.
            font.Dispose();
        }

        private void tabScan_Enter(object sender, EventArgs e)
        {
            // The welcome page comes from the web when Globals.internetConnected is set, and from
            // the local copy otherwise.
            if (Globals.internetConnected)
            {
                tabScan_webBrowser1.Url = new Uri(WebPages.appWelcome);
            }
            else
            {
                tabScan_webBrowser1.Url = new Uri(WebPages.appWelcomeLocal);
            }

            // Next appears only after a completed scan, because the result tabs are built only
            // then.
            if (Globals.scanComplete)
            {
                tabScan_buttonNext.Visible = true;
            }
            else
            {
                tabScan_buttonNext.Visible = false;
            }
        }

        // Start the background worker to run scan tests
        private void tabScan_buttonStart_Click(object sender, EventArgs e)
        {
            // A new scan starts when none has started or the last one completed; a started,
            // unfinished scan makes this button act as Cancel. The shared lists and counters are
            // cleared before RunWorkerAsync because the worker appends to several of them.
            if (!Globals.scanStarted  || Globals.scanComplete)
            {

                tabScan_labelScanStatus.Text = "Scanning...";
                Globals.allDomainGuids.Clear();
                Globals.allDomains.Clear();
                Globals.riskyDomains.Clear();
                Risk.countRiskyDomains = 0;
                Globals.outputText.Clear();
                Globals.scanStarted = true;
                Globals.scanComplete = false;
                tabScan_webBrowser1.Visible = false;
                tabScan_textBox1.Clear();
                tabScan_textBox1.Visible = true;
                tabScan_progressBar1.Visible = true;
                tabScan_buttonStart.Text = "Cancel";

                // RunWorkerAsync throws InvalidOperationException if the worker is busy.
                // scanStarted stays set until RunWorkerCompleted clears it or sets scanComplete,
                // so this branch runs only after the previous run has ended.
                bgw.RunWorkerAsync();
                tabQuest_buttonBack.Visible = false;
                // Tab 6 is shown during the scan; the help array pairs that index with the
                // questionnaire help text.
                tabControl1.SelectedIndex = 6;
            }
            else if (Globals.scanStarted && !Globals.scanComplete)
            {
                // CancelAsync only requests a stop. The button stays disabled until
                // RunWorkerCompleted re-enables it, so it cannot be clicked again while
                // cancelling.
                if (bgw.IsBusy)
                {
                    tabScan_buttonStart.Enabled = false;
                    tabQuest_buttonBack.Visible = true;
                    tabScan_labelScanStatus.Text = "Cancelling...";
                    bgw.CancelAsync();
                }
            }
        }
        private void tabScan_buttonExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void tabScan_buttonNext_Click(object sender, EventArgs e)
        {
            // Index 1 pairs with the scorecard help text in tabAll_buttonHelp_Click.
            tabControl1.SelectedIndex = 1;
        }

        private void tabScan_buttonHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show(ProgramText.tabScan_buttonHelp);
        }

        private void tabWeb_Enter(object sender, EventArgs e)
        {
        }

        // Questionnaire answers, kept on the UI thread for TallyScores: the value of the data
        // on the PC and on the Internet, and the knowledge track bar (1 to 5).
        int questPCData = 0;
        int questInetData = 0;
        /// <summary>
        /// Starts at 1, the lowest track-bar value. TallyScores indexes descKnowledgeGreen at
        /// questKnowledge minus 1, so the value must stay at 1 or more.
        /// </summary>
        int questKnowledge = 1;

        // The bands of the last tally (0 low, 1 medium, 2 high), drawn by TabScorecard_Create.
        int bandOverall, bandPCData, bandPCRisks, bandInetData, bandInetRisks, bandSurf;

        private void TabQuest_Create()
        {
            // Only check boxes directly inside the five group boxes are hooked; a box nested
            // deeper or placed outside them would not update the answers. Every change, and every
            // track-bar move, runs the same handler, which recomputes all answers from scratch.
            foreach (GroupBox g in new[] { tabQuest_groupBox0, tabQuest_groupBox1, tabQuest_groupBox2, tabQuest_groupBox3, tabQuest_groupBox4 })
            {
                foreach (Control c in g.Controls)
                {
                    if (c is CheckBox)
                        ((CheckBox)c).CheckedChanged += new EventHandler(TabQuest_Answer);
                }
            }
            tabQuest_trackBar1.ValueChanged += new EventHandler(TabQuest_Answer);
            // One call up front copies the designer's initial check states into the Risk_ flags
            // and quest fields.
            TabQuest_Answer(null, EventArgs.Empty);
        }

        /// <summary>
        /// The answers set the questionnaire's checks, Questions, and the value of the data that
        /// TallyScores weighs.
        /// </summary>
        private void TabQuest_Answer(object sender, EventArgs e)
        {
            // An active check counts as passed. TallyScores adds a verified check's weight only
            // when active is false, so a ticked box here removes that check's weight.
            Risk_PasswordPC8.active = cbPasswordPC8.Checked;
            Risk_PasswordPCSpecial.active = cbPasswordPCSpecial.Checked;
            Risk_PasswordEmail8.active = cbPasswordEmail8.Checked;
            Risk_PasswordEmailSpecial.active = cbPasswordEmailSpecial.Checked;
            Risk_PasswordUnique.active = cbPasswordUnique.Checked;
            // An online backup service keeps the copy away from home.
            Risk_DataBackup.active = cbDataBackup.Checked || cbDataBackupOnline.Checked;
            Risk_DataBackupOffsite.active = cbDataBackupOffsite.Checked || cbDataBackupOnline.Checked;
            // This check passes only when none of the other-user boxes is ticked; ticking any one
            // of the three makes it fail.
            Risk_PeopleUsePC.active = !(cbPCUserPartner.Checked || cbPCUserKids.Checked || cbPCUserOther.Checked);
            questKnowledge = tabQuest_trackBar1.Value;
            // The knowledge check passes for track-bar values 2 to 5 and fails at 1.
            Risk_Knowledge.active = questKnowledge > 1;

            Questions.useFinBroker = cbInetStock.Checked;
            Questions.useFinMutualFunds = cbMutualFunds.Checked;
            Questions.useFinBank = cbInetBank.Checked;
            Questions.useFinCC = cbInetCreditCard.Checked;
            Questions.useFinSmBiz = cbInetBusinessWebsite.Checked;
            Questions.useEmail = cbInetEmail.Checked;
            Questions.useSocial = cbInetSocial.Checked;
            Questions.useRec = cbInetGeneral.Checked || cbInetGames.Checked;
            Questions.dataFin = cbPCFinancial.Checked || cbPCTax.Checked;

            // Each ticked box adds a fixed weight. For example, financial and tax data give 200;
            // TallyScores adds 1, making scorePCData 201, which Band puts in the high band at 200
            // or more. Recomputing the whole sum on each change means unticking a box leaves no
            // stale weight behind.
            questPCData = (cbPCFinancial.Checked ? 100 : 0) + (cbPCTax.Checked ? 100 : 0) + (cbPCBusiness.Checked ? 50 : 0)
                + (cbPCCritical.Checked ? 50 : 0) + (cbPCImportantData.Checked ? 10 : 0);
            // The Internet sum uses the same scheme: email 10 plus banking 100 gives 110, so
            // scoreInetData becomes 111, which is the medium band.
            questInetData = (cbInetGeneral.Checked ? 10 : 0) + (cbInetEmail.Checked ? 10 : 0) + (cbInetBank.Checked ? 100 : 0)
                + (cbInetStock.Checked ? 100 : 0) + (cbMutualFunds.Checked ? 50 : 0) + (cbInetCreditCard.Checked ? 100 : 0)
                + (cbInetBusinessWebsite.Checked ? 50 : 0) + (cbInetSocial.Checked ? 10 : 0) + (cbInetGames.Checked ? 10 : 0);
        }

        /// <summary>
        /// One scanner check, read from its Risk_ class.
        /// </summary>
        private class RiskCheck
        {
            /// <summary>
            /// These are copied from the Risk_ type's static fields. In TallyScores and
            /// TabRisks_AddContent, active marks a passed check, verified and ignore decide whether
            /// it is scored or listed, and riskPC and riskInet pick which risk sums its score
            /// joins, possibly both. The two texts are the wording listed for a passed and a failed
            /// check.
            /// </summary>
            public bool active, verified, ignore, riskPC, riskInet;
            public string trueText, falseText, link;
            public int score;
        }

        private static List<RiskCheck> GetRiskChecks()
        {
            // Reads every type in this assembly whose simple name starts with Risk_, taking the
            // named public static fields by reflection. A matching type without one of these
            // fields makes GetField return null, and the call then throws. The list follows
            // GetTypes order, which the runtime does not guarantee, so the risk grid rows have no
            // set order. The score passes through Convert.ToInt32, so any convertible numeric
            // field type works.
            return typeof(ReportCard).Assembly.GetTypes().Where(t => t.Name.StartsWith("Risk_")).Select(t => new RiskCheck
            {
                active = (bool)t.GetField("active").GetValue(null),
                verified = (bool)t.GetField("verified").GetValue(null),
                ignore = (bool)t.GetField("ignore").GetValue(null),
                riskPC = (bool)t.GetField("riskPC").GetValue(null),
                riskInet = (bool)t.GetField("riskInet").GetValue(null),
                trueText = (string)t.GetField("trueText").GetValue(null),
                falseText = (string)t.GetField("falseText").GetValue(null),
                link = (string)t.GetField("link").GetValue(null),
                score = Convert.ToInt32(t.GetField("score").GetValue(null))
            }).ToList();
        }

        /// <summary>
        /// 0 below low, 1 below high, else 2.
        /// </summary>
        private static int Band(int value, int low, int high)
        {
            // The lower bound belongs to the middle band and the upper bound to the top band:
            // Band(49, 50, 200) is 0, Band(50, 50, 200) is 1, and Band(200, 50, 200) is 2.
            return value < low ? 0 : value < high ? 1 : 2;
        }

        /// <summary>
        /// Risks are the weights of the verified, not ignored checks that failed. The data values
        /// start at 1 and multiply their risks; risky websites count as Internet risks.
        /// </summary>
        private void TallyScores()
        {
            // The data values restart from 1 on each tally, so a user with no ticked boxes still
            // has a factor of 1 and the risk sums are not multiplied away to zero. Example:
            // scorePCData 201 times 30 PC risk points gives 6,030; scoreInetData 11 times (0
            // Internet risk plus 9 website points) adds 99, for an overall score of 6,129.
            RiskScore.scorePCData = 1 + questPCData;
            RiskScore.scoreInetData = 1 + questInetData;
            RiskScore.scorePCRisks = 0;
            RiskScore.scoreInetRisks = 0;
            foreach (RiskCheck c in GetRiskChecks())
            {
                if (c.verified && !c.ignore && !c.active)
                {
                    if (c.riskPC)
                        RiskScore.scorePCRisks += c.score;
                    if (c.riskInet)
                        RiskScore.scoreInetRisks += c.score;
                }
            }
            // scoreRiskyDomains is zeroed here because TallyWebScore only adds to it.
            RiskScore.scoreRiskyDomains = 0;
            TallyWebScore();
            RiskScore.scoreOverall = RiskScore.scorePCData * RiskScore.scorePCRisks
                + RiskScore.scoreInetData * (RiskScore.scoreInetRisks + RiskScore.scoreRiskyDomains);

            // Online, the web service is called after the local score is computed; the banding
            // below reads RiskScore.scoreOverall, scoreGreen and scoreYellow afterwards.
            if (Globals.internetConnected)
            {
                LicenseCheck.GetWebOverallScore();
            }
            // Overall banding includes both limits: a score equal to scoreGreen is still green,
            // and one equal to scoreYellow is still yellow. Band works the other way, where
            // reaching a limit moves the value up a band.
            bandOverall = RiskScore.scoreOverall <= RiskScore.scoreGreen ? 0 : RiskScore.scoreOverall <= RiskScore.scoreYellow ? 1 : 2;
            bandPCData = Band(RiskScore.scorePCData, 50, 200);
            bandInetData = Band(RiskScore.scoreInetData, 50, 200);
            bandPCRisks = Band(RiskScore.scorePCRisks, 100, 300);
            bandInetRisks = Band(RiskScore.scoreInetRisks, 100, 300);
            // Website bands are low below 9 points, medium up to 998 and high at 999 or more, so a
            // single category 1 visit within its listed period is enough to reach high.
            bandSurf = Band(RiskScore.scoreRiskyDomains, 9, 999);

            // The lists run from the worst case to the best, and descPC / descInet from the
            // highest data value down, three risk bands each.
            RiskScore.descOverallOut = RiskScore.descOverall[2 - bandOverall];
            // The index is (2 - data band) * 3 + risk band. High data with medium risk reads entry
            // 1, and low data with high risk reads entry 8, so descPC and descInet need nine
            // entries each.
            RiskScore.descPCOut = RiskScore.descPC[(2 - bandPCData) * 3 + bandPCRisks];
            RiskScore.descInetOut = RiskScore.descInet[(2 - bandInetData) * 3 + bandInetRisks];
            RiskScore.descSurfOut = RiskScore.descSurf[2 - bandSurf];
            // Backup advice appears only when the backup check failed, and the overall band picks
            // which text. Off-site advice appears only when backup passed but off-site did not; it
            // takes entry 1 for a green score and entry 0 otherwise.
            RiskScore.descBackupOut = Risk_DataBackup.active ? "" : RiskScore.descBackup[2 - bandOverall];
            RiskScore.descBackupOffsiteOut = !Risk_DataBackup.active || Risk_DataBackupOffsite.active ? ""
                : RiskScore.descBackupOffsite[bandOverall == 0 ? 1 : 0];
            // People advice appears when someone else uses the PC. It takes entry 0 when either
            // data value is high, and entry 1 otherwise.
            RiskScore.descPeopleOut = Risk_PeopleUsePC.active ? ""
                : RiskScore.descPeople[Math.Max(bandPCData, bandInetData) == 2 ? 0 : 1];
            // A red overall score with knowledge 4 or 5 reads descKnowledgeRed entry 0 or 1, and a
            // yellow score with knowledge 3 to 5 reads descKnowledgeYellow entries 0 to 2. Every
            // other case falls back to descKnowledgeGreen at knowledge minus 1, including a red
            // score with knowledge 2.
            if (bandOverall == 2 && questKnowledge >= 4)
                RiskScore.descKnowledgeOut = RiskScore.descKnowledgeRed[questKnowledge - 4];
            else if (bandOverall == 1 && questKnowledge >= 3)
                RiskScore.descKnowledgeOut = RiskScore.descKnowledgeYellow[questKnowledge - 3];
            else
                RiskScore.descKnowledgeOut = RiskScore.descKnowledgeGreen[questKnowledge - 1];
        }

        /// <summary>
        /// Indexed by band, 0 to 2 from low to high, for labels and fills.
        /// </summary>
        private static readonly string[] bandNames = { "Low", "Medium", "High" };
        private static readonly Color[] bandColors = { Color.LimeGreen, Color.Gold, Color.Red };

        private void TabScorecard_Create()
        {
            // N0 groups thousands and drops decimals in the current culture, so 6129 shows as
            // 6,129 under a culture that groups with commas.
            tabScorecard_labelRiskScore.Text = RiskScore.scoreOverall.ToString("N0");
            tabScorecard_labelScoreText.Text = new[] { "GREEN", "YELLOW", "RED" }[bandOverall];
            tabScorecard_panelOverall.BackColor = bandColors[bandOverall];
            tabScorecard_labelOverallLow.Text = "Low: up to " + RiskScore.scoreGreen.ToString("N0");
            tabScorecard_labelOverallMedium.Text = "Medium: up to " + RiskScore.scoreYellow.ToString("N0");
            tabScorecard_labelOverallHigh.Text = "High: above " + RiskScore.scoreYellow.ToString("N0");
            // The label for the current band is bold and the other two are regular; a new Font is
            // made for each label on every call.
            Label[] overall = { tabScorecard_labelOverallLow, tabScorecard_labelOverallMedium, tabScorecard_labelOverallHigh };
            for (int i = 0; i < 3; i++)
                overall[i].Font = new Font(overall[i].Font, i == bandOverall ? FontStyle.Bold : FontStyle.Regular);

            DrawRating(tabScorecard_dataGridViewPC, tabScorecard_RiskPC_Bitmaps, bandPCData, bandPCRisks);
            DrawRating(tabScorecard_dataGridViewInet, tabScorecard_RiskInet_Bitmaps, bandInetData, bandInetRisks);
            // The website grid uses the Internet data band for its rows, because TallyScores
            // multiplies the website points by scoreInetData.
            DrawRating(tabScorecard_dataGridViewSurf, tabScorecard_RiskSurf_Bitmaps, bandInetData, bandSurf);
            tabScorecard_labelPCStarText.Text = "Your PC: " + bandNames[bandPCData] + " data value, " + bandNames[bandPCRisks] + " risk";
            tabScorecard_labelInetStarText.Text = "You: " + bandNames[bandInetData] + " data value, " + bandNames[bandInetRisks] + " risk";
            tabScorecard_labelSurfStarText.Text = "You: " + bandNames[bandInetData] + " data value, " + bandNames[bandSurf] + " risk";

            // The report joins the description outputs TallyScores chose; the empty strings it
            // sets leave out advice that does not apply.
            tabScorecard_richTextBoxReport.Text = RiskScore.descOverallOut + RiskScore.descPCOut + RiskScore.descInetOut + RiskScore.descSurfOut
                + RiskScore.descBackupOut + RiskScore.descBackupOffsiteOut + RiskScore.descPeopleOut + RiskScore.descKnowledgeOut;
        }

        /// <summary>
        /// A 3x3 grid: rows from high data value down, columns from low risk up, each cell
        /// coloured by the two bands together; the star marks the user's cell.
        /// </summary>
        private void DrawRating(DataGridView grid, Bitmap[] bitmaps, int dataBand, int riskBand)
        {
            // Rows are cleared before the old bitmaps are disposed below, so the grid no longer
            // shows an image by the time it is freed.
            grid.Rows.Clear();
            grid.Columns.Clear();
            for (int c = 0; c < 3; c++)
            {
                grid.Columns.Add(new DataGridViewImageColumn());
                grid.Columns[c].Width = 56;
            }
            for (int r = 0; r < 3; r++)
            {
                object[] row = new object[3];
                for (int c = 0; c < 3; c++)
                {
                    int i = r * 3 + c;
                    if (bitmaps[i] != null)
                        bitmaps[i].Dispose();
                    bitmaps[i] = new Bitmap(56, 42);
                    using (Graphics g = Graphics.FromImage(bitmaps[i]))
                    {
                        // The cell colour is the row's data level (2 - r) plus the risk column
                        // minus 1, clamped to 0 through 2. High data with low risk gives 1, gold.
                        // Low data with low risk gives -1, clamped to green. High data with high
                        // risk gives 3, clamped to red.
                        g.Clear(bandColors[Math.Min(2, Math.Max(0, (2 - r) + c - 1))]);
                        // Row r shows data band 2 - r, so the star for data band 2 and risk band 1
                        // lands in row 0, column 1.
                        if (2 - r == dataBand && c == riskBand)
                        {
                            using (Font star = new Font("Verdana", 20, FontStyle.Bold))
                                g.DrawString("*", star, Brushes.Black, new Point(16, 4));
                        }
                    }
                    row[c] = bitmaps[i];
                }
                grid.Rows.Add(row);
                grid.Rows[r].Height = 42;
            }
        }

        private void TabRisks_Create()
        {
            foreach (DataTable t in new[] { RiskGrids.critical, RiskGrids.major, RiskGrids.best, RiskGrids.gray })
            {
                // The column is added only to a table that has none, so binding the tables again
                // adds no duplicate column.
                if (t.Columns.Count == 0)
                    t.Columns.Add("Risk");
            }
            tabRisks_dataGridView_criticalRisks.DataSource = RiskGrids.critical;
            tabRisks_dataGridView_majorRisks.DataSource = RiskGrids.major;
            tabRisks_dataGridView_bestControls.DataSource = RiskGrids.best;
            tabRisks_dataGridView_grayControls.DataSource = RiskGrids.gray;
            // A click opens the link at the same index as the clicked row; OpenLink ignores header
            // clicks, which report row -1. These handlers are added on each call, and the method
            // is called only from Form1_Load.
            tabRisks_dataGridView_criticalRisks.CellClick += (s, e) => OpenLink(RiskLinks.critical, e.RowIndex);
            tabRisks_dataGridView_majorRisks.CellClick += (s, e) => OpenLink(RiskLinks.major, e.RowIndex);
            tabRisks_dataGridView_bestControls.CellClick += (s, e) => OpenLink(RiskLinks.best, e.RowIndex);
            tabRisks_dataGridView_grayControls.CellClick += (s, e) => OpenLink(RiskLinks.gray, e.RowIndex);
        }

        /// <summary>
        /// Critical: the verified checks that failed and weigh 100; major: those that failed and
        /// weigh less; best: the verified checks that passed; gray: the unverified ones. An
        /// ignored check stands nowhere. Each row's link stands at its index in RiskLinks.
        /// </summary>
        private void TabRisks_AddContent()
        {
            // Tables and link lists are cleared together, so after each scan a row's index still
            // matches its link's index.
            RiskGrids.critical.Rows.Clear();
            RiskGrids.major.Rows.Clear();
            RiskGrids.best.Rows.Clear();
            RiskGrids.gray.Rows.Clear();
            RiskLinks.critical.Clear();
            RiskLinks.major.Clear();
            RiskLinks.best.Clear();
            RiskLinks.gray.Clear();
            foreach (RiskCheck c in GetRiskChecks())
            {
                // The tests run in order: ignored checks are skipped, unverified ones go to gray,
                // passed ones to best, and failed ones are split by weight. A failed check
                // weighing exactly 100 is critical, while one weighing 99 is major. Gray and best
                // rows show trueText; failed rows show falseText.
                if (c.ignore)
                    continue;
                if (!c.verified)
                {
                    RiskGrids.gray.Rows.Add(c.trueText);
                    RiskLinks.gray.Add(c.link);
                }
                else if (c.active)
                {
                    RiskGrids.best.Rows.Add(c.trueText);
                    RiskLinks.best.Add(c.link);
                }
                else if (c.score >= 100)
                {
                    RiskGrids.critical.Rows.Add(c.falseText);
                    RiskLinks.critical.Add(c.link);
                }
                else
                {
                    RiskGrids.major.Rows.Add(c.falseText);
                    RiskLinks.major.Add(c.link);
                }
            }
        }

        /// <summary>
        /// Opens a row's link in the system's browser.
        /// </summary>
        private void OpenLink(List<string> links, int row)
        {
            try
            {
                // The range check covers row -1 from header clicks and rows past the end of the
                // list. Process.Start with a web address opens it in the default browser, and any
                // failure is only logged to the scan log.
                if (row >= 0 && row < links.Count)
                    System.Diagnostics.Process.Start(links[row]);
            }
            catch (Exception ex)
            {
                Globals.outputText.Append("Catch: OpenLink: " + ex.Message + "\r\n");
            }
        }

        // Row 0 is the timeline; a listed site's row is its index in RiskLinks.web plus one.
        private void tabWeb_DataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Links exist only for licensed scans, since TabWeb_Create adds to RiskLinks.web only
            // then. Subtracting one skips the timeline header; the no-match message row maps to
            // index 0 of an empty list and opens nothing.
            if (Globals.validDBLicense)
                OpenLink(RiskLinks.web, e.RowIndex - 1);
        }

        private void tabStats_Enter(object sender, EventArgs e)
        {
            // Risk.countSystemDomains is set in TabWeb_Create, so before a completed scan it keeps
            // whatever value it held earlier.
            tabStats_textBoxVisited.Text = Risk.countSystemDomains.ToString();
            tabStats_textBoxDB.Text = Risk.countDBDomains.ToString();
            tabStats_textBoxMatch.Text = Risk.countRiskyDomains.ToString();
            // Dates show as year-month-day; a default DateTime shows as 0001-01-01.
            tabStats_textBoxOldest.Text = Risk.domainDateFirst.ToString("yyyy-MM-dd");
            tabStats_textBoxRecent.Text = Risk.domainDateLast.ToString("yyyy-MM-dd");
            tabStats_textBoxScanTestCount.Text = Risk.countScanTests.ToString();
            tabStats_textBoxOverall.Text = RiskScore.scoreOverall.ToString();
            tabStats_textBoxSurf.Text = RiskScore.scoreRiskyDomains.ToString();
            tabStats_textBoxInet.Text = RiskScore.scoreInetRisks.ToString();
            tabStats_textBoxInetData.Text = RiskScore.scoreInetData.ToString();
            tabStats_textBoxPC.Text = RiskScore.scorePCRisks.ToString();
            tabStats_textBoxPCData.Text = RiskScore.scorePCData.ToString();

            // The history that a completed scan kept, this scan's score included.
            if (Globals.scanComplete)
                SQLTasks.GetStatHistory();
            var overall = tabStats_chartOverall.Series["Overall"];
            // Points are cleared and re-added from statDates and statScores by the same index, so
            // statScores must be at least as long as statDates.
            overall.Points.Clear();
            for (int i = 0; i < Globals.statDates.Count; i++)
                overall.Points.AddXY(Globals.statDates[i], Globals.statScores[i]);
        }

        private void tabStats_buttonCompare_Click(object sender, EventArgs e)
        {
            Globals.compareClicked = true;
            // The log length is taken before the two web calls so that only the text they append
            // is echoed to the scan box. With 500 characters before and 620 after, the 120 new
            // characters are copied.
            int logged = Globals.outputText.Length;
            LicenseCheck.PostScoresToWeb();
            LicenseCheck.GetWebScores();
            string log = Globals.outputText.ToString(logged, Globals.outputText.Length - logged);
            tabScan_textBox1.AppendText(log);
            // A caught failure in GetWebScores is detected by its log text; the average boxes then
            // keep their old values.
            if (log.Contains("Catch: GetWebScores"))
                return;
            tabStats_textBoxVisitedAvg.Text = Risk.countSystemDomainsAvg.ToString();
            tabStats_textBoxMatchAvg.Text = Risk.countRiskyDomainsAvg.ToString();
            tabStats_textBoxOverallAvg.Text = RiskScore.scoreOverallAvg.ToString();
            tabStats_textBoxSurfAvg.Text = RiskScore.scoreRiskyDomainsAvg.ToString();
            tabStats_textBoxInetAvg.Text = RiskScore.scoreInetRisksAvg.ToString();
            tabStats_textBoxInetDataAvg.Text = RiskScore.scoreInetDataAvg.ToString();
            tabStats_textBoxPCAvg.Text = RiskScore.scorePCRisksAvg.ToString();
            tabStats_textBoxPCDataAvg.Text = RiskScore.scorePCDataAvg.ToString();
        }

        private void tabAll_buttonBack_Click(object sender, EventArgs e)
        {
            // Adding TabCount minus 1 before the modulo keeps the index non-negative: with seven
            // tabs, Back from tab 0 goes to tab 6.
            tabControl1.SelectedIndex = (tabControl1.SelectedIndex + tabControl1.TabCount - 1) % tabControl1.TabCount;
        }

        private void tabAll_buttonNext_Click(object sender, EventArgs e)
        {
            // Next from the last tab wraps around to tab 0.
            tabControl1.SelectedIndex = (tabControl1.SelectedIndex + 1) % tabControl1.TabCount;
        }

        private void tabAll_buttonHelp_Click(object sender, EventArgs e)
        {
            // The array is indexed by the selected tab, so it needs one entry per tab, in tab
            // order. With more than seven tabs, Help on the extra tabs would throw
            // IndexOutOfRangeException.
            string[] help = { ProgramText.tabScan_buttonHelp, ProgramText.tabScorecard_buttonHelp, ProgramText.tabRisk_buttonHelp,
                ProgramText.tabWeb_buttonHelp, ProgramText.tabStats_buttonHelp, ProgramText.tabFaq_buttonHelp, ProgramText.tabQuest_buttonHelp };
            MessageBox.Show(help[tabControl1.SelectedIndex]);
        }

        /// <summary>
        /// The page that the licence calls for: the buy introduction, the expired or beta renewal
        /// page, or the FAQ; offline, the local copies in the data folder.
        /// </summary>
        private void tabFaq_Enter(object sender, EventArgs e)
        {
            // The app version comes from the assembly metadata, and the database version from
            // AppVersion.
            tabfaq_label_VerApp2.Text = typeof(ReportCard).Assembly.GetName().Version.ToString();
            tabfaq_label_verDB2.Text = AppVersion.dbVersionLocal.ToString();
            string page;
            // The checks run in order: offline first, then expired, then valid, and otherwise the
            // buy page. For example, an online user with an expired beta licence gets the beta
            // renewal page, while an offline user gets the local FAQ only when validDBLicense is
            // set.
            if (!Globals.internetConnected)
                page = Globals.validDBLicense ? WebPages.localFAQ : WebPages.noInternet;
            else if (Globals.expiredDBLicense)
                page = Globals.betaUser ? WebPages.appBetaRenew : WebPages.appExpired;
            else if (Globals.validDBLicense)
                page = WebPages.help;
            else
                page = WebPages.appBuyIntro;
            tabFaq_webBrowser1.Url = new Uri(page);
        }

        private void tabFaq_buttonEULA_Click(object sender, EventArgs e)
        {
            // EULA and privacy switch between the web page and the local copy on
            // Globals.internetConnected; About, bug report and goals below use only the web
            // address.
            tabFaq_webBrowser1.Url = new Uri(Globals.internetConnected ? WebPages.license : WebPages.licenseLocal);
        }

        private void tabFaq_buttonPrivacy_Click(object sender, EventArgs e)
        {
            tabFaq_webBrowser1.Url = new Uri(Globals.internetConnected ? WebPages.privacy : WebPages.privacyLocal);
        }

        private void tabFaq_buttonAbout_Click(object sender, EventArgs e)
        {
            tabFaq_webBrowser1.Url = new Uri(WebPages.about);
        }

        private void tabFaq_buttonReportBug_Click(object sender, EventArgs e)
        {
            tabFaq_webBrowser1.Url = new Uri(WebPages.feedback);
        }

        private void tabFaq_buttonSecurityGoals_Click(object sender, EventArgs e)
        {
            tabFaq_webBrowser1.Url = new Uri(WebPages.goals);
        }

        private void tabFaq_buttonBuy1_Click(object sender, EventArgs e)
        {
            Globals.buyNowClicked = true;
            tabFaq_webBrowser1.Url = new Uri(WebPages.appPurchase);
        }

        /// <summary>
        /// Only an accepted registration writes and reads the licence file.
        /// </summary>
        private void tabFaq_buttonRegister_Click(object sender, EventArgs e)
        {
            // The address is trimmed, then checked for blank before format, and nothing is sent
            // unless both checks pass.
            string email = tabFaq_textBoxEmail.Text.Trim();
            if (email == "" || !LicenseCheck.IsValidEmail(email))
            {
                tabFaq_labelErrorMsg.Text = "Please enter a valid e-mail address.";
                return;
            }
            // licError is cleared before posting, so the message shown on failure comes from this
            // attempt.
            Globals.licError = "";
            LicenseCheck.PostEmail(email, Environment.UserName);
            // Success is judged by reading the register file for the current Windows user name,
            // which was also sent with the e-mail; the licence file is then written and
            // immediately read back.
            if (LicenseCheck.ReadRegisterFile(Environment.UserName))
            {
                LicenseCheck.WriteLicenseFile();
                LicenseCheck.ReadLicenseFile();
                tabFaq_labelErrorMsg.Text = "Thank you for registering JalmeNix.";
            }
            else
            {
                tabFaq_labelErrorMsg.Text = Globals.licError;
            }
        }

        /// <summary>
        /// Builds the website timeline. Row 0 is a header of month or year labels along a shared
        /// time scale, and each risky site gets a row with a bar for its listed period and a star
        /// at its visit date, all placed on the scale from Risk.gridDateFirst to gridDateLast.
        /// </summary>
        private void TabWeb_Create()
        {
            DateTime d1;
            DateTime d2;
            double dblDatePixel;
            int lineMonths;
            TimeSpan ts;
            int x1;
            int barWidth;
            int x = 0;
            int barStart;
            int y = 0;
            bool threeYears = false;


            // Grid rows are removed before their bitmaps are disposed, and RiskLinks.web is
            // cleared with them so link indexes match the new rows.
            tabWeb_DataGridView1.Rows.Clear();
            tabWeb_DataGridView1.Columns.Clear();
            tabWeb_Bitmaps.ForEach(b => b.Dispose());
            tabWeb_Bitmaps.Clear();
            RiskLinks.web.Clear();
            LinearGradientBrush linGrGreen = new LinearGradientBrush(this.ClientRectangle, Color.LimeGreen, Color.LimeGreen, LinearGradientMode.ForwardDiagonal);
            LinearGradientBrush linGrMint = new LinearGradientBrush(this.ClientRectangle, Color.PaleGreen, Color.DarkGreen, LinearGradientMode.ForwardDiagonal);
            LinearGradientBrush linGrML = new LinearGradientBrush(this.ClientRectangle, Color.DarkSlateBlue, Color.White, LinearGradientMode.Vertical);
            Brush starBrush = Brushes.Gray;
            Font fontYear = new Font("Veranda", 11, FontStyle.Bold);
            Font fontMonth = new Font("Veranda", 12, FontStyle.Bold);
            Font fontStar = new Font("Veranda", 32, FontStyle.Bold);

            tabWeb_DataGridView1.ColumnHeadersVisible = false;
            tabWeb_DataGridView1.RowHeadersVisible = false;
            tabWeb_DataGridView1.DefaultCellStyle.BackColor = Color.LightCyan;
            tabWeb_DataGridView1.DefaultCellStyle.ForeColor = Color.MidnightBlue;

            // Name Column
            DataGridViewTextBoxColumn textColumn = new DataGridViewTextBoxColumn();
            tabWeb_DataGridView1.Columns.Insert(0, textColumn);
            tabWeb_DataGridView1.Columns[0].Width = 150;


            // Graph Column
            DataGridViewImageColumn imageColumn = new DataGridViewImageColumn();
            tabWeb_DataGridView1.Columns.Insert(1, imageColumn);
            tabWeb_DataGridView1.Columns[1].Width = 772;



            //Row Height
            tabWeb_DataGridView1.RowTemplate.Height = 20;
            tabWeb_DataGridView1.RowsDefaultCellStyle.Font = new Font("Verdana", 9, FontStyle.Bold);
            tabWeb_DataGridView1.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            tabWeb_DataGridView1.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;



            tabWeb_DataGridView1.Top = 35;
            tabWeb_DataGridView1.Left = 10;
            tabWeb_DataGridView1.Height = 250;  // Default Height

            // Move the key panel below the rows when the list is short
            if (Globals.riskyDomains.Count >= 0 && Globals.riskyDomains.Count <= 11)
            {
                // For up to 11 sites, the key panel sits 20 pixels per row below a 90-pixel start;
                // for example, 3 sites put it at y 150.
                tabWeb_panelKey.Location = new Point(tabWeb_panelKey.Location.X, 90 + Globals.riskyDomains.Count * 20);
            }

            // The stats tab reads this count, so it is set here, after the worker has finished
            // changing allDomains.
            Risk.countSystemDomains = Globals.allDomains.Count;
            ts = Risk.gridDateLast - Risk.gridDateFirst;
            // A span over 1857 days sets threeYears, which widens the label step and drops month
            // labels. A span under 190 days is widened by six months on each side, which changes
            // Risk.gridDateFirst and gridDateLast themselves.
            if (ts.TotalDays > 1857)
            {
                threeYears = true;
            }
            if (ts.TotalDays < 190)
            {
                Risk.gridDateFirst = Risk.gridDateFirst.AddMonths(-6);
                Risk.gridDateLast = Risk.gridDateLast.AddMonths(6);
                ts = Risk.gridDateLast - Risk.gridDateFirst;
            }

            // Make a bitmap for each row and load the background color on it.
            for (int i = 0; i < Risk.countRiskyDomains + 2; i++)
            {
                // Each bitmap is the graph column's width by the row height and is filled with the
                // mint gradient as background. The count of risky domains plus two covers the
                // header at index 0 and, when no site matched, the message row at index 1.
                Bitmap aBMP = new Bitmap(tabWeb_DataGridView1.Columns[1].Width, tabWeb_DataGridView1.RowTemplate.Height, PixelFormat.Format24bppRgb);
                Graphics g = Graphics.FromImage(aBMP);

                g.FillRectangle(linGrMint, 0, 0, tabWeb_DataGridView1.Columns[1].Width, tabWeb_DataGridView1.RowTemplate.Height);
                tabWeb_Bitmaps.Add(aBMP);
                g.Dispose();
            }

            // Pixels per day across the 772-pixel graph column; a 365-day span gives about 2.12.
            dblDatePixel = tabWeb_DataGridView1.Columns[1].Width / ts.TotalDays;
            if (threeYears)
            {
                // The step in months between header labels. For example, 2.12 px per day gives
                // a step of 4 months, or 8 months when threeYears is set.
                lineMonths = (int)dblDatePixel + 6;
            }
            else
            {
                lineMonths = (int)dblDatePixel + 2;
            }

            x = 0;
            d1 = Risk.gridDateLast;
            // Labels start 52 pixels in from the right edge and step left. Since d2 is lineMonths
            // earlier than d1, ts is negative and x decreases.
            d2 = Risk.gridDateLast.AddMonths(-lineMonths);
            ts = d2 - d1;
            x = tabWeb_DataGridView1.Columns[1].Width - 52;

            // Twenty labels are drawn on the header bitmap. A year label appears where the step
            // back crosses into an earlier year; otherwise the month name appears, unless
            // threeYears is set. Labels that fall left of zero are clipped by the bitmap.
            for (int j = 20; j >= 1; j--)
            {
                Graphics g2 = Graphics.FromImage(tabWeb_Bitmaps[0]);
                if (d1.Year > d2.Year)
                {
                    g2.DrawString(d1.Year.ToString(), fontYear,
                        Brushes.White, new Point(x, 0));
                }
                else if (!threeYears)
                    g2.DrawString(d1.ToString("MMM"), fontMonth,
                        Brushes.White, new Point(x, 0));

                g2.Dispose();
                d1 = d1.AddMonths(-lineMonths);
                d2 = d2.AddMonths(-lineMonths);
                ts = d2 - d1;
                x += (int)(ts.TotalDays * dblDatePixel);

            }


            // The header row is frozen so it stays on top while the site rows scroll. Its
            // selection colours match its normal colours, so clicking it shows no highlight, and
            // the lines below do the same for all cells.
            tabWeb_DataGridView1.Rows.Add(new object[] { "Website", tabWeb_Bitmaps[0] });
            tabWeb_DataGridView1.Rows[0].Frozen = true;
            tabWeb_DataGridView1.Rows[0].Height = 24;
            tabWeb_DataGridView1.Rows[0].Cells[0].Style.Font = new Font("Veranda", 14, FontStyle.Bold);
            tabWeb_DataGridView1.Rows[0].Cells[0].Style.BackColor = Color.SteelBlue;
            tabWeb_DataGridView1.Rows[0].Cells[0].Style.ForeColor = Color.White;
            tabWeb_DataGridView1.Rows[0].Cells[0].Style.SelectionBackColor = tabWeb_DataGridView1.Rows[0].Cells[0].Style.BackColor;
            tabWeb_DataGridView1.Rows[0].Cells[0].Style.SelectionForeColor = tabWeb_DataGridView1.Rows[0].Cells[0].Style.ForeColor;
            tabWeb_DataGridView1.DefaultCellStyle.SelectionBackColor = tabWeb_DataGridView1.DefaultCellStyle.BackColor;
            tabWeb_DataGridView1.DefaultCellStyle.SelectionForeColor = tabWeb_DataGridView1.DefaultCellStyle.ForeColor;

            // With no matches, row 1 shows a message on bitmap 1 instead of a bar.
            if (Risk.countRiskyDomains == 0)
            {
                Graphics g3 = Graphics.FromImage(tabWeb_Bitmaps[1]);
                g3.DrawString("We did not find any risky websites you have visited in our database.",
                    new Font("Veranda", 12, FontStyle.Bold), Brushes.DarkBlue, new Point(40, 0));
                g3.Dispose();
                tabWeb_DataGridView1.Rows.Add(new object[] { "", tabWeb_Bitmaps[1] });
            }

            int ii = 0;
            for (int i = 0; i < Globals.riskyDomains.Count; i++)
            {

                ii = i + 1;
                // Each entry holds category, site, visit date, listed start and listed end, with
                // the dates as yyyyMMdd; a date that fails to parse is left as DateTime.MinValue.
                String[] fields = Globals.riskyDomains[i].Split(',');
                string site = fields[1];
                bool category1 = false;

                DateTime ldt;
                DateTime.TryParseExact(fields[2], "yyyyMMdd",
                    System.Globalization.CultureInfo.CurrentCulture,
                    System.Globalization.DateTimeStyles.None, out ldt);
                DateTime lds;
                DateTime.TryParseExact(fields[3], "yyyyMMdd",
                    System.Globalization.CultureInfo.CurrentCulture,
                    System.Globalization.DateTimeStyles.None, out lds);
                DateTime ldlp;
                DateTime.TryParseExact(fields[4], "yyyyMMdd",
                    System.Globalization.CultureInfo.CurrentCulture,
                    System.Globalization.DateTimeStyles.None, out ldlp);
                // x1 is the visit date, barStart is the start of the listed period and barWidth
                // is the width of the period, all in pixels from gridDateFirst. The bar runs from
                // lds to 15 days past ldlp, so even a one-day period shows.
                ts = ldt - Risk.gridDateFirst;
                x1 = (int)(ts.TotalDays * dblDatePixel); // Center of the Asterisk

                ts = lds - Risk.gridDateFirst;
                // Example at 2.12 pixels per day: a period running from day 100 to day 130 after
                // gridDateFirst starts at pixel 212 and, with the 15 extra days, is 95 pixels
                // wide.
                barStart = (int)(ts.TotalDays * dblDatePixel);

                ts = ldlp.AddDays(15) - lds;
                barWidth = (int)(ts.TotalDays * dblDatePixel);

                if (fields[0] == "1")
                {
                    category1 = true;
                }


                // Create the graphic for the row
                Graphics g5 = Graphics.FromImage(tabWeb_Bitmaps[ii]);
                g5.FillRectangle(linGrML, barStart, y, barWidth, tabWeb_DataGridView1.RowTemplate.Height);

                // The star colour follows the same four cases as TallyWebScore's weights. A
                // category 1 visit inside the listed period is red (999) and outside it yellow
                // (99); for other categories, inside is gold (9) and outside white (1). Inside
                // means a visit date from the start date to the end date, both included.
                if (category1)
                {
                    if (ldt >= lds && ldt <= ldlp)
                    {
                        starBrush = Brushes.Red;
                    }
                    else
                    {
                        starBrush = Brushes.Yellow;
                    }
                }
                else
                {
                    if (ldt >= lds && ldt <= ldlp)
                    {
                        starBrush = Brushes.Gold;
                    }
                    else
                    {
                        starBrush = Brushes.White;
                    }
                }
                // Near the right edge, at 758 pixels or more in the 772-pixel column, the star
                // shifts 25 pixels left instead of 5 so it stays inside the bitmap.
                if (x1 >= tabWeb_DataGridView1.Columns[1].Width - 14)      // Make asterisk span 14 pixels total
                {

                    g5.DrawString("*", fontStar, starBrush, new Point(x1 - 25, -5));
                    g5.Dispose();
                }
                else
                {
                    g5.DrawString("*", fontStar, starBrush, new Point(x1 - 5, -5));
                    g5.Dispose();
                }

                // Put bitmap in the grid but do not list unpaid site names
                if (Globals.validDBLicense)
                {
                    // Licensed rows get the site name and, at the same index, a diagnostic page
                    // link for that site. Unlicensed rows get a placeholder and no link, and the
                    // click handler then opens nothing.
                    tabWeb_DataGridView1.Rows.Add(new object[] { site, tabWeb_Bitmaps[ii] });
                    RiskLinks.web.Add("http://www.google.com/safebrowsing/diagnostic?site=" + site);
                }
                else
                {
                    tabWeb_DataGridView1.Rows.Add(new object[] { "Risky website found, but you must \"Buy Now\" to see this website name.", tabWeb_Bitmaps[ii] });
                }

                g5.Dispose();
            }

            linGrGreen.Dispose();
            linGrMint.Dispose();
            linGrML.Dispose();
            fontYear.Dispose();
            fontMonth.Dispose();
            fontStar.Dispose();
        }
        private void TallyWebScore()
        {
            {
                // Adds to RiskScore.scoreRiskyDomains, which TallyScores zeroes first, walking the
                // same trimmed list and the same four cases as the timeline stars. Example: one
                // category 1 visit inside its listed period plus one other-category visit outside
                // gives 999 + 1 = 1000, which is the high band.
                DateTime ldt;
                DateTime lds;
                DateTime ldlp;
                for (int i = 0; i < Globals.riskyDomains.Count; i++)
                {
                    String[] fields = Globals.riskyDomains[i].Split(',');
                    bool category1 = false;

                    DateTime.TryParseExact(fields[2], "yyyyMMdd",
                        System.Globalization.CultureInfo.CurrentCulture,
                        System.Globalization.DateTimeStyles.None, out ldt);

                    DateTime.TryParseExact(fields[3], "yyyyMMdd",
                        System.Globalization.CultureInfo.CurrentCulture,
                        System.Globalization.DateTimeStyles.None, out lds);

                    DateTime.TryParseExact(fields[4], "yyyyMMdd",
                        System.Globalization.CultureInfo.CurrentCulture,
                        System.Globalization.DateTimeStyles.None, out ldlp);

                    if (fields[0] == "1")
                    {
                        category1 = true;
                    }

                    // A visit on either the start or the end date counts as inside, because both
                    // comparisons include equality.
                    if (category1)
                    {
                        if (ldt >= lds && ldt <= ldlp)
                        {
                            RiskScore.scoreRiskyDomains += 999;
                        }
                        else
                        {
                            RiskScore.scoreRiskyDomains += 99;
                        }
                    }
                    else
                    {
                        if (ldt >= lds && ldt <= ldlp)
                        {
                            RiskScore.scoreRiskyDomains += 9;
                        }
                        else
                        {
                            RiskScore.scoreRiskyDomains++;
                        }
                    }
                }
            }
        }

    }
}
