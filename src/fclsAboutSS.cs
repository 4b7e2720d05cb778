/*
 * Shows a fixed-size about dialog with the product name, the application's product version, a
 * database format line and a short description, closed by its single button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WelviTia
{
    /// <summary>
    /// The about box: product name, version and database format.
    /// </summary>
    public class fclsAboutSS : System.Windows.Forms.Form
    {

        #region Data Members

        private System.Windows.Forms.Label lblProduct;
        private System.Windows.Forms.Label lblVersion;
        /// <summary>
        /// The format text is fixed in InitializeComponent, not read from any database.
        /// </summary>
        private System.Windows.Forms.Label lblDBFormat;
        private System.Windows.Forms.Label lblDescription;
        /// <summary>
        /// Set as both AcceptButton and CancelButton with DialogResult OK, so Enter, Esc and a
        /// click all close the dialog with OK.
        /// </summary>
        private System.Windows.Forms.Button btnOK;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region General Methods

        /// <summary>
        /// This object constructor.
        /// </summary>
        public fclsAboutSS()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates this label and gives it the
            // placeholder text "Version".
            lblVersion.Text = "Version " + Application.ProductVersion;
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
                // InitializeComponent never assigns components, so it stays null and this check
                // skips it.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fclsAboutSS));
            this.lblProduct = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblDBFormat = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblProduct
            // 
            this.lblProduct.AutoSize = true;
            this.lblProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblProduct.Location = new System.Drawing.Point(12, 12);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(88, 24);
            this.lblProduct.TabIndex = 0;
            this.lblProduct.Text = "CyviNex";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(14, 45);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(45, 13);
            this.lblVersion.TabIndex = 1;
            this.lblVersion.Text = "Version";
            // 
            // lblDBFormat
            // 
            this.lblDBFormat.AutoSize = true;
            this.lblDBFormat.Location = new System.Drawing.Point(14, 65);
            this.lblDBFormat.Name = "lblDBFormat";
            this.lblDBFormat.Size = new System.Drawing.Size(107, 13);
            this.lblDBFormat.TabIndex = 2;
            this.lblDBFormat.Text = "Database format 1.1";
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(14, 88);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(266, 30);
            this.lblDescription.TabIndex = 3;
            this.lblDescription.Text = "Poker hand-history tracker for PokerStars, Full Tilt, Cake and Merge hands.";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(205, 125);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // fclsAboutSS
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(292, 160);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblDBFormat);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblProduct);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fclsAboutSS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About CyviNex";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
