using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WelviTia
{
    /// <summary>
    /// Object that displays a custom textbox for accepting a user's input for
    /// SQL filtering operations.
    /// </summary>
    public class fclsFilterNumberChange : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Button to accept the input.
        /// </summary>
        private System.Windows.Forms.Button btnOK;
        /// <summary>
        /// Label to display the un-changable wording of this textbox.
        /// </summary>
        public System.Windows.Forms.Label lblDesc;
        /// <summary>
        /// The box that accepts the user's input.
        /// </summary>
        public TextBox txtValue;
        /// <summary>
        /// Label that displays the unit of the data being input.
        /// </summary>
        public Label lblUnit;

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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fclsFilterNumberChange));
            this.lblDesc = new System.Windows.Forms.Label();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblDesc
            // 
            this.lblDesc.Location = new System.Drawing.Point(12, 10);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(110, 23);
            this.lblDesc.TabIndex = 0;
            this.lblDesc.Text = "Bet Size is:";
            this.lblDesc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtValue
            // 
            this.txtValue.Location = new System.Drawing.Point(128, 12);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(60, 20);
            this.txtValue.TabIndex = 1;
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Location = new System.Drawing.Point(194, 15);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(53, 13);
            this.lblUnit.TabIndex = 2;
            this.lblUnit.Text = "Big Blinds";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(253, 10);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(40, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // fclsFilterNumberChange
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(302, 43);
            this.ControlBox = false;
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.lblDesc);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(310, 70);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(310, 70);
            this.Name = "fclsFilterNumberChange";
            this.ShowInTaskbar = false;
            this.Text = "Enter New Value";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public fclsFilterNumberChange()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Accepts the user's input and adjusts them for Big Blinds, or percentages.
        /// </summary>
        /// <param name="sender">The button that was pressed.</param>
        /// <param name="e">Parameters for the button press event.</param>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // For a percentage the value is rewritten with one decimal, so 12.34 becomes 12.3. Any
            // other unit is only checked and left as typed. Parsing uses the current culture.
            if (lblUnit.Text == "%")
            {
                decimal dValue = 0;
                try
                {
                    dValue = decimal.Parse(txtValue.Text);
                }
                catch
                {
                    MessageBox.Show("Invalid Value", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                    // Clearing the box and returning keeps the dialog open for a new entry.
                    txtValue.Text = "";
                    return;
                }
                txtValue.Text = dValue.ToString("F1");
            }
            else
            {
                try
                {
                    decimal.Parse(txtValue.Text);
                }
                catch
                {
                    MessageBox.Show("Invalid Value", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                    txtValue.Text = "";
                    return;
                }
            }
            // DialogResult is set before Close so the ShowDialog caller sees OK and can then read
            // txtValue.Text.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }
    }

}
