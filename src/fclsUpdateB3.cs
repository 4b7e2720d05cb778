using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Npgsql;
using SSLibrary;

namespace WelviTia
{
    /// <summary>
    /// The Beta3 update utility: hands imported before Beta3 have no raw_hand, so it is read
    /// again from the hand-history files they came from, in the archive or the import folder.
    /// It only touches hands that still lack it, so it can run again at any time.
    /// </summary>
    public class fclsUpdateB3 : System.Windows.Forms.Form
    {

        #region Data Members

        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ProgressBar pbUpdate;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnClose;
        /// <summary>
        /// Reads the files and writes the hands off the UI thread; it reports one step per file.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgwUpdate;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region General Methods

        /// <summary>
        /// This object constructor.
        /// </summary>
        public fclsUpdateB3()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The archive subfolder the import moves a network's files into.
        /// </summary>
        private static string ArchiveFolder(string sNetwork)
        {
            switch (sNetwork)
            {
                case "CPN":
                    return vDir.strArchiveDir + "Cake";
                case "MGN":
                    return vDir.strArchiveDir + "Merge";
                case "PSN":
                    return vDir.strArchiveDir + "Stars";
                case "FTP":
                    return vDir.strArchiveDir + "Tilt";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Finds a hand's file: as stored, then in the network's archive folder (Merge files sit
        /// in dated subfolders), then in the site's import folder, where files stay until they
        /// are a day old.
        /// </summary>
        private static string FindFile(string sFile, string sNetwork, string sSiteFolder)
        {
            if (File.Exists(sFile))
            {
                return sFile;
            }
            string sShort = sFile.Substring(Math.Max(sFile.LastIndexOf('\\'), sFile.LastIndexOf('/')) + 1);
            string[] sFolders = new string[] { ArchiveFolder(sNetwork), sSiteFolder };
            for (int i = 0; i < sFolders.Length; i++)
            {
                if (sFolders[i] == "" || !Directory.Exists(sFolders[i]))
                {
                    continue;
                }
                string[] sFound = Directory.GetFiles(sFolders[i], sShort, SearchOption.AllDirectories);
                if (sFound.Length > 0)
                {
                    return sFound[0];
                }
            }
            return null;
        }

        /// <summary>
        /// Splits a file into hands with the network's extractor, as the import does.
        /// </summary>
        private static List<oHand> ExtractFile(string sFile, string sNetwork, string sSite)
        {
            switch (sNetwork)
            {
                case "CPN":
                    return clsConvertCPN.mExtractHands(sFile, sSite, false);
                case "MGN":
                    return clsMergeConvert.mExtractMerge(sFile, sSite);
                case "PSN":
                    return clsPSExtract.mExtractPSHands(sFile, sSite);
                case "FTP":
                    return clsFTPExtract.ExtractFTPHands(sFile, sSite);
                default:
                    return new List<oHand>();
            }
        }

        /// <summary>
        /// A hand is known by its game number and its site hand number, both kept as the
        /// site's text.
        /// </summary>
        private static string HandKey(string sGame, string sHand)
        {
            return sGame.Trim() + "|" + sHand.Trim();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fclsUpdateB3));
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.pbUpdate = new System.Windows.Forms.ProgressBar();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.bgwUpdate = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(12, 9);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(360, 45);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "Hands imported before Beta3 lack their original hand history. This utility reads it again from the archived hand-history files (or the import folders) and stores it with each hand.";
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(12, 60);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(360, 13);
            this.lblStatus.TabIndex = 1;
            // 
            // pbUpdate
            // 
            this.pbUpdate.Location = new System.Drawing.Point(12, 78);
            this.pbUpdate.Name = "pbUpdate";
            this.pbUpdate.Size = new System.Drawing.Size(360, 20);
            this.pbUpdate.TabIndex = 2;
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(216, 108);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(75, 23);
            this.btnStart.TabIndex = 3;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(297, 108);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // bgwUpdate
            // 
            this.bgwUpdate.WorkerReportsProgress = true;
            this.bgwUpdate.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwUpdate_DoWork);
            this.bgwUpdate.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwUpdate_ProgressChanged);
            this.bgwUpdate.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwUpdate_RunWorkerCompleted);
            // 
            // fclsUpdateB3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 143);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.pbUpdate);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fclsUpdateB3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Beta3 Update Utility";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fclsUpdateB3_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        #region Event Methods

