/*
 * Lists every database on the PostgreSQL server in a read-only grid, labels each one by probing
 * it, and lets the user choose a default, create a database or drop one. The load handler first
 * reads all names from pg_database over one connection. It then opens a separate connection to
 * each database and tries to read site_master; whether that works, plus the database name, decides
 * the label. The default button accepts only rows carrying the 1.1 label, stores the name in
 * vLogin.Database and closes the form. Creating and dropping both rerun the load handler so the
 * grid matches the server afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using SSLibrary;

namespace WelviTia
{
    public class fclsDBManage : Form
    {
        private IContainer components;
        private GroupBox gbDB;
        /// <summary>
        /// The grid allows one full-row selection, so the handlers treat SelectedRows[0] as the
        /// chosen database: cell 0 holds the name and cell 1 the label.
        /// </summary>
        private DataGridView dgvDB;
        private Button btnCreate;
        private Button btnDefault;
        private TextBox txtDefault;
        private Label label1;
        private ContextMenuStrip cmsDBManage;
        private ToolStripMenuItem tsmiDeleteDB;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(fclsDBManage));
            this.gbDB = new GroupBox();
            this.dgvDB = new DataGridView();
            this.cmsDBManage = new ContextMenuStrip(this.components);
            this.tsmiDeleteDB = new ToolStripMenuItem();
            this.btnCreate = new Button();
            this.btnDefault = new Button();
            this.txtDefault = new TextBox();
            this.label1 = new Label();
            this.gbDB.SuspendLayout();
            ((ISupportInitialize)(this.dgvDB)).BeginInit();
            this.cmsDBManage.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbDB
            // 
            this.gbDB.Controls.Add(this.dgvDB);
            this.gbDB.Location = new Point(12, 12);
            this.gbDB.Name = "gbDB";
            this.gbDB.Size = new Size(543, 220);
            this.gbDB.TabIndex = 0;
            this.gbDB.TabStop = false;
            this.gbDB.Text = "Database List";
            // 
            // dgvDB
            // 
            this.dgvDB.AllowUserToAddRows = false;
            this.dgvDB.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvDB.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDB.ContextMenuStrip = this.cmsDBManage;
            this.dgvDB.Dock = DockStyle.Fill;
            this.dgvDB.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvDB.Location = new Point(3, 16);
            this.dgvDB.MultiSelect = false;
            this.dgvDB.Name = "dgvDB";
            this.dgvDB.ReadOnly = true;
            this.dgvDB.RowHeadersVisible = false;
            this.dgvDB.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvDB.ShowEditingIcon = false;
            this.dgvDB.Size = new Size(537, 201);
            this.dgvDB.TabIndex = 0;
            // 
            // cmsDBManage
            // 
            this.cmsDBManage.Items.AddRange(new ToolStripItem[] {
            this.tsmiDeleteDB});
            this.cmsDBManage.Name = "cmsDBManage";
            this.cmsDBManage.Size = new Size(155, 26);
            // 
            // tsmiDeleteDB
            // 
            this.tsmiDeleteDB.Name = "tsmiDeleteDB";
            this.tsmiDeleteDB.Size = new Size(154, 22);
            this.tsmiDeleteDB.Text = "Delete Database";
            this.tsmiDeleteDB.Click += new EventHandler(this.deleteDatabaseToolStripMenuItem_Click);
            // 
            // btnCreate
            // 
            this.btnCreate.Location = new Point(12, 238);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new Size(125, 23);
            this.btnCreate.TabIndex = 1;
            this.btnCreate.Text = "Create New Database";
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new EventHandler(this.btnCreate_Click);
            // 
            // btnDefault
            // 
            this.btnDefault.Location = new Point(143, 238);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new Size(125, 23);
            this.btnDefault.TabIndex = 2;
            this.btnDefault.Text = "Set As Default And Exit";
            this.btnDefault.UseVisualStyleBackColor = true;
            this.btnDefault.Click += new EventHandler(this.btnDefault_Click);
            // 
            // txtDefault
            // 
            this.txtDefault.Location = new Point(361, 240);
            this.txtDefault.Name = "txtDefault";
            this.txtDefault.ReadOnly = true;
            this.txtDefault.Size = new Size(194, 20);
            this.txtDefault.TabIndex = 3;
            this.txtDefault.WordWrap = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(274, 243);
            this.label1.Name = "label1";
            this.label1.Size = new Size(81, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Current Default:";
            // 
            // fclsDBManage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(567, 273);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtDefault);
            this.Controls.Add(this.btnDefault);
            this.Controls.Add(this.btnCreate);
            this.Controls.Add(this.gbDB);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(575, 300);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(575, 300);
            this.Name = "fclsDBManage";
            this.Text = "Database Manager";
            this.Load += new EventHandler(this.fclsDBManage_Load);
            this.gbDB.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvDB)).EndInit();
            this.cmsDBManage.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public fclsDBManage()
        {
            InitializeComponent();
        }

        private void fclsDBManage_Load(object sender, EventArgs e)
        {
            // allDBs receives the raw pg_database names, while SSDBs is the two-column table that
            // becomes the grid's data source.
            DataTable allDBs = new DataTable("temp");
            DataTable SSDBs = new DataTable("List");
            SSDBs.Columns.Add("Database");
            SSDBs.Columns.Add("Notes");
            NpgsqlConnection con = new NpgsqlConnection(vLogin.GetLogin(true));
            NpgsqlCommand cmd = new NpgsqlCommand("SELECT datname FROM pg_database", con);
            NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd);
            con.Open();
            da.Fill(allDBs);
            con.Close();
            da.Dispose();
            cmd.Dispose();
            // ClearPool closes idle pooled connections for this connection string instead of
            // leaving them in the pool.
            NpgsqlConnection.ClearPool(con);
            con.Dispose();
            // Both arrays are sized by the row count, so if the server returns no rows the loop
            // never runs and the grid is empty.
            String[] AllDBName = new String[allDBs.Rows.Count];
            String[] SSDBNotes = new String[allDBs.Rows.Count];
            for (int i = 0; i < AllDBName.Length; i++)
            {
                AllDBName[i] = allDBs.Rows[i][0].ToString();
                NpgsqlConnection newCon = new NpgsqlConnection(vLogin.GetLogin(AllDBName[i]));
                // A database counts as a CyviNex one only if site_master is readable; any
                // failure to connect or query lands in the catch and labels it by name.
                NpgsqlCommand newCmd = new NpgsqlCommand("SELECT site_id FROM site_master", newCon);
                NpgsqlDataAdapter newDa = new NpgsqlDataAdapter(newCmd);
                DataTable newDt = new DataTable("Check");
                try
                {
                    newCon.Open();
                    newDa.Fill(newDt);
                    // Labels are chosen as follows: a readable "ssm" gets the 1.0 label and any
                    // other readable database gets 1.1. An unreadable "sharptourney" or
                    // "sharpbonus" gets 1.0, and anything else gets "Unknown Database".
                    if (AllDBName[i] == "ssm") { SSDBNotes[i] = "CyviNex 1.0 Database"; }
                    else { SSDBNotes[i] = "CyviNex 1.1 Database"; }
                }
                catch
                {
                    if (AllDBName[i] == "sharptourney" || AllDBName[i] == "sharpbonus") { SSDBNotes[i] = "CyviNex 1.0 Database"; }
                    else { SSDBNotes[i] = "Unknown Database"; }
                }
                // These cleanup steps run after the try/catch whether the probe succeeded or
                // failed.
                newCon.Close();
                NpgsqlConnection.ClearPool(newCon);
                SSDBs.Rows.Add(AllDBName[i], SSDBNotes[i]);
                newDa.Dispose();
                newCmd.Dispose();
                newCon.Dispose();
            }
            // Assigning a new table replaces the grid's contents, which is how the reload calls
            // from create and delete refresh the list.
            dgvDB.DataSource = SSDBs;
            txtDefault.Text = vLogin.Database;
        }

        private void btnDefault_Click(object sender, EventArgs e)
        {
            // Only rows labelled exactly "CyviNex 1.1 Database" may become the default; the
            // check matches the label text set during load.
            if (dgvDB.SelectedRows.Count < 1 || dgvDB.SelectedRows[0].Cells[1].Value.ToString() != "CyviNex 1.1 Database")
            {
                MessageBox.Show("Please choose a valid CyviNex 1.1 database");
            }
            else
            {
                // The name in cell 0 becomes the stored default before the form closes.
                txtDefault.Text = dgvDB.SelectedRows[0].Cells[0].Value.ToString();
                vLogin.Database = txtDefault.Text;
                this.Close();
            }
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            fclsDBCreate frmCreate = new fclsDBCreate();
            frmCreate.ShowDialog();
            // The list is reloaded after the create dialog closes, whatever that dialog returned.
            fclsDBManage_Load(sender, e);
        }

        private void deleteDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvDB.SelectedRows.Count < 1) { return; }
            String DBName = dgvDB.SelectedRows[0].Cells[0].Value.ToString();
            // Only an explicit No cancels; choosing Yes continues to the drop.
            if (MessageBox.Show("This process is irreversible." + Environment.NewLine + "Are you sure you want to delete database " + DBName + "?", "Confirmation Required", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) { return; }

            NpgsqlConnection con = new NpgsqlConnection(vLogin.GetLogin(true));
            NpgsqlConnection.ClearPool(con);
            // The name is wrapped in double quotes and any embedded quote is doubled, as
            // PostgreSQL identifier quoting requires; for example a"b becomes "a""b".
            NpgsqlCommand cmd = new NpgsqlCommand("DROP DATABASE \"" + DBName.Replace("\"", "\"\"") + "\";", con);
            con.Open();
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // On failure the server's message is shown and the method returns without
                // reloading the grid.
                MessageBox.Show("Database delete failed." + Environment.NewLine + ex.Message, "Command Failed");
                cmd.Dispose();
                con.Dispose();
                return;
            }
            con.Close();
            cmd.Dispose();
            con.Dispose();
            MessageBox.Show("Database deleted successfully.", "Task Complete");
            // The reload happens only after a successful drop, so the deleted row disappears from
            // the list.
            fclsDBManage_Load(sender, e);
        }
    }
}
