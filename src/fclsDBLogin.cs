/*
 * Edits the database server login held in vLogin. The constructor builds the controls and then
 * copies vLogin's server, port, user name and password into the text boxes. OK parses the port,
 * writes all four values back to vLogin, calls its Save and closes with DialogResult.OK. Cancel
 * closes through the button's designer-set DialogResult.Cancel and leaves vLogin untouched, so
 * vLogin is read once on construction and written only by a successful OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SSLibrary;

namespace WelviTia
{
    /// <summary>
    /// The PostgreSQL server credentials: shown from vLogin, stored and saved through it on OK.
    /// </summary>
    public class fclsDBLogin : System.Windows.Forms.Form
    {

        #region Data Members

        /// <summary>
        /// Textbox for the server.
        /// </summary>
        private System.Windows.Forms.TextBox txtServer;
        /// <summary>
        /// Label for the server textbox.
        /// </summary>
        private System.Windows.Forms.Label lblServer;
        /// <summary>
        /// Textbox for the port.
        /// </summary>
        private System.Windows.Forms.TextBox txtPort;
        /// <summary>
        /// Label for the port textbox.
        /// </summary>
        private System.Windows.Forms.Label lblPort;
        /// <summary>
        /// Textbox for the user name.
        /// </summary>
        private System.Windows.Forms.TextBox txtUser;
        /// <summary>
        /// Label for the user name textbox.
        /// </summary>
        private System.Windows.Forms.Label lblUser;
        /// <summary>
        /// Textbox for the password.
        /// </summary>
        private System.Windows.Forms.TextBox txtPassword;
        /// <summary>
        /// Label for the password textbox.
        /// </summary>
        private System.Windows.Forms.Label lblPassword;
        /// <summary>
        /// Button that stores the credentials.
        /// </summary>
        private System.Windows.Forms.Button btnOK;
        /// <summary>
        /// Button for cancelling form.
        /// </summary>
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region General Methods

        /// <summary>
        /// This object constructor.
        /// </summary>
        public fclsDBLogin()
        {
            // The text boxes are created in InitializeComponent, so it must run before they are
            // filled.
            InitializeComponent();
            txtServer.Text = vLogin.Server;
            // The port is shown as text here and parsed back to an int in btnOK_Click.
            txtPort.Text = vLogin.Port.ToString();
            txtUser.Text = vLogin.UserName;
            txtPassword.Text = vLogin.Password;
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose, not when called from a
            // finalizer.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fclsDBLogin));
            this.txtServer = new System.Windows.Forms.TextBox();
            this.lblServer = new System.Windows.Forms.Label();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.lblPort = new System.Windows.Forms.Label();
            this.txtUser = new System.Windows.Forms.TextBox();
            this.lblUser = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblServer
            // 
            this.lblServer.AutoSize = true;
            this.lblServer.Location = new System.Drawing.Point(12, 15);
            this.lblServer.Name = "lblServer";
            this.lblServer.Size = new System.Drawing.Size(70, 13);
            this.lblServer.TabIndex = 1;
            this.lblServer.Text = "Server:";
            // 
            // txtServer
            // 
            this.txtServer.Location = new System.Drawing.Point(90, 12);
            this.txtServer.Name = "txtServer";
            this.txtServer.Size = new System.Drawing.Size(190, 20);
            this.txtServer.TabIndex = 2;
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(12, 41);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(70, 13);
            this.lblPort.TabIndex = 3;
            this.lblPort.Text = "Port:";
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(90, 38);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(190, 20);
            this.txtPort.TabIndex = 4;
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Location = new System.Drawing.Point(12, 67);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(70, 13);
            this.lblUser.TabIndex = 5;
            this.lblUser.Text = "User Name:";
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(90, 64);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(190, 20);
            this.txtUser.TabIndex = 6;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(12, 93);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(70, 13);
            this.lblPassword.TabIndex = 7;
            this.lblPassword.Text = "Password:";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(90, 90);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(190, 20);
            this.txtPassword.TabIndex = 8;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(12, 118);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(205, 118);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // fclsDBLogin
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(292, 153);
            this.Controls.Add(this.lblServer);
            this.Controls.Add(this.txtServer);
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.txtPort);
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fclsDBLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Database Server Login";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Event Methods
        /// <summary>
        /// Stores the credentials in vLogin and saves them; a port that is not a number
        /// keeps the form open.
        /// </summary>
        /// <param name="sender">The button that was clicked.</param>
        /// <param name="e">Event parameters for btn click.</param>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            int iPort;

            // Trim lets a value like " 5432 " parse to 5432. TryParse returns false instead of
            // throwing for empty text, non-digits such as "54a" or values outside Int32.
            if (!Int32.TryParse(txtPort.Text.Trim(), out iPort))
            {
                MessageBox.Show("The port must be a number.");
                // DialogResult stays None, so the form remains open and vLogin keeps its old
                // values.
                return;
            }
            vLogin.Server = txtServer.Text.Trim();
            vLogin.Port = iPort;
            vLogin.UserName = txtUser.Text.Trim();
            // The password is stored as typed, without trimming, unlike the other fields.
            vLogin.Password = txtPassword.Text;
            // Save runs only after all four fields are set, so it sees the complete new login.
            vLogin.Save();
            // This tells the ShowDialog caller the login was stored; Close then ends the dialog.
            DialogResult = DialogResult.OK;
            Close();
        }
        #endregion
    }
}
