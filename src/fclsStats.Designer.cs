namespace WelviTia {
    partial class fclsStats {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fclsStats));
            this.lbxGenStats = new System.Windows.Forms.ListBox();
            this.gbGenStats = new System.Windows.Forms.GroupBox();
            this.gbHandStats = new System.Windows.Forms.GroupBox();
            this.lbxHandStats = new System.Windows.Forms.ListBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAccept = new System.Windows.Forms.Button();
            this.tlpStats = new System.Windows.Forms.TableLayoutPanel();
            this.gbDGen = new System.Windows.Forms.GroupBox();
            this.gbDHand = new System.Windows.Forms.GroupBox();
            this.btnGenAll = new System.Windows.Forms.Button();
            this.btnHandAll = new System.Windows.Forms.Button();
            this.lbxDGen = new System.Windows.Forms.ListBox();
            this.lbxDHand = new System.Windows.Forms.ListBox();
            this.btnGenUp = new System.Windows.Forms.Button();
            this.btnGenDown = new System.Windows.Forms.Button();
            this.btnGenClear = new System.Windows.Forms.Button();
            this.btnHandUp = new System.Windows.Forms.Button();
            this.btnHandDown = new System.Windows.Forms.Button();
            this.btnHandClear = new System.Windows.Forms.Button();
            this.lblInstruct = new System.Windows.Forms.Label();
            this.gbGenStats.SuspendLayout();
            this.gbHandStats.SuspendLayout();
            this.tlpStats.SuspendLayout();
            this.gbDGen.SuspendLayout();
            this.gbDHand.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbxGenStats
            // 
            this.lbxGenStats.FormattingEnabled = true;
            this.lbxGenStats.Location = new System.Drawing.Point(6, 19);
            this.lbxGenStats.Name = "lbxGenStats";
            this.lbxGenStats.Size = new System.Drawing.Size(130, 342);
            this.lbxGenStats.TabIndex = 0;
            this.lbxGenStats.DoubleClick += new System.EventHandler(this.lbxGenStats_DoubleClick);
            // 
            // gbGenStats
            // 
            this.gbGenStats.Controls.Add(this.btnGenAll);
            this.gbGenStats.Controls.Add(this.lbxGenStats);
            this.gbGenStats.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbGenStats.Location = new System.Drawing.Point(3, 3);
            this.gbGenStats.Name = "gbGenStats";
            this.gbGenStats.Size = new System.Drawing.Size(142, 412);
            this.gbGenStats.TabIndex = 1;
            this.gbGenStats.TabStop = false;
            this.gbGenStats.Text = "General (Available)";
            // 
            // gbHandStats
            // 
            this.gbHandStats.Controls.Add(this.btnHandAll);
            this.gbHandStats.Controls.Add(this.lbxHandStats);
            this.gbHandStats.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbHandStats.Location = new System.Drawing.Point(299, 3);
            this.gbHandStats.Name = "gbHandStats";
            this.gbHandStats.Size = new System.Drawing.Size(142, 412);
            this.gbHandStats.TabIndex = 2;
            this.gbHandStats.TabStop = false;
            this.gbHandStats.Text = "Hand (Available)";
            // 
            // lbxHandStats
            // 
            this.lbxHandStats.FormattingEnabled = true;
            this.lbxHandStats.Location = new System.Drawing.Point(6, 19);
            this.lbxHandStats.Name = "lbxHandStats";
            this.lbxHandStats.Size = new System.Drawing.Size(130, 342);
            this.lbxHandStats.TabIndex = 0;
            this.lbxHandStats.DoubleClick += new System.EventHandler(this.lbxHandStats_DoubleClick);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(3, 421);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAccept
            // 
            this.btnAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAccept.Location = new System.Drawing.Point(514, 421);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(75, 23);
            this.btnAccept.TabIndex = 4;
            this.btnAccept.Text = "Save";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // tlpStats
            // 
            this.tlpStats.ColumnCount = 4;
            this.tlpStats.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpStats.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpStats.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpStats.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpStats.Controls.Add(this.btnCancel, 0, 1);
            this.tlpStats.Controls.Add(this.gbHandStats, 2, 0);
            this.tlpStats.Controls.Add(this.gbGenStats, 0, 0);
            this.tlpStats.Controls.Add(this.btnAccept, 3, 1);
            this.tlpStats.Controls.Add(this.gbDGen, 1, 0);
            this.tlpStats.Controls.Add(this.gbDHand, 3, 0);
            this.tlpStats.Controls.Add(this.lblInstruct, 1, 1);
            this.tlpStats.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpStats.Location = new System.Drawing.Point(0, 0);
            this.tlpStats.Name = "tlpStats";
            this.tlpStats.RowCount = 2;
            this.tlpStats.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpStats.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpStats.Size = new System.Drawing.Size(592, 448);
            this.tlpStats.TabIndex = 5;
            // 
            // gbDGen
            // 
            this.gbDGen.Controls.Add(this.btnGenClear);
            this.gbDGen.Controls.Add(this.btnGenDown);
            this.gbDGen.Controls.Add(this.btnGenUp);
            this.gbDGen.Controls.Add(this.lbxDGen);
            this.gbDGen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDGen.Location = new System.Drawing.Point(151, 3);
            this.gbDGen.Name = "gbDGen";
            this.gbDGen.Size = new System.Drawing.Size(142, 412);
            this.gbDGen.TabIndex = 5;
            this.gbDGen.TabStop = false;
            this.gbDGen.Text = "General (Displayed)";
            // 
            // gbDHand
            // 
            this.gbDHand.Controls.Add(this.btnHandClear);
            this.gbDHand.Controls.Add(this.lbxDHand);
            this.gbDHand.Controls.Add(this.btnHandDown);
            this.gbDHand.Controls.Add(this.btnHandUp);
            this.gbDHand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDHand.Location = new System.Drawing.Point(447, 3);
            this.gbDHand.Name = "gbDHand";
            this.gbDHand.Size = new System.Drawing.Size(142, 412);
            this.gbDHand.TabIndex = 6;
            this.gbDHand.TabStop = false;
            this.gbDHand.Text = "Hand (Displayed)";
            // 
            // btnGenAll
            // 
            this.btnGenAll.Location = new System.Drawing.Point(9, 367);
            this.btnGenAll.Name = "btnGenAll";
            this.btnGenAll.Size = new System.Drawing.Size(127, 23);
            this.btnGenAll.TabIndex = 1;
            this.btnGenAll.Text = "Select All";
            this.btnGenAll.UseVisualStyleBackColor = true;
            this.btnGenAll.Click += new System.EventHandler(this.btnGenAll_Click);
            // 
            // btnHandAll
            // 
            this.btnHandAll.Location = new System.Drawing.Point(6, 367);
            this.btnHandAll.Name = "btnHandAll";
            this.btnHandAll.Size = new System.Drawing.Size(130, 23);
            this.btnHandAll.TabIndex = 1;
            this.btnHandAll.Text = "Select All";
            this.btnHandAll.UseVisualStyleBackColor = true;
            this.btnHandAll.Click += new System.EventHandler(this.btnHandAll_Click);
            // 
            // lbxDGen
            // 
            this.lbxDGen.FormattingEnabled = true;
            this.lbxDGen.Location = new System.Drawing.Point(6, 19);
            this.lbxDGen.Name = "lbxDGen";
            this.lbxDGen.Size = new System.Drawing.Size(130, 303);
            this.lbxDGen.TabIndex = 0;
            this.lbxDGen.DoubleClick += new System.EventHandler(this.lbxDGen_DoubleClick);
            // 
            // lbxDHand
            // 
            this.lbxDHand.FormattingEnabled = true;
            this.lbxDHand.Location = new System.Drawing.Point(7, 19);
            this.lbxDHand.Name = "lbxDHand";
            this.lbxDHand.Size = new System.Drawing.Size(129, 303);
            this.lbxDHand.TabIndex = 0;
            this.lbxDHand.DoubleClick += new System.EventHandler(this.lbxDHand_DoubleClick);
            // 
            // btnGenUp
            // 
            this.btnGenUp.Location = new System.Drawing.Point(6, 328);
            this.btnGenUp.Name = "btnGenUp";
            this.btnGenUp.Size = new System.Drawing.Size(130, 23);
            this.btnGenUp.TabIndex = 1;
            this.btnGenUp.Text = "Move Selected Up";
            this.btnGenUp.UseVisualStyleBackColor = true;
            this.btnGenUp.Click += new System.EventHandler(this.btnGenUp_Click);
            // 
            // btnGenDown
            // 
            this.btnGenDown.Location = new System.Drawing.Point(6, 357);
            this.btnGenDown.Name = "btnGenDown";
            this.btnGenDown.Size = new System.Drawing.Size(130, 23);
            this.btnGenDown.TabIndex = 2;
            this.btnGenDown.Text = "Move Selected Down";
            this.btnGenDown.UseVisualStyleBackColor = true;
            this.btnGenDown.Click += new System.EventHandler(this.btnGenDown_Click);
            // 
            // btnGenClear
            // 
            this.btnGenClear.Location = new System.Drawing.Point(6, 386);
            this.btnGenClear.Name = "btnGenClear";
            this.btnGenClear.Size = new System.Drawing.Size(130, 23);
            this.btnGenClear.TabIndex = 3;
            this.btnGenClear.Text = "Clear All";
            this.btnGenClear.UseVisualStyleBackColor = true;
            this.btnGenClear.Click += new System.EventHandler(this.btnGenClear_Click);
            // 
            // btnHandUp
            // 
            this.btnHandUp.Location = new System.Drawing.Point(6, 328);
            this.btnHandUp.Name = "btnHandUp";
            this.btnHandUp.Size = new System.Drawing.Size(130, 23);
            this.btnHandUp.TabIndex = 1;
            this.btnHandUp.Text = "Move Selected Up";
            this.btnHandUp.UseVisualStyleBackColor = true;
            this.btnHandUp.Click += new System.EventHandler(this.btnHandUp_Click);
            // 
            // btnHandDown
            // 
            this.btnHandDown.Location = new System.Drawing.Point(6, 357);
            this.btnHandDown.Name = "btnHandDown";
            this.btnHandDown.Size = new System.Drawing.Size(130, 23);
            this.btnHandDown.TabIndex = 2;
            this.btnHandDown.Text = "Move Selected Down";
            this.btnHandDown.UseVisualStyleBackColor = true;
            this.btnHandDown.Click += new System.EventHandler(this.btnHandDown_Click);
            // 
            // btnHandClear
            // 
            this.btnHandClear.Location = new System.Drawing.Point(6, 386);
            this.btnHandClear.Name = "btnHandClear";
            this.btnHandClear.Size = new System.Drawing.Size(130, 23);
            this.btnHandClear.TabIndex = 3;
            this.btnHandClear.Text = "Clear All";
            this.btnHandClear.UseVisualStyleBackColor = true;
            this.btnHandClear.Click += new System.EventHandler(this.btnHandClear_Click);
            // 
            // lblInstruct
            // 
            this.tlpStats.SetColumnSpan(this.lblInstruct, 2);
            this.lblInstruct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInstruct.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInstruct.Location = new System.Drawing.Point(151, 418);
            this.lblInstruct.Name = "lblInstruct";
            this.lblInstruct.Size = new System.Drawing.Size(290, 30);
            this.lblInstruct.TabIndex = 7;
            this.lblInstruct.Text = "Double-click stats to move between lists";
            this.lblInstruct.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fclsStats
            // 
            this.AcceptButton = this.btnAccept;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(592, 448);
            this.Controls.Add(this.tlpStats);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(600, 475);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 475);
            this.Name = "fclsStats";
            this.Text = "Statistics";
            this.Load += new System.EventHandler(this.fclsStats_Load);
            this.gbGenStats.ResumeLayout(false);
            this.gbHandStats.ResumeLayout(false);
            this.tlpStats.ResumeLayout(false);
            this.gbDGen.ResumeLayout(false);
            this.gbDHand.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox gbGenStats;
        private System.Windows.Forms.GroupBox gbHandStats;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.TableLayoutPanel tlpStats;
        private System.Windows.Forms.GroupBox gbDGen;
        private System.Windows.Forms.GroupBox gbDHand;
        private System.Windows.Forms.Button btnGenAll;
        private System.Windows.Forms.Button btnHandAll;
        private System.Windows.Forms.Button btnGenClear;
        private System.Windows.Forms.Button btnGenDown;
        private System.Windows.Forms.Button btnGenUp;
        private System.Windows.Forms.Button btnHandClear;
        private System.Windows.Forms.Button btnHandDown;
        private System.Windows.Forms.Button btnHandUp;
        private System.Windows.Forms.Label lblInstruct;
        public System.Windows.Forms.ListBox lbxGenStats;
        public System.Windows.Forms.ListBox lbxHandStats;
        public System.Windows.Forms.ListBox lbxDGen;
        public System.Windows.Forms.ListBox lbxDHand;
    }
}
