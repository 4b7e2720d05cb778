/*
 * Runs the main window: menu commands, start-up, saving and restoring settings, the date-range
 * presets, the list of import folders, and the start of a background hand import. fclsMain_Load
 * sets and creates the working folders, loads folders, login and the saved filter, and checks two
 * database connections, opening the login or database dialogs when a check fails. It then probes
 * for the raw_hand column and the board_master table, adding them if the probe throws, and
 * restores control values from vSettings. The Save Settings menu item and FormClosing copy the
 * same control values back into oSet and save the filter file. btnImport_Click syncs each
 * configured folder into site_master, collects its hand files, and hands a capped list to
 * bgwImport1, whose progress reports drive pbImport. The fields oSet, fFE and dtFolders are shared
 * across these handlers, along with the static SSLibrary stores.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

using Npgsql;

using SSLibrary;

namespace WelviTia
{
    public partial class fclsMain : System.Windows.Forms.Form
    {
        #region Main Menu Event Handlers

        public fclsMain()
        {
            // Only builds the designer controls; all data and settings loading waits for
            // fclsMain_Load.
            InitializeComponent();
        }
        private void tsmiLogin_Click(object sender, EventArgs e)
        {
            fclsDBLogin LoginWindow = new fclsDBLogin();
            // Shown modally. Unlike the stats dialog, nothing on the current tab is refreshed when
            // it closes.
            LoginWindow.ShowDialog();
        }

        private void tsmiDBManage_Click(object sender, EventArgs e)
        {
            fclsDBManage DBManWindow = new fclsDBManage();
            DBManWindow.ShowDialog();
        }
        /// <summary>
        /// Once the stats dialog closes, the visible tab is rebuilt. Tab 1 goes through
        /// btnCRefresh_Click and tab 2 through btnTRefresh_Click. Tab 3 reruns the dgvTRMain
        /// selection handler. Other tabs are left as they were.
        /// </summary>
        private void displayedStatsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fclsStats WindowShowStat = new fclsStats();
            WindowShowStat.ShowDialog();
            switch (tcMain.SelectedIndex)
            {
                case 1:
                    this.btnCRefresh_Click(sender, e);
                    break;
                case 2:
                    this.btnTRefresh_Click(sender, e);
                    break;
                case 3:
                    this.dgvTRMain_SelectionChanged(sender, e);
                    break;
                default:
                    break;
            }
        }

        private void StatsCMSClicked(object sender, EventArgs e)
        {
            // Same tab refresh as the stats menu item, but only tabs 1 and 2 are handled. Tab 3 is
            // not rerun from here.
            switch (tcMain.SelectedIndex)
            {
                case 1:
                    this.btnCRefresh_Click(sender, e);
                    break;
                case 2:
                    this.btnTRefresh_Click(sender, e);
                    break;
                default:
                    break;
            }
        }
        private void quitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Writes every hand_archive row whose hand_marked bit is 1 into the file chosen in
        /// sfdExportHands. If the dialog is cancelled, no query runs and no file is written. If no
        /// rows match, the file is created empty.
        /// </summary>
        private void exportMarkedHandsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // GetLogin(false) gives the same connection string that fclsMain_Load probes second
            // and then uses for its schema checks.
            using (NpgsqlConnection dbConn = new NpgsqlConnection(vLogin.GetLogin(false)))
            {
                this.sfdExportHands.InitialDirectory = SSLibrary.vDir.strReportDir;
                if (this.sfdExportHands.ShowDialog() == DialogResult.OK)
                {
                    // The literal is cast to bit so it compares like with like against the
                    // hand_marked column.
                    NpgsqlCommand dbCmd = new NpgsqlCommand("SELECT raw_hand FROM hand_archive WHERE hand_marked=1::bit", dbConn);
                    StringBuilder raw_hand = new StringBuilder("");
                    NpgsqlDataAdapter dbAda = new NpgsqlDataAdapter(dbCmd);
                    DataTable dbDat = new DataTable();
                    // The connection stays open only for the Fill. After that the rows live in
                    // dbDat, and the loop below needs no database.
                    dbConn.Open();
                    dbAda.Fill(dbDat);
                    dbConn.Close();
                    dbAda.Dispose();
                    dbCmd.Dispose();
                    // Each hand is followed by two line breaks. For example, rows "A" and "B"
                    // become "A", blank line, "B", blank line. A NULL raw_hand gives DBNull, whose
                    // ToString() is empty, so it adds only the blank lines.
                    for (int i = 0; i < dbDat.Rows.Count; i++)
                    {
                        raw_hand.Append(dbDat.Rows[i][0].ToString() + System.Environment.NewLine + System.Environment.NewLine);
                    }
                    // The false argument overwrites any existing file rather than appending to it.
                    System.IO.StreamWriter outfile = new System.IO.StreamWriter(sfdExportHands.FileName, false);
                    outfile.Write(raw_hand.ToString());
                    outfile.Flush();
                    outfile.Close();
                }
            }
        }
        private void tsmiBeta3_Click(object sender, EventArgs e)
        {
            fclsUpdateB3 fUpd = new fclsUpdateB3();
            fUpd.ShowDialog();
        }

        private void aboutCyviNexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fclsAboutSS fAbout = new fclsAboutSS();
            fAbout.ShowDialog();
        }
        /// <summary>
        /// Saves the same items as fclsMain_FormClosing, but leaves the filter window open. Each
        /// oSet field set here is read back in the restore block of fclsMain_Load, so the three
        /// lists must stay in step.
        /// </summary>
        private void tsmiSaveSettings_Click(object sender, EventArgs e)
        {
            SSLibrary.vLogin.Save();
            SSLibrary.vFolders.SaveFolders();
            SSLibrary.vDisplayStats.Save();
            SSLibrary.vDir.Save();

            oSet.MainDateFilter = this.cbxMainDateFilter.SelectedIndex;
            oSet.MainStart = this.dtpMainStart.Value;
            oSet.MainEnd = this.dtpMainEnd.Value;
            oSet.MainDays = this.nudMainDate.Value;
            oSet.MainView = this.cbxMainView.SelectedIndex;
            oSet.MainFolded = this.cbMainFolded.Checked;

            oSet.FilterOn = this.cbFilterOn.Checked;

            oSet.TCMainIndex = this.tcMain.SelectedIndex;
            oSet.MaxImport = this.nudMaxImport.Value;
            oSet.GraphView = this.cbxGraphView.SelectedIndex;
            // Any state other than the Error radio being checked is stored as "Marked". Load maps
            // only these two strings back to radio buttons.
            if (rbErrorHH.Checked == true)
            {
                oSet.HHReview = "Error";
            }
            else
            {
                oSet.HHReview = "Marked";
            }

            oSet.MainWidth = this.Width;
            oSet.MainHeight = this.Height;
            // WindowState.ToString() gives "Normal", "Minimized" or "Maximized". On restore only
            // "Maximized" is acted on.
            oSet.MainWindowState = this.WindowState.ToString();

            oSet.AutoRefresh = tsmiAutoRefresh.Checked;
            oSet.DecimalSeparator = this.cbDecSep.Checked;

            vSettings.Save();

            // This is the same path fclsMain_Load reads from when the file exists.
            fFE.SaveFilter(vDir.strWorkDir + "SSFil.ssf");
        }

        #endregion

        #region Import Handlers

        /// <summary>
        /// Rebuilds dtFolders from vFolders.GetAllFolders(), with one row per folder and six text
        /// columns. btnImpDel_Click and btnImpEdit_Click read grid cells by position (0
        /// description, 1 network, 2 folder, 3 rakeback, 4 sub-folders, 5 percent), so reordering
        /// these columns breaks them.
        /// </summary>
        private void Import_Refresh()
        {
            // Unbinds the grid before dtFolders is replaced. The grid is bound to the new table at
            // the end.
            this.dgvImpFold.DataSource = null;
            SSLibrary.vFolders[] vfInfo = SSLibrary.vFolders.GetAllFolders();
            
            dtFolders = new DataTable();
            dtFolders.Columns.Add("Site Name");
            dtFolders.Columns.Add("Network");
            dtFolders.Columns.Add("Folder");
            dtFolders.Columns.Add("RakeBack");
            dtFolders.Columns.Add("Include Sub-Folders");
            dtFolders.Columns.Add("RakeBack Percent");

            for (int i = 0; i < vfInfo.Length; i++)
            {
                string[] sData = new string[6];
                sData[0] = vfInfo[i].fDesc;
                sData[1] = vfInfo[i].fNetwork;
                sData[2] = vfInfo[i].fDir;
                // Booleans are stored as their ToString() text, "True" or "False".
                // btnImpEdit_Click compares against "True" to set its checkboxes.
                sData[3] = vfInfo[i].fRB.ToString();
                sData[4] = vfInfo[i].fSub.ToString();
                sData[5] = vfInfo[i].fPercentage.ToString();
                dtFolders.Rows.Add(sData);
            }

            this.dgvImpFold.DataSource = dtFolders;
        }

        #endregion

        #region Main Form Handers

        private void fclsMain_Load(object sender, EventArgs e)
        {
            // Find our folders
            vDir.strReportDir = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\SSPT\Reports\";
            // These defaults sit under the user's Personal folder and end with a backslash.
            // vDir.Load() below may replace them.
            vDir.strWorkDir = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\SSPT\";
            vDir.strArchiveDir = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\SSPT\Archive\";
            txtArchive.Text = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\SSPT\Archive\";

            // When no saved directories load, the defaults above stay in place and the archive box
            // keeps the default path.
            if (SSLibrary.vDir.Load() == true)
            {
                txtArchive.Text = vDir.strArchiveDir;
            }
            // Folders are created only after vDir.Load(), so the paths created are the final ones.
            // Each folder is created only when missing.
            if (!Directory.Exists(vDir.strWorkDir))
            {
                Directory.CreateDirectory(vDir.strWorkDir);
            }
            if (!Directory.Exists(vDir.strArchiveDir))
            {
                Directory.CreateDirectory(vDir.strArchiveDir);
            }
            if (!Directory.Exists(vDir.strReportDir))
            {
                Directory.CreateDirectory(vDir.strReportDir);
            }
            // The subfolder names are appended directly to strArchiveDir, so it must end in a
            // separator. For example, the default "...\SSPT\Archive\" plus "Merge" gives
            // "...\SSPT\Archive\Merge".
            if (!Directory.Exists(vDir.strArchiveDir + @"Merge"))
            {
                Directory.CreateDirectory(vDir.strArchiveDir + @"Merge");
            }
            if (!Directory.Exists(vDir.strArchiveDir + @"Stars"))
            {
                Directory.CreateDirectory(vDir.strArchiveDir + @"Stars");
            }
            if (!Directory.Exists(vDir.strArchiveDir + @"Tilt"))
            {
                Directory.CreateDirectory(vDir.strArchiveDir + @"Tilt");
            }
            if (!Directory.Exists(vDir.strArchiveDir + @"Cake"))
            {
                Directory.CreateDirectory(vDir.strArchiveDir + @"Cake");
            }

            // Folders must be loaded before Import_Refresh() below, which lists them through
            // GetAllFolders().
            SSLibrary.vFolders.Initialize();
            SSLibrary.vFolders.LoadFolders();
            SSLibrary.vLogin.Load();
            
            // A single fclsFilter instance lives for the form's lifetime. btnHECFilterEdit_Click
            // reuses it, and FormClosing saves and closes it. A saved filter is applied only if
            // the file exists.
            fFE = new fclsFilter();
            if (System.IO.File.Exists(vDir.strWorkDir + "SSFil.ssf") == true)
            {
                fFE.LoadFilter(vDir.strWorkDir + "SSFil.ssf");
            }

            Import_Refresh();

            // Sets the three vHandHour values to 60, 75 and 100.
            SSLibrary.vHandHour.FullRing = 60;
            SSLibrary.vHandHour.SixMax = 75;
            SSLibrary.vHandHour.HeadsUp = 100;

            SSLibrary.vHandHour.FullRing = 60;
            SSLibrary.vHandHour.SixMax = 75;
            SSLibrary.vHandHour.HeadsUp = 100;

            vDisplayStats.Initialize();

            // First check: if the GetLogin(true) connection cannot open, the login dialog is
            // shown. The empty catch reacts this way to any exception.
            NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin(true));

            try
            {
                //connect to the database
                conn.Open();

                //close the connection (we'll create one specific to our custom datebase later
                conn.Close();
            }
            catch
            {
                fclsDBLogin fDBLogin = new fclsDBLogin();
                fDBLogin.ShowDialog();
            }

            // Second check, against the GetLogin(false) connection. On failure the database
            // manager is shown, and conn is rebuilt so it picks up any login values the dialog
            // changed.
            conn = new NpgsqlConnection(vLogin.GetLogin(false));

            try
            {
                //connect to the database
                conn.Open();

                //close the connection (we'll create one specific to our custom datebase later
                conn.Close();
            }
            catch
            {
                fclsDBManage fDBM = new fclsDBManage();
                fDBM.ShowDialog();

                //set the connection string to the login info..
                conn = new NpgsqlConnection(vLogin.GetLogin(false));
            }

            // The database manager is also shown when no database is chosen or the chosen one is
            // "postgres", even if the connection opened.
            if (vLogin.Database == "" || vLogin.Database == "postgres" || vLogin.Database == null)
            {
                fclsDBManage fDBM = new fclsDBManage();
                fDBM.ShowDialog();

                //set the connection string to the login info..
                conn = new NpgsqlConnection(vLogin.GetLogin(false));
            }

            // Probes for the raw_hand column. ExecuteNonQuery still runs the SELECT, so a missing
            // column throws. conn.Open() is outside any try, so if this connection still fails,
            // the exception leaves Load.
            NpgsqlCommand dbCmd = new NpgsqlCommand("select raw_hand FROM hand_archive LIMIT 10", conn);
            conn.Open();
            try
            {
                dbCmd.ExecuteNonQuery();
            }
            catch
            {
                // Any exception from the probe, whatever its cause, leads to these two ALTER
                // statements. The message points to the Beta3 utility, which tsmiBeta3_Click
                // opens.
                dbCmd = new NpgsqlCommand("ALTER TABLE hand_archive ADD COLUMN raw_hand text;", conn);
                dbCmd.ExecuteNonQuery();

                dbCmd = new NpgsqlCommand("ALTER TABLE hand_archive ALTER COLUMN raw_hand SET STORAGE EXTENDED;", conn);
                dbCmd.ExecuteNonQuery();
                MessageBox.Show("Your database was updated for the latest version.  You must run the Beta3 Update Utility before you will be able to use some functions", "Database Operation Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Same probe-then-create pattern for board_master. The create command comes from
            // clsDBInit.BoardMaster and is bound to this connection before it runs.
            dbCmd = new NpgsqlCommand("select * FROM board_master LIMIT 10", conn);
            try
            {
                dbCmd.ExecuteNonQuery();
            }
            catch
            {
                dbCmd = clsDBInit.BoardMaster;
                dbCmd.Connection = conn;
                dbCmd.ExecuteNonQuery();
                MessageBox.Show("Your database was updated for the latest version.  You must run the Beta4 Update Utility before you will be able to use some functions", "Database Operation Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            conn.Close();
            // ClearPool drops the pooled connections for this connection string, so later handlers
            // open fresh ones.
            NpgsqlConnection.ClearPool(conn);

            #region Main Form Updates
            // The oSet fields below are read only when vSettings.Load() succeeds. Otherwise the
            // else branch applies fixed defaults.
            oSet = new vSettings();
            vSettings.Initialize();
            if (vSettings.Load())
            {
                this.tsmiAutoRefresh.Checked = oSet.AutoRefresh;

                // The day count first: its ValueChanged handler sets both dates.
                this.nudMainDate.Value = oSet.MainDays;
                // The start and end dates are set after the day count, so they overwrite the dates
                // the day count's handler just set.
                this.dtpMainStart.Value = oSet.MainStart;
                this.dtpMainEnd.Value = oSet.MainEnd;
                // This is set after the dates. When the index changes, its handler recomputes both
                // dates for every preset except 8. So saved dates survive only for the manual
                // preset, and every other preset recalculates them from today.
                this.cbxMainDateFilter.SelectedIndex = oSet.MainDateFilter;
                this.cbxMainView.SelectedIndex = oSet.MainView;
                this.cbMainFolded.Checked = oSet.MainFolded;

                this.cbFilterOn.Checked = oSet.FilterOn;

                // tsmiAutoRefresh was set at the top of this block, so a tab change here already
                // sees the restored auto-refresh choice in tcMain_SelectedIndexChanged.
                this.tcMain.SelectedIndex = oSet.TCMainIndex;
                this.nudMaxImport.Value = oSet.MaxImport;
                this.cbxGraphView.SelectedIndex = oSet.GraphView;
                switch (oSet.HHReview)
                {
                    case "Error":
                        rbErrorHH.Checked = true;
                        break;
                    case "Marked":
                        rbMarkedHH.Checked = true;
                        break;
                    default:
                        break;
                }

                this.Width = oSet.MainWidth;
                this.Height = oSet.MainHeight;
                // For a maximized window the saved size is not reused. The form is given 800 by
                // 600 before maximizing, so that is the size it restores to.
                if (oSet.MainWindowState == "Maximized")
                {
                    this.Width = 800;
                    this.Height = 600;
                    this.WindowState = FormWindowState.Maximized;

                }
                this.cbDecSep.Checked = oSet.DecimalSeparator;
            }
            else
            {
                // Without saved settings, AutoRefresh takes whatever value a new vSettings holds.
                this.tsmiAutoRefresh.Checked = oSet.AutoRefresh;

                // Index 10 runs the "All" preset in cbxMainDateFilter_SelectedIndexChanged, which
                // sets the start to 1 January 2000 and the end to today.
                this.cbxMainDateFilter.SelectedIndex = 10; //All
                this.nudMainDate.Value = 1;
                this.cbxMainView.SelectedIndex = 0; //Day
                this.cbMainFolded.Checked = false;

                this.cbFilterOn.Checked = false;

                this.tcMain.SelectedIndex = 0;
                this.nudMaxImport.Value = 20;
                this.cbxGraphView.SelectedIndex = 0;
                this.rbErrorHH.Checked = true;
                this.cbDecSep.Checked = false;
            }
            #endregion

            // Each array gets a single element.
            dProfit = new double[1];
            dRakeback = new double[1];
            dShowdown = new double[1];
            dNoShowdown = new double[1];
            dAIEquity = new double[1];
            dStreetEquity = new double[1];
            dROI = new double[1];
            dITM = new double[1];
            // Set only after every step above has finished.
            FullyLoaded = true;
        }
        
        private void tcMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While the form is disabled, switching tabs refreshes nothing.
            if (this.Enabled == false)
            {
                return;
            }
            // Each tab is refreshed only while Auto Refresh is checked. Tab 4 runs two refreshes.
            // Tabs 5 and 6 rerun the graph-view and review-radio handlers rather than a refresh
            // button.
            switch (tcMain.SelectedIndex)
            {
                case 1:
                    if (tsmiAutoRefresh.Checked == true)
                        this.btnCRefresh_Click(sender, e);
                    break;
                case 2:
                    if (tsmiAutoRefresh.Checked == true)
                        this.btnTRefresh_Click(sender, e);
                    break;
                case 3:
                    if (tsmiAutoRefresh.Checked == true)
                        this.btnTRRefresh_Click(sender, e);
                    break;
                case 4:
                    if (tsmiAutoRefresh.Checked == true)
                    {
                        this.btnSetMineRefresh_Click(sender, e);
                        this.btnSessionStatRefresh_Click(sender, e);
                    }
                    break;
                case 5:
                    if (tsmiAutoRefresh.Checked == true)
                        this.cbxGraphView_SelectedIndexChanged(sender, e);

                    break;
                case 6:
                    if (tsmiAutoRefresh.Checked == true)
                        this.rbErrorHH_CheckedChanged(sender, e);

                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Saves the same items as tsmiSaveSettings_Click. The filter window is closed only after
        /// its filter has been written to SSFil.ssf.
        /// </summary>
        private void fclsMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            SSLibrary.vLogin.Save();
            SSLibrary.vFolders.SaveFolders();
            SSLibrary.vDisplayStats.Save();
            SSLibrary.vDir.Save();

            oSet.MainDateFilter = this.cbxMainDateFilter.SelectedIndex;
            oSet.MainStart = this.dtpMainStart.Value;
            oSet.MainEnd = this.dtpMainEnd.Value;
            oSet.MainDays = this.nudMainDate.Value;
            oSet.MainView = this.cbxMainView.SelectedIndex;
            oSet.MainFolded = this.cbMainFolded.Checked;

            oSet.FilterOn = this.cbFilterOn.Checked;

            oSet.TCMainIndex = this.tcMain.SelectedIndex;
            oSet.MaxImport = this.nudMaxImport.Value;
            oSet.GraphView = this.cbxGraphView.SelectedIndex;
            if (rbErrorHH.Checked == true)
            {
                oSet.HHReview = "Error";
            }
            else
            {
                oSet.HHReview = "Marked";
            }

            oSet.MainWidth = this.Width;
            oSet.MainHeight = this.Height;
            oSet.MainWindowState = this.WindowState.ToString();

            oSet.AutoRefresh = tsmiAutoRefresh.Checked;
            oSet.DecimalSeparator = this.cbDecSep.Checked;
            vSettings.Save();

            fFE.SaveFilter(vDir.strWorkDir + "SSFil.ssf");
            fFE.Close();
        }

        private void cbxMainView_SelectedIndexChanged(object sender, EventArgs e)
        {

            // cbMainFolded is visible only for view index 3.
            if (this.cbxMainView.SelectedIndex == 3)
            {
                this.cbMainFolded.Visible = true;
            }
            else
            {
                this.cbMainFolded.Visible = false;
            }

            // A view change refreshes tabs 1 and 2 directly, whether or not Auto Refresh is
            // checked.
            switch (tcMain.SelectedIndex)
            {
                case 1:
                    this.btnCRefresh_Click(sender, e);
                    break;
                case 2:
                    this.btnTRefresh_Click(sender, e);
                    break;
                default:
                    break;
            }
        }

        private void cbHECFilter_CheckedChanged(object sender, EventArgs e)
        {
            // Only the caption changes here. No data is reloaded when the filter is toggled.
            if (this.cbFilterOn.Checked == true)
            {
                cbFilterOn.Text = "Filter On";
            }
            else
            {
                cbFilterOn.Text = "Filter Off";
            }
        }

        private void cbxMainDateFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The day-count box is shown only for the "Last N days" preset, index 9.
            if (cbxMainDateFilter.SelectedIndex == 9)
            {
                this.nudMainDate.Visible = true;
            }
            else
            {
                this.nudMainDate.Visible = false;
            }

            switch (cbxMainDateFilter.SelectedIndex)
            {
                case 0: //Today
                    this.dtpMainStart.Value = DateTime.Today;
                    this.dtpMainEnd.Value = DateTime.Today;
                    break;
                case 1: //Yesterday
                    this.dtpMainStart.Value = DateTime.Today.AddDays(-1);
                    this.dtpMainEnd.Value = DateTime.Today.AddDays(-1);
                    break;
                case 2: //This Week
                    // DayOfWeek counts from Sunday as 0, so the start is the most recent Sunday.
                    // For example, on a Wednesday (3) the start is three days back.
                    this.dtpMainStart.Value = DateTime.Today.AddDays(-(int)DateTime.Today.DayOfWeek);
                    this.dtpMainEnd.Value = DateTime.Today;
                    break;
                case 3: //Last Week, Sunday to Saturday
                    // On a Wednesday (3), the start is 10 days back (last week's Sunday) and the
                    // end is 4 days back (last week's Saturday).
                    this.dtpMainStart.Value = DateTime.Today.AddDays(-(int)DateTime.Today.DayOfWeek - 7);
                    this.dtpMainEnd.Value = DateTime.Today.AddDays(-(int)DateTime.Today.DayOfWeek - 1);
                    break;
                case 4:
                    // From the first of the current month up to today.
                    this.dtpMainStart.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                    this.dtpMainEnd.Value = DateTime.Today;
                    break;
                case 5:
                    // The whole previous month. For example, on 15 March the start is 1 February
                    // and the end is 1 March minus one day, the last day of February.
                    this.dtpMainStart.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
                    this.dtpMainEnd.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddDays(-1); ;
                    break;
                case 6:
                    this.dtpMainStart.Value = new DateTime(DateTime.Today.Year, 1, 1);
                    this.dtpMainEnd.Value = DateTime.Today;
                    break;
                case 7:
                    // The whole previous calendar year: 1 January of last year through 31
                    // December.
                    this.dtpMainStart.Value = new DateTime(DateTime.Today.Year, 1, 1).AddYears(-1);
                    this.dtpMainEnd.Value = new DateTime(DateTime.Today.Year, 1, 1).AddDays(-1);
                    break;
                case 9: //Last N days
                    this.nudMainDate.Visible = true;
                    // The range covers N days including today. N=7 starts six days back, and N=1
                    // gives today only.
                    this.dtpMainStart.Value = DateTime.Today.AddDays(-1 * ((double)nudMainDate.Value - 1));
                    this.dtpMainEnd.Value = DateTime.Today;
                    break;
                // Index 8 leaves both pickers as they are. dtpMainStart_DropDown selects it so
                // that a hand-picked date is not overwritten.
                case 8: //Manually - no code - stay with current selection
                    break;
                case 10: //All
                    // A fixed early start date stands for "all".
                    this.dtpMainStart.Value = new DateTime(2000, 1, 1);
                    this.dtpMainEnd.Value = DateTime.Today;
                    break;
                // Index -1 and any index above 10 change no dates.
                default:
                    break;
            }
        }

        private void nudMainDate_ValueChanged(object sender, EventArgs e)
        {
            // Applies the same N-day formula as preset 9, and runs on every change of the count,
            // whatever preset is selected.
            this.dtpMainStart.Value = DateTime.Today.AddDays(-1 * ((double)this.nudMainDate.Value - 1));
            this.dtpMainEnd.Value = DateTime.Today;
        }

        #endregion

        #region Filter Handlers

        private void btnHECFilterEdit_Click(object sender, EventArgs e)
        {
            // fFE is reused each time, so the site list is cleared before it is refilled from the
            // current folders. Otherwise each opening would add duplicates.
            fFE.lbxSites.Items.Clear();
            SSLibrary.vFolders[] fInfo = SSLibrary.vFolders.GetAllFolders();

            for (int i = 0; i < fInfo.Length; i++)
            {
                fFE.lbxSites.Items.Add(fInfo[i].fDesc);
            }

            fFE.cbxNumPlayers.SelectedIndex = 0;

            // Shown non-modally. Its filter is saved through the Save Settings item and on close.
            fFE.Show();
        }
        #endregion

        private void dtpMainStart_DropDown(object sender, EventArgs e)
        {
            // Opening the start date's calendar switches to the manual preset, so the preset
            // handler stops recalculating the dates. That handler also hides the day-count box.
            this.cbxMainDateFilter.SelectedIndex = 8;
        }

        private void cbMainFolded_CheckedChanged(object sender, EventArgs e)
        {
            // The folded option refreshes tabs 1 and 2 directly.
            switch (tcMain.SelectedIndex)
            {
                case 1:
                    this.btnCRefresh_Click(sender, e);
                    break;
                case 2:
                    this.btnTRefresh_Click(sender, e);
                    break;
                default:
                    break;
            }
        }

        #region Import Click Handlers

        private void btnImpAdd_Click(object sender, EventArgs e)
        {
            fclsImpDir fImpDir = new fclsImpDir();

            // The grid is reloaded for any dialog result except Cancel.
            if (fImpDir.ShowDialog() != DialogResult.Cancel)
            {
                Import_Refresh();
            }
        }

        private void btnImpDel_Click(object sender, EventArgs e)
        {
            try
            {
                // Cell 0 holds the folder description, which is what vFolders.Remove receives.
                // With no selected row, SelectedRows[0] throws, and the empty catch makes the
                // click do nothing.
                string folder = this.dgvImpFold.SelectedRows[0].Cells[0].Value.ToString();
                SSLibrary.vFolders.Remove(folder);
                Import_Refresh();
            }
            catch
            {
            }
        }

        private void btnImpEdit_Click(object sender, EventArgs e)
        {
            try
            {
                fclsImpDir fImpDir = new fclsImpDir();
                // Cells are read by the column positions set in Import_Refresh: 0 description, 2
                // folder, 1 network, 3 and 4 "True"/"False" text, 5 percent. With no selected row,
                // the exception message is shown instead.
                fImpDir.txtDescription.Text = this.dgvImpFold.SelectedRows[0].Cells[0].Value.ToString();
                fImpDir.txtDir.Text = this.dgvImpFold.SelectedRows[0].Cells[2].Value.ToString();
                fImpDir.cbxNetwork.Text = this.dgvImpFold.SelectedRows[0].Cells[1].Value.ToString();
                fImpDir.cbRake.Checked = (this.dgvImpFold.SelectedRows[0].Cells[3].Value.ToString() == "True");
                fImpDir.cbInclude.Checked = (this.dgvImpFold.SelectedRows[0].Cells[4].Value.ToString() == "True");
                fImpDir.txtPercentage.Text = this.dgvImpFold.SelectedRows[0].Cells[5].Value.ToString();
                // The editor is not modal, so the grid is reloaded when it closes.
                fImpDir.FormClosed += (s, a) => Import_Refresh();
                fImpDir.Show();
            }
            catch (System.Exception Excep)
            {
                MessageBox.Show(Excep.Message, "Editor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnArchive_Click(object sender, EventArgs e)
        {
            // Nothing changes unless a folder is chosen with OK. The new path is saved straight
            // away, and the same four archive subfolders as at start-up are created if missing.
            if (fbdArchive.ShowDialog() == DialogResult.OK)
            {
                txtArchive.Text = fbdArchive.SelectedPath;
                // A folder browser path has no trailing backslash; the setter adds one, so the
                // subfolders made below land inside the folder.
                SSLibrary.vDir.strArchiveDir = this.txtArchive.Text;
                SSLibrary.vDir.Save();

                if (!Directory.Exists(vDir.strArchiveDir + @"Merge"))
                {
                    Directory.CreateDirectory(vDir.strArchiveDir + @"Merge");
                }
                if (!Directory.Exists(vDir.strArchiveDir + @"Stars"))
                {
                    Directory.CreateDirectory(vDir.strArchiveDir + @"Stars");
                }
                if (!Directory.Exists(vDir.strArchiveDir + @"Tilt"))
                {
                    Directory.CreateDirectory(vDir.strArchiveDir + @"Tilt");
                }
                if (!Directory.Exists(vDir.strArchiveDir + @"Cake"))
                {
                    Directory.CreateDirectory(vDir.strArchiveDir + @"Cake");
                }
            }
            
        }
        //   =================================   //
        //   =   Begin Background Worker    =   //
        //   =================================   //
        private void bgwImport1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The worker sends a code in ProgressPercentage. Code 1 advances the bar and shows the
            // next queued file. Code 2 resets the bar and takes its new maximum from UserState,
            // which must be a boxed int or the cast throws. Code 3 only advances the bar. Both
            // increments stop at Maximum. For example, with Maximum 3, the third code-1 report
            // moves Value to 3 and shows no further name.
            switch (e.ProgressPercentage)
            {
                case 1:
                    if (pbImport.Value < pbImport.Maximum)
                    {
                        pbImport.Increment(1);
                        try
                        {
                            // The box shows the next file name, the one at the count of files
                            // done; after the last queued file there is none.
                            if (pbImport.Value < pbImport.Maximum)
                            {
                                this.txtCurrentFile.Text = lbxImpFile.Items[pbImport.Value].ToString();
                            }
                        }
                        catch
                        {
                            //Do Nothing
                        }
                    }
                    break;
                case 2:
                    pbImport.Value = 0;
                    pbImport.Maximum = (int)e.UserState;
                    this.txtCurrentFile.Text = "Parsing Complete - Importing into the database";
                    break;
                case 3:
                    if (pbImport.Value < pbImport.Maximum)
                    {
                        pbImport.Increment(1);
                    }
                    break;
                default:
                    break;
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // Only one import may run at a time. A second click while the worker is busy just
            // shows an error.
            if (bgwImport1.IsBusy == true)
            {
                MessageBox.Show("Import already in progress!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // IsUS is the inverse of the decimal-separator checkbox and is set before any folder
            // is scanned.
            if (cbDecSep.Checked == true)
            {
                SSLibrary.vHandHour.IsUS = false;
            }
            else
            {
                SSLibrary.vHandHour.IsUS = true;
            }
            // Every configured folder is written to site_master, whether or not it holds any
            // files.
            SSLibrary.vFolders[] fInfo = SSLibrary.vFolders.GetAllFolders();
            int TotFiles = 0;

            // Both list boxes are cleared and refilled in parallel. Item k of lbxImpNetwork is the
            // site description for file k of lbxImpFile.
            this.lbxImpFile.Items.Clear();
            this.lbxImpNetwork.Items.Clear();

            List<ImportObject> import = new List<ImportObject>();

            for (int i = 0; i < fInfo.Length; i++)
            {
                string sSQL;
                // One connection serves the site lookup, the insert or update, and the site_id
                // read for this folder. It is opened and closed around each step.
                using (NpgsqlConnection nc = new NpgsqlConnection(vLogin.GetLogin(false)))
                {
                    sSQL = "SELECT site_id FROM site_master WHERE site_description=:desc;";
                    DataTable SiteTB = new DataTable();
                    NpgsqlCommand nCom = new NpgsqlCommand(sSQL, nc);
                    nCom.Parameters.AddWithValue("desc", fInfo[i].fDesc);
                    NpgsqlDataAdapter adapt = new NpgsqlDataAdapter(nCom);

                    SearchOption sSearch = System.IO.SearchOption.TopDirectoryOnly;

                    // The sub-folder flag picks the search depth for Directory.GetFiles below.
                    if (fInfo[i].fSub == true)
                    {
                        sSearch = System.IO.SearchOption.AllDirectories;
                    }
                    else
                    {
                        sSearch = System.IO.SearchOption.TopDirectoryOnly;
                    }

                    nc.Open();
                    adapt.Fill(SiteTB);
                    nc.Close();
                    adapt.Dispose();
                    nCom.Dispose();
                    // A description already in site_master is updated. A new one is inserted with
                    // its id drawn from sq_site. The INSERT lists no column names, so its value
                    // order must match the table's column order.
                    if (SiteTB.Rows.Count > 0)
                    {
                        sSQL = "UPDATE site_master SET site_network=:net, site_folder=:folder, rakeback=:rb, include_sub=:insub, rb_percent=:pct WHERE site_description=:desc;";
                    }
                    else
                    {
                        sSQL = "INSERT INTO site_master VALUES ( nextval('sq_site'), :desc, :net, :folder, :rb, :pct, :insub);";
                    }

                    NpgsqlCommand com = new NpgsqlCommand(sSQL, nc);
                    // rb and insub are added first because they are set through Parameters[0] and
                    // Parameters[1]. Adding any parameter before them would shift those indexes.
                    com.Parameters.Add("rb", NpgsqlTypes.NpgsqlDbType.Bit);
                    if (fInfo[i].fRB == true)
                    {
                        com.Parameters[0].Value = true;
                    }
                    else
                    {
                        com.Parameters[0].Value = false;
                    }

                    com.Parameters.Add("insub", NpgsqlTypes.NpgsqlDbType.Bit);
                    if (fInfo[i].fSub == true)
                    {
                        com.Parameters[1].Value = true;
                    }
                    else
                    {
                        com.Parameters[1].Value = false;
                    }

                    com.Parameters.AddWithValue("desc", fInfo[i].fDesc);
                    com.Parameters.AddWithValue("net", fInfo[i].fNetwork);
                    com.Parameters.AddWithValue("folder", fInfo[i].fDir);
                    com.Parameters.AddWithValue("pct", fInfo[i].fPercentage);

                    nc.Open();
                    com.ExecuteNonQuery();
                    nc.Close();
                    com.Dispose();

                    // Plain .txt files are collected, except that an "MGN" network collects .xml
                    // files instead.
                    string[] fileIn = Directory.GetFiles(fInfo[i].fDir, @"*.txt", sSearch);

                    if (fInfo[i].fNetwork == "MGN")
                    {
                        fileIn = Directory.GetFiles(fInfo[i].fDir, @"*.xml", sSearch);
                    }

                    for (int j = 0; j < fileIn.Length; j++)
                    {
                        // Only the file name after the last separator is checked, so words like
                        // kamikaze or lightning in a folder name do not exclude a file.
                        int nLast = fileIn[j].LastIndexOf(Path.DirectorySeparatorChar) + 1;
                        // For example, for "C:\HH\Lightning\t1.txt" nLast points past the last
                        // backslash, so fileName is "t1.txt" and the file is kept.
                        int nEnd = fileIn[j].Length - nLast;
                        string fileName = fileIn[j].Substring(nLast, nEnd);
                        if (fileName.ToLower().Contains("kamikaze") == false && fileName.ToLower().Contains("lightning") == false)
                        {
                            lbxImpFile.Items.Add(fileIn[j]);
                            lbxImpNetwork.Items.Add(fInfo[i].fDesc);
                            TotFiles++;
                            // Every matching file is listed and counted, but only the first
                            // nudMaxImport files are queued, and 0 means no limit. For example,
                            // with a limit of 20 and 35 files found, 35 are listed and 20 are
                            // queued.
                            if (import.Count < nudMaxImport.Value || nudMaxImport.Value == 0)
                            {
                                import.Add(new ImportObject(fileIn[j], fInfo[i].fDesc));
                            }

                        }
                    }

                    // site_id is read after the insert or update, so new and existing sites both
                    // yield an id, which UpdateSID stores on the folder entry.
                    NpgsqlCommand nComID = new NpgsqlCommand("SELECT site_id FROM site_master WHERE site_description=:desc;", nc);
                    nComID.Parameters.AddWithValue("desc", fInfo[i].fDesc);
                    DataTable SiteIDTB = new DataTable();
                    NpgsqlDataAdapter adaptID = new NpgsqlDataAdapter(nComID);
                    nc.Open();
                    adaptID.Fill(SiteIDTB);
                    nc.Close();
                    adaptID.Dispose();
                    nComID.Dispose();
                    int nSiteID = int.Parse(SiteIDTB.Rows[0][0].ToString());
                    SSLibrary.vFolders.UpdateSID(fInfo[i].fDesc, nSiteID);
                }
            }
            // With no files found anywhere, the handler returns before any button is disabled or
            // the worker starts.
            if (TotFiles < 1)
            {
                MessageBox.Show("No hand histories found", "Import Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The bar's maximum is the smaller of the files found and the limit, with a limit of 0
            // meaning all files. In the example above, the maximum is 20.
            if ((int)nudMaxImport.Value > TotFiles || nudMaxImport.Value == 0)
            {
                pbImport.Maximum = TotFiles;
            }
            else
            {
                pbImport.Maximum = (int)nudMaxImport.Value;
            }
            pbImport.Value = 0;
            // lbxImpFile holds at least one item here, because TotFiles is at least 1.
            txtCurrentFile.Text = lbxImpFile.Items[0].ToString();
            if (cbDebug.Checked == true)
            {
                MessageBox.Show(pbImport.Maximum.ToString() + " files found", "Debug Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Both controls are disabled before the worker starts. The queued list goes to the
            // worker as its argument.
            this.btnImport.Enabled = false;
            this.nudMaxImport.Enabled = false;
            if (!bgwImport1.IsBusy)
            {
                bgwImport1.RunWorkerAsync(import);
            }
        }
        //   =================================   //
        //   =   End Background Worker      =   //
        //   =================================   //
        #endregion
    }
}
