/*
 * Checks the hand-history reader against sample files. ExtractFTPHands splits a file into hands
 * and parses each one, and FTPConvert parses one hand's stored raw text again, throwing with the
 * same message that ExtractFTPHands stores on an error hand. ImportTourney writes a tournament
 * summary into a fresh database only once. The private helpers flatten a parsed hand's seats,
 * posts and per-street actions into one string each, so a whole street can be checked in a single
 * assertion. One test turns vHandHour.IsUS off, so it is set back on before and after every test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Npgsql;
using SSLibrary;
using Xunit;

namespace WelviTia.Tests
{
    /// <summary>
    /// TestDb.Create changes vLogin.Database, so this class joins the serial WorkDir collection.
    /// </summary>
    [Collection("WorkDir")]
    public class TiltTests : IDisposable
    {
        private const string Holdem = "FT20100314 Aqua (6 max) - NL Holdem.txt";
        private const string Omaha = "FT20100314 Deck (6 max) - PL Omaha.txt";
        private const string Tourney = "FT20100314 Sit & Go (93145566), Table 1 - NL Holdem.txt";
        private const string Summary = "FT20100314 Sit & Go (93145566), No Limit Hold'em - Summary.txt";
        private const string RebuySummary = "FT20100315 Rebuy (112233445), Pot Limit Omaha Hi - Summary.txt";

        public TiltTests()
        {
            // Set to true: the sample files use decimal points.
            vHandHour.IsUS = true;
        }

        public void Dispose()
        {
            vHandHour.IsUS = true;
        }

        private static string Data(string name)
        {
            // The sample files are read from a Data/Tilt folder next to the test assembly.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Tilt", name);
        }

        // "name:code amount" for each entry, e.g. "Hero:r3.50 Mona:f".
        private static string Acts(oHand h, List<oAction> l)
        {
            // A zero amount is left out, so a fold or check shows as its bare code, such as ":f".
            return String.Join(" ", l.Select(a => h.Players[a.p_num].name + ":" + a.action +
                (a.amount != 0 ? a.amount.ToString(CultureInfo.InvariantCulture) : "")));
        }

        private static string Blinds(oHand h)
        {
            return String.Join(" ", h.Blinds.Select(b => h.Players[b.iNum].name + ":" + b.b_type +
                b.amount.ToString(CultureInfo.InvariantCulture)));
        }

        // "name/iPos/stack/cards" per seat, "-" for an empty seat.
        private static string Seats(oHand h)
        {
            // The Players array is indexed by seat, so empty seats show up as "-" in their places.
            return String.Join(" | ", h.Players.Select(p => p == null ? "-" : p.name + "/" + p.iPos + "/" +
                p.dStack.ToString(CultureInfo.InvariantCulture) + "/" + p.cards + (p.IsHero ? "/hero" : "") +
                (p.IsSittingOut ? "/out" : "")));
        }

        [Fact]
        public void CashHoldemFileGivesEveryHandInOrder()
        {
            List<oHand> l = clsFTPExtract.ExtractFTPHands(Data(Holdem), "Tilt");
            Assert.Equal(new[] { "18553627291", "18553629874", "18553631002" }, l.Select(x => x.hand_info.hand_number));

            oHand h = l[0];
            Assert.False(h.IsError);
            Assert.Equal(new object[] { false, "HE", "N", 0.50m, 1m, 0m, 1m, "Aqua", "Aqua", 6, "Tilt" },
                new object[] { h.hand_info.IsTourney, h.hand_info.game, h.hand_info.betting_type, h.hand_info.small_blind,
                    h.hand_info.big_blind, h.hand_info.ante, h.hand_info.rake, h.hand_info.game_number, h.hand_info.table_name,
                    h.hand_info.max_seats, h.hand_info.site });
            // 21:15:32 Eastern daylight time.
            Assert.Equal(new DateTime(2010, 3, 15, 1, 15, 32), h.hand_info.hand_date.ToUniversalTime());
            // Seat positions follow the posts: -1 is the seat that posted the small blind and -2
            // the seat that posted the big blind, as Blinds shows on the next line.
            Assert.Equal("Ludwig/-1/100/ | Smokey Joe/-2/98.50/ | Hero/2/100/Ah Kd/hero | pkr_ace/1/45.25/ | " +
                "Mona/0/120/ | Tallboy/0/100//out | - | - | - | -", Seats(h));
            Assert.Equal("Ludwig:small0.50 Smokey Joe:big1 pkr_ace:post1", Blinds(h));
            // A call holds only the added chips. The seat that posted 1 calls 2.50, which brings
            // it to the 3.50 raise.
            Assert.Equal("Hero:r3.50 pkr_ace:c2.50 Mona:f Ludwig:f Smokey Joe:c2.50", Acts(h, h.Preflop));
            Assert.Equal("Smokey Joe:k Hero:b8 pkr_ace:f Smokey Joe:r20 Hero:c12", Acts(h, h.PostFlop));
            // The u entry returns the part of a bet nobody called: the 76.50 raise less the 25 bet
            // is 51.50. The hero's stack is all spent, since 3.50 + 20 + 76.50 = 100.
            Assert.Equal("Smokey Joe:b25 Hero:r76.50 Smokey Joe:f Hero:u51.50", Acts(h, h.PostTurn));
            Assert.Equal(new[] { "7c,8d,2s", "Kh", "" }, new[] { h.Flop.cards, h.Turn.cards, h.River.cards });
            Assert.Equal("", Acts(h, h.PostRiver));
            // The pot is 0.50 + 3 × 3.50 + 2 × 20 + 2 × 25 = 101. Less the rake of 1, that is the
            // 100 won.
            Assert.Equal("Hero:w100", Acts(h, h.PostShowdown));
            Assert.StartsWith("Full Tilt Poker Game #18553627291:", h.raw_hand);
            Assert.EndsWith("Seat 6: Tallboy is sitting out", h.raw_hand);

            // Showdown: a muck whose cards only the summary names; chat and timer lines are skipped.
            h = l[1];
            Assert.Equal("Ludwig/0/99.50/Qs Jc | Smokey Joe/-1/50/ | Hero/-2/151.50/9s 9c/hero | pkr_ace/2/41.75/ | " +
                "Mona/1/120/ | - | - | - | - | -", Seats(h));
            Assert.Equal("Hero:k Ludwig:k", Acts(h, h.PostTurn));
            Assert.Equal("Hero:b15 Ludwig:c15", Acts(h, h.PostRiver));
            Assert.Equal("Hero:s Ludwig:m Hero:w58", Acts(h, h.PostShowdown));
            Assert.Equal(2.50m, h.hand_info.rake);

            // The hand still being written when the file was read.
            h = l[2];
            // The last hand breaks off partway through. It still comes back as a hand, flagged as
            // an error with its raw text, date and description, but no seats are filled.
            Assert.True(h.IsError);
            Assert.Equal("Amount not readable: '$'", h.error_description);
            Assert.StartsWith("Full Tilt Poker Game #18553631002:", h.raw_hand);
            Assert.EndsWith("Smokey Joe calls $", h.raw_hand);
            Assert.Equal(new DateTime(2010, 3, 15, 1, 19, 40), h.hand_info.hand_date.ToUniversalTime());
            Assert.Null(h.Players[0]);

            // The file is released.
            string copy = Path.Combine(TestWork.NewDir(), Holdem);
            File.Copy(Data(Holdem), copy);
            clsFTPExtract.ExtractFTPHands(copy, "Tilt");
            // On Windows the move would fail if the extractor still held the file open.
            File.Move(copy, copy + ".moved");
        }

        [Fact]
        public void OmahaAllInsAndUncalledBetOnTheFlop()
        {
            List<oHand> l = clsFTPExtract.ExtractFTPHands(Data(Omaha), "Tilt");
            oHand h = Assert.Single(l);
            Assert.False(h.IsError);
            Assert.Equal(new object[] { "OH", "P", 3m }, new object[] { h.hand_info.game, h.hand_info.betting_type, h.hand_info.rake });
            Assert.Equal("- | Grizzly/0/200/Kc Kh 3s 4s | - | Hero/-1/185.40/Ah As Kd Qd/hero | - | Wanda W/-2/80/ | " +
                "- | - | - | -", Seats(h));
            Assert.Equal("Grizzly:r7 Hero:r22 Wanda W:f Grizzly:c15", Acts(h, h.Preflop));
            // Both flop totals meet at 163.40: 46 + 117.40 for the hero, and the 178 raise less
            // the 14.60 returned. The hero's 22 + 163.40 equals the starting stack of 185.40.
            Assert.Equal("Hero:b46 Grizzly:r178 Hero:c117.40 Grizzly:u14.60", Acts(h, h.PostFlop));
            Assert.Equal(new[] { "Ac,7d,2d", "5c", "Jd" }, new[] { h.Flop.cards, h.Turn.cards, h.River.cards });
            Assert.Equal("", Acts(h, h.PostTurn) + Acts(h, h.PostRiver));
            Assert.Equal("Hero:s Grizzly:s Hero:w369.80", Acts(h, h.PostShowdown));
        }

        [Fact]
        public void TournamentAntesSidePotAndUncontestedPot()
        {
            List<oHand> l = clsFTPExtract.ExtractFTPHands(Data(Tourney), "Tilt");
            Assert.Equal(2, l.Count);
            oHand h = l[0];
            Assert.False(h.IsError);
            Assert.Equal(new object[] { true, "93145566", "1", 100m, 200m, 25m, 0m, 9 },
                new object[] { h.hand_info.IsTourney, h.hand_info.game_number, h.hand_info.table_name, h.hand_info.small_blind,
                    h.hand_info.big_blind, h.hand_info.ante, h.hand_info.rake, h.hand_info.max_seats });
            Assert.Equal("Hero/-1/2350/As Ah/hero | - | Brick/-2/4100/Kc Jc | Velvet/1/1275/Qh Qd | - | - | " +
                "Oddjob/0/5775/ | - | - | -", Seats(h));
            // Antes go into Blinds as well, listed before the small and big blinds.
            Assert.Equal("Hero:ante25 Brick:ante25 Velvet:ante25 Oddjob:ante25 Hero:small100 Brick:big200", Blinds(h));
            Assert.Equal("Velvet:r1250 Oddjob:f Hero:r2325 Brick:c2125", Acts(h, h.Preflop));
            Assert.Equal("", Acts(h, h.PostFlop) + Acts(h, h.PostTurn) + Acts(h, h.PostRiver));
            // The all-in raise of 1250 plus its 25 ante uses up a stack of 1275. Three stacks of
            // 1250 and four antes of 25 make the main pot: 3750 + 100 = 3850. The 1075 that the
            // other two put in beyond 1250, counted twice, is the 2150 side pot. The side pot is
            // listed first.
            Assert.Equal("Velvet:s Hero:s Brick:s Hero:w2150 Hero:w3850", Acts(h, h.PostShowdown));

            h = l[1];
            Assert.False(h.IsError);
            Assert.Equal("Hero:r600 Brick:f Oddjob:f Hero:u400", Acts(h, h.Preflop));
            // The hand ended before the flop, so no board cards are set.
            Assert.Equal("", h.Flop.cards);
            Assert.Equal("Hero:w575", Acts(h, h.PostShowdown));
        }

        [Fact]
        public void FTPConvertReadsStoredRawTextAlsoWithDecimalCommas()
        {
            oHand h = clsFTPExtract.ExtractFTPHands(Data(Omaha), "Tilt")[0];
            oHand h2 = clsFTPExtract.FTPConvert(h.raw_hand, "Tilt");
            Assert.Equal(Seats(h) + Blinds(h) + Acts(h, h.PostFlop) + Acts(h, h.PostShowdown),
                Seats(h2) + Blinds(h2) + Acts(h2, h2.PostFlop) + Acts(h2, h2.PostShowdown));
            // FTPConvert keeps the raw text it was given, unchanged.
            Assert.Equal(h.raw_hand, h2.raw_hand);

            // The same hand written with decimal commas.
            vHandHour.IsUS = false;
            // Every point between two digits becomes a comma. This covers amounts only, since the
            // hand's card text has no digits on both sides of a dot.
            string comma = Regex.Replace(h.raw_hand, @"(\d)\.(\d)", "$1,$2");
            h2 = clsFTPExtract.FTPConvert(comma, "Tilt");
            Assert.Equal(Acts(h, h.PostFlop) + Acts(h, h.PostShowdown), Acts(h2, h2.PostFlop) + Acts(h2, h2.PostShowdown));
            // Seat index 3 holds the hero, and the stack parses as 185.40 from the comma form.
            Assert.Equal(185.40m, h2.Players[3].dStack);
        }

        [Fact]
        public void FTPConvertThrowsOnTextItCannotRead()
        {
            List<oHand> l = clsFTPExtract.ExtractFTPHands(Data(Holdem), "Tilt");
            Exception ex = Assert.ThrowsAny<Exception>(() => clsFTPExtract.FTPConvert(l[2].raw_hand, "Tilt"));
            Assert.Equal("Amount not readable: '$'", ex.Message);

            // Cutting the text at the summary marker leaves a hand that has no summary.
            ex = Assert.ThrowsAny<Exception>(() => clsFTPExtract.FTPConvert(l[1].raw_hand.Split(new[] { "*** SUMMARY" },
                StringSplitOptions.None)[0], "Tilt"));
            Assert.Equal("Hand incomplete: no summary", ex.Message);

            // A lone seat line, with no header before it, cannot be read as a hand.
            ex = Assert.ThrowsAny<Exception>(() => clsFTPExtract.FTPConvert("Seat 1: Hero ($10)", "Tilt"));
            Assert.Equal("Hand header not readable", ex.Message);

            // A pot paid out wrongly is caught by the pot check.
            string raw = l[1].raw_hand.Replace("Hero wins the pot ($58)", "Hero wins the pot ($85)");
            ex = Assert.ThrowsAny<Exception>(() => clsFTPExtract.FTPConvert(raw, "Tilt"));
            Assert.StartsWith("Pot does not add up", ex.Message);

            // A stud hand is not a game the tracker keeps.
            raw = l[1].raw_hand.Replace("No Limit Hold'em", "Limit 7 Card Stud");
            ex = Assert.ThrowsAny<Exception>(() => clsFTPExtract.FTPConvert(raw, "Tilt"));
            Assert.Equal("Game not supported: Limit 7 Card Stud", ex.Message);
        }

        [Fact]
        public void SummaryImportsOnceAndReturnsFalseTheSecondTime()
        {
            string db = TestDb.Create();
            try
            {
                Assert.True(clsFTPTourneyImport.ImportTourney(Data(Summary), 3));
                // The same summary a second time returns false and adds no row, as the count of 2
                // below shows.
                Assert.False(clsFTPTourneyImport.ImportTourney(Data(Summary), 3));
                Assert.True(clsFTPTourneyImport.ImportTourney(Data(RebuySummary), 3));
                // A hand-history file is not a summary.
                Assert.False(clsFTPTourneyImport.ImportTourney(Data(Tourney), 3));

                DataTable dt = new DataTable();
                using (NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin(false)))
                {
                    // The ::text::int casts turn the two flag columns into integers, so the whole
                    // row can be compared against a single object array.
                    NpgsqlDataAdapter da = new NpgsqlDataAdapter("SELECT site_id, tourney_description, game_number, tourney_game, " +
                        "tourney_format, bi_style, buyin, vig, rebuy_cost, rebuys_bought, addon_cost, addon_bought::text::int, " +
                        "num_players, place, win_style, amount_won, bounty_value, bountys_won, deleted_tourney::text::int, " +
                        "tourney_start, tourney_end FROM tourney_master ORDER BY tourney_id;", conn);
                    da.Fill(dt);
                }
                Assert.Equal(2, dt.Rows.Count);
                // Money is stored in hundredths: a $10 buy-in with a $1 fee becomes 1000 and 100.
                // Take(19) leaves out the start and end times, which are compared in UTC below.
                Assert.Equal(new object[] { 3, "$10 + $1 Sit & Go", "93145566", "HE", "Freeze-Out", "Cash", 1000, 100, 0, 0, 0, 0,
                    9, 1, "Cash", 4500, 0, 0, 0 }, dt.Rows[0].ItemArray.Take(19));
                Assert.Equal(new DateTime(2010, 3, 15, 0, 31, 7), ((DateTime)dt.Rows[0][19]).ToUniversalTime());
                Assert.Equal(new DateTime(2010, 3, 15, 1, 20, 45), ((DateTime)dt.Rows[0][20]).ToUniversalTime());
                // The rebuy summary fills the rebuy and add-on columns, 100 each for $1, with 3
                // rebuys and 1 add-on bought.
                Assert.Equal(new object[] { 3, "$1 + $0.10 Rebuy", "112233445", "OH", "Rebuy", "Cash", 100, 10, 100, 3, 100, 1,
                    1204, 311, "Cash", 0, 0, 0, 0 }, dt.Rows[1].ItemArray.Take(19));
            }
            finally
            {
                // The drop runs in finally, so the test database is removed even when an assertion
                // fails.
                TestDb.Drop(db);
            }
        }
    }
}
