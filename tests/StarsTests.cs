using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Npgsql;
using SSLibrary;
using Xunit;

namespace WelviTia.Tests
{
    /// <summary>
    /// PokerStars hand histories (clsPSExtract). vHandHour.IsUS is shared, hence the collection.
    /// </summary>
    [Collection("WorkDir")]
    public class StarsTests : IDisposable
    {
        public StarsTests()
        {
            // CommaDecimalAmountsReadWithIsUSFalse sets this to false. Every test starts from
            // true, and Dispose puts it back.
            vHandHour.IsUS = true;
        }

        public void Dispose()
        {
            vHandHour.IsUS = true;
        }

        public static string StarsData(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Stars", name);
        }

        // Actions as "seat code amount" (seat = index + 1), joined by " | ".
        private static string Acts(List<oAction> l)
        {
            // Adding 1 turns the zero-based index into the seat number of the hand text. The
            // invariant culture keeps a decimal point and the scale, so 0.50 prints as "0.50".
            return String.Join(" | ", l.Select(a => (a.p_num + 1) + " " + a.action + " " + a.amount.ToString(CultureInfo.InvariantCulture)));
        }

        private static string Posts(oHand h)
        {
            return String.Join(" | ", h.Blinds.Select(b => (b.iNum + 1) + " " + b.b_type + " " + b.amount.ToString(CultureInfo.InvariantCulture)));
        }

        // Seats dealt in as "seat name stack pos cards", the hero marked with *.
        private static string Seats(oHand h)
        {
            List<string> l = new List<string>();
            for (int i = 0; i < 10; i++)
            {
                oPlayer p = h.Players[i];
                // Null slots are empty seats. Players sitting out are left out, so seat 4 of the
                // first cash hand does not appear.
                if (p != null && !p.IsSittingOut)
                {
                    l.Add((i + 1) + " " + p.name + (p.IsHero ? "*" : "") + " " + p.dStack.ToString(CultureInfo.InvariantCulture)
                        + " " + p.iPos + " " + p.cards);
                }
            }
            return String.Join(" | ", l);
        }

        [Fact]
        public void CashFileGivesEveryHandInOrderWithTheUnreadableOneAsAnError()
        {
            // The test moves the file, so it works on a copy and the shared data file stays in
            // place.
            string file = Path.Combine(TestWork.NewDir(), "cash.txt");
            File.Copy(StarsData("cash6max.txt"), file);

            List<oHand> hands = clsPSExtract.mExtractPSHands(file, "My Stars");

            // The importer moves the file straight after; it must be closed.
            File.Move(file, file + ".moved");
            Assert.Equal(new[] { "27853063418", "27853071102", "27853079955" }, hands.Select(x => x.hand_info.hand_number));
            // The unreadable middle hand is kept in its place as an error rather than dropped.
            Assert.Equal(new[] { false, true, false }, hands.Select(x => x.IsError));

            oHand bad = hands[1];
            Assert.Contains("fishy_joe: juggles $0.50", bad.error_description);
            Assert.StartsWith("PokerStars Game #27853071102:", bad.raw_hand);
            Assert.EndsWith("Total pot $0.75 | Rake $0", bad.raw_hand);
            Assert.Equal(new DateTime(2009, 5, 10, 21, 33, 40), bad.hand_info.hand_date);

            oHand h = hands[0];
            Assert.StartsWith("PokerStars Game #27853063418:", h.raw_hand);
            Assert.EndsWith("Seat 6: NitOne (big blind) folded before Flop", h.raw_hand);
            Assert.Equal(new object[] { new DateTime(2009, 5, 10, 21, 32, 15), "HE", "N", 0.25m, 0.5m, 0m, 0.5m, false, "My Stars", "Aludra II", 6 },
                new object[] { h.hand_info.hand_date, h.hand_info.game, h.hand_info.betting_type, h.hand_info.small_blind,
                    h.hand_info.big_blind, h.hand_info.ante, h.hand_info.rake, h.hand_info.IsTourney, h.hand_info.site,
                    h.hand_info.table_name, h.hand_info.max_seats });
            // The positions count back from the button at 0, with the small blind at -1 and the
            // big blind at -2. Players with no known cards leave a trailing space.
            Assert.Equal("1 BigSlick77 50 2  | 2 fishy_joe 48.75 1  | 3 HeroName* 52.10 0 Ah Kd | 5 Q-Tip 20.50 -1  | 6 NitOne 50 -2 ", Seats(h));
            Assert.True(h.Players[3].IsSittingOut);
            Assert.Equal("5 small 0.25 | 6 big 0.50", Posts(h));
            // A raise gives the total it raises to, and a call gives what is added: seat 2 calls
            // 0.50, then 1.50 more, to match the raise to 2.
            Assert.Equal("1 f 0 | 2 c 0.50 | 3 r 2 | 5 f 0 | 6 f 0 | 2 c 1.50", Acts(h.Preflop));
            Assert.Equal("7c,2d,Ks", h.Flop.cards);
            Assert.Equal("2 k 0 | 3 b 3 | 2 c 3", Acts(h.PostFlop));
            Assert.Equal("9h", h.Turn.cards);
            Assert.Equal("2 k 0 | 3 b 7 | 2 f 0 | 3 u 7", Acts(h.PostTurn));
            Assert.Equal("", h.River.cards);
            Assert.Equal("", Acts(h.PostRiver));
            Assert.Equal("3 w 10.25", Acts(h.PostShowdown));

            // Dead and live posts of a returning player, a new player's post, a showdown, a muck with the cards
            // from the summary.
            h = hands[2];
            Assert.Equal("1 small 0.25 | 2 big 0.50 | 4 post 0.50 | 4 dead 0.25 | 5 post 0.50", Posts(h));
            Assert.Equal("3 c 0.50 | 4 k 0 | 5 f 0 | 6 f 0 | 1 c 0.25 | 2 k 0", Acts(h.Preflop));
            Assert.Equal("1 k 0 | 2 k 0 | 3 b 1.50 | 4 f 0 | 1 f 0 | 2 c 1.50", Acts(h.PostFlop));
            Assert.Equal("2 b 4 | 3 c 4", Acts(h.PostRiver));
            Assert.Equal("Qd,8s,3c 8h Js", h.Flop.cards + " " + h.Turn.cards + " " + h.River.cards);
            Assert.Equal("2 s 0 | 3 m 0 | 2 w 13.10", Acts(h.PostShowdown));
            Assert.Equal("8c 3h", h.Players[1].cards);
            // All six slots are filled. Seat 6 has the button, seats 1 and 2 the blinds, and seats
            // 3 to 5 count down from 3.
            Assert.Equal(new[] { -1, -2, 3, 2, 1, 0 }, h.Players.Take(6).Select(p => p.iPos));
        }

