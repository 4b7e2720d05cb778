using System;
using System.Collections.Generic;
using Npgsql;
using SSLibrary;
using Xunit;

namespace WelviTia.Tests
{
    [Collection("WorkDir")]
    public class ParserDbTests : IClassFixture<ParserDbFixture>
    {
        private readonly ParserDbFixture fx;

        public ParserDbTests(ParserDbFixture fx)
        {
            this.fx = fx;
        }

        [Fact]
        public void WonShowdownStoresItsStatistics()
        {
            Dictionary<string, string> r = fx.Row("1001");
            Assert.Equal("CO", r["pos_area"]);
            Assert.Equal("1", r["hero_position"]);
            Assert.Equal("6", r["num_players"]);
            Assert.Equal("S", r["hand_seating"]);
            Assert.Equal("50", r["big_blind"]);
            Assert.Equal("35", r["rake"]);
            Assert.Equal("AKo", r["hole_cat"]);
            Assert.Equal("As|Kh|Ah|7c|2d|Kd|3s", r["hole_card1"] + "|" + r["hole_card2"] + "|" + r["flop1card"] + "|"
                + r["flop2card"] + "|" + r["flop3card"] + "|" + r["turncard"] + "|" + r["rivercard"]);
            // Open from the cutoff with everyone folded: a steal attempt by the first-in raiser.
            Assert.Equal("1 1 1 1 0 0", r["pfr"] + " " + r["first_in"] + " " + r["steal_att"] + " " + r["pfaggressor"]
                + " " + r["limp"] + " " + r["tbet"]);
            Assert.Equal("150", r["pfr_amt"]);
            Assert.Equal("1 200 0 1 1", r["flop_bet"] + " " + r["flop_bet_amt"] + " " + r["flop_opp_bet"] + " "
                + r["turn_check"] + " " + r["river_check"]);
            Assert.Equal("1 1 1 1", r["saw_flop"] + " " + r["saw_turn"] + " " + r["saw_river"] + " " + r["wtsd"]);
            Assert.Equal("Qc Qd", r["villain_cards"]);
            Assert.Equal("325 725 725 725", r["flop_pot"] + " " + r["turn_pot"] + " " + r["river_pot"] + " " + r["total_pot"]);
            Assert.Equal("150 200 0 0", r["pf_contrib"] + " " + r["f_contrib"] + " " + r["t_contrib"] + " " + r["r_contrib"]);
            Assert.Equal("340", r["netwin"]);
            Assert.Equal("340", r["eq_netwin"]);
            Assert.Equal("N", r["ai_street"]);
            // One pair on the flop, two pair on the turn and river.
            Assert.Equal("1 2 2", r["f_hand"] + " " + r["t_hand"] + " " + r["r_hand"]);
            Assert.Equal("0 0", r["hand_error"] + " " + r["donk_set"]);
            Assert.Equal("HH20261201 Table 1.txt", r["hand_file"]);
            Assert.Equal("PokerStars Hand #1001", r["raw_hand"]);
            Assert.Contains("<Info", r["hand_history"]);
            long session = long.Parse(r["hand_session"]);
            Assert.InRange(session, 1000000, 99999999);
        }

        [Fact]
        public void FoldedBlindIsFoundByTheFoldToStealFilter()
        {
            // The filter fragment of "Fold to Steal Attempt" as fclsFilter writes it.
            Dictionary<string, string> r = fx.Row("1002", " AND (steal_att=1::bit AND hero_pos<0 AND fold=2) ");
            Assert.NotNull(r);
            Assert.Equal("BB", r["pos_area"]);
            Assert.Equal("72o", r["hole_cat"]);
            Assert.Equal("-50", r["netwin"]);
            Assert.Equal("0 0 0 1", r["saw_flop"] + " " + r["wtsd"] + " " + r["first_in"] + " " + r["opp_pfr"]);
            Assert.Equal("125 125", r["flop_pot"] + " " + r["total_pot"]);
        }

