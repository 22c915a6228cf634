namespace JalmeNix {
    /// <summary>
    ///ReportCard is the form for the main Risk Score report card
    /// </summary>
    public partial class ReportCard : System.Windows.Forms.Form {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        //Tab setup
        private System.Windows.Forms.TabPage tabFaq;
        private System.Windows.Forms.Button tabFaq_buttonHelp;
        private System.Windows.Forms.Button tabFaq_buttonBack;
        private System.Windows.Forms.Button tabFaq_buttonNext;
        private System.Windows.Forms.Button tabFaq_buttonEULA;
        private System.Windows.Forms.Button tabFaq_buttonReportBug;
        private System.Windows.Forms.Button tabFaq_buttonPrivacy;
        private System.Windows.Forms.Button tabFaq_buttonAbout;
        private System.Windows.Forms.PictureBox tabFaq_pictureBox1;

        //Tab setup
        private System.Windows.Forms.TabPage tabStats;
        private System.Windows.Forms.GroupBox tabStats_groupBoxScores;
        private System.Windows.Forms.Label tabStats_label24;
        private System.Windows.Forms.Label tabStats_label20;
        private System.Windows.Forms.TextBox tabStats_textBoxInetData;
        private System.Windows.Forms.TextBox tabStats_textBoxInetDataAvg;
        private System.Windows.Forms.Label tabStats_label26;
        private System.Windows.Forms.Label tabStats_label25;
        private System.Windows.Forms.Label tabStats_label23;
        private System.Windows.Forms.Label tabStats_label22;
        private System.Windows.Forms.Label tabStats_label21;
        private System.Windows.Forms.Label tabStats_label16;
        private System.Windows.Forms.Button tabStats_buttonCompare;
        private System.Windows.Forms.Label tabStats_label8;
        private System.Windows.Forms.Label tabStats_label7;
        private System.Windows.Forms.TextBox tabStats_textBoxOverall;
        private System.Windows.Forms.TextBox tabStats_textBoxSurf;
        private System.Windows.Forms.TextBox tabStats_textBoxInet;
        private System.Windows.Forms.TextBox tabStats_textBoxPCData;
        private System.Windows.Forms.TextBox tabStats_textBoxPC;
        private System.Windows.Forms.TextBox tabStats_textBoxOverallAvg;
        private System.Windows.Forms.Label tabStats_label18;
        private System.Windows.Forms.TextBox tabStats_textBoxSurfAvg;
        private System.Windows.Forms.Label tabStats_label17;
        private System.Windows.Forms.Label tabStats_label19;
        private System.Windows.Forms.TextBox tabStats_textBoxInetAvg;
        private System.Windows.Forms.TextBox tabStats_textBoxPCDataAvg;
        private System.Windows.Forms.TextBox tabStats_textBoxPCAvg;
        private System.Windows.Forms.Label tabStats_label6;
        private System.Windows.Forms.GroupBox tabStats_groupBoxInet;
        private System.Windows.Forms.Label tabStats_label9;
        private System.Windows.Forms.TextBox tabStats_textBoxScanTestCountAvg;
        private System.Windows.Forms.Label tabStats_label13;
        private System.Windows.Forms.TextBox tabStats_textBoxRecentAvg;
        private System.Windows.Forms.TextBox tabStats_textBoxOldestAvg;
        private System.Windows.Forms.TextBox tabStats_textBoxMatchAvg;
        private System.Windows.Forms.TextBox tabStats_textBoxDBAvg;
        private System.Windows.Forms.TextBox tabStats_textBoxVisitedAvg;
        private System.Windows.Forms.Label tabStats_label14;
        private System.Windows.Forms.TextBox tabStats_textBoxScanTestCount;
        private System.Windows.Forms.Label tabStats_label5;
        private System.Windows.Forms.Label tabStats_label4;
        private System.Windows.Forms.Label tabStats_label3;
        private System.Windows.Forms.Label tabStats_label2;
        private System.Windows.Forms.TextBox tabStats_textBoxRecent;
        private System.Windows.Forms.TextBox tabStats_textBoxOldest;
        private System.Windows.Forms.TextBox tabStats_textBoxMatch;
        private System.Windows.Forms.TextBox tabStats_textBoxDB;
        private System.Windows.Forms.TextBox tabStats_textBoxVisited;
        private System.Windows.Forms.Label tabStats_label1;
        private System.Windows.Forms.Button tabStats_buttonHelp;
        private System.Windows.Forms.Button tabStats_buttonBack;
        private System.Windows.Forms.Button tabStats_buttonNext;

        //Tab setup
        private System.Windows.Forms.TabPage tabScorecard;
        private System.Windows.Forms.Label tabScorecard_label31;
        private System.Windows.Forms.Label tabScorecard_labelInetStar;
        private System.Windows.Forms.Label tabScorecard_labelInetStarText;
        private System.Windows.Forms.Label tabScorecard_label30;
        private System.Windows.Forms.Label tabScorecard_label29;
        private System.Windows.Forms.Label tabScorecard_label28;
        private System.Windows.Forms.Label tabScorecard_label27;
        private System.Windows.Forms.Label tabScorecard_label22;
        private System.Windows.Forms.Label tabScorecard_label24;
        private System.Windows.Forms.Label tabScorecard_label25;
        private System.Windows.Forms.Label tabScorecard_label26;
        private System.Windows.Forms.Label tabScorecard_label23;
        private System.Windows.Forms.DataGridView tabScorecard_dataGridViewInet;
        private System.Windows.Forms.Label tabScorecard_labelScoreText;
        private System.Windows.Forms.Label tabScorecard_label21;
        private System.Windows.Forms.Label tabScorecard_labelRiskScore;
        private System.Windows.Forms.Label tabScorecard_label20;
        private System.Windows.Forms.Label tabScorecard_label19;
        private System.Windows.Forms.Label tabScorecard_labelSurfStar;
        private System.Windows.Forms.Label tabScorecard_labelSurfStarText;
        private System.Windows.Forms.Label tabScorecard_label18;
        private System.Windows.Forms.Label tabScorecard_label17;
        private System.Windows.Forms.Label tabScorecard_label16;
        private System.Windows.Forms.Label tabScorecard_label15;
        private System.Windows.Forms.Label tabScorecard_label11;
        private System.Windows.Forms.Label tabScorecard_label12;
        private System.Windows.Forms.Label tabScorecard_label13;
        private System.Windows.Forms.Label tabScorecard_label14;
        private System.Windows.Forms.Label tabScorecard_label10;
        private System.Windows.Forms.DataGridView tabScorecard_dataGridViewSurf;
        private System.Windows.Forms.Button tabScorecard_buttonHelp;
        private System.Windows.Forms.Label tabReport_labelBackupRisk;
        private System.Windows.Forms.Label tabScorecard_label9;
        private System.Windows.Forms.Label tabScorecard_label8;
        private System.Windows.Forms.Label tabScorecard_label7;
        private System.Windows.Forms.Label tabScorecard_label6;
        private System.Windows.Forms.Label tabScorecard_label2;
        private System.Windows.Forms.Label tabScorecard_label3;
        private System.Windows.Forms.Label tabScorecard_label4;
        private System.Windows.Forms.Label tabScorecard_label5;
        private System.Windows.Forms.Label tabScorecard_labelPCStar;
        private System.Windows.Forms.Label tabScorecard_label1;
        private System.Windows.Forms.DataGridView tabScorecard_dataGridViewPC;
        private System.Windows.Forms.Label tabScorecard_labelPCStarText;
        private System.Windows.Forms.Button tabScorecard_buttonBack;
        private System.Windows.Forms.Button tabScorecard_buttonNext;

        //Tab setup
        private System.Windows.Forms.TabPage tabRisks;
        private System.Windows.Forms.Label tabRisks_label2;
        private System.Windows.Forms.Label tabRisks_label9;
        private System.Windows.Forms.Label tabRisks_label12;
        private System.Windows.Forms.Label tabRisks_label13;
        private System.Windows.Forms.Label tabRisks_label14;
        private System.Windows.Forms.TextBox tabRisks_textBox10;
        private System.Windows.Forms.TextBox tabRisks_textBox12;
        private System.Windows.Forms.TextBox tabRisks_textBox14;
        private System.Windows.Forms.TextBox tabRisks_textBox15;
        private System.Windows.Forms.TextBox tabRisks_textBox16;
        private System.Windows.Forms.Button tabRisks_buttonHelp;
        private System.Windows.Forms.Button tabRisks_buttonBack;
        private System.Windows.Forms.Button tabRisks_buttonNext;
        private System.Windows.Forms.DataGridView tabRisks_dataGridView_grayControls;
        private System.Windows.Forms.DataGridView tabRisks_dataGridView_criticalRisks;
        private System.Windows.Forms.DataGridView tabRisks_dataGridView_bestControls;
        private System.Windows.Forms.DataGridView tabRisks_dataGridView_majorRisks;

        //Tab web site data
        private System.Windows.Forms.TabPage tabWeb;
        private System.Windows.Forms.Button tabWeb_buttonHelp;
        private System.Windows.Forms.Button tabWeb_buttonBack;
        private System.Windows.Forms.Button tabWeb_buttonNext;
        private System.Windows.Forms.DataGridView tabWeb_DataGridView1;

        //Tab questionnaire
        private System.Windows.Forms.TabPage tabQuestion;
        private System.Windows.Forms.Button tabQuest_buttonHelp;
        private System.Windows.Forms.Button tabQuest_buttonBack;
        private System.Windows.Forms.Button tabQuest_buttonNext;

        //Tab questionnaire
        private System.Windows.Forms.CheckBox cbInetGeneral;
        private System.Windows.Forms.CheckBox cbInetEmail;
        private System.Windows.Forms.CheckBox cbInetBank;
        private System.Windows.Forms.CheckBox cbInetStock;
        private System.Windows.Forms.CheckBox cbMutualFunds;
        private System.Windows.Forms.CheckBox cbInetCreditCard;
        private System.Windows.Forms.CheckBox cbInetBusinessWebsite;
        private System.Windows.Forms.CheckBox cbInetSocial;
        private System.Windows.Forms.CheckBox cbInetGames;
        private System.Windows.Forms.GroupBox tabQuest_groupBox1;
        private System.Windows.Forms.Label tabQuest_label22;
        private System.Windows.Forms.CheckBox cbPasswordUnique;
        private System.Windows.Forms.CheckBox cbPasswordEmail8;
        private System.Windows.Forms.CheckBox cbPasswordEmailSpecial;
        private System.Windows.Forms.Label tabQuest_label21;
        private System.Windows.Forms.CheckBox cbPasswordPCSpecial;
        private System.Windows.Forms.Label tabQuest_labelPassword0;
        private System.Windows.Forms.GroupBox tabQuest_groupBox2;
        private System.Windows.Forms.Label tabQuest_labelPC2;
        private System.Windows.Forms.Label tabQuest_labelPC3;
        private System.Windows.Forms.Label tabQuest_labelPC4;
        private System.Windows.Forms.Label tabQuest_labelPC0;
        private System.Windows.Forms.CheckBox cbPCFinancial;
        private System.Windows.Forms.CheckBox cbPCTax;
        private System.Windows.Forms.CheckBox cbPCBusiness;
        private System.Windows.Forms.CheckBox cbPCCritical;
        private System.Windows.Forms.CheckBox cbPCImportantData;
        private System.Windows.Forms.GroupBox tabQuest_groupBox4;
        private System.Windows.Forms.CheckBox cbDataBackupOnline;
        private System.Windows.Forms.CheckBox cbDataBackupOffsite;
        private System.Windows.Forms.CheckBox cbDataBackup;
        private System.Windows.Forms.Label tabQuest_labelDataBackup0;
        private System.Windows.Forms.GroupBox tabQuest_groupBox3;
        private System.Windows.Forms.Label tabQuest_labelUser0;
        private System.Windows.Forms.CheckBox cbPCUserMe;
        private System.Windows.Forms.CheckBox cbPCUserPartner;
        private System.Windows.Forms.CheckBox cbPCUserKids;
        private System.Windows.Forms.CheckBox cbPCUserOther;

        //Tab scan
        private System.Windows.Forms.TabPage tabScan;
        private System.Windows.Forms.Button tabScan_buttonHelp;
        private System.Windows.Forms.Button tabScan_buttonExit;
        private System.Windows.Forms.Button tabScan_buttonStart;
        private System.Windows.Forms.TextBox tabScan_textBox1;
        private System.Windows.Forms.ProgressBar tabScan_progressBar1;
        private System.Windows.Forms.Label tabScan_labelScanStatus;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.Button tabFaq_buttonSecurityGoals;
        private System.Windows.Forms.Label tabStats_label27;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox cbPasswordPC8;
        private System.Windows.Forms.Label tabScoreCard_labelCopyright;
        private System.Windows.Forms.Label tabRisks_labelCopyright;
        private System.Windows.Forms.Label tabQuest_label23;
        private System.Windows.Forms.Label tabScan_labelCopyright;
        private System.Windows.Forms.Button tabFaq_buttonBuy1;
        private System.Windows.Forms.RichTextBox tabScorecard_richTextBoxReport;
        private System.Windows.Forms.PictureBox tabScan_pictureBox2;
        private System.Windows.Forms.Label tabScorecard_labelOverallHigh;
        private System.Windows.Forms.Label tabScorecard_labelOverallMedium;
        private System.Windows.Forms.Label tabScorecard_labelOverallLow;
        private System.Windows.Forms.Label tabStats_labelCopy;
        private System.Windows.Forms.Label tabScorecard_label33;
        private System.Windows.Forms.Label tabRisks_labelCopy;
        private System.Windows.Forms.Label tabWeb_labelCopy;
        private System.Windows.Forms.Label tabRisks_label77;
        private System.Windows.Forms.Label tabWeb_labelKey;
        private System.Windows.Forms.Label tabWeb_label66;
        private System.Windows.Forms.Label tabWeb_label4;
        private System.Windows.Forms.Label tabWeb_label5;
        private System.Windows.Forms.Label tabWeb_label6;
        private System.Windows.Forms.Label tabWeb_label7;
        private System.Windows.Forms.Label tabWeb_label8;
        private System.Windows.Forms.TextBox tabWeb_textBox8;
        private System.Windows.Forms.TextBox tabWeb_textBoxKey;
        private System.Windows.Forms.TextBox tabWeb_textBox7;
        private System.Windows.Forms.TextBox tabWeb_textBox4;
        private System.Windows.Forms.TextBox tabWeb_textBox5;
        private System.Windows.Forms.TextBox tabWeb_textBox6;
        private System.Windows.Forms.GroupBox tabQuest_groupBox5;
        private System.Windows.Forms.Label tabQuest_label11;
        private System.Windows.Forms.Label tabQuest_label10;
        private System.Windows.Forms.Label tabQuest_label1;
        private System.Windows.Forms.Label tabQuest_labelKnowledge5;
        private System.Windows.Forms.Label tabQuest_labelKnowledge4;
        private System.Windows.Forms.Label tabQuest_labelKnowledge3;
        private System.Windows.Forms.Label tabQuest_labelKnowledge2;
        private System.Windows.Forms.TrackBar tabQuest_trackBar1;
        private System.Windows.Forms.Label tabQuest_labelKnowledge1;
        private System.Windows.Forms.GroupBox tabQuest_groupBox0;
        private System.Windows.Forms.Label tabQuest_labelInet0;
        private System.Windows.Forms.WebBrowser tabFaq_webBrowser1;
        private System.Windows.Forms.Label tabFaq_labelErrorMsg;
        private System.Windows.Forms.Label tabFaq_labelEmail;
        private System.Windows.Forms.TextBox tabFaq_textBoxEmail;
        private System.Windows.Forms.Button tabFaq_buttonRegister;
        private System.Windows.Forms.Panel tabWeb_panelKey;
        private System.Windows.Forms.WebBrowser tabScan_webBrowser1;
        private System.Windows.Forms.Panel tabRisks_panelKey;
        private System.Windows.Forms.Panel tabScorecard_panelOverall;
        private System.Windows.Forms.Panel tabScorecard_panelPC;
        private System.Windows.Forms.Panel tabScorecard_panelInet;
        private System.Windows.Forms.Panel tabScorecard_panelSurf;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.Button tabScan_buttonNext;
        private System.Windows.Forms.DataVisualization.Charting.Chart tabStats_chartOverall;
        private System.Windows.Forms.Label tabFaq_labelCopyRight;
        private System.Windows.Forms.Label tabQuest_labelCopyright;
        private System.Windows.Forms.Label tabQuest_labelInet1;
        private System.Windows.Forms.Label tabfaq_label_verDB2;
        private System.Windows.Forms.Label tabfaq_label_VerApp2;
        private System.Windows.Forms.Label tabfaq_label_VerDB1;
        private System.Windows.Forms.Label tabfaq_label_VerApp1;
        private AppLimit.NetSparkle.Sparkle _sparkle;
        #region Windows Form Designer generated code

        /**************************************
        * Start:  Windows Form designer generated code
        *****************************************/

        /// <summary>
        /// Disposes resources used by this form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if ( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabScan = new System.Windows.Forms.TabPage();
            this.tabScorecard = new System.Windows.Forms.TabPage();
            this.tabRisks = new System.Windows.Forms.TabPage();
            this.tabWeb = new System.Windows.Forms.TabPage();
            this.tabStats = new System.Windows.Forms.TabPage();
            this.tabFaq = new System.Windows.Forms.TabPage();
            this.tabQuestion = new System.Windows.Forms.TabPage();
            this.tabScan_pictureBox2 = new System.Windows.Forms.PictureBox();
            this.tabScan_labelScanStatus = new System.Windows.Forms.Label();
            this.tabScan_webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.tabScan_textBox1 = new System.Windows.Forms.TextBox();
            this.tabScan_progressBar1 = new System.Windows.Forms.ProgressBar();
            this.tabScan_buttonStart = new System.Windows.Forms.Button();
            this.tabScan_buttonNext = new System.Windows.Forms.Button();
            this.tabScan_buttonHelp = new System.Windows.Forms.Button();
            this.tabScan_buttonExit = new System.Windows.Forms.Button();
            this.tabScan_labelCopyright = new System.Windows.Forms.Label();
            this.tabScorecard_label19 = new System.Windows.Forms.Label();
            this.tabScorecard_panelOverall = new System.Windows.Forms.Panel();
            this.tabScorecard_labelRiskScore = new System.Windows.Forms.Label();
            this.tabScorecard_labelScoreText = new System.Windows.Forms.Label();
            this.tabScorecard_labelOverallHigh = new System.Windows.Forms.Label();
            this.tabScorecard_labelOverallMedium = new System.Windows.Forms.Label();
            this.tabScorecard_labelOverallLow = new System.Windows.Forms.Label();
            this.tabScorecard_label1 = new System.Windows.Forms.Label();
            this.tabScorecard_panelPC = new System.Windows.Forms.Panel();
            this.tabScorecard_dataGridViewPC = new System.Windows.Forms.DataGridView();
            this.tabScorecard_label2 = new System.Windows.Forms.Label();
            this.tabScorecard_label3 = new System.Windows.Forms.Label();
            this.tabScorecard_label4 = new System.Windows.Forms.Label();
            this.tabScorecard_label5 = new System.Windows.Forms.Label();
            this.tabScorecard_label6 = new System.Windows.Forms.Label();
            this.tabScorecard_label7 = new System.Windows.Forms.Label();
            this.tabScorecard_label8 = new System.Windows.Forms.Label();
            this.tabScorecard_label9 = new System.Windows.Forms.Label();
            this.tabScorecard_labelPCStar = new System.Windows.Forms.Label();
            this.tabScorecard_labelPCStarText = new System.Windows.Forms.Label();
            this.tabScorecard_label22 = new System.Windows.Forms.Label();
            this.tabScorecard_panelInet = new System.Windows.Forms.Panel();
            this.tabScorecard_dataGridViewInet = new System.Windows.Forms.DataGridView();
            this.tabScorecard_label23 = new System.Windows.Forms.Label();
            this.tabScorecard_label24 = new System.Windows.Forms.Label();
            this.tabScorecard_label25 = new System.Windows.Forms.Label();
            this.tabScorecard_label26 = new System.Windows.Forms.Label();
            this.tabScorecard_label27 = new System.Windows.Forms.Label();
            this.tabScorecard_label28 = new System.Windows.Forms.Label();
            this.tabScorecard_label29 = new System.Windows.Forms.Label();
            this.tabScorecard_label30 = new System.Windows.Forms.Label();
            this.tabScorecard_labelInetStar = new System.Windows.Forms.Label();
            this.tabScorecard_labelInetStarText = new System.Windows.Forms.Label();
            this.tabScorecard_label10 = new System.Windows.Forms.Label();
            this.tabScorecard_panelSurf = new System.Windows.Forms.Panel();
            this.tabScorecard_dataGridViewSurf = new System.Windows.Forms.DataGridView();
            this.tabScorecard_label11 = new System.Windows.Forms.Label();
            this.tabScorecard_label12 = new System.Windows.Forms.Label();
            this.tabScorecard_label13 = new System.Windows.Forms.Label();
            this.tabScorecard_label14 = new System.Windows.Forms.Label();
            this.tabScorecard_label15 = new System.Windows.Forms.Label();
            this.tabScorecard_label16 = new System.Windows.Forms.Label();
            this.tabScorecard_label17 = new System.Windows.Forms.Label();
            this.tabScorecard_label18 = new System.Windows.Forms.Label();
            this.tabScorecard_labelSurfStar = new System.Windows.Forms.Label();
            this.tabScorecard_labelSurfStarText = new System.Windows.Forms.Label();
            this.tabScorecard_label20 = new System.Windows.Forms.Label();
            this.tabScorecard_richTextBoxReport = new System.Windows.Forms.RichTextBox();
            this.tabScorecard_buttonBack = new System.Windows.Forms.Button();
            this.tabScorecard_buttonNext = new System.Windows.Forms.Button();
            this.tabScorecard_buttonHelp = new System.Windows.Forms.Button();
            this.tabScoreCard_labelCopyright = new System.Windows.Forms.Label();
            this.tabRisks_label2 = new System.Windows.Forms.Label();
            this.tabRisks_dataGridView_criticalRisks = new System.Windows.Forms.DataGridView();
            this.tabRisks_label9 = new System.Windows.Forms.Label();
            this.tabRisks_dataGridView_majorRisks = new System.Windows.Forms.DataGridView();
            this.tabRisks_label12 = new System.Windows.Forms.Label();
            this.tabRisks_dataGridView_bestControls = new System.Windows.Forms.DataGridView();
            this.tabRisks_label13 = new System.Windows.Forms.Label();
            this.tabRisks_dataGridView_grayControls = new System.Windows.Forms.DataGridView();
            this.tabRisks_buttonBack = new System.Windows.Forms.Button();
            this.tabRisks_buttonNext = new System.Windows.Forms.Button();
            this.tabRisks_buttonHelp = new System.Windows.Forms.Button();
            this.tabRisks_labelCopyright = new System.Windows.Forms.Label();
            this.tabWeb_label66 = new System.Windows.Forms.Label();
            this.tabWeb_DataGridView1 = new System.Windows.Forms.DataGridView();
            this.tabWeb_panelKey = new System.Windows.Forms.Panel();
            this.tabWeb_labelKey = new System.Windows.Forms.Label();
            this.tabWeb_textBox4 = new System.Windows.Forms.TextBox();
            this.tabWeb_label4 = new System.Windows.Forms.Label();
            this.tabWeb_textBox5 = new System.Windows.Forms.TextBox();
            this.tabWeb_label5 = new System.Windows.Forms.Label();
            this.tabWeb_textBox6 = new System.Windows.Forms.TextBox();
            this.tabWeb_label6 = new System.Windows.Forms.Label();
            this.tabWeb_textBox7 = new System.Windows.Forms.TextBox();
            this.tabWeb_label7 = new System.Windows.Forms.Label();
            this.tabWeb_textBox8 = new System.Windows.Forms.TextBox();
            this.tabWeb_label8 = new System.Windows.Forms.Label();
            this.tabWeb_buttonBack = new System.Windows.Forms.Button();
            this.tabWeb_buttonNext = new System.Windows.Forms.Button();
            this.tabWeb_buttonHelp = new System.Windows.Forms.Button();
            this.tabWeb_labelCopy = new System.Windows.Forms.Label();
            this.tabStats_groupBoxInet = new System.Windows.Forms.GroupBox();
            this.tabStats_label13 = new System.Windows.Forms.Label();
            this.tabStats_label9 = new System.Windows.Forms.Label();
            this.tabStats_label1 = new System.Windows.Forms.Label();
            this.tabStats_textBoxVisited = new System.Windows.Forms.TextBox();
            this.tabStats_textBoxVisitedAvg = new System.Windows.Forms.TextBox();
            this.tabStats_label2 = new System.Windows.Forms.Label();
            this.tabStats_textBoxDB = new System.Windows.Forms.TextBox();
            this.tabStats_textBoxDBAvg = new System.Windows.Forms.TextBox();
            this.tabStats_label3 = new System.Windows.Forms.Label();
            this.tabStats_textBoxMatch = new System.Windows.Forms.TextBox();
            this.tabStats_textBoxMatchAvg = new System.Windows.Forms.TextBox();
            this.tabStats_label4 = new System.Windows.Forms.Label();
            this.tabStats_textBoxOldest = new System.Windows.Forms.TextBox();
            this.tabStats_textBoxOldestAvg = new System.Windows.Forms.TextBox();
            this.tabStats_label5 = new System.Windows.Forms.Label();
            this.tabStats_textBoxRecent = new System.Windows.Forms.TextBox();
            this.tabStats_textBoxRecentAvg = new System.Windows.Forms.TextBox();
            this.tabStats_label14 = new System.Windows.Forms.Label();
            this.tabStats_textBoxScanTestCount = new System.Windows.Forms.TextBox();
            this.tabStats_textBoxScanTestCountAvg = new System.Windows.Forms.TextBox();
            this.tabStats_groupBoxScores = new System.Windows.Forms.GroupBox();
            this.tabStats_label6 = new System.Windows.Forms.Label();
            this.tabStats_label7 = new System.Windows.Forms.Label();
            this.tabStats_label16 = new System.Windows.Forms.Label();
            this.tabStats_textBoxOverall = new System.Windows.Forms.TextBox();
            this.tabStats_textBoxOverallAvg = new System.Windows.Forms.TextBox();
            this.tabStats_label17 = new System.Windows.Forms.Label();
            this.tabStats_textBoxSurf = new System.Windows.Forms.TextBox();
            this.tabStats_textBoxSurfAvg = new System.Windows.Forms.TextBox();
            this.tabStats_label18 = new System.Windows.Forms.Label();
            this.tabStats_textBoxInet = new System.Windows.Forms.TextBox();
            this.tabStats_textBoxInetAvg = new System.Windows.Forms.TextBox();
            this.tabStats_label19 = new System.Windows.Forms.Label();
            this.tabStats_textBoxInetData = new System.Windows.Forms.TextBox();
            this.tabStats_textBoxInetDataAvg = new System.Windows.Forms.TextBox();
            this.tabStats_label20 = new System.Windows.Forms.Label();
            this.tabStats_textBoxPC = new System.Windows.Forms.TextBox();
            this.tabStats_textBoxPCAvg = new System.Windows.Forms.TextBox();
            this.tabStats_label21 = new System.Windows.Forms.Label();
            this.tabStats_textBoxPCData = new System.Windows.Forms.TextBox();
            this.tabStats_textBoxPCDataAvg = new System.Windows.Forms.TextBox();
            this.tabStats_buttonCompare = new System.Windows.Forms.Button();
            this.tabStats_label8 = new System.Windows.Forms.Label();
            this.tabStats_chartOverall = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tabStats_buttonBack = new System.Windows.Forms.Button();
            this.tabStats_buttonNext = new System.Windows.Forms.Button();
            this.tabStats_buttonHelp = new System.Windows.Forms.Button();
            this.tabStats_labelCopy = new System.Windows.Forms.Label();
            this.tabFaq_pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tabFaq_buttonEULA = new System.Windows.Forms.Button();
            this.tabFaq_buttonPrivacy = new System.Windows.Forms.Button();
            this.tabFaq_buttonAbout = new System.Windows.Forms.Button();
            this.tabFaq_buttonReportBug = new System.Windows.Forms.Button();
            this.tabFaq_buttonSecurityGoals = new System.Windows.Forms.Button();
            this.tabFaq_buttonBuy1 = new System.Windows.Forms.Button();
            this.tabFaq_labelEmail = new System.Windows.Forms.Label();
            this.tabFaq_textBoxEmail = new System.Windows.Forms.TextBox();
            this.tabFaq_buttonRegister = new System.Windows.Forms.Button();
            this.tabFaq_webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.tabFaq_labelErrorMsg = new System.Windows.Forms.Label();
            this.tabfaq_label_VerApp1 = new System.Windows.Forms.Label();
            this.tabfaq_label_VerApp2 = new System.Windows.Forms.Label();
            this.tabfaq_label_VerDB1 = new System.Windows.Forms.Label();
            this.tabfaq_label_verDB2 = new System.Windows.Forms.Label();
            this.tabFaq_buttonBack = new System.Windows.Forms.Button();
            this.tabFaq_buttonNext = new System.Windows.Forms.Button();
            this.tabFaq_buttonHelp = new System.Windows.Forms.Button();
            this.tabFaq_labelCopyRight = new System.Windows.Forms.Label();
            this.tabQuest_groupBox0 = new System.Windows.Forms.GroupBox();
            this.tabQuest_labelInet0 = new System.Windows.Forms.Label();
            this.cbInetGeneral = new System.Windows.Forms.CheckBox();
            this.cbInetEmail = new System.Windows.Forms.CheckBox();
            this.cbInetBank = new System.Windows.Forms.CheckBox();
            this.cbInetStock = new System.Windows.Forms.CheckBox();
            this.cbMutualFunds = new System.Windows.Forms.CheckBox();
            this.cbInetCreditCard = new System.Windows.Forms.CheckBox();
            this.cbInetBusinessWebsite = new System.Windows.Forms.CheckBox();
            this.cbInetSocial = new System.Windows.Forms.CheckBox();
            this.cbInetGames = new System.Windows.Forms.CheckBox();
            this.tabQuest_groupBox1 = new System.Windows.Forms.GroupBox();
            this.tabQuest_labelPassword0 = new System.Windows.Forms.Label();
            this.cbPasswordPC8 = new System.Windows.Forms.CheckBox();
            this.cbPasswordPCSpecial = new System.Windows.Forms.CheckBox();
            this.cbPasswordEmail8 = new System.Windows.Forms.CheckBox();
            this.cbPasswordEmailSpecial = new System.Windows.Forms.CheckBox();
            this.cbPasswordUnique = new System.Windows.Forms.CheckBox();
            this.tabQuest_groupBox2 = new System.Windows.Forms.GroupBox();
            this.tabQuest_labelPC0 = new System.Windows.Forms.Label();
            this.cbPCFinancial = new System.Windows.Forms.CheckBox();
            this.cbPCTax = new System.Windows.Forms.CheckBox();
            this.cbPCBusiness = new System.Windows.Forms.CheckBox();
            this.cbPCCritical = new System.Windows.Forms.CheckBox();
            this.cbPCImportantData = new System.Windows.Forms.CheckBox();
            this.tabQuest_groupBox3 = new System.Windows.Forms.GroupBox();
            this.tabQuest_labelUser0 = new System.Windows.Forms.Label();
            this.cbPCUserMe = new System.Windows.Forms.CheckBox();
            this.cbPCUserPartner = new System.Windows.Forms.CheckBox();
            this.cbPCUserKids = new System.Windows.Forms.CheckBox();
            this.cbPCUserOther = new System.Windows.Forms.CheckBox();
            this.tabQuest_groupBox4 = new System.Windows.Forms.GroupBox();
            this.tabQuest_labelDataBackup0 = new System.Windows.Forms.Label();
            this.cbDataBackup = new System.Windows.Forms.CheckBox();
            this.cbDataBackupOffsite = new System.Windows.Forms.CheckBox();
            this.cbDataBackupOnline = new System.Windows.Forms.CheckBox();
            this.tabQuest_groupBox5 = new System.Windows.Forms.GroupBox();
            this.tabQuest_trackBar1 = new System.Windows.Forms.TrackBar();
            this.tabQuest_labelKnowledge1 = new System.Windows.Forms.Label();
            this.tabQuest_labelKnowledge2 = new System.Windows.Forms.Label();
            this.tabQuest_labelKnowledge3 = new System.Windows.Forms.Label();
            this.tabQuest_labelKnowledge4 = new System.Windows.Forms.Label();
            this.tabQuest_labelKnowledge5 = new System.Windows.Forms.Label();
            this.tabQuest_buttonBack = new System.Windows.Forms.Button();
            this.tabQuest_buttonNext = new System.Windows.Forms.Button();
            this.tabQuest_buttonHelp = new System.Windows.Forms.Button();
            this.tabQuest_labelCopyright = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabScan.SuspendLayout();
            this.tabScorecard.SuspendLayout();
            this.tabRisks.SuspendLayout();
            this.tabWeb.SuspendLayout();
            this.tabStats.SuspendLayout();
            this.tabFaq.SuspendLayout();
            this.tabQuestion.SuspendLayout();
            this.tabScorecard_panelOverall.SuspendLayout();
            this.tabScorecard_panelPC.SuspendLayout();
            this.tabScorecard_panelInet.SuspendLayout();
            this.tabScorecard_panelSurf.SuspendLayout();
            this.tabWeb_panelKey.SuspendLayout();
            this.tabStats_groupBoxInet.SuspendLayout();
            this.tabStats_groupBoxScores.SuspendLayout();
            this.tabQuest_groupBox0.SuspendLayout();
            this.tabQuest_groupBox1.SuspendLayout();
            this.tabQuest_groupBox2.SuspendLayout();
            this.tabQuest_groupBox3.SuspendLayout();
            this.tabQuest_groupBox4.SuspendLayout();
            this.tabQuest_groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabScan_pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabScorecard_dataGridViewPC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabScorecard_dataGridViewInet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabScorecard_dataGridViewSurf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabRisks_dataGridView_criticalRisks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabRisks_dataGridView_majorRisks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabRisks_dataGridView_bestControls)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabRisks_dataGridView_grayControls)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabWeb_DataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFaq_pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabQuest_trackBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabScan);
            this.tabControl1.Controls.Add(this.tabScorecard);
            this.tabControl1.Controls.Add(this.tabRisks);
            this.tabControl1.Controls.Add(this.tabWeb);
            this.tabControl1.Controls.Add(this.tabStats);
            this.tabControl1.Controls.Add(this.tabFaq);
            this.tabControl1.Controls.Add(this.tabQuestion);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(980, 620);
            this.tabControl1.TabIndex = 0;
            // 
            // tabScan
            // 
            this.tabScan.Controls.Add(this.tabScan_pictureBox2);
            this.tabScan.Controls.Add(this.tabScan_labelScanStatus);
            this.tabScan.Controls.Add(this.tabScan_webBrowser1);
            this.tabScan.Controls.Add(this.tabScan_textBox1);
            this.tabScan.Controls.Add(this.tabScan_progressBar1);
            this.tabScan.Controls.Add(this.tabScan_buttonStart);
            this.tabScan.Controls.Add(this.tabScan_buttonNext);
            this.tabScan.Controls.Add(this.tabScan_buttonHelp);
            this.tabScan.Controls.Add(this.tabScan_buttonExit);
            this.tabScan.Controls.Add(this.tabScan_labelCopyright);
            this.tabScan.Location = new System.Drawing.Point(4, 22);
            this.tabScan.Name = "tabScan";
            this.tabScan.Size = new System.Drawing.Size(972, 594);
            this.tabScan.TabIndex = 0;
            this.tabScan.Text = "Scan";
            this.tabScan.UseVisualStyleBackColor = true;
            this.tabScan.Enter += new System.EventHandler(this.tabScan_Enter);
            // 
            // tabScorecard
            // 
            this.tabScorecard.Controls.Add(this.tabScorecard_label19);
            this.tabScorecard.Controls.Add(this.tabScorecard_panelOverall);
            this.tabScorecard.Controls.Add(this.tabScorecard_label1);
            this.tabScorecard.Controls.Add(this.tabScorecard_panelPC);
            this.tabScorecard.Controls.Add(this.tabScorecard_label8);
            this.tabScorecard.Controls.Add(this.tabScorecard_label9);
            this.tabScorecard.Controls.Add(this.tabScorecard_labelPCStar);
            this.tabScorecard.Controls.Add(this.tabScorecard_labelPCStarText);
            this.tabScorecard.Controls.Add(this.tabScorecard_label22);
            this.tabScorecard.Controls.Add(this.tabScorecard_panelInet);
            this.tabScorecard.Controls.Add(this.tabScorecard_label29);
            this.tabScorecard.Controls.Add(this.tabScorecard_label30);
            this.tabScorecard.Controls.Add(this.tabScorecard_labelInetStar);
            this.tabScorecard.Controls.Add(this.tabScorecard_labelInetStarText);
            this.tabScorecard.Controls.Add(this.tabScorecard_label10);
            this.tabScorecard.Controls.Add(this.tabScorecard_panelSurf);
            this.tabScorecard.Controls.Add(this.tabScorecard_label17);
            this.tabScorecard.Controls.Add(this.tabScorecard_label18);
            this.tabScorecard.Controls.Add(this.tabScorecard_labelSurfStar);
            this.tabScorecard.Controls.Add(this.tabScorecard_labelSurfStarText);
            this.tabScorecard.Controls.Add(this.tabScorecard_label20);
            this.tabScorecard.Controls.Add(this.tabScorecard_richTextBoxReport);
            this.tabScorecard.Controls.Add(this.tabScorecard_buttonBack);
            this.tabScorecard.Controls.Add(this.tabScorecard_buttonNext);
            this.tabScorecard.Controls.Add(this.tabScorecard_buttonHelp);
            this.tabScorecard.Controls.Add(this.tabScoreCard_labelCopyright);
            this.tabScorecard.Location = new System.Drawing.Point(4, 22);
            this.tabScorecard.Name = "tabScorecard";
            this.tabScorecard.Size = new System.Drawing.Size(972, 594);
            this.tabScorecard.TabIndex = 1;
            this.tabScorecard.Text = "Scorecard";
            this.tabScorecard.UseVisualStyleBackColor = true;
            // 
            // tabRisks
            // 
            this.tabRisks.Controls.Add(this.tabRisks_label2);
            this.tabRisks.Controls.Add(this.tabRisks_dataGridView_criticalRisks);
            this.tabRisks.Controls.Add(this.tabRisks_label9);
            this.tabRisks.Controls.Add(this.tabRisks_dataGridView_majorRisks);
            this.tabRisks.Controls.Add(this.tabRisks_label12);
            this.tabRisks.Controls.Add(this.tabRisks_dataGridView_bestControls);
            this.tabRisks.Controls.Add(this.tabRisks_label13);
            this.tabRisks.Controls.Add(this.tabRisks_dataGridView_grayControls);
            this.tabRisks.Controls.Add(this.tabRisks_buttonBack);
            this.tabRisks.Controls.Add(this.tabRisks_buttonNext);
            this.tabRisks.Controls.Add(this.tabRisks_buttonHelp);
            this.tabRisks.Controls.Add(this.tabRisks_labelCopyright);
            this.tabRisks.Location = new System.Drawing.Point(4, 22);
            this.tabRisks.Name = "tabRisks";
            this.tabRisks.Size = new System.Drawing.Size(972, 594);
            this.tabRisks.TabIndex = 2;
            this.tabRisks.Text = "Risks";
            this.tabRisks.UseVisualStyleBackColor = true;
            // 
            // tabWeb
            // 
            this.tabWeb.Controls.Add(this.tabWeb_label66);
            this.tabWeb.Controls.Add(this.tabWeb_DataGridView1);
            this.tabWeb.Controls.Add(this.tabWeb_panelKey);
            this.tabWeb.Controls.Add(this.tabWeb_buttonBack);
            this.tabWeb.Controls.Add(this.tabWeb_buttonNext);
            this.tabWeb.Controls.Add(this.tabWeb_buttonHelp);
            this.tabWeb.Controls.Add(this.tabWeb_labelCopy);
            this.tabWeb.Location = new System.Drawing.Point(4, 22);
            this.tabWeb.Name = "tabWeb";
            this.tabWeb.Size = new System.Drawing.Size(972, 594);
            this.tabWeb.TabIndex = 3;
            this.tabWeb.Text = "Websites";
            this.tabWeb.UseVisualStyleBackColor = true;
            this.tabWeb.Enter += new System.EventHandler(this.tabWeb_Enter);
            // 
            // tabStats
            // 
            this.tabStats.Controls.Add(this.tabStats_groupBoxInet);
            this.tabStats.Controls.Add(this.tabStats_groupBoxScores);
            this.tabStats.Controls.Add(this.tabStats_buttonCompare);
            this.tabStats.Controls.Add(this.tabStats_label8);
            this.tabStats.Controls.Add(this.tabStats_chartOverall);
            this.tabStats.Controls.Add(this.tabStats_buttonBack);
            this.tabStats.Controls.Add(this.tabStats_buttonNext);
            this.tabStats.Controls.Add(this.tabStats_buttonHelp);
            this.tabStats.Controls.Add(this.tabStats_labelCopy);
            this.tabStats.Location = new System.Drawing.Point(4, 22);
            this.tabStats.Name = "tabStats";
            this.tabStats.Size = new System.Drawing.Size(972, 594);
            this.tabStats.TabIndex = 4;
            this.tabStats.Text = "Stats";
            this.tabStats.UseVisualStyleBackColor = true;
            this.tabStats.Enter += new System.EventHandler(this.tabStats_Enter);
            // 
            // tabFaq
            // 
            this.tabFaq.Controls.Add(this.tabFaq_pictureBox1);
            this.tabFaq.Controls.Add(this.tabFaq_buttonEULA);
            this.tabFaq.Controls.Add(this.tabFaq_buttonPrivacy);
            this.tabFaq.Controls.Add(this.tabFaq_buttonAbout);
            this.tabFaq.Controls.Add(this.tabFaq_buttonReportBug);
            this.tabFaq.Controls.Add(this.tabFaq_buttonSecurityGoals);
            this.tabFaq.Controls.Add(this.tabFaq_buttonBuy1);
            this.tabFaq.Controls.Add(this.tabFaq_labelEmail);
            this.tabFaq.Controls.Add(this.tabFaq_textBoxEmail);
            this.tabFaq.Controls.Add(this.tabFaq_buttonRegister);
            this.tabFaq.Controls.Add(this.tabFaq_webBrowser1);
            this.tabFaq.Controls.Add(this.tabFaq_labelErrorMsg);
            this.tabFaq.Controls.Add(this.tabfaq_label_VerApp1);
            this.tabFaq.Controls.Add(this.tabfaq_label_VerApp2);
            this.tabFaq.Controls.Add(this.tabfaq_label_VerDB1);
            this.tabFaq.Controls.Add(this.tabfaq_label_verDB2);
            this.tabFaq.Controls.Add(this.tabFaq_buttonBack);
            this.tabFaq.Controls.Add(this.tabFaq_buttonNext);
            this.tabFaq.Controls.Add(this.tabFaq_buttonHelp);
            this.tabFaq.Controls.Add(this.tabFaq_labelCopyRight);
            this.tabFaq.Location = new System.Drawing.Point(4, 22);
            this.tabFaq.Name = "tabFaq";
            this.tabFaq.Size = new System.Drawing.Size(972, 594);
            this.tabFaq.TabIndex = 5;
            this.tabFaq.Text = "FAQ";
            this.tabFaq.UseVisualStyleBackColor = true;
            this.tabFaq.Enter += new System.EventHandler(this.tabFaq_Enter);
            // 
            // tabQuestion
            // 
            this.tabQuestion.Controls.Add(this.tabQuest_groupBox0);
            this.tabQuestion.Controls.Add(this.tabQuest_groupBox1);
            this.tabQuestion.Controls.Add(this.tabQuest_groupBox2);
            this.tabQuestion.Controls.Add(this.tabQuest_groupBox3);
            this.tabQuestion.Controls.Add(this.tabQuest_groupBox4);
            this.tabQuestion.Controls.Add(this.tabQuest_groupBox5);
            this.tabQuestion.Controls.Add(this.tabQuest_buttonBack);
            this.tabQuestion.Controls.Add(this.tabQuest_buttonNext);
            this.tabQuestion.Controls.Add(this.tabQuest_buttonHelp);
            this.tabQuestion.Controls.Add(this.tabQuest_labelCopyright);
            this.tabQuestion.Location = new System.Drawing.Point(4, 22);
            this.tabQuestion.Name = "tabQuestion";
            this.tabQuestion.Size = new System.Drawing.Size(972, 594);
            this.tabQuestion.TabIndex = 6;
            this.tabQuestion.Text = "Questionnaire";
            this.tabQuestion.UseVisualStyleBackColor = true;
            // 
            // tabScan_pictureBox2
            // 
            this.tabScan_pictureBox2.Image = global::JalmeNix.Properties.Resources.favicon128_black;
            this.tabScan_pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.tabScan_pictureBox2.TabStop = false;
            this.tabScan_pictureBox2.Location = new System.Drawing.Point(10, 10);
            this.tabScan_pictureBox2.Name = "tabScan_pictureBox2";
            this.tabScan_pictureBox2.Size = new System.Drawing.Size(64, 64);
            this.tabScan_pictureBox2.TabIndex = 0;
            // 
            // tabScan_labelScanStatus
            // 
            this.tabScan_labelScanStatus.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.tabScan_labelScanStatus.Location = new System.Drawing.Point(90, 30);
            this.tabScan_labelScanStatus.Name = "tabScan_labelScanStatus";
            this.tabScan_labelScanStatus.Size = new System.Drawing.Size(600, 24);
            this.tabScan_labelScanStatus.TabIndex = 1;
            this.tabScan_labelScanStatus.Text = "";
            // 
            // tabScan_webBrowser1
            // 
            this.tabScan_webBrowser1.Location = new System.Drawing.Point(90, 70);
            this.tabScan_webBrowser1.Name = "tabScan_webBrowser1";
            this.tabScan_webBrowser1.Size = new System.Drawing.Size(875, 480);
            this.tabScan_webBrowser1.TabIndex = 2;
            // 
            // tabScan_textBox1
            // 
            this.tabScan_textBox1.Multiline = true;
            this.tabScan_textBox1.ReadOnly = true;
            this.tabScan_textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tabScan_textBox1.Location = new System.Drawing.Point(90, 70);
            this.tabScan_textBox1.Name = "tabScan_textBox1";
            this.tabScan_textBox1.Size = new System.Drawing.Size(875, 440);
            this.tabScan_textBox1.TabIndex = 3;
            // 
            // tabScan_progressBar1
            // 
            this.tabScan_progressBar1.Location = new System.Drawing.Point(90, 520);
            this.tabScan_progressBar1.Name = "tabScan_progressBar1";
            this.tabScan_progressBar1.Size = new System.Drawing.Size(875, 30);
            this.tabScan_progressBar1.TabIndex = 4;
            // 
            // tabScan_buttonStart
            // 
            this.tabScan_buttonStart.Location = new System.Drawing.Point(10, 100);
            this.tabScan_buttonStart.Name = "tabScan_buttonStart";
            this.tabScan_buttonStart.Size = new System.Drawing.Size(75, 30);
            this.tabScan_buttonStart.TabIndex = 5;
            this.tabScan_buttonStart.Text = "Start";
            this.tabScan_buttonStart.UseVisualStyleBackColor = true;
            this.tabScan_buttonStart.Click += new System.EventHandler(this.tabScan_buttonStart_Click);
            // 
            // tabScan_buttonNext
            // 
            this.tabScan_buttonNext.Visible = false;
            this.tabScan_buttonNext.Location = new System.Drawing.Point(10, 140);
            this.tabScan_buttonNext.Name = "tabScan_buttonNext";
            this.tabScan_buttonNext.Size = new System.Drawing.Size(75, 30);
            this.tabScan_buttonNext.TabIndex = 6;
            this.tabScan_buttonNext.Text = "Next >";
            this.tabScan_buttonNext.UseVisualStyleBackColor = true;
            this.tabScan_buttonNext.Click += new System.EventHandler(this.tabScan_buttonNext_Click);
            // 
            // tabScan_buttonHelp
            // 
            this.tabScan_buttonHelp.Location = new System.Drawing.Point(10, 180);
            this.tabScan_buttonHelp.Name = "tabScan_buttonHelp";
            this.tabScan_buttonHelp.Size = new System.Drawing.Size(75, 30);
            this.tabScan_buttonHelp.TabIndex = 7;
            this.tabScan_buttonHelp.Text = "Help";
            this.tabScan_buttonHelp.UseVisualStyleBackColor = true;
            this.tabScan_buttonHelp.Click += new System.EventHandler(this.tabScan_buttonHelp_Click);
            // 
            // tabScan_buttonExit
            // 
            this.tabScan_buttonExit.Location = new System.Drawing.Point(10, 220);
            this.tabScan_buttonExit.Name = "tabScan_buttonExit";
            this.tabScan_buttonExit.Size = new System.Drawing.Size(75, 30);
            this.tabScan_buttonExit.TabIndex = 8;
            this.tabScan_buttonExit.Text = "Exit";
            this.tabScan_buttonExit.UseVisualStyleBackColor = true;
            this.tabScan_buttonExit.Click += new System.EventHandler(this.tabScan_buttonExit_Click);
            // 
            // tabScan_labelCopyright
            // 
            this.tabScan_labelCopyright.Location = new System.Drawing.Point(380, 565);
            this.tabScan_labelCopyright.Name = "tabScan_labelCopyright";
            this.tabScan_labelCopyright.Size = new System.Drawing.Size(300, 16);
            this.tabScan_labelCopyright.TabIndex = 9;
            this.tabScan_labelCopyright.Text = "Copyright JalmeNix";
            // 
            // tabScorecard_label19
            // 
            this.tabScorecard_label19.Location = new System.Drawing.Point(10, 10);
            this.tabScorecard_label19.Name = "tabScorecard_label19";
            this.tabScorecard_label19.Size = new System.Drawing.Size(200, 20);
            this.tabScorecard_label19.TabIndex = 0;
            this.tabScorecard_label19.Text = "Overall Risk Score";
            // 
            // tabScorecard_panelOverall
            // 
            this.tabScorecard_panelOverall.Controls.Add(this.tabScorecard_labelRiskScore);
            this.tabScorecard_panelOverall.Controls.Add(this.tabScorecard_labelScoreText);
            this.tabScorecard_panelOverall.Controls.Add(this.tabScorecard_labelOverallHigh);
            this.tabScorecard_panelOverall.Controls.Add(this.tabScorecard_labelOverallMedium);
            this.tabScorecard_panelOverall.Controls.Add(this.tabScorecard_labelOverallLow);
            this.tabScorecard_panelOverall.Location = new System.Drawing.Point(10, 35);
            this.tabScorecard_panelOverall.Name = "tabScorecard_panelOverall";
            this.tabScorecard_panelOverall.Size = new System.Drawing.Size(200, 170);
            this.tabScorecard_panelOverall.TabIndex = 1;
            // 
            // tabScorecard_labelRiskScore
            // 
            this.tabScorecard_labelRiskScore.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Bold);
            this.tabScorecard_labelRiskScore.Location = new System.Drawing.Point(10, 10);
            this.tabScorecard_labelRiskScore.Name = "tabScorecard_labelRiskScore";
            this.tabScorecard_labelRiskScore.Size = new System.Drawing.Size(180, 34);
            this.tabScorecard_labelRiskScore.TabIndex = 0;
            this.tabScorecard_labelRiskScore.Text = "0";
            // 
            // tabScorecard_labelScoreText
            // 
            this.tabScorecard_labelScoreText.Location = new System.Drawing.Point(10, 50);
            this.tabScorecard_labelScoreText.Name = "tabScorecard_labelScoreText";
            this.tabScorecard_labelScoreText.Size = new System.Drawing.Size(180, 20);
            this.tabScorecard_labelScoreText.TabIndex = 1;
            this.tabScorecard_labelScoreText.Text = "";
            // 
            // tabScorecard_labelOverallHigh
            // 
            this.tabScorecard_labelOverallHigh.Location = new System.Drawing.Point(10, 80);
            this.tabScorecard_labelOverallHigh.Name = "tabScorecard_labelOverallHigh";
            this.tabScorecard_labelOverallHigh.Size = new System.Drawing.Size(180, 20);
            this.tabScorecard_labelOverallHigh.TabIndex = 2;
            this.tabScorecard_labelOverallHigh.Text = "High";
            // 
            // tabScorecard_labelOverallMedium
            // 
            this.tabScorecard_labelOverallMedium.Location = new System.Drawing.Point(10, 105);
            this.tabScorecard_labelOverallMedium.Name = "tabScorecard_labelOverallMedium";
            this.tabScorecard_labelOverallMedium.Size = new System.Drawing.Size(180, 20);
            this.tabScorecard_labelOverallMedium.TabIndex = 3;
            this.tabScorecard_labelOverallMedium.Text = "Medium";
            // 
            // tabScorecard_labelOverallLow
            // 
            this.tabScorecard_labelOverallLow.Location = new System.Drawing.Point(10, 130);
            this.tabScorecard_labelOverallLow.Name = "tabScorecard_labelOverallLow";
            this.tabScorecard_labelOverallLow.Size = new System.Drawing.Size(180, 20);
            this.tabScorecard_labelOverallLow.TabIndex = 4;
            this.tabScorecard_labelOverallLow.Text = "Low";
            // 
            // tabScorecard_label1
            // 
            this.tabScorecard_label1.Location = new System.Drawing.Point(230, 10);
            this.tabScorecard_label1.Name = "tabScorecard_label1";
            this.tabScorecard_label1.Size = new System.Drawing.Size(230, 20);
            this.tabScorecard_label1.TabIndex = 2;
            this.tabScorecard_label1.Text = "PC Rating";
            // 
            // tabScorecard_panelPC
            // 
            this.tabScorecard_panelPC.Controls.Add(this.tabScorecard_dataGridViewPC);
            this.tabScorecard_panelPC.Controls.Add(this.tabScorecard_label2);
            this.tabScorecard_panelPC.Controls.Add(this.tabScorecard_label3);
            this.tabScorecard_panelPC.Controls.Add(this.tabScorecard_label4);
            this.tabScorecard_panelPC.Controls.Add(this.tabScorecard_label5);
            this.tabScorecard_panelPC.Controls.Add(this.tabScorecard_label6);
            this.tabScorecard_panelPC.Controls.Add(this.tabScorecard_label7);
            this.tabScorecard_panelPC.Location = new System.Drawing.Point(230, 35);
            this.tabScorecard_panelPC.Name = "tabScorecard_panelPC";
            this.tabScorecard_panelPC.Size = new System.Drawing.Size(235, 170);
            this.tabScorecard_panelPC.TabIndex = 3;
            // 
            // tabScorecard_dataGridViewPC
            // 
            this.tabScorecard_dataGridViewPC.AllowUserToAddRows = false;
            this.tabScorecard_dataGridViewPC.AllowUserToDeleteRows = false;
            this.tabScorecard_dataGridViewPC.ReadOnly = true;
            this.tabScorecard_dataGridViewPC.RowHeadersVisible = false;
            this.tabScorecard_dataGridViewPC.ColumnHeadersVisible = false;
            this.tabScorecard_dataGridViewPC.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tabScorecard_dataGridViewPC.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Single;
            this.tabScorecard_dataGridViewPC.Location = new System.Drawing.Point(60, 0);
            this.tabScorecard_dataGridViewPC.Name = "tabScorecard_dataGridViewPC";
            this.tabScorecard_dataGridViewPC.Size = new System.Drawing.Size(170, 128);
            this.tabScorecard_dataGridViewPC.TabIndex = 0;
            // 
            // tabScorecard_label2
            // 
            this.tabScorecard_label2.Location = new System.Drawing.Point(0, 8);
            this.tabScorecard_label2.Name = "tabScorecard_label2";
            this.tabScorecard_label2.Size = new System.Drawing.Size(58, 20);
            this.tabScorecard_label2.TabIndex = 1;
            this.tabScorecard_label2.Text = "High";
            // 
            // tabScorecard_label3
            // 
            this.tabScorecard_label3.Location = new System.Drawing.Point(0, 50);
            this.tabScorecard_label3.Name = "tabScorecard_label3";
            this.tabScorecard_label3.Size = new System.Drawing.Size(58, 20);
            this.tabScorecard_label3.TabIndex = 2;
            this.tabScorecard_label3.Text = "Medium";
            // 
            // tabScorecard_label4
            // 
            this.tabScorecard_label4.Location = new System.Drawing.Point(0, 92);
            this.tabScorecard_label4.Name = "tabScorecard_label4";
            this.tabScorecard_label4.Size = new System.Drawing.Size(58, 20);
            this.tabScorecard_label4.TabIndex = 3;
            this.tabScorecard_label4.Text = "Low";
            // 
            // tabScorecard_label5
            // 
            this.tabScorecard_label5.Location = new System.Drawing.Point(62, 130);
            this.tabScorecard_label5.Name = "tabScorecard_label5";
            this.tabScorecard_label5.Size = new System.Drawing.Size(56, 16);
            this.tabScorecard_label5.TabIndex = 4;
            this.tabScorecard_label5.Text = "Low";
            // 
            // tabScorecard_label6
            // 
            this.tabScorecard_label6.Location = new System.Drawing.Point(118, 130);
            this.tabScorecard_label6.Name = "tabScorecard_label6";
            this.tabScorecard_label6.Size = new System.Drawing.Size(56, 16);
            this.tabScorecard_label6.TabIndex = 5;
            this.tabScorecard_label6.Text = "Medium";
            // 
            // tabScorecard_label7
            // 
            this.tabScorecard_label7.Location = new System.Drawing.Point(174, 130);
            this.tabScorecard_label7.Name = "tabScorecard_label7";
            this.tabScorecard_label7.Size = new System.Drawing.Size(56, 16);
            this.tabScorecard_label7.TabIndex = 6;
            this.tabScorecard_label7.Text = "High";
            // 
            // tabScorecard_label8
            // 
            this.tabScorecard_label8.Location = new System.Drawing.Point(230, 210);
            this.tabScorecard_label8.Name = "tabScorecard_label8";
            this.tabScorecard_label8.Size = new System.Drawing.Size(90, 16);
            this.tabScorecard_label8.TabIndex = 4;
            this.tabScorecard_label8.Text = "Data value ↑";
            // 
            // tabScorecard_label9
            // 
            this.tabScorecard_label9.Location = new System.Drawing.Point(330, 210);
            this.tabScorecard_label9.Name = "tabScorecard_label9";
            this.tabScorecard_label9.Size = new System.Drawing.Size(130, 16);
            this.tabScorecard_label9.TabIndex = 5;
            this.tabScorecard_label9.Text = "PC risks →";
            // 
            // tabScorecard_labelPCStar
            // 
            this.tabScorecard_labelPCStar.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.tabScorecard_labelPCStar.Location = new System.Drawing.Point(230, 230);
            this.tabScorecard_labelPCStar.Name = "tabScorecard_labelPCStar";
            this.tabScorecard_labelPCStar.Size = new System.Drawing.Size(20, 20);
            this.tabScorecard_labelPCStar.TabIndex = 6;
            this.tabScorecard_labelPCStar.Text = "*";
            // 
            // tabScorecard_labelPCStarText
            // 
            this.tabScorecard_labelPCStarText.Location = new System.Drawing.Point(250, 230);
            this.tabScorecard_labelPCStarText.Name = "tabScorecard_labelPCStarText";
            this.tabScorecard_labelPCStarText.Size = new System.Drawing.Size(215, 20);
            this.tabScorecard_labelPCStarText.TabIndex = 7;
            this.tabScorecard_labelPCStarText.Text = "";
            // 
            // tabScorecard_label22
            // 
            this.tabScorecard_label22.Location = new System.Drawing.Point(475, 10);
            this.tabScorecard_label22.Name = "tabScorecard_label22";
            this.tabScorecard_label22.Size = new System.Drawing.Size(230, 20);
            this.tabScorecard_label22.TabIndex = 8;
            this.tabScorecard_label22.Text = "Internet Rating";
            // 
            // tabScorecard_panelInet
            // 
            this.tabScorecard_panelInet.Controls.Add(this.tabScorecard_dataGridViewInet);
            this.tabScorecard_panelInet.Controls.Add(this.tabScorecard_label23);
            this.tabScorecard_panelInet.Controls.Add(this.tabScorecard_label24);
            this.tabScorecard_panelInet.Controls.Add(this.tabScorecard_label25);
            this.tabScorecard_panelInet.Controls.Add(this.tabScorecard_label26);
            this.tabScorecard_panelInet.Controls.Add(this.tabScorecard_label27);
            this.tabScorecard_panelInet.Controls.Add(this.tabScorecard_label28);
            this.tabScorecard_panelInet.Location = new System.Drawing.Point(475, 35);
            this.tabScorecard_panelInet.Name = "tabScorecard_panelInet";
            this.tabScorecard_panelInet.Size = new System.Drawing.Size(235, 170);
            this.tabScorecard_panelInet.TabIndex = 9;
            // 
            // tabScorecard_dataGridViewInet
            // 
            this.tabScorecard_dataGridViewInet.AllowUserToAddRows = false;
            this.tabScorecard_dataGridViewInet.AllowUserToDeleteRows = false;
            this.tabScorecard_dataGridViewInet.ReadOnly = true;
            this.tabScorecard_dataGridViewInet.RowHeadersVisible = false;
            this.tabScorecard_dataGridViewInet.ColumnHeadersVisible = false;
            this.tabScorecard_dataGridViewInet.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tabScorecard_dataGridViewInet.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Single;
            this.tabScorecard_dataGridViewInet.Location = new System.Drawing.Point(60, 0);
            this.tabScorecard_dataGridViewInet.Name = "tabScorecard_dataGridViewInet";
            this.tabScorecard_dataGridViewInet.Size = new System.Drawing.Size(170, 128);
            this.tabScorecard_dataGridViewInet.TabIndex = 0;
            // 
            // tabScorecard_label23
            // 
            this.tabScorecard_label23.Location = new System.Drawing.Point(0, 8);
            this.tabScorecard_label23.Name = "tabScorecard_label23";
            this.tabScorecard_label23.Size = new System.Drawing.Size(58, 20);
            this.tabScorecard_label23.TabIndex = 1;
            this.tabScorecard_label23.Text = "High";
            // 
            // tabScorecard_label24
            // 
            this.tabScorecard_label24.Location = new System.Drawing.Point(0, 50);
            this.tabScorecard_label24.Name = "tabScorecard_label24";
            this.tabScorecard_label24.Size = new System.Drawing.Size(58, 20);
            this.tabScorecard_label24.TabIndex = 2;
            this.tabScorecard_label24.Text = "Medium";
            // 
            // tabScorecard_label25
            // 
            this.tabScorecard_label25.Location = new System.Drawing.Point(0, 92);
            this.tabScorecard_label25.Name = "tabScorecard_label25";
            this.tabScorecard_label25.Size = new System.Drawing.Size(58, 20);
            this.tabScorecard_label25.TabIndex = 3;
            this.tabScorecard_label25.Text = "Low";
            // 
            // tabScorecard_label26
            // 
            this.tabScorecard_label26.Location = new System.Drawing.Point(62, 130);
            this.tabScorecard_label26.Name = "tabScorecard_label26";
            this.tabScorecard_label26.Size = new System.Drawing.Size(56, 16);
            this.tabScorecard_label26.TabIndex = 4;
            this.tabScorecard_label26.Text = "Low";
            // 
            // tabScorecard_label27
            // 
            this.tabScorecard_label27.Location = new System.Drawing.Point(118, 130);
            this.tabScorecard_label27.Name = "tabScorecard_label27";
            this.tabScorecard_label27.Size = new System.Drawing.Size(56, 16);
            this.tabScorecard_label27.TabIndex = 5;
            this.tabScorecard_label27.Text = "Medium";
            // 
            // tabScorecard_label28
            // 
            this.tabScorecard_label28.Location = new System.Drawing.Point(174, 130);
            this.tabScorecard_label28.Name = "tabScorecard_label28";
            this.tabScorecard_label28.Size = new System.Drawing.Size(56, 16);
            this.tabScorecard_label28.TabIndex = 6;
            this.tabScorecard_label28.Text = "High";
            // 
            // tabScorecard_label29
            // 
            this.tabScorecard_label29.Location = new System.Drawing.Point(475, 210);
            this.tabScorecard_label29.Name = "tabScorecard_label29";
            this.tabScorecard_label29.Size = new System.Drawing.Size(90, 16);
            this.tabScorecard_label29.TabIndex = 10;
            this.tabScorecard_label29.Text = "Data value ↑";
            // 
            // tabScorecard_label30
            // 
            this.tabScorecard_label30.Location = new System.Drawing.Point(575, 210);
            this.tabScorecard_label30.Name = "tabScorecard_label30";
            this.tabScorecard_label30.Size = new System.Drawing.Size(130, 16);
            this.tabScorecard_label30.TabIndex = 11;
            this.tabScorecard_label30.Text = "Internet risks →";
            // 
            // tabScorecard_labelInetStar
            // 
            this.tabScorecard_labelInetStar.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.tabScorecard_labelInetStar.Location = new System.Drawing.Point(475, 230);
            this.tabScorecard_labelInetStar.Name = "tabScorecard_labelInetStar";
            this.tabScorecard_labelInetStar.Size = new System.Drawing.Size(20, 20);
            this.tabScorecard_labelInetStar.TabIndex = 12;
            this.tabScorecard_labelInetStar.Text = "*";
            // 
            // tabScorecard_labelInetStarText
            // 
            this.tabScorecard_labelInetStarText.Location = new System.Drawing.Point(495, 230);
            this.tabScorecard_labelInetStarText.Name = "tabScorecard_labelInetStarText";
            this.tabScorecard_labelInetStarText.Size = new System.Drawing.Size(215, 20);
            this.tabScorecard_labelInetStarText.TabIndex = 13;
            this.tabScorecard_labelInetStarText.Text = "";
            // 
            // tabScorecard_label10
            // 
            this.tabScorecard_label10.Location = new System.Drawing.Point(720, 10);
            this.tabScorecard_label10.Name = "tabScorecard_label10";
            this.tabScorecard_label10.Size = new System.Drawing.Size(230, 20);
            this.tabScorecard_label10.TabIndex = 14;
            this.tabScorecard_label10.Text = "Surfing Rating";
            // 
            // tabScorecard_panelSurf
            // 
            this.tabScorecard_panelSurf.Controls.Add(this.tabScorecard_dataGridViewSurf);
            this.tabScorecard_panelSurf.Controls.Add(this.tabScorecard_label11);
            this.tabScorecard_panelSurf.Controls.Add(this.tabScorecard_label12);
            this.tabScorecard_panelSurf.Controls.Add(this.tabScorecard_label13);
            this.tabScorecard_panelSurf.Controls.Add(this.tabScorecard_label14);
            this.tabScorecard_panelSurf.Controls.Add(this.tabScorecard_label15);
            this.tabScorecard_panelSurf.Controls.Add(this.tabScorecard_label16);
            this.tabScorecard_panelSurf.Location = new System.Drawing.Point(720, 35);
            this.tabScorecard_panelSurf.Name = "tabScorecard_panelSurf";
            this.tabScorecard_panelSurf.Size = new System.Drawing.Size(235, 170);
            this.tabScorecard_panelSurf.TabIndex = 15;
            // 
            // tabScorecard_dataGridViewSurf
            // 
            this.tabScorecard_dataGridViewSurf.AllowUserToAddRows = false;
            this.tabScorecard_dataGridViewSurf.AllowUserToDeleteRows = false;
            this.tabScorecard_dataGridViewSurf.ReadOnly = true;
            this.tabScorecard_dataGridViewSurf.RowHeadersVisible = false;
            this.tabScorecard_dataGridViewSurf.ColumnHeadersVisible = false;
            this.tabScorecard_dataGridViewSurf.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tabScorecard_dataGridViewSurf.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Single;
            this.tabScorecard_dataGridViewSurf.Location = new System.Drawing.Point(60, 0);
            this.tabScorecard_dataGridViewSurf.Name = "tabScorecard_dataGridViewSurf";
            this.tabScorecard_dataGridViewSurf.Size = new System.Drawing.Size(170, 128);
            this.tabScorecard_dataGridViewSurf.TabIndex = 0;
            // 
            // tabScorecard_label11
            // 
            this.tabScorecard_label11.Location = new System.Drawing.Point(0, 8);
            this.tabScorecard_label11.Name = "tabScorecard_label11";
            this.tabScorecard_label11.Size = new System.Drawing.Size(58, 20);
            this.tabScorecard_label11.TabIndex = 1;
            this.tabScorecard_label11.Text = "High";
            // 
            // tabScorecard_label12
            // 
            this.tabScorecard_label12.Location = new System.Drawing.Point(0, 50);
            this.tabScorecard_label12.Name = "tabScorecard_label12";
            this.tabScorecard_label12.Size = new System.Drawing.Size(58, 20);
            this.tabScorecard_label12.TabIndex = 2;
            this.tabScorecard_label12.Text = "Medium";
            // 
            // tabScorecard_label13
            // 
            this.tabScorecard_label13.Location = new System.Drawing.Point(0, 92);
            this.tabScorecard_label13.Name = "tabScorecard_label13";
            this.tabScorecard_label13.Size = new System.Drawing.Size(58, 20);
            this.tabScorecard_label13.TabIndex = 3;
            this.tabScorecard_label13.Text = "Low";
            // 
            // tabScorecard_label14
            // 
            this.tabScorecard_label14.Location = new System.Drawing.Point(62, 130);
            this.tabScorecard_label14.Name = "tabScorecard_label14";
            this.tabScorecard_label14.Size = new System.Drawing.Size(56, 16);
            this.tabScorecard_label14.TabIndex = 4;
            this.tabScorecard_label14.Text = "Low";
            // 
            // tabScorecard_label15
            // 
            this.tabScorecard_label15.Location = new System.Drawing.Point(118, 130);
            this.tabScorecard_label15.Name = "tabScorecard_label15";
            this.tabScorecard_label15.Size = new System.Drawing.Size(56, 16);
            this.tabScorecard_label15.TabIndex = 5;
            this.tabScorecard_label15.Text = "Medium";
            // 
            // tabScorecard_label16
            // 
            this.tabScorecard_label16.Location = new System.Drawing.Point(174, 130);
            this.tabScorecard_label16.Name = "tabScorecard_label16";
            this.tabScorecard_label16.Size = new System.Drawing.Size(56, 16);
            this.tabScorecard_label16.TabIndex = 6;
            this.tabScorecard_label16.Text = "High";
            // 
            // tabScorecard_label17
            // 
            this.tabScorecard_label17.Location = new System.Drawing.Point(720, 210);
            this.tabScorecard_label17.Name = "tabScorecard_label17";
            this.tabScorecard_label17.Size = new System.Drawing.Size(90, 16);
            this.tabScorecard_label17.TabIndex = 16;
            this.tabScorecard_label17.Text = "Data value ↑";
            // 
            // tabScorecard_label18
            // 
            this.tabScorecard_label18.Location = new System.Drawing.Point(820, 210);
            this.tabScorecard_label18.Name = "tabScorecard_label18";
            this.tabScorecard_label18.Size = new System.Drawing.Size(130, 16);
            this.tabScorecard_label18.TabIndex = 17;
            this.tabScorecard_label18.Text = "Risky websites →";
            // 
            // tabScorecard_labelSurfStar
            // 
            this.tabScorecard_labelSurfStar.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.tabScorecard_labelSurfStar.Location = new System.Drawing.Point(720, 230);
            this.tabScorecard_labelSurfStar.Name = "tabScorecard_labelSurfStar";
            this.tabScorecard_labelSurfStar.Size = new System.Drawing.Size(20, 20);
            this.tabScorecard_labelSurfStar.TabIndex = 18;
            this.tabScorecard_labelSurfStar.Text = "*";
            // 
            // tabScorecard_labelSurfStarText
            // 
            this.tabScorecard_labelSurfStarText.Location = new System.Drawing.Point(740, 230);
            this.tabScorecard_labelSurfStarText.Name = "tabScorecard_labelSurfStarText";
            this.tabScorecard_labelSurfStarText.Size = new System.Drawing.Size(215, 20);
            this.tabScorecard_labelSurfStarText.TabIndex = 19;
            this.tabScorecard_labelSurfStarText.Text = "";
            // 
            // tabScorecard_label20
            // 
            this.tabScorecard_label20.Location = new System.Drawing.Point(10, 255);
            this.tabScorecard_label20.Name = "tabScorecard_label20";
            this.tabScorecard_label20.Size = new System.Drawing.Size(300, 20);
            this.tabScorecard_label20.TabIndex = 20;
            this.tabScorecard_label20.Text = "Your written report";
            // 
            // tabScorecard_richTextBoxReport
            // 
            this.tabScorecard_richTextBoxReport.ReadOnly = true;
            this.tabScorecard_richTextBoxReport.Location = new System.Drawing.Point(10, 275);
            this.tabScorecard_richTextBoxReport.Name = "tabScorecard_richTextBoxReport";
            this.tabScorecard_richTextBoxReport.Size = new System.Drawing.Size(950, 275);
            this.tabScorecard_richTextBoxReport.TabIndex = 21;
            this.tabScorecard_richTextBoxReport.Text = "";
            // 
            // tabScorecard_buttonBack
            // 
            this.tabScorecard_buttonBack.Location = new System.Drawing.Point(10, 555);
            this.tabScorecard_buttonBack.Name = "tabScorecard_buttonBack";
            this.tabScorecard_buttonBack.Size = new System.Drawing.Size(75, 30);
            this.tabScorecard_buttonBack.TabIndex = 22;
            this.tabScorecard_buttonBack.Text = "< Back";
            this.tabScorecard_buttonBack.UseVisualStyleBackColor = true;
            this.tabScorecard_buttonBack.Click += new System.EventHandler(this.tabAll_buttonBack_Click);
            // 
            // tabScorecard_buttonNext
            // 
            this.tabScorecard_buttonNext.Location = new System.Drawing.Point(95, 555);
            this.tabScorecard_buttonNext.Name = "tabScorecard_buttonNext";
            this.tabScorecard_buttonNext.Size = new System.Drawing.Size(75, 30);
            this.tabScorecard_buttonNext.TabIndex = 23;
            this.tabScorecard_buttonNext.Text = "Next >";
            this.tabScorecard_buttonNext.UseVisualStyleBackColor = true;
            this.tabScorecard_buttonNext.Click += new System.EventHandler(this.tabAll_buttonNext_Click);
            // 
            // tabScorecard_buttonHelp
            // 
            this.tabScorecard_buttonHelp.Location = new System.Drawing.Point(880, 555);
            this.tabScorecard_buttonHelp.Name = "tabScorecard_buttonHelp";
            this.tabScorecard_buttonHelp.Size = new System.Drawing.Size(75, 30);
            this.tabScorecard_buttonHelp.TabIndex = 24;
            this.tabScorecard_buttonHelp.Text = "Help";
            this.tabScorecard_buttonHelp.UseVisualStyleBackColor = true;
            this.tabScorecard_buttonHelp.Click += new System.EventHandler(this.tabAll_buttonHelp_Click);
            // 
            // tabScoreCard_labelCopyright
            // 
            this.tabScoreCard_labelCopyright.Location = new System.Drawing.Point(380, 565);
            this.tabScoreCard_labelCopyright.Name = "tabScoreCard_labelCopyright";
            this.tabScoreCard_labelCopyright.Size = new System.Drawing.Size(300, 16);
            this.tabScoreCard_labelCopyright.TabIndex = 25;
            this.tabScoreCard_labelCopyright.Text = "Copyright JalmeNix";
            // 
            // tabRisks_label2
            // 
            this.tabRisks_label2.Location = new System.Drawing.Point(10, 10);
            this.tabRisks_label2.Name = "tabRisks_label2";
            this.tabRisks_label2.Size = new System.Drawing.Size(300, 20);
            this.tabRisks_label2.TabIndex = 0;
            this.tabRisks_label2.Text = "Critical risks";
            // 
            // tabRisks_dataGridView_criticalRisks
            // 
            this.tabRisks_dataGridView_criticalRisks.AllowUserToAddRows = false;
            this.tabRisks_dataGridView_criticalRisks.AllowUserToDeleteRows = false;
            this.tabRisks_dataGridView_criticalRisks.ReadOnly = true;
            this.tabRisks_dataGridView_criticalRisks.RowHeadersVisible = false;
            this.tabRisks_dataGridView_criticalRisks.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tabRisks_dataGridView_criticalRisks.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tabRisks_dataGridView_criticalRisks.Location = new System.Drawing.Point(10, 30);
            this.tabRisks_dataGridView_criticalRisks.Name = "tabRisks_dataGridView_criticalRisks";
            this.tabRisks_dataGridView_criticalRisks.Size = new System.Drawing.Size(470, 245);
            this.tabRisks_dataGridView_criticalRisks.TabIndex = 1;
            // 
            // tabRisks_label9
            // 
            this.tabRisks_label9.Location = new System.Drawing.Point(490, 10);
            this.tabRisks_label9.Name = "tabRisks_label9";
            this.tabRisks_label9.Size = new System.Drawing.Size(300, 20);
            this.tabRisks_label9.TabIndex = 2;
            this.tabRisks_label9.Text = "Major risks";
            // 
            // tabRisks_dataGridView_majorRisks
            // 
            this.tabRisks_dataGridView_majorRisks.AllowUserToAddRows = false;
            this.tabRisks_dataGridView_majorRisks.AllowUserToDeleteRows = false;
            this.tabRisks_dataGridView_majorRisks.ReadOnly = true;
            this.tabRisks_dataGridView_majorRisks.RowHeadersVisible = false;
            this.tabRisks_dataGridView_majorRisks.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tabRisks_dataGridView_majorRisks.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tabRisks_dataGridView_majorRisks.Location = new System.Drawing.Point(490, 30);
            this.tabRisks_dataGridView_majorRisks.Name = "tabRisks_dataGridView_majorRisks";
            this.tabRisks_dataGridView_majorRisks.Size = new System.Drawing.Size(470, 245);
            this.tabRisks_dataGridView_majorRisks.TabIndex = 3;
            // 
            // tabRisks_label12
            // 
            this.tabRisks_label12.Location = new System.Drawing.Point(10, 280);
            this.tabRisks_label12.Name = "tabRisks_label12";
            this.tabRisks_label12.Size = new System.Drawing.Size(300, 20);
            this.tabRisks_label12.TabIndex = 4;
            this.tabRisks_label12.Text = "Security controls in place";
            // 
            // tabRisks_dataGridView_bestControls
            // 
            this.tabRisks_dataGridView_bestControls.AllowUserToAddRows = false;
            this.tabRisks_dataGridView_bestControls.AllowUserToDeleteRows = false;
            this.tabRisks_dataGridView_bestControls.ReadOnly = true;
            this.tabRisks_dataGridView_bestControls.RowHeadersVisible = false;
            this.tabRisks_dataGridView_bestControls.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tabRisks_dataGridView_bestControls.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tabRisks_dataGridView_bestControls.Location = new System.Drawing.Point(10, 300);
            this.tabRisks_dataGridView_bestControls.Name = "tabRisks_dataGridView_bestControls";
            this.tabRisks_dataGridView_bestControls.Size = new System.Drawing.Size(470, 245);
            this.tabRisks_dataGridView_bestControls.TabIndex = 5;
            // 
            // tabRisks_label13
            // 
            this.tabRisks_label13.Location = new System.Drawing.Point(490, 280);
            this.tabRisks_label13.Name = "tabRisks_label13";
            this.tabRisks_label13.Size = new System.Drawing.Size(300, 20);
            this.tabRisks_label13.TabIndex = 6;
            this.tabRisks_label13.Text = "Not verified on this PC";
            // 
            // tabRisks_dataGridView_grayControls
            // 
            this.tabRisks_dataGridView_grayControls.AllowUserToAddRows = false;
            this.tabRisks_dataGridView_grayControls.AllowUserToDeleteRows = false;
            this.tabRisks_dataGridView_grayControls.ReadOnly = true;
            this.tabRisks_dataGridView_grayControls.RowHeadersVisible = false;
            this.tabRisks_dataGridView_grayControls.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tabRisks_dataGridView_grayControls.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tabRisks_dataGridView_grayControls.Location = new System.Drawing.Point(490, 300);
            this.tabRisks_dataGridView_grayControls.Name = "tabRisks_dataGridView_grayControls";
            this.tabRisks_dataGridView_grayControls.Size = new System.Drawing.Size(470, 245);
            this.tabRisks_dataGridView_grayControls.TabIndex = 7;
            // 
            // tabRisks_buttonBack
            // 
            this.tabRisks_buttonBack.Location = new System.Drawing.Point(10, 555);
            this.tabRisks_buttonBack.Name = "tabRisks_buttonBack";
            this.tabRisks_buttonBack.Size = new System.Drawing.Size(75, 30);
            this.tabRisks_buttonBack.TabIndex = 8;
            this.tabRisks_buttonBack.Text = "< Back";
            this.tabRisks_buttonBack.UseVisualStyleBackColor = true;
            this.tabRisks_buttonBack.Click += new System.EventHandler(this.tabAll_buttonBack_Click);
            // 
            // tabRisks_buttonNext
            // 
            this.tabRisks_buttonNext.Location = new System.Drawing.Point(95, 555);
            this.tabRisks_buttonNext.Name = "tabRisks_buttonNext";
            this.tabRisks_buttonNext.Size = new System.Drawing.Size(75, 30);
            this.tabRisks_buttonNext.TabIndex = 9;
            this.tabRisks_buttonNext.Text = "Next >";
            this.tabRisks_buttonNext.UseVisualStyleBackColor = true;
            this.tabRisks_buttonNext.Click += new System.EventHandler(this.tabAll_buttonNext_Click);
            // 
            // tabRisks_buttonHelp
            // 
            this.tabRisks_buttonHelp.Location = new System.Drawing.Point(880, 555);
            this.tabRisks_buttonHelp.Name = "tabRisks_buttonHelp";
            this.tabRisks_buttonHelp.Size = new System.Drawing.Size(75, 30);
            this.tabRisks_buttonHelp.TabIndex = 10;
            this.tabRisks_buttonHelp.Text = "Help";
            this.tabRisks_buttonHelp.UseVisualStyleBackColor = true;
            this.tabRisks_buttonHelp.Click += new System.EventHandler(this.tabAll_buttonHelp_Click);
            // 
            // tabRisks_labelCopyright
            // 
            this.tabRisks_labelCopyright.Location = new System.Drawing.Point(380, 565);
            this.tabRisks_labelCopyright.Name = "tabRisks_labelCopyright";
            this.tabRisks_labelCopyright.Size = new System.Drawing.Size(300, 16);
            this.tabRisks_labelCopyright.TabIndex = 11;
            this.tabRisks_labelCopyright.Text = "Copyright JalmeNix";
            // 
            // tabWeb_label66
            // 
            this.tabWeb_label66.Location = new System.Drawing.Point(10, 10);
            this.tabWeb_label66.Name = "tabWeb_label66";
            this.tabWeb_label66.Size = new System.Drawing.Size(900, 20);
            this.tabWeb_label66.TabIndex = 0;
            this.tabWeb_label66.Text = "Websites visited on this PC that may have hosted malware at one time";
            // 
            // tabWeb_DataGridView1
            // 
            this.tabWeb_DataGridView1.AllowUserToAddRows = false;
            this.tabWeb_DataGridView1.AllowUserToDeleteRows = false;
            this.tabWeb_DataGridView1.ReadOnly = true;
            this.tabWeb_DataGridView1.RowHeadersVisible = false;
            this.tabWeb_DataGridView1.Location = new System.Drawing.Point(10, 35);
            this.tabWeb_DataGridView1.Name = "tabWeb_DataGridView1";
            this.tabWeb_DataGridView1.Size = new System.Drawing.Size(940, 250);
            this.tabWeb_DataGridView1.TabIndex = 1;
            this.tabWeb_DataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tabWeb_DataGridView1_CellClick);
            // 
            // tabWeb_panelKey
            // 
            this.tabWeb_panelKey.Controls.Add(this.tabWeb_labelKey);
            this.tabWeb_panelKey.Controls.Add(this.tabWeb_textBox4);
            this.tabWeb_panelKey.Controls.Add(this.tabWeb_label4);
            this.tabWeb_panelKey.Controls.Add(this.tabWeb_textBox5);
            this.tabWeb_panelKey.Controls.Add(this.tabWeb_label5);
            this.tabWeb_panelKey.Controls.Add(this.tabWeb_textBox6);
            this.tabWeb_panelKey.Controls.Add(this.tabWeb_label6);
            this.tabWeb_panelKey.Controls.Add(this.tabWeb_textBox7);
            this.tabWeb_panelKey.Controls.Add(this.tabWeb_label7);
            this.tabWeb_panelKey.Controls.Add(this.tabWeb_textBox8);
            this.tabWeb_panelKey.Controls.Add(this.tabWeb_label8);
            this.tabWeb_panelKey.Location = new System.Drawing.Point(10, 300);
            this.tabWeb_panelKey.Name = "tabWeb_panelKey";
            this.tabWeb_panelKey.Size = new System.Drawing.Size(600, 130);
            this.tabWeb_panelKey.TabIndex = 2;
            // 
            // tabWeb_labelKey
            // 
            this.tabWeb_labelKey.Location = new System.Drawing.Point(0, 0);
            this.tabWeb_labelKey.Name = "tabWeb_labelKey";
            this.tabWeb_labelKey.Size = new System.Drawing.Size(200, 20);
            this.tabWeb_labelKey.TabIndex = 0;
            this.tabWeb_labelKey.Text = "Key:";
            // 
            // tabWeb_textBox4
            // 
            this.tabWeb_textBox4.BackColor = System.Drawing.Color.Red;
            this.tabWeb_textBox4.ReadOnly = true;
            this.tabWeb_textBox4.TabStop = false;
            this.tabWeb_textBox4.Location = new System.Drawing.Point(0, 22);
            this.tabWeb_textBox4.Name = "tabWeb_textBox4";
            this.tabWeb_textBox4.Size = new System.Drawing.Size(30, 20);
            this.tabWeb_textBox4.TabIndex = 1;
            // 
            // tabWeb_label4
            // 
            this.tabWeb_label4.Location = new System.Drawing.Point(36, 24);
            this.tabWeb_label4.Name = "tabWeb_label4";
            this.tabWeb_label4.Size = new System.Drawing.Size(500, 18);
            this.tabWeb_label4.TabIndex = 2;
            this.tabWeb_label4.Text = "Listed risky site, visited while it was listed";
            // 
            // tabWeb_textBox5
            // 
            this.tabWeb_textBox5.BackColor = System.Drawing.Color.Yellow;
            this.tabWeb_textBox5.ReadOnly = true;
            this.tabWeb_textBox5.TabStop = false;
            this.tabWeb_textBox5.Location = new System.Drawing.Point(0, 43);
            this.tabWeb_textBox5.Name = "tabWeb_textBox5";
            this.tabWeb_textBox5.Size = new System.Drawing.Size(30, 20);
            this.tabWeb_textBox5.TabIndex = 3;
            // 
            // tabWeb_label5
            // 
            this.tabWeb_label5.Location = new System.Drawing.Point(36, 45);
            this.tabWeb_label5.Name = "tabWeb_label5";
            this.tabWeb_label5.Size = new System.Drawing.Size(500, 18);
            this.tabWeb_label5.TabIndex = 4;
            this.tabWeb_label5.Text = "Listed risky site, visited outside its listed period";
            // 
            // tabWeb_textBox6
            // 
            this.tabWeb_textBox6.BackColor = System.Drawing.Color.Gold;
            this.tabWeb_textBox6.ReadOnly = true;
            this.tabWeb_textBox6.TabStop = false;
            this.tabWeb_textBox6.Location = new System.Drawing.Point(0, 64);
            this.tabWeb_textBox6.Name = "tabWeb_textBox6";
            this.tabWeb_textBox6.Size = new System.Drawing.Size(30, 20);
            this.tabWeb_textBox6.TabIndex = 5;
            // 
            // tabWeb_label6
            // 
            this.tabWeb_label6.Location = new System.Drawing.Point(36, 66);
            this.tabWeb_label6.Name = "tabWeb_label6";
            this.tabWeb_label6.Size = new System.Drawing.Size(500, 18);
            this.tabWeb_label6.TabIndex = 6;
            this.tabWeb_label6.Text = "Other listed site, visited while it was listed";
            // 
            // tabWeb_textBox7
            // 
            this.tabWeb_textBox7.BackColor = System.Drawing.Color.White;
            this.tabWeb_textBox7.ReadOnly = true;
            this.tabWeb_textBox7.TabStop = false;
            this.tabWeb_textBox7.Location = new System.Drawing.Point(0, 85);
            this.tabWeb_textBox7.Name = "tabWeb_textBox7";
            this.tabWeb_textBox7.Size = new System.Drawing.Size(30, 20);
            this.tabWeb_textBox7.TabIndex = 7;
            // 
            // tabWeb_label7
            // 
            this.tabWeb_label7.Location = new System.Drawing.Point(36, 87);
            this.tabWeb_label7.Name = "tabWeb_label7";
            this.tabWeb_label7.Size = new System.Drawing.Size(500, 18);
            this.tabWeb_label7.TabIndex = 8;
            this.tabWeb_label7.Text = "Other listed site, visited outside its listed period";
            // 
            // tabWeb_textBox8
            // 
            this.tabWeb_textBox8.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.tabWeb_textBox8.ReadOnly = true;
            this.tabWeb_textBox8.TabStop = false;
            this.tabWeb_textBox8.Location = new System.Drawing.Point(0, 106);
            this.tabWeb_textBox8.Name = "tabWeb_textBox8";
            this.tabWeb_textBox8.Size = new System.Drawing.Size(30, 20);
            this.tabWeb_textBox8.TabIndex = 9;
            // 
            // tabWeb_label8
            // 
            this.tabWeb_label8.Location = new System.Drawing.Point(36, 108);
            this.tabWeb_label8.Name = "tabWeb_label8";
            this.tabWeb_label8.Size = new System.Drawing.Size(500, 18);
            this.tabWeb_label8.TabIndex = 10;
            this.tabWeb_label8.Text = "Period the site was listed";
            // 
            // tabWeb_buttonBack
            // 
            this.tabWeb_buttonBack.Location = new System.Drawing.Point(10, 555);
            this.tabWeb_buttonBack.Name = "tabWeb_buttonBack";
            this.tabWeb_buttonBack.Size = new System.Drawing.Size(75, 30);
            this.tabWeb_buttonBack.TabIndex = 3;
            this.tabWeb_buttonBack.Text = "< Back";
            this.tabWeb_buttonBack.UseVisualStyleBackColor = true;
            this.tabWeb_buttonBack.Click += new System.EventHandler(this.tabAll_buttonBack_Click);
            // 
            // tabWeb_buttonNext
            // 
            this.tabWeb_buttonNext.Location = new System.Drawing.Point(95, 555);
            this.tabWeb_buttonNext.Name = "tabWeb_buttonNext";
            this.tabWeb_buttonNext.Size = new System.Drawing.Size(75, 30);
            this.tabWeb_buttonNext.TabIndex = 4;
            this.tabWeb_buttonNext.Text = "Next >";
            this.tabWeb_buttonNext.UseVisualStyleBackColor = true;
            this.tabWeb_buttonNext.Click += new System.EventHandler(this.tabAll_buttonNext_Click);
            // 
            // tabWeb_buttonHelp
            // 
            this.tabWeb_buttonHelp.Location = new System.Drawing.Point(880, 555);
            this.tabWeb_buttonHelp.Name = "tabWeb_buttonHelp";
            this.tabWeb_buttonHelp.Size = new System.Drawing.Size(75, 30);
            this.tabWeb_buttonHelp.TabIndex = 5;
            this.tabWeb_buttonHelp.Text = "Help";
            this.tabWeb_buttonHelp.UseVisualStyleBackColor = true;
            this.tabWeb_buttonHelp.Click += new System.EventHandler(this.tabAll_buttonHelp_Click);
            // 
            // tabWeb_labelCopy
            // 
            this.tabWeb_labelCopy.Location = new System.Drawing.Point(380, 565);
            this.tabWeb_labelCopy.Name = "tabWeb_labelCopy";
            this.tabWeb_labelCopy.Size = new System.Drawing.Size(300, 16);
            this.tabWeb_labelCopy.TabIndex = 6;
            this.tabWeb_labelCopy.Text = "Copyright JalmeNix";
            // 
            // tabStats_groupBoxInet
            // 
            this.tabStats_groupBoxInet.Controls.Add(this.tabStats_label13);
            this.tabStats_groupBoxInet.Controls.Add(this.tabStats_label9);
            this.tabStats_groupBoxInet.Controls.Add(this.tabStats_label1);
            this.tabStats_groupBoxInet.Controls.Add(this.tabStats_textBoxVisited);
            this.tabStats_groupBoxInet.Controls.Add(this.tabStats_textBoxVisitedAvg);
            this.tabStats_groupBoxInet.Controls.Add(this.tabStats_label2);
            this.tabStats_groupBoxInet.Controls.Add(this.tabStats_textBoxDB);
            this.tabStats_groupBoxInet.Controls.Add(this.tabStats_textBoxDBAvg);
            this.tabStats_groupBoxInet.Controls.Add(this.tabStats_label3);
            this.tabStats_groupBoxInet.Controls.Add(this.tabStats_textBoxMatch);
            this.tabStats_groupBoxInet.Controls.Add(this.tabStats_textBoxMatchAvg);
            this.tabStats_groupBoxInet.Controls.Add(this.tabStats_label4);
            this.tabStats_groupBoxInet.Controls.Add(this.tabStats_textBoxOldest);
            this.tabStats_groupBoxInet.Controls.Add(this.tabStats_textBoxOldestAvg);
            this.tabStats_groupBoxInet.Controls.Add(this.tabStats_label5);
            this.tabStats_groupBoxInet.Controls.Add(this.tabStats_textBoxRecent);
            this.tabStats_groupBoxInet.Controls.Add(this.tabStats_textBoxRecentAvg);
            this.tabStats_groupBoxInet.Controls.Add(this.tabStats_label14);
            this.tabStats_groupBoxInet.Controls.Add(this.tabStats_textBoxScanTestCount);
            this.tabStats_groupBoxInet.Controls.Add(this.tabStats_textBoxScanTestCountAvg);
            this.tabStats_groupBoxInet.Location = new System.Drawing.Point(10, 10);
            this.tabStats_groupBoxInet.Name = "tabStats_groupBoxInet";
            this.tabStats_groupBoxInet.Size = new System.Drawing.Size(470, 230);
            this.tabStats_groupBoxInet.TabIndex = 0;
            this.tabStats_groupBoxInet.Text = "Websites and tests on this PC";
            // 
            // tabStats_label13
            // 
            this.tabStats_label13.Location = new System.Drawing.Point(250, 20);
            this.tabStats_label13.Name = "tabStats_label13";
            this.tabStats_label13.Size = new System.Drawing.Size(90, 18);
            this.tabStats_label13.TabIndex = 0;
            this.tabStats_label13.Text = "This PC";
            // 
            // tabStats_label9
            // 
            this.tabStats_label9.Location = new System.Drawing.Point(350, 20);
            this.tabStats_label9.Name = "tabStats_label9";
            this.tabStats_label9.Size = new System.Drawing.Size(90, 18);
            this.tabStats_label9.TabIndex = 1;
            this.tabStats_label9.Text = "Average";
            // 
            // tabStats_label1
            // 
            this.tabStats_label1.Location = new System.Drawing.Point(10, 45);
            this.tabStats_label1.Name = "tabStats_label1";
            this.tabStats_label1.Size = new System.Drawing.Size(230, 18);
            this.tabStats_label1.TabIndex = 2;
            this.tabStats_label1.Text = "Websites found";
            // 
            // tabStats_textBoxVisited
            // 
            this.tabStats_textBoxVisited.ReadOnly = true;
            this.tabStats_textBoxVisited.Location = new System.Drawing.Point(250, 42);
            this.tabStats_textBoxVisited.Name = "tabStats_textBoxVisited";
            this.tabStats_textBoxVisited.Size = new System.Drawing.Size(90, 20);
            this.tabStats_textBoxVisited.TabIndex = 3;
            // 
            // tabStats_textBoxVisitedAvg
            // 
            this.tabStats_textBoxVisitedAvg.ReadOnly = true;
            this.tabStats_textBoxVisitedAvg.Location = new System.Drawing.Point(350, 42);
            this.tabStats_textBoxVisitedAvg.Name = "tabStats_textBoxVisitedAvg";
            this.tabStats_textBoxVisitedAvg.Size = new System.Drawing.Size(90, 20);
            this.tabStats_textBoxVisitedAvg.TabIndex = 4;
            // 
            // tabStats_label2
            // 
            this.tabStats_label2.Location = new System.Drawing.Point(10, 75);
            this.tabStats_label2.Name = "tabStats_label2";
            this.tabStats_label2.Size = new System.Drawing.Size(230, 18);
            this.tabStats_label2.TabIndex = 5;
            this.tabStats_label2.Text = "Websites in database";
            // 
            // tabStats_textBoxDB
            // 
            this.tabStats_textBoxDB.ReadOnly = true;
            this.tabStats_textBoxDB.Location = new System.Drawing.Point(250, 72);
            this.tabStats_textBoxDB.Name = "tabStats_textBoxDB";
            this.tabStats_textBoxDB.Size = new System.Drawing.Size(90, 20);
            this.tabStats_textBoxDB.TabIndex = 6;
            // 
            // tabStats_textBoxDBAvg
            // 
            this.tabStats_textBoxDBAvg.ReadOnly = true;
            this.tabStats_textBoxDBAvg.Location = new System.Drawing.Point(350, 72);
            this.tabStats_textBoxDBAvg.Name = "tabStats_textBoxDBAvg";
            this.tabStats_textBoxDBAvg.Size = new System.Drawing.Size(90, 20);
            this.tabStats_textBoxDBAvg.TabIndex = 7;
            // 
            // tabStats_label3
            // 
            this.tabStats_label3.Location = new System.Drawing.Point(10, 105);
            this.tabStats_label3.Name = "tabStats_label3";
            this.tabStats_label3.Size = new System.Drawing.Size(230, 18);
            this.tabStats_label3.TabIndex = 8;
            this.tabStats_label3.Text = "Risky websites matched";
            // 
            // tabStats_textBoxMatch
            // 
            this.tabStats_textBoxMatch.ReadOnly = true;
            this.tabStats_textBoxMatch.Location = new System.Drawing.Point(250, 102);
            this.tabStats_textBoxMatch.Name = "tabStats_textBoxMatch";
            this.tabStats_textBoxMatch.Size = new System.Drawing.Size(90, 20);
            this.tabStats_textBoxMatch.TabIndex = 9;
            // 
            // tabStats_textBoxMatchAvg
            // 
            this.tabStats_textBoxMatchAvg.ReadOnly = true;
            this.tabStats_textBoxMatchAvg.Location = new System.Drawing.Point(350, 102);
            this.tabStats_textBoxMatchAvg.Name = "tabStats_textBoxMatchAvg";
            this.tabStats_textBoxMatchAvg.Size = new System.Drawing.Size(90, 20);
            this.tabStats_textBoxMatchAvg.TabIndex = 10;
            // 
            // tabStats_label4
            // 
            this.tabStats_label4.Location = new System.Drawing.Point(10, 135);
            this.tabStats_label4.Name = "tabStats_label4";
            this.tabStats_label4.Size = new System.Drawing.Size(230, 18);
            this.tabStats_label4.TabIndex = 11;
            this.tabStats_label4.Text = "Oldest website visit";
            // 
            // tabStats_textBoxOldest
            // 
            this.tabStats_textBoxOldest.ReadOnly = true;
            this.tabStats_textBoxOldest.Location = new System.Drawing.Point(250, 132);
            this.tabStats_textBoxOldest.Name = "tabStats_textBoxOldest";
            this.tabStats_textBoxOldest.Size = new System.Drawing.Size(90, 20);
            this.tabStats_textBoxOldest.TabIndex = 12;
            // 
            // tabStats_textBoxOldestAvg
            // 
            this.tabStats_textBoxOldestAvg.ReadOnly = true;
            this.tabStats_textBoxOldestAvg.Location = new System.Drawing.Point(350, 132);
            this.tabStats_textBoxOldestAvg.Name = "tabStats_textBoxOldestAvg";
            this.tabStats_textBoxOldestAvg.Size = new System.Drawing.Size(90, 20);
            this.tabStats_textBoxOldestAvg.TabIndex = 13;
            // 
            // tabStats_label5
            // 
            this.tabStats_label5.Location = new System.Drawing.Point(10, 165);
            this.tabStats_label5.Name = "tabStats_label5";
            this.tabStats_label5.Size = new System.Drawing.Size(230, 18);
            this.tabStats_label5.TabIndex = 14;
            this.tabStats_label5.Text = "Newest website visit";
            // 
            // tabStats_textBoxRecent
            // 
            this.tabStats_textBoxRecent.ReadOnly = true;
            this.tabStats_textBoxRecent.Location = new System.Drawing.Point(250, 162);
            this.tabStats_textBoxRecent.Name = "tabStats_textBoxRecent";
            this.tabStats_textBoxRecent.Size = new System.Drawing.Size(90, 20);
            this.tabStats_textBoxRecent.TabIndex = 15;
            // 
            // tabStats_textBoxRecentAvg
            // 
            this.tabStats_textBoxRecentAvg.ReadOnly = true;
            this.tabStats_textBoxRecentAvg.Location = new System.Drawing.Point(350, 162);
            this.tabStats_textBoxRecentAvg.Name = "tabStats_textBoxRecentAvg";
            this.tabStats_textBoxRecentAvg.Size = new System.Drawing.Size(90, 20);
            this.tabStats_textBoxRecentAvg.TabIndex = 16;
            // 
            // tabStats_label14
            // 
            this.tabStats_label14.Location = new System.Drawing.Point(10, 195);
            this.tabStats_label14.Name = "tabStats_label14";
            this.tabStats_label14.Size = new System.Drawing.Size(230, 18);
            this.tabStats_label14.TabIndex = 17;
            this.tabStats_label14.Text = "Security tests run";
            // 
            // tabStats_textBoxScanTestCount
            // 
            this.tabStats_textBoxScanTestCount.ReadOnly = true;
            this.tabStats_textBoxScanTestCount.Location = new System.Drawing.Point(250, 192);
            this.tabStats_textBoxScanTestCount.Name = "tabStats_textBoxScanTestCount";
            this.tabStats_textBoxScanTestCount.Size = new System.Drawing.Size(90, 20);
            this.tabStats_textBoxScanTestCount.TabIndex = 18;
            // 
            // tabStats_textBoxScanTestCountAvg
            // 
            this.tabStats_textBoxScanTestCountAvg.ReadOnly = true;
            this.tabStats_textBoxScanTestCountAvg.Location = new System.Drawing.Point(350, 192);
            this.tabStats_textBoxScanTestCountAvg.Name = "tabStats_textBoxScanTestCountAvg";
            this.tabStats_textBoxScanTestCountAvg.Size = new System.Drawing.Size(90, 20);
            this.tabStats_textBoxScanTestCountAvg.TabIndex = 19;
            // 
            // tabStats_groupBoxScores
            // 
            this.tabStats_groupBoxScores.Controls.Add(this.tabStats_label6);
            this.tabStats_groupBoxScores.Controls.Add(this.tabStats_label7);
            this.tabStats_groupBoxScores.Controls.Add(this.tabStats_label16);
            this.tabStats_groupBoxScores.Controls.Add(this.tabStats_textBoxOverall);
            this.tabStats_groupBoxScores.Controls.Add(this.tabStats_textBoxOverallAvg);
            this.tabStats_groupBoxScores.Controls.Add(this.tabStats_label17);
            this.tabStats_groupBoxScores.Controls.Add(this.tabStats_textBoxSurf);
            this.tabStats_groupBoxScores.Controls.Add(this.tabStats_textBoxSurfAvg);
            this.tabStats_groupBoxScores.Controls.Add(this.tabStats_label18);
            this.tabStats_groupBoxScores.Controls.Add(this.tabStats_textBoxInet);
            this.tabStats_groupBoxScores.Controls.Add(this.tabStats_textBoxInetAvg);
            this.tabStats_groupBoxScores.Controls.Add(this.tabStats_label19);
            this.tabStats_groupBoxScores.Controls.Add(this.tabStats_textBoxInetData);
            this.tabStats_groupBoxScores.Controls.Add(this.tabStats_textBoxInetDataAvg);
            this.tabStats_groupBoxScores.Controls.Add(this.tabStats_label20);
            this.tabStats_groupBoxScores.Controls.Add(this.tabStats_textBoxPC);
            this.tabStats_groupBoxScores.Controls.Add(this.tabStats_textBoxPCAvg);
            this.tabStats_groupBoxScores.Controls.Add(this.tabStats_label21);
            this.tabStats_groupBoxScores.Controls.Add(this.tabStats_textBoxPCData);
            this.tabStats_groupBoxScores.Controls.Add(this.tabStats_textBoxPCDataAvg);
            this.tabStats_groupBoxScores.Location = new System.Drawing.Point(490, 10);
            this.tabStats_groupBoxScores.Name = "tabStats_groupBoxScores";
            this.tabStats_groupBoxScores.Size = new System.Drawing.Size(470, 230);
            this.tabStats_groupBoxScores.TabIndex = 1;
            this.tabStats_groupBoxScores.Text = "Scores";
            // 
            // tabStats_label6
            // 
            this.tabStats_label6.Location = new System.Drawing.Point(250, 20);
            this.tabStats_label6.Name = "tabStats_label6";
            this.tabStats_label6.Size = new System.Drawing.Size(90, 18);
            this.tabStats_label6.TabIndex = 0;
            this.tabStats_label6.Text = "This PC";
            // 
            // tabStats_label7
            // 
            this.tabStats_label7.Location = new System.Drawing.Point(350, 20);
            this.tabStats_label7.Name = "tabStats_label7";
            this.tabStats_label7.Size = new System.Drawing.Size(90, 18);
            this.tabStats_label7.TabIndex = 1;
            this.tabStats_label7.Text = "Average";
            // 
            // tabStats_label16
            // 
            this.tabStats_label16.Location = new System.Drawing.Point(10, 45);
            this.tabStats_label16.Name = "tabStats_label16";
            this.tabStats_label16.Size = new System.Drawing.Size(230, 18);
            this.tabStats_label16.TabIndex = 2;
            this.tabStats_label16.Text = "Overall score";
            // 
            // tabStats_textBoxOverall
            // 
            this.tabStats_textBoxOverall.ReadOnly = true;
            this.tabStats_textBoxOverall.Location = new System.Drawing.Point(250, 42);
            this.tabStats_textBoxOverall.Name = "tabStats_textBoxOverall";
            this.tabStats_textBoxOverall.Size = new System.Drawing.Size(90, 20);
            this.tabStats_textBoxOverall.TabIndex = 3;
            // 
            // tabStats_textBoxOverallAvg
            // 
            this.tabStats_textBoxOverallAvg.ReadOnly = true;
            this.tabStats_textBoxOverallAvg.Location = new System.Drawing.Point(350, 42);
            this.tabStats_textBoxOverallAvg.Name = "tabStats_textBoxOverallAvg";
            this.tabStats_textBoxOverallAvg.Size = new System.Drawing.Size(90, 20);
            this.tabStats_textBoxOverallAvg.TabIndex = 4;
            // 
            // tabStats_label17
            // 
            this.tabStats_label17.Location = new System.Drawing.Point(10, 75);
            this.tabStats_label17.Name = "tabStats_label17";
            this.tabStats_label17.Size = new System.Drawing.Size(230, 18);
            this.tabStats_label17.TabIndex = 5;
            this.tabStats_label17.Text = "Surfing risk score";
            // 
            // tabStats_textBoxSurf
            // 
            this.tabStats_textBoxSurf.ReadOnly = true;
            this.tabStats_textBoxSurf.Location = new System.Drawing.Point(250, 72);
            this.tabStats_textBoxSurf.Name = "tabStats_textBoxSurf";
            this.tabStats_textBoxSurf.Size = new System.Drawing.Size(90, 20);
            this.tabStats_textBoxSurf.TabIndex = 6;
            // 
            // tabStats_textBoxSurfAvg
            // 
            this.tabStats_textBoxSurfAvg.ReadOnly = true;
            this.tabStats_textBoxSurfAvg.Location = new System.Drawing.Point(350, 72);
            this.tabStats_textBoxSurfAvg.Name = "tabStats_textBoxSurfAvg";
            this.tabStats_textBoxSurfAvg.Size = new System.Drawing.Size(90, 20);
            this.tabStats_textBoxSurfAvg.TabIndex = 7;
            // 
            // tabStats_label18
            // 
            this.tabStats_label18.Location = new System.Drawing.Point(10, 105);
            this.tabStats_label18.Name = "tabStats_label18";
            this.tabStats_label18.Size = new System.Drawing.Size(230, 18);
            this.tabStats_label18.TabIndex = 8;
            this.tabStats_label18.Text = "Internet risk score";
            // 
            // tabStats_textBoxInet
            // 
            this.tabStats_textBoxInet.ReadOnly = true;
            this.tabStats_textBoxInet.Location = new System.Drawing.Point(250, 102);
            this.tabStats_textBoxInet.Name = "tabStats_textBoxInet";
            this.tabStats_textBoxInet.Size = new System.Drawing.Size(90, 20);
            this.tabStats_textBoxInet.TabIndex = 9;
            // 
            // tabStats_textBoxInetAvg
            // 
            this.tabStats_textBoxInetAvg.ReadOnly = true;
            this.tabStats_textBoxInetAvg.Location = new System.Drawing.Point(350, 102);
            this.tabStats_textBoxInetAvg.Name = "tabStats_textBoxInetAvg";
            this.tabStats_textBoxInetAvg.Size = new System.Drawing.Size(90, 20);
            this.tabStats_textBoxInetAvg.TabIndex = 10;
            // 
            // tabStats_label19
            // 
            this.tabStats_label19.Location = new System.Drawing.Point(10, 135);
            this.tabStats_label19.Name = "tabStats_label19";
            this.tabStats_label19.Size = new System.Drawing.Size(230, 18);
            this.tabStats_label19.TabIndex = 11;
            this.tabStats_label19.Text = "Internet data value";
            // 
            // tabStats_textBoxInetData
            // 
            this.tabStats_textBoxInetData.ReadOnly = true;
            this.tabStats_textBoxInetData.Location = new System.Drawing.Point(250, 132);
            this.tabStats_textBoxInetData.Name = "tabStats_textBoxInetData";
            this.tabStats_textBoxInetData.Size = new System.Drawing.Size(90, 20);
            this.tabStats_textBoxInetData.TabIndex = 12;
            // 
            // tabStats_textBoxInetDataAvg
            // 
            this.tabStats_textBoxInetDataAvg.ReadOnly = true;
            this.tabStats_textBoxInetDataAvg.Location = new System.Drawing.Point(350, 132);
            this.tabStats_textBoxInetDataAvg.Name = "tabStats_textBoxInetDataAvg";
            this.tabStats_textBoxInetDataAvg.Size = new System.Drawing.Size(90, 20);
            this.tabStats_textBoxInetDataAvg.TabIndex = 13;
            // 
            // tabStats_label20
            // 
            this.tabStats_label20.Location = new System.Drawing.Point(10, 165);
            this.tabStats_label20.Name = "tabStats_label20";
            this.tabStats_label20.Size = new System.Drawing.Size(230, 18);
            this.tabStats_label20.TabIndex = 14;
            this.tabStats_label20.Text = "PC risk score";
            // 
            // tabStats_textBoxPC
            // 
            this.tabStats_textBoxPC.ReadOnly = true;
            this.tabStats_textBoxPC.Location = new System.Drawing.Point(250, 162);
            this.tabStats_textBoxPC.Name = "tabStats_textBoxPC";
            this.tabStats_textBoxPC.Size = new System.Drawing.Size(90, 20);
            this.tabStats_textBoxPC.TabIndex = 15;
            // 
            // tabStats_textBoxPCAvg
            // 
            this.tabStats_textBoxPCAvg.ReadOnly = true;
            this.tabStats_textBoxPCAvg.Location = new System.Drawing.Point(350, 162);
            this.tabStats_textBoxPCAvg.Name = "tabStats_textBoxPCAvg";
            this.tabStats_textBoxPCAvg.Size = new System.Drawing.Size(90, 20);
            this.tabStats_textBoxPCAvg.TabIndex = 16;
            // 
            // tabStats_label21
            // 
            this.tabStats_label21.Location = new System.Drawing.Point(10, 195);
            this.tabStats_label21.Name = "tabStats_label21";
            this.tabStats_label21.Size = new System.Drawing.Size(230, 18);
            this.tabStats_label21.TabIndex = 17;
            this.tabStats_label21.Text = "PC data value";
            // 
            // tabStats_textBoxPCData
            // 
            this.tabStats_textBoxPCData.ReadOnly = true;
            this.tabStats_textBoxPCData.Location = new System.Drawing.Point(250, 192);
            this.tabStats_textBoxPCData.Name = "tabStats_textBoxPCData";
            this.tabStats_textBoxPCData.Size = new System.Drawing.Size(90, 20);
            this.tabStats_textBoxPCData.TabIndex = 18;
            // 
            // tabStats_textBoxPCDataAvg
            // 
            this.tabStats_textBoxPCDataAvg.ReadOnly = true;
            this.tabStats_textBoxPCDataAvg.Location = new System.Drawing.Point(350, 192);
            this.tabStats_textBoxPCDataAvg.Name = "tabStats_textBoxPCDataAvg";
            this.tabStats_textBoxPCDataAvg.Size = new System.Drawing.Size(90, 20);
            this.tabStats_textBoxPCDataAvg.TabIndex = 19;
            // 
            // tabStats_buttonCompare
            // 
            this.tabStats_buttonCompare.Location = new System.Drawing.Point(490, 245);
            this.tabStats_buttonCompare.Name = "tabStats_buttonCompare";
            this.tabStats_buttonCompare.Size = new System.Drawing.Size(200, 28);
            this.tabStats_buttonCompare.TabIndex = 2;
            this.tabStats_buttonCompare.Text = "Compare World Averages";
            this.tabStats_buttonCompare.UseVisualStyleBackColor = true;
            this.tabStats_buttonCompare.Click += new System.EventHandler(this.tabStats_buttonCompare_Click);
            // 
            // tabStats_label8
            // 
            this.tabStats_label8.Location = new System.Drawing.Point(10, 250);
            this.tabStats_label8.Name = "tabStats_label8";
            this.tabStats_label8.Size = new System.Drawing.Size(300, 20);
            this.tabStats_label8.TabIndex = 3;
            this.tabStats_label8.Text = "Overall Score History";
            // 
            // tabStats_chartOverall
            // 
            this.tabStats_chartOverall.Series.Add("Overall");
            this.tabStats_chartOverall.Location = new System.Drawing.Point(10, 275);
            this.tabStats_chartOverall.Name = "tabStats_chartOverall";
            this.tabStats_chartOverall.Size = new System.Drawing.Size(950, 275);
            this.tabStats_chartOverall.TabIndex = 4;
            // 
            // tabStats_buttonBack
            // 
            this.tabStats_buttonBack.Location = new System.Drawing.Point(10, 555);
            this.tabStats_buttonBack.Name = "tabStats_buttonBack";
            this.tabStats_buttonBack.Size = new System.Drawing.Size(75, 30);
            this.tabStats_buttonBack.TabIndex = 5;
            this.tabStats_buttonBack.Text = "< Back";
            this.tabStats_buttonBack.UseVisualStyleBackColor = true;
            this.tabStats_buttonBack.Click += new System.EventHandler(this.tabAll_buttonBack_Click);
            // 
            // tabStats_buttonNext
            // 
            this.tabStats_buttonNext.Location = new System.Drawing.Point(95, 555);
            this.tabStats_buttonNext.Name = "tabStats_buttonNext";
            this.tabStats_buttonNext.Size = new System.Drawing.Size(75, 30);
            this.tabStats_buttonNext.TabIndex = 6;
            this.tabStats_buttonNext.Text = "Next >";
            this.tabStats_buttonNext.UseVisualStyleBackColor = true;
            this.tabStats_buttonNext.Click += new System.EventHandler(this.tabAll_buttonNext_Click);
            // 
            // tabStats_buttonHelp
            // 
            this.tabStats_buttonHelp.Location = new System.Drawing.Point(880, 555);
            this.tabStats_buttonHelp.Name = "tabStats_buttonHelp";
            this.tabStats_buttonHelp.Size = new System.Drawing.Size(75, 30);
            this.tabStats_buttonHelp.TabIndex = 7;
            this.tabStats_buttonHelp.Text = "Help";
            this.tabStats_buttonHelp.UseVisualStyleBackColor = true;
            this.tabStats_buttonHelp.Click += new System.EventHandler(this.tabAll_buttonHelp_Click);
            // 
            // tabStats_labelCopy
            // 
            this.tabStats_labelCopy.Location = new System.Drawing.Point(380, 565);
            this.tabStats_labelCopy.Name = "tabStats_labelCopy";
            this.tabStats_labelCopy.Size = new System.Drawing.Size(300, 16);
            this.tabStats_labelCopy.TabIndex = 8;
            this.tabStats_labelCopy.Text = "Copyright JalmeNix";
            // 
            // tabFaq_pictureBox1
            // 
            this.tabFaq_pictureBox1.Image = global::JalmeNix.Properties.Resources.favicon128_black;
            this.tabFaq_pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.tabFaq_pictureBox1.TabStop = false;
            this.tabFaq_pictureBox1.Location = new System.Drawing.Point(10, 10);
            this.tabFaq_pictureBox1.Name = "tabFaq_pictureBox1";
            this.tabFaq_pictureBox1.Size = new System.Drawing.Size(64, 64);
            this.tabFaq_pictureBox1.TabIndex = 0;
            // 
            // tabFaq_buttonEULA
            // 
            this.tabFaq_buttonEULA.Location = new System.Drawing.Point(10, 90);
            this.tabFaq_buttonEULA.Name = "tabFaq_buttonEULA";
            this.tabFaq_buttonEULA.Size = new System.Drawing.Size(120, 30);
            this.tabFaq_buttonEULA.TabIndex = 1;
            this.tabFaq_buttonEULA.Text = "EULA";
            this.tabFaq_buttonEULA.UseVisualStyleBackColor = true;
            this.tabFaq_buttonEULA.Click += new System.EventHandler(this.tabFaq_buttonEULA_Click);
            // 
            // tabFaq_buttonPrivacy
            // 
            this.tabFaq_buttonPrivacy.Location = new System.Drawing.Point(10, 125);
            this.tabFaq_buttonPrivacy.Name = "tabFaq_buttonPrivacy";
            this.tabFaq_buttonPrivacy.Size = new System.Drawing.Size(120, 30);
            this.tabFaq_buttonPrivacy.TabIndex = 2;
            this.tabFaq_buttonPrivacy.Text = "Privacy";
            this.tabFaq_buttonPrivacy.UseVisualStyleBackColor = true;
            this.tabFaq_buttonPrivacy.Click += new System.EventHandler(this.tabFaq_buttonPrivacy_Click);
            // 
            // tabFaq_buttonAbout
            // 
            this.tabFaq_buttonAbout.Location = new System.Drawing.Point(10, 160);
            this.tabFaq_buttonAbout.Name = "tabFaq_buttonAbout";
            this.tabFaq_buttonAbout.Size = new System.Drawing.Size(120, 30);
            this.tabFaq_buttonAbout.TabIndex = 3;
            this.tabFaq_buttonAbout.Text = "About";
            this.tabFaq_buttonAbout.UseVisualStyleBackColor = true;
            this.tabFaq_buttonAbout.Click += new System.EventHandler(this.tabFaq_buttonAbout_Click);
            // 
            // tabFaq_buttonReportBug
            // 
            this.tabFaq_buttonReportBug.Location = new System.Drawing.Point(10, 195);
            this.tabFaq_buttonReportBug.Name = "tabFaq_buttonReportBug";
            this.tabFaq_buttonReportBug.Size = new System.Drawing.Size(120, 30);
            this.tabFaq_buttonReportBug.TabIndex = 4;
            this.tabFaq_buttonReportBug.Text = "Report a bug";
            this.tabFaq_buttonReportBug.UseVisualStyleBackColor = true;
            this.tabFaq_buttonReportBug.Click += new System.EventHandler(this.tabFaq_buttonReportBug_Click);
            // 
            // tabFaq_buttonSecurityGoals
            // 
            this.tabFaq_buttonSecurityGoals.Location = new System.Drawing.Point(10, 230);
            this.tabFaq_buttonSecurityGoals.Name = "tabFaq_buttonSecurityGoals";
            this.tabFaq_buttonSecurityGoals.Size = new System.Drawing.Size(120, 30);
            this.tabFaq_buttonSecurityGoals.TabIndex = 5;
            this.tabFaq_buttonSecurityGoals.Text = "Security goals";
            this.tabFaq_buttonSecurityGoals.UseVisualStyleBackColor = true;
            this.tabFaq_buttonSecurityGoals.Click += new System.EventHandler(this.tabFaq_buttonSecurityGoals_Click);
            // 
            // tabFaq_buttonBuy1
            // 
            this.tabFaq_buttonBuy1.Image = global::JalmeNix.Properties.Resources.paypal_buynow;
            this.tabFaq_buttonBuy1.Location = new System.Drawing.Point(10, 270);
            this.tabFaq_buttonBuy1.Name = "tabFaq_buttonBuy1";
            this.tabFaq_buttonBuy1.Size = new System.Drawing.Size(120, 32);
            this.tabFaq_buttonBuy1.TabIndex = 6;
            this.tabFaq_buttonBuy1.UseVisualStyleBackColor = true;
            this.tabFaq_buttonBuy1.Click += new System.EventHandler(this.tabFaq_buttonBuy1_Click);
            // 
            // tabFaq_labelEmail
            // 
            this.tabFaq_labelEmail.Location = new System.Drawing.Point(10, 320);
            this.tabFaq_labelEmail.Name = "tabFaq_labelEmail";
            this.tabFaq_labelEmail.Size = new System.Drawing.Size(120, 18);
            this.tabFaq_labelEmail.TabIndex = 7;
            this.tabFaq_labelEmail.Text = "E-mail address:";
            // 
            // tabFaq_textBoxEmail
            // 
            this.tabFaq_textBoxEmail.Location = new System.Drawing.Point(10, 340);
            this.tabFaq_textBoxEmail.Name = "tabFaq_textBoxEmail";
            this.tabFaq_textBoxEmail.Size = new System.Drawing.Size(120, 20);
            this.tabFaq_textBoxEmail.TabIndex = 8;
            // 
            // tabFaq_buttonRegister
            // 
            this.tabFaq_buttonRegister.Image = global::JalmeNix.Properties.Resources.buttonRegister;
            this.tabFaq_buttonRegister.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.tabFaq_buttonRegister.Location = new System.Drawing.Point(10, 368);
            this.tabFaq_buttonRegister.Name = "tabFaq_buttonRegister";
            this.tabFaq_buttonRegister.Size = new System.Drawing.Size(120, 32);
            this.tabFaq_buttonRegister.TabIndex = 9;
            this.tabFaq_buttonRegister.Text = "Register";
            this.tabFaq_buttonRegister.UseVisualStyleBackColor = true;
            this.tabFaq_buttonRegister.Click += new System.EventHandler(this.tabFaq_buttonRegister_Click);
            // 
            // tabFaq_webBrowser1
            // 
            this.tabFaq_webBrowser1.Location = new System.Drawing.Point(140, 10);
            this.tabFaq_webBrowser1.Name = "tabFaq_webBrowser1";
            this.tabFaq_webBrowser1.Size = new System.Drawing.Size(820, 495);
            this.tabFaq_webBrowser1.TabIndex = 10;
            // 
            // tabFaq_labelErrorMsg
            // 
            this.tabFaq_labelErrorMsg.ForeColor = System.Drawing.Color.Red;
            this.tabFaq_labelErrorMsg.Location = new System.Drawing.Point(140, 510);
            this.tabFaq_labelErrorMsg.Name = "tabFaq_labelErrorMsg";
            this.tabFaq_labelErrorMsg.Size = new System.Drawing.Size(600, 36);
            this.tabFaq_labelErrorMsg.TabIndex = 11;
            this.tabFaq_labelErrorMsg.Text = "";
            // 
            // tabfaq_label_VerApp1
            // 
            this.tabfaq_label_VerApp1.Location = new System.Drawing.Point(750, 510);
            this.tabfaq_label_VerApp1.Name = "tabfaq_label_VerApp1";
            this.tabfaq_label_VerApp1.Size = new System.Drawing.Size(120, 16);
            this.tabfaq_label_VerApp1.TabIndex = 12;
            this.tabfaq_label_VerApp1.Text = "Application version:";
            // 
            // tabfaq_label_VerApp2
            // 
            this.tabfaq_label_VerApp2.Location = new System.Drawing.Point(870, 510);
            this.tabfaq_label_VerApp2.Name = "tabfaq_label_VerApp2";
            this.tabfaq_label_VerApp2.Size = new System.Drawing.Size(90, 16);
            this.tabfaq_label_VerApp2.TabIndex = 13;
            this.tabfaq_label_VerApp2.Text = "";
            // 
            // tabfaq_label_VerDB1
            // 
            this.tabfaq_label_VerDB1.Location = new System.Drawing.Point(750, 530);
            this.tabfaq_label_VerDB1.Name = "tabfaq_label_VerDB1";
            this.tabfaq_label_VerDB1.Size = new System.Drawing.Size(120, 16);
            this.tabfaq_label_VerDB1.TabIndex = 14;
            this.tabfaq_label_VerDB1.Text = "Database version:";
            // 
            // tabfaq_label_verDB2
            // 
            this.tabfaq_label_verDB2.Location = new System.Drawing.Point(870, 530);
            this.tabfaq_label_verDB2.Name = "tabfaq_label_verDB2";
            this.tabfaq_label_verDB2.Size = new System.Drawing.Size(90, 16);
            this.tabfaq_label_verDB2.TabIndex = 15;
            this.tabfaq_label_verDB2.Text = "";
            // 
            // tabFaq_buttonBack
            // 
            this.tabFaq_buttonBack.Location = new System.Drawing.Point(10, 555);
            this.tabFaq_buttonBack.Name = "tabFaq_buttonBack";
            this.tabFaq_buttonBack.Size = new System.Drawing.Size(75, 30);
            this.tabFaq_buttonBack.TabIndex = 16;
            this.tabFaq_buttonBack.Text = "< Back";
            this.tabFaq_buttonBack.UseVisualStyleBackColor = true;
            this.tabFaq_buttonBack.Click += new System.EventHandler(this.tabAll_buttonBack_Click);
            // 
            // tabFaq_buttonNext
            // 
            this.tabFaq_buttonNext.Location = new System.Drawing.Point(95, 555);
            this.tabFaq_buttonNext.Name = "tabFaq_buttonNext";
            this.tabFaq_buttonNext.Size = new System.Drawing.Size(75, 30);
            this.tabFaq_buttonNext.TabIndex = 17;
            this.tabFaq_buttonNext.Text = "Next >";
            this.tabFaq_buttonNext.UseVisualStyleBackColor = true;
            this.tabFaq_buttonNext.Click += new System.EventHandler(this.tabAll_buttonNext_Click);
            // 
            // tabFaq_buttonHelp
            // 
            this.tabFaq_buttonHelp.Location = new System.Drawing.Point(880, 555);
            this.tabFaq_buttonHelp.Name = "tabFaq_buttonHelp";
            this.tabFaq_buttonHelp.Size = new System.Drawing.Size(75, 30);
            this.tabFaq_buttonHelp.TabIndex = 18;
            this.tabFaq_buttonHelp.Text = "Help";
            this.tabFaq_buttonHelp.UseVisualStyleBackColor = true;
            this.tabFaq_buttonHelp.Click += new System.EventHandler(this.tabAll_buttonHelp_Click);
            // 
            // tabFaq_labelCopyRight
            // 
            this.tabFaq_labelCopyRight.Location = new System.Drawing.Point(380, 565);
            this.tabFaq_labelCopyRight.Name = "tabFaq_labelCopyRight";
            this.tabFaq_labelCopyRight.Size = new System.Drawing.Size(300, 16);
            this.tabFaq_labelCopyRight.TabIndex = 19;
            this.tabFaq_labelCopyRight.Text = "Copyright JalmeNix";
            // 
            // tabQuest_groupBox0
            // 
            this.tabQuest_groupBox0.Controls.Add(this.tabQuest_labelInet0);
            this.tabQuest_groupBox0.Controls.Add(this.cbInetGeneral);
            this.tabQuest_groupBox0.Controls.Add(this.cbInetEmail);
            this.tabQuest_groupBox0.Controls.Add(this.cbInetBank);
            this.tabQuest_groupBox0.Controls.Add(this.cbInetStock);
            this.tabQuest_groupBox0.Controls.Add(this.cbMutualFunds);
            this.tabQuest_groupBox0.Controls.Add(this.cbInetCreditCard);
            this.tabQuest_groupBox0.Controls.Add(this.cbInetBusinessWebsite);
            this.tabQuest_groupBox0.Controls.Add(this.cbInetSocial);
            this.tabQuest_groupBox0.Controls.Add(this.cbInetGames);
            this.tabQuest_groupBox0.Location = new System.Drawing.Point(10, 10);
            this.tabQuest_groupBox0.Name = "tabQuest_groupBox0";
            this.tabQuest_groupBox0.Size = new System.Drawing.Size(300, 270);
            this.tabQuest_groupBox0.TabIndex = 0;
            this.tabQuest_groupBox0.Text = "How do you use the Internet?";
            // 
            // tabQuest_labelInet0
            // 
            this.tabQuest_labelInet0.Location = new System.Drawing.Point(10, 20);
            this.tabQuest_labelInet0.Name = "tabQuest_labelInet0";
            this.tabQuest_labelInet0.Size = new System.Drawing.Size(280, 18);
            this.tabQuest_labelInet0.TabIndex = 0;
            this.tabQuest_labelInet0.Text = "Check all that apply:";
            // 
            // cbInetGeneral
            // 
            this.cbInetGeneral.Location = new System.Drawing.Point(10, 42);
            this.cbInetGeneral.Name = "cbInetGeneral";
            this.cbInetGeneral.Size = new System.Drawing.Size(280, 22);
            this.cbInetGeneral.TabIndex = 1;
            this.cbInetGeneral.Text = "General browsing";
            // 
            // cbInetEmail
            // 
            this.cbInetEmail.Location = new System.Drawing.Point(10, 65);
            this.cbInetEmail.Name = "cbInetEmail";
            this.cbInetEmail.Size = new System.Drawing.Size(280, 22);
            this.cbInetEmail.TabIndex = 2;
            this.cbInetEmail.Text = "E-mail";
            // 
            // cbInetBank
            // 
            this.cbInetBank.Location = new System.Drawing.Point(10, 88);
            this.cbInetBank.Name = "cbInetBank";
            this.cbInetBank.Size = new System.Drawing.Size(280, 22);
            this.cbInetBank.TabIndex = 3;
            this.cbInetBank.Text = "Online banking";
            // 
            // cbInetStock
            // 
            this.cbInetStock.Location = new System.Drawing.Point(10, 111);
            this.cbInetStock.Name = "cbInetStock";
            this.cbInetStock.Size = new System.Drawing.Size(280, 22);
            this.cbInetStock.TabIndex = 4;
            this.cbInetStock.Text = "Stock trading";
            // 
            // cbMutualFunds
            // 
            this.cbMutualFunds.Location = new System.Drawing.Point(10, 134);
            this.cbMutualFunds.Name = "cbMutualFunds";
            this.cbMutualFunds.Size = new System.Drawing.Size(280, 22);
            this.cbMutualFunds.TabIndex = 5;
            this.cbMutualFunds.Text = "Mutual funds";
            // 
            // cbInetCreditCard
            // 
            this.cbInetCreditCard.Location = new System.Drawing.Point(10, 157);
            this.cbInetCreditCard.Name = "cbInetCreditCard";
            this.cbInetCreditCard.Size = new System.Drawing.Size(280, 22);
            this.cbInetCreditCard.TabIndex = 6;
            this.cbInetCreditCard.Text = "Shopping with a credit card";
            // 
            // cbInetBusinessWebsite
            // 
            this.cbInetBusinessWebsite.Location = new System.Drawing.Point(10, 180);
            this.cbInetBusinessWebsite.Name = "cbInetBusinessWebsite";
            this.cbInetBusinessWebsite.Size = new System.Drawing.Size(280, 22);
            this.cbInetBusinessWebsite.TabIndex = 7;
            this.cbInetBusinessWebsite.Text = "Running a business website";
            // 
            // cbInetSocial
            // 
            this.cbInetSocial.Location = new System.Drawing.Point(10, 203);
            this.cbInetSocial.Name = "cbInetSocial";
            this.cbInetSocial.Size = new System.Drawing.Size(280, 22);
            this.cbInetSocial.TabIndex = 8;
            this.cbInetSocial.Text = "Social networking";
            // 
            // cbInetGames
            // 
            this.cbInetGames.Location = new System.Drawing.Point(10, 226);
            this.cbInetGames.Name = "cbInetGames";
            this.cbInetGames.Size = new System.Drawing.Size(280, 22);
            this.cbInetGames.TabIndex = 9;
            this.cbInetGames.Text = "Games";
            // 
            // tabQuest_groupBox1
            // 
            this.tabQuest_groupBox1.Controls.Add(this.tabQuest_labelPassword0);
            this.tabQuest_groupBox1.Controls.Add(this.cbPasswordPC8);
            this.tabQuest_groupBox1.Controls.Add(this.cbPasswordPCSpecial);
            this.tabQuest_groupBox1.Controls.Add(this.cbPasswordEmail8);
            this.tabQuest_groupBox1.Controls.Add(this.cbPasswordEmailSpecial);
            this.tabQuest_groupBox1.Controls.Add(this.cbPasswordUnique);
            this.tabQuest_groupBox1.Location = new System.Drawing.Point(320, 10);
            this.tabQuest_groupBox1.Name = "tabQuest_groupBox1";
            this.tabQuest_groupBox1.Size = new System.Drawing.Size(310, 270);
            this.tabQuest_groupBox1.TabIndex = 1;
            this.tabQuest_groupBox1.Text = "Passwords";
            // 
            // tabQuest_labelPassword0
            // 
            this.tabQuest_labelPassword0.Location = new System.Drawing.Point(10, 20);
            this.tabQuest_labelPassword0.Name = "tabQuest_labelPassword0";
            this.tabQuest_labelPassword0.Size = new System.Drawing.Size(290, 18);
            this.tabQuest_labelPassword0.TabIndex = 0;
            this.tabQuest_labelPassword0.Text = "Check all that are true:";
            // 
            // cbPasswordPC8
            // 
            this.cbPasswordPC8.Location = new System.Drawing.Point(10, 42);
            this.cbPasswordPC8.Name = "cbPasswordPC8";
            this.cbPasswordPC8.Size = new System.Drawing.Size(290, 22);
            this.cbPasswordPC8.TabIndex = 1;
            this.cbPasswordPC8.Text = "My PC password is at least 8 characters long";
            // 
            // cbPasswordPCSpecial
            // 
            this.cbPasswordPCSpecial.Location = new System.Drawing.Point(10, 65);
            this.cbPasswordPCSpecial.Name = "cbPasswordPCSpecial";
            this.cbPasswordPCSpecial.Size = new System.Drawing.Size(290, 22);
            this.cbPasswordPCSpecial.TabIndex = 2;
            this.cbPasswordPCSpecial.Text = "My PC password has special characters";
            // 
            // cbPasswordEmail8
            // 
            this.cbPasswordEmail8.Location = new System.Drawing.Point(10, 88);
            this.cbPasswordEmail8.Name = "cbPasswordEmail8";
            this.cbPasswordEmail8.Size = new System.Drawing.Size(290, 22);
            this.cbPasswordEmail8.TabIndex = 3;
            this.cbPasswordEmail8.Text = "My e-mail password is at least 8 characters long";
            // 
            // cbPasswordEmailSpecial
            // 
            this.cbPasswordEmailSpecial.Location = new System.Drawing.Point(10, 111);
            this.cbPasswordEmailSpecial.Name = "cbPasswordEmailSpecial";
            this.cbPasswordEmailSpecial.Size = new System.Drawing.Size(290, 22);
            this.cbPasswordEmailSpecial.TabIndex = 4;
            this.cbPasswordEmailSpecial.Text = "My e-mail password has special characters";
            // 
            // cbPasswordUnique
            // 
            this.cbPasswordUnique.Location = new System.Drawing.Point(10, 134);
            this.cbPasswordUnique.Name = "cbPasswordUnique";
            this.cbPasswordUnique.Size = new System.Drawing.Size(290, 22);
            this.cbPasswordUnique.TabIndex = 5;
            this.cbPasswordUnique.Text = "I use different passwords for e-mail and websites";
            // 
            // tabQuest_groupBox2
            // 
            this.tabQuest_groupBox2.Controls.Add(this.tabQuest_labelPC0);
            this.tabQuest_groupBox2.Controls.Add(this.cbPCFinancial);
            this.tabQuest_groupBox2.Controls.Add(this.cbPCTax);
            this.tabQuest_groupBox2.Controls.Add(this.cbPCBusiness);
            this.tabQuest_groupBox2.Controls.Add(this.cbPCCritical);
            this.tabQuest_groupBox2.Controls.Add(this.cbPCImportantData);
            this.tabQuest_groupBox2.Location = new System.Drawing.Point(640, 10);
            this.tabQuest_groupBox2.Name = "tabQuest_groupBox2";
            this.tabQuest_groupBox2.Size = new System.Drawing.Size(320, 270);
            this.tabQuest_groupBox2.TabIndex = 2;
            this.tabQuest_groupBox2.Text = "Data on this PC";
            // 
            // tabQuest_labelPC0
            // 
            this.tabQuest_labelPC0.Location = new System.Drawing.Point(10, 20);
            this.tabQuest_labelPC0.Name = "tabQuest_labelPC0";
            this.tabQuest_labelPC0.Size = new System.Drawing.Size(300, 18);
            this.tabQuest_labelPC0.TabIndex = 0;
            this.tabQuest_labelPC0.Text = "Check all that are kept on this PC:";
            // 
            // cbPCFinancial
            // 
            this.cbPCFinancial.Location = new System.Drawing.Point(10, 42);
            this.cbPCFinancial.Name = "cbPCFinancial";
            this.cbPCFinancial.Size = new System.Drawing.Size(300, 22);
            this.cbPCFinancial.TabIndex = 1;
            this.cbPCFinancial.Text = "Financial records";
            // 
            // cbPCTax
            // 
            this.cbPCTax.Location = new System.Drawing.Point(10, 65);
            this.cbPCTax.Name = "cbPCTax";
            this.cbPCTax.Size = new System.Drawing.Size(300, 22);
            this.cbPCTax.TabIndex = 2;
            this.cbPCTax.Text = "Tax returns";
            // 
            // cbPCBusiness
            // 
            this.cbPCBusiness.Location = new System.Drawing.Point(10, 88);
            this.cbPCBusiness.Name = "cbPCBusiness";
            this.cbPCBusiness.Size = new System.Drawing.Size(300, 22);
            this.cbPCBusiness.TabIndex = 3;
            this.cbPCBusiness.Text = "Business files";
            // 
            // cbPCCritical
            // 
            this.cbPCCritical.Location = new System.Drawing.Point(10, 111);
            this.cbPCCritical.Name = "cbPCCritical";
            this.cbPCCritical.Size = new System.Drawing.Size(300, 22);
            this.cbPCCritical.TabIndex = 4;
            this.cbPCCritical.Text = "Critical personal files";
            // 
            // cbPCImportantData
            // 
            this.cbPCImportantData.Location = new System.Drawing.Point(10, 134);
            this.cbPCImportantData.Name = "cbPCImportantData";
            this.cbPCImportantData.Size = new System.Drawing.Size(300, 22);
            this.cbPCImportantData.TabIndex = 5;
            this.cbPCImportantData.Text = "Other important data";
            // 
            // tabQuest_groupBox3
            // 
            this.tabQuest_groupBox3.Controls.Add(this.tabQuest_labelUser0);
            this.tabQuest_groupBox3.Controls.Add(this.cbPCUserMe);
            this.tabQuest_groupBox3.Controls.Add(this.cbPCUserPartner);
            this.tabQuest_groupBox3.Controls.Add(this.cbPCUserKids);
            this.tabQuest_groupBox3.Controls.Add(this.cbPCUserOther);
            this.tabQuest_groupBox3.Location = new System.Drawing.Point(10, 290);
            this.tabQuest_groupBox3.Name = "tabQuest_groupBox3";
            this.tabQuest_groupBox3.Size = new System.Drawing.Size(300, 150);
            this.tabQuest_groupBox3.TabIndex = 3;
            this.tabQuest_groupBox3.Text = "Who uses this PC?";
            // 
            // tabQuest_labelUser0
            // 
            this.tabQuest_labelUser0.Location = new System.Drawing.Point(10, 20);
            this.tabQuest_labelUser0.Name = "tabQuest_labelUser0";
            this.tabQuest_labelUser0.Size = new System.Drawing.Size(280, 18);
            this.tabQuest_labelUser0.TabIndex = 0;
            this.tabQuest_labelUser0.Text = "Check all that apply:";
            // 
            // cbPCUserMe
            // 
            this.cbPCUserMe.Location = new System.Drawing.Point(10, 42);
            this.cbPCUserMe.Name = "cbPCUserMe";
            this.cbPCUserMe.Size = new System.Drawing.Size(280, 22);
            this.cbPCUserMe.TabIndex = 1;
            this.cbPCUserMe.Text = "Me";
            // 
            // cbPCUserPartner
            // 
            this.cbPCUserPartner.Location = new System.Drawing.Point(10, 65);
            this.cbPCUserPartner.Name = "cbPCUserPartner";
            this.cbPCUserPartner.Size = new System.Drawing.Size(280, 22);
            this.cbPCUserPartner.TabIndex = 2;
            this.cbPCUserPartner.Text = "My partner";
            // 
            // cbPCUserKids
            // 
            this.cbPCUserKids.Location = new System.Drawing.Point(10, 88);
            this.cbPCUserKids.Name = "cbPCUserKids";
            this.cbPCUserKids.Size = new System.Drawing.Size(280, 22);
            this.cbPCUserKids.TabIndex = 3;
            this.cbPCUserKids.Text = "Children";
            // 
            // cbPCUserOther
            // 
            this.cbPCUserOther.Location = new System.Drawing.Point(10, 111);
            this.cbPCUserOther.Name = "cbPCUserOther";
            this.cbPCUserOther.Size = new System.Drawing.Size(280, 22);
            this.cbPCUserOther.TabIndex = 4;
            this.cbPCUserOther.Text = "Other people";
            // 
            // tabQuest_groupBox4
            // 
            this.tabQuest_groupBox4.Controls.Add(this.tabQuest_labelDataBackup0);
            this.tabQuest_groupBox4.Controls.Add(this.cbDataBackup);
            this.tabQuest_groupBox4.Controls.Add(this.cbDataBackupOffsite);
            this.tabQuest_groupBox4.Controls.Add(this.cbDataBackupOnline);
            this.tabQuest_groupBox4.Location = new System.Drawing.Point(320, 290);
            this.tabQuest_groupBox4.Name = "tabQuest_groupBox4";
            this.tabQuest_groupBox4.Size = new System.Drawing.Size(310, 150);
            this.tabQuest_groupBox4.TabIndex = 4;
            this.tabQuest_groupBox4.Text = "Backups";
            // 
            // tabQuest_labelDataBackup0
            // 
            this.tabQuest_labelDataBackup0.Location = new System.Drawing.Point(10, 20);
            this.tabQuest_labelDataBackup0.Name = "tabQuest_labelDataBackup0";
            this.tabQuest_labelDataBackup0.Size = new System.Drawing.Size(290, 18);
            this.tabQuest_labelDataBackup0.TabIndex = 0;
            this.tabQuest_labelDataBackup0.Text = "Check all that apply:";
            // 
            // cbDataBackup
            // 
            this.cbDataBackup.Location = new System.Drawing.Point(10, 42);
            this.cbDataBackup.Name = "cbDataBackup";
            this.cbDataBackup.Size = new System.Drawing.Size(290, 22);
            this.cbDataBackup.TabIndex = 1;
            this.cbDataBackup.Text = "I back up the data on this PC";
            // 
            // cbDataBackupOffsite
            // 
            this.cbDataBackupOffsite.Location = new System.Drawing.Point(10, 65);
            this.cbDataBackupOffsite.Name = "cbDataBackupOffsite";
            this.cbDataBackupOffsite.Size = new System.Drawing.Size(290, 22);
            this.cbDataBackupOffsite.TabIndex = 2;
            this.cbDataBackupOffsite.Text = "I keep a backup copy away from home";
            // 
            // cbDataBackupOnline
            // 
            this.cbDataBackupOnline.Location = new System.Drawing.Point(10, 88);
            this.cbDataBackupOnline.Name = "cbDataBackupOnline";
            this.cbDataBackupOnline.Size = new System.Drawing.Size(290, 22);
            this.cbDataBackupOnline.TabIndex = 3;
            this.cbDataBackupOnline.Text = "I use an online backup service";
            // 
            // tabQuest_groupBox5
            // 
            this.tabQuest_groupBox5.Controls.Add(this.tabQuest_trackBar1);
            this.tabQuest_groupBox5.Controls.Add(this.tabQuest_labelKnowledge1);
            this.tabQuest_groupBox5.Controls.Add(this.tabQuest_labelKnowledge2);
            this.tabQuest_groupBox5.Controls.Add(this.tabQuest_labelKnowledge3);
            this.tabQuest_groupBox5.Controls.Add(this.tabQuest_labelKnowledge4);
            this.tabQuest_groupBox5.Controls.Add(this.tabQuest_labelKnowledge5);
            this.tabQuest_groupBox5.Location = new System.Drawing.Point(640, 290);
            this.tabQuest_groupBox5.Name = "tabQuest_groupBox5";
            this.tabQuest_groupBox5.Size = new System.Drawing.Size(320, 150);
            this.tabQuest_groupBox5.TabIndex = 5;
            this.tabQuest_groupBox5.Text = "Your computer security knowledge";
            // 
            // tabQuest_trackBar1
            // 
            this.tabQuest_trackBar1.Minimum = 1;
            this.tabQuest_trackBar1.Maximum = 5;
            this.tabQuest_trackBar1.Value = 1;
            this.tabQuest_trackBar1.Location = new System.Drawing.Point(10, 25);
            this.tabQuest_trackBar1.Name = "tabQuest_trackBar1";
            this.tabQuest_trackBar1.Size = new System.Drawing.Size(300, 45);
            this.tabQuest_trackBar1.TabIndex = 0;
            // 
            // tabQuest_labelKnowledge1
            // 
            this.tabQuest_labelKnowledge1.Location = new System.Drawing.Point(5, 75);
            this.tabQuest_labelKnowledge1.Name = "tabQuest_labelKnowledge1";
            this.tabQuest_labelKnowledge1.Size = new System.Drawing.Size(61, 30);
            this.tabQuest_labelKnowledge1.TabIndex = 1;
            this.tabQuest_labelKnowledge1.Text = "Novice";
            // 
            // tabQuest_labelKnowledge2
            // 
            this.tabQuest_labelKnowledge2.Location = new System.Drawing.Point(66, 75);
            this.tabQuest_labelKnowledge2.Name = "tabQuest_labelKnowledge2";
            this.tabQuest_labelKnowledge2.Size = new System.Drawing.Size(61, 30);
            this.tabQuest_labelKnowledge2.TabIndex = 2;
            this.tabQuest_labelKnowledge2.Text = "Some";
            // 
            // tabQuest_labelKnowledge3
            // 
            this.tabQuest_labelKnowledge3.Location = new System.Drawing.Point(127, 75);
            this.tabQuest_labelKnowledge3.Name = "tabQuest_labelKnowledge3";
            this.tabQuest_labelKnowledge3.Size = new System.Drawing.Size(61, 30);
            this.tabQuest_labelKnowledge3.TabIndex = 3;
            this.tabQuest_labelKnowledge3.Text = "Reasonable";
            // 
            // tabQuest_labelKnowledge4
            // 
            this.tabQuest_labelKnowledge4.Location = new System.Drawing.Point(188, 75);
            this.tabQuest_labelKnowledge4.Name = "tabQuest_labelKnowledge4";
            this.tabQuest_labelKnowledge4.Size = new System.Drawing.Size(61, 30);
            this.tabQuest_labelKnowledge4.TabIndex = 4;
            this.tabQuest_labelKnowledge4.Text = "Professional";
            // 
            // tabQuest_labelKnowledge5
            // 
            this.tabQuest_labelKnowledge5.Location = new System.Drawing.Point(249, 75);
            this.tabQuest_labelKnowledge5.Name = "tabQuest_labelKnowledge5";
            this.tabQuest_labelKnowledge5.Size = new System.Drawing.Size(61, 30);
            this.tabQuest_labelKnowledge5.TabIndex = 5;
            this.tabQuest_labelKnowledge5.Text = "Guru";
            // 
            // tabQuest_buttonBack
            // 
            this.tabQuest_buttonBack.Location = new System.Drawing.Point(10, 555);
            this.tabQuest_buttonBack.Name = "tabQuest_buttonBack";
            this.tabQuest_buttonBack.Size = new System.Drawing.Size(75, 30);
            this.tabQuest_buttonBack.TabIndex = 6;
            this.tabQuest_buttonBack.Text = "< Back";
            this.tabQuest_buttonBack.UseVisualStyleBackColor = true;
            this.tabQuest_buttonBack.Click += new System.EventHandler(this.tabAll_buttonBack_Click);
            // 
            // tabQuest_buttonNext
            // 
            this.tabQuest_buttonNext.Location = new System.Drawing.Point(95, 555);
            this.tabQuest_buttonNext.Name = "tabQuest_buttonNext";
            this.tabQuest_buttonNext.Size = new System.Drawing.Size(75, 30);
            this.tabQuest_buttonNext.TabIndex = 7;
            this.tabQuest_buttonNext.Text = "Next >";
            this.tabQuest_buttonNext.UseVisualStyleBackColor = true;
            this.tabQuest_buttonNext.Click += new System.EventHandler(this.tabAll_buttonNext_Click);
            // 
            // tabQuest_buttonHelp
            // 
            this.tabQuest_buttonHelp.Location = new System.Drawing.Point(880, 555);
            this.tabQuest_buttonHelp.Name = "tabQuest_buttonHelp";
            this.tabQuest_buttonHelp.Size = new System.Drawing.Size(75, 30);
            this.tabQuest_buttonHelp.TabIndex = 8;
            this.tabQuest_buttonHelp.Text = "Help";
            this.tabQuest_buttonHelp.UseVisualStyleBackColor = true;
            this.tabQuest_buttonHelp.Click += new System.EventHandler(this.tabAll_buttonHelp_Click);
            // 
            // tabQuest_labelCopyright
            // 
            this.tabQuest_labelCopyright.Location = new System.Drawing.Point(380, 565);
            this.tabQuest_labelCopyright.Name = "tabQuest_labelCopyright";
            this.tabQuest_labelCopyright.Size = new System.Drawing.Size(300, 16);
            this.tabQuest_labelCopyright.TabIndex = 9;
            this.tabQuest_labelCopyright.Text = "Copyright JalmeNix";
            // 
            // ReportCard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1008, 642);
            this.Controls.Add(this.tabControl1);
            this.Icon = global::JalmeNix.Properties.Resources.favicon;
            this.Name = "ReportCard";
            this.Text = "JalmeNix";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabQuest_trackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFaq_pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabWeb_DataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabRisks_dataGridView_grayControls)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabRisks_dataGridView_bestControls)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabRisks_dataGridView_majorRisks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabRisks_dataGridView_criticalRisks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabScorecard_dataGridViewSurf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabScorecard_dataGridViewInet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabScorecard_dataGridViewPC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabScan_pictureBox2)).EndInit();
            this.tabQuest_groupBox5.ResumeLayout(false);
            this.tabQuest_groupBox5.PerformLayout();
            this.tabQuest_groupBox4.ResumeLayout(false);
            this.tabQuest_groupBox4.PerformLayout();
            this.tabQuest_groupBox3.ResumeLayout(false);
            this.tabQuest_groupBox3.PerformLayout();
            this.tabQuest_groupBox2.ResumeLayout(false);
            this.tabQuest_groupBox2.PerformLayout();
            this.tabQuest_groupBox1.ResumeLayout(false);
            this.tabQuest_groupBox1.PerformLayout();
            this.tabQuest_groupBox0.ResumeLayout(false);
            this.tabQuest_groupBox0.PerformLayout();
            this.tabStats_groupBoxScores.ResumeLayout(false);
            this.tabStats_groupBoxScores.PerformLayout();
            this.tabStats_groupBoxInet.ResumeLayout(false);
            this.tabStats_groupBoxInet.PerformLayout();
            this.tabWeb_panelKey.ResumeLayout(false);
            this.tabWeb_panelKey.PerformLayout();
            this.tabScorecard_panelSurf.ResumeLayout(false);
            this.tabScorecard_panelSurf.PerformLayout();
            this.tabScorecard_panelInet.ResumeLayout(false);
            this.tabScorecard_panelInet.PerformLayout();
            this.tabScorecard_panelPC.ResumeLayout(false);
            this.tabScorecard_panelPC.PerformLayout();
            this.tabScorecard_panelOverall.ResumeLayout(false);
            this.tabScorecard_panelOverall.PerformLayout();
            this.tabQuestion.ResumeLayout(false);
            this.tabQuestion.PerformLayout();
            this.tabFaq.ResumeLayout(false);
            this.tabFaq.PerformLayout();
            this.tabStats.ResumeLayout(false);
            this.tabStats.PerformLayout();
            this.tabWeb.ResumeLayout(false);
            this.tabWeb.PerformLayout();
            this.tabRisks.ResumeLayout(false);
            this.tabRisks.PerformLayout();
            this.tabScorecard.ResumeLayout(false);
            this.tabScorecard.PerformLayout();
            this.tabScan.ResumeLayout(false);
            this.tabScan.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
