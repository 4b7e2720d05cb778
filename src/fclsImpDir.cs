/*
 * Adds or edits one import-folder record held by vFolders, keyed by its description. For an edit
 * the caller fills the public controls before the form is shown, and Load captures the description
 * then as sOldDesc; for an add sOldDesc stays empty. Save checks its entries in order: description
 * present, description not used by another record, network chosen, folder exists, percent valid.
 * The first failure shows a message and keeps the form open. On success it removes the old record
 * if the description changed, adds the new one, and closes with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SSLibrary;

namespace WelviTia
{
    /// <summary>
    /// Adds or edits one hand-history import folder. The main window fills the public boxes
    /// before an edit; the description is the folder's key.
    /// </summary>
    public class fclsImpDir : System.Windows.Forms.Form
    {

        #region Data Members

        /// <summary>
        /// The folder's description, shown as its site name.
        /// </summary>
        public System.Windows.Forms.TextBox txtDescription;
        /// <summary>
        /// The folder scanned for hand histories.
        /// </summary>
        public System.Windows.Forms.TextBox txtDir;
        /// <summary>
        /// Rakeback percent, used only when cbRake is checked.
        /// </summary>
        public System.Windows.Forms.TextBox txtPercentage;
        /// <summary>
        /// The network code; the importer switches on it, so it holds the codes only.
        /// </summary>
        public System.Windows.Forms.ComboBox cbxNetwork;
        /// <summary>
        /// Rakeback applies to this site.
        /// </summary>
        public System.Windows.Forms.CheckBox cbRake;
        /// <summary>
        /// Sub-folders are scanned too.
        /// </summary>
        public System.Windows.Forms.CheckBox cbInclude;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblNetwork;
        private System.Windows.Forms.Label lblNetworkNames;
        private System.Windows.Forms.Label lblDir;
        private System.Windows.Forms.Label lblPercentage;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// Used only by Browse, preset to the folder already typed when that folder exists.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog fbdDir;
        /// <summary>
        /// The description the form was opened with: empty for a new folder, the edited
        /// folder's key otherwise.
        /// </summary>
        private string sOldDesc = "";
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region General Methods

        /// <summary>
        /// This object constructor.
        /// </summary>
        public fclsImpDir()
        {
            InitializeComponent();
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fclsImpDir));
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblNetwork = new System.Windows.Forms.Label();
            this.cbxNetwork = new System.Windows.Forms.ComboBox();
            this.lblNetworkNames = new System.Windows.Forms.Label();
            this.lblDir = new System.Windows.Forms.Label();
            this.txtDir = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.cbInclude = new System.Windows.Forms.CheckBox();
            this.cbRake = new System.Windows.Forms.CheckBox();
            this.lblPercentage = new System.Windows.Forms.Label();
            this.txtPercentage = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.fbdDir = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(12, 15);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(63, 13);
            this.lblDescription.TabIndex = 0;
            this.lblDescription.Text = "Description:";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(90, 12);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(200, 20);
            this.txtDescription.TabIndex = 1;
            // 
            // lblNetwork
            // 
            this.lblNetwork.AutoSize = true;
            this.lblNetwork.Location = new System.Drawing.Point(12, 41);
            this.lblNetwork.Name = "lblNetwork";
            this.lblNetwork.Size = new System.Drawing.Size(50, 13);
            this.lblNetwork.TabIndex = 2;
            this.lblNetwork.Text = "Network:";
            // 
            // cbxNetwork
            // 
            this.cbxNetwork.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxNetwork.FormattingEnabled = true;
            this.cbxNetwork.Items.AddRange(new object[] {
            "CPN",
            "FTP",
            "MGN",
            "PSN"});
            this.cbxNetwork.Location = new System.Drawing.Point(90, 38);
            this.cbxNetwork.Name = "cbxNetwork";
            this.cbxNetwork.Size = new System.Drawing.Size(70, 21);
            this.cbxNetwork.TabIndex = 3;
            // 
            // lblNetworkNames
            // 
            this.lblNetworkNames.AutoSize = true;
            this.lblNetworkNames.Location = new System.Drawing.Point(166, 34);
            this.lblNetworkNames.Name = "lblNetworkNames";
            this.lblNetworkNames.Size = new System.Drawing.Size(200, 26);
            this.lblNetworkNames.TabIndex = 4;
            this.lblNetworkNames.Text = "CPN = Cake, FTP = Full Tilt,\r\nMGN = Merge, PSN = PokerStars";
            // 
            // lblDir
            // 
            this.lblDir.AutoSize = true;
            this.lblDir.Location = new System.Drawing.Point(12, 71);
            this.lblDir.Name = "lblDir";
            this.lblDir.Size = new System.Drawing.Size(39, 13);
            this.lblDir.TabIndex = 5;
            this.lblDir.Text = "Folder:";
            // 
            // txtDir
            // 
            this.txtDir.Location = new System.Drawing.Point(90, 68);
            this.txtDir.Name = "txtDir";
            this.txtDir.Size = new System.Drawing.Size(229, 20);
            this.txtDir.TabIndex = 6;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(325, 66);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(60, 23);
            this.btnBrowse.TabIndex = 7;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // cbInclude
            // 
            this.cbInclude.AutoSize = true;
            this.cbInclude.Location = new System.Drawing.Point(90, 94);
            this.cbInclude.Name = "cbInclude";
            this.cbInclude.Size = new System.Drawing.Size(125, 17);
            this.cbInclude.TabIndex = 8;
            this.cbInclude.Text = "Include Sub-Folders";
            this.cbInclude.UseVisualStyleBackColor = true;
            // 
            // cbRake
            // 
            this.cbRake.AutoSize = true;
            this.cbRake.Location = new System.Drawing.Point(90, 120);
            this.cbRake.Name = "cbRake";
            this.cbRake.Size = new System.Drawing.Size(76, 17);
            this.cbRake.TabIndex = 9;
            this.cbRake.Text = "RakeBack";
            this.cbRake.UseVisualStyleBackColor = true;
            // 
            // lblPercentage
            // 
            this.lblPercentage.AutoSize = true;
            this.lblPercentage.Location = new System.Drawing.Point(180, 121);
            this.lblPercentage.Name = "lblPercentage";
            this.lblPercentage.Size = new System.Drawing.Size(50, 13);
            this.lblPercentage.TabIndex = 10;
            this.lblPercentage.Text = "Percent:";
            // 
            // txtPercentage
            // 
            this.txtPercentage.Location = new System.Drawing.Point(240, 118);
            this.txtPercentage.Name = "txtPercentage";
            this.txtPercentage.Size = new System.Drawing.Size(50, 20);
            this.txtPercentage.TabIndex = 11;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(229, 150);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(310, 150);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // fbdDir
            // 
            this.fbdDir.Description = "Choose the folder that holds the hand histories";
            // 
            // fclsImpDir
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(397, 185);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtPercentage);
            this.Controls.Add(this.lblPercentage);
            this.Controls.Add(this.cbRake);
            this.Controls.Add(this.cbInclude);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.txtDir);
            this.Controls.Add(this.lblDir);
            this.Controls.Add(this.lblNetworkNames);
            this.Controls.Add(this.cbxNetwork);
            this.Controls.Add(this.lblNetwork);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblDescription);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fclsImpDir";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import Folder";
            this.Load += new System.EventHandler(this.fclsImpDir_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Event Methods

        /// <summary>
        /// The caller has filled the boxes by now, so the description is the key of the folder
        /// being edited, or empty for a new one.
        /// </summary>
        private void fclsImpDir_Load(object sender, System.EventArgs e)
        {
            // Load fires when the form is first shown, after the caller has filled the boxes but
            // before the user edits them. Reading the description in the constructor would always
            // give an empty string.
            sOldDesc = txtDescription.Text;
        }

        /// <summary>
        /// Lets the user pick the folder instead of typing it.
        /// </summary>
        private void btnBrowse_Click(object sender, System.EventArgs e)
        {
            // A path that does not exist is not passed to the dialog, which then opens at its own
            // default.
            if (txtDir.Text != "" && Directory.Exists(txtDir.Text))
            {
                fbdDir.SelectedPath = txtDir.Text;
            }
            // If the user cancels the dialog, the typed folder is left unchanged.
            if (fbdDir.ShowDialog() == DialogResult.OK)
            {
                txtDir.Text = fbdDir.SelectedPath;
            }
        }

        /// <summary>
        /// Checks the entries, then adds the folder or replaces the edited one. A renamed folder
        /// drops its old record, since the description is the key.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // The trimmed description is the key used for both the duplicate check and the save.
            string sDesc = txtDescription.Text.Trim();
            // Stays 0 when the percent box is blank.
            decimal dPercent = 0;
            if (sDesc == "")
            {
                MessageBox.Show("Please enter a description.", "Information Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // An unchanged description skips the lookup, so an edit that keeps its name does not
            // collide with its own record. Renaming "Stars" to an existing "Tilt" is rejected.
            if (sDesc != sOldDesc && vFolders.GetDirectory(sDesc) != null)
            {
                MessageBox.Show("A folder with this description already exists.", "Invalid Description", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // With the DropDownList style, -1 means nothing was chosen, and any selection is one
            // of the four codes.
            if (cbxNetwork.SelectedIndex < 0)
            {
                MessageBox.Show("Please choose a network.", "Information Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The import lists the folder's files at once, so a folder that does not exist would
            // stop it.
            if (txtDir.Text.Trim() == "" || !Directory.Exists(txtDir.Text.Trim()))
            {
                MessageBox.Show("Please choose an existing folder.", "Invalid Folder", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The grid shows the percentage with the current culture, so it is read back the
            // same way; a blank box means 0.
            if (txtPercentage.Text.Trim() != "")
            {
                // A non-number is rejected whether or not rakeback is on. The 0 to 100 range is
                // checked only when cbRake is ticked, so "12.5" passes with rakeback on and "150"
                // is refused.
                if (!decimal.TryParse(txtPercentage.Text.Trim(), out dPercent) || (cbRake.Checked && (dPercent < 0 || dPercent > 100)))
                {
                    MessageBox.Show("Please enter a rakeback percent from 0 to 100.", "Invalid Percent", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // The old record is removed only after every check has passed, so a failed save never
            // loses it. For an add sOldDesc is empty and nothing is removed.
            if (sOldDesc != "" && sOldDesc != sDesc)
            {
                vFolders.Remove(sOldDesc);
            }
            // The folder is passed trimmed, the same value that was checked with Directory.Exists,
            // and cbxNetwork.Text carries the chosen code.
            vFolders.AddFolder(sDesc, cbxNetwork.Text, txtDir.Text.Trim(), cbRake.Checked, cbInclude.Checked, dPercent);

            // OK tells the caller that vFolders was changed.
            this.DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Closes the form without saving.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // btnCancel also carries DialogResult.Cancel, so the caller sees Cancel and vFolders
            // is unchanged.
            Close();
        }

        #endregion
    }
}