        [Fact]
        public void ThreeBetPotWithContinuationBet()
        {
            Dictionary<string, string> r = fx.Row("1003", " AND (pfAggressor=1::bit AND flop_bet=1::bit) ");
            Assert.NotNull(r);
            Assert.Equal("SB", r["pos_area"]);
            Assert.Equal("1 1 1 0 1", r["tbet"] + " " + r["pfr"] + " " + r["opp_pfr"] + " " + r["squeeze"] + " " + r["steal_att"]);
            Assert.Equal("400 0", r["tbet_amt"] + " " + r["pfr_amt"]);
            // The uncalled bet comes back: the pot is what was called.
            Assert.Equal("850 850 500", r["flop_pot"] + " " + r["total_pot"] + " " + r["flop_bet_amt"]);
            Assert.Equal("400 0 410", r["pf_contrib"] + " " + r["f_contrib"] + " " + r["netwin"]);
            Assert.Equal("0 1 0", r["wtsd"] + " " + r["saw_flop"] + " " + r["saw_turn"]);
            Assert.Equal("1 0", r["f_hand"] + " " + r["flop_hero_oesd"]);
        }

        [Fact]
        public void CheckRaiseOfAContinuationBetWithDraws()
        {
            // The filter fragments of "Check/Raise" and "Raise Continuation Bet".
            Dictionary<string, string> r = fx.Row("1009", " AND (flop_check=1::bit AND flop_raise=1::bit) "
                + " AND (pfAggressor=0::bit AND flop_raise=1::bit AND flop_opp_bet=1::bit) ");
            Assert.NotNull(r);
            Assert.Equal("1 0 0 0", r["ccpf"] + " " + r["pfr"] + " " + r["first_in"] + " " + r["fold"]);
            Assert.Equal("0 0", r["flop_bet"] + " " + r["flop_fold"]);
            // Nine-eight of hearts on Jh 5h Qc: a flush draw and a gutshot.
            Assert.Equal("1 0 0 1", r["flop_hero_flushdraw"] + " " + r["flop_hero_bdfd"] + " " + r["flop_hero_oesd"]
                + " " + r["flop_hero_gssd"]);
            Assert.Equal("0 0 0", r["f_hand"] + " " + r["turn_hero_flushdraw"] + " " + r["hand_error"]);
        }

        [Fact]
        public void AllInStoresStreetAndEquityAdjustedNetwin()
        {
            Dictionary<string, string> r = fx.Row("1005");
            Assert.Equal("P 1 0", r["ai_street"] + " " + r["pf_ai"] + " " + r["flop_ai"]);
            Assert.Equal("-5000", r["netwin"]);
            // About 82% of the 99.25 paid out, less the 50 put in.
            Assert.InRange(int.Parse(r["eq_netwin"]), 3030, 3240);
            Assert.Equal("Kc Ks", r["villain_cards"]);
            Assert.Equal("1 0 1", r["wtsd"] + " " + r["tbet"] + " " + r["opp_tbet"]);
        }