        [Fact]
        public void OmahaAndTournamentHandsWithAntesAndASidePot()
        {
            oHand h = clsPSExtract.mExtractPSHands(StarsData("omaha.txt"), "Stars").Single();
            Assert.False(h.IsError, h.error_description);
            Assert.Equal("OH P 0.05 0.10", h.hand_info.game + " " + h.hand_info.betting_type + " " + h.hand_info.small_blind + " " + h.hand_info.big_blind);
            Assert.Equal("1 HeroName* 10 0 As Ad 8h 9h | 3 omahaMan 12.40 -1  | 4 w00dy 6.85 -2 Kh Qh Jc Tc", Seats(h));
            Assert.Equal("1 r 0.35 | 3 c 0.30 | 4 c 0.25", Acts(h.Preflop));
            Assert.Equal("3 k 0 | 4 b 1.05 | 1 r 5.15 | 3 f 0 | 4 c 4.10", Acts(h.PostFlop));
            Assert.Equal("4 b 1.35 | 1 c 1.35", Acts(h.PostTurn));
            Assert.Equal("4 s 0 | 1 s 0 | 1 w 13.35", Acts(h.PostShowdown));
            Assert.Equal(0.70m, h.hand_info.rake);

            h = clsPSExtract.mExtractPSHands(StarsData("tourney.txt"), "Stars").Single();
            Assert.False(h.IsError, h.error_description);
            Assert.Equal(new object[] { true, "176543210", "28001234567", 100m, 200m, 25m, 9 },
                new object[] { h.hand_info.IsTourney, h.hand_info.game_number, h.hand_info.hand_number,
                    h.hand_info.small_blind, h.hand_info.big_blind, h.hand_info.ante, h.hand_info.max_seats });
            // Sitting out, but dealt in: he posts and folds.
            Assert.Equal("1 HeroName* 4350 2 Jh Jd | 2 ShortStack 820 1 Ks Kc | 4 ChipLeader 9600 0 Ah Tc | 6 Villain2 2500 -1  | 8 Folder 3100 -2 ", Seats(h));
            // Antes are listed before the blinds.
            Assert.Equal("1 ante 25 | 2 ante 25 | 4 ante 25 | 6 ante 25 | 8 ante 25 | 6 small 100 | 8 big 200", Posts(h));
            Assert.Equal("1 r 600 | 2 r 795 | 4 c 795 | 6 f 0 | 8 f 0 | 1 c 195", Acts(h.Preflop));
            Assert.Equal("1 b 2330 | 4 c 2330", Acts(h.PostTurn));
            Assert.Equal("3d", h.River.cards);
            // Each pot has its own showdown and win entries, with the main pot first.
            Assert.Equal("1 s 0 | 4 s 0 | 1 w 7060 | 2 s 0 | 2 w 2810", Acts(h.PostShowdown));
        }

