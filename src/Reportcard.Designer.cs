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


        #endregion
    }
}
