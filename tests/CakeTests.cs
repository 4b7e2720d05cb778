/*
 * Tests the CPN hand-history converter (clsConvertCPN) and the tournament importer (clsCPNTourney)
 * against sample files in the test data's Cake folder. Each extraction test copies a sample into a
 * fresh work directory through Extract, splits and converts it with mExtractHands, and compares
 * ConvertTestText.Describe's flattened text of each oHand with an expected string. Converting a
 * hand's raw_hand again with mConvertCPN must give the same text or the same error. The database
 * tests create a throwaway database with TestDb, insert the site_master rows themselves, and read
 * back the tourney_master rows the import writes. The class changes the static vHandHour.IsUS and
 * vDir.strArchiveDir and puts them back in Dispose, and the "WorkDir" collection keeps xUnit from
 * running it in parallel with other classes in that collection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Npgsql;
using SSLibrary;
using Xunit;

namespace WelviTia.Tests
{
    [Collection("WorkDir")]
    public class CakeTests : IDisposable
    {
        /// <summary>
        /// Captured when the instance is built, and xUnit builds one instance per test, so each
        /// test's Dispose restores the archive directory that was set before that test ran.
        /// </summary>
        private readonly string oldArchive = vDir.strArchiveDir;

        public void Dispose()
        {
            // Put back to true because ExtractHands_CommaDecimalOmahaFile sets it to false to read
            // decimal commas, and a later test must not inherit that setting.
            vHandHour.IsUS = true;
            vDir.strArchiveDir = oldArchive;
        }

        /// <summary>
        /// Converts a copy in a new work directory, so the sample under the test data is never
        /// moved or changed.
        /// </summary>
        private static List<oHand> Extract(string file)
        {
            string copy = Path.Combine(TestWork.NewDir(), file);
            File.Copy(ConvertTestText.Data("Cake", file), copy);
            List<oHand> hands = clsConvertCPN.mExtractHands(copy, "Cake Site", false);
            // The importer moves the file right after the extraction
            File.Move(copy, copy + ".moved");
            return hands;
        }

        [Fact]
        public void ExtractHands_CashFileYieldsEveryHand()
        {
            List<oHand> hands = Extract("Jericho.txt");

            // The file holds three hands, and the middle one is the unreadable hand checked by the
            // next test.
            Assert.Equal(3, hands.Count);
            // Worked through for hand 0: Hero calls 1 on top of the 0.5 big blind, so Alpha's 1.5,
            // Hero's 1.5 and Bravo's dead 0.25 make 3.25. On the flop Alpha bets 2, Hero raises to
            // 6 and gets the uncalled 4 back, which adds 2 + 2. The pot is 7.25, and less the 0.35
            // rake Hero wins 6.9.
            Assert.Equal(
                "HEN 0.25/0.5 ante 0 rake 0.35 C 16839211 Jericho Jericho 6 2009-03-02 20:15:01 Cake Site\n" +
                "0 Alpha 0 50 []\n1 Bravo -1 48.25 []\n2 Hero -2 52.1 [Ah Kd] hero\n4 Delta 1 20 []\n" +
                "blinds: 1 small 0.25; 2 big 0.5\n" +
                "pre: 4 f; 0 r 1.5; 1 f; 2 c 1\n" +
                "flop [7c,2h,Kh]: 2 k; 0 b 2; 2 r 6; 0 f; 2 u 4\n" +
                "turn []: \nriver []: \nend: 2 w 6.9", ConvertTestText.Describe(hands[0]));
            // A post to come in, all-ins under and over the bet, a side pot and a showdown
            Assert.Equal(
                "HEN 0.25/0.5 ante 0 rake 1 C 16839230 Jericho Jericho 6 2009-03-02 20:18:12 Cake Site\n" +
                "0 Alpha 1 51.4 []\n1 Bravo 0 48 []\n2 Hero -1 58.75 [Qs Qh] hero\n4 Delta -2 20 [Ah Jc]\n5 Echo 2 10 [9s 9d]\n" +
                "blinds: 2 small 0.25; 4 big 0.5; 5 post 0.5\n" +
                "pre: 5 r 2; 0 f; 1 f; 2 r 8; 4 r 20; 5 c 8; 2 c 12\n" +
                "flop [9c,4d,2s]: \nturn [Jd]: \nriver [5h]: \n" +
                "end: 4 s; 5 s; 2 s; 5 w 29; 2 w 20", ConvertTestText.Describe(hands[2]));
            // Hand 1 is left out because it is the error hand.
            Assert.False(hands[0].IsError || hands[2].IsError);
            // Each hand keeps its own raw text, which the editor's re-convert reads again
            Assert.StartsWith("Hand #16839230", hands[2].raw_hand);
            Assert.EndsWith("Hero wins $20 from side pot 1", hands[2].raw_hand);
            // Converting the stored raw text again must give exactly the same hand as the file
            // extraction did.
            Assert.Equal(ConvertTestText.Describe(hands[2]),
                ConvertTestText.Describe(clsConvertCPN.mConvertCPN(hands[2].raw_hand, "Cake Site")));
        }

        [Fact]
        public void ExtractHands_UnreadableHandIsErrorHandWithRawTextAndDate()
        {
            // The second hand of the same three-hand file.
            oHand bad = Extract("Jericho.txt")[1];

            Assert.True(bad.IsError);
            // The error text quotes the line that could not be read.
            Assert.Contains("Bravo: jumps $3", bad.error_description);
            Assert.StartsWith("Hand #16839225", bad.raw_hand);
            Assert.EndsWith("Hero: folds", bad.raw_hand);
            // Even though the hand failed, its date is still read from the header, as 20:16:40.
            Assert.Equal(new DateTime(2009, 3, 2, 20, 16, 40), bad.hand_info.hand_date);
            // When mConvertCPN is called directly on this hand, it throws, while mExtractHands
            // turned the same failure into an error hand. The test below shows that other failures
            // come back as an oHand with IsError set.
            Exception ex = Assert.ThrowsAny<Exception>(() => clsConvertCPN.mConvertCPN(bad.raw_hand, "Cake Site"));
            Assert.Contains("Unreadable line", ex.Message);
        }

        [Fact]
        public void ExtractHands_CommaDecimalOmahaFile()
        {
            // Set to false so the file's decimal commas are read as decimal points, as in Hero's
            // expected 1100.5 stack. Dispose sets it back.
            vHandHour.IsUS = false;
            List<oHand> hands = Extract("Roma.txt");

            Assert.Single(hands);
            Assert.Equal(
                "OHP 0.5/1 ante 0 rake 0.9 C 16900001 Roma Roma 6 2009-03-02 21:10:00 Cake Site\n" +
                "0 Fox -2 120 []\n2 Hero 0 1100.5 [Ah Kd Qs Jc] hero\n3 Gil -1 80.25 []\n" +
                "blinds: 3 small 0.5; 0 big 1\n" +
                "pre: 2 r 3.5; 3 c 3; 0 f\n" +
                "flop [Ts,9h,2c]: 3 b 7; 2 c 7\n" +
                "turn [3d]: 3 k; 2 b 18.25; 3 f; 2 u 18.25\n" +
                "river []: \nend: 2 w 21.1", ConvertTestText.Describe(hands[0]));
            Assert.False(hands[0].IsError);
        }

        [Fact]
        public void ExtractHands_TournamentFileWithAntesAndAllIn()
        {
            // The tournament number in the file name, 4471812, also shows in each hand's header
            // line.
            List<oHand> hands = Extract("Tourney_4471812.txt");

            Assert.Equal(2, hands.Count);
            // The T marks a tournament hand, and every seat's ante comes before the blinds. The
            // pot of 680 is 3 × 10 in antes, plus 50 from Hero's folded small blind, plus 300 each
            // from Hal and Gus. Hal's 400 flop bet comes back uncalled.
            Assert.Equal(
                "HEN 50/100 ante 10 rake 0 T 17000001 4471812 Sunday Freeze 9 2009-03-05 21:00:00 Cake Site\n" +
                "0 Hero -1 1500 [7h 2c] hero\n3 Gus -2 3000 []\n5 Hal 0 2200 []\n" +
                "blinds: 0 ante 10; 3 ante 10; 5 ante 10; 0 small 50; 3 big 100\n" +
                "pre: 5 r 300; 0 f; 3 c 200\n" +
                "flop [8h,8d,3c]: 3 k; 5 b 400; 3 f; 5 u 400\n" +
                "turn []: \nriver []: \nend: 5 w 680", ConvertTestText.Describe(hands[0]));
            // Hero's 15 ante and 1425 raise use up the 1440 stack, and Hal's 150 big blind plus
            // the 1275 call match it. The pot is 45 in antes, plus Gus's 75, plus 1425 + 1425,
            // which makes the 2970 Hal wins.
            Assert.Equal(
                "HEN 75/150 ante 15 rake 0 T 17000002 4471812 Sunday Freeze 9 2009-03-05 21:04:30 Cake Site\n" +
                "0 Hero 0 1440 [As Jd] hero\n3 Gus -1 2690 []\n5 Hal -2 2570 [Kh Ks]\n" +
                "blinds: 0 ante 15; 3 ante 15; 5 ante 15; 3 small 75; 5 big 150\n" +
                "pre: 0 r 1425; 3 f; 5 c 1275\n" +
                "flop [Kc,7d,2h]: \nturn [4s]: \nriver [Qd]: \n" +
                "end: 0 s; 5 s; 5 w 2970", ConvertTestText.Describe(hands[1]));
            Assert.False(hands[0].IsError || hands[1].IsError);
        }

        [Fact]
        public void ConvertCPN_HandWithoutHeroOrWhosePotDoesNotAddUpIsError()
        {
            // Each failing hand is made by editing the raw text of good hand 0.
            string raw = Extract("Jericho.txt")[0].raw_hand;

            // Without the dealt line, no seat is the hero.
            oHand noHero = clsConvertCPN.mConvertCPN(raw.Replace("Dealt to Hero [  Ah Kd ]", ""), "Cake Site");
            // With this change the pieces no longer add up: 6.9 won + 0.30 rake is 7.2, not the
            // 7.25 in the pot.
            oHand badRake = clsConvertCPN.mConvertCPN(raw.Replace("Rake ($0.35)", "Rake ($0.30)"), "Cake Site");

            Assert.True(noHero.IsError);
            Assert.Contains("hero", noHero.error_description);
            Assert.True(badRake.IsError);
            // The message quotes the pot as it was summed from the actions.
            Assert.Contains("Pot 7.25", badRake.error_description);
        }

        /// <summary>
        /// Writes the sample tournament into the directory under a new number. Every occurrence of
        /// 4471812 is replaced, so the file name and the hand headers give the same number.
        /// </summary>
        private static string TourneyFile(string dir, string number)
        {
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "Tourney_" + number + ".txt");
            File.WriteAllText(file, File.ReadAllText(ConvertTestText.Data("Cake", "Tourney_4471812.txt")).Replace("4471812", number));
            return file;
        }

        private static void Exec(NpgsqlConnection conn, string sql)
        {
            new NpgsqlCommand(sql, conn).ExecuteNonQuery();
        }

        [Fact]
        public void ImportNewFromMain_StoresTheTournamentOnce()
        {
            // The finally block drops this database even when an assertion fails.
            string db = TestDb.Create();
            try
            {
                string file = TourneyFile(TestWork.NewDir(), "4471812");
                using (NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin(false)))
                {
                    conn.Open();
                    // Site 7 belongs to the CPN network, and ImportNewFromMain takes the site id
                    // as a string.
                    Exec(conn, "INSERT INTO site_master (site_id, site_description, site_network) VALUES (7, 'Cake Site', 'CPN');");

                    // The first import reports true. A second import of the same file reports
                    // false and must not add a second row.
                    Assert.True(clsCPNTourney.ImportNewFromMain(file, "7"));
                    Assert.False(clsCPNTourney.ImportNewFromMain(file, "7"));

                    NpgsqlCommand cmd = new NpgsqlCommand("SELECT site_id, tourney_description, game_number, tourney_game, tourney_start, tourney_end,"
                        + " bi_style, buyin, vig, place, win_style, amount_won, deleted_tourney::text FROM tourney_master;", conn);
                    using (NpgsqlDataReader r = cmd.ExecuteReader())
                    {
                        Assert.True(r.Read());
                        // The start and end times are the dates of the file's first and last
                        // hands, 21:00:00 and 21:04:30. deleted_tourney is cast to text, so it
                        // reads as "0".
                        Assert.Equal("7|Sunday Freeze|4471812|HE|2009-03-05 21:00:00|2009-03-05 21:04:30|Cash|500|50|3|Cash|1250|0",
                            r.GetInt32(0) + "|" + r.GetString(1) + "|" + r.GetString(2) + "|" + r.GetString(3) + "|"
                            + r.GetDateTime(4).ToString("yyyy-MM-dd HH:mm:ss") + "|" + r.GetDateTime(5).ToString("yyyy-MM-dd HH:mm:ss") + "|"
                            + r.GetString(6) + "|" + r.GetInt32(7) + "|" + r.GetInt32(8) + "|" + r.GetInt32(9) + "|"
                            + r.GetString(10) + "|" + r.GetInt32(11) + "|" + r.GetString(12));
                        // Exactly one tourney_master row exists after the two imports.
                        Assert.False(r.Read());
                    }
                }
            }
            finally
            {
                TestDb.Drop(db);
            }
        }

        [Fact]
        public void ImportTourney_StoresOnlyNewTournamentsOfTheArchivedCakeFiles()
        {
            string db = TestDb.Create();
            try
            {
                // ImportTourney is given no path. It works from vDir.strArchiveDir, which points
                // at a new directory whose Cake folder holds three tournament files.
                vDir.strArchiveDir = TestWork.NewDir();
                string cake = Path.Combine(vDir.strArchiveDir, "Cake");
                string stored = TourneyFile(cake, "4471812");
                // This tournament's hand is stored for site 7, but the tournament itself is not
                // imported beforehand.
                TourneyFile(cake, "4471999");
                // Its hands are stored for a site of another network only, so it is no Cake tournament
                TourneyFile(cake, "4472000");
                using (NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin(false)))
                {
                    conn.Open();
                    Exec(conn, "INSERT INTO site_master (site_id, site_description, site_network) VALUES (7, 'Cake Site', 'CPN');");
                    Exec(conn, "INSERT INTO site_master (site_id, site_description, site_network) VALUES (8, 'Stars Site', 'PSN');");
                    // Each entry is "hand_id, site_id, game_number". After the split on commas,
                    // v[2] keeps its quotes, so it goes into the SQL as a string literal.
                    string[] hands = { "1, 7, '4471812'", "2, 7, '4471999'", "3, 8, '4472000'" };
                    foreach (string h in hands)
                    {
                        string[] v = h.Split(',');
                        // The hand_archive game number is what ties a stored hand to the
                        // tournament file with that number.
                        Exec(conn, "INSERT INTO hand_archive (hand_id, hand_date, game_number) VALUES (" + v[0] + ", '2009-03-05 21:00', " + v[2] + ");");
                        Exec(conn, "INSERT INTO hand_gen (hand_id, site_id, hand_game, betting_type, hand_seating, big_blind, num_players)"
                            + " VALUES (" + v[0] + "," + v[1] + ", 'HE', 'N', 'F', 10000, 3);");
                    }
                    // Importing 4471812 beforehand means ImportTourney must skip it as already
                    // stored.
                    Assert.True(clsCPNTourney.ImportNewFromMain(stored, "7"));

                    // Only 4471999 is new. 4472000 is left out because its only hand belongs to
                    // site 8 of the PSN network. A second run finds nothing left to add.
                    Assert.Equal(1, clsCPNTourney.ImportTourney());
                    Assert.Equal(0, clsCPNTourney.ImportTourney());

                    Assert.Equal("4471812,4471999", (string)new NpgsqlCommand(
                        "SELECT string_agg(game_number, ',' ORDER BY game_number) FROM tourney_master WHERE site_id=7;", conn).ExecuteScalar());
                    // Two rows in all, so 4472000 was not stored under any site.
                    Assert.Equal(2L, (long)new NpgsqlCommand("SELECT count(*) FROM tourney_master;", conn).ExecuteScalar());
                }
            }
            finally
            {
                TestDb.Drop(db);
            }
        }
    }
}
