using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace WelviTia
{
	partial class fclsFilter
	{
		private void InitializeComponent()
		{
			
            tcFilter = new System.Windows.Forms.TabControl();
            tpGen = new System.Windows.Forms.TabPage();
            gbNumPlayers = new System.Windows.Forms.GroupBox();
            cbxNumPlayers = new System.Windows.Forms.ComboBox();
            gbPosition = new System.Windows.Forms.GroupBox();
            lbxPositions = new System.Windows.Forms.ListBox();
            cbAllPos = new System.Windows.Forms.CheckBox();
            gbNetwork = new System.Windows.Forms.GroupBox();
            lbxNetworks = new System.Windows.Forms.ListBox();
            cbAllNets = new System.Windows.Forms.CheckBox();
            gbSite = new System.Windows.Forms.GroupBox();
            lbxSites = new System.Windows.Forms.ListBox();
            cbAllSites = new System.Windows.Forms.CheckBox();
            gbGame = new System.Windows.Forms.GroupBox();
            cbAllSeatings = new System.Windows.Forms.CheckBox();
            cbAllLimits = new System.Windows.Forms.CheckBox();
            cbAllGames = new System.Windows.Forms.CheckBox();
            lbxSeating = new System.Windows.Forms.ListBox();
            lbxLimit = new System.Windows.Forms.ListBox();
            lbxGame = new System.Windows.Forms.ListBox();
            tpHole = new System.Windows.Forms.TabPage();
            gbHoleCards = new System.Windows.Forms.GroupBox();
            cbAA = new System.Windows.Forms.CheckBox();
            cbAQo = new System.Windows.Forms.CheckBox();
            cbKQo = new System.Windows.Forms.CheckBox();
            cbAKs = new System.Windows.Forms.CheckBox();
            cbQQ = new System.Windows.Forms.CheckBox();
            cbAQs = new System.Windows.Forms.CheckBox();
            cbQJs = new System.Windows.Forms.CheckBox();
            cbAJs = new System.Windows.Forms.CheckBox();
            cb92s = new System.Windows.Forms.CheckBox();
            cbQTs = new System.Windows.Forms.CheckBox();
            cb93s = new System.Windows.Forms.CheckBox();
            cbATs = new System.Windows.Forms.CheckBox();
            cb94s = new System.Windows.Forms.CheckBox();
            cbQ9s = new System.Windows.Forms.CheckBox();
            cb95s = new System.Windows.Forms.CheckBox();
            cbA9s = new System.Windows.Forms.CheckBox();
            cb96s = new System.Windows.Forms.CheckBox();
            cbQ8s = new System.Windows.Forms.CheckBox();
            cb97s = new System.Windows.Forms.CheckBox();
            cbA8s = new System.Windows.Forms.CheckBox();
            cb98s = new System.Windows.Forms.CheckBox();
            cbQ7s = new System.Windows.Forms.CheckBox();
            cb99 = new System.Windows.Forms.CheckBox();
            cbA7s = new System.Windows.Forms.CheckBox();
            cbT9o = new System.Windows.Forms.CheckBox();
            cbQ6s = new System.Windows.Forms.CheckBox();
            cbJ9o = new System.Windows.Forms.CheckBox();
            cbA6s = new System.Windows.Forms.CheckBox();
            cbQ9o = new System.Windows.Forms.CheckBox();
            cbQ5s = new System.Windows.Forms.CheckBox();
            cbK9o = new System.Windows.Forms.CheckBox();
            cbA5s = new System.Windows.Forms.CheckBox();
            cbA9o = new System.Windows.Forms.CheckBox();
            cbQ4s = new System.Windows.Forms.CheckBox();
            cb82s = new System.Windows.Forms.CheckBox();
            cbA4s = new System.Windows.Forms.CheckBox();
            cb83s = new System.Windows.Forms.CheckBox();
            cbQ3s = new System.Windows.Forms.CheckBox();
            cb84s = new System.Windows.Forms.CheckBox();
            cbA3s = new System.Windows.Forms.CheckBox();
            cb85s = new System.Windows.Forms.CheckBox();
            cbQ2s = new System.Windows.Forms.CheckBox();
            cb86s = new System.Windows.Forms.CheckBox();
            cbA2s = new System.Windows.Forms.CheckBox();
            cb87s = new System.Windows.Forms.CheckBox();
            cbAKo = new System.Windows.Forms.CheckBox();
            cb88 = new System.Windows.Forms.CheckBox();
            cbKK = new System.Windows.Forms.CheckBox();
            cb98o = new System.Windows.Forms.CheckBox();
            cbKQs = new System.Windows.Forms.CheckBox();
            cbT8o = new System.Windows.Forms.CheckBox();
            cbKJs = new System.Windows.Forms.CheckBox();
            cbJ8o = new System.Windows.Forms.CheckBox();
            cbKTs = new System.Windows.Forms.CheckBox();
            cbQ8o = new System.Windows.Forms.CheckBox();
            cbK9s = new System.Windows.Forms.CheckBox();
            cbK8o = new System.Windows.Forms.CheckBox();
            cbK8s = new System.Windows.Forms.CheckBox();
            cbA8o = new System.Windows.Forms.CheckBox();
            cbK7s = new System.Windows.Forms.CheckBox();
            cb72s = new System.Windows.Forms.CheckBox();
            cbK6s = new System.Windows.Forms.CheckBox();
            cb73s = new System.Windows.Forms.CheckBox();
            cbK5s = new System.Windows.Forms.CheckBox();
            cb74s = new System.Windows.Forms.CheckBox();
            cbK4s = new System.Windows.Forms.CheckBox();
            cb75s = new System.Windows.Forms.CheckBox();
            cbK3s = new System.Windows.Forms.CheckBox();
            cb76s = new System.Windows.Forms.CheckBox();
            cbK2s = new System.Windows.Forms.CheckBox();
            cb77 = new System.Windows.Forms.CheckBox();
            cbATo = new System.Windows.Forms.CheckBox();
            cb87o = new System.Windows.Forms.CheckBox();
            cbKTo = new System.Windows.Forms.CheckBox();
            cb97o = new System.Windows.Forms.CheckBox();
            cbQTo = new System.Windows.Forms.CheckBox();
            cbT7o = new System.Windows.Forms.CheckBox();
            cbJTo = new System.Windows.Forms.CheckBox();
            cbJ7o = new System.Windows.Forms.CheckBox();
            cbTT = new System.Windows.Forms.CheckBox();
            cbQ7o = new System.Windows.Forms.CheckBox();
            cbT9s = new System.Windows.Forms.CheckBox();
            cbK7o = new System.Windows.Forms.CheckBox();
            cbT8s = new System.Windows.Forms.CheckBox();
            cbA7o = new System.Windows.Forms.CheckBox();
            cbT7s = new System.Windows.Forms.CheckBox();
            cb62s = new System.Windows.Forms.CheckBox();
            cbT6s = new System.Windows.Forms.CheckBox();
            cb63s = new System.Windows.Forms.CheckBox();
            cbT5s = new System.Windows.Forms.CheckBox();
            cb64s = new System.Windows.Forms.CheckBox();
            cbT4s = new System.Windows.Forms.CheckBox();
            cb65s = new System.Windows.Forms.CheckBox();
            cbT3s = new System.Windows.Forms.CheckBox();
            cb66 = new System.Windows.Forms.CheckBox();
            cbT2s = new System.Windows.Forms.CheckBox();
            cb76o = new System.Windows.Forms.CheckBox();
            cbAJo = new System.Windows.Forms.CheckBox();
            cb86o = new System.Windows.Forms.CheckBox();
            cbKJo = new System.Windows.Forms.CheckBox();
            cb96o = new System.Windows.Forms.CheckBox();
            cbQJo = new System.Windows.Forms.CheckBox();
            cbT6o = new System.Windows.Forms.CheckBox();
            cbJJ = new System.Windows.Forms.CheckBox();
            cbJ6o = new System.Windows.Forms.CheckBox();
            cbJTs = new System.Windows.Forms.CheckBox();
            cbQ6o = new System.Windows.Forms.CheckBox();
            cbJ9s = new System.Windows.Forms.CheckBox();
            cbK6o = new System.Windows.Forms.CheckBox();
            cbJ8s = new System.Windows.Forms.CheckBox();
            cbA6o = new System.Windows.Forms.CheckBox();
            cbJ7s = new System.Windows.Forms.CheckBox();
            cb52s = new System.Windows.Forms.CheckBox();
            cbJ6s = new System.Windows.Forms.CheckBox();
            cb53s = new System.Windows.Forms.CheckBox();
            cbJ5s = new System.Windows.Forms.CheckBox();
            cb54s = new System.Windows.Forms.CheckBox();
            cbJ4s = new System.Windows.Forms.CheckBox();
            cb55 = new System.Windows.Forms.CheckBox();
            cbJ3s = new System.Windows.Forms.CheckBox();
            cb65o = new System.Windows.Forms.CheckBox();
            cbJ2s = new System.Windows.Forms.CheckBox();
            cb75o = new System.Windows.Forms.CheckBox();
            cbA2o = new System.Windows.Forms.CheckBox();
            cb85o = new System.Windows.Forms.CheckBox();
            cbK2o = new System.Windows.Forms.CheckBox();
            cb95o = new System.Windows.Forms.CheckBox();
            cbQ2o = new System.Windows.Forms.CheckBox();
            cbT5o = new System.Windows.Forms.CheckBox();
            cbJ2o = new System.Windows.Forms.CheckBox();
            cbJ5o = new System.Windows.Forms.CheckBox();
            cbT2o = new System.Windows.Forms.CheckBox();
            cbQ5o = new System.Windows.Forms.CheckBox();
            cb92o = new System.Windows.Forms.CheckBox();
            cbK5o = new System.Windows.Forms.CheckBox();
            cb82o = new System.Windows.Forms.CheckBox();
            cbA5o = new System.Windows.Forms.CheckBox();
            cb72o = new System.Windows.Forms.CheckBox();
            cb42s = new System.Windows.Forms.CheckBox();
            cb62o = new System.Windows.Forms.CheckBox();
            cb43s = new System.Windows.Forms.CheckBox();
            cb52o = new System.Windows.Forms.CheckBox();
            cb44 = new System.Windows.Forms.CheckBox();
            cb42o = new System.Windows.Forms.CheckBox();
            cb54o = new System.Windows.Forms.CheckBox();
            cb32o = new System.Windows.Forms.CheckBox();
            cb64o = new System.Windows.Forms.CheckBox();
            cb22 = new System.Windows.Forms.CheckBox();
            cb74o = new System.Windows.Forms.CheckBox();
            cbA3o = new System.Windows.Forms.CheckBox();
            cb84o = new System.Windows.Forms.CheckBox();
            cbK3o = new System.Windows.Forms.CheckBox();
            cb94o = new System.Windows.Forms.CheckBox();
            cbQ3o = new System.Windows.Forms.CheckBox();
            cbT4o = new System.Windows.Forms.CheckBox();
            cbJ3o = new System.Windows.Forms.CheckBox();
            cbJ4o = new System.Windows.Forms.CheckBox();
            cbT3o = new System.Windows.Forms.CheckBox();
            cbQ4o = new System.Windows.Forms.CheckBox();
            cb93o = new System.Windows.Forms.CheckBox();
            cbK4o = new System.Windows.Forms.CheckBox();
            cb83o = new System.Windows.Forms.CheckBox();
            cbA4o = new System.Windows.Forms.CheckBox();
            cb73o = new System.Windows.Forms.CheckBox();
            cb32s = new System.Windows.Forms.CheckBox();
            cb63o = new System.Windows.Forms.CheckBox();
            cb33 = new System.Windows.Forms.CheckBox();
            cb53o = new System.Windows.Forms.CheckBox();
            cb43o = new System.Windows.Forms.CheckBox();
            cbHCAll = new System.Windows.Forms.CheckBox();
            btnHCUnselectSC = new System.Windows.Forms.Button();
            btnHCSelectSC = new System.Windows.Forms.Button();
            btnHCUnselectPP = new System.Windows.Forms.Button();
            btnHCSelectPP = new System.Windows.Forms.Button();
            btnHCUnselectAll = new System.Windows.Forms.Button();
            btnHCSelectAll = new System.Windows.Forms.Button();
            tpPF = new System.Windows.Forms.TabPage();
            gbPFBet = new System.Windows.Forms.GroupBox();
            lblPFBetInstruct = new System.Windows.Forms.Label();
            lbxPFBet = new System.Windows.Forms.ListBox();
            cbPFBet = new System.Windows.Forms.CheckBox();
            gbPFOAct = new System.Windows.Forms.GroupBox();
            rbPFOOr = new System.Windows.Forms.RadioButton();
            cbPFOAct = new System.Windows.Forms.CheckBox();
            rbPFOAnd = new System.Windows.Forms.RadioButton();
            lbxPFOAct = new System.Windows.Forms.ListBox();
            gbPFHAct = new System.Windows.Forms.GroupBox();
            rbPFHOr = new System.Windows.Forms.RadioButton();
            rbPFHAnd = new System.Windows.Forms.RadioButton();
            cbPFHAct = new System.Windows.Forms.CheckBox();
            lbxPFHAct = new System.Windows.Forms.ListBox();
            gbPFMisc = new System.Windows.Forms.GroupBox();
            lblPFMiscInstruct = new System.Windows.Forms.Label();
            lbxPFMisc = new System.Windows.Forms.ListBox();
            cbPFMisc = new System.Windows.Forms.CheckBox();
            tpF = new System.Windows.Forms.TabPage();
            gbFBet = new System.Windows.Forms.GroupBox();
            lbxFBet = new System.Windows.Forms.ListBox();
            cbFBet = new System.Windows.Forms.CheckBox();
            gbFOAct = new System.Windows.Forms.GroupBox();
            rbFOOr = new System.Windows.Forms.RadioButton();
            cbFOAct = new System.Windows.Forms.CheckBox();
            rbFOAnd = new System.Windows.Forms.RadioButton();
            lbxFOAct = new System.Windows.Forms.ListBox();
            gbFHAct = new System.Windows.Forms.GroupBox();
            rbFHOr = new System.Windows.Forms.RadioButton();
            rbFHAnd = new System.Windows.Forms.RadioButton();
            cbFHAct = new System.Windows.Forms.CheckBox();
            lbxFHAct = new System.Windows.Forms.ListBox();
            gbFMisc = new System.Windows.Forms.GroupBox();
            label1 = new System.Windows.Forms.Label();
            lbxFMisc = new System.Windows.Forms.ListBox();
            cbFMisc = new System.Windows.Forms.CheckBox();
            tpT = new System.Windows.Forms.TabPage();
            gbTBet = new System.Windows.Forms.GroupBox();
            lbxTBet = new System.Windows.Forms.ListBox();
            cbTBet = new System.Windows.Forms.CheckBox();
            gbTOAct = new System.Windows.Forms.GroupBox();
            rbTOOr = new System.Windows.Forms.RadioButton();
            cbTOAct = new System.Windows.Forms.CheckBox();
            rbTOAnd = new System.Windows.Forms.RadioButton();
            lbxTOAct = new System.Windows.Forms.ListBox();
            gbTHAct = new System.Windows.Forms.GroupBox();
            rbTHOr = new System.Windows.Forms.RadioButton();
            rbTHAnd = new System.Windows.Forms.RadioButton();
            cbTHAct = new System.Windows.Forms.CheckBox();
            lbxTHAct = new System.Windows.Forms.ListBox();
            gbTMisc = new System.Windows.Forms.GroupBox();
            label2 = new System.Windows.Forms.Label();
            lbxTMisc = new System.Windows.Forms.ListBox();
            cbTMisc = new System.Windows.Forms.CheckBox();
            tpR = new System.Windows.Forms.TabPage();
            gbRBet = new System.Windows.Forms.GroupBox();
            lbxRBet = new System.Windows.Forms.ListBox();
            cbRBet = new System.Windows.Forms.CheckBox();
            gbROAct = new System.Windows.Forms.GroupBox();
            rbROOr = new System.Windows.Forms.RadioButton();
            cbROAct = new System.Windows.Forms.CheckBox();
            rbROAnd = new System.Windows.Forms.RadioButton();
            lbxROAct = new System.Windows.Forms.ListBox();
            gbRHAct = new System.Windows.Forms.GroupBox();
            rbRHOr = new System.Windows.Forms.RadioButton();
            rbRHAnd = new System.Windows.Forms.RadioButton();
            cbRHAct = new System.Windows.Forms.CheckBox();
            lbxRHAct = new System.Windows.Forms.ListBox();
            gbRMisc = new System.Windows.Forms.GroupBox();
            label3 = new System.Windows.Forms.Label();
            lbxRMisc = new System.Windows.Forms.ListBox();
            cbRMisc = new System.Windows.Forms.CheckBox();
            tpDraws = new System.Windows.Forms.TabPage();
            tlpDraws = new System.Windows.Forms.TableLayoutPanel();
            gbFlopDraws = new System.Windows.Forms.GroupBox();
            lbxFlopDraw = new System.Windows.Forms.ListBox();
            cbFlopDraws = new System.Windows.Forms.CheckBox();
            gbTurnDraws = new System.Windows.Forms.GroupBox();
            lbxTurnDraws = new System.Windows.Forms.ListBox();
            cbTurnDraw = new System.Windows.Forms.CheckBox();
            tpHV = new System.Windows.Forms.TabPage();
            gbRHV = new System.Windows.Forms.GroupBox();
            lbxRHV = new System.Windows.Forms.ListBox();
            cbRHV = new System.Windows.Forms.CheckBox();
            gbTHV = new System.Windows.Forms.GroupBox();
            lbxTHV = new System.Windows.Forms.ListBox();
            cbTHV = new System.Windows.Forms.CheckBox();
            gbFHV = new System.Windows.Forms.GroupBox();
            lbxFHV = new System.Windows.Forms.ListBox();
            cbFHV = new System.Windows.Forms.CheckBox();
            tpTR = new System.Windows.Forms.TabPage();
            lblTRFilterWarning = new System.Windows.Forms.Label();
            gbTRWinnings = new System.Windows.Forms.GroupBox();
            lbxTWinnings = new System.Windows.Forms.ListBox();
            cbAllWin = new System.Windows.Forms.CheckBox();
            gbTRPlayers = new System.Windows.Forms.GroupBox();
            txtPlayerFloor = new System.Windows.Forms.TextBox();
            lblBIBetween = new System.Windows.Forms.Label();
            lblBIAnd = new System.Windows.Forms.Label();
            txtPlayerCeiling = new System.Windows.Forms.TextBox();
            lblBISuffix = new System.Windows.Forms.Label();
            gbBI = new System.Windows.Forms.GroupBox();
            lblBISatChip = new System.Windows.Forms.Label();
            lblBISatCash = new System.Windows.Forms.Label();
            lblBIChip = new System.Windows.Forms.Label();
            lblBICash = new System.Windows.Forms.Label();
            txtBISatChipCeiling = new System.Windows.Forms.TextBox();
            txtBISatCashCeiling = new System.Windows.Forms.TextBox();
            txtBIChipCeiling = new System.Windows.Forms.TextBox();
            txtBICashCeiling = new System.Windows.Forms.TextBox();
            txtBISatChipFloor = new System.Windows.Forms.TextBox();
            txtBISatCashFloor = new System.Windows.Forms.TextBox();
            txtBIChipFloor = new System.Windows.Forms.TextBox();
            txtBICashFloor = new System.Windows.Forms.TextBox();
            cbBICard = new System.Windows.Forms.CheckBox();
            cbBISatChip = new System.Windows.Forms.CheckBox();
            cbBISatCash = new System.Windows.Forms.CheckBox();
            cbBIFree = new System.Windows.Forms.CheckBox();
            cbBIChip = new System.Windows.Forms.CheckBox();
            cbBICash = new System.Windows.Forms.CheckBox();
            cbAllBI = new System.Windows.Forms.CheckBox();
            btnSave = new System.Windows.Forms.Button();
            btnReset = new System.Windows.Forms.Button();
            btnCancel = new System.Windows.Forms.Button();
            btnFilterLoad = new System.Windows.Forms.Button();
            btnSaveFilter = new System.Windows.Forms.Button();
            ofdFilter = new System.Windows.Forms.OpenFileDialog();
            sfdFilter = new System.Windows.Forms.SaveFileDialog();
            tcFilter.SuspendLayout();
            tpGen.SuspendLayout();
            gbNumPlayers.SuspendLayout();
            gbPosition.SuspendLayout();
            gbNetwork.SuspendLayout();
            gbSite.SuspendLayout();
            gbGame.SuspendLayout();
            tpHole.SuspendLayout();
            gbHoleCards.SuspendLayout();
            tpPF.SuspendLayout();
            gbPFBet.SuspendLayout();
            gbPFOAct.SuspendLayout();
            gbPFHAct.SuspendLayout();
            gbPFMisc.SuspendLayout();
            tpF.SuspendLayout();
            gbFBet.SuspendLayout();
            gbFOAct.SuspendLayout();
            gbFHAct.SuspendLayout();
            gbFMisc.SuspendLayout();
            tpT.SuspendLayout();
            gbTBet.SuspendLayout();
            gbTOAct.SuspendLayout();
            gbTHAct.SuspendLayout();
            gbTMisc.SuspendLayout();
            tpR.SuspendLayout();
            gbRBet.SuspendLayout();
            gbROAct.SuspendLayout();
            gbRHAct.SuspendLayout();
            gbRMisc.SuspendLayout();
            tpDraws.SuspendLayout();
            tlpDraws.SuspendLayout();
            gbFlopDraws.SuspendLayout();
            gbTurnDraws.SuspendLayout();
            tpHV.SuspendLayout();
            gbRHV.SuspendLayout();
            gbTHV.SuspendLayout();
            gbFHV.SuspendLayout();
            tpTR.SuspendLayout();
            gbTRWinnings.SuspendLayout();
            gbTRPlayers.SuspendLayout();
            gbBI.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcFilter
            // 
            tcFilter.Controls.Add(tpGen);
            tcFilter.Controls.Add(tpHole);
            tcFilter.Controls.Add(tpPF);
            tcFilter.Controls.Add(tpF);
            tcFilter.Controls.Add(tpT);
            tcFilter.Controls.Add(tpR);
            tcFilter.Controls.Add(tpDraws);
            tcFilter.Controls.Add(tpHV);
            tcFilter.Controls.Add(tpTR);
            tcFilter.Location = new System.Drawing.Point(12, 12);
            tcFilter.Name = "tcFilter";
            tcFilter.SelectedIndex = 0;
            tcFilter.Size = new System.Drawing.Size(628, 390);
            tcFilter.TabIndex = 0;
            // 
            // tpGen
            // 
            tpGen.Controls.Add(gbNumPlayers);
            tpGen.Controls.Add(gbPosition);
            tpGen.Controls.Add(gbNetwork);
            tpGen.Controls.Add(gbSite);
            tpGen.Controls.Add(gbGame);
            tpGen.Location = new System.Drawing.Point(4, 22);
            tpGen.Name = "tpGen";
            tpGen.Padding = new System.Windows.Forms.Padding(3);
            tpGen.Size = new System.Drawing.Size(620, 364);
            tpGen.TabIndex = 1;
            tpGen.Text = "General";
            tpGen.UseVisualStyleBackColor = true;
            // 
            // gbNumPlayers
            // 
            gbNumPlayers.Controls.Add(cbxNumPlayers);
            gbNumPlayers.Location = new System.Drawing.Point(6, 287);
            gbNumPlayers.Name = "gbNumPlayers";
            gbNumPlayers.Size = new System.Drawing.Size(105, 71);
            gbNumPlayers.TabIndex = 4;
            gbNumPlayers.TabStop = false;
            gbNumPlayers.Text = "# of Players";
            // 
            // cbxNumPlayers
            // 
            cbxNumPlayers.FormattingEnabled = true;
            cbxNumPlayers.Items.AddRange(new object[] {
            "Any",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            cbxNumPlayers.Location = new System.Drawing.Point(6, 28);
            cbxNumPlayers.Name = "cbxNumPlayers";
            cbxNumPlayers.Size = new System.Drawing.Size(90, 21);
            cbxNumPlayers.TabIndex = 0;
            // 
            // gbPosition
            // 
            gbPosition.Controls.Add(lbxPositions);
            gbPosition.Controls.Add(cbAllPos);
            gbPosition.Location = new System.Drawing.Point(504, 6);
            gbPosition.Name = "gbPosition";
            gbPosition.Size = new System.Drawing.Size(110, 275);
            gbPosition.TabIndex = 3;
            gbPosition.TabStop = false;
            gbPosition.Text = "Position";
            // 
            // lbxPositions
            // 
            lbxPositions.FormattingEnabled = true;
            lbxPositions.Items.AddRange(new object[] {
            "Early",
            "Middle",
            "CO",
            "Btn",
            "SB",
            "BB"});
            lbxPositions.Location = new System.Drawing.Point(0, 42);
            lbxPositions.Name = "lbxPositions";
            lbxPositions.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            lbxPositions.Size = new System.Drawing.Size(104, 225);
            lbxPositions.TabIndex = 8;
            lbxPositions.Visible = false;
            // 
            // cbAllPos
            // 
            cbAllPos.AutoSize = true;
            cbAllPos.Checked = true;
            cbAllPos.CheckState = System.Windows.Forms.CheckState.Checked;
            cbAllPos.Location = new System.Drawing.Point(6, 19);
            cbAllPos.Name = "cbAllPos";
            cbAllPos.Size = new System.Drawing.Size(82, 17);
            cbAllPos.TabIndex = 7;
            cbAllPos.Text = "All Positions";
            cbAllPos.UseVisualStyleBackColor = true;
            cbAllPos.CheckedChanged += new System.EventHandler(this.cbAllPos_CheckedChanged);
            // 
            // gbNetwork
            // 
            gbNetwork.Controls.Add(lbxNetworks);
            gbNetwork.Controls.Add(cbAllNets);
            gbNetwork.Location = new System.Drawing.Point(117, 6);
            gbNetwork.Name = "gbNetwork";
            gbNetwork.Size = new System.Drawing.Size(200, 275);
            gbNetwork.TabIndex = 2;
            gbNetwork.TabStop = false;
            gbNetwork.Text = "Network";
            // 
            // lbxNetworks
            // 
            lbxNetworks.FormattingEnabled = true;
            lbxNetworks.Items.AddRange(new object[] {
            "Cake Poker Network",
            "Full Tilt Poker",
            "Poker Stars",
            "Merge Gaming Network"});
            lbxNetworks.Location = new System.Drawing.Point(6, 42);
            lbxNetworks.Name = "lbxNetworks";
            lbxNetworks.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            lbxNetworks.Size = new System.Drawing.Size(183, 225);
            lbxNetworks.TabIndex = 2;
            lbxNetworks.Visible = false;
            // 
            // cbAllNets
            // 
            cbAllNets.AutoSize = true;
            cbAllNets.Checked = true;
            cbAllNets.CheckState = System.Windows.Forms.CheckState.Checked;
            cbAllNets.Location = new System.Drawing.Point(6, 19);
            cbAllNets.Name = "cbAllNets";
            cbAllNets.Size = new System.Drawing.Size(183, 17);
            cbAllNets.TabIndex = 1;
            cbAllNets.Text = "Include Hands From All Networks";
            cbAllNets.UseVisualStyleBackColor = true;
            cbAllNets.CheckedChanged += new System.EventHandler(this.cbAllNets_CheckedChanged);
            // 
            // gbSite
            // 
            gbSite.Controls.Add(lbxSites);
            gbSite.Controls.Add(cbAllSites);
            gbSite.Location = new System.Drawing.Point(323, 6);
            gbSite.Name = "gbSite";
            gbSite.Size = new System.Drawing.Size(175, 275);
            gbSite.TabIndex = 1;
            gbSite.TabStop = false;
            gbSite.Text = "Site";
            // 
            // lbxSites
            // 
            lbxSites.FormattingEnabled = true;
            lbxSites.Location = new System.Drawing.Point(6, 42);
            lbxSites.Name = "lbxSites";
            lbxSites.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            lbxSites.Size = new System.Drawing.Size(161, 225);
            lbxSites.TabIndex = 1;
            lbxSites.Visible = false;
            // 
            // cbAllSites
            // 
            cbAllSites.AutoSize = true;
            cbAllSites.Checked = true;
            cbAllSites.CheckState = System.Windows.Forms.CheckState.Checked;
            cbAllSites.Location = new System.Drawing.Point(6, 19);
            cbAllSites.Name = "cbAllSites";
            cbAllSites.Size = new System.Drawing.Size(161, 17);
            cbAllSites.TabIndex = 0;
            cbAllSites.Text = "Include Hands From All Sites";
            cbAllSites.UseVisualStyleBackColor = true;
            cbAllSites.CheckedChanged += new System.EventHandler(this.cbAllSites_CheckedChanged);
            // 
            // gbGame
            // 
            gbGame.Controls.Add(cbAllSeatings);
            gbGame.Controls.Add(cbAllLimits);
            gbGame.Controls.Add(cbAllGames);
            gbGame.Controls.Add(lbxSeating);
            gbGame.Controls.Add(lbxLimit);
            gbGame.Controls.Add(lbxGame);
            gbGame.Location = new System.Drawing.Point(6, 6);
            gbGame.Name = "gbGame";
            gbGame.Size = new System.Drawing.Size(105, 275);
            gbGame.TabIndex = 0;
            gbGame.TabStop = false;
            gbGame.Text = "Game";
            // 
            // cbAllSeatings
            // 
            cbAllSeatings.AutoSize = true;
            cbAllSeatings.Checked = true;
            cbAllSeatings.CheckState = System.Windows.Forms.CheckState.Checked;
            cbAllSeatings.Location = new System.Drawing.Point(6, 183);
            cbAllSeatings.Name = "cbAllSeatings";
            cbAllSeatings.Size = new System.Drawing.Size(81, 17);
            cbAllSeatings.TabIndex = 5;
            cbAllSeatings.Text = "All Seatings";
            cbAllSeatings.UseVisualStyleBackColor = true;
            cbAllSeatings.CheckedChanged += new System.EventHandler(this.cbAllSeatings_CheckedChanged);
            // 
            // cbAllLimits
            // 
            cbAllLimits.AutoSize = true;
            cbAllLimits.Checked = true;
            cbAllLimits.CheckState = System.Windows.Forms.CheckState.Checked;
            cbAllLimits.Location = new System.Drawing.Point(6, 98);
            cbAllLimits.Name = "cbAllLimits";
            cbAllLimits.Size = new System.Drawing.Size(66, 17);
            cbAllLimits.TabIndex = 4;
            cbAllLimits.Text = "All Limits";
            cbAllLimits.UseVisualStyleBackColor = true;
            cbAllLimits.CheckedChanged += new System.EventHandler(this.cbAllLimits_CheckedChanged);
            // 
            // cbAllGames
            // 
            cbAllGames.AutoSize = true;
            cbAllGames.Checked = true;
            cbAllGames.CheckState = System.Windows.Forms.CheckState.Checked;
            cbAllGames.Location = new System.Drawing.Point(6, 13);
            cbAllGames.Name = "cbAllGames";
            cbAllGames.Size = new System.Drawing.Size(70, 17);
            cbAllGames.TabIndex = 3;
            cbAllGames.Text = "AllGames";
            cbAllGames.UseVisualStyleBackColor = true;
            cbAllGames.CheckedChanged += new System.EventHandler(this.cbAllGames_CheckedChanged);
            // 
            // lbxSeating
            // 
            lbxSeating.FormattingEnabled = true;
            lbxSeating.Items.AddRange(new object[] {
            "Full Ring",
            "Short-Handed",
            "Heads-Up"});
            lbxSeating.Location = new System.Drawing.Point(6, 206);
            lbxSeating.Name = "lbxSeating";
            lbxSeating.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            lbxSeating.Size = new System.Drawing.Size(90, 56);
            lbxSeating.TabIndex = 2;
            lbxSeating.Visible = false;
            // 
            // lbxLimit
            // 
            lbxLimit.FormattingEnabled = true;
            lbxLimit.Items.AddRange(new object[] {
            "No Limit",
            "Pot Limit",
            "Fixed Limit"});
            lbxLimit.Location = new System.Drawing.Point(6, 121);
            lbxLimit.Name = "lbxLimit";
            lbxLimit.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            lbxLimit.Size = new System.Drawing.Size(90, 56);
            lbxLimit.TabIndex = 1;
            lbxLimit.Visible = false;
            // 
            // lbxGame
            // 
            lbxGame.FormattingEnabled = true;
            lbxGame.Items.AddRange(new object[] {
            "HoldEm",
            "Omaha",
            "Omaha Hi/Lo"});
            lbxGame.Location = new System.Drawing.Point(6, 36);
            lbxGame.Name = "lbxGame";
            lbxGame.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            lbxGame.Size = new System.Drawing.Size(90, 56);
            lbxGame.TabIndex = 0;
            lbxGame.Visible = false;
            // 
            // tpHole
            // 
            tpHole.Controls.Add(gbHoleCards);
            tpHole.Controls.Add(cbHCAll);
            tpHole.Controls.Add(btnHCUnselectSC);
            tpHole.Controls.Add(btnHCSelectSC);
            tpHole.Controls.Add(btnHCUnselectPP);
            tpHole.Controls.Add(btnHCSelectPP);
            tpHole.Controls.Add(btnHCUnselectAll);
            tpHole.Controls.Add(btnHCSelectAll);
            tpHole.Location = new System.Drawing.Point(4, 22);
            tpHole.Name = "tpHole";
            tpHole.Size = new System.Drawing.Size(620, 364);
            tpHole.TabIndex = 2;
            tpHole.Text = "Hole Cards";
            tpHole.UseVisualStyleBackColor = true;
            // 
            // gbHoleCards
            // 
            gbHoleCards.Controls.Add(cbAA);
            gbHoleCards.Controls.Add(cbAQo);
            gbHoleCards.Controls.Add(cbKQo);
            gbHoleCards.Controls.Add(cbAKs);
            gbHoleCards.Controls.Add(cbQQ);
            gbHoleCards.Controls.Add(cbAQs);
            gbHoleCards.Controls.Add(cbQJs);
            gbHoleCards.Controls.Add(cbAJs);
            gbHoleCards.Controls.Add(cb92s);
            gbHoleCards.Controls.Add(cbQTs);
            gbHoleCards.Controls.Add(cb93s);
            gbHoleCards.Controls.Add(cbATs);
            gbHoleCards.Controls.Add(cb94s);
            gbHoleCards.Controls.Add(cbQ9s);
            gbHoleCards.Controls.Add(cb95s);
            gbHoleCards.Controls.Add(cbA9s);
            gbHoleCards.Controls.Add(cb96s);
            gbHoleCards.Controls.Add(cbQ8s);
            gbHoleCards.Controls.Add(cb97s);
            gbHoleCards.Controls.Add(cbA8s);
            gbHoleCards.Controls.Add(cb98s);
            gbHoleCards.Controls.Add(cbQ7s);
            gbHoleCards.Controls.Add(cb99);
            gbHoleCards.Controls.Add(cbA7s);
            gbHoleCards.Controls.Add(cbT9o);
            gbHoleCards.Controls.Add(cbQ6s);
            gbHoleCards.Controls.Add(cbJ9o);
            gbHoleCards.Controls.Add(cbA6s);
            gbHoleCards.Controls.Add(cbQ9o);
            gbHoleCards.Controls.Add(cbQ5s);
            gbHoleCards.Controls.Add(cbK9o);
            gbHoleCards.Controls.Add(cbA5s);
            gbHoleCards.Controls.Add(cbA9o);
            gbHoleCards.Controls.Add(cbQ4s);
            gbHoleCards.Controls.Add(cb82s);
            gbHoleCards.Controls.Add(cbA4s);
            gbHoleCards.Controls.Add(cb83s);
            gbHoleCards.Controls.Add(cbQ3s);
            gbHoleCards.Controls.Add(cb84s);
            gbHoleCards.Controls.Add(cbA3s);
            gbHoleCards.Controls.Add(cb85s);
            gbHoleCards.Controls.Add(cbQ2s);
            gbHoleCards.Controls.Add(cb86s);
            gbHoleCards.Controls.Add(cbA2s);
            gbHoleCards.Controls.Add(cb87s);
            gbHoleCards.Controls.Add(cbAKo);
            gbHoleCards.Controls.Add(cb88);
            gbHoleCards.Controls.Add(cbKK);
            gbHoleCards.Controls.Add(cb98o);
            gbHoleCards.Controls.Add(cbKQs);
            gbHoleCards.Controls.Add(cbT8o);
            gbHoleCards.Controls.Add(cbKJs);
            gbHoleCards.Controls.Add(cbJ8o);
            gbHoleCards.Controls.Add(cbKTs);
            gbHoleCards.Controls.Add(cbQ8o);
            gbHoleCards.Controls.Add(cbK9s);
            gbHoleCards.Controls.Add(cbK8o);
            gbHoleCards.Controls.Add(cbK8s);
            gbHoleCards.Controls.Add(cbA8o);
            gbHoleCards.Controls.Add(cbK7s);
            gbHoleCards.Controls.Add(cb72s);
            gbHoleCards.Controls.Add(cbK6s);
            gbHoleCards.Controls.Add(cb73s);
            gbHoleCards.Controls.Add(cbK5s);
            gbHoleCards.Controls.Add(cb74s);
            gbHoleCards.Controls.Add(cbK4s);
            gbHoleCards.Controls.Add(cb75s);
            gbHoleCards.Controls.Add(cbK3s);
            gbHoleCards.Controls.Add(cb76s);
            gbHoleCards.Controls.Add(cbK2s);
            gbHoleCards.Controls.Add(cb77);
            gbHoleCards.Controls.Add(cbATo);
            gbHoleCards.Controls.Add(cb87o);
            gbHoleCards.Controls.Add(cbKTo);
            gbHoleCards.Controls.Add(cb97o);
            gbHoleCards.Controls.Add(cbQTo);
            gbHoleCards.Controls.Add(cbT7o);
            gbHoleCards.Controls.Add(cbJTo);
            gbHoleCards.Controls.Add(cbJ7o);
            gbHoleCards.Controls.Add(cbTT);
            gbHoleCards.Controls.Add(cbQ7o);
            gbHoleCards.Controls.Add(cbT9s);
            gbHoleCards.Controls.Add(cbK7o);
            gbHoleCards.Controls.Add(cbT8s);
            gbHoleCards.Controls.Add(cbA7o);
            gbHoleCards.Controls.Add(cbT7s);
            gbHoleCards.Controls.Add(cb62s);
            gbHoleCards.Controls.Add(cbT6s);
            gbHoleCards.Controls.Add(cb63s);
            gbHoleCards.Controls.Add(cbT5s);
            gbHoleCards.Controls.Add(cb64s);
            gbHoleCards.Controls.Add(cbT4s);
            gbHoleCards.Controls.Add(cb65s);
            gbHoleCards.Controls.Add(cbT3s);
            gbHoleCards.Controls.Add(cb66);
            gbHoleCards.Controls.Add(cbT2s);
            gbHoleCards.Controls.Add(cb76o);
            gbHoleCards.Controls.Add(cbAJo);
            gbHoleCards.Controls.Add(cb86o);
            gbHoleCards.Controls.Add(cbKJo);
            gbHoleCards.Controls.Add(cb96o);
            gbHoleCards.Controls.Add(cbQJo);
            gbHoleCards.Controls.Add(cbT6o);
            gbHoleCards.Controls.Add(cbJJ);
            gbHoleCards.Controls.Add(cbJ6o);
            gbHoleCards.Controls.Add(cbJTs);
            gbHoleCards.Controls.Add(cbQ6o);
            gbHoleCards.Controls.Add(cbJ9s);
            gbHoleCards.Controls.Add(cbK6o);
            gbHoleCards.Controls.Add(cbJ8s);
            gbHoleCards.Controls.Add(cbA6o);
            gbHoleCards.Controls.Add(cbJ7s);
            gbHoleCards.Controls.Add(cb52s);
            gbHoleCards.Controls.Add(cbJ6s);
            gbHoleCards.Controls.Add(cb53s);
            gbHoleCards.Controls.Add(cbJ5s);
            gbHoleCards.Controls.Add(cb54s);
            gbHoleCards.Controls.Add(cbJ4s);
            gbHoleCards.Controls.Add(cb55);
            gbHoleCards.Controls.Add(cbJ3s);
            gbHoleCards.Controls.Add(cb65o);
            gbHoleCards.Controls.Add(cbJ2s);
            gbHoleCards.Controls.Add(cb75o);
            gbHoleCards.Controls.Add(cbA2o);
            gbHoleCards.Controls.Add(cb85o);
            gbHoleCards.Controls.Add(cbK2o);
            gbHoleCards.Controls.Add(cb95o);
            gbHoleCards.Controls.Add(cbQ2o);
            gbHoleCards.Controls.Add(cbT5o);
            gbHoleCards.Controls.Add(cbJ2o);
            gbHoleCards.Controls.Add(cbJ5o);
            gbHoleCards.Controls.Add(cbT2o);
            gbHoleCards.Controls.Add(cbQ5o);
            gbHoleCards.Controls.Add(cb92o);
            gbHoleCards.Controls.Add(cbK5o);
            gbHoleCards.Controls.Add(cb82o);
            gbHoleCards.Controls.Add(cbA5o);
            gbHoleCards.Controls.Add(cb72o);
            gbHoleCards.Controls.Add(cb42s);
            gbHoleCards.Controls.Add(cb62o);
            gbHoleCards.Controls.Add(cb43s);
            gbHoleCards.Controls.Add(cb52o);
            gbHoleCards.Controls.Add(cb44);
            gbHoleCards.Controls.Add(cb42o);
            gbHoleCards.Controls.Add(cb54o);
            gbHoleCards.Controls.Add(cb32o);
            gbHoleCards.Controls.Add(cb64o);
            gbHoleCards.Controls.Add(cb22);
            gbHoleCards.Controls.Add(cb74o);
            gbHoleCards.Controls.Add(cbA3o);
            gbHoleCards.Controls.Add(cb84o);
            gbHoleCards.Controls.Add(cbK3o);
            gbHoleCards.Controls.Add(cb94o);
            gbHoleCards.Controls.Add(cbQ3o);
            gbHoleCards.Controls.Add(cbT4o);
            gbHoleCards.Controls.Add(cbJ3o);
            gbHoleCards.Controls.Add(cbJ4o);
            gbHoleCards.Controls.Add(cbT3o);
            gbHoleCards.Controls.Add(cbQ4o);
            gbHoleCards.Controls.Add(cb93o);
            gbHoleCards.Controls.Add(cbK4o);
            gbHoleCards.Controls.Add(cb83o);
            gbHoleCards.Controls.Add(cbA4o);
            gbHoleCards.Controls.Add(cb73o);
            gbHoleCards.Controls.Add(cb32s);
            gbHoleCards.Controls.Add(cb63o);
            gbHoleCards.Controls.Add(cb33);
            gbHoleCards.Controls.Add(cb53o);
            gbHoleCards.Controls.Add(cb43o);
            gbHoleCards.Location = new System.Drawing.Point(3, 4);
            gbHoleCards.Name = "gbHoleCards";
            gbHoleCards.Size = new System.Drawing.Size(500, 352);
            gbHoleCards.TabIndex = 20;
            gbHoleCards.TabStop = false;
            gbHoleCards.Text = "Hole Cards";
            // 
            // cbAA
            // 
            cbAA.Appearance = System.Windows.Forms.Appearance.Button;
            cbAA.Checked = true;
            cbAA.CheckState = System.Windows.Forms.CheckState.Checked;
            cbAA.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cbAA.Location = new System.Drawing.Point(6, 19);
            cbAA.Name = "cbAA";
            cbAA.Size = new System.Drawing.Size(36, 24);
            cbAA.TabIndex = 1;
            cbAA.Text = "AA";
            cbAA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            cbAA.UseVisualStyleBackColor = true;
            // 
            // cbAQo
            // 
            cbAQo.Appearance = System.Windows.Forms.Appearance.Button;
            cbAQo.Checked = true;
            cbAQo.CheckState = System.Windows.Forms.CheckState.Checked;
            cbAQo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cbAQo.Location = new System.Drawing.Point(6, 69);
            cbAQo.Name = "cbAQo";
            cbAQo.Size = new System.Drawing.Size(36, 24);
            cbAQo.TabIndex = 0;
            cbAQo.Text = "AQo";
            cbAQo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            cbAQo.UseVisualStyleBackColor = true;
            // 
            // cbKQo
            // 
            cbKQo.Appearance = System.Windows.Forms.Appearance.Button;
            cbKQo.Checked = true;
            cbKQo.CheckState = System.Windows.Forms.CheckState.Checked;
            cbKQo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cbKQo.Location = new System.Drawing.Point(43, 69);
            cbKQo.Name = "cbKQo";
            cbKQo.Size = new System.Drawing.Size(36, 24);
            cbKQo.TabIndex = 0;
            cbKQo.Text = "KQo";
            cbKQo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            cbKQo.UseVisualStyleBackColor = true;
            // 
            // cbAKs
            // 
            cbAKs.Appearance = System.Windows.Forms.Appearance.Button;
            cbAKs.Checked = true;
            cbAKs.CheckState = System.Windows.Forms.CheckState.Checked;
            cbAKs.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cbAKs.Location = new System.Drawing.Point(43, 19);
            cbAKs.Name = "cbAKs";
            cbAKs.Size = new System.Drawing.Size(36, 24);
            cbAKs.TabIndex = 1;
            cbAKs.Text = "AKs";
            cbAKs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            cbAKs.UseVisualStyleBackColor = true;
            // 
            // cbQQ
            // 
            cbQQ.Appearance = System.Windows.Forms.Appearance.Button;
            cbQQ.Checked = true;
            cbQQ.CheckState = System.Windows.Forms.CheckState.Checked;
            cbQQ.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cbQQ.Location = new System.Drawing.Point(80, 69);
            cbQQ.Name = "cbQQ";
            cbQQ.Size = new System.Drawing.Size(36, 24);
            cbQQ.TabIndex = 0;
            cbQQ.Text = "QQ";
            cbQQ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            cbQQ.UseVisualStyleBackColor = true;
            // 
            // cbAQs
            // 
            cbAQs.Appearance = System.Windows.Forms.Appearance.Button;
            cbAQs.Checked = true;
            cbAQs.CheckState = System.Windows.Forms.CheckState.Checked;
            cbAQs.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cbAQs.Location = new System.Drawing.Point(80, 19);
            cbAQs.Name = "cbAQs";
            cbAQs.Size = new System.Drawing.Size(36, 24);
            cbAQs.TabIndex = 1;
            cbAQs.Text = "AQs";
            cbAQs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            cbAQs.UseVisualStyleBackColor = true;
            // 
            // cbQJs
            // 
            cbQJs.Appearance = System.Windows.Forms.Appearance.Button;
            cbQJs.Checked = true;
            cbQJs.CheckState = System.Windows.Forms.CheckState.Checked;
            cbQJs.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cbQJs.Location = new System.Drawing.Point(117, 69);
            cbQJs.Name = "cbQJs";
            cbQJs.Size = new System.Drawing.Size(36, 24);
            cbQJs.TabIndex = 0;
            cbQJs.Text = "QJs";
            cbQJs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            cbQJs.UseVisualStyleBackColor = true;
            // 
            // cbAJs
            // 
            cbAJs.Appearance = System.Windows.Forms.Appearance.Button;
            cbAJs.Checked = true;
            cbAJs.CheckState = System.Windows.Forms.CheckState.Checked;
            cbAJs.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cbAJs.Location = new System.Drawing.Point(117, 19);
            cbAJs.Name = "cbAJs";
            cbAJs.Size = new System.Drawing.Size(36, 24);
            cbAJs.TabIndex = 1;
            cbAJs.Text = "AJs";
            cbAJs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            cbAJs.UseVisualStyleBackColor = true;
            // 
            // cb92s
            // 
            cb92s.Appearance = System.Windows.Forms.Appearance.Button;
            cb92s.Checked = true;
            cb92s.CheckState = System.Windows.Forms.CheckState.Checked;
            cb92s.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cb92s.Location = new System.Drawing.Point(450, 144);
            cb92s.Name = "cb92s";
            cb92s.Size = new System.Drawing.Size(36, 24);
            cb92s.TabIndex = 12;
            cb92s.Text = "92s";
            cb92s.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            cb92s.UseVisualStyleBackColor = true;
            // 
            // cbQTs
            // 
            cbQTs.Appearance = System.Windows.Forms.Appearance.Button;
            cbQTs.Checked = true;
            cbQTs.CheckState = System.Windows.Forms.CheckState.Checked;
            cbQTs.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cbQTs.Location = new System.Drawing.Point(154, 69);
            cbQTs.Name = "cbQTs";
            cbQTs.Size = new System.Drawing.Size(36, 24);
            cbQTs.TabIndex = 0;
            cbQTs.Text = "QTs";
            cbQTs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            cbQTs.UseVisualStyleBackColor = true;
            // 
            // cb93s
            // 
            cb93s.Appearance = System.Windows.Forms.Appearance.Button;
            cb93s.Checked = true;
            cb93s.CheckState = System.Windows.Forms.CheckState.Checked;
            cb93s.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cb93s.Location = new System.Drawing.Point(413, 144);
            cb93s.Name = "cb93s";
            cb93s.Size = new System.Drawing.Size(36, 24);
            cb93s.TabIndex = 12;
            cb93s.Text = "93s";
            cb93s.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            cb93s.UseVisualStyleBackColor = true;
            // 
            // cbATs
            // 
            cbATs.Appearance = System.Windows.Forms.Appearance.Button;
            cbATs.Checked = true;
            cbATs.CheckState = System.Windows.Forms.CheckState.Checked;
            cbATs.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cbATs.Location = new System.Drawing.Point(154, 19);
            cbATs.Name = "cbATs";
            cbATs.Size = new System.Drawing.Size(36, 24);
            cbATs.TabIndex = 1;
            cbATs.Text = "ATs";
            cbATs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            cbATs.UseVisualStyleBackColor = true;
            // 
            // cb94s
            // 
            cb94s.Appearance = System.Windows.Forms.Appearance.Button;
            cb94s.Checked = true;
            cb94s.CheckState = System.Windows.Forms.CheckState.Checked;
            cb94s.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cb94s.Location = new System.Drawing.Point(376, 144);
            cb94s.Name = "cb94s";
            cb94s.Size = new System.Drawing.Size(36, 24);
            cb94s.TabIndex = 12;
            cb94s.Text = "94s";
            cb94s.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            cb94s.UseVisualStyleBackColor = true;
            // 
            // cbQ9s
            // 
            cbQ9s.Appearance = System.Windows.Forms.Appearance.Button;
            cbQ9s.Checked = true;
            cbQ9s.CheckState = System.Windows.Forms.CheckState.Checked;
            cbQ9s.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cbQ9s.Location = new System.Drawing.Point(191, 69);
            cbQ9s.Name = "cbQ9s";
            cbQ9s.Size = new System.Drawing.Size(36, 24);
            cbQ9s.TabIndex = 0;
            cbQ9s.Text = "Q9s";
            cbQ9s.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            cbQ9s.UseVisualStyleBackColor = true;
            // 
            // cb95s
            // 
            cb95s.Appearance = System.Windows.Forms.Appearance.Button;
            cb95s.Checked = true;
            cb95s.CheckState = System.Windows.Forms.CheckState.Checked;
            cb95s.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cb95s.Location = new System.Drawing.Point(339, 144);
            cb95s.Name = "cb95s";
            cb95s.Size = new System.Drawing.Size(36, 24);
            cb95s.TabIndex = 12;
            cb95s.Text = "95s";
            cb95s.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            cb95s.UseVisualStyleBackColor = true;
            // 
            // cbA9s
            // 
            cbA9s.Appearance = System.Windows.Forms.Appearance.Button;
            cbA9s.Checked = true;
            cbA9s.CheckState = System.Windows.Forms.CheckState.Checked;
            cbA9s.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cbA9s.Location = new System.Drawing.Point(191, 19);
            cbA9s.Name = "cbA9s";
            cbA9s.Size = new System.Drawing.Size(36, 24);
            cbA9s.TabIndex = 1;
            cbA9s.Text = "A9s";
            cbA9s.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            cbA9s.UseVisualStyleBackColor = true;
            // 
            // cb96s
            // 
            cb96s.Appearance = System.Windows.Forms.Appearance.Button;
            cb96s.Checked = true;
            cb96s.CheckState = System.Windows.Forms.CheckState.Checked;
            cb96s.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cb96s.Location = new System.Drawing.Point(302, 144);
            cb96s.Name = "cb96s";
            cb96s.Size = new System.Drawing.Size(36, 24);
            cb96s.TabIndex = 12;
            cb96s.Text = "96s";
            cb96s.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            cb96s.UseVisualStyleBackColor = true;
            // 
            // cbQ8s
            // 
            cbQ8s.Appearance = System.Windows.Forms.Appearance.Button;
            cbQ8s.Checked = true;
            cbQ8s.CheckState = System.Windows.Forms.CheckState.Checked;
            cbQ8s.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cbQ8s.Location = new System.Drawing.Point(228, 69);
            cbQ8s.Name = "cbQ8s";
            cbQ8s.Size = new System.Drawing.Size(36, 24);
            cbQ8s.TabIndex = 0;
            cbQ8s.Text = "Q8s";
            cbQ8s.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            cbQ8s.UseVisualStyleBackColor = true;
            // 
            // cb97s
            // 
            cb97s.Appearance = System.Windows.Forms.Appearance.Button;
            cb97s.Checked = true;
            cb97s.CheckState = System.Windows.Forms.CheckState.Checked;
            cb97s.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cb97s.Location = new System.Drawing.Point(265, 144);
            cb97s.Name = "cb97s";
            cb97s.Size = new System.Drawing.Size(36, 24);
            cb97s.TabIndex = 12;
            cb97s.Text = "97s";
            cb97s.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            cb97s.UseVisualStyleBackColor = true;
            // 
            // cbA8s
            // 
            cbA8s.Appearance = System.Windows.Forms.Appearance.Button;
            cbA8s.Checked = true;
            cbA8s.CheckState = System.Windows.Forms.CheckState.Checked;
            cbA8s.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cbA8s.Location = new System.Drawing.Point(228, 19);
            cbA8s.Name = "cbA8s";
            cbA8s.Size = new System.Drawing.Size(36, 24);
            cbA8s.TabIndex = 1;
            cbA8s.Text = "A8s";
            cbA8s.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            cbA8s.UseVisualStyleBackColor = true;
            // 
            // cb98s
            // 
            cb98s.Appearance = System.Windows.Forms.Appearance.Button;
            cb98s.Checked = true;
            cb98s.CheckState = System.Windows.Forms.CheckState.Checked;
            cb98s.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cb98s.Location = new System.Drawing.Point(228, 144);
            cb98s.Name = "cb98s";
            cb98s.Size = new System.Drawing.Size(36, 24);
            cb98s.TabIndex = 12;
            cb98s.Text = "98s";
            cb98s.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
			// The rest of the hole-card grid and the other tabs are set up in these methods, in this order
			//
			InitializeHoleCardGrid();
			InitializeHoleCardsAndPreflopTab();
			InitializePostflopAndResultTabs();
		}
	}
}
