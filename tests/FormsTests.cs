/*
 * Drives the hand replayer, the two street-card reports, the position-strength report and the
 * tournament editor against a database that each test creates and drops in a finally block. Each
 * test seeds rows through the private helpers and then shows a form. StoreHand writes a
 * hand_archive row from an oHand's markup, and StoreBoard and StoreHero add the hand_gen,
 * hand_stats and hand_hero rows the reports read. The test then reads the form's named controls
 * and fields through TestWork.Field. Exec and Scalar open a new connection for each statement and
 * take their parameters as name, value pairs. The class is in the WorkDir xUnit collection, so it
 * does not run in parallel with other classes in that collection. That matters because
 * OpenReplayer changes the process-wide current directory and the editor test fills the static
 * vFolders list.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Npgsql;
using SSLibrary;
using Xunit;

namespace WelviTia.Tests
{
    /// <summary>
    /// The replayer, the street-card and position-strength reports and the tournament editor,
    /// each opened as the main window opens it, on a fresh database.
    /// </summary>
    [Collection("WorkDir")]
    public class FormsTests
    {
        /// <summary>
        /// Three hands go through the replayer. The sample hold'em hand is checked step by step and
        /// through the forward and reverse buttons. The tournament omaha hand covers antes and a
        /// side pot, and a heads-up hand built here ends before the flop.
        /// </summary>
        [Fact]
        public void ReplayerStepsMoveStacksAndPot()
        {
            // Each test makes its own database and drops it in the finally block, so a failing
            // assertion still removes it.
            string db = TestDb.Create();
            try
            {
                // Seats 1 2 3 5 6 (indices 0 1 2 4 5); Dan small blind, Alice big blind.
                long lHoldem = StoreHand(HandSamples.Holdem());
                using (fclsReplayer f = OpenReplayer(lHoldem))
                {
                    // HandAction holds one entry per replay step, each with the pot and a Player
                    // list for the seats. The 24 steps are: an opening state at index 0, the two
                    // blinds, the five preflop actions, and each board line with the actions after
                    // it (the river's include the uncalled bet). Then come the showdown line and
                    // the win at index 23.
                    IList steps = TestWork.Field<IList>(f, "HandAction");
                    Assert.Equal(24, steps.Count);
                    // step: pot, then stack and bet of the seat that acted (index)
                    object[,] expect = new object[,]
                    {
                        { 1, 0m, 5, 11.75m, 0.25m },
                        { 2, 0m, 0, 49.50m, 0.50m },
                        { 3, 0m, 1, 50.60m, 1.50m },   // raise to 1.50
                        { 5, 0m, 4, 74.00m, 1.50m },
                        { 7, 0m, 0, 48.50m, 1.50m },   // big blind calls 1.00 more
                        { 8, 4.75m, 0, 48.50m, 0m },   // flop sweeps the bets
                        { 10, 4.75m, 1, 47.60m, 3m },
                        { 11, 4.75m, 4, 71.00m, 3m },
                        { 13, 10.75m, 4, 71.00m, 0m },
                        { 16, 10.75m, 1, 41.60m, 6m },
                        { 17, 22.75m, 1, 41.60m, 0m },
                        { 19, 22.75m, 4, 45.00m, 20m },
                        { 21, 22.75m, 4, 65.00m, 0m }, // uncalled bet back
                        { 22, 22.75m, 4, 65.00m, 0m },
                        { 23, 1.00m, 4, 86.75m, 21.75m }, // wins, the rake stays
                    };
                    // Each row holds step index, pot, zero-based seat index, and that seat's stack
                    // and bet. Traced: Hero starts with 52.10 and raises to 1.50, leaving 50.60.
                    // At the flop, Dan's folded 0.25 plus three 1.50 bets make 4.75. Bets of 3
                    // each on the flop give 10.75, and 6 each on the turn give 22.75. Carl's 20
                    // river bet comes back, taking him to 65.00, and his 21.75 win leaves 1.00 in
                    // the pot, the rake.
                    for (int i = 0; i < expect.GetLength(0); i++)
                    {
                        // The table holds boxed objects, so the indices are cast back to int;
                        // Player is indexed by seat minus one.
                        object step = steps[(int)expect[i, 0]];
                        object p = ((IList)TestWork.Field<object>(step, "Player"))[(int)expect[i, 2]];
                        Assert.Equal(expect[i, 1], TestWork.Field<decimal>(step, "PotSize"));
                        Assert.Equal(expect[i, 3], TestWork.Field<decimal>(p, "StackSize"));
                        Assert.Equal(expect[i, 4], TestWork.Field<decimal>(p, "BetSize"));
                    }

                    // Load leaves the table on the big blind; the buttons walk the steps.
                    Assert.Equal("Alice posts the big blind $0.50", TestWork.Field<TextBox>(f, "txtCurrentAction").Text);
                    // Forward steps from the big blind (step 2) to Hero's raise. While a seat's
                    // step is current, its stack label shows the action word, here Raises for seat
                    // 2. One more step puts the stack, $50.60, back.
                    Button fwd = TestWork.Field<Button>(f, "btnForward");
                    fwd.PerformClick();
                    Assert.Equal("Hero raises to $1.50", TestWork.Field<TextBox>(f, "txtCurrentAction").Text);
                    Assert.Equal("Raises", TestWork.Field<Label>(f, "lblStack2").Text);
                    fwd.PerformClick();
                    Assert.Equal("$50.60", TestWork.Field<Label>(f, "lblStack2").Text);
                    // Thirty clicks run past the last step, and the progress bar ends at 23, the
                    // index of the win, so forward stops there. One reverse click returns to the
                    // showdown line at step 22.
                    for (int i = 0; i < 30; i++)
                    {
                        fwd.PerformClick();
                    }
                    Assert.Equal(23, TestWork.Field<ProgressBar>(f, "pbarFlow").Value);
                    Assert.Equal("Carl wins $21.75", TestWork.Field<TextBox>(f, "txtCurrentAction").Text);
                    TestWork.Field<Button>(f, "btnReverse").PerformClick();
                    Assert.Equal("*** SHOW DOWN ***", TestWork.Field<TextBox>(f, "txtCurrentAction").Text);
                }

                // Tournament omaha with antes: a preflop raise-to adds the ante, the all-in
                // seat's main pot and the side pot empty the pot at showdown.
                using (fclsReplayer f = OpenReplayer(StoreHand(HandSamples.Omaha())))
                {
                    IList steps = TestWork.Field<IList>(f, "HandAction");
                    // Index 6 is Ben's raise, after the opening state and five blind steps (three
                    // antes, small and big). His stack falls from 2000 by the 10 ante and the 300
                    // raise to 1690, and his bet shows 310, ante included.
                    object raise = steps[6];
                    Assert.Equal(1690m, TestWork.Field<decimal>(((IList)TestWork.Field<object>(raise, "Player"))[7], "StackSize"));
                    Assert.Equal(310m, TestWork.Field<decimal>(((IList)TestWork.Field<object>(raise, "Player"))[7], "BetSize"));
                    // At the flop, Hero has 10 ante + 50 + 250 and Ben 10 + 300 in, 310 each, and
                    // the all-in Ann 10 + 100 + 190 = 300: 920 in all.
                    object flop = steps[9];
                    Assert.Equal(920m, TestWork.Field<decimal>(flop, "PotSize"));
                    // By the end Hero and Ben have each put in 1000. Ann's 300 sets a 900 main
                    // pot, and the 700 above it from each of the other two makes a 1400 side pot.
                    // So Hero's stack is 1400, Ann's 900, and nothing stays in the pot.
                    object last = steps[steps.Count - 1];
                    Assert.Equal(0m, TestWork.Field<decimal>(last, "PotSize"));
                    Assert.Equal(1400m, TestWork.Field<decimal>(((IList)TestWork.Field<object>(last, "Player"))[0], "StackSize"));
                    Assert.Equal(900m, TestWork.Field<decimal>(((IList)TestWork.Field<object>(last, "Player"))[2], "StackSize"));
                    // Seat labels of the tournament hand start with t rather than a dollar sign.
                    Assert.StartsWith("t", TestWork.Field<Label>(f, "lblStack1").Text);
                }

                // A hand won before the flop goes straight from the blinds to the showdown.
                oHand h = new oHand();
                // The button is at index 1 (Hero, seat 2), who posts the small blind heads-up, and
                // Alice at index 0 posts the big blind.
                h.raw_hand = "raw";
                h.hand_info.game = "HE";
                HandSamples.Seat(h, 1, "Alice", 10m, "");
                HandSamples.Seat(h, 2, "Hero", 10m, "Ah Ad").IsHero = true;
                h.SetPositions(1);
                h.Blinds.Add(new oBlind(1, "small", 0.50m));
                h.Blinds.Add(new oBlind(0, "big", 1m));
                h.Preflop.Add(new oAction(1, "r", 3m));
                h.Preflop.Add(new oAction(0, "f", 0m));
                // Hero raises to 3, Alice folds her 1, and the 2 nobody called comes back, so the
                // pot at the showdown line is 3 + 1 - 2 = 2.
                h.Preflop.Add(new oAction(1, "u", 2m));
                h.PostShowdown.Add(new oAction(1, "w", 2m));
                using (fclsReplayer f = OpenReplayer(StoreHand(h)))
                {
                    // There are eight steps: the opening state, two blinds, the raise, the fold,
                    // the uncalled bet, the showdown line at 6 with no board lines, and the win at
                    // 7. That leaves Hero with 10 - 3 + 2 + 2 = 11.
                    IList steps = TestWork.Field<IList>(f, "HandAction");
                    Assert.Equal(8, steps.Count);
                    Assert.Equal("*** SHOW DOWN ***", TestWork.Field<string>(steps[6], "ActionLine"));
                    Assert.Equal(2m, TestWork.Field<decimal>(steps[6], "PotSize"));
                    Assert.Equal(0m, TestWork.Field<decimal>(steps[7], "PotSize"));
                    Assert.Equal(11m, TestWork.Field<decimal>(((IList)TestWork.Field<object>(steps[7], "Player"))[1], "StackSize"));
                }
            }
            finally
            {
                TestDb.Drop(db);
            }
        }

        [Fact]
        public void StreetCardsCountRanksForTheNetwork()
        {
            string db = TestDb.Create();
            try
            {
                // The two sites sit on different networks, and the report filters on the network
                // typed into txtNetwork, so the Tilt board with four queens never counts.
                Exec("INSERT INTO site_master (site_id, site_description, site_network) VALUES (1, 'Stars', 'PSN'), (2, 'Tilt', 'FTP');");
                // The hero saw the first board to the river and folded before the second flop.
                StoreBoard(1, "HE", "Ah", "Kd", "7c", "2s", "9h", true);
                // Blank turn and river cards make a board that stops at the flop; heroSaw false
                // clears all three saw flags for it.
                StoreBoard(1, "HE", "As", "Ad", "2c", "", "", false);
                StoreBoard(1, "OH", "Kh", "Ks", "Kc", "Kd", "3c", true);
                StoreBoard(2, "HE", "Qh", "Qs", "Qc", "Qd", "3s", true);

                // The PSN hold'em boards give 2 flops, 1 turn and 1 river; the omaha board is left
                // out, since its turn would make the count 2. Aces fill 3 of the 6 flop cards
                // (50.00%) and deuces 1 (16.67%), and the single turn card is a deuce (100.00%).
                using (fclsStreetCards f = new fclsStreetCards())
                {
                    f.txtNetwork.Text = "PSN";
                    f.Show();
                    Assert.Equal("2 FLOPS", TestWork.Field<Label>(f, "lblMainFlop").Text);
                    Assert.Equal("1 TURNS", TestWork.Field<Label>(f, "lblMainTurn").Text);
                    Assert.Equal("1 RIVERS", TestWork.Field<Label>(f, "lblMainRiver").Text);
                    Assert.Equal("50.00%", TestWork.Field<Label>(f, "lblFlopA").Text);
                    Assert.Equal("16.67%", TestWork.Field<Label>(f, "lblFlop2").Text);
                    Assert.Equal("0.00%", TestWork.Field<Label>(f, "lblFlopQ").Text);
                    Assert.Equal("100.00%", TestWork.Field<Label>(f, "lblTurn2").Text);
                    Assert.Equal(1200, TestWork.Field<ProgressBar>(f, "pbFlopA").Value);
                }
                // This version counts only boards the hero saw, which here is the first board
                // alone. One ace in three flop cards gives 33.33%, and its nine is the only river
                // card.
                using (fclsStreetCardsHero f = new fclsStreetCardsHero())
                {
                    f.txtNetwork.Text = "PSN";
                    f.Show();
                    Assert.Equal("1 FLOPS", TestWork.Field<Label>(f, "lblMainFlop").Text);
                    Assert.Equal("33.33%", TestWork.Field<Label>(f, "lblFlopA").Text);
                    Assert.Equal("100.00%", TestWork.Field<Label>(f, "lblRiver9").Text);
                }
                // A network without hands shows zeros in both reports.
                foreach (Form f in new Form[] { new fclsStreetCardsHero(), new fclsStreetCards() })
                {
                    using (f)
                    {
                        // With no hands on CPN every count is zero, and a zero count still shows
                        // as 0.00%.
                        TestWork.Field<TextBox>(f, "txtNetwork").Text = "CPN";
                        f.Show();
                        Assert.Equal("0 FLOPS", TestWork.Field<Label>(f, "lblMainFlop").Text);
                        Assert.Equal("0.00%", TestWork.Field<Label>(f, "lblRiverA").Text);
                    }
                }
            }
            finally
            {
                TestDb.Drop(db);
            }
        }

        /// <summary>
        /// The hero's hold'em hands at button 0, big blind -2 and early position 5 are averaged per
        /// position from their hole categories. The omaha hand and the one at position 9 fall
        /// outside the four hands counted.
        /// </summary>
        [Fact]
        public void PositionStrengthAveragesHoleCardsPerPosition()
        {
            string db = TestDb.Create();
            try
            {
                Exec("INSERT INTO site_master (site_id, site_description, site_network) VALUES (1, 'Stars', 'PSN');");
                StoreHero("HE", 0, "AA");
                StoreHero("HE", 0, "72o");
                // This category carries a trailing space and is still the only big-blind hold'em
                // hand behind the 43.00%.
                StoreHero("HE", -2, "KK ");
                StoreHero("HE", 5, "32s");
                StoreHero("OH", -2, "AA");
                StoreHero("HE", 9, "AA");
                using (fclsPositionStrength f = new fclsPositionStrength())
                {
                    f.txtNetwork.Text = "PSN";
                    f.Show();
                    // The button figure averages AA and 72o, and its progress bar holds the
                    // percentage times ten, so 29.10 gives 291. No hand sits in the small blind,
                    // so it reads 0.00%.
                    Assert.Equal("29.10%", TestWork.Field<TextBox>(f, "txtButton").Text);
                    Assert.Equal("43.00%", TestWork.Field<TextBox>(f, "txtBB").Text);
                    Assert.Equal("12.60%", TestWork.Field<TextBox>(f, "txtEP").Text);
                    Assert.Equal("0.00%", TestWork.Field<TextBox>(f, "txtSB").Text);
                    Assert.Equal(291, TestWork.Field<ProgressBar>(f, "pbButton").Value);
                    Assert.Equal("Total # of Hands:  4", TestWork.Field<Label>(f, "lblHeader").Text);
                }
            }
            finally
            {
                TestDb.Drop(db);
            }
        }

        /// <summary>
        /// Adds a tournament through the editor as a modal dialog, reads it back into a second
        /// editor and saves changes. It then checks a buy-in that is not a number and a missing
        /// buy-in type.
        /// </summary>
        [Fact]
        public void TourneyEditorAddsAndUpdatesATournament()
        {
            string db = TestDb.Create();
            // vFolders is static, so it is cleared here and again in the finally block, keeping
            // this folder out of other tests.
            vFolders.Initialize();
            try
            {
                Exec("INSERT INTO site_master (site_id, site_description, site_network) VALUES (7, 'Stars', 'PSN');");
                // NewEditor fills the editor's site list from the folder descriptions. UpdateSID
                // ties the Stars folder to site 7, the site_id the saved row carries.
                vFolders.AddFolder("Stars", "PSN", "/tmp", false, false, 0m);
                vFolders.UpdateSID("Stars", 7);

                // Added as the main window's Add button does: the editor returns OK and closes.
                DialogResult result = DialogResult.None;
                using (fclsTEdit f = NewEditor(true, "nextval('sq_tourney')"))
                {
                    // ShowDialog blocks until the form closes, so the fields are filled and Submit
                    // clicked from the Shown handler, inside the dialog's own loop; the submit
                    // closes it with OK.
                    f.Shown += delegate
                    {
                        f.cbxSite.SelectedIndex = 0;
                        f.dtpStart.Value = new DateTime(2026, 3, 1, 20, 0, 0);
                        f.dtpEnd.Value = new DateTime(2026, 3, 1, 23, 30, 0);
                        // Cells in column order are: description, game number, game, format,
                        // buy-in type, buy-in, rake, rebuy cost, rebuys, add-on cost, add-on
                        // bought, players, place, amount won, win style and two bounty cells. Cash
                        // amounts are stored in cents, so 10.00 becomes 1000 and 125.50 becomes
                        // 12550. Hold'em is stored as HE, and the apostrophes come back unchanged.
                        SetRow(f, "Sunday 'Big'", "12345", "Hold'em", "Rebuy", "Cash", "10.00", "1.00", "10", "2",
                               "10", true, "180", "3", "125.50", "Cash", "", "");
                        TestWork.Field<Button>(f, "btnSubmit").PerformClick();
                    };
                    result = f.ShowDialog();
                }
                Assert.Equal(DialogResult.OK, result);
                // The newest id is taken as text so it can go to the editor's id box and to Row.
                string id = Scalar("SELECT max(tourney_id)::text FROM tourney_master");
                Assert.Equal("7|Sunday 'Big'|12345|HE|Rebuy|2026-03-01 20:00:00|1000|100|1000|2|1000|1|180|3|Cash|12550|0|0|0",
                             Row(id));

                // Read back into the editor as the Edit button opens it, changed and saved.
                using (fclsTEdit f = NewEditor(false, id))
                {
                    // Show loads the row named by txtTID; amounts come back as text with two
                    // decimals and the add-on flag as a bool.
                    f.Show();
                    Assert.Equal("Stars", f.cbxSite.Text);
                    Assert.Equal("Sunday 'Big'", f.dgvTEdit.Rows[0].Cells[0].Value);
                    Assert.Equal("Rebuy", f.dgvTEdit.Rows[0].Cells[3].Value);
                    Assert.Equal("10.00", f.dgvTEdit.Rows[0].Cells[7].Value);
                    Assert.Equal(true, f.dgvTEdit.Rows[0].Cells[10].Value);
                    Assert.Equal("125.50", f.dgvTEdit.Rows[0].Cells[13].Value);
                    Assert.Equal(new DateTime(2026, 3, 1, 23, 30, 0), f.dtpEnd.Value);
                    // Place becomes 1 and the win style chips. With that style the 500 is stored
                    // as 500, not scaled to cents like the cash 125.50, and unchecking add-on
                    // stores 0.
                    f.dgvTEdit.Rows[0].Cells[12].Value = "1";
                    f.dgvTEdit.Rows[0].Cells[14].Value = "Gold Chips/FPPs";
                    f.dgvTEdit.Rows[0].Cells[13].Value = "500";
                    f.dgvTEdit.Rows[0].Cells[10].Value = false;
                    TestWork.Field<Button>(f, "btnSubmit").PerformClick();
                }
                Assert.Equal("7|Sunday 'Big'|12345|HE|Rebuy|2026-03-01 20:00:00|1000|100|1000|2|1000|0|180|1|Chip|500|0|0|0",
                             Row(id));

                // A buy-in that is not a number is stored as 0 with its rake, as the editor does;
                // a missing buy-in type gets the editor's message and writes nothing.
                using (fclsTEdit f = NewEditor(true, "nextval('sq_tourney')"))
                {
                    f.Show();
                    f.cbxSite.SelectedIndex = 0;
                    // Because ten is not a number, buy-in and rake both store 0 although the rake
                    // cell holds 1.00. Blank cells store 0, Freezeout is stored as Freeze-Out, and
                    // the null win style as Cash.
                    SetRow(f, "", "", "Omaha", "Freezeout", "Cash", "ten", "1.00", "", "", "", false, "", "", "", null, "", "");
                    TestWork.Field<Button>(f, "btnSubmit").PerformClick();
                }
                // Ordered by id descending, so the row just added comes first.
                string bad = Scalar("SELECT concat_ws('|', tourney_description, tourney_game, tourney_format, buyin, vig, rebuy_cost, " +
                    "win_style, amount_won) FROM tourney_master ORDER BY tourney_id DESC LIMIT 1");
                Assert.Equal("|OH|Freeze-Out|0|0|0|Cash|0", bad);
                using (fclsTEdit f = NewEditor(true, "nextval('sq_tourney')"))
                {
                    f.Show();
                    f.cbxSite.SelectedIndex = 0;
                    // The null at index 4 leaves the buy-in type empty.
                    SetRow(f, "x", "", "Omaha", "Freezeout", null, "10", "1", "", "", "", false, "", "", "", "Cash", "", "");
                    // The message box is modal inside the click, so ClickAndReadMessage reads and
                    // closes it. The editor stays open and nothing is inserted, which leaves two
                    // rows.
                    Assert.Equal("Please choose a buy-in type", ClickAndReadMessage(TestWork.Field<Button>(f, "btnSubmit")));
                    Assert.True(f.Visible);
                }
                Assert.Equal("2", Scalar("SELECT count(*)::text FROM tourney_master"));
            }
            finally
            {
                vFolders.Initialize();
                TestDb.Drop(db);
            }
        }

        /// <summary>
        /// Opens the replayer on a stored hand as the main window does, with the working directory
        /// at the program folder where its Resources images are copied.
        /// </summary>
        private static fclsReplayer OpenReplayer(long lHandId)
        {
            // The current directory is process-wide and stays changed after this call returns.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            fclsReplayer f = new fclsReplayer();
            // The hand id goes into the text box before Show; HandAction is read right after Show,
            // so the hand is loaded while the form is shown.
            f.txtHID.Text = lHandId.ToString();
            f.Show();
            return f;
        }

        /// <summary>
        /// Stores the hand's markup and raw text with a fixed date. It returns the hand_id the
        /// database generates, read from RETURNING as a bigint and unboxed to long.
        /// </summary>
        private static long StoreHand(oHand h)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin(false)))
            using (NpgsqlCommand cmd = new NpgsqlCommand("INSERT INTO hand_archive (hand_date, hand_history, raw_hand) " +
                "VALUES (@date, @hh, @raw) RETURNING hand_id;", conn))
            {
                cmd.Parameters.AddWithValue("date", new DateTime(2026, 3, 14));
                cmd.Parameters.AddWithValue("hh", h.ConvertedHandHistory());
                cmd.Parameters.AddWithValue("raw", h.raw_hand);
                conn.Open();
                return (long)cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// The hand_gen and hand_stats rows the street-card reports read, for a new hand.
        /// </summary>
        private static void StoreBoard(int iSite, string game, string f1, string f2, string f3, string turn, string river, bool heroSaw)
        {
            // An empty hand supplies the archive row whose id the report tables refer to.
            long id = StoreHand(new oHand());
            Exec("INSERT INTO hand_gen (hand_id, site_id, hand_game, betting_type, hand_seating, big_blind, num_players, " +
                 "flop1card, flop2card, flop3card, turncard, rivercard) VALUES (@id, @site, @game, 'N', 'F', 50, 6, @f1, @f2, @f3, @t, @r);",
                 "id", id, "site", iSite, "game", game, "f1", f1, "f2", f2, "f3", f3, "t", turn, "r", river);
            // The one flag goes as 0 or 1 and is cast through int to bit, so saw_flop, saw_turn
            // and saw_river are all set or all cleared together.
            Exec("INSERT INTO hand_stats (hand_id, saw_flop, saw_turn, saw_river) VALUES (@id, CAST(@saw AS int)::bit, " +
                 "CAST(@saw AS int)::bit, CAST(@saw AS int)::bit);", "id", id, "saw", heroSaw ? 1 : 0);
        }

        private static void StoreHero(string game, int iPos, string holeCat)
        {
            long id = StoreHand(new oHand());
            Exec("INSERT INTO hand_gen (hand_id, site_id, hand_game, betting_type, hand_seating, big_blind, num_players) " +
                 "VALUES (@id, 1, @game, 'N', 'F', 50, 6);", "id", id, "game", game);
            // The position is passed as a short so it is sent as a 16-bit integer.
            Exec("INSERT INTO hand_hero (hand_id, hero_position, hole_cat, hero_m_zone) VALUES (@id, @pos, @cat, 'G');",
                 "id", id, "pos", (short)iPos, "cat", holeCat);
        }

        /// <summary>
        /// cbNew chooses adding or editing. txtTID holds the sequence expression for a new row or
        /// the existing id. Sites are added in GetAllFolders order, so index 0 is Stars in the
        /// editor test.
        /// </summary>
        private static fclsTEdit NewEditor(bool bNew, string tid)
        {
            fclsTEdit f = new fclsTEdit();
            f.cbNew.Checked = bNew;
            f.txtTID.Text = tid;
            foreach (vFolders vf in vFolders.GetAllFolders())
            {
                f.cbxSite.Items.Add(vf.fDesc);
            }
            return f;
        }

        private static void SetRow(fclsTEdit f, params object[] values)
        {
            for (int i = 0; i < values.Length; i++)
            {
                // Values fill the first grid row by column index; a null leaves that cell empty.
                f.dgvTEdit.Rows[0].Cells[i].Value = values[i];
            }
        }

        /// <summary>
        /// One tourney_master row as text, columns joined by "|" (deleted_tourney last).
        /// </summary>
        private static string Row(string id)
        {
            // The id arrives as text and is cast to bigint in the SQL. concat_ws skips NULL
            // arguments together with their separator, so the expected strings hold one value per
            // column only while no column is NULL.
            return Scalar("SELECT concat_ws('|', site_id, tourney_description, game_number, tourney_game, tourney_format, " +
                "tourney_start, buyin, vig, rebuy_cost, rebuys_bought, addon_cost, addon_bought, num_players, place, win_style, " +
                "amount_won, bounty_value, bountys_won, deleted_tourney) FROM tourney_master WHERE tourney_id=@id::bigint", "id", id);
        }

        /// <summary>
        /// Clicks the button and returns the text of the message box it opens, closing the box.
        /// </summary>
        private static string ClickAndReadMessage(Button btn)
        {
            // PerformClick does not return while the message box's modal loop runs. A WinForms
            // Timer ticks on the UI thread inside that loop and finds the open form with a private
            // msgbox_text field. It stops itself, reads the text and closes the box, which lets
            // the click return. If no such form opens, the result stays null.
            string text = null;
            Timer t = new Timer();
            t.Interval = 200;
            t.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                {
                    FieldInfo fi = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (fi != null)
                    {
                        t.Stop();
                        text = (string)fi.GetValue(open);
                        open.Close();
                        return;
                    }
                }
            };
            t.Start();
            btn.PerformClick();
            t.Dispose();
            return text;
        }

        private static void Exec(string sql, params object[] args)
        {
            // The scalar result is dropped; statements that return nothing yield null.
            Scalar(sql, args);
        }

        private static string Scalar(string sql, params object[] args)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin(false)))
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
            {
                // Arguments must come in name, value pairs.
                for (int i = 0; i < args.Length; i += 2)
                {
                    cmd.Parameters.AddWithValue((string)args[i], args[i + 1]);
                }
                conn.Open();
                // ExecuteScalar gives null when no row comes back and DBNull for a NULL value,
                // whose ToString is an empty string.
                object o = cmd.ExecuteScalar();
                return o == null ? null : o.ToString();
            }
        }
    }
}
