using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace WelviTia
{
    public partial class fclsFilter : Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Designer method - DO NOT MODIFY!
        /// </summary>
        private void InitializePostflopAndResultTabs()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fclsFilter));
            this.lbxFHAct.Items.AddRange(new object[] {
            "Check",
            "Bet",
            "Raise",
            "Fold to Raise",
            "3-Bet",
            "Fold to 3-Bet",
            "4-Bet",
            "Fold to 4-Bet",
            "5-Bet+",
            "Check/Raise",
            "Continuation Bet",
            "Fold to Continuation Bet",
            "Raise Continuation Bet"});
            this.lbxFHAct.Location = new System.Drawing.Point(6, 43);
            this.lbxFHAct.Name = "lbxFHAct";
            this.lbxFHAct.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxFHAct.Size = new System.Drawing.Size(127, 251);
            this.lbxFHAct.TabIndex = 0;
            this.lbxFHAct.Visible = false;
            // 
            // gbFMisc
            // 
            this.gbFMisc.Controls.Add(this.label1);
            this.gbFMisc.Controls.Add(this.lbxFMisc);
            this.gbFMisc.Controls.Add(this.cbFMisc);
            this.gbFMisc.Location = new System.Drawing.Point(305, 3);
            this.gbFMisc.Name = "gbFMisc";
            this.gbFMisc.Size = new System.Drawing.Size(154, 355);
            this.gbFMisc.TabIndex = 4;
            this.gbFMisc.TabStop = false;
            this.gbFMisc.Text = "Misc";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DarkRed;
            this.label1.Location = new System.Drawing.Point(6, 297);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(142, 55);
            this.label1.TabIndex = 4;
            this.label1.Text = "Double-click equity to change the percentage";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbxFMisc
            // 
            this.lbxFMisc.FormattingEnabled = true;
            this.lbxFMisc.Items.AddRange(new object[] {
            "Saw Turn=True",
            "Saw Turn=False",
            "Equity Less Than 100%",
            "Equity Greater Than 0%",
            "All In Flop=True",
            "All In Flop=False"});
            this.lbxFMisc.Location = new System.Drawing.Point(6, 43);
            this.lbxFMisc.Name = "lbxFMisc";
            this.lbxFMisc.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxFMisc.Size = new System.Drawing.Size(142, 251);
            this.lbxFMisc.TabIndex = 3;
            this.lbxFMisc.Visible = false;
            this.lbxFMisc.DoubleClick += new System.EventHandler(this.lbxFMisc_DoubleClick);
            // 
            // cbFMisc
            // 
            this.cbFMisc.AutoSize = true;
            this.cbFMisc.Checked = true;
            this.cbFMisc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFMisc.Location = new System.Drawing.Point(6, 19);
            this.cbFMisc.Name = "cbFMisc";
            this.cbFMisc.Size = new System.Drawing.Size(95, 17);
            this.cbFMisc.TabIndex = 2;
            this.cbFMisc.Text = "No Misc Filters";
            this.cbFMisc.UseVisualStyleBackColor = true;
            this.cbFMisc.CheckedChanged += new System.EventHandler(this.cbFMisc_CheckedChanged);
            // 
            // tpT
            // 
            this.tpT.Controls.Add(this.gbTBet);
            this.tpT.Controls.Add(this.gbTOAct);
            this.tpT.Controls.Add(this.gbTHAct);
            this.tpT.Controls.Add(this.gbTMisc);
            this.tpT.Location = new System.Drawing.Point(4, 22);
            this.tpT.Name = "tpT";
            this.tpT.Size = new System.Drawing.Size(620, 364);
            this.tpT.TabIndex = 5;
            this.tpT.Text = "Turn";
            this.tpT.UseVisualStyleBackColor = true;
            // 
            // gbTBet
            // 
            this.gbTBet.Controls.Add(this.lbxTBet);
            this.gbTBet.Controls.Add(this.cbTBet);
            this.gbTBet.Location = new System.Drawing.Point(465, 3);
            this.gbTBet.Name = "gbTBet";
            this.gbTBet.Size = new System.Drawing.Size(152, 355);
            this.gbTBet.TabIndex = 11;
            this.gbTBet.TabStop = false;
            this.gbTBet.Text = "Bet Sizing";
            // 
            // lbxTBet
            // 
            this.lbxTBet.FormattingEnabled = true;
            this.lbxTBet.Items.AddRange(new object[] {
            "Bet between 0 and 1/2 pot",
            "Bet between 1/2 and 2/3 pot",
            "Bet between 2/3 and 3/4 pot",
            "Bet between 3/4 and full pot",
            "Bet greater than full pot"});
            this.lbxTBet.Location = new System.Drawing.Point(6, 43);
            this.lbxTBet.Name = "lbxTBet";
            this.lbxTBet.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxTBet.Size = new System.Drawing.Size(140, 251);
            this.lbxTBet.TabIndex = 1;
            this.lbxTBet.Visible = false;
            // 
            // cbTBet
            // 
            this.cbTBet.AutoSize = true;
            this.cbTBet.Checked = true;
            this.cbTBet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTBet.Location = new System.Drawing.Point(6, 19);
            this.cbTBet.Name = "cbTBet";
            this.cbTBet.Size = new System.Drawing.Size(84, 17);
            this.cbTBet.TabIndex = 0;
            this.cbTBet.Text = "All Bet Sizes";
            this.cbTBet.UseVisualStyleBackColor = true;
            this.cbTBet.CheckedChanged += new System.EventHandler(this.cbTBet_CheckedChanged);
            // 
            // gbTOAct
            // 
            this.gbTOAct.Controls.Add(this.rbTOOr);
            this.gbTOAct.Controls.Add(this.cbTOAct);
            this.gbTOAct.Controls.Add(this.rbTOAnd);
            this.gbTOAct.Controls.Add(this.lbxTOAct);
            this.gbTOAct.Location = new System.Drawing.Point(154, 3);
            this.gbTOAct.Name = "gbTOAct";
            this.gbTOAct.Size = new System.Drawing.Size(145, 355);
            this.gbTOAct.TabIndex = 10;
            this.gbTOAct.TabStop = false;
            this.gbTOAct.Text = "Opponent Actions";
            // 
            // rbTOOr
            // 
            this.rbTOOr.AutoSize = true;
            this.rbTOOr.Checked = true;
            this.rbTOOr.Location = new System.Drawing.Point(6, 323);
            this.rbTOOr.Name = "rbTOOr";
            this.rbTOOr.Size = new System.Drawing.Size(41, 17);
            this.rbTOOr.TabIndex = 3;
            this.rbTOOr.TabStop = true;
            this.rbTOOr.Text = "OR";
            this.rbTOOr.UseVisualStyleBackColor = true;
            this.rbTOOr.Visible = false;
            // 
            // cbTOAct
            // 
            this.cbTOAct.AutoSize = true;
            this.cbTOAct.Checked = true;
            this.cbTOAct.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTOAct.Location = new System.Drawing.Point(6, 19);
            this.cbTOAct.Name = "cbTOAct";
            this.cbTOAct.Size = new System.Drawing.Size(100, 17);
            this.cbTOAct.TabIndex = 1;
            this.cbTOAct.Text = "All Turn Actions";
            this.cbTOAct.UseVisualStyleBackColor = true;
            this.cbTOAct.CheckedChanged += new System.EventHandler(this.cbTOAct_CheckedChanged);
            // 
            // rbTOAnd
            // 
            this.rbTOAnd.AutoSize = true;
            this.rbTOAnd.Location = new System.Drawing.Point(6, 300);
            this.rbTOAnd.Name = "rbTOAnd";
            this.rbTOAnd.Size = new System.Drawing.Size(48, 17);
            this.rbTOAnd.TabIndex = 2;
            this.rbTOAnd.Text = "AND";
            this.rbTOAnd.UseVisualStyleBackColor = true;
            this.rbTOAnd.Visible = false;
            // 
            // lbxTOAct
            // 
            this.lbxTOAct.FormattingEnabled = true;
            this.lbxTOAct.Items.AddRange(new object[] {
            "Bet",
            "Raise",
            "3-Bet",
            "4-Bet"});
            this.lbxTOAct.Location = new System.Drawing.Point(6, 43);
            this.lbxTOAct.Name = "lbxTOAct";
            this.lbxTOAct.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxTOAct.Size = new System.Drawing.Size(127, 251);
            this.lbxTOAct.TabIndex = 0;
            this.lbxTOAct.Visible = false;
            // 
            // gbTHAct
            // 
            this.gbTHAct.Controls.Add(this.rbTHOr);
            this.gbTHAct.Controls.Add(this.rbTHAnd);
            this.gbTHAct.Controls.Add(this.cbTHAct);
            this.gbTHAct.Controls.Add(this.lbxTHAct);
            this.gbTHAct.Location = new System.Drawing.Point(3, 3);
            this.gbTHAct.Name = "gbTHAct";
            this.gbTHAct.Size = new System.Drawing.Size(145, 355);
            this.gbTHAct.TabIndex = 9;
            this.gbTHAct.TabStop = false;
            this.gbTHAct.Text = "Hero Actions";
            // 
            // rbTHOr
            // 
            this.rbTHOr.AutoSize = true;
            this.rbTHOr.Checked = true;
            this.rbTHOr.Location = new System.Drawing.Point(6, 323);
            this.rbTHOr.Name = "rbTHOr";
            this.rbTHOr.Size = new System.Drawing.Size(41, 17);
            this.rbTHOr.TabIndex = 3;
            this.rbTHOr.TabStop = true;
            this.rbTHOr.Text = "OR";
            this.rbTHOr.UseVisualStyleBackColor = true;
            this.rbTHOr.Visible = false;
            // 
            // rbTHAnd
            // 
            this.rbTHAnd.AutoSize = true;
            this.rbTHAnd.Location = new System.Drawing.Point(6, 300);
            this.rbTHAnd.Name = "rbTHAnd";
            this.rbTHAnd.Size = new System.Drawing.Size(48, 17);
            this.rbTHAnd.TabIndex = 2;
            this.rbTHAnd.Text = "AND";
            this.rbTHAnd.UseVisualStyleBackColor = true;
            this.rbTHAnd.Visible = false;
            // 
            // cbTHAct
            // 
            this.cbTHAct.AutoSize = true;
            this.cbTHAct.Checked = true;
            this.cbTHAct.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTHAct.Location = new System.Drawing.Point(6, 19);
            this.cbTHAct.Name = "cbTHAct";
            this.cbTHAct.Size = new System.Drawing.Size(100, 17);
            this.cbTHAct.TabIndex = 1;
            this.cbTHAct.Text = "All Turn Actions";
            this.cbTHAct.UseVisualStyleBackColor = true;
            this.cbTHAct.CheckedChanged += new System.EventHandler(this.cbTHAct_CheckedChanged);
            // 
            // lbxTHAct
            // 
            this.lbxTHAct.FormattingEnabled = true;
            this.lbxTHAct.Items.AddRange(new object[] {
            "Check",
            "Bet",
            "Raise",
            "Fold to Raise",
            "3-Bet",
            "Fold to 3-Bet",
            "4-Bet",
            "Fold to 4-Bet",
            "5-Bet+",
            "Check/Raise"});
            this.lbxTHAct.Location = new System.Drawing.Point(6, 43);
            this.lbxTHAct.Name = "lbxTHAct";
            this.lbxTHAct.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxTHAct.Size = new System.Drawing.Size(127, 251);
            this.lbxTHAct.TabIndex = 0;
            this.lbxTHAct.Visible = false;
            // 
            // gbTMisc
            // 
            this.gbTMisc.Controls.Add(this.label2);
            this.gbTMisc.Controls.Add(this.lbxTMisc);
            this.gbTMisc.Controls.Add(this.cbTMisc);
            this.gbTMisc.Location = new System.Drawing.Point(305, 3);
            this.gbTMisc.Name = "gbTMisc";
            this.gbTMisc.Size = new System.Drawing.Size(154, 355);
            this.gbTMisc.TabIndex = 8;
            this.gbTMisc.TabStop = false;
            this.gbTMisc.Text = "Misc";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DarkRed;
            this.label2.Location = new System.Drawing.Point(6, 297);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(142, 55);
            this.label2.TabIndex = 4;
            this.label2.Text = "Double-click equity to change the percentage";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbxTMisc
            // 
            this.lbxTMisc.FormattingEnabled = true;
            this.lbxTMisc.Items.AddRange(new object[] {
            "Saw River=True",
            "Saw River=False",
            "Equity Less Than 100%",
            "Equity Greater Than 0%",
            "All In Turn=True",
            "All In Turn=False"});
            this.lbxTMisc.Location = new System.Drawing.Point(6, 43);
            this.lbxTMisc.Name = "lbxTMisc";
            this.lbxTMisc.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxTMisc.Size = new System.Drawing.Size(142, 251);
            this.lbxTMisc.TabIndex = 3;
            this.lbxTMisc.Visible = false;
            this.lbxTMisc.DoubleClick += new System.EventHandler(this.lbxTMisc_DoubleClick);
            // 
            // cbTMisc
            // 
            this.cbTMisc.AutoSize = true;
            this.cbTMisc.Checked = true;
            this.cbTMisc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTMisc.Location = new System.Drawing.Point(6, 19);
            this.cbTMisc.Name = "cbTMisc";
            this.cbTMisc.Size = new System.Drawing.Size(95, 17);
            this.cbTMisc.TabIndex = 2;
            this.cbTMisc.Text = "No Misc Filters";
            this.cbTMisc.UseVisualStyleBackColor = true;
            this.cbTMisc.CheckedChanged += new System.EventHandler(this.cbTMisc_CheckedChanged);
            // 
            // tpR
            // 
            this.tpR.Controls.Add(this.gbRBet);
            this.tpR.Controls.Add(this.gbROAct);
            this.tpR.Controls.Add(this.gbRHAct);
            this.tpR.Controls.Add(this.gbRMisc);
            this.tpR.Location = new System.Drawing.Point(4, 22);
            this.tpR.Name = "tpR";
            this.tpR.Size = new System.Drawing.Size(620, 364);
            this.tpR.TabIndex = 6;
            this.tpR.Text = "River";
            this.tpR.UseVisualStyleBackColor = true;
            // 
            // gbRBet
            // 
            this.gbRBet.Controls.Add(this.lbxRBet);
            this.gbRBet.Controls.Add(this.cbRBet);
            this.gbRBet.Location = new System.Drawing.Point(465, 3);
            this.gbRBet.Name = "gbRBet";
            this.gbRBet.Size = new System.Drawing.Size(152, 355);
            this.gbRBet.TabIndex = 11;
            this.gbRBet.TabStop = false;
            this.gbRBet.Text = "Bet Sizing";
            // 
            // lbxRBet
            // 
            this.lbxRBet.FormattingEnabled = true;
            this.lbxRBet.Items.AddRange(new object[] {
            "Bet between 0 and 1/2 pot",
            "Bet between 1/2 and 2/3 pot",
            "Bet between 2/3 and 3/4 pot",
            "Bet between 3/4 and full pot",
            "Bet greater than full pot"});
            this.lbxRBet.Location = new System.Drawing.Point(6, 43);
            this.lbxRBet.Name = "lbxRBet";
            this.lbxRBet.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxRBet.Size = new System.Drawing.Size(140, 251);
            this.lbxRBet.TabIndex = 1;
            this.lbxRBet.Visible = false;
            // 
            // cbRBet
            // 
            this.cbRBet.AutoSize = true;
            this.cbRBet.Checked = true;
            this.cbRBet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbRBet.Location = new System.Drawing.Point(6, 19);
            this.cbRBet.Name = "cbRBet";
            this.cbRBet.Size = new System.Drawing.Size(84, 17);
            this.cbRBet.TabIndex = 0;
            this.cbRBet.Text = "All Bet Sizes";
            this.cbRBet.UseVisualStyleBackColor = true;
            this.cbRBet.CheckedChanged += new System.EventHandler(this.cbRBet_CheckedChanged);
            // 
            // gbROAct
            // 
            this.gbROAct.Controls.Add(this.rbROOr);
            this.gbROAct.Controls.Add(this.cbROAct);
            this.gbROAct.Controls.Add(this.rbROAnd);
            this.gbROAct.Controls.Add(this.lbxROAct);
            this.gbROAct.Location = new System.Drawing.Point(154, 3);
            this.gbROAct.Name = "gbROAct";
            this.gbROAct.Size = new System.Drawing.Size(145, 355);
            this.gbROAct.TabIndex = 10;
            this.gbROAct.TabStop = false;
            this.gbROAct.Text = "Opponent Actions";
            // 
            // rbROOr
            // 
            this.rbROOr.AutoSize = true;
            this.rbROOr.Checked = true;
            this.rbROOr.Location = new System.Drawing.Point(6, 323);
            this.rbROOr.Name = "rbROOr";
            this.rbROOr.Size = new System.Drawing.Size(41, 17);
            this.rbROOr.TabIndex = 3;
            this.rbROOr.TabStop = true;
            this.rbROOr.Text = "OR";
            this.rbROOr.UseVisualStyleBackColor = true;
            this.rbROOr.Visible = false;
            // 
            // cbROAct
            // 
            this.cbROAct.AutoSize = true;
            this.cbROAct.Checked = true;
            this.cbROAct.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbROAct.Location = new System.Drawing.Point(6, 19);
            this.cbROAct.Name = "cbROAct";
            this.cbROAct.Size = new System.Drawing.Size(103, 17);
            this.cbROAct.TabIndex = 1;
            this.cbROAct.Text = "All River Actions";
            this.cbROAct.UseVisualStyleBackColor = true;
            this.cbROAct.CheckedChanged += new System.EventHandler(this.cbROAct_CheckedChanged);
            // 
            // rbROAnd
            // 
            this.rbROAnd.AutoSize = true;
            this.rbROAnd.Location = new System.Drawing.Point(6, 300);
            this.rbROAnd.Name = "rbROAnd";
            this.rbROAnd.Size = new System.Drawing.Size(48, 17);
            this.rbROAnd.TabIndex = 2;
            this.rbROAnd.Text = "AND";
            this.rbROAnd.UseVisualStyleBackColor = true;
            this.rbROAnd.Visible = false;
            // 
            // lbxROAct
            // 
            this.lbxROAct.FormattingEnabled = true;
            this.lbxROAct.Items.AddRange(new object[] {
            "Bet",
            "Raise",
            "3-Bet",
            "4-Bet"});
            this.lbxROAct.Location = new System.Drawing.Point(6, 43);
            this.lbxROAct.Name = "lbxROAct";
            this.lbxROAct.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxROAct.Size = new System.Drawing.Size(127, 251);
            this.lbxROAct.TabIndex = 0;
            this.lbxROAct.Visible = false;
            // 
            // gbRHAct
            // 
            this.gbRHAct.Controls.Add(this.rbRHOr);
            this.gbRHAct.Controls.Add(this.rbRHAnd);
            this.gbRHAct.Controls.Add(this.cbRHAct);
            this.gbRHAct.Controls.Add(this.lbxRHAct);
            this.gbRHAct.Location = new System.Drawing.Point(3, 3);
            this.gbRHAct.Name = "gbRHAct";
            this.gbRHAct.Size = new System.Drawing.Size(145, 355);
            this.gbRHAct.TabIndex = 9;
            this.gbRHAct.TabStop = false;
            this.gbRHAct.Text = "Hero Actions";
            // 
            // rbRHOr
            // 
            this.rbRHOr.AutoSize = true;
            this.rbRHOr.Checked = true;
            this.rbRHOr.Location = new System.Drawing.Point(6, 323);
            this.rbRHOr.Name = "rbRHOr";
            this.rbRHOr.Size = new System.Drawing.Size(41, 17);
            this.rbRHOr.TabIndex = 3;
            this.rbRHOr.TabStop = true;
            this.rbRHOr.Text = "OR";
            this.rbRHOr.UseVisualStyleBackColor = true;
            this.rbRHOr.Visible = false;
            // 
            // rbRHAnd
            // 
            this.rbRHAnd.AutoSize = true;
            this.rbRHAnd.Location = new System.Drawing.Point(6, 300);
            this.rbRHAnd.Name = "rbRHAnd";
            this.rbRHAnd.Size = new System.Drawing.Size(48, 17);
            this.rbRHAnd.TabIndex = 2;
            this.rbRHAnd.Text = "AND";
            this.rbRHAnd.UseVisualStyleBackColor = true;
            this.rbRHAnd.Visible = false;
            // 
            // cbRHAct
            // 
            this.cbRHAct.AutoSize = true;
            this.cbRHAct.Checked = true;
            this.cbRHAct.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbRHAct.Location = new System.Drawing.Point(6, 19);
            this.cbRHAct.Name = "cbRHAct";
            this.cbRHAct.Size = new System.Drawing.Size(103, 17);
            this.cbRHAct.TabIndex = 1;
            this.cbRHAct.Text = "All River Actions";
            this.cbRHAct.UseVisualStyleBackColor = true;
            this.cbRHAct.CheckedChanged += new System.EventHandler(this.cbRHAct_CheckedChanged);
            // 
            // lbxRHAct
            // 
            this.lbxRHAct.FormattingEnabled = true;
            this.lbxRHAct.Items.AddRange(new object[] {
            "Check",
            "Bet",
            "Raise",
            "Fold to Raise",
            "3-Bet",
            "Fold to 3-Bet",
            "4-Bet",
            "Fold to 4-Bet",
            "5-Bet+",
            "Check/Raise"});
            this.lbxRHAct.Location = new System.Drawing.Point(6, 43);
            this.lbxRHAct.Name = "lbxRHAct";
            this.lbxRHAct.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxRHAct.Size = new System.Drawing.Size(127, 251);
            this.lbxRHAct.TabIndex = 0;
            this.lbxRHAct.Visible = false;
            // 
            // gbRMisc
            // 
            this.gbRMisc.Controls.Add(this.label3);
            this.gbRMisc.Controls.Add(this.lbxRMisc);
            this.gbRMisc.Controls.Add(this.cbRMisc);
            this.gbRMisc.Location = new System.Drawing.Point(305, 3);
            this.gbRMisc.Name = "gbRMisc";
            this.gbRMisc.Size = new System.Drawing.Size(154, 355);
            this.gbRMisc.TabIndex = 8;
            this.gbRMisc.TabStop = false;
            this.gbRMisc.Text = "Misc";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.DarkRed;
            this.label3.Location = new System.Drawing.Point(6, 297);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(142, 55);
            this.label3.TabIndex = 4;
            this.label3.Text = "Double-click equity to change the percentage";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbxRMisc
            // 
            this.lbxRMisc.FormattingEnabled = true;
            this.lbxRMisc.Items.AddRange(new object[] {
            "WTSD=True",
            "WTSD=False",
            "Won Hand",
            "Lost Hand",
            "All InRiver=True",
            "All In River=False"});
            this.lbxRMisc.Location = new System.Drawing.Point(6, 43);
            this.lbxRMisc.Name = "lbxRMisc";
            this.lbxRMisc.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxRMisc.Size = new System.Drawing.Size(142, 251);
            this.lbxRMisc.TabIndex = 3;
            this.lbxRMisc.Visible = false;
            this.lbxRMisc.DoubleClick += new System.EventHandler(this.lbxRMisc_DoubleClick);
            // 
            // cbRMisc
            // 
            this.cbRMisc.AutoSize = true;
            this.cbRMisc.Checked = true;
            this.cbRMisc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbRMisc.Location = new System.Drawing.Point(6, 19);
            this.cbRMisc.Name = "cbRMisc";
            this.cbRMisc.Size = new System.Drawing.Size(95, 17);
            this.cbRMisc.TabIndex = 2;
            this.cbRMisc.Text = "No Misc Filters";
            this.cbRMisc.UseVisualStyleBackColor = true;
            this.cbRMisc.CheckedChanged += new System.EventHandler(this.cbRMisc_CheckedChanged);
            // 
            // tpDraws
            // 
            this.tpDraws.Controls.Add(this.tlpDraws);
            this.tpDraws.Location = new System.Drawing.Point(4, 22);
            this.tpDraws.Name = "tpDraws";
            this.tpDraws.Size = new System.Drawing.Size(620, 364);
            this.tpDraws.TabIndex = 9;
            this.tpDraws.Text = "Draws";
            this.tpDraws.UseVisualStyleBackColor = true;
            // 
            // tlpDraws
            // 
            this.tlpDraws.ColumnCount = 2;
            this.tlpDraws.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDraws.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDraws.Controls.Add(this.gbFlopDraws, 0, 0);
            this.tlpDraws.Controls.Add(this.gbTurnDraws, 1, 0);
            this.tlpDraws.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDraws.Location = new System.Drawing.Point(0, 0);
            this.tlpDraws.Name = "tlpDraws";
            this.tlpDraws.RowCount = 1;
            this.tlpDraws.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDraws.Size = new System.Drawing.Size(620, 364);
            this.tlpDraws.TabIndex = 1;
            // 
            // gbFlopDraws
            // 
            this.gbFlopDraws.Controls.Add(this.lbxFlopDraw);
            this.gbFlopDraws.Controls.Add(this.cbFlopDraws);
            this.gbFlopDraws.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbFlopDraws.Location = new System.Drawing.Point(3, 3);
            this.gbFlopDraws.Name = "gbFlopDraws";
            this.gbFlopDraws.Size = new System.Drawing.Size(304, 358);
            this.gbFlopDraws.TabIndex = 0;
            this.gbFlopDraws.TabStop = false;
            this.gbFlopDraws.Text = "Flop Draws";
            // 
            // lbxFlopDraw
            // 
            this.lbxFlopDraw.FormattingEnabled = true;
            this.lbxFlopDraw.Items.AddRange(new object[] {
            "Flush Draw",
            "Backdoor Flush Draw",
            "Open-Ended Straight Draw",
            "Gut-Shot Straight Draw"});
            this.lbxFlopDraw.Location = new System.Drawing.Point(6, 42);
            this.lbxFlopDraw.Name = "lbxFlopDraw";
            this.lbxFlopDraw.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxFlopDraw.Size = new System.Drawing.Size(292, 303);
            this.lbxFlopDraw.TabIndex = 1;
            this.lbxFlopDraw.Visible = false;
            // 
            // cbFlopDraws
            // 
            this.cbFlopDraws.AutoSize = true;
            this.cbFlopDraws.Checked = true;
            this.cbFlopDraws.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFlopDraws.Location = new System.Drawing.Point(6, 19);
            this.cbFlopDraws.Name = "cbFlopDraws";
            this.cbFlopDraws.Size = new System.Drawing.Size(95, 17);
            this.cbFlopDraws.TabIndex = 0;
            this.cbFlopDraws.Text = "Any Flop Draw";
            this.cbFlopDraws.UseVisualStyleBackColor = true;
            this.cbFlopDraws.CheckedChanged += new System.EventHandler(this.cbFlopDraws_CheckedChanged);
            // 
            // gbTurnDraws
            // 
            this.gbTurnDraws.Controls.Add(this.lbxTurnDraws);
            this.gbTurnDraws.Controls.Add(this.cbTurnDraw);
            this.gbTurnDraws.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbTurnDraws.Location = new System.Drawing.Point(313, 3);
            this.gbTurnDraws.Name = "gbTurnDraws";
            this.gbTurnDraws.Size = new System.Drawing.Size(304, 358);
            this.gbTurnDraws.TabIndex = 1;
            this.gbTurnDraws.TabStop = false;
            this.gbTurnDraws.Text = "Turn Draws";
            // 
            // lbxTurnDraws
            // 
            this.lbxTurnDraws.FormattingEnabled = true;
            this.lbxTurnDraws.Items.AddRange(new object[] {
            "Flush Draw",
            "Open-Ended Straight Draw",
            "Gut-Shot Straight Draw"});
            this.lbxTurnDraws.Location = new System.Drawing.Point(6, 42);
            this.lbxTurnDraws.Name = "lbxTurnDraws";
            this.lbxTurnDraws.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxTurnDraws.Size = new System.Drawing.Size(292, 303);
            this.lbxTurnDraws.TabIndex = 1;
            this.lbxTurnDraws.Visible = false;
            // 
            // cbTurnDraw
            // 
            this.cbTurnDraw.AutoSize = true;
            this.cbTurnDraw.Checked = true;
            this.cbTurnDraw.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTurnDraw.Location = new System.Drawing.Point(11, 19);
            this.cbTurnDraw.Name = "cbTurnDraw";
            this.cbTurnDraw.Size = new System.Drawing.Size(97, 17);
            this.cbTurnDraw.TabIndex = 0;
            this.cbTurnDraw.Text = "Any Turn Draw";
            this.cbTurnDraw.UseVisualStyleBackColor = true;
            this.cbTurnDraw.CheckedChanged += new System.EventHandler(this.cbTurnDraw_CheckedChanged);
            // 
            // tpHV
            // 
            this.tpHV.Controls.Add(this.gbRHV);
            this.tpHV.Controls.Add(this.gbTHV);
            this.tpHV.Controls.Add(this.gbFHV);
            this.tpHV.Location = new System.Drawing.Point(4, 22);
            this.tpHV.Name = "tpHV";
            this.tpHV.Size = new System.Drawing.Size(620, 364);
            this.tpHV.TabIndex = 8;
            this.tpHV.Text = "Hand Values";
            this.tpHV.UseVisualStyleBackColor = true;
            // 
            // gbRHV
            // 
            this.gbRHV.Controls.Add(this.lbxRHV);
            this.gbRHV.Controls.Add(this.cbRHV);
            this.gbRHV.Location = new System.Drawing.Point(415, 3);
            this.gbRHV.Name = "gbRHV";
            this.gbRHV.Size = new System.Drawing.Size(200, 170);
            this.gbRHV.TabIndex = 0;
            this.gbRHV.TabStop = false;
            this.gbRHV.Text = "River";
            // 
            // lbxRHV
            // 
            this.lbxRHV.FormattingEnabled = true;
            this.lbxRHV.Items.AddRange(new object[] {
            "High Card",
            "Pair",
            "Two Pair",
            "Three of a Kind",
            "Straight",
            "Flush",
            "Full House",
            "Four of a Kind",
            "Straight Flush"});
            this.lbxRHV.Location = new System.Drawing.Point(6, 42);
            this.lbxRHV.Name = "lbxRHV";
            this.lbxRHV.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxRHV.Size = new System.Drawing.Size(188, 121);
            this.lbxRHV.TabIndex = 1;
            this.lbxRHV.Visible = false;
            // 
            // cbRHV
            // 
            this.cbRHV.AutoSize = true;
            this.cbRHV.Checked = true;
            this.cbRHV.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbRHV.Location = new System.Drawing.Point(6, 19);
            this.cbRHV.Name = "cbRHV";
            this.cbRHV.Size = new System.Drawing.Size(131, 17);
            this.cbRHV.TabIndex = 0;
            this.cbRHV.Text = "Any River Hand Value";
            this.cbRHV.UseVisualStyleBackColor = true;
            this.cbRHV.CheckedChanged += new System.EventHandler(this.cbFHV_CheckedChanged);
            // 
            // gbTHV
            // 
            this.gbTHV.Controls.Add(this.lbxTHV);
            this.gbTHV.Controls.Add(this.cbTHV);
            this.gbTHV.Location = new System.Drawing.Point(209, 3);
            this.gbTHV.Name = "gbTHV";
            this.gbTHV.Size = new System.Drawing.Size(200, 170);
            this.gbTHV.TabIndex = 0;
            this.gbTHV.TabStop = false;
            this.gbTHV.Text = "Turn";
            // 
            // lbxTHV
            // 
            this.lbxTHV.FormattingEnabled = true;
            this.lbxTHV.Items.AddRange(new object[] {
            "High Card",
            "Pair",
            "Two Pair",
            "Three of a Kind",
            "Straight",
            "Flush",
            "Full House",
            "Four of a Kind",
            "Straight Flush"});
            this.lbxTHV.Location = new System.Drawing.Point(6, 42);
            this.lbxTHV.Name = "lbxTHV";
            this.lbxTHV.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxTHV.Size = new System.Drawing.Size(188, 121);
            this.lbxTHV.TabIndex = 1;
            this.lbxTHV.Visible = false;
            // 
            // cbTHV
            // 
            this.cbTHV.AutoSize = true;
            this.cbTHV.Checked = true;
            this.cbTHV.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTHV.Location = new System.Drawing.Point(6, 19);
            this.cbTHV.Name = "cbTHV";
            this.cbTHV.Size = new System.Drawing.Size(128, 17);
            this.cbTHV.TabIndex = 0;
            this.cbTHV.Text = "Any Turn Hand Value";
            this.cbTHV.UseVisualStyleBackColor = true;
            this.cbTHV.CheckedChanged += new System.EventHandler(this.cbFHV_CheckedChanged);
            // 
            // gbFHV
            // 
            this.gbFHV.Controls.Add(this.lbxFHV);
            this.gbFHV.Controls.Add(this.cbFHV);
            this.gbFHV.Location = new System.Drawing.Point(3, 3);
            this.gbFHV.Name = "gbFHV";
            this.gbFHV.Size = new System.Drawing.Size(200, 170);
            this.gbFHV.TabIndex = 0;
            this.gbFHV.TabStop = false;
            this.gbFHV.Text = "Flop";
            // 
            // lbxFHV
            // 
            this.lbxFHV.FormattingEnabled = true;
            this.lbxFHV.Items.AddRange(new object[] {
            "High Card",
            "Pair",
            "Two Pair",
            "Three of a Kind",
            "Straight",
            "Flush",
            "Full House",
            "Four of a Kind",
            "Straight Flush"});
            this.lbxFHV.Location = new System.Drawing.Point(6, 42);
            this.lbxFHV.Name = "lbxFHV";
            this.lbxFHV.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxFHV.Size = new System.Drawing.Size(188, 121);
            this.lbxFHV.TabIndex = 1;
            this.lbxFHV.Visible = false;
            // 
            // cbFHV
            // 
            this.cbFHV.AutoSize = true;
            this.cbFHV.Checked = true;
            this.cbFHV.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFHV.Location = new System.Drawing.Point(6, 19);
            this.cbFHV.Name = "cbFHV";
            this.cbFHV.Size = new System.Drawing.Size(126, 17);
            this.cbFHV.TabIndex = 0;
            this.cbFHV.Text = "Any Flop Hand Value";
            this.cbFHV.UseVisualStyleBackColor = true;
            this.cbFHV.CheckedChanged += new System.EventHandler(this.cbFHV_CheckedChanged);
            // 
            // tpTR
            // 
            this.tpTR.Controls.Add(this.lblTRFilterWarning);
            this.tpTR.Controls.Add(this.gbTRWinnings);
            this.tpTR.Controls.Add(this.gbTRPlayers);
            this.tpTR.Controls.Add(this.gbBI);
            this.tpTR.Location = new System.Drawing.Point(4, 22);
            this.tpTR.Name = "tpTR";
            this.tpTR.Size = new System.Drawing.Size(620, 364);
            this.tpTR.TabIndex = 7;
            this.tpTR.Text = "Tourney Results";
            this.tpTR.UseVisualStyleBackColor = true;
            // 
            // lblTRFilterWarning
            // 
            this.lblTRFilterWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTRFilterWarning.ForeColor = System.Drawing.Color.DarkRed;
            this.lblTRFilterWarning.Location = new System.Drawing.Point(85, 255);
            this.lblTRFilterWarning.Name = "lblTRFilterWarning";
            this.lblTRFilterWarning.Size = new System.Drawing.Size(450, 100);
            this.lblTRFilterWarning.TabIndex = 6;
            this.lblTRFilterWarning.Text = "Game, Network, and Site filters from the General tab also affect Tourney Results";
            this.lblTRFilterWarning.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbTRWinnings
            // 
            this.gbTRWinnings.Controls.Add(this.lbxTWinnings);
            this.gbTRWinnings.Controls.Add(this.cbAllWin);
            this.gbTRWinnings.Location = new System.Drawing.Point(367, 3);
            this.gbTRWinnings.Name = "gbTRWinnings";
            this.gbTRWinnings.Size = new System.Drawing.Size(250, 190);
            this.gbTRWinnings.TabIndex = 2;
            this.gbTRWinnings.TabStop = false;
            this.gbTRWinnings.Text = "Winnings In";
            // 
            // lbxTWinnings
            // 
            this.lbxTWinnings.FormattingEnabled = true;
            this.lbxTWinnings.Items.AddRange(new object[] {
            "Cash",
            "Gold Chips / FPPs",
            "Satellite Ticket (Cash Value)",
            "Satellite Ticket (FPP Value)"});
            this.lbxTWinnings.Location = new System.Drawing.Point(6, 42);
            this.lbxTWinnings.Name = "lbxTWinnings";
            this.lbxTWinnings.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxTWinnings.Size = new System.Drawing.Size(150, 95);
            this.lbxTWinnings.TabIndex = 1;
            this.lbxTWinnings.Visible = false;
            // 
            // cbAllWin
            // 
            this.cbAllWin.AutoSize = true;
            this.cbAllWin.Checked = true;
            this.cbAllWin.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAllWin.Location = new System.Drawing.Point(6, 19);
            this.cbAllWin.Name = "cbAllWin";
            this.cbAllWin.Size = new System.Drawing.Size(111, 17);
            this.cbAllWin.TabIndex = 0;
            this.cbAllWin.Text = "All Winning Types";
            this.cbAllWin.UseVisualStyleBackColor = true;
            this.cbAllWin.CheckedChanged += new System.EventHandler(this.cbAllWin_CheckedChanged);
            // 
            // gbTRPlayers
            // 
            this.gbTRPlayers.Controls.Add(this.txtPlayerFloor);
            this.gbTRPlayers.Controls.Add(this.lblBIBetween);
            this.gbTRPlayers.Controls.Add(this.lblBIAnd);
            this.gbTRPlayers.Controls.Add(this.txtPlayerCeiling);
            this.gbTRPlayers.Controls.Add(this.lblBISuffix);
            this.gbTRPlayers.Location = new System.Drawing.Point(3, 200);
            this.gbTRPlayers.Name = "gbTRPlayers";
            this.gbTRPlayers.Size = new System.Drawing.Size(614, 50);
            this.gbTRPlayers.TabIndex = 1;
            this.gbTRPlayers.TabStop = false;
            this.gbTRPlayers.Text = "Number of Players";
            // 
            // txtPlayerFloor
            // 
            this.txtPlayerFloor.Location = new System.Drawing.Point(61, 19);
            this.txtPlayerFloor.Name = "txtPlayerFloor";
            this.txtPlayerFloor.Size = new System.Drawing.Size(100, 20);
            this.txtPlayerFloor.TabIndex = 1;
            this.txtPlayerFloor.Text = "0";
            // 
            // lblBIBetween
            // 
            this.lblBIBetween.AutoSize = true;
            this.lblBIBetween.Location = new System.Drawing.Point(6, 22);
            this.lblBIBetween.Name = "lblBIBetween";
            this.lblBIBetween.Size = new System.Drawing.Size(49, 13);
            this.lblBIBetween.TabIndex = 0;
            this.lblBIBetween.Text = "Between";
            // 
            // lblBIAnd
            // 
            this.lblBIAnd.AutoSize = true;
            this.lblBIAnd.Location = new System.Drawing.Point(167, 22);
            this.lblBIAnd.Name = "lblBIAnd";
            this.lblBIAnd.Size = new System.Drawing.Size(25, 13);
            this.lblBIAnd.TabIndex = 2;
            this.lblBIAnd.Text = "and";
            // 
            // txtPlayerCeiling
            // 
            this.txtPlayerCeiling.Location = new System.Drawing.Point(198, 19);
            this.txtPlayerCeiling.Name = "txtPlayerCeiling";
            this.txtPlayerCeiling.Size = new System.Drawing.Size(100, 20);
            this.txtPlayerCeiling.TabIndex = 3;
            this.txtPlayerCeiling.Text = "1000000";
            // 
            // lblBISuffix
            // 
            this.lblBISuffix.AutoSize = true;
            this.lblBISuffix.Location = new System.Drawing.Point(304, 22);
            this.lblBISuffix.Name = "lblBISuffix";
            this.lblBISuffix.Size = new System.Drawing.Size(54, 13);
            this.lblBISuffix.TabIndex = 4;
            this.lblBISuffix.Text = "(inclusive)";
            // 
            // gbBI
            // 
            this.gbBI.Controls.Add(this.lblBISatChip);
            this.gbBI.Controls.Add(this.lblBISatCash);
            this.gbBI.Controls.Add(this.lblBIChip);
            this.gbBI.Controls.Add(this.lblBICash);
            this.gbBI.Controls.Add(this.txtBISatChipCeiling);
            this.gbBI.Controls.Add(this.txtBISatCashCeiling);
            this.gbBI.Controls.Add(this.txtBIChipCeiling);
            this.gbBI.Controls.Add(this.txtBICashCeiling);
            this.gbBI.Controls.Add(this.txtBISatChipFloor);
            this.gbBI.Controls.Add(this.txtBISatCashFloor);
            this.gbBI.Controls.Add(this.txtBIChipFloor);
            this.gbBI.Controls.Add(this.txtBICashFloor);
            this.gbBI.Controls.Add(this.cbBICard);
            this.gbBI.Controls.Add(this.cbBISatChip);
            this.gbBI.Controls.Add(this.cbBISatCash);
            this.gbBI.Controls.Add(this.cbBIFree);
            this.gbBI.Controls.Add(this.cbBIChip);
            this.gbBI.Controls.Add(this.cbBICash);
            this.gbBI.Controls.Add(this.cbAllBI);
            this.gbBI.Location = new System.Drawing.Point(3, 3);
            this.gbBI.Name = "gbBI";
            this.gbBI.Size = new System.Drawing.Size(355, 190);
            this.gbBI.TabIndex = 0;
            this.gbBI.TabStop = false;
            this.gbBI.Text = "Buy In";
            // 
            // lblBISatChip
            // 
            this.lblBISatChip.AutoSize = true;
            this.lblBISatChip.Location = new System.Drawing.Point(231, 135);
            this.lblBISatChip.Name = "lblBISatChip";
            this.lblBISatChip.Size = new System.Drawing.Size(25, 13);
            this.lblBISatChip.TabIndex = 9;
            this.lblBISatChip.Text = "and";
            this.lblBISatChip.Visible = false;
            // 
            // lblBISatCash
            // 
            this.lblBISatCash.AutoSize = true;
            this.lblBISatCash.Location = new System.Drawing.Point(231, 112);
            this.lblBISatCash.Name = "lblBISatCash";
            this.lblBISatCash.Size = new System.Drawing.Size(25, 13);
            this.lblBISatCash.TabIndex = 9;
            this.lblBISatCash.Text = "and";
            this.lblBISatCash.Visible = false;
            // 
            // lblBIChip
            // 
            this.lblBIChip.AutoSize = true;
            this.lblBIChip.Location = new System.Drawing.Point(231, 66);
            this.lblBIChip.Name = "lblBIChip";
            this.lblBIChip.Size = new System.Drawing.Size(25, 13);
            this.lblBIChip.TabIndex = 9;
            this.lblBIChip.Text = "and";
            this.lblBIChip.Visible = false;
            // 
            // lblBICash
            // 
            this.lblBICash.AutoSize = true;
            this.lblBICash.Location = new System.Drawing.Point(231, 43);
            this.lblBICash.Name = "lblBICash";
            this.lblBICash.Size = new System.Drawing.Size(25, 13);
            this.lblBICash.TabIndex = 9;
            this.lblBICash.Text = "and";
            this.lblBICash.Visible = false;
            // 
            // txtBISatChipCeiling
            // 
            this.txtBISatChipCeiling.Location = new System.Drawing.Point(262, 132);
            this.txtBISatChipCeiling.Name = "txtBISatChipCeiling";
            this.txtBISatChipCeiling.Size = new System.Drawing.Size(40, 20);
            this.txtBISatChipCeiling.TabIndex = 8;
            this.txtBISatChipCeiling.Text = "10000";
            this.txtBISatChipCeiling.Visible = false;
            // 
            // txtBISatCashCeiling
            // 
            this.txtBISatCashCeiling.Location = new System.Drawing.Point(262, 109);
            this.txtBISatCashCeiling.Name = "txtBISatCashCeiling";
            this.txtBISatCashCeiling.Size = new System.Drawing.Size(40, 20);
            this.txtBISatCashCeiling.TabIndex = 8;
            this.txtBISatCashCeiling.Text = "10000";
            this.txtBISatCashCeiling.Visible = false;
            // 
            // txtBIChipCeiling
            // 
            this.txtBIChipCeiling.Location = new System.Drawing.Point(262, 63);
            this.txtBIChipCeiling.Name = "txtBIChipCeiling";
            this.txtBIChipCeiling.Size = new System.Drawing.Size(40, 20);
            this.txtBIChipCeiling.TabIndex = 8;
            this.txtBIChipCeiling.Text = "10000";
            this.txtBIChipCeiling.Visible = false;
            // 
            // txtBICashCeiling
            // 
            this.txtBICashCeiling.Location = new System.Drawing.Point(262, 40);
            this.txtBICashCeiling.Name = "txtBICashCeiling";
            this.txtBICashCeiling.Size = new System.Drawing.Size(40, 20);
            this.txtBICashCeiling.TabIndex = 8;
            this.txtBICashCeiling.Text = "10000";
            this.txtBICashCeiling.Visible = false;
            // 
            // txtBISatChipFloor
            // 
            this.txtBISatChipFloor.Location = new System.Drawing.Point(185, 132);
            this.txtBISatChipFloor.Name = "txtBISatChipFloor";
            this.txtBISatChipFloor.Size = new System.Drawing.Size(40, 20);
            this.txtBISatChipFloor.TabIndex = 8;
            this.txtBISatChipFloor.Text = "0";
            this.txtBISatChipFloor.Visible = false;
            // 
            // txtBISatCashFloor
            // 
            this.txtBISatCashFloor.Location = new System.Drawing.Point(185, 109);
            this.txtBISatCashFloor.Name = "txtBISatCashFloor";
            this.txtBISatCashFloor.Size = new System.Drawing.Size(40, 20);
            this.txtBISatCashFloor.TabIndex = 8;
            this.txtBISatCashFloor.Text = "0";
            this.txtBISatCashFloor.Visible = false;
            // 
            // txtBIChipFloor
            // 
            this.txtBIChipFloor.Location = new System.Drawing.Point(185, 63);
            this.txtBIChipFloor.Name = "txtBIChipFloor";
            this.txtBIChipFloor.Size = new System.Drawing.Size(40, 20);
            this.txtBIChipFloor.TabIndex = 8;
            this.txtBIChipFloor.Text = "0";
            this.txtBIChipFloor.Visible = false;
            // 
            // txtBICashFloor
            // 
            this.txtBICashFloor.Location = new System.Drawing.Point(185, 40);
            this.txtBICashFloor.Name = "txtBICashFloor";
            this.txtBICashFloor.Size = new System.Drawing.Size(40, 20);
            this.txtBICashFloor.TabIndex = 8;
            this.txtBICashFloor.Text = "0";
            this.txtBICashFloor.Visible = false;
            // 
            // cbBICard
            // 
            this.cbBICard.AutoSize = true;
            this.cbBICard.Checked = true;
            this.cbBICard.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbBICard.Location = new System.Drawing.Point(6, 157);
            this.cbBICard.Name = "cbBICard";
            this.cbBICard.Size = new System.Drawing.Size(73, 17);
            this.cbBICard.TabIndex = 7;
            this.cbBICard.Text = "Gold Card";
            this.cbBICard.UseVisualStyleBackColor = true;
            this.cbBICard.Visible = false;
            // 
            // cbBISatChip
            // 
            this.cbBISatChip.AutoSize = true;
            this.cbBISatChip.Checked = true;
            this.cbBISatChip.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbBISatChip.Location = new System.Drawing.Point(6, 134);
            this.cbBISatChip.Name = "cbBISatChip";
            this.cbBISatChip.Size = new System.Drawing.Size(169, 17);
            this.cbBISatChip.TabIndex = 7;
            this.cbBISatChip.Text = "Satellite (FPP Value) between:";
            this.cbBISatChip.UseVisualStyleBackColor = true;
            this.cbBISatChip.Visible = false;
            this.cbBISatChip.CheckedChanged += new System.EventHandler(this.cbBISatChip_CheckedChanged);
            // 
            // cbBISatCash
            // 
            this.cbBISatCash.AutoSize = true;
            this.cbBISatCash.Checked = true;
            this.cbBISatCash.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbBISatCash.Location = new System.Drawing.Point(6, 111);
            this.cbBISatCash.Name = "cbBISatCash";
            this.cbBISatCash.Size = new System.Drawing.Size(173, 17);
            this.cbBISatCash.TabIndex = 7;
            this.cbBISatCash.Text = "Satellite (Cash Value) between:";
            this.cbBISatCash.UseVisualStyleBackColor = true;
            this.cbBISatCash.Visible = false;
            this.cbBISatCash.CheckedChanged += new System.EventHandler(this.cbBISatCash_CheckedChanged);
            // 
            // cbBIFree
            // 
            this.cbBIFree.AutoSize = true;
            this.cbBIFree.Checked = true;
            this.cbBIFree.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbBIFree.Location = new System.Drawing.Point(6, 88);
            this.cbBIFree.Name = "cbBIFree";
            this.cbBIFree.Size = new System.Drawing.Size(60, 17);
            this.cbBIFree.TabIndex = 7;
            this.cbBIFree.Text = "Freeroll";
            this.cbBIFree.UseVisualStyleBackColor = true;
            this.cbBIFree.Visible = false;
            // 
            // cbBIChip
            // 
            this.cbBIChip.AutoSize = true;
            this.cbBIChip.Checked = true;
            this.cbBIChip.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbBIChip.Location = new System.Drawing.Point(6, 65);
            this.cbBIChip.Name = "cbBIChip";
            this.cbBIChip.Size = new System.Drawing.Size(144, 17);
            this.cbBIChip.TabIndex = 7;
            this.cbBIChip.Text = "Gold Chip/FPP between:";
            this.cbBIChip.UseVisualStyleBackColor = true;
            this.cbBIChip.Visible = false;
            this.cbBIChip.CheckedChanged += new System.EventHandler(this.cbBIChip_CheckedChanged);
            // 
            // cbBICash
            // 
            this.cbBICash.AutoSize = true;
            this.cbBICash.Checked = true;
            this.cbBICash.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbBICash.Location = new System.Drawing.Point(6, 42);
            this.cbBICash.Name = "cbBICash";
            this.cbBICash.Size = new System.Drawing.Size(97, 17);
            this.cbBICash.TabIndex = 7;
            this.cbBICash.Text = "Cash between:";
            this.cbBICash.UseVisualStyleBackColor = true;
            this.cbBICash.Visible = false;
            this.cbBICash.CheckedChanged += new System.EventHandler(this.cbBICash_CheckedChanged);
            // 
            // cbAllBI
            // 
            this.cbAllBI.AutoSize = true;
            this.cbAllBI.Checked = true;
            this.cbAllBI.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAllBI.Location = new System.Drawing.Point(6, 19);
            this.cbAllBI.Name = "cbAllBI";
            this.cbAllBI.Size = new System.Drawing.Size(75, 17);
            this.cbAllBI.TabIndex = 5;
            this.cbAllBI.Text = "All Buy-Ins";
            this.cbAllBI.UseVisualStyleBackColor = true;
            this.cbAllBI.CheckedChanged += new System.EventHandler(this.cbAllBI_CheckedChanged);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(12, 418);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(93, 418);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(110, 23);
            this.btnReset.TabIndex = 3;
            this.btnReset.Text = "Reset All To Default";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(209, 418);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Visible = false;
            // 
            // btnFilterLoad
            // 
            this.btnFilterLoad.Location = new System.Drawing.Point(290, 418);
            this.btnFilterLoad.Name = "btnFilterLoad";
            this.btnFilterLoad.Size = new System.Drawing.Size(130, 23);
            this.btnFilterLoad.TabIndex = 5;
            this.btnFilterLoad.Text = "Load Filter Configuration";
            this.btnFilterLoad.UseVisualStyleBackColor = true;
            this.btnFilterLoad.Click += new System.EventHandler(this.btnFilterLoad_Click);
            // 
            // btnSaveFilter
            // 
            this.btnSaveFilter.Location = new System.Drawing.Point(426, 418);
            this.btnSaveFilter.Name = "btnSaveFilter";
            this.btnSaveFilter.Size = new System.Drawing.Size(160, 23);
            this.btnSaveFilter.TabIndex = 5;
            this.btnSaveFilter.Text = "Save Filter Configuration As...";
            this.btnSaveFilter.UseVisualStyleBackColor = true;
            this.btnSaveFilter.Click += new System.EventHandler(this.btnSaveFilter_Click);
            // 
            // ofdFilter
            // 
            this.ofdFilter.DefaultExt = "ssf";
            this.ofdFilter.Filter = "CyviNex Filter Files|*.ssf";
            // 
            // sfdFilter
            // 
            this.sfdFilter.DefaultExt = "ssf";
            this.sfdFilter.Filter = "CyviNex Filter Files|*.ssf";
            // 
            // fclsFilter
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(652, 453);
            this.ControlBox = false;
            this.Controls.Add(this.btnSaveFilter);
            this.Controls.Add(this.btnFilterLoad);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tcFilter);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(660, 480);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(660, 480);
            this.Name = "fclsFilter";
            this.Text = "Filter Editor";
            this.tcFilter.ResumeLayout(false);
            this.tpGen.ResumeLayout(false);
            this.gbNumPlayers.ResumeLayout(false);
            this.gbPosition.ResumeLayout(false);
            this.gbPosition.PerformLayout();
            this.gbNetwork.ResumeLayout(false);
            this.gbNetwork.PerformLayout();
            this.gbSite.ResumeLayout(false);
            this.gbSite.PerformLayout();
            this.gbGame.ResumeLayout(false);
            this.gbGame.PerformLayout();
            this.tpHole.ResumeLayout(false);
            this.tpHole.PerformLayout();
            this.gbHoleCards.ResumeLayout(false);
            this.tpPF.ResumeLayout(false);
            this.gbPFBet.ResumeLayout(false);
            this.gbPFBet.PerformLayout();
            this.gbPFOAct.ResumeLayout(false);
            this.gbPFOAct.PerformLayout();
            this.gbPFHAct.ResumeLayout(false);
            this.gbPFHAct.PerformLayout();
            this.gbPFMisc.ResumeLayout(false);
            this.gbPFMisc.PerformLayout();
            this.tpF.ResumeLayout(false);
            this.gbFBet.ResumeLayout(false);
            this.gbFBet.PerformLayout();
            this.gbFOAct.ResumeLayout(false);
            this.gbFOAct.PerformLayout();
            this.gbFHAct.ResumeLayout(false);
            this.gbFHAct.PerformLayout();
            this.gbFMisc.ResumeLayout(false);
            this.gbFMisc.PerformLayout();
            this.tpT.ResumeLayout(false);
            this.gbTBet.ResumeLayout(false);
            this.gbTBet.PerformLayout();
            this.gbTOAct.ResumeLayout(false);
            this.gbTOAct.PerformLayout();
            this.gbTHAct.ResumeLayout(false);
            this.gbTHAct.PerformLayout();
            this.gbTMisc.ResumeLayout(false);
            this.gbTMisc.PerformLayout();
            this.tpR.ResumeLayout(false);
            this.gbRBet.ResumeLayout(false);
            this.gbRBet.PerformLayout();
            this.gbROAct.ResumeLayout(false);
            this.gbROAct.PerformLayout();
            this.gbRHAct.ResumeLayout(false);
            this.gbRHAct.PerformLayout();
            this.gbRMisc.ResumeLayout(false);
            this.gbRMisc.PerformLayout();
            this.tpDraws.ResumeLayout(false);
            this.tlpDraws.ResumeLayout(false);
            this.gbFlopDraws.ResumeLayout(false);
            this.gbFlopDraws.PerformLayout();
            this.gbTurnDraws.ResumeLayout(false);
            this.gbTurnDraws.PerformLayout();
            this.tpHV.ResumeLayout(false);
            this.gbRHV.ResumeLayout(false);
            this.gbRHV.PerformLayout();
            this.gbTHV.ResumeLayout(false);
            this.gbTHV.PerformLayout();
            this.gbFHV.ResumeLayout(false);
            this.gbFHV.PerformLayout();
            this.tpTR.ResumeLayout(false);
            this.gbTRWinnings.ResumeLayout(false);
            this.gbTRWinnings.PerformLayout();
            this.gbTRPlayers.ResumeLayout(false);
            this.gbTRPlayers.PerformLayout();
            this.gbBI.ResumeLayout(false);
            this.gbBI.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
