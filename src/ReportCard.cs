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
        List<Bitmap> tabWeb_Bitmaps = new List<Bitmap>();
        Bitmap[] tabScorecard_RiskPC_Bitmaps = new Bitmap[9];
        Bitmap[] tabScorecard_RiskInet_Bitmaps = new Bitmap[9];
        Bitmap[] tabScorecard_RiskSurf_Bitmaps = new Bitmap[9];

        /// <summary>
        /// The one scan worker; UrlTests reports its progress through it.
        /// </summary>
        public static BackgroundWorker bgw;

        public ReportCard()
        {
            InitializeComponent();
            // The update checker polls the version file on the product website, and StartLoop
            // keeps it running in the background.
            _sparkle = new AppLimit.NetSparkle.Sparkle(WebPages.ssl + WebPages.JalmeNixWebsite + "versioninfo.xml");
            _sparkle.StartLoop(true);

            this.tabScan_labelScanStatus.Text = "";
            bgw = new BackgroundWorker();
            bgw.DoWork += new DoWorkEventHandler(bgw_DoWork);
            bgw.ProgressChanged += new ProgressChangedEventHandler(bgw_ProgressChanged);

            // Both must be set before RunWorkerAsync. Otherwise ReportProgress and CancelAsync
            // throw InvalidOperationException.
            bgw.WorkerReportsProgress = true;
            bgw.WorkerSupportsCancellation = true;
            bgw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgw_RunWorkerCompleted);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            this.Location = new Point(0, 0);
            this.Size = Screen.PrimaryScreen.WorkingArea.Size;
            tabControl1.Height = 620;
            tabControl1.Width = 980;

            this.Height = 680;
            this.Width = 1024;
            this.AutoScroll = true;

            // Cleared before ReadLicenseFile runs, so the licence state comes only from this load.
            Globals.licenseValidated = false;

            tabScan_webBrowser1.Width = 875;
            tabScan_webBrowser1.Height = 530;

            this.Text = Globals.toolName + "  -  " + Globals.toolTagLine;
            tabScan_progressBar1.BackColor = Color.Gray;
            Globals.scanComplete = false;

            tabScan_textBox1.Visible = false;
            tabScan_progressBar1.Visible = false;

            // Force a load test the first time through
            SystemTests.CheckForInternetConnection();
            LicenseCheck.ReadLicenseFile();
            TabQuest_Create();
            TabRisks_Create();

            // Without a valid database licence the form opens on tab 5 instead of the scan tab.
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
            BackgroundWorker worker = sender as BackgroundWorker;
            // The loop body runs only once and always ends in a return. The loop condition only
            // skips the scan when a cancel is already pending at start.
            while (!worker.CancellationPending)
            {
                // Runs on the worker thread. Controls must only be touched through ReportProgress,
                // which raises bgw_ProgressChanged on the UI thread.
                Risk.countScanTests = 40;
                SQLTasks.CreateStatHistoryDB();
                bgw.ReportProgress(ProgramState.percentTime, ProgramState.message);

                RiskScore.scorePCData = 1;

                ProgramState.percentTime = 1;
                ProgramState.message = "Checking for database updates.\r\n";
                bgw.ReportProgress(ProgramState.percentTime, ProgramState.message);
                SQLTasks.VerifyDBVersion();

                ProgramState.percentTime++;
                // Cancellation is checked only between steps. A step that has started runs to the
                // end before the cancel takes effect. Setting e.Cancel makes RunWorkerCompleted
                // take its Cancelled branch.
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
                // Subdomains derived from the collected names are added to the same list before
                // sorting and de-duplication, so they are counted and matched too.
                Globals.tempDomains.Clear();
                Globals.tempDomains = UrlTests.GetSubDomains(Globals.allDomains);
                Globals.allDomains.AddRange(Globals.tempDomains);

                ProgramState.percentTime++;
                ProgramState.message = "Sorting All websites found on the PC.\r\n"; ;
                bgw.ReportProgress(ProgramState.percentTime, ProgramState.message);
                Globals.allDomains.Sort();
                Globals.outputText.Append("Total urls identified: " + Globals.allDomains.Count + "\r\n");

                ProgramState.percentTime++;
                ProgramState.message = "Removing duplicate website names from the list.\r\n"; ;
                bgw.ReportProgress(ProgramState.percentTime, ProgramState.message);
                Globals.tempDomains.Clear();
                Globals.tempDomains = UrlTests.RemoveDupLicateURLs(Globals.allDomains);
                Globals.allDomains.Clear();
                Globals.allDomains.AddRange(Globals.tempDomains);
                Globals.outputText.Append("Total unique urls: " + Globals.allDomains.Count + "\r\n");

                ProgramState.percentTime++;
                ProgramState.message = "Preparing for the datbase comparison.\r\n";
                bgw.ReportProgress(ProgramState.percentTime, ProgramState.message);
                // Hashing happens after de-duplication, so each unique name yields one GUID for
                // the database match.
                Globals.allDomainGuids = UrlTests.HashDomainsToGuid(Globals.allDomains);

                ProgramState.percentTime++;
                ProgramState.message = "Performing the final website list sort.\r\n";
                bgw.ReportProgress(ProgramState.percentTime, ProgramState.message);
                Globals.allDomains.Sort();

                ProgramState.percentTime += 3;
                ProgramState.message = "Comparing websites this computer has visited to a list websites that may have hosted malware at one time.\r\n";
                bgw.ReportProgress(ProgramState.percentTime, ProgramState.message);
                UrlTests.MatchGuidToDB();

                // Each entry is a comma-separated string: field 0 is the category ("1" is the
                // highest), field 1 is the site name, and fields 2 to 4 are yyyyMMdd dates.
                // Because the sort is descending on the whole string, the leading category field
                // decides the order first.
                var result = from element in Globals.riskyDomains
                             orderby element descending
                             select element;
                Globals.riskyDomains = new List<string>();
                // Only the first 25 entries of the sorted order are kept. This caps both the grid
                // rows and the per-site score.
                int j = 0;
                foreach (var d in result)
                {
                    j++;
                    if (j <= 25)
                    {
                        Globals.riskyDomains.Add(d);
                    }
                }



                foreach (var s in ProgramState.errorList)
                {
                    Globals.outputText.Append(s + "\r\n");
                }

                // Scores and statistics are tallied only after MatchGuidToDB and after the
                // 25-entry cut of riskyDomains.
                TallyScores();
                SQLTasks.GetStatHistory();

                Globals.outputText.Append("Risk.countriskyDomains: " + Risk.countRiskyDomains + "\r\n");
                Globals.outputText.Append("Risk.countDBDomains: " + Risk.countDBDomains + "\r\n");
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
                bgw.ReportProgress(100, ProgramState.message);

                e.Result = Globals.outputText.ToString();
                return;
            }

        }

        private void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception thrown in DoWork arrives here as e.Error. That check comes first, since
            // e.Result cannot be read when Error is set.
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
                ProgramState.percentTime = 0;
                tabScan_progressBar1.Value = 0;
                tabControl1.SelectedIndex = 0;
            }
            else
            {
                // The result tabs are built only after a scan completes without error or
                // cancellation, because they read the lists the worker filled.
                tabScan_textBox1.AppendText(e.Result.ToString());
                tabScan_buttonNext.Visible = true;
                tabScan_labelScanStatus.Text = "Scan Completed. Press \"Next >\" to see results.";
                Globals.scanComplete = true;
                TabWeb_Create();
                TabRisks_AddContent();
                TabScorecard_Create();
                tabScan_buttonStart.Enabled = true;
                tabQuest_buttonBack.Visible = true;
                tabScan_buttonStart.Text = "Start";
            }
        }

        private void bgw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            int i = e.ProgressPercentage;
            // ProgressBar.Value throws when set outside Minimum..Maximum, so the reported value is
            // clamped to 0..100 first.
            if (i < 0)
            {
                i = 0;
            }
            if (i > 100)
            {
                i = 100;
            }
            tabScan_progressBar1.Value = i;
            if (e.UserState != null)
            {
                tabScan_textBox1.AppendText(e.UserState.ToString());
            }

            // Next, we show how the progress is going with the same percentage in the middle of the progress bar
            int progressPercentage = (int)((double)(tabScan_progressBar1.Value - tabScan_progressBar1.Minimum) / (double)(tabScan_progressBar1.Maximum - tabScan_progressBar1.Minimum) * 100);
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

        }

        private void tabScan_Enter(object sender, EventArgs e)
        {
            if (Globals.internetConnected)
            {
                tabScan_webBrowser1.Url = new Uri(WebPages.appWelcome);
            }
            else
            {
                tabScan_webBrowser1.Url = new Uri(WebPages.appWelcomeLocal);
            }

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
            // The same button both starts and cancels. It starts when no scan is running or the
            // last one has finished. Otherwise it asks the running worker to cancel.
            if (!Globals.scanStarted  || Globals.scanComplete)
            {

                tabScan_labelScanStatus.Text = "Scanning...";
                // The worker appends to these shared lists and this buffer, so they are emptied
                // before each run to avoid mixing results from earlier scans.
                Globals.allDomainGuids.Clear();
                Globals.allDomains.Clear();
                Globals.riskyDomains.Clear();
                Globals.outputText.Clear();
                Globals.scanStarted = true;
                Globals.scanComplete = false;
                tabScan_webBrowser1.Visible = false;
                tabScan_textBox1.Clear();
                tabScan_textBox1.Visible = true;
                tabScan_progressBar1.Visible = true;
                tabScan_buttonStart.Text = "Cancel";

                bgw.RunWorkerAsync();
                tabQuest_buttonBack.Visible = false;
                tabControl1.SelectedIndex = 6;
            }
            else if (Globals.scanStarted && !Globals.scanComplete)
            {
                if (bgw.IsBusy)
                {
                    // The button stays disabled until RunWorkerCompleted re-enables it, which
                    // prevents a second cancel or a restart while the worker is still winding
                    // down.
                    tabScan_buttonStart.Enabled = false;
                    tabQuest_buttonBack.Visible = true;
                    tabScan_labelScanStatus.Text = "Cancelling...";
                    bgw.CancelAsync();
                }
            }
        }
        private void TabScan_buttonExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void tabScan_buttonNext_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 1;
        }

        private void TabScan_buttonHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show(ProgramText.tabScan_buttonHelp);
        }

        private void tabWeb_Enter(object sender, EventArgs e)
        {
        }

        private void TabQuest_Create()
        {
            // Filled by the issue "Questionnaire, TallyScores and the Scorecard tab".
        }

        private void TallyScores()
        {
            // Filled by the issue "Questionnaire, TallyScores and the Scorecard tab".
        }

        private void TabScorecard_Create()
        {
            // Filled by the issue "Questionnaire, TallyScores and the Scorecard tab".
        }

        private void TabRisks_Create()
        {
            // Filled by the issue "Risks tab, Stats tab with its history chart...".
        }

        private void TabRisks_AddContent()
        {
            // Filled by the issue "Risks tab, Stats tab with its history chart...".
        }
        private void TabWeb_Create()
        {
            DateTime d1;
            DateTime d2;
            double dblDatePixel;
            int LineDays;
            TimeSpan ts;
            int x1;
            int x2;
            int x = 0;
            int y1;
            int y = 0;
            bool threeYears = false;


            // The grid and bitmap list are rebuilt from scratch on each completed scan, so rows
            // from an earlier scan do not remain.
            tabWeb_DataGridView1.Rows.Clear();
            tabWeb_DataGridView1.Columns.Clear();
            tabWeb_Bitmaps.Clear();
            LinearGradientBrush linGrGreen = new LinearGradientBrush(this.ClientRectangle, Color.LimeGreen, Color.LimeGreen, LinearGradientMode.ForwardDiagonal);
            LinearGradientBrush linGrMint = new LinearGradientBrush(this.ClientRectangle, Color.PaleGreen, Color.DarkGreen, LinearGradientMode.ForwardDiagonal);
            LinearGradientBrush linGrML = new LinearGradientBrush(this.ClientRectangle, Color.DarkSlateBlue, Color.White, LinearGradientMode.Vertical);
            Brush fillWhite = Brushes.Gray;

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
                tabWeb_panelKey.Location = new Point(tabWeb_panelKey.Location.X, 90 + Globals.riskyDomains.Count * 20);
            }

            Risk.countSystemDomains = Globals.allDomains.Count();
            ts = Risk.gridDateLast - Risk.gridDateFirst;
            if (ts.TotalDays > 1857)
            {
                threeYears = true;
            }
            // A span under 190 days is padded by six months on each side, so a short history still
            // spreads across a readable width. For example, a 30-day span becomes about 395 days.
            if (ts.TotalDays < 190)
            {
                Risk.gridDateFirst = Risk.gridDateFirst.AddMonths(-6);
                Risk.gridDateLast = Risk.gridDateLast.AddMonths(6);
                ts = Risk.gridDateLast - Risk.gridDateFirst;
            }

            // Make a bitmap for each row and load the background color on it.
            for (int i = 0; i < Risk.countRiskyDomains + 2; i++)
            {
                Bitmap aBMP = new Bitmap(tabWeb_DataGridView1.Columns[1].Width, tabWeb_DataGridView1.RowTemplate.Height, PixelFormat.Format24bppRgb);
                Graphics g = Graphics.FromImage(aBMP);

                g.FillRectangle(linGrMint, 0, 0, tabWeb_DataGridView1.Columns[1].Width, tabWeb_DataGridView1.RowTemplate.Height);
                tabWeb_Bitmaps.Add(aBMP);
                g.Dispose();
            }

            // Pixels per day across the 772-pixel graph column. For example, a 365-day span gives
            // 772 / 365 ≈ 2.12 px per day.
            dblDatePixel = (double)tabWeb_DataGridView1.Columns[1].Width / ts.TotalDays;
            if (threeYears)
            {
                // The result is used as a step in months between header labels, not days. For
                // example, 2.12 px per day gives a step of 4 months, or 8 months when threeYears
                // is set.
                LineDays = (int)dblDatePixel + 6;
            }
            else
            {
                LineDays = (int)dblDatePixel + 2;
            }

            x = 0;
            d1 = Risk.gridDateLast;
            d2 = Risk.gridDateLast.AddMonths(-LineDays);
            ts = d2 - d1;
            // Labels are placed from the right edge leftward. ts is negative here, so x shrinks by
            // one step's width on each pass. 52 px leaves room for the last label.
            x = tabWeb_DataGridView1.Columns[1].Width - 52;

            for (int j = 20; j >= 1; j--)
            {
                Graphics g2 = Graphics.FromImage(tabWeb_Bitmaps[0]);
                // A year is printed only where a step crosses into an earlier year. Month names
                // are left out for spans over 1857 days, where they would crowd together.
                if (d1.Year > d2.Year)
                {
                    g2.DrawString(d1.Year.ToString(), new Font("Veranda", 11, FontStyle.Bold),
                        Brushes.White, new Point(x, 0));
                }
                else if (!threeYears)
                    g2.DrawString(d1.ToString("MMM"), new Font("Veranda", 12, FontStyle.Bold),
                        Brushes.White, new Point(x, 0));

                g2.Dispose();
                d1 = d1.AddMonths(-LineDays);
                d2 = d2.AddMonths(-LineDays);
                ts = d2 - d1;
                x += (int)(ts.TotalDays * dblDatePixel);

            }


            tabWeb_DataGridView1.Rows.Add(new object[] { "Website", tabWeb_Bitmaps[0] });
            // The header row is frozen so the timeline labels stay visible while the site rows
            // scroll.
            tabWeb_DataGridView1.Rows[0].Frozen = true;
            tabWeb_DataGridView1.Rows[0].Height = 24;
            tabWeb_DataGridView1.Rows[0].Cells[0].Style.Font = new Font("Veranda", 14, FontStyle.Bold);
            tabWeb_DataGridView1.Rows[0].Cells[0].Style.BackColor = Color.SteelBlue;
            tabWeb_DataGridView1.Rows[0].Cells[0].Style.ForeColor = Color.White;
            tabWeb_DataGridView1.Rows[0].Cells[0].Style.SelectionBackColor = tabWeb_DataGridView1.Rows[0].Cells[0].Style.BackColor;
            tabWeb_DataGridView1.Rows[0].Cells[0].Style.SelectionForeColor = tabWeb_DataGridView1.Rows[0].Cells[0].Style.ForeColor;
            // Selection colours match the normal colours, so clicking a row does not visibly
            // highlight it.
            tabWeb_DataGridView1.DefaultCellStyle.SelectionBackColor = tabWeb_DataGridView1.DefaultCellStyle.BackColor;
            tabWeb_DataGridView1.DefaultCellStyle.SelectionForeColor = tabWeb_DataGridView1.DefaultCellStyle.ForeColor;

            if (Risk.countRiskyDomains == 0)
            {
                Graphics ex = Graphics.FromImage(tabWeb_Bitmaps[1]);
                ex.DrawString("We did not find any risky websites you have visited in our database.",
                    new Font("Veranda", 12, FontStyle.Bold), Brushes.DarkBlue, new Point(40, 0));
                ex.Dispose();
                tabWeb_DataGridView1.Rows.Add(new object[] { "", tabWeb_Bitmaps[1] });
            }

            int ii = 0;
            for (int i = 0; i < Globals.riskyDomains.Count; i++)
            {

                ii = i + 1;
                String[] waRisk = Globals.riskyDomains[i].Split(',');
                string temp = waRisk.GetValue(1).ToString();
                bool category1 = false;

                DateTime ldt;
                // If the date does not parse, TryParseExact leaves the value at DateTime.MinValue.
                // That places the mark far left of gridDateFirst.
                DateTime.TryParseExact(waRisk.GetValue(2).ToString(), "yyyyMMdd",
                    System.Globalization.CultureInfo.CurrentCulture,
                    System.Globalization.DateTimeStyles.None, out ldt);
                DateTime lds;
                DateTime.TryParseExact(waRisk.GetValue(3).ToString(), "yyyyMMdd",
                    System.Globalization.CultureInfo.CurrentCulture,
                    System.Globalization.DateTimeStyles.None, out lds);
                DateTime ldlp;
                DateTime.TryParseExact(waRisk.GetValue(4).ToString(), "yyyyMMdd",
                    System.Globalization.CultureInfo.CurrentCulture,
                    System.Globalization.DateTimeStyles.None, out ldlp);
                // x1 is the visit date, y1 is the start of the listed period and x2 is the width
                // of the period, all in pixels from gridDateFirst. The bar runs from lds to 15
                // days past ldlp, so even a one-day period shows.
                ts = ldt - Risk.gridDateFirst;
                x1 = (int)(ts.TotalDays * dblDatePixel); // Center of the Asterisk

                ts = lds - Risk.gridDateFirst;
                y1 = (int)(ts.TotalDays * dblDatePixel);

                ts = ldlp.AddDays(15) - lds;
                x2 = (int)(ts.TotalDays * dblDatePixel);

                if (waRisk.GetValue(0).ToString() == "1")
                {
                    category1 = true;
                }


                // Create the graphic for the row
                Graphics g5 = Graphics.FromImage(tabWeb_Bitmaps[ii]);
                g5.FillRectangle(linGrML, y1, y, x2, tabWeb_DataGridView1.RowTemplate.Height);

                // The colour follows the same rule as TallyWebScore. A category "1" site visited
                // inside its listed period is red, and outside it yellow. Other sites are gold
                // inside the period and white outside.
                if (category1)
                {
                    if (ldt >= lds && ldt <= ldlp)
                    {
                        fillWhite = Brushes.Red;
                    }
                    else
                    {
                        fillWhite = Brushes.Yellow;
                    }
                }
                else
                {
                    if (ldt >= lds && ldt <= ldlp)
                    {
                        fillWhite = Brushes.Gold;
                    }
                    else
                    {
                        fillWhite = Brushes.White;
                    }
                }
                // Near the right edge the asterisk is shifted 25 px left instead of 5 px, so it
                // stays inside the bitmap.
                if (x1 >= tabWeb_DataGridView1.Columns[1].Width - 14)      // Make asterisk span 14 pixels total
                {

                    g5.DrawString("*", new Font("Veranda", 32, FontStyle.Bold), fillWhite, new Point(x1 - 25, -5));
                    g5.Dispose();
                }
                else
                {
                    g5.DrawString("*", new Font("Veranda", 32, FontStyle.Bold), fillWhite, new Point(x1 - 5, -5));
                    g5.Dispose();
                }

                // Put bitmap in the grid but do not list unpaid site names
                if (Globals.validDBLicense)
                {
                    tabWeb_DataGridView1.Rows.Add(new object[] { temp, tabWeb_Bitmaps[ii] });
                    // Each listed site gets a Google Safe Browsing diagnostic link built from its
                    // name.
                    RiskLinks.web.Add("http://www.google.com/safebrowsing/diagnostic?site=" + temp);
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
        }
        /// <summary>
        /// Adds to RiskScore.scoreRiskyDomains without resetting it. Each site adds 999 or 99 for
        /// category "1", and 9 or 1 otherwise, depending on whether the visit date falls within
        /// lds..ldlp. With these weights one lower class never outranks a single higher one while
        /// there are at most 9 sites of the lower class.
        /// </summary>
        private void TallyWebScore()
        {
            {
                DateTime ldt;
                DateTime lds;
                DateTime ldlp;
                for (int i = 0; i < Globals.riskyDomains.Count; i++)
                {
                    String[] waRisk = Globals.riskyDomains[i].Split(',');
                    bool category1 = false;

                    DateTime.TryParseExact(waRisk.GetValue(2).ToString(), "yyyyMMdd",
                        System.Globalization.CultureInfo.CurrentCulture,
                        System.Globalization.DateTimeStyles.None, out ldt);

                    DateTime.TryParseExact(waRisk.GetValue(3).ToString(), "yyyyMMdd",
                        System.Globalization.CultureInfo.CurrentCulture,
                        System.Globalization.DateTimeStyles.None, out lds);

                    DateTime.TryParseExact(waRisk.GetValue(4).ToString(), "yyyyMMdd",
                        System.Globalization.CultureInfo.CurrentCulture,
                        System.Globalization.DateTimeStyles.None, out ldlp);

                    if (waRisk.GetValue(0).ToString() == "1")
                    {
                        category1 = true;
                    }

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
