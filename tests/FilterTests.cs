/*
 * Tests the filter editor, the stats chooser, the hand window and the grid sort keys by driving
 * the forms directly and checking the SQL fragments they build. The database tests seed a scratch
 * database with the Site and Hand helpers, then run the filter's WHERE text through Query against
 * the same joins the main window uses, and drop the database in a finally block. Private event
 * handlers are fired through Call by reflection, as a click would fire them. Tests that change
 * static state (vDisplayStats.Gen and Hand, vDir.strWorkDir) save it first and put it back in
 * finally, and the WorkDir collection keeps xUnit from running them alongside other tests in that
 * collection.
 */
using System;
using System.Collections.Generic;
using System.Data;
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
    /// The filter editor, the displayed-stats chooser, the hand window and the grid sort keys.
    /// </summary>
    [Collection("WorkDir")]
    public class FilterTests
    {
        // The statistics join of RefreshStats.
        private const string J8 = " FROM hand_archive JOIN hand_gen USING (hand_id) JOIN hand_detail USING (hand_id) " +
            "JOIN hand_stats USING (hand_id) JOIN board_master USING (hand_id) JOIN hand_hero USING (hand_id) " +
            "JOIN site_master USING (site_id) JOIN pos_master USING (hero_position,num_players) ";

        // The hand-list join of RefreshHands.
        private const string HandJoin = "SELECT {0} FROM hand_gen JOIN hand_stats USING (hand_id) JOIN hand_detail USING (hand_id)" +
            " JOIN hand_archive USING (hand_id) JOIN hand_hero USING (hand_id) JOIN board_master USING (hand_id)" +
            " JOIN pos_master USING (hero_position, num_players) JOIN site_master USING (site_id) ";

        private static void Call(object o, string handler)
        {
            // Looks the handler up among instance non-public methods and passes the form itself as
            // sender with EventArgs.Empty, so a misspelled handler name makes GetMethod return
            // null and the test fails on Invoke.
            o.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { o, EventArgs.Empty });
        }

        /// <summary>
        /// FilterBuilder of the main window with the filter switched on.
        /// </summary>
        private static string Where(fclsFilter f)
        {
            // Section getters are appended in the editor's own order; each one supplies its own
            // leading AND and returns an empty string when it restricts nothing, as GetHoleCard
            // does for all hole cards. GetTResult is not included because it applies to the
            // tournament query, so callers append it themselves.
            return "WHERE tournament_flag=0::bit AND hand_date::date>=:sd AND hand_date::date<=:ed" + f.GetGeneral() + f.GetHoleCard() +
                f.GetPF() + f.GetFlop() + f.GetTurn() + f.GetRiver() + f.GetHandValue() + f.GetHandDraws();
        }

        private static DataTable Query(string sql, long id = 0)
        {
            // Each call opens and disposes its own connection, so the returned table is filled and
            // detached before any assertion reads it.
            DataTable dt = new DataTable();
            using (NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin(false)))
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
            {
                // The window runs from yesterday to today, and Hand stamps every seeded hand at
                // noon today, so all seeded hands fall inside it.
                cmd.Parameters.AddWithValue("sd", NpgsqlTypes.NpgsqlDbType.Date, DateTime.Today.AddDays(-1));
                cmd.Parameters.AddWithValue("ed", NpgsqlTypes.NpgsqlDbType.Date, DateTime.Today);
                // Always bound, with 0 as the default for queries that do not pick out a single
                // hand.
                cmd.Parameters.AddWithValue("id", id);
                conn.Open();
                new NpgsqlDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }

        private static int Site(NpgsqlConnection conn, string desc, string network)
        {
            // The id comes from the sq_site sequence and is read back through RETURNING, so the
            // caller gets the key to pass to Hand.
            using (NpgsqlCommand cmd = new NpgsqlCommand("INSERT INTO site_master (site_id, site_description, site_network) " +
                "VALUES (nextval('sq_site'), @d, @n) RETURNING site_id", conn))
            {
                // Bound as a parameter rather than pasted into the SQL, which lets names such as
                // "Alpha's Room" go in unchanged.
                cmd.Parameters.AddWithValue("d", desc);
                cmd.Parameters.AddWithValue("n", network);
                return (int)cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// One hand of a six-handed No Limit Hold'em cash game in all six hand tables; flags are
        /// hand_stats columns set to 1.
        /// </summary>
        private static long Hand(NpgsqlConnection conn, int site, short pos, int netwin, params string[] flags)
        {
            // The hand_archive row comes first because its RETURNING id keys every other table
            // inserted below.
            long id;
            using (NpgsqlCommand cmd = new NpgsqlCommand("INSERT INTO hand_archive (hand_date) VALUES (@d) RETURNING hand_id", conn))
            {
                cmd.Parameters.AddWithValue("d", DateTime.Today.AddHours(12));
                id = (long)cmd.ExecuteScalar();
            }
            // Every hand gets the same game, stake, six seats, rake and pot, so the tests only
            // vary site, position, net win and the stats flags.
            string[] sql = new string[]
            {
                "INSERT INTO hand_gen (hand_id, site_id, hand_game, betting_type, hand_seating, big_blind, num_players, rake) " +
                    "VALUES (@id, @site, 'HE', 'N', 'S', 50, 6, 10)",
                "INSERT INTO hand_hero (hand_id, hero_position, hole_cat, hero_m_zone, netwin, eq_netwin) VALUES (@id, @pos, 'AKs', 'G', @nw, @nw)",
                "INSERT INTO hand_detail (hand_id, total_pot) VALUES (@id, 300)",
                "INSERT INTO hand_stats (hand_id" + string.Concat(flags.Select(s => ", " + s)) + ") VALUES (@id" +
                    string.Concat(flags.Select(s => ", '1'")) + ")",
                "INSERT INTO board_master (hand_id) VALUES (@id)"
            };
            // All four parameters are bound on every statement, although most statements only use
            // @id.
            foreach (string s in sql)
            {
                using (NpgsqlCommand cmd = new NpgsqlCommand(s, conn))
                {
                    cmd.Parameters.AddWithValue("id", id);
                    cmd.Parameters.AddWithValue("site", site);
                    cmd.Parameters.AddWithValue("pos", pos);
                    cmd.Parameters.AddWithValue("nw", netwin);
                    cmd.ExecuteNonQuery();
                }
            }
            return id;
        }

        private static NpgsqlConnection Open()
        {
            NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin(false));
            conn.Open();
            return conn;
        }

        [Fact]
        public void SavedFilterLoadsBackWithTheSameSql()
        {
            // The file name is built inside a fresh directory from TestWork.NewDir, so each run
            // starts without an existing filter file.
            string file = TestWork.NewDir() + "SSFil.ssf";
            string before;
            using (fclsFilter f = new fclsFilter())
            {
                // Index 5 of the players box is what the num_players=6 check below expects.
                f.cbxNumPlayers.SelectedIndex = 5;
                f.cbAllGames.Checked = false;
                f.lbxGame.SelectedItems.Add("HoldEm");
                f.cbAllPos.Checked = false;
                f.lbxPositions.SelectedItems.Add("CO");
                f.lbxPositions.SelectedItems.Add("Btn");
                // Ticks exactly two hole-card boxes and unticks every other one in the group.
                foreach (Control c in TestWork.Field<GroupBox>(f, "gbHoleCards").Controls)
                {
                    ((CheckBox)c).Checked = c.Text == "AA" || c.Text == "AKs";
                }
                f.cbPFHAct.Checked = false;
                f.lbxPFHAct.SelectedItems.Add("PFR");
                f.lbxPFHAct.SelectedItems.Add("3-Bet");
                // The Or radio makes the hero actions alternatives, which shows up as the " OR
                // tbet" fragment checked below.
                TestWork.Field<RadioButton>(f, "rbPFHOr").Checked = true;
                f.cbPFOAct.Checked = false;
                TestWork.Field<ListBox>(f, "lbxPFOAct").SelectedItems.Add("4-Bet");
                TestWork.Field<CheckBox>(f, "cbRHV").Checked = false;
                TestWork.Field<ListBox>(f, "lbxRHV").SelectedItems.Add("Flush");
                // The tournament fragment is included so the round trip covers the buy-in section
                // too.
                before = Where(f) + f.GetTResult();
                f.SaveFilter(file);
            }
            // These checks show how choices map to SQL, for example "Btn" in the position list
            // becoming pos_area='BN'.
            Assert.Contains("num_players=6", before);
            Assert.Contains("pos_area='BN'", before);
            Assert.Contains("hole_cat='AKs'", before);
            Assert.Contains(" OR tbet=1::bit", before);
            Assert.Contains("opp_fbet=1::bit", before);
            Assert.Contains("r_hand=5", before);

            // Choices made before the load give way to the file's.
            using (fclsFilter f = new fclsFilter())
            {
                // The SB choice made before loading must be gone once the file is loaded, or the
                // SQL would differ from before.
                f.cbAllPos.Checked = false;
                f.lbxPositions.SelectedItems.Add("SB");
                f.LoadFilter(file);
                Assert.Equal(before, Where(f) + f.GetTResult());
            }

            // A saved filter of all hole cards, loaded over a choice of suited connectors.
            using (fclsFilter f = new fclsFilter())
            {
                // A fresh editor has every hole card selected, so this saves the unrestricted
                // state.
                f.SaveFilter(file);
                Call(f, "btnHCUnselectAll_Click");
                Call(f, "btnHCSelectSC_Click");
                f.LoadFilter(file);
                // An empty hole-card fragment means the suited-connector choice was replaced by
                // the file's all-cards choice.
                Assert.Equal("", f.GetHoleCard());
            }
        }

        [Fact]
        public void OpponentActionsAreReadFromTheOpponentLists()
        {
            using (fclsFilter f = new fclsFilter())
            {
                f.cbPFOAct.Checked = false;
                TestWork.Field<ListBox>(f, "lbxPFOAct").SelectedItems.Add("3-Bet");
                TestWork.Field<CheckBox>(f, "cbROAct").Checked = false;
                TestWork.Field<ListBox>(f, "lbxROAct").SelectedItems.Add("Raise");

                // The expected text is exact, including the double space after the opening
                // parenthesis.
                Assert.Contains("AND (  opp_tbet=1::bit ) ", f.GetPF());
                Assert.Contains("AND (  river_opp_raise=1::bit ) ", f.GetRiver());
            }
        }

        [Fact]
        public void NumberDialogTakesAPercentWithOneDecimal()
        {
            using (fclsFilterNumberChange f = new fclsFilterNumberChange())
            {
                f.lblUnit.Text = "%";
                // Written through ToString so the decimal separator matches the current culture
                // the dialog parses with.
                f.txtValue.Text = 12.34m.ToString();
                Call(f, "btnOK_Click");
                // 12.34 comes back as 12.3, one decimal place for a percent unit.
                Assert.Equal(12.3m.ToString(), f.txtValue.Text);
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
        }

        [Fact]
        public void FilterOnOneSiteAndPositionSelectsOnlyThoseHands()
        {
            // Query and Open connect through vLogin, and the counts below show they see exactly
            // the hands seeded here.
            string db = TestDb.Create();
            try
            {
                long keep;
                using (NpgsqlConnection conn = Open())
                {
                    // Two sites with two hands on Alpha and one on Beta, so site and position each
                    // remove one hand.
                    int alpha = Site(conn, "Alpha's Room", "PSN");
                    int beta = Site(conn, "Beta", "FTP");
                    // Only this hand is both on Alpha and at position 0, which the Btn choice
                    // below selects.
                    keep = Hand(conn, alpha, 0, 100);
                    Hand(conn, alpha, -2, -50);
                    Hand(conn, beta, 0, 70);
                }
                using (fclsFilter f = new fclsFilter())
                {
                    // As the main window opens the editor: any number of players.
                    f.cbxNumPlayers.SelectedIndex = 0;
                    // With any number of players and no other restriction, all three seeded hands
                    // pass the cash and date conditions.
                    Assert.Equal(3, Query("SELECT hand_id" + J8 + Where(f)).Rows.Count);

                    // Unticking "all sites" lists the sites from the database.
                    f.cbAllSites.Checked = false;
                    // Both seeded sites appear, so the list is read from site_master.
                    Assert.Equal(2, f.lbxSites.Items.Count);
                    // The apostrophe in this name passes through the generated SQL without
                    // breaking the query.
                    f.lbxSites.SelectedItems.Add("Alpha's Room");
                    f.cbAllPos.Checked = false;
                    f.lbxPositions.SelectedItems.Add("Btn");

                    DataTable dt = Query("SELECT hand_id" + J8 + Where(f));
                    // Beta's hand fails the site test and Alpha's position -2 hand fails the
                    // position test, leaving only keep.
                    Assert.Single(dt.Rows);
                    Assert.Equal(keep, (long)dt.Rows[0][0]);
                }
            }
            finally
            {
                // Drop fails while the sites query of "all sites" holds a connection.
                TestDb.Drop(db);
            }
        }

        [Fact]
        public void AnAllBoxUncheckedWithNothingChosenRestrictsNothingAndBetBandsSplitAtTwoThirds()
        {
            string db = TestDb.Create();
            try
            {
                long twoThirds;
                using (NpgsqlConnection conn = Open())
                {
                    // One site, one hand at each of two positions, and one cash tourney; flop_pot
                    // is set for both hands but only twoThirds gets a flop bet.
                    int site = Site(conn, "Alpha", "PSN");
                    Hand(conn, site, 0, 100);
                    twoThirds = Hand(conn, site, -2, -50);
                    // A flop bet of 60 into 100: between 1/2 and 2/3 pot.
                    using (NpgsqlCommand cmd = new NpgsqlCommand("UPDATE hand_detail SET flop_pot=100; UPDATE hand_detail SET flop_bet_amt=60 WHERE hand_id=@id; " +
                        "INSERT INTO tourney_master (site_id, tourney_start, tourney_end, bi_style, buyin) VALUES (@site, now(), now(), 'Cash', 1100)", conn))
                    {
                        cmd.Parameters.AddWithValue("id", twoThirds);
                        cmd.Parameters.AddWithValue("site", site);
                        cmd.ExecuteNonQuery();
                    }
                }
                using (fclsFilter f = new fclsFilter())
                {
                    f.cbxNumPlayers.SelectedIndex = 0;
                    // Unticking each All box with nothing picked in its list must leave that
                    // section out of the SQL rather than match nothing.
                    foreach (string box in new[] { "cbAllGames", "cbAllLimits", "cbAllSeatings", "cbAllNets", "cbAllSites", "cbAllPos",
                        "cbPFHAct", "cbPFOAct", "cbFHV", "cbFlopDraws", "cbTurnDraw", "cbAllWin", "cbAllBI", "cbBICash", "cbBIChip",
                        "cbBIFree", "cbBISatCash", "cbBISatChip", "cbBICard" })
                    {
                        TestWork.Field<CheckBox>(f, box).Checked = false;
                    }
                    // With no hole cards picked, the hole-card section also adds no condition, so
                    // both seeded hands still come back.
                    Call(f, "btnHCUnselectAll_Click");
                    Assert.Equal(2, Query("SELECT hand_id" + J8 + Where(f)).Rows.Count);
                    // Mirrors the tournament list query, to which GetTResult appends its
                    // conditions.
                    string tourneys = "SELECT tourney_id FROM tourney_master JOIN site_master USING (site_id) WHERE deleted_tourney=0::bit";
                    // With all buy-in boxes unticked the single cash tourney is still returned.
                    Assert.Single(Query(tourneys + f.GetTResult()).Rows);

                    // A cleared ceiling is no ceiling.
                    f.cbBICash.Checked = true;
                    // The buy-in of 1100 would be tested against this ceiling; blank must mean no
                    // upper bound, so the row stays.
                    f.txtBICashCeiling.Text = "";
                    Assert.Single(Query(tourneys + f.GetTResult()).Rows);

                    f.cbFBet.Checked = false;
                    // Band 1 holds the 0.6 bet, so only twoThirds matches; the other hand has no
                    // flop bet amount.
                    f.lbxFBet.SetSelected(1, true);
                    DataTable dt = Query("SELECT hand_id" + J8 + Where(f));
                    Assert.Single(dt.Rows);
                    Assert.Equal(twoThirds, (long)dt.Rows[0][0]);
                    f.lbxFBet.SetSelected(1, false);
                    // Band 2 starts above two thirds, so the 0.6 bet no longer matches and the
                    // result is empty.
                    f.lbxFBet.SetSelected(2, true);
                    Assert.Empty(Query("SELECT hand_id" + J8 + Where(f)).Rows);
                }
            }
            finally
            {
                TestDb.Drop(db);
            }
        }

        [Fact]
        public void GenSelectAndHandSelectRunAgainstTheSchemaForEveryStat()
        {
            string db = TestDb.Create();
            // The displayed-stat arrays are static, so they are saved here and restored in finally
            // for later tests.
            string[] gen = vDisplayStats.Gen;
            string[] hand = vDisplayStats.Hand;
            try
            {
                long marked;
                using (NpgsqlConnection conn = Open())
                {
                    int site = Site(conn, "Alpha", "MGN");
                    // Position 0 hands: this one raised, saw the flop, c-bet and went to showdown;
                    // the next only limped.
                    marked = Hand(conn, site, 0, 250, "pfr", "saw_flop", "pfaggressor", "flop_bet", "wtsd");
                    Hand(conn, site, 0, -100, "limp");
                    // Position -2 hands: a plain hand, a flop call that folded to a bet, and a
                    // preflop all-in that reached showdown without a flop.
                    Hand(conn, site, -2, 0);
                    Hand(conn, site, -2, -50, "ccpf", "saw_flop", "flop_opp_bet", "flop_fold");
                    // All in before the flop: a showdown that WTSD, counted over flops seen, leaves out.
                    Hand(conn, site, -2, 300, "pfr", "wtsd");
                    using (NpgsqlCommand cmd = new NpgsqlCommand("UPDATE hand_archive SET hand_marked=1::bit WHERE hand_id=@id", conn))
                    {
                        cmd.Parameters.AddWithValue("id", marked);
                        cmd.ExecuteNonQuery();
                    }
                }
                // Showing every stat makes each select expression run against the real schema at
                // least once.
                vDisplayStats.Gen = vDisplayStats.AllGen;
                vDisplayStats.Hand = vDisplayStats.AllHand;

                // RefreshStats, view "Position", cash grid then tournament grid.
                string stats = "SELECT pos_area , count(hand_id)" + vDisplayStats.GenSelect(false) + J8 +
                    "WHERE hand_date::date>=:sd AND hand_date::date<=:ed GROUP BY pos_area ORDER BY pos_area";
                DataTable dt = Query(stats);
                Assert.Equal(2 + vDisplayStats.AllGen.Length, dt.Columns.Count);
                // ORDER BY pos_area puts "BB" before "BN", so row 1 is the position 0 group.
                DataRow bn = dt.Rows[1];
                Assert.Equal("BN", bn[0]);
                int col = 2 + Array.IndexOf(vDisplayStats.AllGen, "VP$IP");
                // Both position 0 hands put money in (raise and limp), 2 of 2 = 100; one of them
                // raised, 1 of 2 = 50.
                Assert.Equal(100m, (decimal)bn[col]);
                col = 2 + Array.IndexOf(vDisplayStats.AllGen, "PFR");
                Assert.Equal(50m, (decimal)bn[col]);
                col = 2 + Array.IndexOf(vDisplayStats.AllGen, "Net Win");
                // Net win is summed in cents and divided by 100: (250 - 100) / 100 = 1.50.
                Assert.Equal(1.50m, (decimal)bn[col]);
                col = 2 + Array.IndexOf(vDisplayStats.AllGen, "C-Bet");
                Assert.Equal(100m, (decimal)bn[col]);
                DataRow bb = dt.Rows[0];
                // No position -2 hand was preflop aggressor, so C-Bet has no base and comes back
                // NULL rather than zero.
                Assert.Equal(DBNull.Value, bb[2 + Array.IndexOf(vDisplayStats.AllGen, "C-Bet")]);
                Assert.Equal(100m, (decimal)bb[2 + Array.IndexOf(vDisplayStats.AllGen, "Fold to C-Bet")]);
                // The -2 group saw one flop and did not reach showdown after it, 0 of 1 = 0, while
                // the all-in showdown is outside that base; BN went to showdown from its one flop,
                // 1 of 1 = 100.
                Assert.Equal(new decimal[] { 0m, 100m }, new decimal[] { (decimal)bb[2 + Array.IndexOf(vDisplayStats.AllGen, "WTSD")],
                    (decimal)bn[2 + Array.IndexOf(vDisplayStats.AllGen, "WTSD")] });

                dt = Query(stats.Replace(vDisplayStats.GenSelect(false), vDisplayStats.GenSelect(true)));
                // The tournament grid select yields three columns fewer than the cash grid.
                Assert.Equal(2 + vDisplayStats.AllGen.Length - 3, dt.Columns.Count);

                // RefreshHands: id, date, one column per hand stat, marked.
                dt = Query(string.Format(HandJoin, vDisplayStats.HandSelect()) + "WHERE hand_id=@id", marked);
                // Columns are hand id, date, one per hand stat, then the marked flag, so stat
                // columns also start at index 2.
                Assert.Equal(3 + vDisplayStats.AllHand.Length, dt.Columns.Count);
                object[] row = dt.Rows[0].ItemArray;
                Assert.Equal(marked, (long)row[0]);
                // Parse throws when the second column is not a date, which fails the test.
                DateTime.Parse(row[1].ToString());
                // The hand marked above shows as "X" in the last column.
                Assert.Equal("X", row[row.Length - 1]);
                Assert.Equal("BN", row[2 + Array.IndexOf(vDisplayStats.AllHand, "Position")]);
                Assert.Equal("Raise", row[2 + Array.IndexOf(vDisplayStats.AllHand, "PF Action")]);
                Assert.Equal("Bet", row[2 + Array.IndexOf(vDisplayStats.AllHand, "Flop Action")]);
                Assert.Equal("None", row[2 + Array.IndexOf(vDisplayStats.AllHand, "Street All-In")]);
            }
            finally
            {
                vDisplayStats.Gen = gen;
                vDisplayStats.Hand = hand;
                TestDb.Drop(db);
            }
        }

        [Fact]
        public void StatsDialogChoiceIsKeptInTheWorkFolder()
        {
            // The work folder is static and swapped for a fresh one, so Initialize finds no saved
            // choice and falls back to every stat.
            string work = vDir.strWorkDir;
            vDir.strWorkDir = TestWork.NewDir();
            try
            {
                vDisplayStats.Initialize();
                Assert.Equal(vDisplayStats.AllGen, vDisplayStats.Gen);

                using (fclsStats f = new fclsStats())
                {
                    Call(f, "fclsStats_Load");
                    // Clearing first means the shown list holds only the two stats added below.
                    Call(f, "btnGenClear_Click");
                    ListBox avail = TestWork.Field<ListBox>(f, "lbxGenStats");
                    ListBox shown = TestWork.Field<ListBox>(f, "lbxDGen");
                    foreach (string s in new string[] { "PFR", "Net Win" })
                    {
                        avail.SelectedItem = s;
                        // A double click moves the selected available stat into the shown list,
                        // appending after any already there.
                        Call(f, "lbxGenStats_DoubleClick");
                    }
                    shown.SelectedItem = "Net Win";
                    // Moving Net Win up swaps it ahead of PFR, giving the order checked below.
                    Call(f, "btnGenUp_Click");
                    Call(f, "btnHandClear_Click");
                    Call(f, "btnAccept_Click");
                }
                Assert.Equal(new string[] { "Net Win", "PFR" }, vDisplayStats.Gen);
                Assert.Empty(vDisplayStats.Hand);
                // The first chosen stat is aliased s0, so the select follows the user's order.
                Assert.StartsWith(", round(sum(netwin)/100.0, 2) AS s0, ", vDisplayStats.GenSelect(true));

                vDisplayStats.Save();
                // An unknown stat line is appended to the saved file; the following Initialize
                // must skip it rather than fail.
                File.AppendAllText(vDir.strWorkDir + "SSSta.ssd", "G\tNo Such Stat\n");
                // Gen is reset first so the order checked after Initialize can only come from the
                // file.
                vDisplayStats.Gen = vDisplayStats.AllGen;
                vDisplayStats.Initialize();
                Assert.Equal(new string[] { "Net Win", "PFR" }, vDisplayStats.Gen);
                Assert.Empty(vDisplayStats.Hand);
            }
            finally
            {
                vDir.strWorkDir = work;
                // Reinitialising from the restored folder puts back the stats that other tests
                // expect.
                vDisplayStats.Initialize();
            }
        }

        [Fact]
        public void HandWindowSavesANoteAndABlankNoteLeavesIt()
        {
            string db = TestDb.Create();
            try
            {
                long id;
                using (NpgsqlConnection conn = Open())
                {
                    id = Hand(conn, Site(conn, "Alpha", "PSN"), 0, 0);
                }
                // Reads the note straight from the database so each check sees what the button
                // wrote, not the text box.
                Func<string> note = () => (string)Query("SELECT hand_notes FROM hand_archive WHERE hand_id=@id", id).Rows[0][0];
                using (fclsHH f = new fclsHH())
                {
                    f.txtHID.Text = id.ToString();
                    // Surrounding spaces are trimmed before saving.
                    f.txtHHNote.Text = "  raise the turn  ";
                    Call(f, "btnSaveNote_Click");
                    Assert.Equal("raise the turn", note());

                    // A note of only spaces is not saved, so the previous note stays.
                    f.txtHHNote.Text = "   ";
                    Call(f, "btnSaveNote_Click");
                    Assert.Equal("raise the turn", note());

                    // Delete clears the stored note and the text box whatever the box holds.
                    f.txtHHNote.Text = "x";
                    Call(f, "btnDelNote_Click");
                    Assert.Equal("", note());
                    Assert.Equal("", f.txtHHNote.Text);
                }
            }
            finally
            {
                TestDb.Drop(db);
            }
        }

        private static void AssertOrder(Func<string, decimal> key, params string[] ordered)
        {
            // The input is reversed and then sorted stably, so two equal keys would keep their
            // reversed order and fail; the check therefore needs each key strictly above the one
            // before.
            string[] sorted = ordered.Reverse().OrderBy(key).ToArray();
            Assert.Equal(ordered, sorted);
        }

        [Fact]
        public void SortKeysOrderValuesInPokerOrder()
        {
            // The empty position sorts after every named one, and BN and Btn share a key.
            AssertOrder(clsSortCompares.PosSort, "EP", "MP", "CO", "BN", "SB", "BB", "");
            Assert.Equal(clsSortCompares.PosSort("BN"), clsSortCompares.PosSort("Btn"));
            AssertOrder(clsSortCompares.DaySort, "Sunday", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "unknown");
            AssertOrder(clsSortCompares.HandSort, "High Card", "Pair", "Two Pair", "Three of a Kind", "Straight", "Flush",
                "Full House", "Four of a Kind", "Straight Flush", "");
            AssertOrder(clsSortCompares.MZoneSort, "Green", "Yellow", "Orange", "Red", "unknown");
            // The street list runs from None to River; the empty string maps to 0.
            AssertOrder(clsSortCompares.StreetAISort, "None", "Preflop", "Flop", "Turn", "River");
            Assert.Equal(0m, clsSortCompares.StreetAISort(""));
            // The empty board sorts first, and each later board has a higher key than the one
            // before.
            AssertOrder(clsSortCompares.StreetCardSort, "", "4c 3d 2h", "2s Qd 3c", "Qd 2s 4c", "Ks 2c 2d", "Ah 2d 3c");
            // Spacing and card order make no difference, and 10 and T give the same key.
            Assert.Equal(clsSortCompares.StreetCardSort("KsTd9c"), clsSortCompares.StreetCardSort("9c Ks 10d"));

            string[] hole = new string[] { "AA", "AKs", "AKo", "AQs", "A2o", "KK", "KQs", "T9o", "32o", "22", "" };
            // HoleSort yields a string, so ordering uses a culture comparer instead of the decimal
            // keys above; the list runs from AA down to 22 with the empty value last.
            Assert.Equal(hole, hole.Reverse().OrderBy(clsSortCompares.HoleSort, StringComparer.CurrentCulture).ToArray());
            // Two cards of one suit key as the suited class, two suits as the offsuit class, and a
            // pair of cards as the pair class.
            Assert.Equal(clsSortCompares.HoleSort("AKs"), clsSortCompares.HoleSort("Kh Ah"));
            Assert.Equal(clsSortCompares.HoleSort("AKo"), clsSortCompares.HoleSort("AdKc"));
            Assert.Equal(clsSortCompares.HoleSort("99"), clsSortCompares.HoleSort("9s9d"));
        }
    }
}