        [Fact]
        public void CommaDecimalAmountsReadWithIsUSFalse()
        {
            // With IsUS false, amounts written with a decimal comma are read correctly.
            vHandHour.IsUS = false;
            oHand h = clsPSExtract.mExtractPSHands(StarsData("limit9max_eur.txt"), "Stars EU").Single();
            Assert.False(h.IsError, h.error_description);
            // Fixed limit: the header names the bets, the blinds are half.
            Assert.Equal("F 0.25 0.5 0.30", h.hand_info.betting_type + " " + h.hand_info.small_blind + " " + h.hand_info.big_blind + " " + h.hand_info.rake);
            Assert.Equal(new DateTime(2009, 8, 21, 14, 5, 33), h.hand_info.hand_date);
            Assert.Equal("1 Jean-Luc 25.40 1  | 2 Schnitzel 18 0  | 3 HeroName* 30.15 -1 Td 9d | 4 Olli B 22.75 -2  | 7 maria.k 12.50 3  | 9 Pedro77 1040 2 ", Seats(h));
            Assert.Equal("7 c 0.50 | 9 r 1 | 1 f 0 | 2 f 0 | 3 c 0.75 | 4 f 0 | 7 c 0.50", Acts(h.Preflop));
            Assert.Equal("3 k 0 | 7 k 0 | 9 b 0.50 | 3 r 1 | 7 f 0 | 9 c 0.50", Acts(h.PostFlop));
            Assert.Equal("3 b 1 | 9 f 0 | 3 u 1", Acts(h.PostRiver));
            Assert.Equal("3 w 7.20", Acts(h.PostShowdown));
        }

        [Fact]
        public void ReConvertingAHandsRawTextGivesTheSameHand()
        {
            oHand h = clsPSExtract.mExtractPSHands(StarsData("tourney.txt"), "Stars").Single();
            oHand again = clsPSExtract.mConvertPokerStars(h.raw_hand, "Stars");
            // The hands are compared through their converted text, as the two are separate
            // objects.
            Assert.Equal(h.ConvertedHandHistory(), again.ConvertedHandHistory());
        }

        // Each change makes the hand unreadable or inconsistent; the single-hand converter says
        // why, and the extractor keeps the hand as an error.
        [Theory]
        [InlineData("Total pot $10.75", "Total pot $11.75", "total pot")]
        [InlineData("collected $10.25", "collected $9.25", "winnings and rake")]
        [InlineData("Dealt to HeroName [Ah Kd]", "Dealt to HeroName [Ah Kx]", "Unreadable card")]
        [InlineData("Dealt to HeroName [Ah Kd]\r\n", "", "hero")]
        [InlineData("*** SUMMARY ***", "*** FIRST FLOP ***", "Unknown section")]
        [InlineData("Hold'em No Limit", "7 Card Stud Limit", "Game not supported")]
        [InlineData("fishy_joe: calls $1.50", "Stranger: calls $1.50", "total pot")]
        public void UnreadableOrInconsistentHandIsRefused(string from, string to, string reason)
        {
            // The first cash hand is the valid base. The Contains check makes sure each
            // replacement really changes the text.
            string raw = clsPSExtract.mExtractPSHands(StarsData("cash6max.txt"), "Stars")[0].raw_hand;
            Assert.Contains(from, raw);
            Exception e = Assert.ThrowsAny<Exception>(() => clsPSExtract.mConvertPokerStars(raw.Replace(from, to), "Stars"));
            Assert.Contains(reason, e.Message);
        }

