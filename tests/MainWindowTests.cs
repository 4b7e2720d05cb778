/*
 * Drives the main window and the Beta3 update window through their real controls, each against its
 * own database from TestDb.Create. Private controls are reached by reflection, and modal windows
 * are answered by WinForms timers that fire inside the modal's own message loop. MainWindowTests
 * has a set order: the constructor checks HOME, clears its SSPT folder, creates the database and
 * only then starts the window. Dispose undoes each step and restores the static vDir folders,
 * which the window changes. UpdateB3Tests seeds hand rows that lack raw_hand, next to an archived
 * file, and checks which rows the update fills from that file.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Npgsql;
using SSLibrary;
using Xunit;

namespace WelviTia.Tests
{
    /// <summary>
    /// The main window against a fresh database. fclsMain_Load puts the work folder under the
    /// home folder (~/SSPT), so these tests run only where HOME is a throwaway folder
    /// (tests/WelviTia.Tests.runsettings sets it for the test host).
    /// </summary>
    [Collection("WorkDir")]
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// vDir holds its folders in static fields, and loading the window points the work folder
        /// under HOME. The values seen at construction are kept here and written back in Dispose,
        /// so later test classes start from them.
        /// </summary>
        private readonly string oldWork = vDir.strWorkDir;
        private readonly string oldArchive = vDir.strArchiveDir;
        private readonly string oldReport = vDir.strReportDir;
        private readonly string db;
        /// <summary>
        /// This field is not readonly because the save-and-restore test replaces it with a newly
        /// started window. Dispose then disposes whichever window is current.
        /// </summary>
        private fclsMain main;

        public MainWindowTests()
        {
            string home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // This check must come before the recursive delete of ~/SSPT below. Without it, a run
            // under a real home folder would remove that folder's SSPT data.
            Assert.True(Path.GetFileName(home.TrimEnd('/')).StartsWith("wvt-home"),
                "HOME must be a throwaway folder named wvt-home*, not " + home);
            if (Directory.Exists(Path.Combine(home, "SSPT")))
            {
                Directory.Delete(Path.Combine(home, "SSPT"), true);
            }
            // The database is created before the window starts because Load already queries it:
            // the stats grid's total row and the error-hands list are built from it.
            db = TestDb.Create();
            vFolders.Initialize();
            main = TestWork.StartMain();
        }

        public void Dispose()
        {
            // An import-folder window can still be open here, for instance when an assertion
            // failed while it was shown. It is disposed before the main window.
            foreach (Form f in Application.OpenForms.OfType<fclsImpDir>().ToArray())
            {
                f.Dispose();
            }
            main.Dispose();
            TestDb.Drop(db);
            vFolders.Initialize();
            vDir.strWorkDir = oldWork;
            vDir.strArchiveDir = oldArchive;
            vDir.strReportDir = oldReport;
        }

        private T Find<T>(string name)
        {
            // GetField returns null for an unknown name, so a misspelt control name fails in
            // GetValue with a NullReferenceException. A control of another type fails the cast
            // instead.
            return (T)typeof(fclsMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(main);
        }

        /// <summary>
        /// Runs the action on the next tick of the message loop, so it can work a modal window
        /// that the code under test opens and waits for.
        /// </summary>
        private static void WhenIdle(Action action)
        {
            // A WinForms timer ticks on the UI thread in whatever message loop is running,
            // including one started by ShowDialog. So the action runs while the caller is still
            // blocked. The timer is stopped and disposed before the action, so it fires once even
            // when the action opens another modal window.
            Timer t = new Timer();
            t.Interval = 50;
            t.Tick += delegate
            {
                t.Stop();
                t.Dispose();
                action();
            };
            t.Start();
        }

        private static T OpenForm<T>() where T : Form
        {
            // Single throws when no window of that type is open, or more than one is. So this also
            // checks that exactly one dialog is showing.
            return Application.OpenForms.OfType<T>().Single();
        }

        [Fact]
        public void LoadBuildsEveryTabComboAndGridAgainstTheDatabase()
        {
            Assert.True(main.Visible);
            Assert.StartsWith(Environment.GetFolderPath(Environment.SpecialFolder.Personal), vDir.strWorkDir);

            // The tab order is the one the refresh switches count on.
            TabControl tc = Find<TabControl>("tcMain");
            Assert.Equal(new[] { "tpConfig", "tpCash", "tpTourney", "tpTRResults", "tpReport", "tpGraph", "tpError" },
                tc.TabPages.Cast<TabPage>().Select(p => p.Name).ToArray());
            Assert.Equal(0, tc.SelectedIndex);

            // No saved settings: the defaults of Load, indexes the combos must hold.
            ComboBox date = Find<ComboBox>("cbxMainDateFilter");
            Assert.Equal(11, date.Items.Count);
            Assert.Equal(10, date.SelectedIndex);
            Assert.Equal(new DateTime(2000, 1, 1), Find<DateTimePicker>("dtpMainStart").Value);
            Assert.Equal(10, Find<ComboBox>("cbxMainView").Items.Count);
            Assert.Equal(0, Find<ComboBox>("cbxMainView").SelectedIndex);
            Assert.Equal(5, Find<ComboBox>("cbxGraphView").Items.Count);
            Assert.Equal(4, Find<ComboBox>("cbxRigSite").Items.Count);
            Assert.Equal(5, Find<ComboBox>("cbxHHAIStreet").Items.Count);
            Assert.False(Find<ComboBox>("cbxBlindLevel").Enabled);
            Assert.Equal(20m, Find<NumericUpDown>("nudMaxImport").Value);
            Assert.True(Find<ToolStripMenuItem>("tsmiAutoRefresh").Checked);

            // The folder grid is bound to its table, and checking "Error Hands" queried the
            // database and built the editor's list.
            Assert.Equal(new[] { "Site Name", "Network", "Folder", "RakeBack", "Include Sub-Folders", "RakeBack Percent" },
                Find<DataGridView>("dgvImpFold").Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray());
            Assert.True(Find<RadioButton>("rbErrorHH").Checked);
            Assert.Equal(new[] { "hid", "gn", "hn", "ed" },
                Find<DataGridView>("dgvHHList").Columns.Cast<DataGridViewColumn>().Select(c => c.Name).ToArray());

            foreach (string grid in new[] { "dgvCStats", "dgvCHands", "dgvTStats", "dgvTHands", "dgvTRHands", "dgvHHList" })
            {
                DataGridView dgv = Find<DataGridView>(grid);
                Assert.Equal(DataGridViewSelectionMode.FullRowSelect, dgv.SelectionMode);
                Assert.False(dgv.AllowUserToAddRows, grid);
            }
            Assert.Equal("cmsCHands", Find<DataGridView>("dgvCHands").ContextMenuStrip.Name);
            Assert.Equal("cmsTHands", Find<DataGridView>("dgvTHands").ContextMenuStrip.Name);
            Assert.Equal("cmsTRHands", Find<DataGridView>("dgvTRHands").ContextMenuStrip.Name);
            Assert.Equal("cmsCStats", Find<DataGridView>("dgvCStats").ContextMenuStrip.Name);

            // Switching to the cash tab with auto refresh on fills the stats grid from the
            // database: its "Total:" row is there even with no hands.
            tc.SelectedIndex = 1;
            Application.DoEvents();
            DataGridView stats = Find<DataGridView>("dgvCStats");
            Assert.Equal("Total:", stats.Rows[stats.Rows.Count - 1].Cells[0].Value.ToString());
        }

        [Fact]
        public void ClosingSavesTheWindowStateAndTheNextLoadRestoresIt()
        {
            Find<ComboBox>("cbxMainDateFilter").SelectedIndex = 9;
            Find<NumericUpDown>("nudMainDate").Value = 7;
            Find<ComboBox>("cbxMainView").SelectedIndex = 3;
            Find<ComboBox>("cbxGraphView").SelectedIndex = 4;
            Find<RadioButton>("rbMarkedHH").Checked = true;
            Find<TabControl>("tcMain").SelectedIndex = 4;
            main.Close();

            // Find reads from the reassigned field, so every check below runs against the new
            // window and the settings its Load read back.
            main = TestWork.StartMain();
            Assert.Equal(new[] { 9, 3, 4, 4 }, new[] { Find<ComboBox>("cbxMainDateFilter").SelectedIndex, Find<ComboBox>("cbxMainView").SelectedIndex,
                Find<ComboBox>("cbxGraphView").SelectedIndex, Find<TabControl>("tcMain").SelectedIndex });
            Assert.Equal(7m, Find<NumericUpDown>("nudMainDate").Value);
            Assert.True(Find<NumericUpDown>("nudMainDate").Visible);
            // A day count of 7 includes today, so the start date is Today.AddDays(-6). The window
            // restores the count, not a stored date.
            Assert.Equal(DateTime.Today.AddDays(-6), Find<DateTimePicker>("dtpMainStart").Value.Date);
            Assert.True(Find<CheckBox>("cbMainFolded").Visible);
            Assert.True(Find<RadioButton>("rbMarkedHH").Checked);

            // A manual range comes back as it was, though the day count is still 7.
            Find<ComboBox>("cbxMainDateFilter").SelectedIndex = 8;
            Find<DateTimePicker>("dtpMainStart").Value = new DateTime(2009, 5, 1);
            Find<DateTimePicker>("dtpMainEnd").Value = new DateTime(2009, 5, 31);
            main.Close();
            main = TestWork.StartMain();
            Assert.Equal(8, Find<ComboBox>("cbxMainDateFilter").SelectedIndex);
            Assert.Equal(new[] { new DateTime(2009, 5, 1), new DateTime(2009, 5, 31) },
                new[] { Find<DateTimePicker>("dtpMainStart").Value.Date, Find<DateTimePicker>("dtpMainEnd").Value.Date });
        }

        [Fact]
        public void ImportFolderDialogAddsEditsAndRemovesAFolderShownInTheGrid()
        {
            string dir = TestWork.NewDir();
            DataGridView grid = Find<DataGridView>("dgvImpFold");
            Button add = Find<Button>("btnImpAdd");

            // A folder that does not exist is refused with a message and the dialog stays open;
            // then a good one is saved.
            bool refused = false;
            // The add button shows its dialog modally, so add.PerformClick below blocks until the
            // dialog closes. This action is queued first and runs inside the dialog's loop.
            WhenIdle(delegate
            {
                fclsImpDir dlg = OpenForm<fclsImpDir>();
                dlg.txtDescription.Text = "Stars";
                dlg.cbxNetwork.Text = "PSN";
                dlg.txtDir.Text = dir + "missing";
                // The first accept, with the missing folder, opens a message box that is modal
                // too. This nested action is queued just before that click and runs in the box's
                // loop. It closes the box, records the state, then fixes the fields and accepts a
                // second time.
                WhenIdle(delegate
                {
                    // The box is picked out as the only visible modal window that is neither the
                    // main window nor the import-folder dialog.
                    Form box = Application.OpenForms.Cast<Form>().Single(f => f != main && !(f is fclsImpDir) && f.Visible && f.Modal);
                    box.Close();
                    // This is read after the refused accept and before the second one. At that
                    // point the dialog must still be shown and nothing may be stored under
                    // "Stars".
                    refused = dlg.Visible && vFolders.GetDirectory("Stars") == null;
                    dlg.txtDir.Text = dir;
                    dlg.cbRake.Checked = true;
                    // Both this text and the expected cell value are formatted in the current
                    // culture. The comparison therefore also holds where the decimal separator is
                    // a comma.
                    dlg.txtPercentage.Text = (27.5m).ToString();
                    dlg.AcceptButton.PerformClick();
                });
                dlg.AcceptButton.PerformClick();
            });
            add.PerformClick();
            Assert.True(refused);
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal(new[] { "Stars", "PSN", dir, "True", "False", (27.5m).ToString() },
                grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value.ToString()).ToArray());

            // The edit window opens filled from the selected row; a new description replaces
            // the folder, and the grid reloads when the window closes.
            grid.Rows[0].Selected = true;
            // Unlike the add button, the edit button returns while its window is still open. So
            // the window is found and driven directly, with no timer.
            Find<Button>("btnImpEdit").PerformClick();
            fclsImpDir edit = OpenForm<fclsImpDir>();
            Assert.Equal("PSN", edit.cbxNetwork.Text);
            Assert.True(edit.cbRake.Checked);
            edit.txtDescription.Text = "Stars 2";
            edit.cbInclude.Checked = true;
            edit.AcceptButton.PerformClick();
            // Pending messages are pumped so the grid reload that follows the window's closing has
            // run before the rows are read.
            Application.DoEvents();
            Assert.Null(vFolders.GetDirectory("Stars"));
            Assert.Equal(new[] { "Stars 2", "True" }, new[] { grid.Rows[0].Cells[0].Value.ToString(), grid.Rows[0].Cells[4].Value.ToString() });
            Assert.Equal(1, grid.Rows.Count);

            grid.Rows[0].Selected = true;
            Find<Button>("btnImpDel").PerformClick();
            Assert.Equal(0, grid.Rows.Count);
            Assert.Empty(vFolders.GetAllFolders());
        }
    }
}

namespace WelviTia.Tests
{
    /// <summary>
    /// The Beta3 update utility, run from its own window against a fresh database.
    /// </summary>
    [Collection("WorkDir")]
    public class UpdateB3Tests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this initializer gives every test its own
        /// database. Dispose drops it.
        /// </summary>
        private readonly string oldArchive = vDir.strArchiveDir;
        private readonly string db = TestDb.Create();

        public void Dispose()
        {
            TestDb.Drop(db);
            vDir.strArchiveDir = oldArchive;
        }

        /// <summary>
        /// Values are bound by position to the names p0, p1 and so on, which the SQL refers to as
        /// :p0, :p1.
        /// </summary>
        private static void Exec(NpgsqlConnection conn, string sql, params object[] values)
        {
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("p" + i, values[i]);
                }
                cmd.ExecuteNonQuery();
            }
        }

        [Fact]
        public void FillsMissingRawHandsFromTheArchivedFile()
        {
            // An archived Full Tilt file, as the import leaves it in Archive/Tilt.
            vDir.strArchiveDir = TestWork.NewDir();
            // TestWork.NewDir returns a path ending in a separator, so "Tilt" is appended
            // directly, matching the layout the update reads from.
            string name = "FT20100314 Aqua (6 max) - NL Holdem.txt";
            Directory.CreateDirectory(vDir.strArchiveDir + "Tilt");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Tilt", name), Path.Combine(vDir.strArchiveDir + "Tilt", name));
            // The file is parsed with the same extractor to get the expected raw_hand texts and
            // hand numbers. At least two hands are needed so that some row besides the first gets
            // its own number.
            oHand[] hands = clsFTPExtract.ExtractFTPHands(Path.Combine(vDir.strArchiveDir + "Tilt", name), "Tilt").ToArray();
            Assert.True(hands.Length >= 2);

            // Its hands stored without raw_hand (the first one with a hand number the file does
            // not hold), and one hand that already has it.
            using (NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin(false)))
            {
                conn.Open();
                Exec(conn, "INSERT INTO site_master (site_id, site_description, site_network) VALUES (1, 'Tilt', 'FTP');");
                // The loop writes hands.Length + 1 rows. Row 0 gets hand number "1", which the
                // file does not hold. Rows 1 to n-1 get their own numbers. The extra row repeats
                // hand 0's numbers but already has raw_hand "kept". With 3 hands: ids 1 to 4,
                // numbers "1", h1, h2, h0; raw_hand null, null, null, "kept".
                for (int i = 0; i <= hands.Length; i++)
                {
                    string game = i < hands.Length ? hands[i].hand_info.game_number : hands[0].hand_info.game_number;
                    string number = i == 0 ? "1" : i < hands.Length ? hands[i].hand_info.hand_number : hands[0].hand_info.hand_number;
                    Exec(conn, "INSERT INTO hand_archive (hand_id, hand_date, hand_file, game_number, hand_number, raw_hand) VALUES (:p0, now(), :p1, :p2, :p3, :p4);",
                        (long)(i + 1), name, game, number, i == hands.Length ? (object)"kept" : DBNull.Value);
                    // Each hand_archive row gets a matching hand_gen row that points at site 1,
                    // the Tilt site inserted above.
                    Exec(conn, "INSERT INTO hand_gen (hand_id, site_id, hand_game, betting_type, hand_seating, big_blind, num_players) VALUES (:p0, 1, 'HE', 'N', 'S', 10, 6);", (long)(i + 1));
                }
            }

            fclsUpdateB3 upd = new fclsUpdateB3();
            // Show is used rather than ShowDialog, so the test keeps control and pumps messages
            // itself while the worker runs.
            upd.Show();
            ((Button)upd.Controls.Find("btnStart", false).Single()).PerformClick();
            // The worker ends with a message box, which runs its own loop; a timer closes it.
            bool done = false;
            Timer t = new Timer();
            t.Interval = 50;
            t.Tick += delegate
            {
                // The first visible modal window other than the update window is taken as the
                // closing message box. Closing it ends that box's loop, and done stops the wait
                // below.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != upd && f.Visible && f.Modal);
                if (box != null)
                {
                    t.Stop();
                    box.Close();
                    done = true;
                }
            };
            t.Start();
            DateTime until = DateTime.Now.AddSeconds(30);
            // The wait is capped at 30 seconds. If no box appears, done stays false and the
            // assertion after disposal fails.
            while (!done && DateTime.Now < until)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            t.Dispose();
            upd.Dispose();
            Assert.True(done);

            using (NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin(false)))
            {
                conn.Open();
                using (NpgsqlCommand cmd = new NpgsqlCommand("SELECT raw_hand FROM hand_archive ORDER BY hand_id;", conn))
                using (NpgsqlDataReader dr = cmd.ExecuteReader())
                {
                    for (int i = 0; i <= hands.Length; i++)
                    {
                        Assert.True(dr.Read());
                        // This traces the 3-hand example: row 0 stays null because its number is
                        // not in the file, and rows 1 and 2 get h1 and h2's raw text. The last row
                        // keeps "kept", although its numbers match hand 0 in the file.
                        object expected = i == 0 ? (object)DBNull.Value : i < hands.Length ? hands[i].raw_hand : "kept";
                        Assert.Equal(expected, dr[0]);
                    }
                }
            }
        }
    }
}
