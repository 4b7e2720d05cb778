namespace WelviTia
{
    partial class fclsMain
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fclsMain));
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.exportMarkedHandsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLogin = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDBManage = new System.Windows.Forms.ToolStripMenuItem();
            this.quitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAutoRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSaveSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBeta3 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTStars = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTCake = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiUtilities = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutCyviNexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCDisplayed = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCView = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCReplay = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCConvert = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCMark = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCUnmark = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHDisplay = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTView = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTReplay = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTConvert = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTMark = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTUnmark = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTDispStats = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTRView = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTRReplay = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTRConvert = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTRMark = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTRUnmark = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTRDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTRDisplay = new System.Windows.Forms.ToolStripMenuItem();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.gbDateFilter = new System.Windows.Forms.GroupBox();
            this.cbxMainDateFilter = new System.Windows.Forms.ComboBox();
            this.nudMainDate = new System.Windows.Forms.NumericUpDown();
            this.lblMainStart = new System.Windows.Forms.Label();
            this.dtpMainStart = new System.Windows.Forms.DateTimePicker();
            this.lblMainEnd = new System.Windows.Forms.Label();
            this.dtpMainEnd = new System.Windows.Forms.DateTimePicker();
            this.gbView = new System.Windows.Forms.GroupBox();
            this.cbxMainView = new System.Windows.Forms.ComboBox();
            this.cbMainFolded = new System.Windows.Forms.CheckBox();
            this.gbMoreFilters = new System.Windows.Forms.GroupBox();
            this.btnHECFilterEdit = new System.Windows.Forms.Button();
            this.cbFilterOn = new System.Windows.Forms.CheckBox();
            this.tcMain = new System.Windows.Forms.TabControl();
            this.tpConfig = new System.Windows.Forms.TabPage();
            this.tlpConfig = new System.Windows.Forms.TableLayoutPanel();
            this.gbImpFold = new System.Windows.Forms.GroupBox();
            this.dgvImpFold = new System.Windows.Forms.DataGridView();
            this.btnImpAdd = new System.Windows.Forms.Button();
            this.btnImpEdit = new System.Windows.Forms.Button();
            this.btnImpDel = new System.Windows.Forms.Button();
            this.gbImport = new System.Windows.Forms.GroupBox();
            this.lblArchive = new System.Windows.Forms.Label();
            this.txtArchive = new System.Windows.Forms.TextBox();
            this.btnArchive = new System.Windows.Forms.Button();
            this.lblMaxImport = new System.Windows.Forms.Label();
            this.nudMaxImport = new System.Windows.Forms.NumericUpDown();
            this.cbDecSep = new System.Windows.Forms.CheckBox();
            this.cbDebug = new System.Windows.Forms.CheckBox();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnCancelImport = new System.Windows.Forms.Button();
            this.lblImportInfo = new System.Windows.Forms.Label();
            this.lblCurrentFile = new System.Windows.Forms.Label();
            this.txtCurrentFile = new System.Windows.Forms.TextBox();
            this.lblImportProgress = new System.Windows.Forms.Label();
            this.pbImport = new System.Windows.Forms.ProgressBar();
            this.pHandList = new System.Windows.Forms.Panel();
            this.lbxImpFile = new System.Windows.Forms.ListBox();
            this.lbxImpNetwork = new System.Windows.Forms.ListBox();
            this.gbDBMaintain = new System.Windows.Forms.GroupBox();
            this.btnVacuum = new System.Windows.Forms.Button();
            this.btnSetIndex = new System.Windows.Forms.Button();
            this.btnRemIndex = new System.Windows.Forms.Button();
            this.btnSessions = new System.Windows.Forms.Button();
            this.pbSessions = new System.Windows.Forms.ProgressBar();
            this.btnStreetEQ = new System.Windows.Forms.Button();
            this.pbStreetEV = new System.Windows.Forms.ProgressBar();
            this.tpCash = new System.Windows.Forms.TabPage();
            this.tlpCash = new System.Windows.Forms.TableLayoutPanel();
            this.gbCStats = new System.Windows.Forms.GroupBox();
            this.btnCRefresh = new System.Windows.Forms.Button();
            this.lblCashStatsInfo = new System.Windows.Forms.Label();
            this.dgvCStats = new System.Windows.Forms.DataGridView();
            this.gbCHands = new System.Windows.Forms.GroupBox();
            this.lblCashHandInfo = new System.Windows.Forms.Label();
            this.dgvCHands = new System.Windows.Forms.DataGridView();
            this.tpTourney = new System.Windows.Forms.TabPage();
            this.tlpTourney = new System.Windows.Forms.TableLayoutPanel();
            this.gbTStats = new System.Windows.Forms.GroupBox();
            this.btnTRefresh = new System.Windows.Forms.Button();
            this.lblTLeftMessage = new System.Windows.Forms.Label();
            this.dgvTStats = new System.Windows.Forms.DataGridView();
            this.gbTHands = new System.Windows.Forms.GroupBox();
            this.lblTRightMessage = new System.Windows.Forms.Label();
            this.dgvTHands = new System.Windows.Forms.DataGridView();
            this.tpTRResults = new System.Windows.Forms.TabPage();
            this.tlpTR = new System.Windows.Forms.TableLayoutPanel();
            this.gbTRResults = new System.Windows.Forms.GroupBox();
            this.dgvTRMain = new System.Windows.Forms.DataGridView();
            this.gbTREdit = new System.Windows.Forms.GroupBox();
            this.btnTRRefresh = new System.Windows.Forms.Button();
            this.btnTRAdd = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnTRDelete = new System.Windows.Forms.Button();
            this.gbTRHands = new System.Windows.Forms.GroupBox();
            this.dgvTRHands = new System.Windows.Forms.DataGridView();
            this.gbTRWinnings = new System.Windows.Forms.GroupBox();
            this.lblProfit = new System.Windows.Forms.Label();
            this.txtTRProfit = new System.Windows.Forms.TextBox();
            this.lblROI = new System.Windows.Forms.Label();
            this.txtROI = new System.Windows.Forms.TextBox();
            this.lblITM = new System.Windows.Forms.Label();
            this.txtITM = new System.Windows.Forms.TextBox();
            this.lblGCProfit = new System.Windows.Forms.Label();
            this.txtGCProfit = new System.Windows.Forms.TextBox();
            this.lblGCUsed = new System.Windows.Forms.Label();
            this.txtGCUsed = new System.Windows.Forms.TextBox();
            this.lblChipVal = new System.Windows.Forms.Label();
            this.txtChipVal = new System.Windows.Forms.TextBox();
            this.lblVig = new System.Windows.Forms.Label();
            this.txtVig = new System.Windows.Forms.TextBox();
            this.lblSatVal = new System.Windows.Forms.Label();
            this.txtSatVal = new System.Windows.Forms.TextBox();
            this.tpReport = new System.Windows.Forms.TabPage();
            this.tlpReport = new System.Windows.Forms.TableLayoutPanel();
            this.gbSetStat = new System.Windows.Forms.GroupBox();
            this.lblPPFlop = new System.Windows.Forms.Label();
            this.txtPPFlop = new System.Windows.Forms.TextBox();
            this.lblNumSets = new System.Windows.Forms.Label();
            this.txtNumSets = new System.Windows.Forms.TextBox();
            this.lblExpectSets = new System.Windows.Forms.Label();
            this.txtExpectSets = new System.Windows.Forms.TextBox();
            this.lblSetWin = new System.Windows.Forms.Label();
            this.txtSetWins = new System.Windows.Forms.TextBox();
            this.lblPPWin = new System.Windows.Forms.Label();
            this.txtPPWins = new System.Windows.Forms.TextBox();
            this.btnSetMineRefresh = new System.Windows.Forms.Button();
            this.gbSessionReport = new System.Windows.Forms.GroupBox();
            this.lblTotalSessions = new System.Windows.Forms.Label();
            this.txtTotalSessions = new System.Windows.Forms.TextBox();
            this.lblSessionWinPercent = new System.Windows.Forms.Label();
            this.txtSessionWinPercent = new System.Windows.Forms.TextBox();
            this.lblAvgSessionHands = new System.Windows.Forms.Label();
            this.txtAvgSessionHands = new System.Windows.Forms.TextBox();
            this.lblAvgSessionWin = new System.Windows.Forms.Label();
            this.txtAvgSessionWin = new System.Windows.Forms.TextBox();
            this.lblAvgSessionLength = new System.Windows.Forms.Label();
            this.txtAvgSessionLength = new System.Windows.Forms.TextBox();
            this.lblOverallHourly = new System.Windows.Forms.Label();
            this.txtOverallHourly = new System.Windows.Forms.TextBox();
            this.btnSessionStatRefresh = new System.Windows.Forms.Button();
            this.gbRigControl = new System.Windows.Forms.GroupBox();
            this.lblRigSite = new System.Windows.Forms.Label();
            this.cbxRigSite = new System.Windows.Forms.ComboBox();
            this.btnHolePos = new System.Windows.Forms.Button();
            this.btnBoardCard = new System.Windows.Forms.Button();
            this.btnBoardCardHero = new System.Windows.Forms.Button();
            this.tpGraph = new System.Windows.Forms.TabPage();
            this.tlpGraph = new System.Windows.Forms.TableLayoutPanel();
            this.zgcProfit = new ZedGraph.ZedGraphControl();
            this.gbGraphView = new System.Windows.Forms.GroupBox();
            this.cbxGraphView = new System.Windows.Forms.ComboBox();
            this.cbxBlindLevel = new System.Windows.Forms.ComboBox();
            this.btnRefreshGraph = new System.Windows.Forms.Button();
            this.gbGraphIn = new System.Windows.Forms.GroupBox();
            this.rbBB = new System.Windows.Forms.RadioButton();
            this.rbGraphCash = new System.Windows.Forms.RadioButton();
            this.gbGraphOptions = new System.Windows.Forms.GroupBox();
            this.cbGraphEV = new System.Windows.Forms.CheckBox();
            this.cbGraphShowDown = new System.Windows.Forms.CheckBox();
            this.cbGraphRB = new System.Windows.Forms.CheckBox();
            this.cbGraphStreetEV = new System.Windows.Forms.CheckBox();
            this.tpError = new System.Windows.Forms.TabPage();
            this.tlpHHEditor = new System.Windows.Forms.TableLayoutPanel();
            this.gbHHReview = new System.Windows.Forms.GroupBox();
            this.rbErrorHH = new System.Windows.Forms.RadioButton();
            this.rbMarkedHH = new System.Windows.Forms.RadioButton();
            this.gbCurrHH = new System.Windows.Forms.GroupBox();
            this.lblHHView = new System.Windows.Forms.Label();
            this.rbConvertedView = new System.Windows.Forms.RadioButton();
            this.rbRawView = new System.Windows.Forms.RadioButton();
            this.txtHH = new System.Windows.Forms.TextBox();
            this.txtRawHH = new System.Windows.Forms.TextBox();
            this.gbHHList = new System.Windows.Forms.GroupBox();
            this.dgvHHList = new System.Windows.Forms.DataGridView();
            this.gbHHEdit = new System.Windows.Forms.GroupBox();
            this.txtHID = new System.Windows.Forms.TextBox();
            this.lblHHFPP = new System.Windows.Forms.Label();
            this.txtHHFPP = new System.Windows.Forms.TextBox();
            this.btnHHFPP = new System.Windows.Forms.Button();
            this.lblHHEEV = new System.Windows.Forms.Label();
            this.txtHHEQ = new System.Windows.Forms.TextBox();
            this.btnHHEQ = new System.Windows.Forms.Button();
            this.lblHHStreet = new System.Windows.Forms.Label();
            this.cbxHHAIStreet = new System.Windows.Forms.ComboBox();
            this.btnHHReConvert = new System.Windows.Forms.Button();
            this.btnHHCorrect = new System.Windows.Forms.Button();
            this.btnHHDelete = new System.Windows.Forms.Button();
            this.cmsCStats = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsCHands = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsTHands = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsTRHands = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.bgwImport1 = new System.ComponentModel.BackgroundWorker();
            this.bgwSessions = new System.ComponentModel.BackgroundWorker();
            this.bgwStreetEQ = new System.ComponentModel.BackgroundWorker();
            this.bgwImportLegacy = new System.ComponentModel.BackgroundWorker();
            this.dtFolders = new System.Data.DataTable();
            this.dsMain = new System.Data.DataSet();
            this.sfdExportHands = new System.Windows.Forms.SaveFileDialog();
            this.sfdGraph = new System.Windows.Forms.SaveFileDialog();
            this.fbdArchive = new System.Windows.Forms.FolderBrowserDialog();
            this.ttMain = new System.Windows.Forms.ToolTip(this.components);
            this.ttGraph = new System.Windows.Forms.ToolTip(this.components);
            this.mnuMain.SuspendLayout();
            this.tlpMain.SuspendLayout();
            this.gbDateFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMainDate)).BeginInit();
            this.gbView.SuspendLayout();
            this.gbMoreFilters.SuspendLayout();
            this.tcMain.SuspendLayout();
            this.tpConfig.SuspendLayout();
            this.tlpConfig.SuspendLayout();
            this.gbImpFold.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvImpFold)).BeginInit();
            this.gbImport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxImport)).BeginInit();
            this.pHandList.SuspendLayout();
            this.gbDBMaintain.SuspendLayout();
            this.tpCash.SuspendLayout();
            this.tlpCash.SuspendLayout();
            this.gbCStats.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCStats)).BeginInit();
            this.gbCHands.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCHands)).BeginInit();
            this.tpTourney.SuspendLayout();
            this.tlpTourney.SuspendLayout();
            this.gbTStats.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTStats)).BeginInit();
            this.gbTHands.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTHands)).BeginInit();
            this.tpTRResults.SuspendLayout();
            this.tlpTR.SuspendLayout();
            this.gbTRResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTRMain)).BeginInit();
            this.gbTREdit.SuspendLayout();
            this.gbTRHands.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTRHands)).BeginInit();
            this.gbTRWinnings.SuspendLayout();
            this.tpReport.SuspendLayout();
            this.tlpReport.SuspendLayout();
            this.gbSetStat.SuspendLayout();
            this.gbSessionReport.SuspendLayout();
            this.gbRigControl.SuspendLayout();
            this.tpGraph.SuspendLayout();
            this.tlpGraph.SuspendLayout();
            this.gbGraphView.SuspendLayout();
            this.gbGraphIn.SuspendLayout();
            this.gbGraphOptions.SuspendLayout();
            this.tpError.SuspendLayout();
            this.tlpHHEditor.SuspendLayout();
            this.gbHHReview.SuspendLayout();
            this.gbCurrHH.SuspendLayout();
            this.gbHHList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHHList)).BeginInit();
            this.gbHHEdit.SuspendLayout();
            this.cmsCStats.SuspendLayout();
            this.cmsCHands.SuspendLayout();
            this.cmsTHands.SuspendLayout();
            this.cmsTRHands.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtFolders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMain)).BeginInit();
            this.SuspendLayout();
            // 
            // mnuMain
            // 
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFile,
            this.tsmiSettings,
            this.tsmiUtilities,
            this.tsmiHelp});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(792, 24);
            this.mnuMain.TabIndex = 0;
            this.mnuMain.Text = "mnuMain";
            // 
            // exportMarkedHandsToolStripMenuItem
            // 
            this.exportMarkedHandsToolStripMenuItem.Name = "exportMarkedHandsToolStripMenuItem";
            this.exportMarkedHandsToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.exportMarkedHandsToolStripMenuItem.Text = "&Export Marked Hands...";
            this.exportMarkedHandsToolStripMenuItem.Click += new System.EventHandler(this.exportMarkedHandsToolStripMenuItem_Click);
            // 
            // tsmiLogin
            // 
            this.tsmiLogin.Name = "tsmiLogin";
            this.tsmiLogin.Size = new System.Drawing.Size(200, 22);
            this.tsmiLogin.Text = "Database &Login...";
            this.tsmiLogin.Click += new System.EventHandler(this.tsmiLogin_Click);
            // 
            // tsmiDBManage
            // 
            this.tsmiDBManage.Name = "tsmiDBManage";
            this.tsmiDBManage.Size = new System.Drawing.Size(200, 22);
            this.tsmiDBManage.Text = "&Manage Databases...";
            this.tsmiDBManage.Click += new System.EventHandler(this.tsmiDBManage_Click);
            // 
            // quitToolStripMenuItem
            // 
            this.quitToolStripMenuItem.Name = "quitToolStripMenuItem";
            this.quitToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.quitToolStripMenuItem.Text = "&Quit";
            this.quitToolStripMenuItem.Click += new System.EventHandler(this.quitToolStripMenuItem_Click);
            // 
            // tsmiFile
            // 
            this.tsmiFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportMarkedHandsToolStripMenuItem,
            this.tsmiLogin,
            this.tsmiDBManage,
            this.quitToolStripMenuItem});
            this.tsmiFile.Name = "tsmiFile";
            this.tsmiFile.Size = new System.Drawing.Size(200, 22);
            this.tsmiFile.Text = "&File";
            // 
            // tsmiAutoRefresh
            // 
            this.tsmiAutoRefresh.CheckOnClick = true;
            this.tsmiAutoRefresh.Name = "tsmiAutoRefresh";
            this.tsmiAutoRefresh.Size = new System.Drawing.Size(200, 22);
            this.tsmiAutoRefresh.Text = "&Auto Refresh Tabs";
            // 
            // tsmiSaveSettings
            // 
            this.tsmiSaveSettings.Name = "tsmiSaveSettings";
            this.tsmiSaveSettings.Size = new System.Drawing.Size(200, 22);
            this.tsmiSaveSettings.Text = "&Save Settings";
            this.tsmiSaveSettings.Click += new System.EventHandler(this.tsmiSaveSettings_Click);
            // 
            // tsmiSettings
            // 
            this.tsmiSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAutoRefresh,
            this.tsmiSaveSettings});
            this.tsmiSettings.Name = "tsmiSettings";
            this.tsmiSettings.Size = new System.Drawing.Size(200, 22);
            this.tsmiSettings.Text = "&Settings";
            // 
            // tsmiBeta3
            // 
            this.tsmiBeta3.Name = "tsmiBeta3";
            this.tsmiBeta3.Size = new System.Drawing.Size(200, 22);
            this.tsmiBeta3.Text = "&Beta3 Update Utility...";
            this.tsmiBeta3.Click += new System.EventHandler(this.tsmiBeta3_Click);
            // 
            // tsmiTStars
            // 
            this.tsmiTStars.Name = "tsmiTStars";
            this.tsmiTStars.Size = new System.Drawing.Size(200, 22);
            this.tsmiTStars.Text = "Import &Stars Tournaments...";
            this.tsmiTStars.Click += new System.EventHandler(this.btnTRImpPS_Click);
            // 
            // tsmiTCake
            // 
            this.tsmiTCake.Name = "tsmiTCake";
            this.tsmiTCake.Size = new System.Drawing.Size(200, 22);
            this.tsmiTCake.Text = "Import &Cake Tournaments";
            this.tsmiTCake.Click += new System.EventHandler(this.btnTRImpCPN_Click);
            // 
            // tsmiUtilities
            // 
            this.tsmiUtilities.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiBeta3,
            this.tsmiTStars,
            this.tsmiTCake});
            this.tsmiUtilities.Name = "tsmiUtilities";
            this.tsmiUtilities.Size = new System.Drawing.Size(200, 22);
            this.tsmiUtilities.Text = "&Utilities";
            // 
            // aboutCyviNexToolStripMenuItem
            // 
            this.aboutCyviNexToolStripMenuItem.Name = "aboutCyviNexToolStripMenuItem";
            this.aboutCyviNexToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.aboutCyviNexToolStripMenuItem.Text = "&About CyviNex...";
            this.aboutCyviNexToolStripMenuItem.Click += new System.EventHandler(this.aboutCyviNexToolStripMenuItem_Click);
            // 
            // tsmiHelp
            // 
            this.tsmiHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutCyviNexToolStripMenuItem});
            this.tsmiHelp.Name = "tsmiHelp";
            this.tsmiHelp.Size = new System.Drawing.Size(200, 22);
            this.tsmiHelp.Text = "&Help";
            // 
            // tsmiCDisplayed
            // 
            this.tsmiCDisplayed.Name = "tsmiCDisplayed";
            this.tsmiCDisplayed.Size = new System.Drawing.Size(200, 22);
            this.tsmiCDisplayed.Text = "Displayed Stats...";
            this.tsmiCDisplayed.Click += new System.EventHandler(this.displayedStatsToolStripMenuItem_Click);
            // 
            // tsmiCRefresh
            // 
            this.tsmiCRefresh.Name = "tsmiCRefresh";
            this.tsmiCRefresh.Size = new System.Drawing.Size(200, 22);
            this.tsmiCRefresh.Text = "Refresh";
            this.tsmiCRefresh.Click += new System.EventHandler(this.StatsCMSClicked);
            // 
            // tsmiCView
            // 
            this.tsmiCView.Name = "tsmiCView";
            this.tsmiCView.Size = new System.Drawing.Size(200, 22);
            this.tsmiCView.Text = "View Hand";
            this.tsmiCView.Click += new System.EventHandler(this.tsmiCView_Click);
            // 
            // tsmiCReplay
            // 
            this.tsmiCReplay.Name = "tsmiCReplay";
            this.tsmiCReplay.Size = new System.Drawing.Size(200, 22);
            this.tsmiCReplay.Text = "Replay Hand";
            this.tsmiCReplay.Click += new System.EventHandler(this.tsmiCReplay_Click);
            // 
            // tsmiCConvert
            // 
            this.tsmiCConvert.Name = "tsmiCConvert";
            this.tsmiCConvert.Size = new System.Drawing.Size(200, 22);
            this.tsmiCConvert.Text = "Convert for Forum";
            this.tsmiCConvert.Click += new System.EventHandler(this.tsmiCConvert_Click);
            // 
            // tsmiCMark
            // 
            this.tsmiCMark.Name = "tsmiCMark";
            this.tsmiCMark.Size = new System.Drawing.Size(200, 22);
            this.tsmiCMark.Text = "Mark";
            this.tsmiCMark.Click += new System.EventHandler(this.tsmiCMark_Click);
            // 
            // tsmiCUnmark
            // 
            this.tsmiCUnmark.Name = "tsmiCUnmark";
            this.tsmiCUnmark.Size = new System.Drawing.Size(200, 22);
            this.tsmiCUnmark.Text = "Unmark";
            this.tsmiCUnmark.Click += new System.EventHandler(this.tsmiCUnmark_Click);
            // 
            // tsmiCDelete
            // 
            this.tsmiCDelete.Name = "tsmiCDelete";
            this.tsmiCDelete.Size = new System.Drawing.Size(200, 22);
            this.tsmiCDelete.Text = "Delete";
            this.tsmiCDelete.Click += new System.EventHandler(this.tsmiCDelete_Click);
            // 
            // tsmiHDisplay
            // 
            this.tsmiHDisplay.Name = "tsmiHDisplay";
            this.tsmiHDisplay.Size = new System.Drawing.Size(200, 22);
            this.tsmiHDisplay.Text = "Displayed Stats...";
            this.tsmiHDisplay.Click += new System.EventHandler(this.displayedStatsToolStripMenuItem_Click);
            // 
            // tsmiTView
            // 
            this.tsmiTView.Name = "tsmiTView";
            this.tsmiTView.Size = new System.Drawing.Size(200, 22);
            this.tsmiTView.Text = "View Hand";
            this.tsmiTView.Click += new System.EventHandler(this.tsmiTView_Click);
            // 
            // tsmiTReplay
            // 
            this.tsmiTReplay.Name = "tsmiTReplay";
            this.tsmiTReplay.Size = new System.Drawing.Size(200, 22);
            this.tsmiTReplay.Text = "Replay Hand";
            this.tsmiTReplay.Click += new System.EventHandler(this.tsmiTReplay_Click);
            // 
            // tsmiTConvert
            // 
            this.tsmiTConvert.Name = "tsmiTConvert";
            this.tsmiTConvert.Size = new System.Drawing.Size(200, 22);
            this.tsmiTConvert.Text = "Convert for Forum";
            this.tsmiTConvert.Click += new System.EventHandler(this.tsmiTConvert_Click);
            // 
            // tsmiTMark
            // 
            this.tsmiTMark.Name = "tsmiTMark";
            this.tsmiTMark.Size = new System.Drawing.Size(200, 22);
            this.tsmiTMark.Text = "Mark";
            this.tsmiTMark.Click += new System.EventHandler(this.tsmiTMark_Click);
            // 
            // tsmiTUnmark
            // 
            this.tsmiTUnmark.Name = "tsmiTUnmark";
            this.tsmiTUnmark.Size = new System.Drawing.Size(200, 22);
            this.tsmiTUnmark.Text = "Unmark";
            this.tsmiTUnmark.Click += new System.EventHandler(this.tsmiTUnmark_Click);
            // 
            // tsmiTDelete
            // 
            this.tsmiTDelete.Name = "tsmiTDelete";
            this.tsmiTDelete.Size = new System.Drawing.Size(200, 22);
            this.tsmiTDelete.Text = "Delete";
            this.tsmiTDelete.Click += new System.EventHandler(this.tsmiTDelete_Click);
            // 
            // tsmiTDispStats
            // 
            this.tsmiTDispStats.Name = "tsmiTDispStats";
            this.tsmiTDispStats.Size = new System.Drawing.Size(200, 22);
            this.tsmiTDispStats.Text = "Displayed Stats...";
            this.tsmiTDispStats.Click += new System.EventHandler(this.displayedStatsToolStripMenuItem_Click);
            // 
            // tsmiTRView
            // 
            this.tsmiTRView.Name = "tsmiTRView";
            this.tsmiTRView.Size = new System.Drawing.Size(200, 22);
            this.tsmiTRView.Text = "View Hand";
            this.tsmiTRView.Click += new System.EventHandler(this.tsmiTRView_Click);
            // 
            // tsmiTRReplay
            // 
            this.tsmiTRReplay.Name = "tsmiTRReplay";
            this.tsmiTRReplay.Size = new System.Drawing.Size(200, 22);
            this.tsmiTRReplay.Text = "Replay Hand";
            this.tsmiTRReplay.Click += new System.EventHandler(this.tsmiTRReplay_Click);
            // 
            // tsmiTRConvert
            // 
            this.tsmiTRConvert.Name = "tsmiTRConvert";
            this.tsmiTRConvert.Size = new System.Drawing.Size(200, 22);
            this.tsmiTRConvert.Text = "Convert for Forum";
            this.tsmiTRConvert.Click += new System.EventHandler(this.tsmiTRConvert_Click);
            // 
            // tsmiTRMark
            // 
            this.tsmiTRMark.Name = "tsmiTRMark";
            this.tsmiTRMark.Size = new System.Drawing.Size(200, 22);
            this.tsmiTRMark.Text = "Mark";
            this.tsmiTRMark.Click += new System.EventHandler(this.tsmiTRMark_Click);
            // 
            // tsmiTRUnmark
            // 
            this.tsmiTRUnmark.Name = "tsmiTRUnmark";
            this.tsmiTRUnmark.Size = new System.Drawing.Size(200, 22);
            this.tsmiTRUnmark.Text = "Unmark";
            this.tsmiTRUnmark.Click += new System.EventHandler(this.tsmiTRUnmark_Click);
            // 
            // tsmiTRDelete
            // 
            this.tsmiTRDelete.Name = "tsmiTRDelete";
            this.tsmiTRDelete.Size = new System.Drawing.Size(200, 22);
            this.tsmiTRDelete.Text = "Delete";
            this.tsmiTRDelete.Click += new System.EventHandler(this.tsmiTRDelete_Click);
            // 
            // tsmiTRDisplay
            // 
            this.tsmiTRDisplay.Name = "tsmiTRDisplay";
            this.tsmiTRDisplay.Size = new System.Drawing.Size(200, 22);
            this.tsmiTRDisplay.Text = "Displayed Stats...";
            this.tsmiTRDisplay.Click += new System.EventHandler(this.displayedStatsToolStripMenuItem_Click);
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 3;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMain.Controls.Add(this.gbDateFilter, 0, 0);
            this.tlpMain.Controls.Add(this.gbView, 1, 0);
            this.tlpMain.Controls.Add(this.gbMoreFilters, 2, 0);
            this.tlpMain.Controls.Add(this.tcMain, 0, 1);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 24);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 2;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Size = new System.Drawing.Size(792, 542);
            this.tlpMain.TabIndex = 0;
            // 
            // gbDateFilter
            // 
            this.gbDateFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDateFilter.Controls.Add(this.cbxMainDateFilter);
            this.gbDateFilter.Controls.Add(this.nudMainDate);
            this.gbDateFilter.Controls.Add(this.lblMainStart);
            this.gbDateFilter.Controls.Add(this.dtpMainStart);
            this.gbDateFilter.Controls.Add(this.lblMainEnd);
            this.gbDateFilter.Controls.Add(this.dtpMainEnd);
            this.gbDateFilter.Location = new System.Drawing.Point(3, 3);
            this.gbDateFilter.Name = "gbDateFilter";
            this.gbDateFilter.Size = new System.Drawing.Size(406, 54);
            this.gbDateFilter.TabIndex = 0;
            this.gbDateFilter.TabStop = false;
            this.gbDateFilter.Text = "Date Range";
            // 
            // cbxMainDateFilter
            // 
            this.cbxMainDateFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMainDateFilter.FormattingEnabled = true;
            this.cbxMainDateFilter.Items.AddRange(new object[] {
            "Today",
            "Yesterday",
            "This Week",
            "Last Week",
            "This Month",
            "Last Month",
            "This Year",
            "Last Year",
            "Manual",
            "Last N Days",
            "All"});
            this.cbxMainDateFilter.Location = new System.Drawing.Point(6, 19);
            this.cbxMainDateFilter.Name = "cbxMainDateFilter";
            this.cbxMainDateFilter.Size = new System.Drawing.Size(90, 21);
            this.cbxMainDateFilter.TabIndex = 0;
            this.cbxMainDateFilter.SelectedIndexChanged += new System.EventHandler(this.cbxMainDateFilter_SelectedIndexChanged);
            // 
            // nudMainDate
            // 
            this.nudMainDate.Location = new System.Drawing.Point(100, 20);
            this.nudMainDate.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMainDate.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudMainDate.Name = "nudMainDate";
            this.nudMainDate.Size = new System.Drawing.Size(45, 20);
            this.nudMainDate.TabIndex = 1;
            this.nudMainDate.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMainDate.Visible = false;
            this.nudMainDate.ValueChanged += new System.EventHandler(this.nudMainDate_ValueChanged);
            // 
            // lblMainStart
            // 
            this.lblMainStart.AutoSize = true;
            this.lblMainStart.Location = new System.Drawing.Point(149, 23);
            this.lblMainStart.Name = "lblMainStart";
            this.lblMainStart.Size = new System.Drawing.Size(33, 13);
            this.lblMainStart.TabIndex = 2;
            this.lblMainStart.Text = "From:";
            // 
            // dtpMainStart
            // 
            this.dtpMainStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpMainStart.Location = new System.Drawing.Point(184, 19);
            this.dtpMainStart.Name = "dtpMainStart";
            this.dtpMainStart.Size = new System.Drawing.Size(85, 20);
            this.dtpMainStart.TabIndex = 3;
            this.dtpMainStart.DropDown += new System.EventHandler(this.dtpMainStart_DropDown);
            // 
            // lblMainEnd
            // 
            this.lblMainEnd.AutoSize = true;
            this.lblMainEnd.Location = new System.Drawing.Point(272, 23);
            this.lblMainEnd.Name = "lblMainEnd";
            this.lblMainEnd.Size = new System.Drawing.Size(23, 13);
            this.lblMainEnd.TabIndex = 4;
            this.lblMainEnd.Text = "To:";
            // 
            // dtpMainEnd
            // 
            this.dtpMainEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpMainEnd.Location = new System.Drawing.Point(298, 19);
            this.dtpMainEnd.Name = "dtpMainEnd";
            this.dtpMainEnd.Size = new System.Drawing.Size(85, 20);
            this.dtpMainEnd.TabIndex = 5;
            // 
            // gbView
            // 
            this.gbView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbView.Controls.Add(this.cbxMainView);
            this.gbView.Controls.Add(this.cbMainFolded);
            this.gbView.Location = new System.Drawing.Point(3, 3);
            this.gbView.Name = "gbView";
            this.gbView.Size = new System.Drawing.Size(186, 54);
            this.gbView.TabIndex = 1;
            this.gbView.TabStop = false;
            this.gbView.Text = "View";
            // 
            // cbxMainView
            // 
            this.cbxMainView.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMainView.FormattingEnabled = true;
            this.cbxMainView.Items.AddRange(new object[] {
            "Big Blind",
            "Position",
            "Hole Cards",
            "Hand",
            "Session",
            "Date",
            "Day of the Week",
            "M-Zone",
            "File",
            "Hour"});
            this.cbxMainView.Location = new System.Drawing.Point(6, 19);
            this.cbxMainView.Name = "cbxMainView";
            this.cbxMainView.Size = new System.Drawing.Size(105, 21);
            this.cbxMainView.TabIndex = 0;
            this.cbxMainView.SelectedIndexChanged += new System.EventHandler(this.cbxMainView_SelectedIndexChanged);
            // 
            // cbMainFolded
            // 
            this.cbMainFolded.AutoSize = true;
            this.cbMainFolded.Location = new System.Drawing.Point(117, 21);
            this.cbMainFolded.Name = "cbMainFolded";
            this.cbMainFolded.Size = new System.Drawing.Size(56, 17);
            this.cbMainFolded.TabIndex = 1;
            this.cbMainFolded.Text = "Folded";
            this.cbMainFolded.UseVisualStyleBackColor = true;
            this.cbMainFolded.Visible = false;
            this.cbMainFolded.CheckedChanged += new System.EventHandler(this.cbMainFolded_CheckedChanged);
            // 
            // gbMoreFilters
            // 
            this.gbMoreFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbMoreFilters.Controls.Add(this.btnHECFilterEdit);
            this.gbMoreFilters.Controls.Add(this.cbFilterOn);
            this.gbMoreFilters.Location = new System.Drawing.Point(3, 3);
            this.gbMoreFilters.Name = "gbMoreFilters";
            this.gbMoreFilters.Size = new System.Drawing.Size(188, 54);
            this.gbMoreFilters.TabIndex = 2;
            this.gbMoreFilters.TabStop = false;
            this.gbMoreFilters.Text = "Filter";
            // 
            // btnHECFilterEdit
            // 
            this.btnHECFilterEdit.Location = new System.Drawing.Point(6, 18);
            this.btnHECFilterEdit.Name = "btnHECFilterEdit";
            this.btnHECFilterEdit.Size = new System.Drawing.Size(75, 23);
            this.btnHECFilterEdit.TabIndex = 0;
            this.btnHECFilterEdit.Text = "Edit Filter";
            this.btnHECFilterEdit.UseVisualStyleBackColor = true;
            this.btnHECFilterEdit.Click += new System.EventHandler(this.btnHECFilterEdit_Click);
            // 
            // cbFilterOn
            // 
            this.cbFilterOn.AutoSize = true;
            this.cbFilterOn.Location = new System.Drawing.Point(87, 22);
            this.cbFilterOn.Name = "cbFilterOn";
            this.cbFilterOn.Size = new System.Drawing.Size(80, 17);
            this.cbFilterOn.TabIndex = 1;
            this.cbFilterOn.Text = "Filter Off";
            this.cbFilterOn.UseVisualStyleBackColor = true;
            this.cbFilterOn.CheckedChanged += new System.EventHandler(this.cbHECFilter_CheckedChanged);
            // 
            // tcMain
            // 
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMain.Controls.Add(this.tpConfig);
            this.tcMain.Controls.Add(this.tpCash);
            this.tcMain.Controls.Add(this.tpTourney);
            this.tcMain.Controls.Add(this.tpTRResults);
            this.tcMain.Controls.Add(this.tpReport);
            this.tcMain.Controls.Add(this.tpGraph);
            this.tcMain.Controls.Add(this.tpError);
            this.tcMain.Location = new System.Drawing.Point(3, 63);
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedIndex = 0;
            this.tcMain.Size = new System.Drawing.Size(786, 476);
            this.tcMain.TabIndex = 3;
            this.tlpMain.SetColumnSpan(this.tcMain, 3);
            this.tcMain.SelectedIndexChanged += new System.EventHandler(this.tcMain_SelectedIndexChanged);
            // 
            // tpConfig
            // 
            this.tpConfig.Controls.Add(this.tlpConfig);
            this.tpConfig.Location = new System.Drawing.Point(4, 22);
            this.tpConfig.Name = "tpConfig";
            this.tpConfig.Padding = new System.Windows.Forms.Padding(3);
            this.tpConfig.Size = new System.Drawing.Size(778, 450);
            this.tpConfig.TabIndex = 0;
            this.tpConfig.Text = "Config";
            this.tpConfig.UseVisualStyleBackColor = true;
            // 
            // tlpConfig
            // 
            this.tlpConfig.ColumnCount = 2;
            this.tlpConfig.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpConfig.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpConfig.Controls.Add(this.gbImpFold, 0, 0);
            this.tlpConfig.Controls.Add(this.gbImport, 0, 1);
            this.tlpConfig.Controls.Add(this.gbDBMaintain, 1, 1);
            this.tlpConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpConfig.Location = new System.Drawing.Point(3, 3);
            this.tlpConfig.Name = "tlpConfig";
            this.tlpConfig.RowCount = 2;
            this.tlpConfig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tlpConfig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tlpConfig.Size = new System.Drawing.Size(772, 444);
            this.tlpConfig.TabIndex = 0;
            // 
            // gbImpFold
            // 
            this.gbImpFold.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbImpFold.Controls.Add(this.dgvImpFold);
            this.gbImpFold.Controls.Add(this.btnImpAdd);
            this.gbImpFold.Controls.Add(this.btnImpEdit);
            this.gbImpFold.Controls.Add(this.btnImpDel);
            this.gbImpFold.Location = new System.Drawing.Point(3, 3);
            this.gbImpFold.Name = "gbImpFold";
            this.gbImpFold.Size = new System.Drawing.Size(766, 194);
            this.gbImpFold.TabIndex = 0;
            this.gbImpFold.TabStop = false;
            this.gbImpFold.Text = "Import Folders";
            this.tlpConfig.SetColumnSpan(this.gbImpFold, 2);
            // 
            // dgvImpFold
            // 
            this.dgvImpFold.AllowUserToAddRows = false;
            this.dgvImpFold.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvImpFold.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvImpFold.Location = new System.Drawing.Point(6, 19);
            this.dgvImpFold.Name = "dgvImpFold";
            this.dgvImpFold.ReadOnly = true;
            this.dgvImpFold.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvImpFold.Size = new System.Drawing.Size(672, 169);
            this.dgvImpFold.TabIndex = 0;
            // 
            // btnImpAdd
            // 
            this.btnImpAdd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnImpAdd.Location = new System.Drawing.Point(684, 19);
            this.btnImpAdd.Name = "btnImpAdd";
            this.btnImpAdd.Size = new System.Drawing.Size(75, 23);
            this.btnImpAdd.TabIndex = 1;
            this.btnImpAdd.Text = "Add";
            this.btnImpAdd.UseVisualStyleBackColor = true;
            this.btnImpAdd.Click += new System.EventHandler(this.btnImpAdd_Click);
            // 
            // btnImpEdit
            // 
            this.btnImpEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnImpEdit.Location = new System.Drawing.Point(684, 48);
            this.btnImpEdit.Name = "btnImpEdit";
            this.btnImpEdit.Size = new System.Drawing.Size(75, 23);
            this.btnImpEdit.TabIndex = 2;
            this.btnImpEdit.Text = "Edit";
            this.btnImpEdit.UseVisualStyleBackColor = true;
            this.btnImpEdit.Click += new System.EventHandler(this.btnImpEdit_Click);
            // 
            // btnImpDel
            // 
            this.btnImpDel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnImpDel.Location = new System.Drawing.Point(684, 77);
            this.btnImpDel.Name = "btnImpDel";
            this.btnImpDel.Size = new System.Drawing.Size(75, 23);
            this.btnImpDel.TabIndex = 3;
            this.btnImpDel.Text = "Delete";
            this.btnImpDel.UseVisualStyleBackColor = true;
            this.btnImpDel.Click += new System.EventHandler(this.btnImpDel_Click);
            // 
            // gbImport
            // 
            this.gbImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbImport.Controls.Add(this.lblArchive);
            this.gbImport.Controls.Add(this.txtArchive);
            this.gbImport.Controls.Add(this.btnArchive);
            this.gbImport.Controls.Add(this.lblMaxImport);
            this.gbImport.Controls.Add(this.nudMaxImport);
            this.gbImport.Controls.Add(this.cbDecSep);
            this.gbImport.Controls.Add(this.cbDebug);
            this.gbImport.Controls.Add(this.btnImport);
            this.gbImport.Controls.Add(this.btnCancelImport);
            this.gbImport.Controls.Add(this.lblImportInfo);
            this.gbImport.Controls.Add(this.lblCurrentFile);
            this.gbImport.Controls.Add(this.txtCurrentFile);
            this.gbImport.Controls.Add(this.lblImportProgress);
            this.gbImport.Controls.Add(this.pbImport);
            this.gbImport.Controls.Add(this.pHandList);
            this.gbImport.Location = new System.Drawing.Point(3, 3);
            this.gbImport.Name = "gbImport";
            this.gbImport.Size = new System.Drawing.Size(380, 238);
            this.gbImport.TabIndex = 1;
            this.gbImport.TabStop = false;
            this.gbImport.Text = "Import Hands";
            // 
            // lblArchive
            // 
            this.lblArchive.AutoSize = true;
            this.lblArchive.Location = new System.Drawing.Point(6, 22);
            this.lblArchive.Name = "lblArchive";
            this.lblArchive.Size = new System.Drawing.Size(46, 13);
            this.lblArchive.TabIndex = 0;
            this.lblArchive.Text = "Archive:";
            // 
            // txtArchive
            // 
            this.txtArchive.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtArchive.Location = new System.Drawing.Point(70, 19);
            this.txtArchive.Name = "txtArchive";
            this.txtArchive.ReadOnly = true;
            this.txtArchive.Size = new System.Drawing.Size(240, 20);
            this.txtArchive.TabIndex = 1;
            // 
            // btnArchive
            // 
            this.btnArchive.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnArchive.Location = new System.Drawing.Point(316, 17);
            this.btnArchive.Name = "btnArchive";
            this.btnArchive.Size = new System.Drawing.Size(58, 23);
            this.btnArchive.TabIndex = 2;
            this.btnArchive.Text = "Browse";
            this.btnArchive.UseVisualStyleBackColor = true;
            this.btnArchive.Click += new System.EventHandler(this.btnArchive_Click);
            // 
            // lblMaxImport
            // 
            this.lblMaxImport.AutoSize = true;
            this.lblMaxImport.Location = new System.Drawing.Point(6, 48);
            this.lblMaxImport.Name = "lblMaxImport";
            this.lblMaxImport.Size = new System.Drawing.Size(56, 13);
            this.lblMaxImport.TabIndex = 3;
            this.lblMaxImport.Text = "Max Files:";
            // 
            // nudMaxImport
            // 
            this.nudMaxImport.Location = new System.Drawing.Point(70, 46);
            this.nudMaxImport.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudMaxImport.Name = "nudMaxImport";
            this.nudMaxImport.Size = new System.Drawing.Size(65, 20);
            this.nudMaxImport.TabIndex = 4;
            this.nudMaxImport.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // cbDecSep
            // 
            this.cbDecSep.AutoSize = true;
            this.cbDecSep.Location = new System.Drawing.Point(145, 47);
            this.cbDecSep.Name = "cbDecSep";
            this.cbDecSep.Size = new System.Drawing.Size(104, 17);
            this.cbDecSep.TabIndex = 5;
            this.cbDecSep.Text = "Comma Decimals";
            this.cbDecSep.UseVisualStyleBackColor = true;
            // 
            // cbDebug
            // 
            this.cbDebug.AutoSize = true;
            this.cbDebug.Location = new System.Drawing.Point(265, 47);
            this.cbDebug.Name = "cbDebug";
            this.cbDebug.Size = new System.Drawing.Size(50, 17);
            this.cbDebug.TabIndex = 6;
            this.cbDebug.Text = "Debug";
            this.cbDebug.UseVisualStyleBackColor = true;
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(6, 72);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(90, 23);
            this.btnImport.TabIndex = 7;
            this.btnImport.Text = "Import";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnCancelImport
            // 
            this.btnCancelImport.Location = new System.Drawing.Point(102, 72);
            this.btnCancelImport.Name = "btnCancelImport";
            this.btnCancelImport.Size = new System.Drawing.Size(90, 23);
            this.btnCancelImport.TabIndex = 8;
            this.btnCancelImport.Text = "Cancel Import";
            this.btnCancelImport.UseVisualStyleBackColor = true;
            this.btnCancelImport.Click += new System.EventHandler(this.btnCancelImport_Click);
            // 
            // lblImportInfo
            // 
            this.lblImportInfo.AutoSize = true;
            this.lblImportInfo.Location = new System.Drawing.Point(198, 77);
            this.lblImportInfo.Name = "lblImportInfo";
            this.lblImportInfo.Size = new System.Drawing.Size(120, 13);
            this.lblImportInfo.TabIndex = 9;
            this.lblImportInfo.Text = "(Max Files 0 = no limit)";
            // 
            // lblCurrentFile
            // 
            this.lblCurrentFile.AutoSize = true;
            this.lblCurrentFile.Location = new System.Drawing.Point(6, 104);
            this.lblCurrentFile.Name = "lblCurrentFile";
            this.lblCurrentFile.Size = new System.Drawing.Size(66, 13);
            this.lblCurrentFile.TabIndex = 10;
            this.lblCurrentFile.Text = "Current File:";
            // 
            // txtCurrentFile
            // 
            this.txtCurrentFile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtCurrentFile.Location = new System.Drawing.Point(80, 101);
            this.txtCurrentFile.Name = "txtCurrentFile";
            this.txtCurrentFile.ReadOnly = true;
            this.txtCurrentFile.Size = new System.Drawing.Size(294, 20);
            this.txtCurrentFile.TabIndex = 11;
            // 
            // lblImportProgress
            // 
            this.lblImportProgress.AutoSize = true;
            this.lblImportProgress.Location = new System.Drawing.Point(6, 130);
            this.lblImportProgress.Name = "lblImportProgress";
            this.lblImportProgress.Size = new System.Drawing.Size(51, 13);
            this.lblImportProgress.TabIndex = 12;
            this.lblImportProgress.Text = "Progress:";
            // 
            // pbImport
            // 
            this.pbImport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pbImport.Location = new System.Drawing.Point(80, 127);
            this.pbImport.Name = "pbImport";
            this.pbImport.Size = new System.Drawing.Size(294, 20);
            this.pbImport.TabIndex = 13;
            // 
            // pHandList
            // 
            this.pHandList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pHandList.Controls.Add(this.lbxImpFile);
            this.pHandList.Controls.Add(this.lbxImpNetwork);
            this.pHandList.Location = new System.Drawing.Point(6, 153);
            this.pHandList.Name = "pHandList";
            this.pHandList.Size = new System.Drawing.Size(368, 79);
            this.pHandList.TabIndex = 14;
            // 
            // lbxImpFile
            // 
            this.lbxImpFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbxImpFile.FormattingEnabled = true;
            this.lbxImpFile.HorizontalScrollbar = true;
            this.lbxImpFile.Location = new System.Drawing.Point(0, 0);
            this.lbxImpFile.Name = "lbxImpFile";
            this.lbxImpFile.Size = new System.Drawing.Size(248, 82);
            this.lbxImpFile.TabIndex = 0;
            // 
            // lbxImpNetwork
            // 
            this.lbxImpNetwork.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbxImpNetwork.FormattingEnabled = true;
            this.lbxImpNetwork.Location = new System.Drawing.Point(248, 0);
            this.lbxImpNetwork.Name = "lbxImpNetwork";
            this.lbxImpNetwork.Size = new System.Drawing.Size(120, 82);
            this.lbxImpNetwork.TabIndex = 1;
            // 
            // gbDBMaintain
            // 
            this.gbDBMaintain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDBMaintain.Controls.Add(this.btnVacuum);
            this.gbDBMaintain.Controls.Add(this.btnSetIndex);
            this.gbDBMaintain.Controls.Add(this.btnRemIndex);
            this.gbDBMaintain.Controls.Add(this.btnSessions);
            this.gbDBMaintain.Controls.Add(this.pbSessions);
            this.gbDBMaintain.Controls.Add(this.btnStreetEQ);
            this.gbDBMaintain.Controls.Add(this.pbStreetEV);
            this.gbDBMaintain.Location = new System.Drawing.Point(3, 3);
            this.gbDBMaintain.Name = "gbDBMaintain";
            this.gbDBMaintain.Size = new System.Drawing.Size(380, 238);
            this.gbDBMaintain.TabIndex = 2;
            this.gbDBMaintain.TabStop = false;
            this.gbDBMaintain.Text = "Database Maintenance";
            // 
            // btnVacuum
            // 
            this.btnVacuum.Location = new System.Drawing.Point(6, 19);
            this.btnVacuum.Name = "btnVacuum";
            this.btnVacuum.Size = new System.Drawing.Size(150, 23);
            this.btnVacuum.TabIndex = 0;
            this.btnVacuum.Text = "Vacuum Database";
            this.btnVacuum.UseVisualStyleBackColor = true;
            this.btnVacuum.Click += new System.EventHandler(this.btnVacuum_Click);
            // 
            // btnSetIndex
            // 
            this.btnSetIndex.Location = new System.Drawing.Point(6, 48);
            this.btnSetIndex.Name = "btnSetIndex";
            this.btnSetIndex.Size = new System.Drawing.Size(150, 23);
            this.btnSetIndex.TabIndex = 1;
            this.btnSetIndex.Text = "Set Indexes";
            this.btnSetIndex.UseVisualStyleBackColor = true;
            this.btnSetIndex.Click += new System.EventHandler(this.btnSetIndex_Click);
            // 
            // btnRemIndex
            // 
            this.btnRemIndex.Location = new System.Drawing.Point(6, 77);
            this.btnRemIndex.Name = "btnRemIndex";
            this.btnRemIndex.Size = new System.Drawing.Size(150, 23);
            this.btnRemIndex.TabIndex = 2;
            this.btnRemIndex.Text = "Remove Indexes";
            this.btnRemIndex.UseVisualStyleBackColor = true;
            this.btnRemIndex.Click += new System.EventHandler(this.btnRemIndex_Click);
            // 
            // btnSessions
            // 
            this.btnSessions.Location = new System.Drawing.Point(6, 106);
            this.btnSessions.Name = "btnSessions";
            this.btnSessions.Size = new System.Drawing.Size(150, 23);
            this.btnSessions.TabIndex = 3;
            this.btnSessions.Text = "Update Sessions";
            this.btnSessions.UseVisualStyleBackColor = true;
            this.btnSessions.Click += new System.EventHandler(this.btnSessions_Click);
            // 
            // pbSessions
            // 
            this.pbSessions.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pbSessions.Location = new System.Drawing.Point(162, 106);
            this.pbSessions.Name = "pbSessions";
            this.pbSessions.Size = new System.Drawing.Size(212, 23);
            this.pbSessions.TabIndex = 4;
            this.pbSessions.Visible = false;
            // 
            // btnStreetEQ
            // 
            this.btnStreetEQ.Location = new System.Drawing.Point(6, 135);
            this.btnStreetEQ.Name = "btnStreetEQ";
            this.btnStreetEQ.Size = new System.Drawing.Size(150, 23);
            this.btnStreetEQ.TabIndex = 5;
            this.btnStreetEQ.Text = "Update Street EV";
            this.btnStreetEQ.UseVisualStyleBackColor = true;
            this.btnStreetEQ.Click += new System.EventHandler(this.btnStreetEQ_Click);
            // 
            // pbStreetEV
            // 
            this.pbStreetEV.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pbStreetEV.Location = new System.Drawing.Point(162, 135);
            this.pbStreetEV.Name = "pbStreetEV";
            this.pbStreetEV.Size = new System.Drawing.Size(212, 23);
            this.pbStreetEV.TabIndex = 6;
            this.pbStreetEV.Visible = false;
            // 
            // tpCash
            // 
            this.tpCash.Controls.Add(this.tlpCash);
            this.tpCash.Location = new System.Drawing.Point(4, 22);
            this.tpCash.Name = "tpCash";
            this.tpCash.Padding = new System.Windows.Forms.Padding(3);
            this.tpCash.Size = new System.Drawing.Size(778, 450);
            this.tpCash.TabIndex = 1;
            this.tpCash.Text = "Cash";
            this.tpCash.UseVisualStyleBackColor = true;
            // 
            // tlpCash
            // 
            this.tlpCash.ColumnCount = 1;
            this.tlpCash.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCash.Controls.Add(this.gbCStats, 0, 0);
            this.tlpCash.Controls.Add(this.gbCHands, 0, 1);
            this.tlpCash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpCash.Location = new System.Drawing.Point(3, 3);
            this.tlpCash.Name = "tlpCash";
            this.tlpCash.RowCount = 2;
            this.tlpCash.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCash.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCash.Size = new System.Drawing.Size(772, 444);
            this.tlpCash.TabIndex = 0;
            // 
            // gbCStats
            // 
            this.gbCStats.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbCStats.Controls.Add(this.btnCRefresh);
            this.gbCStats.Controls.Add(this.lblCashStatsInfo);
            this.gbCStats.Controls.Add(this.dgvCStats);
            this.gbCStats.Location = new System.Drawing.Point(3, 3);
            this.gbCStats.Name = "gbCStats";
            this.gbCStats.Size = new System.Drawing.Size(766, 216);
            this.gbCStats.TabIndex = 0;
            this.gbCStats.TabStop = false;
            this.gbCStats.Text = "Statistics";
            // 
            // btnCRefresh
            // 
            this.btnCRefresh.Location = new System.Drawing.Point(6, 17);
            this.btnCRefresh.Name = "btnCRefresh";
            this.btnCRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnCRefresh.TabIndex = 0;
            this.btnCRefresh.Text = "Refresh";
            this.btnCRefresh.UseVisualStyleBackColor = true;
            this.btnCRefresh.Click += new System.EventHandler(this.btnCRefresh_Click);
            // 
            // lblCashStatsInfo
            // 
            this.lblCashStatsInfo.AutoSize = true;
            this.lblCashStatsInfo.Location = new System.Drawing.Point(87, 22);
            this.lblCashStatsInfo.Name = "lblCashStatsInfo";
            this.lblCashStatsInfo.Size = new System.Drawing.Size(380, 13);
            this.lblCashStatsInfo.TabIndex = 1;
            this.lblCashStatsInfo.Text = "Select a row to list its hands; right-click to choose the displayed stats.";
            // 
            // dgvCStats
            // 
            this.dgvCStats.AllowUserToAddRows = false;
            this.dgvCStats.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvCStats.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCStats.ContextMenuStrip = this.cmsCStats;
            this.dgvCStats.Location = new System.Drawing.Point(6, 46);
            this.dgvCStats.Name = "dgvCStats";
            this.dgvCStats.ReadOnly = true;
            this.dgvCStats.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCStats.Size = new System.Drawing.Size(754, 164);
            this.dgvCStats.TabIndex = 2;
            this.dgvCStats.SelectionChanged += new System.EventHandler(this.dgvCStats_SelectionChanged);
            this.dgvCStats.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.dgvCStats_SortCompare);
            this.dgvCStats.Sorted += new System.EventHandler(this.dgv_Sorted);
            // 
            // gbCHands
            // 
            this.gbCHands.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbCHands.Controls.Add(this.lblCashHandInfo);
            this.gbCHands.Controls.Add(this.dgvCHands);
            this.gbCHands.Location = new System.Drawing.Point(3, 3);
            this.gbCHands.Name = "gbCHands";
            this.gbCHands.Size = new System.Drawing.Size(766, 216);
            this.gbCHands.TabIndex = 1;
            this.gbCHands.TabStop = false;
            this.gbCHands.Text = "Hands";
            // 
            // lblCashHandInfo
            // 
            this.lblCashHandInfo.AutoSize = true;
            this.lblCashHandInfo.Location = new System.Drawing.Point(6, 19);
            this.lblCashHandInfo.Name = "lblCashHandInfo";
            this.lblCashHandInfo.Size = new System.Drawing.Size(260, 13);
            this.lblCashHandInfo.TabIndex = 0;
            this.lblCashHandInfo.Text = "Double-click a hand to view it; right-click for more.";
            // 
            // dgvCHands
            // 
            this.dgvCHands.AllowUserToAddRows = false;
            this.dgvCHands.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvCHands.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCHands.ContextMenuStrip = this.cmsCHands;
            this.dgvCHands.Location = new System.Drawing.Point(6, 38);
            this.dgvCHands.Name = "dgvCHands";
            this.dgvCHands.ReadOnly = true;
            this.dgvCHands.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCHands.Size = new System.Drawing.Size(754, 172);
            this.dgvCHands.TabIndex = 1;
            this.dgvCHands.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCHands_CellContentDoubleClick);
            this.dgvCHands.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.dgvCHands_SortCompare);
            this.dgvCHands.Sorted += new System.EventHandler(this.dgv_Sorted);
            // 
            // tpTourney
            // 
            this.tpTourney.Controls.Add(this.tlpTourney);
            this.tpTourney.Location = new System.Drawing.Point(4, 22);
            this.tpTourney.Name = "tpTourney";
            this.tpTourney.Padding = new System.Windows.Forms.Padding(3);
            this.tpTourney.Size = new System.Drawing.Size(778, 450);
            this.tpTourney.TabIndex = 2;
            this.tpTourney.Text = "Tourney";
            this.tpTourney.UseVisualStyleBackColor = true;
            // 
            // tlpTourney
            // 
            this.tlpTourney.ColumnCount = 1;
            this.tlpTourney.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTourney.Controls.Add(this.gbTStats, 0, 0);
            this.tlpTourney.Controls.Add(this.gbTHands, 0, 1);
            this.tlpTourney.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTourney.Location = new System.Drawing.Point(3, 3);
            this.tlpTourney.Name = "tlpTourney";
            this.tlpTourney.RowCount = 2;
            this.tlpTourney.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpTourney.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpTourney.Size = new System.Drawing.Size(772, 444);
            this.tlpTourney.TabIndex = 0;
            // 
            // gbTStats
            // 
            this.gbTStats.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbTStats.Controls.Add(this.btnTRefresh);
            this.gbTStats.Controls.Add(this.lblTLeftMessage);
            this.gbTStats.Controls.Add(this.dgvTStats);
            this.gbTStats.Location = new System.Drawing.Point(3, 3);
            this.gbTStats.Name = "gbTStats";
            this.gbTStats.Size = new System.Drawing.Size(766, 216);
            this.gbTStats.TabIndex = 0;
            this.gbTStats.TabStop = false;
            this.gbTStats.Text = "Statistics";
            // 
            // btnTRefresh
            // 
            this.btnTRefresh.Location = new System.Drawing.Point(6, 17);
            this.btnTRefresh.Name = "btnTRefresh";
            this.btnTRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnTRefresh.TabIndex = 0;
            this.btnTRefresh.Text = "Refresh";
            this.btnTRefresh.UseVisualStyleBackColor = true;
            this.btnTRefresh.Click += new System.EventHandler(this.btnTRefresh_Click);
            // 
            // lblTLeftMessage
            // 
            this.lblTLeftMessage.AutoSize = true;
            this.lblTLeftMessage.Location = new System.Drawing.Point(87, 22);
            this.lblTLeftMessage.Name = "lblTLeftMessage";
            this.lblTLeftMessage.Size = new System.Drawing.Size(380, 13);
            this.lblTLeftMessage.TabIndex = 1;
            this.lblTLeftMessage.Text = "Select a row to list its hands; right-click to choose the displayed stats.";
            // 
            // dgvTStats
            // 
            this.dgvTStats.AllowUserToAddRows = false;
            this.dgvTStats.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvTStats.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTStats.ContextMenuStrip = this.cmsCStats;
            this.dgvTStats.Location = new System.Drawing.Point(6, 46);
            this.dgvTStats.Name = "dgvTStats";
            this.dgvTStats.ReadOnly = true;
            this.dgvTStats.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTStats.Size = new System.Drawing.Size(754, 164);
            this.dgvTStats.TabIndex = 2;
            this.dgvTStats.SelectionChanged += new System.EventHandler(this.dgvTStats_SelectionChanged);
            this.dgvTStats.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.dgvCStats_SortCompare);
            this.dgvTStats.Sorted += new System.EventHandler(this.dgv_Sorted);
            // 
            // gbTHands
            // 
            this.gbTHands.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbTHands.Controls.Add(this.lblTRightMessage);
            this.gbTHands.Controls.Add(this.dgvTHands);
            this.gbTHands.Location = new System.Drawing.Point(3, 3);
            this.gbTHands.Name = "gbTHands";
            this.gbTHands.Size = new System.Drawing.Size(766, 216);
            this.gbTHands.TabIndex = 1;
            this.gbTHands.TabStop = false;
            this.gbTHands.Text = "Hands";
            // 
            // lblTRightMessage
            // 
            this.lblTRightMessage.AutoSize = true;
            this.lblTRightMessage.Location = new System.Drawing.Point(6, 19);
            this.lblTRightMessage.Name = "lblTRightMessage";
            this.lblTRightMessage.Size = new System.Drawing.Size(260, 13);
            this.lblTRightMessage.TabIndex = 0;
            this.lblTRightMessage.Text = "Double-click a hand to view it; right-click for more.";
            // 
            // dgvTHands
            // 
            this.dgvTHands.AllowUserToAddRows = false;
            this.dgvTHands.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvTHands.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTHands.ContextMenuStrip = this.cmsTHands;
            this.dgvTHands.Location = new System.Drawing.Point(6, 38);
            this.dgvTHands.Name = "dgvTHands";
            this.dgvTHands.ReadOnly = true;
            this.dgvTHands.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTHands.Size = new System.Drawing.Size(754, 172);
            this.dgvTHands.TabIndex = 1;
            this.dgvTHands.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTHands_CellContentDoubleClick);
            this.dgvTHands.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.dgvCHands_SortCompare);
            this.dgvTHands.Sorted += new System.EventHandler(this.dgv_Sorted);
            // 
            // tpTRResults
            // 
            this.tpTRResults.Controls.Add(this.tlpTR);
            this.tpTRResults.Location = new System.Drawing.Point(4, 22);
            this.tpTRResults.Name = "tpTRResults";
            this.tpTRResults.Padding = new System.Windows.Forms.Padding(3);
            this.tpTRResults.Size = new System.Drawing.Size(778, 450);
            this.tpTRResults.TabIndex = 3;
            this.tpTRResults.Text = "Tournament Results";
            this.tpTRResults.UseVisualStyleBackColor = true;
            // 
            // tlpTR
            // 
            this.tlpTR.ColumnCount = 2;
            this.tlpTR.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tlpTR.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpTR.Controls.Add(this.gbTRResults, 0, 0);
            this.tlpTR.Controls.Add(this.gbTREdit, 1, 0);
            this.tlpTR.Controls.Add(this.gbTRHands, 0, 1);
            this.tlpTR.Controls.Add(this.gbTRWinnings, 1, 1);
            this.tlpTR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTR.Location = new System.Drawing.Point(3, 3);
            this.tlpTR.Name = "tlpTR";
            this.tlpTR.RowCount = 2;
            this.tlpTR.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpTR.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpTR.Size = new System.Drawing.Size(772, 444);
            this.tlpTR.TabIndex = 0;
            // 
            // gbTRResults
            // 
            this.gbTRResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbTRResults.Controls.Add(this.dgvTRMain);
            this.gbTRResults.Location = new System.Drawing.Point(3, 3);
            this.gbTRResults.Name = "gbTRResults";
            this.gbTRResults.Size = new System.Drawing.Size(573, 216);
            this.gbTRResults.TabIndex = 0;
            this.gbTRResults.TabStop = false;
            this.gbTRResults.Text = "Tournaments";
            // 
            // dgvTRMain
            // 
            this.dgvTRMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvTRMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTRMain.Location = new System.Drawing.Point(6, 19);
            this.dgvTRMain.Name = "dgvTRMain";
            this.dgvTRMain.ReadOnly = true;
            this.dgvTRMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTRMain.Size = new System.Drawing.Size(561, 191);
            this.dgvTRMain.TabIndex = 0;
            this.dgvTRMain.SelectionChanged += new System.EventHandler(this.dgvTRMain_SelectionChanged);
            // 
            // gbTREdit
            // 
            this.gbTREdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbTREdit.Controls.Add(this.btnTRRefresh);
            this.gbTREdit.Controls.Add(this.btnTRAdd);
            this.gbTREdit.Controls.Add(this.btnEdit);
            this.gbTREdit.Controls.Add(this.btnTRDelete);
            this.gbTREdit.Location = new System.Drawing.Point(3, 3);
            this.gbTREdit.Name = "gbTREdit";
            this.gbTREdit.Size = new System.Drawing.Size(187, 216);
            this.gbTREdit.TabIndex = 1;
            this.gbTREdit.TabStop = false;
            this.gbTREdit.Text = "Tournament";
            // 
            // btnTRRefresh
            // 
            this.btnTRRefresh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnTRRefresh.Location = new System.Drawing.Point(6, 19);
            this.btnTRRefresh.Name = "btnTRRefresh";
            this.btnTRRefresh.Size = new System.Drawing.Size(175, 23);
            this.btnTRRefresh.TabIndex = 0;
            this.btnTRRefresh.Text = "Refresh";
            this.btnTRRefresh.UseVisualStyleBackColor = true;
            this.btnTRRefresh.Click += new System.EventHandler(this.btnTRRefresh_Click);
            // 
            // btnTRAdd
            // 
            this.btnTRAdd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnTRAdd.Location = new System.Drawing.Point(6, 48);
            this.btnTRAdd.Name = "btnTRAdd";
            this.btnTRAdd.Size = new System.Drawing.Size(175, 23);
            this.btnTRAdd.TabIndex = 1;
            this.btnTRAdd.Text = "Add Tournament";
            this.btnTRAdd.UseVisualStyleBackColor = true;
            this.btnTRAdd.Click += new System.EventHandler(this.btnTRAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnEdit.Location = new System.Drawing.Point(6, 77);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(175, 23);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Text = "Edit Tournament";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnTRDelete
            // 
            this.btnTRDelete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnTRDelete.Location = new System.Drawing.Point(6, 106);
            this.btnTRDelete.Name = "btnTRDelete";
            this.btnTRDelete.Size = new System.Drawing.Size(175, 23);
            this.btnTRDelete.TabIndex = 3;
            this.btnTRDelete.Text = "Delete Tournament";
            this.btnTRDelete.UseVisualStyleBackColor = true;
            this.btnTRDelete.Click += new System.EventHandler(this.btnTRDelete_Click);
            // 
            // gbTRHands
            // 
            this.gbTRHands.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbTRHands.Controls.Add(this.dgvTRHands);
            this.gbTRHands.Location = new System.Drawing.Point(3, 3);
            this.gbTRHands.Name = "gbTRHands";
            this.gbTRHands.Size = new System.Drawing.Size(573, 216);
            this.gbTRHands.TabIndex = 2;
            this.gbTRHands.TabStop = false;
            this.gbTRHands.Text = "Hands";
            // 
            // dgvTRHands
            // 
            this.dgvTRHands.AllowUserToAddRows = false;
            this.dgvTRHands.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvTRHands.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTRHands.ContextMenuStrip = this.cmsTRHands;
            this.dgvTRHands.Location = new System.Drawing.Point(6, 19);
            this.dgvTRHands.Name = "dgvTRHands";
            this.dgvTRHands.ReadOnly = true;
            this.dgvTRHands.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTRHands.Size = new System.Drawing.Size(561, 191);
            this.dgvTRHands.TabIndex = 0;
            this.dgvTRHands.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTRHands_CellContentDoubleClick);
            this.dgvTRHands.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.dgvCHands_SortCompare);
            this.dgvTRHands.Sorted += new System.EventHandler(this.dgv_Sorted);
            // 
            // gbTRWinnings
            // 
            this.gbTRWinnings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbTRWinnings.Controls.Add(this.lblProfit);
            this.gbTRWinnings.Controls.Add(this.txtTRProfit);
            this.gbTRWinnings.Controls.Add(this.lblROI);
            this.gbTRWinnings.Controls.Add(this.txtROI);
            this.gbTRWinnings.Controls.Add(this.lblITM);
            this.gbTRWinnings.Controls.Add(this.txtITM);
            this.gbTRWinnings.Controls.Add(this.lblGCProfit);
            this.gbTRWinnings.Controls.Add(this.txtGCProfit);
            this.gbTRWinnings.Controls.Add(this.lblGCUsed);
            this.gbTRWinnings.Controls.Add(this.txtGCUsed);
            this.gbTRWinnings.Controls.Add(this.lblChipVal);
            this.gbTRWinnings.Controls.Add(this.txtChipVal);
            this.gbTRWinnings.Controls.Add(this.lblVig);
            this.gbTRWinnings.Controls.Add(this.txtVig);
            this.gbTRWinnings.Controls.Add(this.lblSatVal);
            this.gbTRWinnings.Controls.Add(this.txtSatVal);
            this.gbTRWinnings.Location = new System.Drawing.Point(3, 3);
            this.gbTRWinnings.Name = "gbTRWinnings";
            this.gbTRWinnings.Size = new System.Drawing.Size(187, 216);
            this.gbTRWinnings.TabIndex = 3;
            this.gbTRWinnings.TabStop = false;
            this.gbTRWinnings.Text = "Totals";
            // 
            // lblProfit
            // 
            this.lblProfit.AutoSize = true;
            this.lblProfit.Location = new System.Drawing.Point(6, 22);
            this.lblProfit.Name = "lblProfit";
            this.lblProfit.Size = new System.Drawing.Size(60, 13);
            this.lblProfit.TabIndex = 0;
            this.lblProfit.Text = "Profit:";
            // 
            // txtTRProfit
            // 
            this.txtTRProfit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTRProfit.Location = new System.Drawing.Point(80, 19);
            this.txtTRProfit.Name = "txtTRProfit";
            this.txtTRProfit.ReadOnly = true;
            this.txtTRProfit.Size = new System.Drawing.Size(101, 20);
            this.txtTRProfit.TabIndex = 1;
            // 
            // lblROI
            // 
            this.lblROI.AutoSize = true;
            this.lblROI.Location = new System.Drawing.Point(6, 46);
            this.lblROI.Name = "lblROI";
            this.lblROI.Size = new System.Drawing.Size(60, 13);
            this.lblROI.TabIndex = 2;
            this.lblROI.Text = "ROI %:";
            // 
            // txtROI
            // 
            this.txtROI.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtROI.Location = new System.Drawing.Point(80, 43);
            this.txtROI.Name = "txtROI";
            this.txtROI.ReadOnly = true;
            this.txtROI.Size = new System.Drawing.Size(101, 20);
            this.txtROI.TabIndex = 3;
            // 
            // lblITM
            // 
            this.lblITM.AutoSize = true;
            this.lblITM.Location = new System.Drawing.Point(6, 70);
            this.lblITM.Name = "lblITM";
            this.lblITM.Size = new System.Drawing.Size(60, 13);
            this.lblITM.TabIndex = 4;
            this.lblITM.Text = "ITM %:";
            // 
            // txtITM
            // 
            this.txtITM.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtITM.Location = new System.Drawing.Point(80, 67);
            this.txtITM.Name = "txtITM";
            this.txtITM.ReadOnly = true;
            this.txtITM.Size = new System.Drawing.Size(101, 20);
            this.txtITM.TabIndex = 5;
            // 
            // lblGCProfit
            // 
            this.lblGCProfit.AutoSize = true;
            this.lblGCProfit.Location = new System.Drawing.Point(6, 94);
            this.lblGCProfit.Name = "lblGCProfit";
            this.lblGCProfit.Size = new System.Drawing.Size(60, 13);
            this.lblGCProfit.TabIndex = 6;
            this.lblGCProfit.Text = "Chips Won:";
            // 
            // txtGCProfit
            // 
            this.txtGCProfit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtGCProfit.Location = new System.Drawing.Point(80, 91);
            this.txtGCProfit.Name = "txtGCProfit";
            this.txtGCProfit.ReadOnly = true;
            this.txtGCProfit.Size = new System.Drawing.Size(101, 20);
            this.txtGCProfit.TabIndex = 7;
            // 
            // lblGCUsed
            // 
            this.lblGCUsed.AutoSize = true;
            this.lblGCUsed.Location = new System.Drawing.Point(6, 118);
            this.lblGCUsed.Name = "lblGCUsed";
            this.lblGCUsed.Size = new System.Drawing.Size(60, 13);
            this.lblGCUsed.TabIndex = 8;
            this.lblGCUsed.Text = "Chips Used:";
            // 
            // txtGCUsed
            // 
            this.txtGCUsed.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtGCUsed.Location = new System.Drawing.Point(80, 115);
            this.txtGCUsed.Name = "txtGCUsed";
            this.txtGCUsed.ReadOnly = true;
            this.txtGCUsed.Size = new System.Drawing.Size(101, 20);
            this.txtGCUsed.TabIndex = 9;
            // 
            // lblChipVal
            // 
            this.lblChipVal.AutoSize = true;
            this.lblChipVal.Location = new System.Drawing.Point(6, 142);
            this.lblChipVal.Name = "lblChipVal";
            this.lblChipVal.Size = new System.Drawing.Size(60, 13);
            this.lblChipVal.TabIndex = 10;
            this.lblChipVal.Text = "Chip Value:";
            // 
            // txtChipVal
            // 
            this.txtChipVal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtChipVal.Location = new System.Drawing.Point(80, 139);
            this.txtChipVal.Name = "txtChipVal";
            this.txtChipVal.ReadOnly = true;
            this.txtChipVal.Size = new System.Drawing.Size(101, 20);
            this.txtChipVal.TabIndex = 11;
            // 
            // lblVig
            // 
            this.lblVig.AutoSize = true;
            this.lblVig.Location = new System.Drawing.Point(6, 166);
            this.lblVig.Name = "lblVig";
            this.lblVig.Size = new System.Drawing.Size(60, 13);
            this.lblVig.TabIndex = 12;
            this.lblVig.Text = "Vig:";
            // 
            // txtVig
            // 
            this.txtVig.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtVig.Location = new System.Drawing.Point(80, 163);
            this.txtVig.Name = "txtVig";
            this.txtVig.ReadOnly = true;
            this.txtVig.Size = new System.Drawing.Size(101, 20);
            this.txtVig.TabIndex = 13;
            // 
            // lblSatVal
            // 
            this.lblSatVal.AutoSize = true;
            this.lblSatVal.Location = new System.Drawing.Point(6, 190);
            this.lblSatVal.Name = "lblSatVal";
            this.lblSatVal.Size = new System.Drawing.Size(60, 13);
            this.lblSatVal.TabIndex = 14;
            this.lblSatVal.Text = "Sat. Value:";
            // 
            // txtSatVal
            // 
            this.txtSatVal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtSatVal.Location = new System.Drawing.Point(80, 187);
            this.txtSatVal.Name = "txtSatVal";
            this.txtSatVal.ReadOnly = true;
            this.txtSatVal.Size = new System.Drawing.Size(101, 20);
            this.txtSatVal.TabIndex = 15;
            // 
            // tpReport
            // 
            this.tpReport.Controls.Add(this.tlpReport);
            this.tpReport.Location = new System.Drawing.Point(4, 22);
            this.tpReport.Name = "tpReport";
            this.tpReport.Padding = new System.Windows.Forms.Padding(3);
            this.tpReport.Size = new System.Drawing.Size(778, 450);
            this.tpReport.TabIndex = 4;
            this.tpReport.Text = "Reports";
            this.tpReport.UseVisualStyleBackColor = true;
            // 
            // tlpReport
            // 
            this.tlpReport.ColumnCount = 2;
            this.tlpReport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpReport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpReport.Controls.Add(this.gbSetStat, 0, 0);
            this.tlpReport.Controls.Add(this.gbSessionReport, 1, 0);
            this.tlpReport.Controls.Add(this.gbRigControl, 0, 1);
            this.tlpReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpReport.Location = new System.Drawing.Point(3, 3);
            this.tlpReport.Name = "tlpReport";
            this.tlpReport.RowCount = 2;
            this.tlpReport.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpReport.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpReport.Size = new System.Drawing.Size(772, 444);
            this.tlpReport.TabIndex = 0;
            // 
            // gbSetStat
            // 
            this.gbSetStat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSetStat.Controls.Add(this.lblPPFlop);
            this.gbSetStat.Controls.Add(this.txtPPFlop);
            this.gbSetStat.Controls.Add(this.lblNumSets);
            this.gbSetStat.Controls.Add(this.txtNumSets);
            this.gbSetStat.Controls.Add(this.lblExpectSets);
            this.gbSetStat.Controls.Add(this.txtExpectSets);
            this.gbSetStat.Controls.Add(this.lblSetWin);
            this.gbSetStat.Controls.Add(this.txtSetWins);
            this.gbSetStat.Controls.Add(this.lblPPWin);
            this.gbSetStat.Controls.Add(this.txtPPWins);
            this.gbSetStat.Controls.Add(this.btnSetMineRefresh);
            this.gbSetStat.Location = new System.Drawing.Point(3, 3);
            this.gbSetStat.Name = "gbSetStat";
            this.gbSetStat.Size = new System.Drawing.Size(380, 216);
            this.gbSetStat.TabIndex = 0;
            this.gbSetStat.TabStop = false;
            this.gbSetStat.Text = "Set Mining";
            // 
            // lblPPFlop
            // 
            this.lblPPFlop.AutoSize = true;
            this.lblPPFlop.Location = new System.Drawing.Point(6, 22);
            this.lblPPFlop.Name = "lblPPFlop";
            this.lblPPFlop.Size = new System.Drawing.Size(140, 13);
            this.lblPPFlop.TabIndex = 0;
            this.lblPPFlop.Text = "Pocket Pairs Seeing a Flop:";
            // 
            // txtPPFlop
            // 
            this.txtPPFlop.Location = new System.Drawing.Point(160, 19);
            this.txtPPFlop.Name = "txtPPFlop";
            this.txtPPFlop.ReadOnly = true;
            this.txtPPFlop.Size = new System.Drawing.Size(100, 20);
            this.txtPPFlop.TabIndex = 1;
            // 
            // lblNumSets
            // 
            this.lblNumSets.AutoSize = true;
            this.lblNumSets.Location = new System.Drawing.Point(6, 46);
            this.lblNumSets.Name = "lblNumSets";
            this.lblNumSets.Size = new System.Drawing.Size(140, 13);
            this.lblNumSets.TabIndex = 2;
            this.lblNumSets.Text = "Sets Flopped:";
            // 
            // txtNumSets
            // 
            this.txtNumSets.Location = new System.Drawing.Point(160, 43);
            this.txtNumSets.Name = "txtNumSets";
            this.txtNumSets.ReadOnly = true;
            this.txtNumSets.Size = new System.Drawing.Size(100, 20);
            this.txtNumSets.TabIndex = 3;
            // 
            // lblExpectSets
            // 
            this.lblExpectSets.AutoSize = true;
            this.lblExpectSets.Location = new System.Drawing.Point(6, 70);
            this.lblExpectSets.Name = "lblExpectSets";
            this.lblExpectSets.Size = new System.Drawing.Size(140, 13);
            this.lblExpectSets.TabIndex = 4;
            this.lblExpectSets.Text = "Expected Sets:";
            // 
            // txtExpectSets
            // 
            this.txtExpectSets.Location = new System.Drawing.Point(160, 67);
            this.txtExpectSets.Name = "txtExpectSets";
            this.txtExpectSets.ReadOnly = true;
            this.txtExpectSets.Size = new System.Drawing.Size(100, 20);
            this.txtExpectSets.TabIndex = 5;
            // 
            // lblSetWin
            // 
            this.lblSetWin.AutoSize = true;
            this.lblSetWin.Location = new System.Drawing.Point(6, 94);
            this.lblSetWin.Name = "lblSetWin";
            this.lblSetWin.Size = new System.Drawing.Size(140, 13);
            this.lblSetWin.TabIndex = 6;
            this.lblSetWin.Text = "Sets Won %:";
            // 
            // txtSetWins
            // 
            this.txtSetWins.Location = new System.Drawing.Point(160, 91);
            this.txtSetWins.Name = "txtSetWins";
            this.txtSetWins.ReadOnly = true;
            this.txtSetWins.Size = new System.Drawing.Size(100, 20);
            this.txtSetWins.TabIndex = 7;
            // 
            // lblPPWin
            // 
            this.lblPPWin.AutoSize = true;
            this.lblPPWin.Location = new System.Drawing.Point(6, 118);
            this.lblPPWin.Name = "lblPPWin";
            this.lblPPWin.Size = new System.Drawing.Size(140, 13);
            this.lblPPWin.TabIndex = 8;
            this.lblPPWin.Text = "Pocket Pairs Won %:";
            // 
            // txtPPWins
            // 
            this.txtPPWins.Location = new System.Drawing.Point(160, 115);
            this.txtPPWins.Name = "txtPPWins";
            this.txtPPWins.ReadOnly = true;
            this.txtPPWins.Size = new System.Drawing.Size(100, 20);
            this.txtPPWins.TabIndex = 9;
            // 
            // btnSetMineRefresh
            // 
            this.btnSetMineRefresh.Location = new System.Drawing.Point(6, 145);
            this.btnSetMineRefresh.Name = "btnSetMineRefresh";
            this.btnSetMineRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnSetMineRefresh.TabIndex = 10;
            this.btnSetMineRefresh.Text = "Refresh";
            this.btnSetMineRefresh.UseVisualStyleBackColor = true;
            this.btnSetMineRefresh.Click += new System.EventHandler(this.btnSetMineRefresh_Click);
            // 
            // gbSessionReport
            // 
            this.gbSessionReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSessionReport.Controls.Add(this.lblTotalSessions);
            this.gbSessionReport.Controls.Add(this.txtTotalSessions);
            this.gbSessionReport.Controls.Add(this.lblSessionWinPercent);
            this.gbSessionReport.Controls.Add(this.txtSessionWinPercent);
            this.gbSessionReport.Controls.Add(this.lblAvgSessionHands);
            this.gbSessionReport.Controls.Add(this.txtAvgSessionHands);
            this.gbSessionReport.Controls.Add(this.lblAvgSessionWin);
            this.gbSessionReport.Controls.Add(this.txtAvgSessionWin);
            this.gbSessionReport.Controls.Add(this.lblAvgSessionLength);
            this.gbSessionReport.Controls.Add(this.txtAvgSessionLength);
            this.gbSessionReport.Controls.Add(this.lblOverallHourly);
            this.gbSessionReport.Controls.Add(this.txtOverallHourly);
            this.gbSessionReport.Controls.Add(this.btnSessionStatRefresh);
            this.gbSessionReport.Location = new System.Drawing.Point(3, 3);
            this.gbSessionReport.Name = "gbSessionReport";
            this.gbSessionReport.Size = new System.Drawing.Size(380, 216);
            this.gbSessionReport.TabIndex = 1;
            this.gbSessionReport.TabStop = false;
            this.gbSessionReport.Text = "Sessions";
            // 
            // lblTotalSessions
            // 
            this.lblTotalSessions.AutoSize = true;
            this.lblTotalSessions.Location = new System.Drawing.Point(6, 22);
            this.lblTotalSessions.Name = "lblTotalSessions";
            this.lblTotalSessions.Size = new System.Drawing.Size(110, 13);
            this.lblTotalSessions.TabIndex = 0;
            this.lblTotalSessions.Text = "Sessions:";
            // 
            // txtTotalSessions
            // 
            this.txtTotalSessions.Location = new System.Drawing.Point(160, 19);
            this.txtTotalSessions.Name = "txtTotalSessions";
            this.txtTotalSessions.ReadOnly = true;
            this.txtTotalSessions.Size = new System.Drawing.Size(150, 20);
            this.txtTotalSessions.TabIndex = 1;
            // 
            // lblSessionWinPercent
            // 
            this.lblSessionWinPercent.AutoSize = true;
            this.lblSessionWinPercent.Location = new System.Drawing.Point(6, 46);
            this.lblSessionWinPercent.Name = "lblSessionWinPercent";
            this.lblSessionWinPercent.Size = new System.Drawing.Size(110, 13);
            this.lblSessionWinPercent.TabIndex = 2;
            this.lblSessionWinPercent.Text = "Winning Sessions %:";
            // 
            // txtSessionWinPercent
            // 
            this.txtSessionWinPercent.Location = new System.Drawing.Point(160, 43);
            this.txtSessionWinPercent.Name = "txtSessionWinPercent";
            this.txtSessionWinPercent.ReadOnly = true;
            this.txtSessionWinPercent.Size = new System.Drawing.Size(150, 20);
            this.txtSessionWinPercent.TabIndex = 3;
            // 
            // lblAvgSessionHands
            // 
            this.lblAvgSessionHands.AutoSize = true;
            this.lblAvgSessionHands.Location = new System.Drawing.Point(6, 70);
            this.lblAvgSessionHands.Name = "lblAvgSessionHands";
            this.lblAvgSessionHands.Size = new System.Drawing.Size(110, 13);
            this.lblAvgSessionHands.TabIndex = 4;
            this.lblAvgSessionHands.Text = "Hands per Session:";
            // 
            // txtAvgSessionHands
            // 
            this.txtAvgSessionHands.Location = new System.Drawing.Point(160, 67);
            this.txtAvgSessionHands.Name = "txtAvgSessionHands";
            this.txtAvgSessionHands.ReadOnly = true;
            this.txtAvgSessionHands.Size = new System.Drawing.Size(150, 20);
            this.txtAvgSessionHands.TabIndex = 5;
            // 
            // lblAvgSessionWin
            // 
            this.lblAvgSessionWin.AutoSize = true;
            this.lblAvgSessionWin.Location = new System.Drawing.Point(6, 94);
            this.lblAvgSessionWin.Name = "lblAvgSessionWin";
            this.lblAvgSessionWin.Size = new System.Drawing.Size(110, 13);
            this.lblAvgSessionWin.TabIndex = 6;
            this.lblAvgSessionWin.Text = "Average Win:";
            // 
            // txtAvgSessionWin
            // 
            this.txtAvgSessionWin.Location = new System.Drawing.Point(160, 91);
            this.txtAvgSessionWin.Name = "txtAvgSessionWin";
            this.txtAvgSessionWin.ReadOnly = true;
            this.txtAvgSessionWin.Size = new System.Drawing.Size(150, 20);
            this.txtAvgSessionWin.TabIndex = 7;
            // 
            // lblAvgSessionLength
            // 
            this.lblAvgSessionLength.AutoSize = true;
            this.lblAvgSessionLength.Location = new System.Drawing.Point(6, 118);
            this.lblAvgSessionLength.Name = "lblAvgSessionLength";
            this.lblAvgSessionLength.Size = new System.Drawing.Size(110, 13);
            this.lblAvgSessionLength.TabIndex = 8;
            this.lblAvgSessionLength.Text = "Minutes per Session:";
            // 
            // txtAvgSessionLength
            // 
            this.txtAvgSessionLength.Location = new System.Drawing.Point(160, 115);
            this.txtAvgSessionLength.Name = "txtAvgSessionLength";
            this.txtAvgSessionLength.ReadOnly = true;
            this.txtAvgSessionLength.Size = new System.Drawing.Size(150, 20);
            this.txtAvgSessionLength.TabIndex = 9;
            // 
            // lblOverallHourly
            // 
            this.lblOverallHourly.AutoSize = true;
            this.lblOverallHourly.Location = new System.Drawing.Point(6, 142);
            this.lblOverallHourly.Name = "lblOverallHourly";
            this.lblOverallHourly.Size = new System.Drawing.Size(110, 13);
            this.lblOverallHourly.TabIndex = 10;
            this.lblOverallHourly.Text = "Overall Hourly:";
            // 
            // txtOverallHourly
            // 
            this.txtOverallHourly.Location = new System.Drawing.Point(160, 139);
            this.txtOverallHourly.Name = "txtOverallHourly";
            this.txtOverallHourly.ReadOnly = true;
            this.txtOverallHourly.Size = new System.Drawing.Size(150, 20);
            this.txtOverallHourly.TabIndex = 11;
            // 
            // btnSessionStatRefresh
            // 
            this.btnSessionStatRefresh.Location = new System.Drawing.Point(6, 169);
            this.btnSessionStatRefresh.Name = "btnSessionStatRefresh";
            this.btnSessionStatRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnSessionStatRefresh.TabIndex = 12;
            this.btnSessionStatRefresh.Text = "Refresh";
            this.btnSessionStatRefresh.UseVisualStyleBackColor = true;
            this.btnSessionStatRefresh.Click += new System.EventHandler(this.btnSessionStatRefresh_Click);
            // 
            // gbRigControl
            // 
            this.gbRigControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbRigControl.Controls.Add(this.lblRigSite);
            this.gbRigControl.Controls.Add(this.cbxRigSite);
            this.gbRigControl.Controls.Add(this.btnHolePos);
            this.gbRigControl.Controls.Add(this.btnBoardCard);
            this.gbRigControl.Controls.Add(this.btnBoardCardHero);
            this.gbRigControl.Location = new System.Drawing.Point(3, 3);
            this.gbRigControl.Name = "gbRigControl";
            this.gbRigControl.Size = new System.Drawing.Size(380, 216);
            this.gbRigControl.TabIndex = 2;
            this.gbRigControl.TabStop = false;
            this.gbRigControl.Text = "Card Reports";
            // 
            // lblRigSite
            // 
            this.lblRigSite.AutoSize = true;
            this.lblRigSite.Location = new System.Drawing.Point(6, 22);
            this.lblRigSite.Name = "lblRigSite";
            this.lblRigSite.Size = new System.Drawing.Size(28, 13);
            this.lblRigSite.TabIndex = 0;
            this.lblRigSite.Text = "Site:";
            // 
            // cbxRigSite
            // 
            this.cbxRigSite.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxRigSite.FormattingEnabled = true;
            this.cbxRigSite.Items.AddRange(new object[] {
            "PokerStars (PSN)",
            "Full Tilt (FTP)",
            "Cake (CPN)",
            "Merge (MGN)"});
            this.cbxRigSite.Location = new System.Drawing.Point(50, 19);
            this.cbxRigSite.Name = "cbxRigSite";
            this.cbxRigSite.Size = new System.Drawing.Size(150, 21);
            this.cbxRigSite.TabIndex = 1;
            // 
            // btnHolePos
            // 
            this.btnHolePos.Location = new System.Drawing.Point(6, 48);
            this.btnHolePos.Name = "btnHolePos";
            this.btnHolePos.Size = new System.Drawing.Size(194, 23);
            this.btnHolePos.TabIndex = 2;
            this.btnHolePos.Text = "Hole Cards by Position";
            this.btnHolePos.UseVisualStyleBackColor = true;
            this.btnHolePos.Click += new System.EventHandler(this.btnHolePos_Click);
            // 
            // btnBoardCard
            // 
            this.btnBoardCard.Location = new System.Drawing.Point(6, 77);
            this.btnBoardCard.Name = "btnBoardCard";
            this.btnBoardCard.Size = new System.Drawing.Size(194, 23);
            this.btnBoardCard.TabIndex = 3;
            this.btnBoardCard.Text = "Board Cards";
            this.btnBoardCard.UseVisualStyleBackColor = true;
            this.btnBoardCard.Click += new System.EventHandler(this.btnBoardCard_Click);
            // 
            // btnBoardCardHero
            // 
            this.btnBoardCardHero.Location = new System.Drawing.Point(6, 106);
            this.btnBoardCardHero.Name = "btnBoardCardHero";
            this.btnBoardCardHero.Size = new System.Drawing.Size(194, 23);
            this.btnBoardCardHero.TabIndex = 4;
            this.btnBoardCardHero.Text = "Board Cards (Hero)";
            this.btnBoardCardHero.UseVisualStyleBackColor = true;
            this.btnBoardCardHero.Click += new System.EventHandler(this.btnBoardCardHero_Click);
            // 
            // tpGraph
            // 
            this.tpGraph.Controls.Add(this.tlpGraph);
            this.tpGraph.Location = new System.Drawing.Point(4, 22);
            this.tpGraph.Name = "tpGraph";
            this.tpGraph.Padding = new System.Windows.Forms.Padding(3);
            this.tpGraph.Size = new System.Drawing.Size(778, 450);
            this.tpGraph.TabIndex = 5;
            this.tpGraph.Text = "Graph";
            this.tpGraph.UseVisualStyleBackColor = true;
            // 
            // tlpGraph
            // 
            this.tlpGraph.ColumnCount = 2;
            this.tlpGraph.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGraph.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpGraph.Controls.Add(this.zgcProfit, 0, 0);
            this.tlpGraph.Controls.Add(this.gbGraphView, 1, 0);
            this.tlpGraph.Controls.Add(this.gbGraphIn, 1, 1);
            this.tlpGraph.Controls.Add(this.gbGraphOptions, 1, 2);
            this.tlpGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGraph.Location = new System.Drawing.Point(3, 3);
            this.tlpGraph.Name = "tlpGraph";
            this.tlpGraph.RowCount = 4;
            this.tlpGraph.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 105F));
            this.tlpGraph.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlpGraph.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpGraph.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGraph.Size = new System.Drawing.Size(772, 444);
            this.tlpGraph.TabIndex = 0;
            // 
            // zgcProfit
            // 
            this.zgcProfit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zgcProfit.Location = new System.Drawing.Point(3, 3);
            this.zgcProfit.Name = "zgcProfit";
            this.zgcProfit.ScrollGrace = 0D;
            this.zgcProfit.ScrollMaxX = 0D;
            this.zgcProfit.ScrollMaxY = 0D;
            this.zgcProfit.ScrollMaxY2 = 0D;
            this.zgcProfit.ScrollMinX = 0D;
            this.zgcProfit.ScrollMinY = 0D;
            this.zgcProfit.ScrollMinY2 = 0D;
            this.zgcProfit.Size = new System.Drawing.Size(566, 438);
            this.zgcProfit.TabIndex = 0;
            this.tlpGraph.SetRowSpan(this.zgcProfit, 4);
            // 
            // gbGraphView
            // 
            this.gbGraphView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbGraphView.Controls.Add(this.cbxGraphView);
            this.gbGraphView.Controls.Add(this.cbxBlindLevel);
            this.gbGraphView.Controls.Add(this.btnRefreshGraph);
            this.gbGraphView.Location = new System.Drawing.Point(3, 3);
            this.gbGraphView.Name = "gbGraphView";
            this.gbGraphView.Size = new System.Drawing.Size(194, 99);
            this.gbGraphView.TabIndex = 1;
            this.gbGraphView.TabStop = false;
            this.gbGraphView.Text = "Graph";
            // 
            // cbxGraphView
            // 
            this.cbxGraphView.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxGraphView.FormattingEnabled = true;
            this.cbxGraphView.Items.AddRange(new object[] {
            "Hand by Hand",
            "Blind Level",
            "All-In Hands",
            "Tournament Profit",
            "Tournament ROI / ITM"});
            this.cbxGraphView.Location = new System.Drawing.Point(6, 19);
            this.cbxGraphView.Name = "cbxGraphView";
            this.cbxGraphView.Size = new System.Drawing.Size(150, 21);
            this.cbxGraphView.TabIndex = 0;
            this.cbxGraphView.SelectedIndexChanged += new System.EventHandler(this.cbxGraphView_SelectedIndexChanged);
            // 
            // cbxBlindLevel
            // 
            this.cbxBlindLevel.FormattingEnabled = true;
            this.cbxBlindLevel.Location = new System.Drawing.Point(6, 46);
            this.cbxBlindLevel.Name = "cbxBlindLevel";
            this.cbxBlindLevel.Size = new System.Drawing.Size(150, 21);
            this.cbxBlindLevel.TabIndex = 1;
            this.cbxBlindLevel.Enabled = false;
            this.cbxBlindLevel.Text = "Choose a Blind Level";
            this.cbxBlindLevel.SelectionChangeCommitted += new System.EventHandler(this.cbxGraphView_SelectedIndexChanged);
            this.cbxBlindLevel.EnabledChanged += new System.EventHandler(this.cbxBlindLevel_EnabledChanged);
            // 
            // btnRefreshGraph
            // 
            this.btnRefreshGraph.Location = new System.Drawing.Point(6, 73);
            this.btnRefreshGraph.Name = "btnRefreshGraph";
            this.btnRefreshGraph.Size = new System.Drawing.Size(75, 23);
            this.btnRefreshGraph.TabIndex = 2;
            this.btnRefreshGraph.Text = "Refresh";
            this.btnRefreshGraph.UseVisualStyleBackColor = true;
            this.btnRefreshGraph.Click += new System.EventHandler(this.cbxGraphView_SelectedIndexChanged);
            // 
            // gbGraphIn
            // 
            this.gbGraphIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbGraphIn.Controls.Add(this.rbBB);
            this.gbGraphIn.Controls.Add(this.rbGraphCash);
            this.gbGraphIn.Location = new System.Drawing.Point(3, 3);
            this.gbGraphIn.Name = "gbGraphIn";
            this.gbGraphIn.Size = new System.Drawing.Size(194, 64);
            this.gbGraphIn.TabIndex = 2;
            this.gbGraphIn.TabStop = false;
            this.gbGraphIn.Text = "Units";
            // 
            // rbBB
            // 
            this.rbBB.AutoSize = true;
            this.rbBB.Location = new System.Drawing.Point(6, 19);
            this.rbBB.Name = "rbBB";
            this.rbBB.Size = new System.Drawing.Size(80, 17);
            this.rbBB.TabIndex = 0;
            this.rbBB.Text = "Big Blinds";
            this.rbBB.UseVisualStyleBackColor = true;
            // 
            // rbGraphCash
            // 
            this.rbGraphCash.AutoSize = true;
            this.rbGraphCash.Checked = true;
            this.rbGraphCash.Location = new System.Drawing.Point(6, 40);
            this.rbGraphCash.Name = "rbGraphCash";
            this.rbGraphCash.Size = new System.Drawing.Size(62, 17);
            this.rbGraphCash.TabIndex = 1;
            this.rbGraphCash.TabStop = true;
            this.rbGraphCash.Text = "Dollars";
            this.rbGraphCash.UseVisualStyleBackColor = true;
            // 
            // gbGraphOptions
            // 
            this.gbGraphOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbGraphOptions.Controls.Add(this.cbGraphEV);
            this.gbGraphOptions.Controls.Add(this.cbGraphShowDown);
            this.gbGraphOptions.Controls.Add(this.cbGraphRB);
            this.gbGraphOptions.Controls.Add(this.cbGraphStreetEV);
            this.gbGraphOptions.Location = new System.Drawing.Point(3, 3);
            this.gbGraphOptions.Name = "gbGraphOptions";
            this.gbGraphOptions.Size = new System.Drawing.Size(194, 114);
            this.gbGraphOptions.TabIndex = 3;
            this.gbGraphOptions.TabStop = false;
            this.gbGraphOptions.Text = "Curves";
            // 
            // cbGraphEV
            // 
            this.cbGraphEV.AutoSize = true;
            this.cbGraphEV.Location = new System.Drawing.Point(6, 19);
            this.cbGraphEV.Name = "cbGraphEV";
            this.cbGraphEV.Size = new System.Drawing.Size(74, 17);
            this.cbGraphEV.TabIndex = 0;
            this.cbGraphEV.Text = "All-In EV";
            this.cbGraphEV.UseVisualStyleBackColor = true;
            this.cbGraphEV.CheckedChanged += new System.EventHandler(this.cbGraphEV_CheckedChanged);
            // 
            // cbGraphShowDown
            // 
            this.cbGraphShowDown.AutoSize = true;
            this.cbGraphShowDown.Location = new System.Drawing.Point(6, 42);
            this.cbGraphShowDown.Name = "cbGraphShowDown";
            this.cbGraphShowDown.Size = new System.Drawing.Size(158, 17);
            this.cbGraphShowDown.TabIndex = 1;
            this.cbGraphShowDown.Text = "Showdown / Non-Showdown";
            this.cbGraphShowDown.UseVisualStyleBackColor = true;
            this.cbGraphShowDown.CheckedChanged += new System.EventHandler(this.cbGraphEV_CheckedChanged);
            // 
            // cbGraphRB
            // 
            this.cbGraphRB.AutoSize = true;
            this.cbGraphRB.Location = new System.Drawing.Point(6, 65);
            this.cbGraphRB.Name = "cbGraphRB";
            this.cbGraphRB.Size = new System.Drawing.Size(68, 17);
            this.cbGraphRB.TabIndex = 2;
            this.cbGraphRB.Text = "Rakeback";
            this.cbGraphRB.UseVisualStyleBackColor = true;
            this.cbGraphRB.CheckedChanged += new System.EventHandler(this.cbGraphEV_CheckedChanged);
            // 
            // cbGraphStreetEV
            // 
            this.cbGraphStreetEV.AutoSize = true;
            this.cbGraphStreetEV.Location = new System.Drawing.Point(6, 88);
            this.cbGraphStreetEV.Name = "cbGraphStreetEV";
            this.cbGraphStreetEV.Size = new System.Drawing.Size(98, 17);
            this.cbGraphStreetEV.TabIndex = 3;
            this.cbGraphStreetEV.Text = "Street Equity";
            this.cbGraphStreetEV.UseVisualStyleBackColor = true;
            this.cbGraphStreetEV.CheckedChanged += new System.EventHandler(this.cbGraphEV_CheckedChanged);
            // 
            // tpError
            // 
            this.tpError.Controls.Add(this.tlpHHEditor);
            this.tpError.Location = new System.Drawing.Point(4, 22);
            this.tpError.Name = "tpError";
            this.tpError.Padding = new System.Windows.Forms.Padding(3);
            this.tpError.Size = new System.Drawing.Size(778, 450);
            this.tpError.TabIndex = 6;
            this.tpError.Text = "Hand History Editor";
            this.tpError.UseVisualStyleBackColor = true;
            // 
            // tlpHHEditor
            // 
            this.tlpHHEditor.ColumnCount = 2;
            this.tlpHHEditor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlpHHEditor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlpHHEditor.Controls.Add(this.gbHHReview, 0, 0);
            this.tlpHHEditor.Controls.Add(this.gbCurrHH, 1, 0);
            this.tlpHHEditor.Controls.Add(this.gbHHList, 0, 1);
            this.tlpHHEditor.Controls.Add(this.gbHHEdit, 1, 2);
            this.tlpHHEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpHHEditor.Location = new System.Drawing.Point(3, 3);
            this.tlpHHEditor.Name = "tlpHHEditor";
            this.tlpHHEditor.RowCount = 3;
            this.tlpHHEditor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpHHEditor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpHHEditor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tlpHHEditor.Size = new System.Drawing.Size(772, 444);
            this.tlpHHEditor.TabIndex = 0;
            // 
            // gbHHReview
            // 
            this.gbHHReview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbHHReview.Controls.Add(this.rbErrorHH);
            this.gbHHReview.Controls.Add(this.rbMarkedHH);
            this.gbHHReview.Location = new System.Drawing.Point(3, 3);
            this.gbHHReview.Name = "gbHHReview";
            this.gbHHReview.Size = new System.Drawing.Size(303, 44);
            this.gbHHReview.TabIndex = 0;
            this.gbHHReview.TabStop = false;
            this.gbHHReview.Text = "Review";
            // 
            // rbErrorHH
            // 
            this.rbErrorHH.AutoSize = true;
            this.rbErrorHH.Location = new System.Drawing.Point(6, 19);
            this.rbErrorHH.Name = "rbErrorHH";
            this.rbErrorHH.Size = new System.Drawing.Size(86, 17);
            this.rbErrorHH.TabIndex = 0;
            this.rbErrorHH.Text = "Error Hands";
            this.rbErrorHH.UseVisualStyleBackColor = true;
            this.rbErrorHH.CheckedChanged += new System.EventHandler(this.rbErrorHH_CheckedChanged);
            // 
            // rbMarkedHH
            // 
            this.rbMarkedHH.AutoSize = true;
            this.rbMarkedHH.Location = new System.Drawing.Point(120, 19);
            this.rbMarkedHH.Name = "rbMarkedHH";
            this.rbMarkedHH.Size = new System.Drawing.Size(92, 17);
            this.rbMarkedHH.TabIndex = 1;
            this.rbMarkedHH.Text = "Marked Hands";
            this.rbMarkedHH.UseVisualStyleBackColor = true;
            // 
            // gbCurrHH
            // 
            this.gbCurrHH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbCurrHH.Controls.Add(this.lblHHView);
            this.gbCurrHH.Controls.Add(this.rbConvertedView);
            this.gbCurrHH.Controls.Add(this.rbRawView);
            this.gbCurrHH.Controls.Add(this.txtHH);
            this.gbCurrHH.Controls.Add(this.txtRawHH);
            this.gbCurrHH.Location = new System.Drawing.Point(3, 3);
            this.gbCurrHH.Name = "gbCurrHH";
            this.gbCurrHH.Size = new System.Drawing.Size(457, 298);
            this.gbCurrHH.TabIndex = 1;
            this.gbCurrHH.TabStop = false;
            this.gbCurrHH.Text = "Hand History";
            this.tlpHHEditor.SetRowSpan(this.gbCurrHH, 2);
            // 
            // lblHHView
            // 
            this.lblHHView.AutoSize = true;
            this.lblHHView.Location = new System.Drawing.Point(6, 21);
            this.lblHHView.Name = "lblHHView";
            this.lblHHView.Size = new System.Drawing.Size(33, 13);
            this.lblHHView.TabIndex = 0;
            this.lblHHView.Text = "View:";
            // 
            // rbConvertedView
            // 
            this.rbConvertedView.AutoSize = true;
            this.rbConvertedView.Checked = true;
            this.rbConvertedView.Location = new System.Drawing.Point(50, 19);
            this.rbConvertedView.Name = "rbConvertedView";
            this.rbConvertedView.Size = new System.Drawing.Size(74, 17);
            this.rbConvertedView.TabIndex = 1;
            this.rbConvertedView.TabStop = true;
            this.rbConvertedView.Text = "Converted";
            this.rbConvertedView.UseVisualStyleBackColor = true;
            this.rbConvertedView.CheckedChanged += new System.EventHandler(this.rbConvertedView_CheckedChanged);
            // 
            // rbRawView
            // 
            this.rbRawView.AutoSize = true;
            this.rbRawView.Location = new System.Drawing.Point(140, 19);
            this.rbRawView.Name = "rbRawView";
            this.rbRawView.Size = new System.Drawing.Size(38, 17);
            this.rbRawView.TabIndex = 2;
            this.rbRawView.Text = "Raw";
            this.rbRawView.UseVisualStyleBackColor = true;
            // 
            // txtHH
            // 
            this.txtHH.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtHH.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.txtHH.Location = new System.Drawing.Point(6, 44);
            this.txtHH.Multiline = true;
            this.txtHH.Name = "txtHH";
            this.txtHH.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtHH.Size = new System.Drawing.Size(445, 248);
            this.txtHH.TabIndex = 3;
            this.txtHH.WordWrap = false;
            // 
            // txtRawHH
            // 
            this.txtRawHH.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtRawHH.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.txtRawHH.Location = new System.Drawing.Point(6, 44);
            this.txtRawHH.Multiline = true;
            this.txtRawHH.Name = "txtRawHH";
            this.txtRawHH.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtRawHH.Size = new System.Drawing.Size(445, 248);
            this.txtRawHH.TabIndex = 4;
            this.txtRawHH.Visible = false;
            this.txtRawHH.WordWrap = false;
            // 
            // gbHHList
            // 
            this.gbHHList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbHHList.Controls.Add(this.dgvHHList);
            this.gbHHList.Location = new System.Drawing.Point(3, 3);
            this.gbHHList.Name = "gbHHList";
            this.gbHHList.Size = new System.Drawing.Size(303, 388);
            this.gbHHList.TabIndex = 2;
            this.gbHHList.TabStop = false;
            this.gbHHList.Text = "Hands";
            this.tlpHHEditor.SetRowSpan(this.gbHHList, 2);
            // 
            // dgvHHList
            // 
            this.dgvHHList.AllowUserToAddRows = false;
            this.dgvHHList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvHHList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHHList.Location = new System.Drawing.Point(6, 19);
            this.dgvHHList.Name = "dgvHHList";
            this.dgvHHList.ReadOnly = true;
            this.dgvHHList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHHList.Size = new System.Drawing.Size(291, 363);
            this.dgvHHList.TabIndex = 0;
            this.dgvHHList.SelectionChanged += new System.EventHandler(this.dgvHHList_SelectionChanged);
            // 
            // gbHHEdit
            // 
            this.gbHHEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbHHEdit.Controls.Add(this.txtHID);
            this.gbHHEdit.Controls.Add(this.lblHHFPP);
            this.gbHHEdit.Controls.Add(this.txtHHFPP);
            this.gbHHEdit.Controls.Add(this.btnHHFPP);
            this.gbHHEdit.Controls.Add(this.lblHHEEV);
            this.gbHHEdit.Controls.Add(this.txtHHEQ);
            this.gbHHEdit.Controls.Add(this.btnHHEQ);
            this.gbHHEdit.Controls.Add(this.lblHHStreet);
            this.gbHHEdit.Controls.Add(this.cbxHHAIStreet);
            this.gbHHEdit.Controls.Add(this.btnHHReConvert);
            this.gbHHEdit.Controls.Add(this.btnHHCorrect);
            this.gbHHEdit.Controls.Add(this.btnHHDelete);
            this.gbHHEdit.Location = new System.Drawing.Point(3, 3);
            this.gbHHEdit.Name = "gbHHEdit";
            this.gbHHEdit.Size = new System.Drawing.Size(457, 134);
            this.gbHHEdit.TabIndex = 3;
            this.gbHHEdit.TabStop = false;
            this.gbHHEdit.Text = "Edit Hand";
            // 
            // txtHID
            // 
            this.txtHID.Location = new System.Drawing.Point(100, 16);
            this.txtHID.Name = "txtHID";
            this.txtHID.ReadOnly = true;
            this.txtHID.Size = new System.Drawing.Size(80, 20);
            this.txtHID.TabIndex = 0;
            // 
            // lblHHFPP
            // 
            this.lblHHFPP.AutoSize = true;
            this.lblHHFPP.Location = new System.Drawing.Point(6, 45);
            this.lblHHFPP.Name = "lblHHFPP";
            this.lblHHFPP.Size = new System.Drawing.Size(52, 13);
            this.lblHHFPP.TabIndex = 1;
            this.lblHHFPP.Text = "Rake ($):";
            // 
            // txtHHFPP
            // 
            this.txtHHFPP.Location = new System.Drawing.Point(100, 42);
            this.txtHHFPP.Name = "txtHHFPP";
            this.txtHHFPP.Size = new System.Drawing.Size(80, 20);
            this.txtHHFPP.TabIndex = 2;
            // 
            // btnHHFPP
            // 
            this.btnHHFPP.Location = new System.Drawing.Point(186, 40);
            this.btnHHFPP.Name = "btnHHFPP";
            this.btnHHFPP.Size = new System.Drawing.Size(75, 23);
            this.btnHHFPP.TabIndex = 3;
            this.btnHHFPP.Text = "Update";
            this.btnHHFPP.UseVisualStyleBackColor = true;
            this.btnHHFPP.Click += new System.EventHandler(this.btnHHFPP_Click);
            // 
            // lblHHEEV
            // 
            this.lblHHEEV.AutoSize = true;
            this.lblHHEEV.Location = new System.Drawing.Point(6, 71);
            this.lblHHEEV.Name = "lblHHEEV";
            this.lblHHEEV.Size = new System.Drawing.Size(85, 13);
            this.lblHHEEV.TabIndex = 4;
            this.lblHHEEV.Text = "EV Net Win ($):";
            // 
            // txtHHEQ
            // 
            this.txtHHEQ.Location = new System.Drawing.Point(100, 68);
            this.txtHHEQ.Name = "txtHHEQ";
            this.txtHHEQ.Size = new System.Drawing.Size(80, 20);
            this.txtHHEQ.TabIndex = 5;
            // 
            // btnHHEQ
            // 
            this.btnHHEQ.Location = new System.Drawing.Point(186, 66);
            this.btnHHEQ.Name = "btnHHEQ";
            this.btnHHEQ.Size = new System.Drawing.Size(75, 23);
            this.btnHHEQ.TabIndex = 6;
            this.btnHHEQ.Text = "Update";
            this.btnHHEQ.UseVisualStyleBackColor = true;
            this.btnHHEQ.Click += new System.EventHandler(this.btnHHEQ_Click);
            // 
            // lblHHStreet
            // 
            this.lblHHStreet.AutoSize = true;
            this.lblHHStreet.Location = new System.Drawing.Point(6, 97);
            this.lblHHStreet.Name = "lblHHStreet";
            this.lblHHStreet.Size = new System.Drawing.Size(70, 13);
            this.lblHHStreet.TabIndex = 7;
            this.lblHHStreet.Text = "All-In Street:";
            // 
            // cbxHHAIStreet
            // 
            this.cbxHHAIStreet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxHHAIStreet.FormattingEnabled = true;
            this.cbxHHAIStreet.Items.AddRange(new object[] {
            "None",
            "Preflop",
            "Flop",
            "Turn",
            "River"});
            this.cbxHHAIStreet.Location = new System.Drawing.Point(100, 94);
            this.cbxHHAIStreet.Name = "cbxHHAIStreet";
            this.cbxHHAIStreet.Size = new System.Drawing.Size(80, 21);
            this.cbxHHAIStreet.TabIndex = 8;
            // 
            // btnHHReConvert
            // 
            this.btnHHReConvert.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnHHReConvert.Location = new System.Drawing.Point(300, 14);
            this.btnHHReConvert.Name = "btnHHReConvert";
            this.btnHHReConvert.Size = new System.Drawing.Size(150, 23);
            this.btnHHReConvert.TabIndex = 9;
            this.btnHHReConvert.Text = "Re-Convert Hand";
            this.btnHHReConvert.UseVisualStyleBackColor = true;
            this.btnHHReConvert.Click += new System.EventHandler(this.btnHHReConvert_Click);
            // 
            // btnHHCorrect
            // 
            this.btnHHCorrect.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnHHCorrect.Location = new System.Drawing.Point(300, 43);
            this.btnHHCorrect.Name = "btnHHCorrect";
            this.btnHHCorrect.Size = new System.Drawing.Size(150, 23);
            this.btnHHCorrect.TabIndex = 10;
            this.btnHHCorrect.Text = "Mark Corrected";
            this.btnHHCorrect.UseVisualStyleBackColor = true;
            this.btnHHCorrect.Click += new System.EventHandler(this.btnHHCorrect_Click);
            // 
            // btnHHDelete
            // 
            this.btnHHDelete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnHHDelete.Location = new System.Drawing.Point(300, 72);
            this.btnHHDelete.Name = "btnHHDelete";
            this.btnHHDelete.Size = new System.Drawing.Size(150, 23);
            this.btnHHDelete.TabIndex = 11;
            this.btnHHDelete.Text = "Delete Hand";
            this.btnHHDelete.UseVisualStyleBackColor = true;
            this.btnHHDelete.Click += new System.EventHandler(this.btnHHDelete_Click);
            // 
            // cmsCStats
            // 
            this.cmsCStats.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiCDisplayed,
            this.tsmiCRefresh});
            this.cmsCStats.Name = "cmsCStats";
            this.cmsCStats.Size = new System.Drawing.Size(180, 48);
            // 
            // cmsCHands
            // 
            this.cmsCHands.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiCView,
            this.tsmiCReplay,
            this.tsmiCConvert,
            this.tsmiCMark,
            this.tsmiCUnmark,
            this.tsmiCDelete,
            this.tsmiHDisplay});
            this.cmsCHands.Name = "cmsCHands";
            this.cmsCHands.Size = new System.Drawing.Size(180, 158);
            // 
            // cmsTHands
            // 
            this.cmsTHands.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiTView,
            this.tsmiTReplay,
            this.tsmiTConvert,
            this.tsmiTMark,
            this.tsmiTUnmark,
            this.tsmiTDelete,
            this.tsmiTDispStats});
            this.cmsTHands.Name = "cmsTHands";
            this.cmsTHands.Size = new System.Drawing.Size(180, 158);
            // 
            // cmsTRHands
            // 
            this.cmsTRHands.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiTRView,
            this.tsmiTRReplay,
            this.tsmiTRConvert,
            this.tsmiTRMark,
            this.tsmiTRUnmark,
            this.tsmiTRDelete,
            this.tsmiTRDisplay});
            this.cmsTRHands.Name = "cmsTRHands";
            this.cmsTRHands.Size = new System.Drawing.Size(180, 158);
            // 
            // bgwImport1
            // 
            this.bgwImport1.WorkerReportsProgress = true;
            this.bgwImport1.WorkerSupportsCancellation = true;
            this.bgwImport1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwImport1_DoWork);
            this.bgwImport1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwImport1_ProgressChanged);
            this.bgwImport1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwImport1_RunWorkerCompleted);
            // 
            // bgwSessions
            // 
            this.bgwSessions.WorkerReportsProgress = true;
            this.bgwSessions.WorkerSupportsCancellation = true;
            this.bgwSessions.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwSessions_DoWork);
            this.bgwSessions.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwSessions_ProgressChanged);
            this.bgwSessions.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwSessions_RunWorkerCompleted);
            // 
            // bgwStreetEQ
            // 
            this.bgwStreetEQ.WorkerReportsProgress = true;
            this.bgwStreetEQ.WorkerSupportsCancellation = true;
            this.bgwStreetEQ.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwStreetEQ_DoWork);
            this.bgwStreetEQ.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwStreetEQ_ProgressChanged);
            this.bgwStreetEQ.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwStreetEQ_RunWorkerCompleted);
            // 
            // bgwImportLegacy
            // 
            // 
            // dtFolders
            // 
            this.dtFolders.TableName = "dtFolders";
            // 
            // dsMain
            // 
            this.dsMain.DataSetName = "dsMain";
            this.dsMain.Tables.AddRange(new System.Data.DataTable[] {
            this.dtFolders});
            // 
            // sfdExportHands
            // 
            this.sfdExportHands.DefaultExt = "txt";
            this.sfdExportHands.FileName = "MarkedHands.txt";
            this.sfdExportHands.Filter = "Text Files|*.txt|All Files|*.*";
            this.sfdExportHands.Title = "Export Marked Hands";
            // 
            // sfdGraph
            // 
            this.sfdGraph.Filter = "PNG Images|*.png";
            // 
            // fbdArchive
            // 
            this.fbdArchive.Description = "Choose the folder where imported hand histories are archived";
            // 
            // ttMain
            // 
            // 
            // ttGraph
            // 
            // 
            // fclsMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.tlpMain);
            this.Controls.Add(this.mnuMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mnuMain;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "fclsMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CyviNex";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fclsMain_FormClosing);
            this.Load += new System.EventHandler(this.fclsMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dsMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFolders)).EndInit();
            this.cmsTRHands.ResumeLayout(false);
            this.cmsTHands.ResumeLayout(false);
            this.cmsCHands.ResumeLayout(false);
            this.cmsCStats.ResumeLayout(false);
            this.gbHHEdit.ResumeLayout(false);
            this.gbHHEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHHList)).EndInit();
            this.gbHHList.ResumeLayout(false);
            this.gbCurrHH.ResumeLayout(false);
            this.gbCurrHH.PerformLayout();
            this.gbHHReview.ResumeLayout(false);
            this.gbHHReview.PerformLayout();
            this.tlpHHEditor.ResumeLayout(false);
            this.tpError.ResumeLayout(false);
            this.gbGraphOptions.ResumeLayout(false);
            this.gbGraphOptions.PerformLayout();
            this.gbGraphIn.ResumeLayout(false);
            this.gbGraphIn.PerformLayout();
            this.gbGraphView.ResumeLayout(false);
            this.tlpGraph.ResumeLayout(false);
            this.tpGraph.ResumeLayout(false);
            this.gbRigControl.ResumeLayout(false);
            this.gbRigControl.PerformLayout();
            this.gbSessionReport.ResumeLayout(false);
            this.gbSessionReport.PerformLayout();
            this.gbSetStat.ResumeLayout(false);
            this.gbSetStat.PerformLayout();
            this.tlpReport.ResumeLayout(false);
            this.tpReport.ResumeLayout(false);
            this.gbTRWinnings.ResumeLayout(false);
            this.gbTRWinnings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTRHands)).EndInit();
            this.gbTRHands.ResumeLayout(false);
            this.gbTREdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTRMain)).EndInit();
            this.gbTRResults.ResumeLayout(false);
            this.tlpTR.ResumeLayout(false);
            this.tpTRResults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTHands)).EndInit();
            this.gbTHands.ResumeLayout(false);
            this.gbTHands.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTStats)).EndInit();
            this.gbTStats.ResumeLayout(false);
            this.gbTStats.PerformLayout();
            this.tlpTourney.ResumeLayout(false);
            this.tpTourney.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCHands)).EndInit();
            this.gbCHands.ResumeLayout(false);
            this.gbCHands.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCStats)).EndInit();
            this.gbCStats.ResumeLayout(false);
            this.gbCStats.PerformLayout();
            this.tlpCash.ResumeLayout(false);
            this.tpCash.ResumeLayout(false);
            this.gbDBMaintain.ResumeLayout(false);
            this.pHandList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxImport)).EndInit();
            this.gbImport.ResumeLayout(false);
            this.gbImport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvImpFold)).EndInit();
            this.gbImpFold.ResumeLayout(false);
            this.tlpConfig.ResumeLayout(false);
            this.tpConfig.ResumeLayout(false);
            this.tcMain.ResumeLayout(false);
            this.gbMoreFilters.ResumeLayout(false);
            this.gbMoreFilters.PerformLayout();
            this.gbView.ResumeLayout(false);
            this.gbView.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMainDate)).EndInit();
            this.gbDateFilter.ResumeLayout(false);
            this.gbDateFilter.PerformLayout();
            this.tlpMain.ResumeLayout(false);
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