        // The small blind raises, then the big blind re-raises all-in: the blind a player posted
        // is part of his raise "to" amount, so both hands import clean.
        [Fact]
        public void BlindsThatRaiseBeforeTheFlopImportClean()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "StarsRaises", "blinds_raise.txt");
            List<oHand> hands = clsPSExtract.mExtractPSHands(file, "Stars");
            Assert.Equal(new[] { "", "" }, hands.Select(x => x.error_description));
            // The small blind's 0.25 plus the 1 it adds makes the 1.25 it calls.
            Assert.Equal("4 c 0.25 | 1 f 0 | 2 r 1.25 | 3 f 0 | 4 c 1", Acts(hands[0].Preflop));
            // 1.75 + 17 = 18.75: the call brings seat 2 up to the all-in raise.
            Assert.Equal("2 r 1.75 | 3 f 0 | 4 r 18.75 | 2 c 17", Acts(hands[1].Preflop));
            string db = TestDb.Create();
            try
            {
                using (NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin(false)))
                {
                    conn.Open();
                    // The hands need a site row named 'Stars', to match the site given to the
                    // extractor.
                    new NpgsqlCommand("INSERT INTO site_master VALUES (nextval('sq_site'), 'Stars', 'PSN', '', 0::bit, 0, 0::bit)", conn).ExecuteNonQuery();
                    // BEGIN and COMMIT put both parses in one transaction.
                    new NpgsqlCommand("BEGIN", conn).ExecuteNonQuery();
                    foreach (oHand h in hands)
                    {
                        mParser.mParse(h, conn);
                    }
                    new NpgsqlCommand("COMMIT", conn).ExecuteNonQuery();
                    // Hero: $6.40 won less $1.25 and $2 put in; $36.75 won less $18.75.
                    NpgsqlCommand cmd = new NpgsqlCommand("SELECT string_agg(hand_number || ' ' || hand_error::text || ' ' || netwin || ' ' || total_pot, ' | ' " +
                        "ORDER BY hand_number) FROM hand_archive JOIN hand_hero USING (hand_id) JOIN hand_detail USING (hand_id)", conn);
                    // The amounts are in cents: 6.40 - 1.25 - 2 = 3.15 gives 315, 36.75 - 18.75 =
                    // 18 gives 1800, and the $6.75 pot gives 675.
                    Assert.Equal("29100000001 0 315 675 | 29100000002 0 1800 3775", cmd.ExecuteScalar());
                }
            }
            finally
            {
                TestDb.Drop(db);
            }
        }

        [Fact]
        public void SummaryImportsOnceForAPokerStarsSite()
        {
            string oldWork = vDir.strWorkDir;
            string db = TestDb.Create();
            try
            {
                vDir.strWorkDir = TestWork.NewDir();
                vFolders.Initialize();
                // Only folders of the PSN network are offered, so "Tilt" is left out of cbxSite.
                vFolders.AddFolder("Tilt", "FTP", "/tmp/ft", false, false, 0);
                vFolders.AddFolder("Stars", "PSN", "/tmp/ps", false, false, 0);
                // This SID becomes site_id 7 in tourney_master.
                vFolders.UpdateSID("Stars", 7);
                using (fclsStarsTourney frm = new fclsStarsTourney())
                {
                    frm.Show();
                    Assert.Equal(new object[] { "Stars" }, frm.cbxSite.Items.Cast<object>());
                    string[] files = new[] { StarsData("summary.txt") };
                    int sid = vFolders.GetDirectory(frm.cbxSite.Text).SID;
                    Assert.Equal(1, fclsStarsTourney.ImportSummaries(files, sid));
                    // A summary that was already imported is not added again.
                    Assert.Equal(0, fclsStarsTourney.ImportSummaries(files, sid));
                }
                using (NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin(false)))
                {
                    conn.Open();
                    NpgsqlCommand cmd = new NpgsqlCommand("SELECT site_id, game_number, tourney_description, tourney_game, tourney_format, " +
                        "tourney_start, tourney_end, bi_style, buyin, vig, num_players, place, win_style, amount_won, " +
                        "deleted_tourney::text FROM tourney_master", conn);
                    using (NpgsqlDataReader dr = cmd.ExecuteReader())
                    {
                        Assert.True(dr.Read());
                        object[] row = new object[dr.FieldCount];
                        dr.GetValues(row);
                        Assert.Equal(new object[] { 7, "176543210", "No Limit Hold'em", "HE", "Freeze-Out",
                            new DateTime(2009, 5, 20, 21, 30, 0), new DateTime(2009, 5, 20, 23, 2, 11), "Cash", 500, 50, 45, 3,
                            "Cash", 3375, "0" }, row);
                        Assert.False(dr.Read());
                    }
                }
            }
            finally
            {
                vDir.strWorkDir = oldWork;
                // Clears the folders added here, so later tests do not see them.
                vFolders.Initialize();
                TestDb.Drop(db);
            }
        }
    }
}
