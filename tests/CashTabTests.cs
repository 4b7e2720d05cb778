/*
 * Drives the main window (fclsMain) through reflection on its private controls and handlers,
 * against a fresh database filled with every sample hand history in Data. The constructor checks
 * that HOME is a throwaway folder, deletes its SSPT folder, creates and fills the database, resets
 * vFolders and starts the window. Dispose undoes these steps and restores the static directory
 * settings. Stats picks a tab and view and calls that tab's refresh handler, and Select picks grid
 * rows as a click would, which fills the hands grid. The tests check totals rows, sorting, date
 * and game filters, marking and deleting hands, the viewer, the replayer, the stats chooser and
 * the error-hand editor, in both the grids and the database.
 */
using System;
using System.Collections.Generic;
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
    /// The cash and tourney tabs and the hand-history editor of the main window, on a fresh
    /// database filled by importing the sample hand histories of tests/Data.
    /// </summary>
    [Collection("WorkDir")]
    public class CashTabTests : IDisposable
    {
        /// <summary>
        /// Read once per test instance, so Dispose restores whatever directories were set before
        /// this test.
        /// </summary>
        private readonly string oldWork = vDir.strWorkDir;
        private readonly string oldArchive = vDir.strArchiveDir;
        private readonly string oldReport = vDir.strReportDir;
        private readonly string db;
        private readonly fclsMain main;

        public CashTabTests()
        {
            // The assertion stops the SSPT folder from being deleted unless the home folder's own
            // name starts with wvt-home. TrimEnd stops a trailing slash from making GetFileName
            // return an empty name.
            string home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            Assert.True(Path.GetFileName(home.TrimEnd('/')).StartsWith("wvt-home"), "HOME must be a throwaway wvt-home*, not " + home);
            if (Directory.Exists(Path.Combine(home, "SSPT")))
            {
                // The window then starts without an SSPT folder left by an earlier test.
                Directory.Delete(Path.Combine(home, "SSPT"), true);
            }
            db = TestDb.Create();
            // Import runs before the window starts, so the database holds every sample hand from
            // the start.
            Import();
            vFolders.Initialize();
            main = TestWork.StartMain();
        }

        public void Dispose()
        {
            // The window is closed before its database is dropped and the statics are put back.
            main.Dispose();
            vHandHour.IsUS = true;
            TestDb.Drop(db);
            vFolders.Initialize();
            vDir.strWorkDir = oldWork;
            vDir.strArchiveDir = oldArchive;
            vDir.strReportDir = oldReport;
        }

        /// <summary>
        /// Imports every sample file as the import does: the site row as btnImport_Click makes
        /// it, the network's extractor, then mParse or mErrorParse per hand between BEGIN and
        /// COMMIT (InsertControl).
        /// </summary>
        private static void Import()
        {
            // Each pair is a site description and its network code. The description also names the
            // Data folder its files are read from.
            string[,] sites = { { "Stars", "PSN" }, { "Tilt", "FTP" }, { "Cake", "CPN" }, { "Merge", "MGN" } };
            using (NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin(false)))
            {
                conn.Open();
                for (int s = 0; s < sites.GetLength(0); s++)
                {
                    string desc = sites[s, 0];
                    NpgsqlCommand cmd = new NpgsqlCommand("INSERT INTO site_master VALUES (nextval('sq_site'), :d, :n, '', 0::bit, 0, 0::bit)", conn);
                    cmd.Parameters.AddWithValue("d", desc);
                    cmd.Parameters.AddWithValue("n", sites[s, 1]);
                    cmd.ExecuteNonQuery();
                    // Files are sorted by name, so the import order does not depend on the order
                    // the file system lists them in.
                    foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", desc)).OrderBy(f => f))
                    {
                        List<oHand> hands;
                        switch (sites[s, 1])
                        {
                            case "PSN": hands = clsPSExtract.mExtractPSHands(file, desc); break;
                            case "FTP": hands = clsFTPExtract.ExtractFTPHands(file, desc); break;
                            case "CPN": hands = clsConvertCPN.mExtractHands(file, desc, false); break;
                            default: hands = clsMergeConvert.mExtractMerge(file, desc); break;
                        }
                        // A null result means the file gave no hands, and it is skipped without
                        // opening a transaction.
                        if (hands == null)
                        {
                            continue;
                        }
                        // Each file's hands are written in one transaction, as the import does.
                        new NpgsqlCommand("BEGIN", conn).ExecuteNonQuery();
                        foreach (oHand h in hands)
                        {
                            // Only the file name, without its directory, is recorded with each
                            // hand.
                            h.strFile = Path.GetFileName(file);
                            // Error hands go through mErrorParse, and these are the hands the
                            // editor tab lists later.
                            if (h.IsError)
                            {
                                mParser.mErrorParse(h, conn);
                            }
                            else
                            {
                                mParser.mParse(h, conn);
                            }
                        }
                        new NpgsqlCommand("COMMIT", conn).ExecuteNonQuery();
                    }
                }
            }
        }

        private T Find<T>(string name)
        {
            // The field is read by name, public or not, from the running window. A wrong name
            // makes GetField return null, so the GetValue call then fails.
            return (T)typeof(fclsMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).GetValue(main);
        }

        private void Call(string method)
        {
            // The private click handler is called with the window as sender and empty event data,
            // as a click would call it.
            typeof(fclsMain).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { main, EventArgs.Empty });
        }

        private static string Cell(DataGridViewRow r, string column)
        {
            object v = r.Cells[column].Value;
            // An empty cell gives null rather than a string, which lets Select and the assertions
            // compare against it.
            return v == null ? null : v.ToString();
        }

        private static string[] Column(DataGridView g, string column)
        {
            return g.Rows.Cast<DataGridViewRow>().Select(r => Cell(r, column)).ToArray();
        }

        /// <summary>Selects the one row whose cell in the column holds the text, as a click does.</summary>
        private static void Select(DataGridView g, string column, params string[] texts)
        {
            g.ClearSelection();
            foreach (DataGridViewRow r in g.Rows.Cast<DataGridViewRow>().Where(r => texts.Contains(Cell(r, column))).ToArray())
            {
                r.Selected = true;
            }
            // The selected count must equal the number of texts, so each text is expected to match
            // one row.
            Assert.Equal(texts.Length, g.SelectedRows.Count);
        }

        /// <summary>
        /// Opens its own connection for one query, with the parameter n bound to the given string.
        /// </summary>
        private static object Scalar(string sql, string number)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin(false)))
            {
                conn.Open();
                NpgsqlCommand cmd = new NpgsqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("n", number);
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>The stats grid of the cash (1) or tourney (2) tab for the view, refreshed by its button.</summary>
        private DataGridView Stats(int tab, int view)
        {
            // Tab 1 is cash and tab 2 is tourney, and the view index selects the grouping in
            // cbxMainView.
            Find<TabControl>("tcMain").SelectedIndex = tab;
            Find<ComboBox>("cbxMainView").SelectedIndex = view;
            // The refresh is called explicitly, so the grid reflects whatever filter controls the
            // test has just set.
            Call(tab == 1 ? "btnCRefresh_Click" : "btnTRefresh_Click");
            return Find<DataGridView>(tab == 1 ? "dgvCStats" : "dgvTStats");
        }

        private static DataGridViewRow Total(DataGridView g)
        {
            // The totals row is always expected last, labelled "Total:" in its first cell.
            DataGridViewRow r = g.Rows[g.Rows.Count - 1];
            Assert.Equal("Total:", r.Cells[0].Value);
            return r;
        }

        [Fact]
        public void CashTabTotalsRowInPokerOrderAndTheHandsOfTheSelectedRow()
        {
            DataGridView stats = Stats(1, 1);
            Assert.Equal(new[] { "MP", "BN", "SB", "BB", "Total:" }, Column(stats, "pos"));
            // 18 cash hands, less the two Full Tilt summaries read as hands dated year 1.
            Assert.Equal("16", Cell(Total(stats), "num"));
            Assert.Equal("$ 2012.70", Cell(Total(stats), "Net Win"));

            // Selecting the BN row fills dgvCHands with that position's 9 hands, whose Net Win
            // values sum to 1746.00.
            Select(stats, "pos", "BN");
            DataGridView hands = Find<DataGridView>("dgvCHands");
            Assert.Equal(9, hands.Rows.Count);
            Assert.Equal(1746.00m, Column(hands, "Net Win").Sum(v => decimal.Parse(v)));
            Assert.All(Column(hands, "Position"), p => Assert.Equal("BN", p));
            // Sorting on a column, as a click on its header does, goes by number, the total kept last.
            hands.Sort(hands.Columns["Net Win"], System.ComponentModel.ListSortDirection.Ascending);
            Assert.Equal(Column(hands, "Net Win").OrderBy(v => decimal.Parse(v)), Column(hands, "Net Win"));
            stats.Sort(stats.Columns["VP$IP"], System.ComponentModel.ListSortDirection.Descending);
            // After a descending sort on VP$IP, BN ends up fourth of the four positions and the
            // totals row stays last.
            Assert.Equal(new[] { "BN", "Total:" }, new[] { Column(stats, "pos")[3], Column(stats, "pos")[4] });
            stats.Sort(stats.Columns[0], System.ComponentModel.ListSortDirection.Descending);
            // A descending sort on the position column gives the reverse of poker order, with the
            // total still last.
            Assert.Equal(new[] { "BB", "SB", "BN", "MP", "Total:" }, Column(stats, "pos"));

            // Hours sort as numbers; sessions of one hand each have no $ per hour, nor has their total.
            stats = Stats(1, 9);
            Assert.Equal(new[] { "1", "2", "14", "19", "20", "21", "Total:" }, Column(stats, "hour"));
            Select(stats, "hour", "21");
            Assert.Equal(7, hands.Rows.Count);
            // Seventeen rows are 16 one-hand sessions plus the totals row, so selecting the first
            // session shows a single hand.
            stats = Stats(1, 4);
            Assert.Equal(17, stats.Rows.Count);
            Assert.Equal("", Cell(Total(stats), "perhour"));
            Select(stats, "session", Cell(stats.Rows[0], "session"));
            Assert.Equal(1, hands.Rows.Count);
        }

        [Fact]
        public void TourneyTabTotalsAndTheHandsOfTheSelectedRow()
        {
            // In the tourney tab the totals row counts 6 hands, and no BB/100 column is shown.
            DataGridView stats = Stats(2, 0);
            Assert.Equal("6", Cell(Total(stats), "num"));
            Assert.Equal("$ 5210.00", Cell(Total(stats), "Net Win"));
            Assert.DoesNotContain(stats.Columns.Cast<DataGridViewColumn>(), c => c.HeaderText == "BB/100 Hands");
            Select(stats, "num", "3");
            // The hole cards are sorted on both sides, so the grid's row order does not matter.
            Assert.Equal(new[] { "86s", "AA", "JJ" }.OrderBy(x => x), Column(Find<DataGridView>("dgvTHands"), "Hole Cards").OrderBy(x => x));
        }

        [Fact]
        public void DateFilterFoldedHandsAndTheFilterNarrowTheCashTotals()
        {
            // Manual: 2010 on, four Full Tilt hands of 15 March and the Stars Omaha hand of June.
            Find<ComboBox>("cbxMainDateFilter").SelectedIndex = 8;
            Find<DateTimePicker>("dtpMainStart").Value = new DateTime(2010, 1, 1);
            Assert.Equal(new[] { "5", "$ 272.40" }, new[] { Cell(Total(Stats(1, 0)), "num"), Cell(Total(Stats(1, 0)), "Net Win") });
            // Last 7 days: nothing but the totals row.
            Find<ComboBox>("cbxMainDateFilter").SelectedIndex = 9;
            Find<NumericUpDown>("nudMainDate").Value = 7;
            // Every sample hand is older than the last 7 days, so only the totals row remains.
            Assert.Equal(1, Stats(1, 0).Rows.Count);
            // This week starts on Sunday, day 1 of the day-of-week view.
            Find<ComboBox>("cbxMainDateFilter").SelectedIndex = 2;
            // Sunday has DayOfWeek 0, so on a Wednesday (3) the week starts today − 3 days.
            Assert.Equal(DateTime.Today.AddDays(-(int)DateTime.Today.DayOfWeek), Find<DateTimePicker>("dtpMainStart").Value.Date);
            // Last week runs from Sunday to the Saturday before this week.
            Find<ComboBox>("cbxMainDateFilter").SelectedIndex = 3;
            // On a Wednesday this is today − 4 days, the Saturday before, and last week then
            // starts 6 days earlier, on the Sunday.
            DateTime saturday = DateTime.Today.AddDays(-(int)DateTime.Today.DayOfWeek - 1);
            Assert.Equal(new[] { saturday.AddDays(-6), saturday },
                new[] { Find<DateTimePicker>("dtpMainStart").Value.Date, Find<DateTimePicker>("dtpMainEnd").Value.Date });
            // The counts below match the full 16 hands, so this choice places no date limit.
            Find<ComboBox>("cbxMainDateFilter").SelectedIndex = 10;

            // The made-hand view counts only showdown hands until folded hands are asked for.
            Assert.Equal("7", Cell(Total(Stats(1, 3)), "num"));
            // No refresh is called here: checking cbMainFolded updates dgvCStats by itself, from 7
            // showdown hands to all 16.
            Find<CheckBox>("cbMainFolded").Checked = true;
            Assert.Equal("16", Cell(Total(Find<DataGridView>("dgvCStats")), "num"));

            // The filter, once on, keeps the four Omaha hands, though its editor
            // was never opened to set the player count to "any".
            fclsFilter filter = Find<fclsFilter>("fFE");
            ((CheckBox)typeof(fclsFilter).GetField("cbAllGames", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(filter)).Checked = false;
            // The game filter is set on the filter window's own controls: cbAllGames is cleared
            // and Omaha is selected.
            ListBox games = (ListBox)typeof(fclsFilter).GetField("lbxGame", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(filter);
            games.SelectedItems.Add("Omaha");
            // While cbFilterOn is off, the game choice changes nothing and all 16 hands stay
            // counted.
            Assert.Equal("16", Cell(Total(Stats(1, 0)), "num"));
            Find<CheckBox>("cbFilterOn").Checked = true;
            Assert.Equal(new[] { "4", "$ 1925.40" }, new[] { Cell(Total(Stats(1, 0)), "num"), Cell(Total(Stats(1, 0)), "Net Win") });
        }

        [Fact]
        public void HandsMenuMarksUnmarksAndDeletesTheSelectedHands()
        {
            // The hands of the row that counts 8 hands; hand ids 1 and 3 are then marked.
            Select(Stats(1, 0), "num", "8");
            DataGridView hands = Find<DataGridView>("dgvCHands");
            Select(hands, "HID", "1", "3");
            Call("tsmiCMark_Click");
            Assert.Equal(new[] { "X", "X" }, hands.SelectedRows.Cast<DataGridViewRow>().Select(r => Cell(r, "marked")).ToArray());
            Assert.Equal(2L, Scalar("SELECT count(*) FROM hand_archive WHERE hand_marked=1::bit AND hand_number<>@n", ""));
            Select(hands, "HID", "3");
            Call("tsmiCUnmark_Click");
            Assert.Equal("", Cell(hands.SelectedRows[0], "marked"));
            Assert.Equal("1", Scalar("SELECT hand_id::text FROM hand_archive WHERE hand_marked=1::bit AND hand_number<>@n", ""));
            // With rbMarkedHH on, the editor lists marked hands, and only hand 1 is still marked.
            Find<RadioButton>("rbMarkedHH").Checked = true;
            Assert.Equal(new[] { "27853063418" }, Column(Editor(null), "hn"));

            // Answered No, the hand stays; answered Yes, it leaves the grid and the totals.
            Select(hands, "HID", "1");
            // TestBoxes.Answer returns the text of each message box shown and gives it the named
            // answer.
            Assert.Equal(new[] { "This operation is irreversible." + Environment.NewLine + "Are you sure?" },
                TestBoxes.Answer("No", () => Call("tsmiCDelete_Click")));
            Assert.Equal(8, hands.Rows.Count);
            TestBoxes.Answer("Yes", () => Call("tsmiCDelete_Click"));
            Assert.Equal(7, hands.Rows.Count);
            Assert.DoesNotContain("1", Column(hands, "HID"));
            // The total drops from 16 hands and $2012.70 to 15 and $2007.45, so the deleted hand
            // had won 5.25.
            Assert.Equal(new[] { "15", "$ 2007.45" }, new[] { Cell(Total(Stats(1, 0)), "num"), Cell(Total(Stats(1, 0)), "Net Win") });
        }

        [Fact]
        public void HandsMenuViewsConvertsReplaysAndChoosesTheDisplayedStats()
        {
            Select(Stats(1, 0), "num", "8");
            Select(Find<DataGridView>("dgvCHands"), "HID", "1");
            Call("tsmiCView_Click");
            // The viewer opens as the only fclsHH window. A note saved in it must appear again
            // when the hand is viewed anew.
            fclsHH view = Application.OpenForms.OfType<fclsHH>().Single();
            Assert.StartsWith("PokerStars Game #27853063418:", view.txtHH.Text);
            view.txtHHNote.Text = "raises wide from the button";
            view.btnSaveNote.PerformClick();
            view.Dispose();
            Call("tsmiCView_Click");
            view = Application.OpenForms.OfType<fclsHH>().Single();
            Assert.Equal("raises wide from the button", view.txtHHNote.Text);
            view.Dispose();

            // The converted text hides the note box and shows the hero as HeroName.
            Call("tsmiCConvert_Click");
            fclsHH forum = Application.OpenForms.OfType<fclsHH>().Single();
            Assert.False(forum.gbHHNote.Visible);
            Assert.Contains("Dealt to HeroName (BTN): Ah Kd", forum.txtHH.Text);
            forum.Dispose();

            Call("tsmiCReplay_Click");
            fclsReplayer replay = Application.OpenForms.OfType<fclsReplayer>().Single();
            Assert.Equal("1", replay.txtHID.Text);
            replay.Dispose();

            // The stats window drops VP$IP from the displayed stats; the grid refreshes without it.
            Timer t = new Timer();
            t.Interval = 50;
            // The handler is called only after the timer starts, so the tick runs while the stats
            // window is open. It stops the timer first so that it fires once.
            t.Tick += delegate
            {
                t.Stop();
                fclsStats f = Application.OpenForms.OfType<fclsStats>().Single();
                ListBox shown = f.lbxDGen;
                shown.SelectedItem = "VP$IP";
                typeof(fclsStats).GetMethod("lbxDGen_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty });
                TestBoxes.Get<Button>(f, "btnAccept").PerformClick();
            };
            t.Start();
            Call("displayedStatsToolStripMenuItem_Click");
            t.Dispose();
            DataGridView stats = Find<DataGridView>("dgvCStats");
            Assert.DoesNotContain(stats.Columns.Cast<DataGridViewColumn>(), c => c.HeaderText == "VP$IP");
            // Dropping a column leaves the hand count unchanged.
            Assert.Equal("16", Cell(Total(stats), "num"));
        }

        /// <summary>The editor tab's list of error hands (or marked ones), with the hand of that number selected.</summary>
        private DataGridView Editor(string number)
        {
            // Tab 6 is the hand-history editor. Its list holds error hands unless rbMarkedHH is
            // on, and a null number only opens the tab.
            Find<TabControl>("tcMain").SelectedIndex = 6;
            DataGridView list = Find<DataGridView>("dgvHHList");
            if (number != null)
            {
                Select(list, "hn", number);
            }
            return list;
        }

        [Fact]
        public void EditorReConvertsAMendedRawHandAndItLeavesTheErrorList()
        {
            DataGridView list = Editor("27853071102");
            // The list starts with the 8 error hands of the import.
            Assert.Equal(8, list.Rows.Count);
            TextBox raw = Find<TextBox>("txtRawHH");
            TextBox converted = Find<TextBox>("txtHH");
            Assert.Contains("fishy_joe: juggles $0.50", raw.Text);
            // The raw view setting must survive a change of selected hand, which the next two
            // selections check.
            Find<RadioButton>("rbRawView").Checked = true;
            Assert.True(raw.Visible && !converted.Visible);
            Editor("16900001");
            Assert.True(raw.Visible && !converted.Visible);
            Editor("27853071102");

            // Re-converted as it stands, the converter's complaint is shown; mended, it parses clean.
            Assert.Equal(new[] { "Unreadable action: fishy_joe: juggles $0.50" }, TestBoxes.Answer("OK", () => Call("btnHHReConvert_Click")));
            Assert.Equal(8, list.Rows.Count);
            // Replacing the odd action with a fold and adding the collection line lets the hand
            // parse. It then leaves the list, which drops from 8 to 7.
            raw.Text = raw.Text.Replace("juggles $0.50", "folds").Replace("*** SUMMARY", "BigSlick77 collected $0.75 from pot\n*** SUMMARY");
            Assert.Equal(new[] { "Parse complete" }, TestBoxes.Answer("OK", () => Call("btnHHReConvert_Click")));
            Assert.Equal(7, list.Rows.Count);
            Assert.DoesNotContain("27853071102", Column(list, "hn"));
            // The reloaded list's selected row is the hand loaded.
            Assert.Equal(Cell(list.SelectedRows[0], "hid"), Find<TextBox>("txtHID").Text);
            Assert.Contains("#" + Cell(list.SelectedRows[0], "hn"), raw.Text);
            // The Cake hand in decimal commas reads right once Comma Decimals is checked.
            Editor("16900001");
            // Checking cbDecSep makes the re-convert read this hand's decimal commas. The stored
            // error flag then reads 0.
            Find<CheckBox>("cbDecSep").Checked = true;
            Assert.Equal(new[] { "Parse complete" }, TestBoxes.Answer("OK", () => Call("btnHHReConvert_Click")));
            Assert.Equal("0 90", Scalar("SELECT hand_error::text||' '||rake FROM hand_archive JOIN hand_gen USING (hand_id) WHERE hand_number=@n", "16900001"));
            Assert.Equal("0 77", Scalar("SELECT hand_error::text||' '||hole_cat FROM hand_archive JOIN hand_hero USING (hand_id) WHERE hand_number=@n", "27853071102"));
        }

        [Fact]
        public void EditorSetsRakeAndAllInEquityMarksCorrectAndDeletes()
        {
            Editor("16900001");
            // The decimal-comma hand read its $0,90 rake as $90.
            Assert.Equal("90", Find<TextBox>("txtHHFPP").Text);
            // Money is kept in hundredths, so the rake entered as 0.90 is stored as 90.
            Find<TextBox>("txtHHFPP").Text = "0.90";
            Call("btnHHFPP_Click");
            Assert.Equal(90, Scalar("SELECT rake FROM hand_archive JOIN hand_gen USING (hand_id) WHERE hand_number=@n", "16900001"));

            Editor("16839225");
            // Index 2 of cbxHHAIStreet is stored as ai_street F, and the equity of 2.5 is stored
            // as 250.
            Find<ComboBox>("cbxHHAIStreet").SelectedIndex = 2;
            Find<TextBox>("txtHHEQ").Text = "2.5";
            Call("btnHHEQ_Click");
            Assert.Equal("F 250", Scalar("SELECT ai_street||' '||eq_netwin FROM hand_archive JOIN hand_hero USING (hand_id) WHERE hand_number=@n", "16839225"));

            Editor("31234567890");
            Call("btnHHCorrect_Click");
            // By the time this hand is selected the list holds five hands. Deleting it, answered
            // Yes, leaves four and removes its hand_archive row.
            DataGridView list = Editor("18553631002");
            Assert.Equal(5, list.Rows.Count);
            TestBoxes.Answer("Yes", () => Call("btnHHDelete_Click"));
            Assert.Equal(4, list.Rows.Count);
            Assert.Equal(0L, Scalar("SELECT count(*) FROM hand_archive WHERE hand_number=@n", "18553631002"));
        }
    }
}
