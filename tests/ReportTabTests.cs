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
    /// The tournament results, report and graph tabs and the main menu, on a database filled by
    /// importing the sample hand histories and tournament summaries of tests/Data.
    /// </summary>
    [Collection("WorkDir")]
    public class ReportTabTests : IDisposable
    {
        private readonly string db;
        private readonly string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
        private fclsMain main;

        public ReportTabTests()
        {
            string home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            Assert.True(Path.GetFileName(home.TrimEnd('/')).StartsWith("wvt-home"), "HOME must be a throwaway folder, not " + home);
            if (Directory.Exists(Path.Combine(home, "SSPT")))
            {
                Directory.Delete(Path.Combine(home, "SSPT"), true);
            }
            db = TestDb.Create();
            vFolders.Initialize();
            main = TestWork.StartMain();
            Import();
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != main).ToArray())
            {
                f.Dispose();
            }
            main.Dispose();
            TestDb.Drop(db);
            vFolders.Initialize();
        }

        /// <summary>
        /// Imports every sample file as the import worker does: a site row and folder per network,
        /// each file's hands parsed in one BEGIN/COMMIT, the Cake tournament from its hands and the
        /// Tilt summaries, the files archived; then the sessions are split.
        /// </summary>
        private void Import()
        {
            string[][] sites = { new[] { "Stars", "PSN" }, new[] { "Tilt", "FTP" }, new[] { "Cake", "CPN" }, new[] { "Merge", "MGN" } };
            using (NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin(false)))
            {
                conn.Open();
                foreach (string[] s in sites)
                {
                    vFolders.AddFolder(s[0], s[1], Path.Combine(data, s[0]), s[0] == "Stars", false, 27m);
                    NpgsqlCommand cmd = new NpgsqlCommand("INSERT INTO site_master VALUES (nextval('sq_site'), :desc, :net, '', :rb::bit, 27, 0::bit) RETURNING site_id;", conn);
                    cmd.Parameters.AddWithValue("desc", s[0]);
                    cmd.Parameters.AddWithValue("net", s[1]);
                    cmd.Parameters.AddWithValue("rb", s[0] == "Stars" ? "1" : "0");
                    vFolders.UpdateSID(s[0], (int)cmd.ExecuteScalar());
                }
                foreach (string[] s in sites)
                {
                    vFolders f = vFolders.GetDirectory(s[0]);
                    foreach (string file in Directory.GetFiles(f.fDir))
                    {
                        List<oHand> hands;
                        string name = Path.GetFileName(file);
                        if (name.EndsWith("- Summary.txt"))
                        {
                            Assert.True(clsFTPTourneyImport.ImportTourney(file, f.SID));
                            continue;
                        }
                        switch (s[1])
                        {
                            case "PSN": hands = name == "summary.txt" ? null : clsPSExtract.mExtractPSHands(file, s[0]); break;
                            case "FTP": hands = clsFTPExtract.ExtractFTPHands(file, s[0]); break;
                            case "CPN": hands = clsConvertCPN.mExtractHands(file, s[0], false); break;
                            default: hands = clsMergeConvert.mExtractMerge(file, s[0]); break;
                        }
                        if (hands == null)
                        {
                            continue;
                        }
                        if (s[1] == "CPN" && hands[0].hand_info.IsTourney)
                        {
                            // Archived, its tournament left to the results tab's Cake import.
                            File.Copy(file, Path.Combine(vDir.strArchiveDir, "Cake", name));
                        }
                        new NpgsqlCommand("BEGIN", conn).ExecuteNonQuery();
                        foreach (oHand h in hands)
                        {
                            h.strFile = name;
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
            return (T)typeof(fclsMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(main);
        }

        private string Text(string name)
        {
            return Find<TextBox>(name).Text;
        }

        /// <summary>
        /// Clicks a button of a tab as the user does, with that tab shown; returns the texts of the
        /// message boxes, each answered with the given button.
        /// </summary>
        private List<string> Click(int tab, string button, string answer = "OK")
        {
            Find<TabControl>("tcMain").SelectedIndex = tab;
            Application.DoEvents();
            return TestBoxes.Answer(answer, Find<Button>(button).PerformClick);
        }

        private List<string> Menu(string item, string answer = "OK")
        {
            return TestBoxes.Answer(answer, Find<ToolStripMenuItem>(item).PerformClick);
        }

        private static string Row(DataGridViewRow r)
        {
            return string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value));
        }

        private static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Single();
        }

        private string[] TRRows()
        {
            return Find<DataGridView>("dgvTRMain").Rows.Cast<DataGridViewRow>().Where(r => r.Cells[0].Value != null).Select(Row).ToArray();
        }

        private void SelectTourney(string number)
        {
            DataGridView g = Find<DataGridView>("dgvTRMain");
            g.ClearSelection();
            g.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["gnum"].Value == number).Selected = true;
        }

        /// <summary>
        /// The sessions still open on the test database once the pool has closed its idle ones.
        /// </summary>
        private long Sessions()
        {
            using (NpgsqlConnection pooled = new NpgsqlConnection(vLogin.GetLogin(false)))
            {
                NpgsqlConnection.ClearPool(pooled);
            }
            // A closed session leaves the server's list a moment after the client lets it go.
            System.Threading.Thread.Sleep(200);
            using (NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin("postgres")))
            {
                conn.Open();
                NpgsqlCommand cmd = new NpgsqlCommand("SELECT count(*) FROM pg_stat_activity WHERE datname=:db;", conn);
                cmd.Parameters.AddWithValue("db", db);
                return (long)cmd.ExecuteScalar();
            }
        }

        private ZedGraph.CurveItem Curve(string label)
        {
            return Find<ZedGraph.ZedGraphControl>("zgcProfit").GraphPane.CurveList.Single(c => c.Label.Text == label);
        }

        private static double Last(ZedGraph.CurveItem c)
        {
            return c.Points[c.Points.Count - 1].Y;
        }

        /// <summary>
        /// Runs the action on the first tick of the message loop with the tournament editor open.
        /// </summary>
        private static void WhenIdle(Action action)
        {
            Timer t = new Timer();
            t.Interval = 50;
            t.Tick += delegate
            {
                // The tab's own refresh may run past the first tick, before the editor opens.
                if (!Application.OpenForms.OfType<fclsTEdit>().Any())
                {
                    return;
                }
                t.Stop();
                t.Dispose();
                action();
            };
            t.Start();
        }

        [Fact]
        public void TournamentResultsImportStarsAndCakeAndShowEachNetWinAndTheTotals()
        {
            // The Cake import reads the archived Cake hands; the Stars one the chosen summaries.
            Find<TabControl>("tcMain").SelectedIndex = 3;
            Assert.Equal(new[] { "1 new tournaments successfully imported" }, Menu("tsmiTCake"));
            Menu("tsmiTStars");
            fclsStarsTourney ps = Open<fclsStarsTourney>();
            Assert.Equal("Stars", ps.cbxSite.Text);
            ps.lbxFiles.Items.Add(Path.Combine(data, "Stars", "summary.txt"));
            Assert.Equal(new[] { "1 new tournaments successfully imported" + Environment.NewLine + "Refresh the tournament results to see them." },
                TestBoxes.Answer("OK", TestBoxes.Get<Button>(ps, "btnImport").PerformClick));
            ps.Close();

            Click(3, "btnTRRefresh");
            Assert.Equal(new[] { "$1 + $0.10 Rebuy|$5.10|Tilt|1204|311|$-5.10|112233445", "$10 + $1 Sit & Go|$11.00|Tilt|9|1|$34.00|93145566",
                "Sunday Freeze|$5.50|Cake|0|3|$7.00|4471812", "No Limit Hold'em|$5.50|Stars|45|3|$28.25|176543210" },
                Find<DataGridView>("dgvTRMain").Rows.Cast<DataGridViewRow>().Where(r => r.Cells[0].Value != null)
                .Select(r => string.Join("|", new[] { 1, 2, 3, 6, 7, 8, 9 }.Select(i => r.Cells[i].Value))));
            // Won 45 + 12.50 + 33.75 for 27.10 in buy-ins with 2.10 of it vig; 3 of 4 cashed.
            Assert.Equal(new[] { "$64.15", "236.72", "75.00", "$2.10" }, new[] { Text("txtTRProfit"), Text("txtROI"), Text("txtITM"), Text("txtVig") });

            // The selected tournament's hands.
            SelectTourney("176543210");
            DataGridView hands = Find<DataGridView>("dgvTRHands");
            Assert.Equal(1, hands.Rows.Count);
            Assert.Equal("05/20/2009 22:10:45|JJ", hands.Rows[0].Cells[1].Value + "|" + hands.Rows[0].Cells["Hole Cards"].Value);
        }

        [Fact]
        public void TournamentEditAndDeleteChangeTheResults()
        {
            Click(3, "btnTRRefresh");
            SelectTourney("93145566");
            WhenIdle(delegate
            {
                fclsTEdit ed = Open<fclsTEdit>();
                Assert.Equal("Tilt", ed.cbxSite.Text);
                Assert.Equal("45.00", ed.dgvTEdit.Rows[0].Cells[13].Value);
                ed.dgvTEdit.Rows[0].Cells[13].Value = "50.00";
                // A freezeout's rebuy cost left blank keeps the buy-in and rake.
                ed.dgvTEdit.Rows[0].Cells[7].Value = "";
                TestBoxes.Get<Button>(ed, "btnSubmit").PerformClick();
            });
            Click(3, "btnEdit");
            Assert.Contains("$10 + $1 Sit & Go|$11.00|Tilt|9|1|$39.00|93145566", TRRows().Select(r => string.Join("|", r.Split('|').Where((c, i) => new[] { 1, 2, 3, 6, 7, 8, 9 }.Contains(i)))));
            Assert.Equal("$33.90", Text("txtTRProfit"));
            // The editor has given back the connection it read the tournament with.
            Assert.Equal(0L, Sessions());

            SelectTourney("112233445");
            Assert.Equal(new[] { "Are you sure?", "Tournament deleted" }, Click(3, "btnTRDelete", "Yes").Select(t => t.Split('\n').Last()));
            Assert.Single(TRRows());
            Assert.Equal(new[] { "$39.00", "354.55", "100.00", "$1.00" }, new[] { Text("txtTRProfit"), Text("txtROI"), Text("txtITM"), Text("txtVig") });

            // Once the last one is deleted, the totals are those of no tournament.
            SelectTourney("93145566");
            Click(3, "btnTRDelete", "Yes");
            Assert.Equal(new[] { "$0.00", "0.00", "0.00", "$0.00" }, new[] { Text("txtTRProfit"), Text("txtROI"), Text("txtITM"), Text("txtVig") });
        }

        [Fact]
        public void CashSatelliteTicketAddedInTheEditorCountsInTheTotals()
        {
            WhenIdle(delegate
            {
                fclsTEdit ed = Open<fclsTEdit>();
                ed.cbxSite.SelectedIndex = 0;
                ed.dtpStart.Value = new DateTime(2009, 5, 1, 20, 0, 0);
                ed.dtpEnd.Value = new DateTime(2009, 5, 1, 21, 0, 0);
                object[] row = { "Step 1", "555", "Hold'em", "Freezeout", "Cash Satellite Ticket", "10", "1", "", "", "", false, "90", "2", "55",
                    "Satellite Cash", "", "" };
                for (int i = 0; i < row.Length; i++)
                {
                    ed.dgvTEdit.Rows[0].Cells[i].Value = row[i];
                }
                TestBoxes.Get<Button>(ed, "btnSubmit").PerformClick();
            });
            Click(3, "btnTRAdd");
            Assert.Contains("Step 1|$11.00 (ticket)|Stars|90|2|$44.00|555", TRRows().Select(r => string.Join("|", r.Split('|').Where((c, i) => new[] { 1, 2, 3, 6, 7, 8, 9 }.Contains(i)))));
            Assert.Equal("$55.00", Text("txtSatVal"));
        }

        [Fact]
        public void MarkedTournamentHandsAreTheOnesTheExportWrites()
        {
            Click(3, "btnTRRefresh");
            SelectTourney("93145566");
            DataGridView hands = Find<DataGridView>("dgvTRHands");
            Assert.Equal(2, hands.Rows.Count);
            hands.Rows[0].Selected = true;
            hands.Rows[1].Selected = true;
            Menu("tsmiTRMark");
            hands.Rows[0].Selected = false;
            Menu("tsmiTRUnmark");
            Assert.Equal(new[] { "X", "" }, hands.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["marked"].Value).ToArray());

            // The hand's own text in the hand window; the marked one alone in the export.
            hands.ClearSelection();
            hands.Rows[0].Selected = true;
            Menu("tsmiTRView");
            string raw = Open<fclsHH>().txtHH.Text;
            Assert.StartsWith("Full Tilt Poker Game #18555501234:", raw);
            string file = Path.Combine(vDir.strReportDir, "MarkedHands.txt");
            Menu("exportMarkedHandsToolStripMenuItem", "Save");
            Assert.Equal(raw + Environment.NewLine + Environment.NewLine, File.ReadAllText(file));
        }

        [Fact]
        public void ReportTabShowsSetMiningAndSessionStatistics()
        {
            // Pocket pairs that saw a flop: JJ, 99 (a set, won), AA, QQ, KK; three of them won.
            Click(4, "btnSetMineRefresh");
            Assert.Equal(new[] { "5", "1", "0.6", "100.00%", "60.00%" },
                new[] { Text("txtPPFlop"), Text("txtNumSets"), Text("txtExpectSets"), Text("txtSetWins"), Text("txtPPWins") });

            // Before the session update every cash hand is a session of its own: 16, half won.
            Click(4, "btnSessionStatRefresh");
            Assert.Equal(new[] { "16", "50.00%", "1.00", "$125.79", "0.00 minutes" }, new[] { Text("txtTotalSessions"),
                Text("txtSessionWinPercent"), Text("txtAvgSessionHands"), Text("txtAvgSessionWin"), Text("txtAvgSessionLength") });
            // Last month has no hands, and so none of those rates.
            Find<ComboBox>("cbxMainDateFilter").SelectedIndex = 5;
            Click(4, "btnSetMineRefresh");
            Click(4, "btnSessionStatRefresh");
            Assert.Equal(new[] { "0", "", "", "0", "", "" }, new[] { Text("txtPPFlop"), Text("txtSetWins"), Text("txtPPWins"), Text("txtTotalSessions"),
                Text("txtSessionWinPercent"), Text("txtAvgSessionWin") });
            Find<ComboBox>("cbxMainDateFilter").SelectedIndex = 10;

            // A hand played today counts up to the end of the range, which is today.
            using (NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin(false)))
            {
                conn.Open();
                new NpgsqlCommand("UPDATE hand_archive SET hand_date=current_date + time '10:00' WHERE hand_file='omaha.txt';", conn).ExecuteNonQuery();
            }
            Click(4, "btnSessionStatRefresh");
            Assert.Equal("16", Text("txtTotalSessions"));
        }

        [Fact]
        public void ReportWindowsShowTheChosenNetwork()
        {
            Find<ComboBox>("cbxRigSite").SelectedIndex = 1;
            // Full Tilt Hold'em hands: AKo, 99, AA and 86s, and one without the hero's cards.
            Click(4, "btnHolePos");
            fclsPositionStrength pos = Open<fclsPositionStrength>();
            Assert.Equal("FTP", pos.txtNetwork.Text);
            Assert.Equal("Total # of Hands:  4", TestBoxes.Get<Label>(pos, "lblHeader").Text);
            // Three flops of nine cards, all seen by the hero.
            Click(4, "btnBoardCard");
            Assert.Equal("3 FLOPS", TestBoxes.Get<Label>(Open<fclsStreetCards>(), "lblMainFlop").Text);
            Click(4, "btnBoardCardHero");
            Assert.Equal("3 FLOPS", TestBoxes.Get<Label>(Open<fclsStreetCardsHero>(), "lblMainFlop").Text);
        }

        [Fact]
        public void GraphDrawsTheProfitOfEachView()
        {
            Find<TabControl>("tcMain").SelectedIndex = 5;
            ComboBox view = Find<ComboBox>("cbxGraphView");
            foreach (string cb in new[] { "cbGraphEV", "cbGraphShowDown", "cbGraphRB", "cbGraphStreetEV" })
            {
                Find<CheckBox>(cb).Checked = true;
            }
            // Hand by hand: the 16 cash hands, $2012.70 in all.
            view.SelectedIndex = 2;
            view.SelectedIndex = 0;
            Assert.Equal(new[] { "Net Profit", "All-In EV", "Showdown Winnings", "Non-Showdown Winnings", "Rakeback", "Street Equity" },
                Find<ZedGraph.ZedGraphControl>("zgcProfit").GraphPane.CurveList.Select(c => c.Label.Text).ToArray());
            Assert.Equal(17, Curve("Net Profit").Points.Count);
            Assert.Equal(2012.70, Last(Curve("Net Profit")), 2);
            // Showdown -6.00 + 6.50 + 30.00 + 184.40 - 0.25 - 18.50; the Stars rakeback 27% of
            // each rake shared among its players: 0.50 / 5, 0.65 / 6 and 0.70 / 3.
            Assert.Equal(196.15, Last(Curve("Showdown Winnings")), 2);
            Assert.Equal(1816.55, Last(Curve("Non-Showdown Winnings")), 2);
            Assert.Equal(2012.82, Last(Curve("Rakeback")), 2);
            // One blind level: the eight $0.25/$0.50 hands.
            view.SelectedIndex = 1;
            ComboBox level = Find<ComboBox>("cbxBlindLevel");
            Assert.Equal("$      0.50", level.Items[2]);
            level.SelectedIndex = 2;
            // What the level box's SelectionChangeCommitted runs when the user picks one.
            typeof(fclsMain).GetMethod("cbxGraphView_SelectedIndexChanged", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { level, EventArgs.Empty });
            Assert.Equal(9, Curve("Net Profit").Points.Count);
            Assert.Equal(5.80, Last(Curve("Net Profit")), 2);
            // The tournaments: $28.90 won on $16.10, one of the two cashed.
            view.SelectedIndex = 3;
            Assert.Equal(28.90, Last(Curve("Net Profit")), 2);
            view.SelectedIndex = 4;
            Assert.Equal(179.50, Last(Curve("ROI%")), 2);
            Assert.Equal(50, Last(Curve("ITM%")), 2);
            // Played as a freeroll, the $45 win counts and its $11 cost does not: $39.90 on $5.10.
            using (NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin(false)))
            {
                conn.Open();
                new NpgsqlCommand("UPDATE tourney_master SET bi_style='Free' WHERE game_number='93145566';", conn).ExecuteNonQuery();
            }
            view.SelectedIndex = 3;
            view.SelectedIndex = 4;
            Assert.Equal(782.35, Last(Curve("ROI%")), 2);
        }

        [Fact]
        public void SavedSettingsAreReadBackAtTheNextStartAndAutoRefreshFillsTheTab()
        {
            // Auto refresh, on at a first start, fills a tab when it is shown.
            Find<TabControl>("tcMain").SelectedIndex = 4;
            Assert.Equal("5", Text("txtPPFlop"));
            Menu("tsmiAutoRefresh");

            // Saved from the menu, then changed without saving: the next start has the saved ones.
            Find<ComboBox>("cbxGraphView").SelectedIndex = 3;
            Find<RadioButton>("rbMarkedHH").Checked = true;
            Menu("tsmiSaveSettings");
            Find<ComboBox>("cbxGraphView").SelectedIndex = 1;
            main.Dispose();
            main = TestWork.StartMain();
            Assert.False(Find<ToolStripMenuItem>("tsmiAutoRefresh").Checked);
            Assert.Equal(new[] { 4, 3 }, new[] { Find<TabControl>("tcMain").SelectedIndex, Find<ComboBox>("cbxGraphView").SelectedIndex });
            Assert.True(Find<RadioButton>("rbMarkedHH").Checked);

            // Quit closes the window, saving as it goes.
            Find<ComboBox>("cbxGraphView").SelectedIndex = 4;
            Menu("quitToolStripMenuItem");
            Assert.False(main.Visible);
            vSettings.Initialize();
            Assert.True(vSettings.Load());
            Assert.Equal(4, new vSettings().GraphView);
        }
    }
}