        private void btnStart_Click(object sender, System.EventArgs e)
        {
            btnStart.Enabled = false;
            btnClose.Enabled = false;
            lblStatus.Text = "Reading hand-history files...";
            bgwUpdate.RunWorkerAsync();
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The form stays open while the update runs, since the worker writes to the database.
        /// </summary>
        private void fclsUpdateB3_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bgwUpdate.IsBusy)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Lists the hands without raw_hand by file, reads each file once, and stores the raw
        /// text of every hand found in it. The result is the pair {updated, not found}.
        /// </summary>
        private void bgwUpdate_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            DataTable dtHands = new DataTable();
            int nUpdated = 0;
            int nMissing = 0;

            using (NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin(false)))
            {
                NpgsqlCommand cmd = new NpgsqlCommand("SELECT hand_id, hand_file, game_number, hand_number, site_network, site_description, site_folder"
                    + " FROM hand_archive JOIN hand_gen USING (hand_id) JOIN site_master USING (site_id)"
                    + " WHERE raw_hand IS NULL OR raw_hand='' ORDER BY site_description, hand_file;", conn);
                NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd);
                conn.Open();
                da.Fill(dtHands);

                // One entry per site and file, holding the rows of its hands.
                List<List<DataRow>> lFiles = new List<List<DataRow>>();
                for (int i = 0; i < dtHands.Rows.Count; i++)
                {
                    DataRow dr = dtHands.Rows[i];
                    if (lFiles.Count == 0 || lFiles[lFiles.Count - 1][0]["hand_file"].ToString() != dr["hand_file"].ToString()
                        || lFiles[lFiles.Count - 1][0]["site_description"].ToString() != dr["site_description"].ToString())
                    {
                        lFiles.Add(new List<DataRow>());
                    }
                    lFiles[lFiles.Count - 1].Add(dr);
                }
                worker.ReportProgress(0, lFiles.Count);

                NpgsqlCommand cmdUpd = new NpgsqlCommand("UPDATE hand_archive SET raw_hand=:raw WHERE hand_id=:hid;", conn);
                cmdUpd.Parameters.Add("raw", NpgsqlTypes.NpgsqlDbType.Text);
                cmdUpd.Parameters.Add("hid", NpgsqlTypes.NpgsqlDbType.Bigint);

                for (int f = 0; f < lFiles.Count; f++)
                {
                    DataRow dr = lFiles[f][0];
                    string sNetwork = dr["site_network"].ToString();
                    Dictionary<string, string> dicRaw = new Dictionary<string, string>();
                    try
                    {
                        string sFile = FindFile(dr["hand_file"].ToString(), sNetwork, dr["site_folder"].ToString());
                        if (sFile != null)
                        {
                            List<oHand> lHands = ExtractFile(sFile, sNetwork, dr["site_description"].ToString());
                            for (int h = 0; lHands != null && h < lHands.Count; h++)
                            {
                                string sKey = HandKey(lHands[h].hand_info.game_number, lHands[h].hand_info.hand_number);
                                if (lHands[h].raw_hand != "")
                                {
                                    dicRaw[sKey] = lHands[h].raw_hand;
                                }
                            }
                        }
                    }
                    catch
                    {
                        // An unreadable file leaves its hands as they are; they count as not found.
                    }

                    for (int h = 0; h < lFiles[f].Count; h++)
                    {
                        string sKey = HandKey(lFiles[f][h]["game_number"].ToString(), lFiles[f][h]["hand_number"].ToString());
                        if (dicRaw.ContainsKey(sKey))
                        {
                            cmdUpd.Parameters[0].Value = dicRaw[sKey];
                            cmdUpd.Parameters[1].Value = (long)lFiles[f][h]["hand_id"];
                            cmdUpd.ExecuteNonQuery();
                            nUpdated++;
                        }
                        else
                        {
                            nMissing++;
                        }
                    }
                    worker.ReportProgress(1);
                }
                conn.Close();
            }
            e.Result = new int[] { nUpdated, nMissing };
        }

        /// <summary>
        /// Progress 0 sets the number of files (in UserState), 1 advances one file.
        /// </summary>
        private void bgwUpdate_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage == 0)
            {
                pbUpdate.Value = 0;
                pbUpdate.Maximum = Math.Max(1, (int)e.UserState);
            }
            else if (pbUpdate.Value < pbUpdate.Maximum)
            {
                pbUpdate.Increment(1);
            }
        }

        private void bgwUpdate_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnStart.Enabled = true;
            btnClose.Enabled = true;
            if (e.Error != null)
            {
                lblStatus.Text = "Update failed.";
                MessageBox.Show(e.Error.Message, "Update Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            int[] nResult = (int[])e.Result;
            lblStatus.Text = "Update complete.";
            pbUpdate.Value = pbUpdate.Maximum;
            MessageBox.Show(nResult[0].ToString() + " hands updated." + Environment.NewLine
                + nResult[1].ToString() + " hands could not be found in their files.",
                "Update Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion
    }
}
