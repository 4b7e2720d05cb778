using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Npgsql;
using SSLibrary;

namespace WelviTia
{
    /// <summary>
    /// Objects that creates a new Datbase.  This object does all the work as well as offers
    /// GUI interactions.
    /// </summary>
    public class fclsDBCreate : System.Windows.Forms.Form
    {
        
        #region Data Members

        /// <summary>
        /// Textbox for entering the new db name.
        /// </summary>
        private System.Windows.Forms.TextBox txtDBName;
        /// <summary>
        /// Label displaying instructions for the textbox.
        /// </summary>
        private System.Windows.Forms.Label lblDBName;
        /// <summary>
        /// Button for cancelling form.
        /// </summary>
        private System.Windows.Forms.Button btnDBCancel;
        /// <summary>
        /// Button for creating the new database.
        /// </summary>
        private System.Windows.Forms.Button btnDBCreate;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region General Methods
        
        /// <summary>
        /// This object constructor.
        /// </summary>
        public fclsDBCreate()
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fclsDBCreate));
            this.txtDBName = new System.Windows.Forms.TextBox();
            this.lblDBName = new System.Windows.Forms.Label();
            this.btnDBCreate = new System.Windows.Forms.Button();
            this.btnDBCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtDBName
            // 
            this.txtDBName.Location = new System.Drawing.Point(12, 25);
            this.txtDBName.Name = "txtDBName";
            this.txtDBName.Size = new System.Drawing.Size(268, 20);
            this.txtDBName.TabIndex = 0;
            // 
            // lblDBName
            // 
            this.lblDBName.AutoSize = true;
            this.lblDBName.Location = new System.Drawing.Point(12, 9);
            this.lblDBName.Name = "lblDBName";
            this.lblDBName.Size = new System.Drawing.Size(91, 13);
            this.lblDBName.TabIndex = 1;
            this.lblDBName.Text = "Enter Description:";
            // 
            // btnDBCreate
            // 
            this.btnDBCreate.Location = new System.Drawing.Point(12, 51);
            this.btnDBCreate.Name = "btnDBCreate";
            this.btnDBCreate.Size = new System.Drawing.Size(75, 23);
            this.btnDBCreate.TabIndex = 2;
            this.btnDBCreate.Text = "Create";
            this.btnDBCreate.UseVisualStyleBackColor = true;
            this.btnDBCreate.Click += new System.EventHandler(this.btnDBCreate_Click);
            // 
            // btnDBCancel
            // 
            this.btnDBCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnDBCancel.Location = new System.Drawing.Point(205, 51);
            this.btnDBCancel.Name = "btnDBCancel";
            this.btnDBCancel.Size = new System.Drawing.Size(75, 23);
            this.btnDBCancel.TabIndex = 3;
            this.btnDBCancel.Text = "Cancel";
            this.btnDBCancel.UseVisualStyleBackColor = true;
            this.btnDBCancel.Click += new System.EventHandler(this.btnDBCancel_Click);
            // 
            // fclsDBCreate
            // 
            this.AcceptButton = this.btnDBCreate;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnDBCancel;
            this.ClientSize = new System.Drawing.Size(292, 93);
            this.Controls.Add(this.btnDBCancel);
            this.Controls.Add(this.btnDBCreate);
            this.Controls.Add(this.lblDBName);
            this.Controls.Add(this.txtDBName);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(300, 120);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(300, 120);
            this.Name = "fclsDBCreate";
            this.Text = "Enter New Database Name";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Event Methods
        /// <summary>
        /// If all goes well, the new database will be created and future
        /// method calls will work off the new db.
        /// </summary>
        /// <param name="sender">The button that was clicked.</param>
        /// <param name="e">Event parameters for btn click.</param>
        private void btnDBCreate_Click(object sender, System.EventArgs e)
        {
            string sQ;
            NpgsqlConnection npsSQLConnection; 
            NpgsqlCommand npsCommand;
            string sError;

            //Reject characters that would break the database name
            // or the statement it is placed in.
            if (txtDBName.Text.Trim().Contains(@"\") || txtDBName.Text.Trim().Contains("*") || txtDBName.Text.Trim().Contains("'") || txtDBName.Text.Trim().Contains("\""))
            {
                MessageBox.Show("Invalid characters in database name.");
                return;
            }

            // The name goes inside double quotes as a quoted identifier, so its case and spaces
            // are kept. The check above stops a quote from ending the identifier early. CONNECTION
            // LIMIT=-1 means no connection limit.
            sQ = "CREATE DATABASE \"" + txtDBName.Text.Trim() + "\"   " +
                "WITH ENCODING='SQL_ASCII'        " +
                "TEMPLATE=template0        " +
                "CONNECTION LIMIT=-1;";

            npsSQLConnection = new NpgsqlConnection(vLogin.GetLogin(true));
            npsCommand = new NpgsqlCommand(sQ, npsSQLConnection);

            // On any failure the form stays open so another name can be tried.
            try
            {
                npsSQLConnection.Open();
                npsCommand.ExecuteNonQuery();
                npsSQLConnection.Close();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Error creating database." + Environment.NewLine + ex.Message);
                npsCommand.Dispose();
                npsSQLConnection.Dispose();
                return;
            }
            npsCommand.Dispose();
            npsSQLConnection.Dispose();

            // The name is trimmed the same way as in the CREATE statement. vLogin.Database changes
            // only after the CREATE has succeeded.
            vLogin.Database = txtDBName.Text.Trim();

            // An empty string from CreateDB means success. Any other text is shown as the error.
            sError = clsDBInit.CreateDB();

            if (!(sError == ""))
            {
                MessageBox.Show("Error creating database." + Environment.NewLine + sError);
                return;
            }
            MessageBox.Show("Database created.");
            // The form closes only after both the CREATE and the CreateDB step succeed.
            Close();
        }
        /// <summary>
        /// Closes the form.
        /// </summary>
        /// <param name="sender">The button that was pressed</param>
        /// <param name="e">Button click event parameters.</param>
        private void btnDBCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
