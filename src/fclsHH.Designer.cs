namespace WelviTia
{
    partial class fclsHH
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fclsHH));
            this.tlpHH = new System.Windows.Forms.TableLayoutPanel();
            this.txtHH = new System.Windows.Forms.TextBox();
            this.gbHHNote = new System.Windows.Forms.GroupBox();
            this.txtHHNote = new System.Windows.Forms.TextBox();
            this.pHH = new System.Windows.Forms.Panel();
            this.btnDelNote = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSaveNote = new System.Windows.Forms.Button();
            this.txtHID = new System.Windows.Forms.TextBox();
            this.tlpHH.SuspendLayout();
            this.gbHHNote.SuspendLayout();
            this.pHH.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpHH
            // 
            this.tlpHH.ColumnCount = 3;
            this.tlpHH.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpHH.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpHH.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpHH.Controls.Add(this.txtHH, 1, 1);
            this.tlpHH.Controls.Add(this.gbHHNote, 1, 3);
            this.tlpHH.Controls.Add(this.pHH, 1, 5);
            this.tlpHH.Controls.Add(this.txtHID, 1, 2);
            this.tlpHH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpHH.Location = new System.Drawing.Point(0, 0);
            this.tlpHH.Name = "tlpHH";
            this.tlpHH.RowCount = 7;
            this.tlpHH.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpHH.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tlpHH.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpHH.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpHH.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpHH.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpHH.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpHH.Size = new System.Drawing.Size(292, 573);
            this.tlpHH.TabIndex = 0;
            // 
            // txtHH
            // 
            this.txtHH.AcceptsReturn = true;
            this.txtHH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHH.Location = new System.Drawing.Point(13, 13);
            this.txtHH.Multiline = true;
            this.txtHH.Name = "txtHH";
            this.txtHH.ReadOnly = true;
            this.txtHH.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtHH.Size = new System.Drawing.Size(266, 367);
            this.txtHH.TabIndex = 0;
            this.txtHH.WordWrap = false;
            // 
            // gbHHNote
            // 
            this.gbHHNote.Controls.Add(this.txtHHNote);
            this.gbHHNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbHHNote.Location = new System.Drawing.Point(13, 396);
            this.gbHHNote.Name = "gbHHNote";
            this.gbHHNote.Size = new System.Drawing.Size(266, 118);
            this.gbHHNote.TabIndex = 1;
            this.gbHHNote.TabStop = false;
            this.gbHHNote.Text = "Notes:";
            // 
            // txtHHNote
            // 
            this.txtHHNote.AcceptsReturn = true;
            this.txtHHNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHHNote.Location = new System.Drawing.Point(3, 16);
            this.txtHHNote.Multiline = true;
            this.txtHHNote.Name = "txtHHNote";
            this.txtHHNote.Size = new System.Drawing.Size(260, 99);
            this.txtHHNote.TabIndex = 0;
            // 
            // pHH
            // 
            this.pHH.Controls.Add(this.btnDelNote);
            this.pHH.Controls.Add(this.btnExit);
            this.pHH.Controls.Add(this.btnSaveNote);
            this.pHH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pHH.Location = new System.Drawing.Point(13, 530);
            this.pHH.Name = "pHH";
            this.pHH.Size = new System.Drawing.Size(266, 29);
            this.pHH.TabIndex = 2;
            // 
            // btnDelNote
            // 
            this.btnDelNote.Location = new System.Drawing.Point(84, 3);
            this.btnDelNote.Name = "btnDelNote";
            this.btnDelNote.Size = new System.Drawing.Size(98, 23);
            this.btnDelNote.TabIndex = 2;
            this.btnDelNote.Text = "Delete Notes";
            this.btnDelNote.UseVisualStyleBackColor = true;
            this.btnDelNote.Click += new System.EventHandler(this.btnDelNote_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Location = new System.Drawing.Point(188, 3);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "Close";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSaveNote
            // 
            this.btnSaveNote.Location = new System.Drawing.Point(3, 3);
            this.btnSaveNote.Name = "btnSaveNote";
            this.btnSaveNote.Size = new System.Drawing.Size(75, 23);
            this.btnSaveNote.TabIndex = 0;
            this.btnSaveNote.Text = "Save Notes";
            this.btnSaveNote.UseVisualStyleBackColor = true;
            this.btnSaveNote.Click += new System.EventHandler(this.btnSaveNote_Click);
            // 
            // txtHID
            // 
            this.txtHID.Location = new System.Drawing.Point(13, 386);
            this.txtHID.Name = "txtHID";
            this.txtHID.ReadOnly = true;
            this.txtHID.Size = new System.Drawing.Size(100, 20);
            this.txtHID.TabIndex = 3;
            this.txtHID.Visible = false;
            // 
            // fclsHH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 573);
            this.Controls.Add(this.tlpHH);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(300, 600);
            this.Name = "fclsHH";
            this.Text = "Hand History Viewer";
            this.tlpHH.ResumeLayout(false);
            this.tlpHH.PerformLayout();
            this.gbHHNote.ResumeLayout(false);
            this.gbHHNote.PerformLayout();
            this.pHH.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpHH;
        public System.Windows.Forms.TextBox txtHH;
        private System.Windows.Forms.Panel pHH;
        public System.Windows.Forms.TextBox txtHHNote;
        public System.Windows.Forms.GroupBox gbHHNote;
        public System.Windows.Forms.Button btnSaveNote;
        public System.Windows.Forms.TextBox txtHID;
        public System.Windows.Forms.Button btnDelNote;
        public System.Windows.Forms.Button btnExit;
    }
}
