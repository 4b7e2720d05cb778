/*
 * Edits one poker tournament record through a fixed-size dialog: a single grid row, start and end
 * pickers and a site box. On Load it adds the row and, unless cbNew is checked, reads the record
 * named by txtTID from tourney_master joined to site_master, turning stored codes and integer
 * amounts into the grid's labels and decimal strings. Submit validates the form, turns the row
 * back into an oTourney, runs its insert or its update for txtTID, then closes with
 * DialogResult.OK. Both directions address cells by fixed index, following the order in which the
 * columns are added to the grid. Cash-style amounts are stored as integer hundredths and shown
 * with two decimals, while chip-style amounts are whole numbers both ways.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Npgsql;
using SSLibrary;

namespace WelviTia
{
    /// <summary>
    /// cbNew and txtTID are public and are read by Load and Submit, so they must be set before the
    /// form is shown; apart from its controls the form keeps no state.
    /// </summary>
    public class fclsTEdit : Form
    {
        private IContainer components;

        /// <summary>
        /// Holds exactly one row, which Load adds; users cannot add or delete rows, so every
        /// handler can address Rows[0].
        /// </summary>
        public DataGridView dgvTEdit;

        /// <summary>
        /// Submit rejects a start later than the end, but equal start and end times are accepted.
        /// </summary>
        public DateTimePicker dtpStart;

        public DateTimePicker dtpEnd;

        private Label lblStart;

        private Label lblEnd;

        private Button btnSubmit;

        private Button btnCancel;

        /// <summary>
        /// Hidden flag: when checked, Load leaves the row blank and Submit inserts instead of
        /// updating.
        /// </summary>
        public CheckBox cbNew;

        /// <summary>
        /// Hidden and read-only; when cbNew is unchecked, Load parses this text as a long and
        /// Submit passes it to the update, so it must hold a whole number.
        /// </summary>
        public TextBox txtTID;

        private Label lblSite;

        /// <summary>
        /// Submit requires a selected item (SelectedIndex of zero or more) and looks the site up by
        /// its Text; Load sets Text from site_description.
        /// </summary>
        public ComboBox cbxSite;

        private DataGridViewTextBoxColumn Desc;

        private DataGridViewTextBoxColumn gamenum;

        /// <summary>
        /// Submit maps these labels to stored codes and Load maps them back, so changing a label
        /// means changing both mappings.
        /// </summary>
        private DataGridViewComboBoxColumn game;

        /// <summary>
        /// Two labels differ from their stored forms, Freezeout and Shootout, which are stored
        /// hyphenated; the other formats are stored as shown.
        /// </summary>
        private DataGridViewComboBoxColumn format;

        /// <summary>
        /// The buy-in type decides how cells 5 to 10 are read: cash types as decimals stored in
        /// hundredths, gold types as whole numbers, freeroll as all zeros.
        /// </summary>
        private DataGridViewComboBoxColumn bistyle;

        private DataGridViewTextBoxColumn bi;

        private DataGridViewTextBoxColumn rake;

        private DataGridViewTextBoxColumn rbcost;

        private DataGridViewTextBoxColumn rbbought;

        private DataGridViewTextBoxColumn aocost;

        /// <summary>
        /// Submit stores 1 when this cell holds true and 0 otherwise; Load ticks it only when the
        /// stored flag reads as the text 1.
        /// </summary>
        private DataGridViewCheckBoxColumn aobought;

        private DataGridViewTextBoxColumn numplay;

        private DataGridViewTextBoxColumn place;

        private DataGridViewTextBoxColumn win;

        /// <summary>
        /// The win type decides whether cells 13 and 15 are read in hundredths (Cash, Satellite
        /// Cash) or as whole numbers; Submit defaults it to Cash when left empty.
        /// </summary>
        private DataGridViewComboBoxColumn winstyle;

        private DataGridViewTextBoxColumn btyval;

        private DataGridViewTextBoxColumn numbty;

        /// <summary>
        /// The component container is released only when disposing is true and it exists; the base
        /// Form then does its own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fixes the grid's column order: the handlers address cells by position, 0 Description
        /// through 16 Bountys Won in AddRange order, so reordering or inserting a column shifts
        /// every index used in Load and Submit.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(fclsTEdit));
            this.dgvTEdit = new DataGridView();
            this.Desc = new DataGridViewTextBoxColumn();
            this.gamenum = new DataGridViewTextBoxColumn();
            this.game = new DataGridViewComboBoxColumn();
            this.format = new DataGridViewComboBoxColumn();
            this.bistyle = new DataGridViewComboBoxColumn();
            this.bi = new DataGridViewTextBoxColumn();
            this.rake = new DataGridViewTextBoxColumn();
            this.rbcost = new DataGridViewTextBoxColumn();
            this.rbbought = new DataGridViewTextBoxColumn();
            this.aocost = new DataGridViewTextBoxColumn();
            this.aobought = new DataGridViewCheckBoxColumn();
            this.numplay = new DataGridViewTextBoxColumn();
            this.place = new DataGridViewTextBoxColumn();
            this.win = new DataGridViewTextBoxColumn();
            this.winstyle = new DataGridViewComboBoxColumn();
            this.btyval = new DataGridViewTextBoxColumn();
            this.numbty = new DataGridViewTextBoxColumn();
            this.dtpStart = new DateTimePicker();
            this.dtpEnd = new DateTimePicker();
            this.lblStart = new Label();
            this.lblEnd = new Label();
            this.cbNew = new CheckBox();
            this.btnSubmit = new Button();
            this.btnCancel = new Button();
            this.txtTID = new TextBox();
            this.cbxSite = new ComboBox();
            this.lblSite = new Label();
            ((ISupportInitialize) this.dgvTEdit).BeginInit();
            base.SuspendLayout();
            this.dgvTEdit.AllowUserToAddRows = false;
            this.dgvTEdit.AllowUserToDeleteRows = false;
            this.dgvTEdit.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvTEdit.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTEdit.Columns.AddRange(new DataGridViewColumn[]
			{
				this.Desc, 
				this.gamenum, 
				this.game, 
				this.format, 
				this.bistyle, 
				this.bi, 
				this.rake, 
				this.rbcost, 
				this.rbbought, 
				this.aocost, 
				this.aobought, 
				this.numplay, 
				this.place, 
				this.win, 
				this.winstyle, 
				this.btyval, 
				this.numbty
			});
            this.dgvTEdit.EditMode = DataGridViewEditMode.EditOnKeystroke;
            this.dgvTEdit.Location = new Point(12, 38);
            this.dgvTEdit.MultiSelect = false;
            this.dgvTEdit.Name = "dgvTEdit";
            this.dgvTEdit.RowHeadersVisible = false;
            this.dgvTEdit.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgvTEdit.Size = new Size(768, 90);
            this.dgvTEdit.TabIndex = 0;
            this.Desc.HeaderText = "Description";
            this.Desc.Name = "Desc";
            this.Desc.Width = 85;
            this.gamenum.HeaderText = "Tournament #";
            this.gamenum.Name = "gamenum";
            this.gamenum.Width = 91;
            this.game.HeaderText = "Game";
            this.game.Items.AddRange(new object[]
			{
				"Hold'em", 
				"Omaha", 
				"Omaha Hi/Lo"
			});
            this.game.Name = "game";
            this.game.Width = 41;
            this.format.HeaderText = "Format";
            this.format.Items.AddRange(new object[]
			{
				"Freezeout", 
				"Shootout", 
				"Rebuy", 
				"Bounty", 
				"Double-Up"
			});
            this.format.Name = "format";
            this.format.Width = 45;
            this.bistyle.HeaderText = "Buy In Is In";
            this.bistyle.Items.AddRange(new object[]
			{
				"Cash", 
				"Gold Chips/FPPs", 
				"Gold Cards", 
				"Cash Satellite Ticket", 
				"Gold Chip/FPP Satellite Ticket", 
				"Freeroll"
			});
            this.bistyle.Name = "bistyle";
            this.bistyle.Width = 33;
            this.bi.HeaderText = "Buy In/Ticket Value";
            this.bi.Name = "bi";
            this.bi.Width = 92;
            this.rake.HeaderText = "Rake";
            this.rake.Name = "rake";
            this.rake.Width = 58;
            this.rbcost.HeaderText = "Rebuy Cost";
            this.rbcost.Name = "rbcost";
            this.rbcost.Width = 80;
            this.rbbought.HeaderText = "# of Rebuys";
            this.rbbought.Name = "rbbought";
            this.rbbought.Width = 83;
            this.aocost.HeaderText = "Add On Cost";
            this.aocost.Name = "aocost";
            this.aocost.Width = 66;
            this.aobought.HeaderText = "Add-On Bought";
            this.aobought.Name = "aobought";
            this.aobought.Width = 78;
            this.numplay.HeaderText = "# of Players";
            this.numplay.Name = "numplay";
            this.numplay.Width = 81;
            this.place.HeaderText = "Place";
            this.place.Name = "place";
            this.place.Width = 59;
            this.win.HeaderText = "Amount Won/Satellite Value";
            this.win.Name = "win";
            this.win.Width = 116;
            this.winstyle.HeaderText = "Wins Are In";
            this.winstyle.Items.AddRange(new object[]
			{
				"Cash", 
				"Gold Chips/FPPs", 
				"Satellite Cash", 
				"Satellite Gold Chips/FPPs"
			});
            this.winstyle.Name = "winstyle";
            this.winstyle.Width = 37;
            this.btyval.HeaderText = "Bounty Value";
            this.btyval.Name = "btyval";
            this.btyval.Width = 88;
            this.numbty.HeaderText = "Bountys Won";
            this.numbty.Name = "numbty";
            this.numbty.Width = 88;
            this.dtpStart.CustomFormat = "MM/dd/yyyy HH:mm tt";
            this.dtpStart.Format = DateTimePickerFormat.Custom;
            this.dtpStart.Location = new Point(76, 12);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.ShowUpDown = true;
            this.dtpStart.Size = new Size(160, 20);
            this.dtpStart.TabIndex = 1;
            this.dtpEnd.CustomFormat = "MM/dd/yyyy HH:mm tt";
            this.dtpEnd.Format = DateTimePickerFormat.Custom;
            this.dtpEnd.Location = new Point(303, 12);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.ShowUpDown = true;
            this.dtpEnd.Size = new Size(160, 20);
            this.dtpEnd.TabIndex = 2;
            this.lblStart.AutoSize = true;
            this.lblStart.Location = new Point(12, 15);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new Size(58, 13);
            this.lblStart.TabIndex = 3;
            this.lblStart.Text = "Start Time:";
            this.lblEnd.AutoSize = true;
            this.lblEnd.Location = new Point(242, 15);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new Size(55, 13);
            this.lblEnd.TabIndex = 4;
            this.lblEnd.Text = "End Time:";
            this.cbNew.AutoSize = true;
            this.cbNew.Location = new Point(584, 139);
            this.cbNew.Name = "cbNew";
            this.cbNew.Size = new Size(90, 17);
            this.cbNew.TabIndex = 5;
            this.cbNew.Text = "New Tourney";
            this.cbNew.UseVisualStyleBackColor = true;
            this.cbNew.Visible = false;
            this.btnSubmit.Location = new Point(12, 134);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new Size(75, 23);
            this.btnSubmit.TabIndex = 6;
            this.btnSubmit.Text = "Submit";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new EventHandler(this.btnSubmit_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(93, 134);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.txtTID.Location = new Point(680, 137);
            this.txtTID.Name = "txtTID";
            this.txtTID.ReadOnly = true;
            this.txtTID.Size = new Size(100, 20);
            this.txtTID.TabIndex = 8;
            this.txtTID.Visible = false;
            this.cbxSite.FormattingEnabled = true;
            this.cbxSite.Location = new Point(503, 11);
            this.cbxSite.Name = "cbxSite";
            this.cbxSite.Size = new Size(150, 21);
            this.cbxSite.TabIndex = 9;
            this.lblSite.AutoSize = true;
            this.lblSite.Location = new Point(469, 14);
            this.lblSite.Name = "lblSite";
            this.lblSite.Size = new Size(28, 13);
            this.lblSite.TabIndex = 10;
            this.lblSite.Text = "Site:";
            base.AcceptButton = this.btnSubmit;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(792, 163);
            base.Controls.Add(this.lblSite);
            base.Controls.Add(this.cbxSite);
            base.Controls.Add(this.txtTID);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnSubmit);
            base.Controls.Add(this.cbNew);
            base.Controls.Add(this.lblEnd);
            base.Controls.Add(this.lblStart);
            base.Controls.Add(this.dtpEnd);
            base.Controls.Add(this.dtpStart);
            base.Controls.Add(this.dgvTEdit);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MaximumSize = new Size(800, 190);
            base.MinimizeBox = false;
            base.MinimumSize = new Size(800, 190);
            base.Name = "fclsTEdit";
            this.Text = "Edit Tournament Information";
            base.Load += new EventHandler(this.fclsTEdit_Load);
            ((ISupportInitialize) this.dgvTEdit).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Only builds the controls; nothing is read from the database until Load runs.
        /// </summary>
        public fclsTEdit ()
		{
			this.InitializeComponent();
		}

        /// <summary>
        /// Closes without saving; btnCancel also carries DialogResult.Cancel and is the form's
        /// CancelButton, so Escape gives the same result.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Checks times, site, then the game, format and buy-in cells, in that order, and stops at
        /// the first failure with a message box, leaving the form open; after that it builds an
        /// oTourney from the row and writes it.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            if (this.dtpStart.Value > this.dtpEnd.Value)
            {
                MessageBox.Show("Start time must be less than end time", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (this.cbxSite.SelectedIndex < 0)
            {
                MessageBox.Show("Please choose a site", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (this.dgvTEdit.Rows[0].Cells[2].Value == null)
            {
                MessageBox.Show("Please choose a game", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (this.dgvTEdit.Rows[0].Cells[3].Value == null)
            {
                MessageBox.Show("Please choose a format", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (this.dgvTEdit.Rows[0].Cells[4].Value == null)
            {
                MessageBox.Show("Please choose a buy-in type", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // An empty win type becomes Cash, so the win parsing further down always has a
                // style to follow.
                if (this.dgvTEdit.Rows[0].Cells[14].Value == null)
                {
                    this.dgvTEdit.Rows[0].Cells[14].Value = "Cash";
                }
                // Numeric cells that are blank or unparsable fall back to zero through the catch
                // blocks instead of stopping the save.
                oTourney cTourney = new oTourney();
                // The site id is taken from the object returned for the chosen site's display
                // text.
                vFolders directory = vFolders.GetDirectory(this.cbxSite.Text);
                cTourney.site_id = directory.SID;
                cTourney.tourney_start = this.dtpStart.Value;
                cTourney.tourney_end = this.dtpEnd.Value;
                try
                {
                    // Apostrophes are doubled, so It's becomes It''s; a blank cell holds null,
                    // ToString throws, and the description becomes empty.
                    cTourney.tourney_description = this.dgvTEdit.Rows[0].Cells[0].Value.ToString().Replace("'", "''");
                }
                catch
                {
                    cTourney.tourney_description = "";
                }
                try
                {
                    // A blank tournament number likewise becomes an empty string through the
                    // catch.
                    cTourney.gamenum = this.dgvTEdit.Rows[0].Cells[1].Value.ToString();
                }
                catch
                {
                    cTourney.gamenum = "";
                }
                // The validation above guarantees cells 2 to 4 are non-null here, so ToString is
                // called on them directly.
                string strGame = this.dgvTEdit.Rows[0].Cells[2].Value.ToString();
                if (strGame != null)
                {
                    // Hold'em becomes HE, Omaha OH and Omaha Hi/Lo O8; Load reverses this mapping.
                    if (!(strGame == "Hold'em"))
                    {
                        if (!(strGame == "Omaha"))
                        {
                            if (strGame == "Omaha Hi/Lo")
                            {
                                cTourney.tourney_game = "O8";
                            }
                        }
                        else
                        {
                            cTourney.tourney_game = "OH";
                        }
                    }
                    else
                    {
                        cTourney.tourney_game = "HE";
                    }
                }
                string strFormat = this.dgvTEdit.Rows[0].Cells[3].Value.ToString();
                if (strFormat != null)
                {
                    // Freezeout and Shootout are stored as Freeze-Out and Shoot-Out; Rebuy, Bounty
                    // and Double-Up pass through unchanged.
                    if (!(strFormat == "Freezeout"))
                    {
                        if (!(strFormat == "Shootout"))
                        {
                            if (!(strFormat == "Rebuy"))
                            {
                                if (!(strFormat == "Bounty"))
                                {
                                    if (strFormat == "Double-Up")
                                    {
                                        cTourney.tourney_format = "Double-Up";
                                    }
                                }
                                else
                                {
                                    cTourney.tourney_format = "Bounty";
                                }
                            }
                            else
                            {
                                cTourney.tourney_format = "Rebuy";
                            }
                        }
                        else
                        {
                            cTourney.tourney_format = "Shoot-Out";
                        }
                    }
                    else
                    {
                        cTourney.tourney_format = "Freeze-Out";
                    }
                }
                // Every buy-in branch sets all six money fields (buy-in, rake, rebuy cost and
                // count, add-on cost and flag), so none is left unset for the chosen type.
                string strBiStyle = this.dgvTEdit.Rows[0].Cells[4].Value.ToString();
                if (strBiStyle != null)
                {
                    if (strBiStyle == "Cash")
                    {
                        cTourney.bi_style = "Cash";
                        try
                        {
                            // Cash is entered in currency units and stored as integer hundredths:
                            // 12.50 times 100 is 1250.00, formatted F0 as 1250; extra decimals are
                            // rounded away, so 3.456 becomes 346.
                            decimal d = decimal.Parse(this.dgvTEdit.Rows[0].Cells[5].Value.ToString()) * 100m;
                            cTourney.buyin = int.Parse(d.ToString("F0"));
                            d = decimal.Parse(this.dgvTEdit.Rows[0].Cells[6].Value.ToString()) * 100m;
                            cTourney.vig = int.Parse(d.ToString("F0"));
                        }
                        catch
                        {
                            // If buy-in or rake fails to parse, both are reset to zero.
                            cTourney.buyin = 0;
                            cTourney.vig = 0;
                        }
                        try
                        {
                            // Rebuy cost is parsed on its own, as for gold chips, so a blank one
                            // (a freezeout) leaves buy-in and rake alone; a blank rebuy count
                            // still zeroes the cost too.
                            decimal d = decimal.Parse(this.dgvTEdit.Rows[0].Cells[7].Value.ToString()) * 100m;
                            cTourney.rebuy_cost = int.Parse(d.ToString("F0"));
                            cTourney.rebuys_bought = int.Parse(this.dgvTEdit.Rows[0].Cells[8].Value.ToString());
                        }
                        catch
                        {
                            cTourney.rebuy_cost = 0;
                            cTourney.rebuys_bought = 0;
                        }
                        try
                        {
                            // Add-on cost and flag share one try, so a blank or bad cost also
                            // clears a ticked add-on box.
                            decimal d = decimal.Parse(this.dgvTEdit.Rows[0].Cells[9].Value.ToString()) * 100m;
                            cTourney.addon_cost = int.Parse(d.ToString("F0"));
                            // The check-box cell holds a bool, or null until it is first
                            // clicked; Convert.ToString gives "True", "False" or "", hence the
                            // case-insensitive compare.
                            if (string.Equals(Convert.ToString(this.dgvTEdit.Rows[0].Cells[10].Value), "true", StringComparison.OrdinalIgnoreCase))
                            {
                                cTourney.addon_bought = 1;
                            }
                            else
                            {
                                cTourney.addon_bought = 0;
                            }
                        }
                        catch
                        {
                            cTourney.addon_cost = 0;
                            cTourney.addon_bought = 0;
                        }
                    }
                    else if (strBiStyle == "Gold Chips/FPPs" || strBiStyle == "Gold Cards")
                    {
                        // This branch accepts both gold types, and the cell is read again here to
                        // tell cards from chips.
                        if (this.dgvTEdit.Rows[0].Cells[4].Value.ToString() == "Gold Cards")
                        {
                            cTourney.bi_style = "Card";
                        }
                        else
                        {
                            cTourney.bi_style = "Chip";
                        }
                        try
                        {
                            // Gold amounts are whole numbers: 250 stays 250, while 2.5 fails
                            // int.Parse and stores 0. The rake cell is ignored, and vig is 0 on
                            // both paths.
                            cTourney.buyin = int.Parse(this.dgvTEdit.Rows[0].Cells[5].Value.ToString());
                            cTourney.vig = 0;
                        }
                        catch
                        {
                            cTourney.buyin = 0;
                            cTourney.vig = 0;
                        }
                        try
                        {
                            cTourney.rebuy_cost = int.Parse(this.dgvTEdit.Rows[0].Cells[7].Value.ToString());
                            cTourney.rebuys_bought = int.Parse(this.dgvTEdit.Rows[0].Cells[8].Value.ToString());
                        }
                        catch
                        {
                            cTourney.rebuy_cost = 0;
                            cTourney.rebuys_bought = 0;
                        }
                        try
                        {
                            cTourney.addon_cost = int.Parse(this.dgvTEdit.Rows[0].Cells[9].Value.ToString());
                            if (string.Equals(Convert.ToString(this.dgvTEdit.Rows[0].Cells[10].Value), "true", StringComparison.OrdinalIgnoreCase))
                            {
                                cTourney.addon_bought = 1;
                            }
                            else
                            {
                                cTourney.addon_bought = 0;
                            }
                        }
                        catch
                        {
                            cTourney.addon_cost = 0;
                            cTourney.addon_bought = 0;
                        }
                    }
                    else if (strBiStyle == "Cash Satellite Ticket")
                    {
                        // A cash ticket keeps its value and rake in hundredths like cash, but its
                        // rebuy and add-on fields are forced to zero whatever the row holds.
                        cTourney.bi_style = "CSat";
                        try
                        {
                            decimal d = decimal.Parse(this.dgvTEdit.Rows[0].Cells[5].Value.ToString()) * 100m;
                            cTourney.buyin = int.Parse(d.ToString("F0"));
                            d = decimal.Parse(this.dgvTEdit.Rows[0].Cells[6].Value.ToString()) * 100m;
                            cTourney.vig = int.Parse(d.ToString("F0"));
                        }
                        catch
                        {
                            cTourney.buyin = 0;
                            cTourney.vig = 0;
                        }
                        cTourney.rebuy_cost = 0;
                        cTourney.rebuys_bought = 0;
                        cTourney.addon_cost = 0;
                        cTourney.addon_bought = 0;
                    }
                    else if (strBiStyle == "Gold Chip/FPP Satellite Ticket")
                    {
                        // Chip-ticket value and rake are both parsed as whole numbers, unlike the
                        // gold chip branch, which ignores rake.
                        cTourney.bi_style = "GSat";
                        try
                        {
                            cTourney.buyin = int.Parse(this.dgvTEdit.Rows[0].Cells[5].Value.ToString());
                            cTourney.vig = int.Parse(this.dgvTEdit.Rows[0].Cells[6].Value.ToString());
                        }
                        catch
                        {
                            cTourney.buyin = 0;
                            cTourney.vig = 0;
                        }
                        cTourney.rebuy_cost = 0;
                        cTourney.rebuys_bought = 0;
                        cTourney.addon_cost = 0;
                        cTourney.addon_bought = 0;
                    }
                    else if (strBiStyle == "Freeroll")
                    {
                        // Freeroll ignores every money cell and stores zeros.
                        cTourney.bi_style = "Free";
                        cTourney.buyin = 0;
                        cTourney.vig = 0;
                        cTourney.rebuy_cost = 0;
                        cTourney.rebuys_bought = 0;
                        cTourney.addon_cost = 0;
                        cTourney.addon_bought = 0;
                    }
                }
                try
                {
                    // Player count and place are whole numbers, and a blank cell stores 0.
                    cTourney.num_players = int.Parse(this.dgvTEdit.Rows[0].Cells[11].Value.ToString());
                }
                catch
                {
                    cTourney.num_players = 0;
                }
                try
                {
                    cTourney.place = int.Parse(this.dgvTEdit.Rows[0].Cells[12].Value.ToString());
                }
                catch
                {
                    cTourney.place = 0;
                }
                // Cell 14 was given a default above, so the win type is always present here.
                string strWinStyle = this.dgvTEdit.Rows[0].Cells[14].Value.ToString();
                if (strWinStyle != null)
                {
                    if (strWinStyle == "Cash")
                    {
                        cTourney.win_style = "Cash";
                        try
                        {
                            // Cash winnings use the same hundredths conversion, so 45.00 is stored
                            // as 4500.
                            decimal d = decimal.Parse(this.dgvTEdit.Rows[0].Cells[13].Value.ToString()) * 100m;
                            cTourney.amount_won = int.Parse(d.ToString("F0"));
                        }
                        catch
                        {
                            cTourney.amount_won = 0;
                        }
                        try
                        {
                            // Bounty value and count share one try, so a blank or bad entry in
                            // either zeroes both.
                            decimal d = decimal.Parse(this.dgvTEdit.Rows[0].Cells[15].Value.ToString()) * 100m;
                            cTourney.bounty_value = int.Parse(d.ToString("F0"));
                            cTourney.bountys_won = int.Parse(this.dgvTEdit.Rows[0].Cells[16].Value.ToString());
                        }
                        catch
                        {
                            cTourney.bounty_value = 0;
                            cTourney.bountys_won = 0;
                        }
                    }
                    else if (strWinStyle == "Gold Chips/FPPs")
                    {
                        cTourney.win_style = "Chip";
                        try
                        {
                            // Chip winnings and bounties are stored as entered, with no scaling.
                            cTourney.amount_won = int.Parse(this.dgvTEdit.Rows[0].Cells[13].Value.ToString());
                        }
                        catch
                        {
                            cTourney.amount_won = 0;
                        }
                        try
                        {
                            cTourney.bounty_value = int.Parse(this.dgvTEdit.Rows[0].Cells[15].Value.ToString());
                            cTourney.bountys_won = int.Parse(this.dgvTEdit.Rows[0].Cells[16].Value.ToString());
                        }
                        catch
                        {
                            cTourney.bounty_value = 0;
                            cTourney.bountys_won = 0;
                        }
                    }
                    else if (strWinStyle == "Satellite Cash")
                    {
                        // Satellite cash keeps the amount in hundredths but sets any bounty
                        // entries to zero.
                        cTourney.win_style = "CSat";
                        try
                        {
                            decimal d = decimal.Parse(this.dgvTEdit.Rows[0].Cells[13].Value.ToString()) * 100m;
                            cTourney.amount_won = int.Parse(d.ToString("F0"));
                        }
                        catch
                        {
                            cTourney.amount_won = 0;
                        }
                        cTourney.bounty_value = 0;
                        cTourney.bountys_won = 0;
                    }
                    else if (strWinStyle == "Satellite Gold Chips/FPPs")
                    {
                        // Satellite chip winnings are whole numbers, and bounties are zeroed as
                        // for satellite cash.
                        cTourney.win_style = "GSat";
                        try
                        {
                            cTourney.amount_won = int.Parse(this.dgvTEdit.Rows[0].Cells[13].Value.ToString());
                        }
                        catch
                        {
                            cTourney.amount_won = 0;
                        }
                        cTourney.bounty_value = 0;
                        cTourney.bountys_won = 0;
                    }
                }
                // Checked cbNew builds an insert from the object; otherwise the update is keyed by
                // txtTID's text.
                NpgsqlConnection npgsqlConnection = new NpgsqlConnection(vLogin.GetLogin(false));
                NpgsqlCommand npgsqlCommand;
                if (this.cbNew.Checked)
                {
                    npgsqlCommand = cTourney.GetInsert();
                }
                else
                {
                    npgsqlCommand = cTourney.UpdateTourney(this.txtTID.Text);
                }
                // The command is built without a connection and is given this one before it opens.
                npgsqlCommand.Connection = npgsqlConnection;
                // If opening or executing throws, finally still disposes both objects, the
                // exception leaves the handler, and the form stays open with no result set.
                try
                {
                    npgsqlConnection.Open();
                    npgsqlCommand.ExecuteNonQuery();
                    npgsqlConnection.Close();
                }
                finally
                {
                    npgsqlCommand.Dispose();
                    npgsqlConnection.Dispose();
                }
                // The result becomes OK only after the write has succeeded.
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        /// <summary>
        /// Adds the single grid row first, because Submit reads Rows[0] even for a new tournament;
        /// for an existing one it then reads the record and fills the controls.
        /// </summary>
        private void fclsTEdit_Load(object sender, EventArgs e)
        {
            this.dgvTEdit.Rows.Add();
            // A new tournament stops here with a blank row and the pickers at their default
            // values.
            if (this.cbNew.Checked)
            {
                return;
            }
            // Scratch value for the hundredths-to-decimal conversions below.
            decimal d = 0.0m;
            // Columns are read by ordinal in this select order, 0 site_description through 19
            // amount_won. addon_bought is cast to text so it can be read with GetString and
            // compared with 1.
            string cmdText = "SELECT   site_description,   tourney_description, game_number,   tourney_game, tourney_format,   tourney_start, tourney_end,   bi_style, buyin,   vig, rebuy_cost, rebuys_bought,   addon_cost, addon_bought::text,   num_players, place,   win_style, bounty_value, bountys_won, amount_won FROM tourney_master JOIN site_master USING (site_id) WHERE tourney_id=@tid;";
            NpgsqlConnection npgsqlConnection = new NpgsqlConnection(vLogin.GetLogin(false));
            NpgsqlCommand npgsqlCommand = new NpgsqlCommand(cmdText, npgsqlConnection);
            // The id is bound as a parameter; a txtTID that is not a whole number makes long.Parse
            // throw before any query runs.
            npgsqlCommand.Parameters.AddWithValue("@tid", long.Parse(this.txtTID.Text));
            npgsqlConnection.Open();
            NpgsqlDataReader npgsqlDataReader = npgsqlCommand.ExecuteReader();
            // Each returned row overwrites the controls, so with several matches the last one
            // wins; with none, the row stays blank.
            while (npgsqlDataReader.Read())
            {
                this.cbxSite.Text = npgsqlDataReader.GetString(0);
                this.dgvTEdit.Rows[0].Cells[0].Value = npgsqlDataReader.GetString(1);
                this.dgvTEdit.Rows[0].Cells[1].Value = npgsqlDataReader.GetString(2);
                string strGame = npgsqlDataReader.GetString(3);
                if (strGame != null)
                {
                    // Reverses Submit's game mapping; an unknown code leaves the cell empty, which
                    // Submit then rejects.
                    if (!(strGame == "HE"))
                    {
                        if (!(strGame == "OH"))
                        {
                            if (strGame == "O8")
                            {
                                this.dgvTEdit.Rows[0].Cells[2].Value = "Omaha Hi/Lo";
                            }
                        }
                        else
                        {
                            this.dgvTEdit.Rows[0].Cells[2].Value = "Omaha";
                        }
                    }
                    else
                    {
                        this.dgvTEdit.Rows[0].Cells[2].Value = "Hold'em";
                    }
                }
                string strFormat = npgsqlDataReader.GetString(4);
                if (strFormat != null)
                {
                    // Hyphenated stored names go back to the Freezeout and Shootout labels; an
                    // unknown format leaves the cell empty, which Submit also rejects.
                    if (!(strFormat == "Freeze-Out"))
                    {
                        if (!(strFormat == "Shoot-Out"))
                        {
                            if (!(strFormat == "Rebuy"))
                            {
                                if (!(strFormat == "Bounty"))
                                {
                                    if (strFormat == "Double-Up")
                                    {
                                        this.dgvTEdit.Rows[0].Cells[3].Value = "Double-Up";
                                    }
                                }
                                else
                                {
                                    this.dgvTEdit.Rows[0].Cells[3].Value = "Bounty";
                                }
                            }
                            else
                            {
                                this.dgvTEdit.Rows[0].Cells[3].Value = "Rebuy";
                            }
                        }
                        else
                        {
                            this.dgvTEdit.Rows[0].Cells[3].Value = "Shootout";
                        }
                    }
                    else
                    {
                        this.dgvTEdit.Rows[0].Cells[3].Value = "Freezeout";
                    }
                }
                // The pickers take the stored start and end times directly.
                this.dtpStart.Value = npgsqlDataReader.GetDateTime(5);
                this.dtpEnd.Value = npgsqlDataReader.GetDateTime(6);
                string strBiStyle = npgsqlDataReader.GetString(7);
                if (strBiStyle != null)
                {
                    // Each buy-in type fills cells 4 to 9 in its own way: cash types divide by 100
                    // and show two decimals, gold types show whole numbers, and satellites and
                    // freerolls show 0 for rebuy and add-on fields.
                    if (!(strBiStyle == "Cash"))
                    {
                        if (!(strBiStyle == "Chip"))
                        {
                            if (!(strBiStyle == "Card"))
                            {
                                if (!(strBiStyle == "CSat"))
                                {
                                    if (!(strBiStyle == "GSat"))
                                    {
                                        if (strBiStyle == "Free")
                                        {
                                            // A freeroll shows zeros in every money cell, matching
                                            // the zeros Submit stores.
                                            this.dgvTEdit.Rows[0].Cells[4].Value = "Freeroll";
                                            this.dgvTEdit.Rows[0].Cells[5].Value = "0";
                                            this.dgvTEdit.Rows[0].Cells[6].Value = "0";
                                            this.dgvTEdit.Rows[0].Cells[7].Value = "0";
                                            this.dgvTEdit.Rows[0].Cells[8].Value = "0";
                                            this.dgvTEdit.Rows[0].Cells[9].Value = "0";
                                        }
                                    }
                                    else
                                    {
                                        this.dgvTEdit.Rows[0].Cells[4].Value = "Gold Chip/FPP Satellite Ticket";
                                        this.dgvTEdit.Rows[0].Cells[5].Value = npgsqlDataReader.GetInt32(8).ToString();
                                        this.dgvTEdit.Rows[0].Cells[6].Value = npgsqlDataReader.GetInt32(9).ToString();
                                        this.dgvTEdit.Rows[0].Cells[7].Value = "0";
                                        this.dgvTEdit.Rows[0].Cells[8].Value = "0";
                                        this.dgvTEdit.Rows[0].Cells[9].Value = "0";
                                    }
                                }
                                else
                                {
                                    this.dgvTEdit.Rows[0].Cells[4].Value = "Cash Satellite Ticket";
                                    // Cash-ticket amounts come back from hundredths: 1250 divided
                                    // by 100 is 12.5, shown as 12.50.
                                    this.dgvTEdit.Rows[0].Cells[5].Value = (npgsqlDataReader.GetInt32(8) / 100m).ToString("F2");
                                    this.dgvTEdit.Rows[0].Cells[6].Value = (npgsqlDataReader.GetInt32(9) / 100m).ToString("F2");
                                    this.dgvTEdit.Rows[0].Cells[7].Value = "0";
                                    this.dgvTEdit.Rows[0].Cells[8].Value = "0";
                                    this.dgvTEdit.Rows[0].Cells[9].Value = "0";
                                }
                            }
                            else
                            {
                                // Gold cards and gold chips are filled the same way, from stored
                                // whole numbers including rebuy and add-on values.
                                this.dgvTEdit.Rows[0].Cells[4].Value = "Gold Cards";
                                this.dgvTEdit.Rows[0].Cells[5].Value = npgsqlDataReader.GetInt32(8).ToString();
                                this.dgvTEdit.Rows[0].Cells[6].Value = npgsqlDataReader.GetInt32(9).ToString();
                                this.dgvTEdit.Rows[0].Cells[7].Value = npgsqlDataReader.GetInt32(10).ToString();
                                this.dgvTEdit.Rows[0].Cells[8].Value = npgsqlDataReader.GetInt32(11).ToString();
                                this.dgvTEdit.Rows[0].Cells[9].Value = npgsqlDataReader.GetInt32(12).ToString();
                            }
                        }
                        else
                        {
                            this.dgvTEdit.Rows[0].Cells[4].Value = "Gold Chips/FPPs";
                            this.dgvTEdit.Rows[0].Cells[5].Value = npgsqlDataReader.GetInt32(8).ToString();
                            this.dgvTEdit.Rows[0].Cells[6].Value = npgsqlDataReader.GetInt32(9).ToString();
                            this.dgvTEdit.Rows[0].Cells[7].Value = npgsqlDataReader.GetInt32(10).ToString();
                            this.dgvTEdit.Rows[0].Cells[8].Value = npgsqlDataReader.GetInt32(11).ToString();
                            this.dgvTEdit.Rows[0].Cells[9].Value = npgsqlDataReader.GetInt32(12).ToString();
                        }
                    }
                    else
                    {
                        this.dgvTEdit.Rows[0].Cells[4].Value = "Cash";
                        this.dgvTEdit.Rows[0].Cells[5].Value = (npgsqlDataReader.GetInt32(8) / 100m).ToString("F2");
                        this.dgvTEdit.Rows[0].Cells[6].Value = (npgsqlDataReader.GetInt32(9) / 100m).ToString("F2");
                        // Cash rebuy and add-on costs use the same division by 100, while the
                        // rebuy count stays a plain integer.
                        d = npgsqlDataReader.GetInt32(10) / 100m;
                        this.dgvTEdit.Rows[0].Cells[7].Value = d.ToString("F2");
                        this.dgvTEdit.Rows[0].Cells[8].Value = npgsqlDataReader.GetInt32(11).ToString();
                        d = npgsqlDataReader.GetInt32(12) / 100m;
                        this.dgvTEdit.Rows[0].Cells[9].Value = d.ToString("F2");
                    }
                }
                // Only the text 1 ticks the add-on box; any other value clears it.
                if (npgsqlDataReader.GetString(13) == "1")
                {
                    this.dgvTEdit.Rows[0].Cells[10].Value = true;
                }
                else
                {
                    this.dgvTEdit.Rows[0].Cells[10].Value = false;
                }
                // Player count and place are shown as the stored integers.
                this.dgvTEdit.Rows[0].Cells[11].Value = npgsqlDataReader.GetInt32(14).ToString();
                this.dgvTEdit.Rows[0].Cells[12].Value = npgsqlDataReader.GetInt32(15).ToString();
                string strWinStyle = npgsqlDataReader.GetString(16);
                if (strWinStyle != null)
                {
                    // Each win type fills cells 13 to 16: cash types show hundredths as two
                    // decimals, chip types show whole numbers, and an unknown type leaves them
                    // empty.
                    if (!(strWinStyle == "Cash"))
                    {
                        if (!(strWinStyle == "Chip"))
                        {
                            if (!(strWinStyle == "CSat"))
                            {
                                if (strWinStyle == "GSat")
                                {
                                    this.dgvTEdit.Rows[0].Cells[14].Value = "Satellite Gold Chips/FPPs";
                                    this.dgvTEdit.Rows[0].Cells[15].Value = npgsqlDataReader.GetInt32(17).ToString();
                                    this.dgvTEdit.Rows[0].Cells[16].Value = npgsqlDataReader.GetInt32(18).ToString();
                                    this.dgvTEdit.Rows[0].Cells[13].Value = npgsqlDataReader.GetInt32(19).ToString();
                                }
                            }
                            else
                            {
                                // Satellite cash still shows any stored bounty values, even though
                                // Submit stores zero bounties for this type.
                                this.dgvTEdit.Rows[0].Cells[14].Value = "Satellite Cash";
                                d = npgsqlDataReader.GetInt32(17) / 100m;
                                this.dgvTEdit.Rows[0].Cells[15].Value = d.ToString("F2");
                                this.dgvTEdit.Rows[0].Cells[16].Value = npgsqlDataReader.GetInt32(18).ToString();
                                d = npgsqlDataReader.GetInt32(19) / 100m;
                                this.dgvTEdit.Rows[0].Cells[13].Value = d.ToString("F2");
                            }
                        }
                        else
                        {
                            this.dgvTEdit.Rows[0].Cells[14].Value = "Gold Chips/FPPs";
                            this.dgvTEdit.Rows[0].Cells[15].Value = npgsqlDataReader.GetInt32(17).ToString();
                            this.dgvTEdit.Rows[0].Cells[16].Value = npgsqlDataReader.GetInt32(18).ToString();
                            this.dgvTEdit.Rows[0].Cells[13].Value = npgsqlDataReader.GetInt32(19).ToString();
                        }
                    }
                    else
                    {
                        this.dgvTEdit.Rows[0].Cells[14].Value = "Cash";
                        d = npgsqlDataReader.GetInt32(17) / 100m;
                        this.dgvTEdit.Rows[0].Cells[15].Value = d.ToString("F2");
                        this.dgvTEdit.Rows[0].Cells[16].Value = npgsqlDataReader.GetInt32(18).ToString();
                        d = npgsqlDataReader.GetInt32(19) / 100m;
                        this.dgvTEdit.Rows[0].Cells[13].Value = d.ToString("F2");
                    }
                }
            }
            // The reader is closed before the connection it reads from, and then the command and
            // connection are released.
            npgsqlDataReader.Close();
            npgsqlConnection.Close();
            npgsqlCommand.Dispose();
            npgsqlConnection.Dispose();
        }
    }
}
