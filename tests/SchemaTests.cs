/*
 * Tests the program's database layer against a live PostgreSQL server through Npgsql. The areas
 * covered are the create and manage dialogs, the seeded position table, removal of a hand's rows,
 * a fresh schema checked against a list of application statements, and a tourney insert and update
 * round trip. TestBoxes answers the modal message boxes a dialog raises and reads private controls
 * by reflection, so the tests can press buttons and check replies. Most database tests make a
 * throwaway database with TestDb.Create, connect with vLogin.GetLogin(false), and drop the
 * database in a finally block so a failed assertion still cleans up. Both test classes join the
 * xunit "WorkDir" collection, so xunit runs them one after another and never in parallel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Npgsql;
using SSLibrary;
using Xunit;

namespace WelviTia.Tests
{
    /// <summary>
    /// Answers the message boxes a form shows while an action runs: a WinForms timer, which keeps
    /// ticking in the box's modal loop, reads each box's text and clicks the given button.
    /// </summary>
    public static class TestBoxes
    {
        /// <summary>
        /// Runs action synchronously on the calling thread and returns the text of each box the
        /// timer saw, in the order seen. The WinForms timer only ticks while a message loop pumps,
        /// as a modal MessageBox does. If action shows no box, the returned list is normally empty.
        /// </summary>
        public static List<string> Answer(string button, Action action)
        {
            // Only the tick delegate adds to this list, and it runs on the same UI thread as the
            // caller, so no locking is needed.
            List<string> texts = new List<string>();
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                // Copies OpenForms into a new list first, because clicking or closing a form
                // changes the collection while it is being enumerated.
                foreach (Form f in new List<Form>(Application.OpenForms.Cast<Form>()))
                {
                    // Forms whose type sits in the WelviTia namespace, such as the dialog under
                    // test, are left open; only the other forms are treated as boxes.
                    if (f.GetType().Namespace == "WelviTia")
                    {
                        continue;
                    }
                    // Builds the box text by joining every string field declared on the form's own
                    // type. A null field adds nothing. The tests compare this joined value with
                    // the whole expected message, for example "Database created.".
                    string text = "";
                    foreach (FieldInfo fi in f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
                    {
                        if (fi.FieldType == typeof(string))
                        {
                            text += fi.GetValue(f);
                        }
                    }
                    texts.Add(text);
                    // Looks for a button whose caption exactly matches, such as "OK", "Yes" or
                    // "No". When none matches, the box is closed instead, which still ends its
                    // modal loop so action can return.
                    Button b = f.Controls.OfType<Button>().FirstOrDefault(x => x.Text == button);
                    if (b != null)
                    {
                        b.PerformClick();
                    }
                    else
                    {
                        f.Close();
                    }
                }
            };
            // The timer must be running before action is called, since the box blocks inside
            // action until the timer answers it.
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Stop and Dispose sit in finally, so an action that throws does not leave the
                // timer ticking into later tests.
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }

        /// <summary>
        /// Reads a non-public instance field by name from the object's runtime type, such as a
        /// designer control field. GetField returns null when no such private or internal field is
        /// declared on that type, and then GetValue throws NullReferenceException. A field of
        /// another type makes the cast throw InvalidCastException.
        /// </summary>
        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }
    }

    /// <summary>
    /// Most tests here build their own database, and the rest read or change vLogin.Database, which
    /// other tests in the collection also read.
    /// </summary>
    [Collection("WorkDir")]
    public class SchemaTests
    {
        // The statistics join of RefreshStats.
        private const string J8 = "FROM hand_archive JOIN hand_gen USING (hand_id) JOIN hand_detail USING (hand_id) " +
            "JOIN hand_stats USING (hand_id) JOIN board_master USING (hand_id) JOIN hand_hero USING (hand_id) " +
            "JOIN site_master USING (site_id) JOIN pos_master USING (hero_position,num_players) ";

        // FilterBuilder with one fragment of every fclsFilter builder
        // (src/fclsFilter.*.cs), so each column they name must resolve in J8.
        private const string Filter = "WHERE tournament_flag=0::bit AND hand_date::date>=:sd AND hand_date::date<=:ed AND wtsd=1::bit AND (" +
            " site_network='PSN' OR site_description='x' OR num_players=6 OR hand_game='HE' OR betting_type='N' OR hand_seating='F'" +
            " OR pos_area='EP' OR hole_cat='AKs' OR limp=1::bit OR pfr=1::bit OR ccpf=1::bit OR tbet=1::bit OR fold=3 OR fbet=1::bit" +
            " OR vbet=1::bit OR (steal_att=1::bit AND first_in=1::bit AND pfr=1::bit) OR (steal_att=1::bit AND hero_pos<0 AND fold=2)" +
            " OR squeeze=1::bit OR opp_pfr=1::bit OR opp_tbet=1::bit OR opp_fbet=1::bit OR saw_flop=1::bit OR pf_equity<=500 OR pf_ai=1::bit" +
            " OR pfr_amt::text::real/big_blind::text::real=3 OR tbet_amt::text::real/big_blind::text::real=9" +
            " OR fbet_amt::text::real/big_blind::text::real=27 OR vbet_amt::text::real/big_blind::text::real=100" +
            " OR (flop_check=1::bit AND flop_raise=1::bit) OR (pfAggressor=1::bit AND flop_bet=1::bit) OR (pfAggressor=0::bit AND flop_fold=1)" +
            " OR flop_tbet=1::bit OR flop_fbet=1::bit OR flop_vbet=1::bit OR flop_opp_bet=1::bit OR flop_opp_raise=1::bit OR flop_opp_tbet=1::bit" +
            " OR flop_opp_fbet=1::bit OR f_equity>=500 OR flop_ai=1::bit OR flop_bet_amt::text::real/flop_pot::text::real>.75" +
            " OR turn_check=1::bit OR turn_bet=1::bit OR turn_raise=1::bit OR turn_tbet=1::bit OR turn_fbet=1::bit OR turn_vbet=1::bit" +
            " OR turn_fold=1 OR turn_opp_bet=1::bit OR turn_opp_raise=1::bit OR turn_opp_tbet=1::bit OR turn_opp_fbet=1::bit OR saw_turn=1::bit" +
            " OR t_equity>=500 OR turn_ai=1::bit OR turn_bet_amt::text::real/turn_pot::text::real>1" +
            " OR river_check=1::bit OR river_bet=1::bit OR river_raise=1::bit OR river_tbet=1::bit OR river_fbet=1::bit OR river_vbet=1::bit" +
            " OR river_fold=1 OR river_opp_bet=1::bit OR river_opp_raise=1::bit OR river_opp_tbet=1::bit OR river_opp_fbet=1::bit OR saw_river=1::bit" +
            " OR r_equity<490 OR river_ai=1::bit OR river_bet_amt::text::real/river_pot::text::real>1 OR f_hand=1 OR t_hand=2 OR r_hand=3" +
            " OR flop_hero_flushdraw=1::bit OR flop_hero_bdfd=1::bit OR flop_hero_oesd=1::bit OR flop_hero_gssd=1::bit" +
            " OR turn_hero_flushdraw=1::bit OR turn_hero_oesd=1::bit OR turn_hero_gssd=1::bit ) ";

        // The money columns of graph views 0-2 (GetGraphQuery); the street-EV columns are in the UPDATE below.
        private const string GraphSelect = "SELECT hand_id, netwin::text::real/100::real, case wtsd when 1::bit then netwin::text::real/100::real else 0 end, " +
            "eq_netwin::text::real/100::real, " +
            "netwin::text::real/100::real + case rakeback when 1::bit then (case site_network when 'MGN' then (rake::text::real*((pf_contrib::text::real+f_contrib::text::real+t_contrib::text::real+r_contrib::text::real)/total_pot::text::real)*rb_percent::text::real/10000::real) else rake::text::real*rb_percent::text::real/(10000::real*num_players::text::real) end) else 0 end, " +
            "big_blind::text::real/100::real ";

        /// <summary>
        /// Tourney filter with every restriction filled in, shared by the tourney list and results
        /// statements of Inventory; :sd and :ed are bound from Values when the statements run.
        /// </summary>
        private const string TourneyWhere = "WHERE deleted_tourney=0::bit AND tourney_start::date>=:sd AND tourney_start::date<=:ed " +
            " AND (tourney_game='HE') AND (site_network='PSN' OR site_description='x') AND num_players>=2 AND num_players<=10" +
            " AND (win_style='Cash') AND ((bi_style='Cash' AND buyin>=0 AND buyin<=100000 ) OR bi_style='Free') ";

        // Read and write statements of the inventory (schema.md section 7), as written in src/.
        private static readonly string[] Inventory = new string[]
        {
            "SELECT site_id FROM site_master",
            "SELECT site_id FROM site_master WHERE site_description=:desc;",
            "UPDATE hand_archive SET hand_notes=@hand_notes WHERE hand_id=CAST(@hand_id AS bigint);",
            "SELECT raw_hand FROM hand_archive WHERE hand_marked=1::bit",
            "select * FROM board_master LIMIT 10",
            "SELECT count(hand_id) FROM hand_archive WHERE hand_session<100000000 AND hand_session<>-1 ",
            "SELECT hand_session FROM hand_archive WHERE hand_session<100000000 AND hand_session<>-1 GROUP BY hand_session",
            "SELECT hand_id, hand_date FROM hand_archive WHERE hand_session=:ses ORDER BY hand_date",
            "UPDATE hand_archive SET hand_session=:ses WHERE hand_id=:hid",
            "SELECT hand_session, hand_date, hand_id FROM hand_archive WHERE hand_session>100000000 ORDER BY hand_date",
            "SELECT hand_id FROM hand_gen JOIN hand_hero USING (hand_id) JOIN hand_detail USING (hand_id) JOIN hand_stats USING (hand_id) WHERE donk_set=0::bit AND wtsd=1::bit AND hand_game='HE' ",
            "SELECT hand_id, hole_card1||' '||hole_card2, villain_cards, flop1card||' '||flop2card||' '||flop3card, turncard, rivercard FROM hand_gen JOIN hand_hero USING (hand_id) JOIN hand_detail USING (hand_id) JOIN hand_stats USING (hand_id) WHERE donk_set=0::bit AND wtsd=1::bit AND hand_game='HE' ",
            "UPDATE hand_hero SET pf_equity=500, f_equity=500, t_equity=500, r_equity=1000, donk_set=1::bit WHERE hand_id=:hid;",
            "UPDATE hand_hero SET street_eq_netwin=(case pf_contrib>0 when true then ((flop_pot::text::real/100::real)*(pf_equity::text::real/1000::real)-pf_contrib::text::real/100::real) else 0::real end + case f_contrib>0 when true then((turn_pot::text::real-flop_pot::text::real)/100::real*(f_equity::text::real/1000::real)-f_contrib::text::real/100::real) else 0::real end + case t_contrib>0 when true then((river_pot::text::real-turn_pot::text::real)/100::real*(t_equity::text::real/1000::real)-t_contrib::text::real/100::real) else 0::real end + case r_contrib>0 when true then((total_pot::text::real-river_pot::text::real)/100::real*(case netwin>((pf_contrib+f_contrib+t_contrib+r_contrib)*(-1)) when true then 1::real else 0::real end)-r_contrib/100::real) else 0::real end)*100 FROM hand_gen, hand_detail WHERE hand_hero.hand_id=:hid AND hand_gen.hand_id=:hid AND hand_detail.hand_id=:hid;",
            // RefreshStats, one statement per view.
            "SELECT '$'||to_char(big_blind::text::real/100::real, '999990D00') , count(hand_id) " + J8 + Filter + " GROUP BY big_blind ORDER BY big_blind",
            "SELECT pos_area , count(hand_id) " + J8 + Filter + " GROUP BY pos_area ORDER BY pos_area",
            "SELECT hole_cat , count(hand_id) " + J8 + Filter + " GROUP BY hole_cat ORDER BY hole_cat",
            "SELECT (SELECT madehand_description FROM madehand_master WHERE madehand_id=r_hand) , count(hand_id) " + J8 + Filter + " GROUP BY r_hand ORDER BY r_hand",
            "SELECT hand_session, min(hand_date), max(hand_date)-min(hand_date), '$'||to_char(sum(netwin::text::real/100::real)/nullif((extract(days from (max(hand_date)-min(hand_date)))*24+extract(hours from (max(hand_date)-min(hand_date)))+extract(minutes from (max(hand_date)-min(hand_date)))/60),0), '999999999D00') , count(hand_id) " + J8 + Filter + " GROUP BY hand_session ORDER BY hand_session",
            "SELECT hand_date::date::text , count(hand_id) " + J8 + Filter + " GROUP BY hand_date::date ORDER BY hand_date::date",
            "SELECT case to_char(hand_date, 'D') when '1' then 'Sunday' else 'unknown' end, count(hand_id) " + J8 + Filter + " GROUP BY to_char(hand_date, 'D') ORDER BY to_char(hand_date, 'D')",
            "SELECT case hero_m_zone when 'G' then 'Green' else 'unknown' end, count(hand_id) " + J8 + Filter + " GROUP BY hero_m_zone ORDER BY hero_m_zone",
            "SELECT hand_file , count(hand_id) " + J8 + Filter + " GROUP BY hand_file ORDER BY hand_file",
            "SELECT EXTRACT(HOUR FROM hand_date) , count(hand_id) " + J8 + Filter + " GROUP BY EXTRACT(HOUR FROM hand_date) ORDER BY EXTRACT(HOUR FROM hand_date)",
            // RefreshHands restrictions.
            "SELECT hand_id, hand_date " + J8 + Filter + " AND big_blind=200 AND r_hand=(SELECT madehand_id FROM madehand_master WHERE madehand_description=:sv) AND hand_session=:nv AND (game_number=:sv OR game_number=:gn) AND hand_file=:sv AND hero_m_zone=:sv AND EXTRACT(HOUR FROM hand_date)=:nv",
            "SELECT hand_id " + J8 + "WHERE tournament_flag=1::bit AND hand_date::date=:hd AND tournament_flag=1::bit ",
            "SELECT raw_hand, hand_history FROM hand_archive WHERE hand_id=:hid",
            "UPDATE hand_archive SET hand_marked=1::bit WHERE hand_id=:hid",
            "SELECT tourney_id, site_description, tourney_description, game_number, tourney_start, tourney_end, bi_style, buyin, rebuy_cost, rebuys_bought, addon_cost, addon_bought::text::int, vig, num_players, place, win_style, bounty_value, bountys_won, amount_won FROM tourney_master JOIN site_master USING (site_id) " + TourneyWhere,
            "UPDATE tourney_master SET deleted_tourney=1::bit WHERE tourney_id=:ltid;",
            "SELECT hole_card1, hole_card2, flop1card, flop2card, flop3card, netwin FROM hand_hero JOIN hand_gen USING (hand_id) JOIN hand_stats USING (hand_id) JOIN hand_archive USING (hand_id) WHERE hand_game='HE' AND saw_flop=1::bit AND hand_date::date>=:sd AND hand_date::date<=:ed AND flop1card<>'' ",
            "SELECT hand_session, max(hand_date)-min(hand_date), sum(netwin::text::real)/100::real, count(hand_id)::text FROM hand_archive JOIN hand_gen USING (hand_id) JOIN hand_hero USING (hand_id) WHERE tournament_flag=0::bit AND hand_date::date>=:sd AND hand_date<=:ed GROUP BY hand_session ORDER BY hand_session",
            // Graph views 0-4 (GetGraphQuery).
            GraphSelect + "FROM hand_hero JOIN hand_archive USING (hand_id) JOIN hand_stats USING (hand_id) JOIN hand_gen USING (hand_id) JOIN site_master USING (site_id) JOIN hand_detail USING (hand_id) JOIN board_master USING (hand_id) JOIN pos_master USING (hero_position,num_players) " + Filter + " AND big_blind=:bb AND (pf_ai=1::bit OR flop_ai=1::bit OR turn_ai=1::bit) ORDER BY hand_date ",
            "SELECT ( (case win_style when 'Cash' then (amount_won+bounty_value*bountys_won) when 'CSat' then (amount_won+bounty_value*bountys_won) else 0 end) - (case bi_style when 'Cash' then buyin +(rebuy_cost*rebuys_bought) + (addon_bought::text::real*addon_cost) + vig when 'CSat' then buyin + vig else 0 end))::text::real/100::real, (case bi_style when 'Cash' then buyin::text::real/100::real else 0 end), case rakeback when 1::bit then (vig::text::real*rb_percent::text::real)/10000::real else 0 end FROM tourney_master JOIN site_master USING (site_id) " + TourneyWhere + "ORDER BY tourney_start ",
            "SELECT case (bi_style='Cash' OR bi_style='CSat') when true then (amount_won+bounty_value*bountys_won) else 0 end, case (win_style='Cash' OR win_style='CSat') when true then (buyin+vig+(rebuy_cost*rebuys_bought)+(addon_cost*addon_bought::text::real)) else 0 end,  case amount_won>0 when true then 1 else 0 end FROM tourney_master WHERE deleted_tourney=0::bit AND tourney_start::date>=:sd AND tourney_start::date<=:ed ORDER BY tourney_start ",
            "SELECT '$'||to_char(big_blind::text::real/100::real,'999990D00') FROM hand_gen WHERE tournament_flag=0::bit GROUP BY big_blind ORDER BY big_blind",
            "SELECT hand_id::text, game_number, hand_number::text, error_description FROM hand_archive WHERE hand_error=1::bit ",
            "SELECT hand_history, raw_hand FROM hand_archive LEFT OUTER JOIN hand_hero USING (hand_id) LEFT OUTER JOIN hand_gen USING (hand_id) WHERE hand_id=@hid ",
            "SELECT rake::text::real/100::real, ai_street, eq_netwin::text::real/100::real FROM hand_hero  JOIN hand_gen USING (hand_id) WHERE hand_id=@hid ",
            "UPDATE hand_gen SET rake=150 WHERE hand_id=@hid;",
            "UPDATE hand_archive SET hand_error=0::bit, hand_marked=0::bit WHERE hand_id=@hid;",
            "UPDATE hand_hero SET ai_street='F', eq_netwin=-250 WHERE hand_id=@hid;",
            "DELETE from hand_archive WHERE hand_id=@hid;\nDELETE from hand_gen WHERE hand_id=@hid;\nDELETE from hand_detail WHERE hand_id=@hid;\nDELETE from hand_hero WHERE hand_id=@hid;\nDELETE from hand_stats WHERE hand_id=@hid;\n",
            "SELECT site_network,site_description, hand_file FROM site_master JOIN hand_gen USING (site_id) JOIN hand_archive USING (hand_id) WHERE hand_id=@hid;",
            "SELECT hole_cat, hero_position FROM hand_hero JOIN hand_gen USING (hand_id) JOIN site_master USING (site_id) WHERE site_network=@network AND hand_game='HE' ",
            "SELECT flop1card,flop2card,flop3card FROM hand_gen JOIN site_master USING (site_id) WHERE site_network=@network AND flop1card<>'' AND hand_game='HE' ",
            "SELECT rivercard FROM hand_gen JOIN site_master USING (site_id) JOIN hand_stats USING (hand_id) WHERE site_network=@network AND rivercard<>'' AND hand_game='HE' AND saw_river=1::bit",
            "SELECT turncard FROM hand_gen JOIN site_master USING (site_id) JOIN hand_stats USING (hand_id) WHERE site_network=@network AND turncard<>'' AND hand_game='HE' AND saw_turn=1::bit",
        };

        /// <summary>
        /// Values for the named parameters of Inventory, looked up by the name after ':' or '@'.
        /// The CLR types set the Npgsql parameter types: "hand_id" is a string because its
        /// statement casts it to bigint, "nv" is a decimal, and "hid" is a long. A name found in a
        /// statement but missing here throws KeyNotFoundException and stops the test.
        /// </summary>
        private static readonly Dictionary<string, object> Values = new Dictionary<string, object>
        {
            { "sd", new DateTime(2009, 1, 1) }, { "ed", new DateTime(2009, 12, 31) }, { "hd", new DateTime(2009, 6, 1) },
            { "hid", 1L }, { "hand_id", "1" }, { "hand_notes", "note" }, { "ses", 5551234L }, { "ltid", 1L }, { "tid", 1L },
            { "sv", "Pair" }, { "gn", "T123" }, { "nv", 3m }, { "bb", 200 }, { "desc", "Stars" }, { "network", "PSN" },
        };

        /// <summary>
        /// Counts pg_database rows whose datname matches a LIKE pattern, using the GetLogin(true)
        /// connection string. A trailing '%' matches any suffix, and '_' in a name is a LIKE
        /// wildcard for one character. With an exact name the result is normally 0 or 1.
        /// </summary>
        private static long CountDatabases(string like)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin(true)))
            {
                conn.Open();
                NpgsqlCommand cmd = new NpgsqlCommand("SELECT count(*) FROM pg_database WHERE datname LIKE :n", conn);
                cmd.Parameters.AddWithValue("n", like);
                return (long)cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Checks that the create dialog rejects names with a quote or a backslash without creating
        /// anything, and that it creates the database under the trimmed name.
        /// </summary>
        [Fact]
        public void DBCreate_RefusesAQuoteOrBackslashAndCreatesTheTrimmedName()
        {
            // Cleared first, so the later check can show that a refused name leaves the default
            // database unchanged.
            vLogin.Database = "";
            // The "N" format gives 32 hex digits with no dashes, so the name cannot match any
            // existing database.
            string name = "wvt_test_" + Guid.NewGuid().ToString("N");
            try
            {
                using (fclsDBCreate f = new fclsDBCreate())
                {
                    f.Show();
                    TextBox txt = TestBoxes.Get<TextBox>(f, "txtDBName");
                    Button btn = TestBoxes.Get<Button>(f, "btnDBCreate");
                    // Each bad name must raise exactly one box with this text and leave the dialog
                    // visible, so the user can edit the name.
                    foreach (string bad in new string[] { name + "'x", name + "\\x" })
                    {
                        txt.Text = bad;
                        Assert.Equal(new string[] { "Invalid characters in database name." }, TestBoxes.Answer("OK", btn.PerformClick));
                        Assert.True(f.Visible);
                    }
                    Assert.Equal("", vLogin.Database);
                    // The pattern name + "%" also matches the quote and backslash variants, so a
                    // zero count shows neither was created.
                    Assert.Equal(0, CountDatabases(name + "%"));

                    // The name is padded with spaces on both sides, but the expected default is
                    // the bare name, so the dialog trims before creating. On success it also hides
                    // itself.
                    txt.Text = " " + name + " ";
                    Assert.Equal(new string[] { "Database created." }, TestBoxes.Answer("OK", btn.PerformClick));
                    Assert.Equal(name, vLogin.Database);
                    Assert.False(f.Visible);
                }
            }
            finally
            {
                // Runs even after a failed assertion, so the test server is not left holding stray
                // test databases.
                TestDb.Drop(name);
            }
        }

        /// <summary>
        /// Finds the grid row whose first cell equals name and makes it the only selected row. The
        /// dialog's buttons act on that selection. It returns null without touching the selection
        /// when no row matches, which the delete test uses to show a row has left the list.
        /// </summary>
        private static DataGridViewRow SelectRow(fclsDBManage m, string name)
        {
            DataGridView grid = TestBoxes.Get<DataGridView>(m, "dgvDB");
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => (string)r.Cells[0].Value == name);
            if (row != null)
            {
                grid.ClearSelection();
                row.Selected = true;
            }
            return row;
        }

        [Fact]
        public void DBManage_ListsVersion11_SetsDefault_DeletesAfterConfirmation()
        {
            // Two fresh databases: keep becomes the default, and gone is the one deleted.
            string keep = TestDb.Create();
            string gone = TestDb.Create();
            try
            {
                vLogin.Database = "";
                using (fclsDBManage m = new fclsDBManage())
                {
                    m.Show();
                    // The second column holds the version label: a fresh test database reads
                    // "CyviNex 1.1 Database", while the server's own postgres database reads
                    // "Unknown Database".
                    Assert.Equal("CyviNex 1.1 Database", SelectRow(m, gone).Cells[1].Value);
                    Assert.Equal("Unknown Database", SelectRow(m, "postgres").Cells[1].Value);
                    // keep is selected last, so btnDefault acts on it and makes it the default.
                    Assert.Equal("CyviNex 1.1 Database", SelectRow(m, keep).Cells[1].Value);
                    TestBoxes.Get<Button>(m, "btnDefault").PerformClick();
                    Assert.Equal(keep, vLogin.Database);
                }

                // A second dialog instance reloads the database list from the server.
                using (fclsDBManage m = new fclsDBManage())
                {
                    m.Show();
                    ToolStripMenuItem delete = TestBoxes.Get<ToolStripMenuItem>(m, "tsmiDeleteDB");
                    SelectRow(m, gone);
                    // Answering "No" must raise exactly one box, a question ending with the
                    // database name, and the database must still exist afterwards.
                    Assert.EndsWith("delete database " + gone + "?", Assert.Single(TestBoxes.Answer("No", delete.PerformClick)));
                    Assert.Equal(1, CountDatabases(gone));

                    SelectRow(m, gone);
                    // Answering "Yes" may raise more than one box, so only the last one is checked
                    // for the success text.
                    List<string> boxes = TestBoxes.Answer("Yes", delete.PerformClick);
                    Assert.Equal("Database deleted successfully.", boxes.Last());
                    Assert.Equal(0, CountDatabases(gone));
                    // After deletion the grid is refreshed: gone is no longer listed but keep
                    // still is.
                    Assert.Null(SelectRow(m, gone));
                    Assert.NotNull(SelectRow(m, keep));
                }
            }
            finally
            {
                TestDb.Drop(keep);
                TestDb.Drop(gone);
            }
        }

        /// <summary>
        /// Runs sql and returns ExecuteScalar's first value. The tests also pass several
        /// semicolon-separated statements at once and rely on the value of the final SELECT.
        /// </summary>
        private static object Scalar(NpgsqlConnection conn, string sql)
        {
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
            {
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// n runs over table sizes 2 to 9, each with two button seats, and every dealt seat gets
        /// one lookup. That makes 2n lookups per size: 2 × (2 + 3 + … + 9) = 2 × 44 = 88 lookups,
        /// each needing exactly one pos_master row.
        /// </summary>
        [Fact]
        public void EveryPositionCodeOfALiveOrDeadButtonTableHasItsPositionRow()
        {
            string db = TestDb.Create();
            try
            {
                using (NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin(false)))
                {
                    conn.Open();
                    for (int n = 2; n <= 9; n++)
                    {
                        // Seats 0..n-1 are dealt; the button sits on the last, or on the empty seat n.
                        foreach (int button in new int[] { n - 1, n })
                        {
                            // Only seats 0..n-1 get players, so when the button is seat n it sits
                            // on an empty seat.
                            oHand h = new oHand();
                            for (int i = 0; i < n; i++)
                            {
                                h.Players[i] = new oPlayer();
                            }
                            h.SetPositions(button);
                            for (int i = 0; i < n; i++)
                            {
                                // count(*) is bigint, which Npgsql returns as a boxed long, so the
                                // expected value is 1L and not the int 1.
                                Assert.Equal(1L, Scalar(conn, "SELECT count(*) FROM pos_master WHERE num_players=" + n + " AND hero_position=" + h.Players[i].iPos));
                            }
                        }
                    }
                }
            }
            finally
            {
                TestDb.Drop(db);
            }
        }

        [Fact]
        public void HandRows_JoinOnceAndGoWithTheirArchiveRow_BoardMasterRestoresTheTable()
        {
            // Checks that a hand joins the statistics query exactly once, that deleting its
            // archive row removes its other rows, and that clsDBInit.BoardMaster can recreate
            // board_master.
            string db = TestDb.Create();
            try
            {
                using (NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin(false)))
                {
                    conn.Open();
                    // A heads-up hand on the button: its position row comes from the seeded pos_master.
                    long hid = (long)Scalar(conn, "BEGIN; INSERT INTO site_master VALUES ( nextval('sq_site'), 'Stars', 'PSN', '', 0::bit, 0, 0::bit);" +
                        "INSERT INTO hand_archive (hand_date) VALUES ('2009-03-01 20:00'); SELECT currval('sq_hand');");
                    Scalar(conn, "INSERT INTO hand_gen (hand_id, site_id, hand_game, betting_type, hand_seating, big_blind, num_players) VALUES (" + hid + ", currval('sq_site'), 'HE', 'N', 'H', 200, 2);" +
                        "INSERT INTO hand_hero (hand_id, hero_position, hero_m_zone) VALUES (" + hid + ", 0, 'G');" +
                        "INSERT INTO hand_stats (hand_id) VALUES (" + hid + "); INSERT INTO hand_detail (hand_id) VALUES (" + hid + ");" +
                        "INSERT INTO board_master (hand_id) VALUES (" + hid + "); COMMIT;");
                    // A heads-up hand with hero_position 0 must map to "BN". The J8 inner joins
                    // drop the hand if any of its rows is missing, and Scalar would then return
                    // null.
                    Assert.Equal("BN", Scalar(conn, "SELECT pos_area " + J8));

                    // DeleteHH removes only the archive row.
                    NpgsqlCommand del = new NpgsqlCommand("DELETE FROM hand_archive WHERE hand_id=:hid", conn);
                    del.Parameters.AddWithValue("hid", hid);
                    del.ExecuteNonQuery();
                    Assert.Equal(0L, Scalar(conn, "SELECT (SELECT count(*) FROM hand_gen)+(SELECT count(*) FROM hand_hero)+(SELECT count(*) FROM hand_stats)" +
                        "+(SELECT count(*) FROM hand_detail)+(SELECT count(*) FROM board_master)"));

                    // A database from before board_master gets it from fclsMain_Load.
                    Scalar(conn, "DROP TABLE board_master;");
                    NpgsqlCommand dbCmd = clsDBInit.BoardMaster;
                    dbCmd.Connection = conn;
                    dbCmd.ExecuteNonQuery();
                    // Fails with a PostgresException if BoardMaster did not recreate the table.
                    new NpgsqlCommand("select * FROM board_master LIMIT 10", conn).ExecuteNonQuery();
                }
            }
            finally
            {
                TestDb.Drop(db);
            }
        }

        /// <summary>
        /// Runs every Inventory statement against a fresh schema and collects each server error,
        /// such as an unknown column or a type mismatch.
        /// </summary>
        [Fact]
        public void CreateDB_GivesEveryColumnTheStatementsInSrcUse()
        {
            string db = TestDb.Create();
            try
            {
                List<string> failures = new List<string>();
                using (NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin(false)))
                {
                    conn.Open();
                    foreach (string sql in Inventory)
                    {
                        // Each statement gets its own transaction and is always rolled back, so
                        // updates and deletes leave the database unchanged. A failed statement
                        // aborts only its own transaction in PostgreSQL, which the rollback clears
                        // before the next one runs.
                        using (NpgsqlTransaction tran = conn.BeginTransaction())
                        using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn, tran))
                        {
                            // The lookbehind skips "::" casts. In "0::bit", the first colon
                            // follows a word character and the second follows a colon, so neither
                            // matches. In ">=:sd", the colon follows '=', so "sd" is captured.
                            // "@hand_id" fills the second group.
                            foreach (Match m in Regex.Matches(sql, @"(?<![:\w]):(\w+)|@(\w+)"))
                            {
                                string name = m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value;
                                // A name such as hid or sv can appear several times in one
                                // statement, but it is bound only once.
                                if (!cmd.Parameters.Contains(name))
                                {
                                    cmd.Parameters.AddWithValue(name, Values[name]);
                                }
                            }
                            try
                            {
                                // ExecuteNonQuery also runs SELECTs fully on the server, which is
                                // enough to resolve every column and parameter type.
                                cmd.ExecuteNonQuery();
                            }
                            catch (PostgresException e)
                            {
                                // Only the first 90 characters of the statement are kept, enough
                                // to tell which one failed without flooding the test output.
                                failures.Add(e.MessageText + " <- " + sql.Substring(0, Math.Min(90, sql.Length)));
                            }
                            tran.Rollback();
                        }
                    }
                }
                // Failures are gathered rather than asserted one by one, so a single run reports
                // every statement that does not fit the schema.
                Assert.Empty(failures);
            }
            finally
            {
                TestDb.Drop(db);
            }
        }
    }

    [Collection("WorkDir")]
    public class TourneyTests
    {
        // The editor's load statement (src/fclsTEdit.cs:756).
        private const string EditorSelect = "SELECT site_description, tourney_description, game_number, tourney_game, tourney_format, tourney_start, tourney_end, bi_style, buyin, vig, rebuy_cost, rebuys_bought, addon_cost, addon_bought::text, num_players, place, win_style, bounty_value, bountys_won, amount_won FROM tourney_master JOIN site_master USING (site_id) WHERE tourney_id=@tid;";

        /// <summary>
        /// Runs EditorSelect for tid and returns one row's values in column order. Later checks
        /// index it: 1 is the description, 7 bi_style, 8 buyin, 13 addon_bought as text, 15 place,
        /// 16 win_style and 19 amount_won. The reader is disposed before returning, since an Npgsql
        /// connection cannot run another command while a reader is open.
        /// </summary>
        private static object[] ReadBack(NpgsqlConnection conn, long tid)
        {
            using (NpgsqlCommand cmd = new NpgsqlCommand(EditorSelect, conn))
            {
                // Npgsql accepts the name with its '@' prefix, matching @tid in the statement.
                cmd.Parameters.AddWithValue("@tid", tid);
                using (NpgsqlDataReader dr = cmd.ExecuteReader())
                {
                    Assert.True(dr.Read());
                    object[] row = new object[dr.FieldCount];
                    dr.GetValues(row);
                    return row;
                }
            }
        }

        /// <summary>
        /// Inserts a tourney through GetInsert, reads every column back, then changes several
        /// values through UpdateTourney and checks that they are stored on the same row.
        /// </summary>
        [Fact]
        public void GetInsert_ThenUpdateTourney_StoresTheEditorsValues()
        {
            string db = TestDb.Create();
            try
            {
                using (NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin(false)))
                {
                    conn.Open();
                    // Values are positional, so they must follow the column order of site_master.
                    new NpgsqlCommand("INSERT INTO site_master VALUES ( nextval('sq_site'), 'Stars', 'PSN', '/hh/', 1::bit, 27, 0::bit);", conn).ExecuteNonQuery();
                    // Convert.ToInt32 accepts whichever integer type ExecuteScalar returns for
                    // site_id.
                    int sid = Convert.ToInt32(new NpgsqlCommand("SELECT site_id FROM site_master WHERE site_description='Stars';", conn).ExecuteScalar());

                    // As fclsTEdit.btnSubmit_Click fills it, quote doubled in the description.
                    oTourney t = new oTourney();
                    t.site_id = sid;
                    t.tourney_start = new DateTime(2009, 3, 1, 20, 0, 0);
                    t.tourney_end = new DateTime(2009, 3, 1, 23, 15, 0);
                    // The doubled quote stands for one quote: the read-back below expects
                    // "Sunday's Million".
                    t.tourney_description = "Sunday''s Million";
                    t.gamenum = "T123456";
                    t.tourney_game = "HE";
                    t.tourney_format = "Rebuy";
                    t.bi_style = "Cash";
                    t.buyin = 1000;
                    t.vig = 100;
                    t.rebuy_cost = 1000;
                    t.rebuys_bought = 2;
                    t.addon_cost = 1000;
                    t.addon_bought = 1;
                    t.num_players = 180;
                    t.place = 3;
                    t.win_style = "Cash";
                    t.amount_won = 45000;
                    t.bounty_value = 0;
                    t.bountys_won = 0;
                    NpgsqlCommand ins = t.GetInsert();
                    ins.Connection = conn;
                    ins.ExecuteNonQuery();

                    // The results list sees it as an active tournament (btnTRRefresh_Click).
                    long tid = (long)new NpgsqlCommand("SELECT tourney_id FROM tourney_master JOIN site_master USING (site_id) WHERE deleted_tourney=0::bit;", conn).ExecuteScalar();
                    object[] row = ReadBack(conn, tid);
                    // Assert.Equal compares the arrays element by element, boxed types included.
                    // Integer columns must come back as int, the timestamps as DateTime, and
                    // addon_bought, cast to text, as "1".
                    Assert.Equal(new object[] { "Stars", "Sunday's Million", "T123456", "HE", "Rebuy",
                        new DateTime(2009, 3, 1, 20, 0, 0), new DateTime(2009, 3, 1, 23, 15, 0), "Cash", 1000, 100, 1000, 2,
                        1000, "1", 180, 3, "Cash", 0, 0, 45000 }, row);

                    t.tourney_description = "Sunday Warm-Up";
                    t.bi_style = "Chip";
                    t.buyin = 500;
                    t.addon_bought = 0;
                    t.place = 1;
                    t.win_style = "Chip";
                    t.amount_won = 90000;
                    // UpdateTourney takes the id as a string, so tid is passed through ToString.
                    NpgsqlCommand upd = t.UpdateTourney(tid.ToString());
                    upd.Connection = conn;
                    upd.ExecuteNonQuery();

                    row = ReadBack(conn, tid);
                    Assert.Equal("Sunday Warm-Up", row[1]);
                    Assert.Equal("Chip", row[7]);
                    Assert.Equal(500, row[8]);
                    // Setting addon_bought to 0 must change the text value from "1" to "0".
                    Assert.Equal("0", row[13]);
                    Assert.Equal(1, row[15]);
                    Assert.Equal("Chip", row[16]);
                    Assert.Equal(90000, row[19]);
                    // Still one row, so the update changed the existing tourney rather than adding
                    // a new one.
                    Assert.Equal(1L, new NpgsqlCommand("SELECT count(*) FROM tourney_master;", conn).ExecuteScalar());
                }
            }
            finally
            {
                TestDb.Drop(db);
            }
        }
    }
}