        [Fact]
        public void DuplicateAndRefusedHandsDoNotStopTheFile()
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin(false)))
            {
                conn.Open();
                foreach (string t in new string[] { "hand_archive", "hand_gen", "hand_hero", "hand_stats", "hand_detail", "board_master" })
                {
                    // 1001 once; 1004 lost; the others after it still committed.
                    Assert.Equal(10L, (long)new NpgsqlCommand("SELECT count(*) FROM " + t, conn).ExecuteScalar());
                }
                Assert.Equal(1L, (long)new NpgsqlCommand("SELECT count(*) FROM hand_archive WHERE hand_number='1001'", conn).ExecuteScalar());
                Assert.Equal(2L, (long)new NpgsqlCommand("SELECT count(*) FROM hand_archive WHERE hand_number=''", conn).ExecuteScalar());
            }
            Assert.NotNull(fx.Row("1007"));
        }

        [Fact]
        public void ErrorHandsKeepTheirDescriptionAndRows()
        {
            Dictionary<string, string> r = fx.Row("1006");
            Assert.Equal("1", r["hand_error"]);
            Assert.Equal("Unknown line: Seat 7 is sitting out", r["error_description"]);
            Assert.Equal("35 N 340", r["rake"] + " " + r["ai_street"] + " " + r["eq_netwin"]);
            // A converted hand whose rake does not match the pot is an error for the editor.
            r = fx.Row("1007");
            Assert.Equal("1", r["hand_error"]);
            Assert.Contains("Rake", r["error_description"]);
        }

        [Fact]
        public void ReParseReplacesTheRowsUnderTheSameId()
        {
            string hid = fx.Ids["1008"].ToString();
            using (NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin(false)))
            {
                conn.Open();
                new NpgsqlCommand("UPDATE hand_archive SET hand_notes='slowplay' WHERE hand_id=" + hid, conn).ExecuteNonQuery();
                string markup = (string)new NpgsqlCommand("SELECT hand_history FROM hand_archive WHERE hand_id=" + hid, conn).ExecuteScalar();
                conn.Close();
                // The editor's path: the stored markup, corrected by hand, read back and re-parsed.
                oHand h = new oHand("raw", markup.Replace("rake=\"0.35\"", "rake=\"0.25\"").Replace("amount=\"6.90\"", "amount=\"7.00\""));
                Assert.True(mParser.mReParse(h, conn, hid));
                Assert.Equal(System.Data.ConnectionState.Closed, conn.State);
                Dictionary<string, string> r = fx.Row("1008");
                Assert.Equal(hid, r["hand_id"]);
                Assert.Equal("0 350 25 slowplay raw", r["hand_error"] + " " + r["netwin"] + " " + r["rake"] + " "
                    + r["hand_notes"] + " " + r["raw_hand"]);

                h.IsError = true;
                h.error_description = "Hand edited";
                mParser.mErrorReParse(h, conn, hid);
                conn.Open();
                Assert.Equal(1L, (long)new NpgsqlCommand("SELECT count(*) FROM hand_hero WHERE hand_id=" + hid, conn).ExecuteScalar());
                Assert.Equal("1 Hand edited", new NpgsqlCommand("SELECT hand_error::text||' '||error_description FROM hand_archive WHERE hand_id="
                    + hid, conn).ExecuteScalar());
            }
        }
    }

    /// <summary>
    /// A fresh database with one file's hands parsed as the import does it: one connection,
    /// BEGIN, mParse or mErrorParse per hand, COMMIT.
    /// </summary>
    public class ParserDbFixture : IDisposable
    {
        public string Db;
        public Dictionary<string, long> Ids = new Dictionary<string, long>();

        public ParserDbFixture()
        {
            Db = TestDb.Create();
            List<oHand> file = new List<oHand>();
            file.Add(ParserHands.WonShowdown("1001"));
            file.Add(ParserHands.FoldToSteal("1002"));
            file.Add(ParserHands.ThreeBetCBet("1003"));
            // A column value the schema refuses: only this hand is lost.
            oHand bad = ParserHands.FoldToSteal("1004");
            bad.hand_info.betting_type = "NL";
            file.Add(bad);
            file.Add(ParserHands.AllIn("1005"));
            file.Add(ParserHands.WonShowdown("1001"));
            oHand err = ParserHands.WonShowdown("1006");
            err.IsError = true;
            err.error_description = "Unknown line: Seat 7 is sitting out";
            file.Add(err);
            oHand rake = ParserHands.WonShowdown("1007");
            rake.hand_info.rake = 0.10m;
            file.Add(rake);
            file.Add(ParserHands.WonShowdown("1008"));
            file.Add(ParserHands.CheckRaise("1009"));
            // Hands without a number are told apart by their raw text.
            foreach (string raw in new string[] { "garbled A", "garbled B", "garbled A" })
            {
                oHand noNumber = ParserHands.WonShowdown("");
                noNumber.IsError = true;
                noNumber.raw_hand = raw;
                file.Add(noNumber);
            }
            using (NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin(false)))
            {
                conn.Open();
                new NpgsqlCommand("INSERT INTO site_master VALUES (nextval('sq_site'), 'Stars Test', 'PSN', '', 0::bit, 0, 0::bit)", conn).ExecuteNonQuery();
                new NpgsqlCommand("BEGIN", conn).ExecuteNonQuery();
                foreach (oHand h in file)
                {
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
                NpgsqlDataReader dr = new NpgsqlCommand("SELECT hand_number, hand_id FROM hand_archive", conn).ExecuteReader();
                while (dr.Read())
                {
                    Ids[dr.GetString(0)] = dr.GetInt64(1);
                }
                dr.Close();
            }
        }

        /// <summary>
        /// One row of the statistics join (the six hand tables, site_master, pos_master).
        /// </summary>
        public Dictionary<string, string> Row(string handNumber, string extraWhere = "")
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin(false)))
            {
                conn.Open();
                NpgsqlCommand cmd = new NpgsqlCommand("SELECT * FROM hand_archive JOIN hand_gen USING (hand_id) "
                    + "JOIN hand_detail USING (hand_id) JOIN hand_stats USING (hand_id) JOIN board_master USING (hand_id) "
                    + "JOIN hand_hero USING (hand_id) JOIN site_master USING (site_id) "
                    + "JOIN pos_master USING (hero_position, num_players) WHERE hand_number=@n " + extraWhere, conn);
                cmd.Parameters.AddWithValue("n", handNumber);
                NpgsqlDataReader dr = cmd.ExecuteReader();
                if (!dr.Read())
                {
                    return null;
                }
                Dictionary<string, string> row = new Dictionary<string, string>();
                for (int i = 0; i < dr.FieldCount; i++)
                {
                    object o = dr.GetValue(i);
                    row[dr.GetName(i)] = o is bool ? ((bool)o ? "1" : "0") : o.ToString();
                }
                return row;
            }
        }

        public void Dispose()
        {
            TestDb.Drop(Db);
        }
    }

    /// <summary>
    /// Converted hands built in code: six-max $0.25/$0.50 no limit at "Stars Test", seats 1-6
    /// (indexes 0-5), stacks $100; actions written "seat-index code amount", e.g. "2r1.50".
    /// </summary>
    public static class ParserHands
    {
        public static oHand Table(string number, int button, int hero, string heroCards)
        {
            oHand h = new oHand();
            h.hand_info.hand_date = new DateTime(2026, 12, 1, 20, 0, 0);
            h.hand_info.small_blind = 0.25m;
            h.hand_info.big_blind = 0.50m;
            h.hand_info.site = "Stars Test";
            h.hand_info.hand_number = number;
            h.hand_info.game_number = "Table 1";
            h.hand_info.max_seats = 6;
            h.strFile = "HH20261201 Table 1.txt";
            h.raw_hand = "PokerStars Hand #" + number;
            for (int i = 0; i < 6; i++)
            {
                h.Players[i] = new oPlayer();
                h.Players[i].name = "p" + (i + 1);
                h.Players[i].dStack = 100m;
            }
            h.Players[hero].IsHero = true;
            h.Players[hero].cards = heroCards;
            h.SetPositions(button);
            h.Blinds.Add(new oBlind((button + 1) % 6, "small", 0.25m));
            h.Blinds.Add(new oBlind((button + 2) % 6, "big", 0.50m));
            return h;
        }

        public static void Act(List<oAction> street, string actions)
        {
            foreach (string a in actions.Split(' '))
            {
                street.Add(new oAction(a[0] - '0', a.Substring(1, 1),
                    a.Length > 2 ? decimal.Parse(a.Substring(2), System.Globalization.CultureInfo.InvariantCulture) : 0m));
            }
        }

        /// <summary>
        /// Hero (CO) opens, the big blind calls, hero bets the flop and wins at showdown with two
        /// pair against queens: pot 7.25, rake 0.35, hero's money in 3.50.
        /// </summary>
        public static oHand WonShowdown(string number)
        {
            oHand h = Table(number, 3, 2, "As Kh");
            h.Players[5].cards = "Qc Qd";
            Act(h.Preflop, "0f 1f 2r1.50 3f 4f 5c1.00");
            h.Flop.cards = "Ah,7c,2d";
            Act(h.PostFlop, "5k 2b2.00 5c2.00");
            h.Turn.cards = "Kd";
            Act(h.PostTurn, "5k 2k");
            h.River.cards = "3s";
            Act(h.PostRiver, "5k 2k");
            Act(h.PostShowdown, "2s 5s 2w6.90");
            h.hand_info.rake = 0.35m;
            return h;
        }

        /// <summary>
        /// The button opens, the small blind folds and hero folds the big blind.
        /// </summary>
        public static oHand FoldToSteal(string number)
        {
            oHand h = Table(number, 3, 5, "7h 2c");
            Act(h.Preflop, "0f 1f 2f 3r1.50 4f 5f 3u1.00");
            Act(h.PostShowdown, "3w1.25");
            return h;
        }

        /// <summary>
        /// The button opens, hero 3-bets from the small blind, the button calls and folds to
        /// hero's continuation bet: pot 8.50, rake 0.40.
        /// </summary>
        public static oHand ThreeBetCBet(string number)
        {
            oHand h = Table(number, 3, 4, "Jh Jd");
            Act(h.Preflop, "0f 1f 2f 3r1.25 4r4.00 5f 3c2.75");
            h.Flop.cards = "9s,5c,2h";
            Act(h.PostFlop, "4b5.00 3f 4u5.00");
            Act(h.PostShowdown, "4w8.10");
            h.hand_info.rake = 0.40m;
            return h;
        }

        /// <summary>
        /// The cutoff opens, hero calls in the big blind, check-raises the flop bet and the
        /// cutoff folds: pot 7.25, rake 0.50.
        /// </summary>
        public static oHand CheckRaise(string number)
        {
            oHand h = Table(number, 3, 5, "9h 8h");
            Act(h.Preflop, "0f 1f 2r1.50 3f 4f 5c1.00");
            h.Flop.cards = "Jh,5h,Qc";
            Act(h.PostFlop, "5k 2b2.00 5r7.00 2f 5u5.00");
            Act(h.PostShowdown, "5w6.75");
            h.hand_info.rake = 0.50m;
            return h;
        }

        /// <summary>
        /// Hero opens on the button with aces, the big blind moves in for 50 with kings, hero
        /// calls and loses: pot 100.25, rake 1.00.
        /// </summary>
        public static oHand AllIn(string number)
        {
            oHand h = Table(number, 3, 3, "Ah Ad");
            h.Players[5].cards = "Kc Ks";
            h.Players[5].dStack = 50m;
            Act(h.Preflop, "0f 1f 2f 3r1.50 4f 5r50 3c48.50");
            h.Flop.cards = "Kd,8c,4s";
            h.Turn.cards = "2h";
            h.River.cards = "Th";
            Act(h.PostShowdown, "5s 3s 5w99.25");
            h.hand_info.rake = 1.00m;
            return h;
        }
    }
    public class ParserEquityTests
    {
        [Fact]
        public void PreflopAcesAgainstKings()
        {
            int eq = mParser.GetStreetEquity("Ah Ad", "Kc Ks", "");
            Assert.InRange(eq, 810, 830);
        }

        [Fact]
        public void RiverWinLossAndSplit()
        {
            // The flush beats the straight, whichever side holds it; the board plays for both.
            Assert.Equal(1000, mParser.GetStreetEquity("Ah 2h", "Jc 8d", "Kh 9h 4h Td 7s"));
            Assert.Equal(0, mParser.GetStreetEquity("Jc 8d", "Ah 2h", "Kh 9h 4h Td 7s"));
            Assert.Equal(500, mParser.GetStreetEquity("2c 3d", "4c 5d", "As Ks Qh Jd Tc"));
        }

        [Fact]
        public void TurnCountsTiesAsHalfAndKeepsKickers()
        {
            // Pair of aces with a king kicker against the queen kicker: the villain wins on a
            // queen (3 of the 44 rivers) and no river splits.
            Assert.Equal((int)System.Math.Round(41 * 1000.0 / 44), mParser.GetStreetEquity("Ac Kd", "As Qh", "Ah 7c 4d 2s"));
            // A flop spot with empty street columns, as the street-equity job passes it.
            Assert.Equal(mParser.GetStreetEquity("Ac Kd", "As Qh", "Ah 7c 4d"),
                mParser.GetStreetEquity("Ac Kd", "As Qh", "Ah 7c 4d  "));
        }

        [Fact]
        public void UnreadableCardsGiveZero()
        {
            Assert.Equal(0, mParser.GetStreetEquity("Ah Kd", "", "2c 3c 4c"));
            Assert.Equal(0, mParser.GetStreetEquity("Ah Kd", "Ah Qs", ""));
        }
    }
}
