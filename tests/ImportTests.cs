using System;
using System.Collections.Generic;
using System.ComponentModel;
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
    /// The Config tab's jobs run from the main window against a fresh database: import, playing
    /// sessions, street equity and maintenance. Like MainWindowTests they need the throwaway HOME.
    /// </summary>
    [Collection("WorkDir")]
    public class ImportTests : IDisposable
    {
        private readonly string home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        private readonly string db;
        private readonly string root = TestWork.NewDir();
        private readonly fclsMain main;

        public ImportTests()
        {
            Assert.True(Path.GetFileName(home.TrimEnd('/')).StartsWith("wvt-home"), "HOME must be a throwaway folder");
            if (Directory.Exists(Path.Combine(home, "SSPT")))
            {
                Directory.Delete(Path.Combine(home, "SSPT"), true);
            }
            db = TestDb.Create();
            vFolders.Initialize();
            main = TestWork.StartMain();
        }

        public void Dispose()
        {
            main.Dispose();
            TestDb.Drop(db);
            vFolders.Initialize();
            vHandHour.IsUS = true;
        }

        private T Find<T>(string name)
        {
            return TestWork.Field<T>(main, name);
        }

        /// <summary>
        /// An import folder holding copies of the named sample files (all when null).
        /// </summary>
        private string Folder(string desc, string network, string data, params string[] files)
        {
            string dir = root + desc + "/";
            Directory.CreateDirectory(dir);
            string src = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", data);
            foreach (string f in files == null ? Directory.GetFiles(src) : files.Select(x => Path.Combine(src, x)).ToArray())
            {
                File.Copy(f, dir + Path.GetFileName(f));
            }
            vFolders.AddFolder(desc, network, dir, false, false, 0m);
            return dir;
        }

        /// <summary>
        /// Clicks the button and runs the message loop, answering every message box with OK,
        /// until a box containing the given text has been answered, every box has closed and no
        /// worker is busy.
        /// Returns the texts of the boxes in the order they came.
        /// </summary>
        private List<string> Click(string button, string last)
        {
            List<string> texts = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (f.GetType().Namespace == "WelviTia")
                    {
                        continue;
                    }
                    if (seen.Add(f))
                    {
                        texts.Add(string.Concat(f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                            .Where(fi => fi.FieldType == typeof(string)).Select(fi => fi.GetValue(f))));
                        // A box is answered from the next tick on, once it is fully shown; one a
                        // worker shows may need more than one click to close.
                        continue;
                    }
                    f.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                }
            };
            timer.Start();
            BackgroundWorker[] workers = { Find<BackgroundWorker>("bgwImport1"), Find<BackgroundWorker>("bgwSessions"), Find<BackgroundWorker>("bgwStreetEQ") };
            RunWorkerCompletedEventHandler failed = (o, e) => { if (e.Error != null) texts.Add(e.Error.ToString()); };
            foreach (BackgroundWorker w in workers)
            {
                w.RunWorkerCompleted += failed;
            }
            try
            {
                Find<Button>(button).PerformClick();
                if (last == null)
                {
                    return texts;
                }
                DateTime until = DateTime.Now.AddSeconds(120);
                while (DateTime.Now < until && (!texts.Any(t => t.Contains(last)) || workers.Any(w => w.IsBusy) || Application.OpenForms.Cast<Form>().Any(seen.Contains)))
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(10);
                }
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
                foreach (BackgroundWorker w in workers)
                {
                    w.RunWorkerCompleted -= failed;
                }
            }
            Assert.True(texts.Any(t => t.Contains(last)), "No box with \"" + last + "\" in: " + string.Join(" | ", texts));
            return texts;
        }

        /// <summary>
        /// A PokerStars file of the given number of copies of the first sample cash hand, with
        /// new hand numbers from the given first one.
        /// </summary>
        private static void StarsHands(string file, int hands, long first, string date)
        {
            string text = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Stars", "cash6max.txt"));
            string hand = text.Substring(0, text.IndexOf("PokerStars Game", 10)).Replace("2009/05/10", date);
            using (StreamWriter sw = new StreamWriter(file))
            {
                for (int i = 0; i < hands; i++)
                {
                    sw.Write(hand.Replace("#27853063418:", "#" + (first + i) + ":"));
                }
            }
        }

        private List<string> Import()
        {
            return Click("btnImport", "Session clean-up complete");
        }

        private static object[] Row(string sql, params object[] values)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin(false)))
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("p" + i, values[i]);
                }
                conn.Open();
                using (NpgsqlDataReader dr = cmd.ExecuteReader())
                {
                    Assert.True(dr.Read(), sql);
                    object[] row = new object[dr.FieldCount];
                    dr.GetValues(row);
                    return row;
                }
            }
        }

        private static long Count(string sql, params object[] values)
        {
            return Convert.ToInt64(Row(sql, values)[0]);
        }

        private static string[] Files(string dir)
        {
            return Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(x => x, StringComparer.Ordinal).ToArray();
        }

        [Fact]
        public void ImportOfOneFolderPerNetworkStoresHandsAndTourneysArchivesOldFilesAndGroupsSessions()
        {
            string stars = Folder("Stars", "PSN", "Stars", null);
            Folder("Tilt", "FTP", "Tilt", null);
            Folder("Cake", "CPN", "Cake", null);
            Folder("Merge", "MGN", "Merge", null);
            Find<NumericUpDown>("nudMaxImport").Value = 0;

            List<string> boxes = Import();
            Assert.StartsWith("22 hands processed @ ", boxes[0]);
            Assert.Contains(" with 6 errors" + Environment.NewLine + "3 tournament summaries imported", boxes[0]);
            Assert.Equal("Import Complete", Find<TextBox>("txtCurrentFile").Text);
            Assert.True(Find<Button>("btnImport").Enabled);
            Assert.Equal(14, Find<ListBox>("lbxImpFile").Items.Count);

            Assert.Equal(22, Count("SELECT count(*) FROM hand_archive JOIN hand_gen USING (hand_id)"));
            Assert.Equal(6, Count("SELECT count(*) FROM hand_archive WHERE hand_error=1::bit"));
            Assert.Equal(3, Count("SELECT count(*) FROM tourney_master"));
            // Hands keep the file's own name, and every site was stored with its folder.
            Assert.Equal(3, Count("SELECT count(*) FROM hand_archive WHERE hand_file='FT20100314 Aqua (6 max) - NL Holdem.txt'"));
            Assert.Equal(4, Count("SELECT count(*) FROM site_master WHERE site_folder LIKE :p0", root + "%"));

            // Every hand is months old, so each file moved to its network's archive folder; the
            // Stars tournament summary holds no hands and stays.
            string archive = Path.Combine(home, "SSPT", "Archive");
            Assert.Equal(new[] { "summary.txt" }, Files(stars));
            Assert.Equal(new[] { "cash6max.txt", "limit9max_eur.txt", "omaha.txt", "tourney.txt" }, Files(Path.Combine(archive, "Stars")));
            Assert.Equal(5, Files(Path.Combine(archive, "Tilt")).Length);
            Assert.Equal(new[] { "Jericho.txt", "Roma.txt", "Tourney_4471812.txt" }, Files(Path.Combine(archive, "Cake")));
            Assert.Equal(new[] { "Aruba_20090305.xml" }, Files(Path.Combine(archive, "Merge", "20090305")));
            Assert.Single(Directory.GetFiles(root, "*", SearchOption.AllDirectories));

            // The session update ran after the import: hands less than 15 minutes apart share a
            // session, a longer break starts a new one.
            Assert.Equal(0, Count("SELECT count(*) FROM hand_archive WHERE hand_session<100000000"));
            Assert.Equal(1, Count("SELECT count(DISTINCT hand_session) FROM hand_archive WHERE hand_file='Jericho.txt'"));
            object[] aruba = Row("SELECT min(hand_session), count(DISTINCT hand_session) FROM hand_archive WHERE hand_file='Aruba_20090305.xml' AND hand_date<'2009-03-05 22:00'");
            Assert.Equal(1L, aruba[1]);
            Assert.NotEqual(aruba[0], Row("SELECT hand_session FROM hand_archive WHERE hand_file='Aruba_20090305.xml' AND hand_date>'2009-03-05 22:00'")[0]);
        }

        [Fact]
        public void ImportWaitsForEveryFileBeforeTheSummaryAndTheSessionUpdate()
        {
            // The first file takes far longer to store than the last one.
            StarsHands(Folder("Big", "PSN", "Stars", new string[0]) + "big.txt", 300, 30000000000L, "2009/05/10");
            Folder("Small", "CPN", "Cake", "Roma.txt");

            List<string> boxes = Import();
            Assert.StartsWith("301 hands processed @ ", boxes[0]);
            Assert.Contains("301 hands successfully updated", boxes);
            Assert.Equal(0, Count("SELECT count(*) FROM hand_archive WHERE hand_session<100000000"));
        }

        [Fact]
        public void FilesAreListedByNameAndSubFolderAndQueuedUpToTheLimit()
        {
            // A folder with no hand histories stops at once with a message.
            string stars = root + "lightning/";
            Directory.CreateDirectory(stars + "sub");
            vFolders.AddFolder("Stars", "PSN", stars, false, true, 0m);
            List<string> boxes = Click("btnImport", "No hand histories found");
            Assert.Single(boxes);
            Assert.False(Find<BackgroundWorker>("bgwImport1").IsBusy);
            Assert.True(Find<Button>("btnImport").Enabled);
            // So does one whose only file is left out by its name.
            string src = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
            File.Copy(Path.Combine(src, "Stars", "limit9max_eur.txt"), stars + "Kamikaze 2.txt");
            Assert.Single(Click("btnImport", "No hand histories found"));

            // Kamikaze and lightning are looked for in the file's own name, not in its folder's;
            // sub-folders count only where the folder says so; the limit counts files over all
            // folders.
            File.Copy(Path.Combine(src, "Stars", "cash6max.txt"), stars + "cash6max.txt");
            File.Copy(Path.Combine(src, "Stars", "omaha.txt"), stars + "sub/omaha.txt");
            string tilt = Folder("Tilt", "FTP", "Tilt", "FT20100314 Aqua (6 max) - NL Holdem.txt");
            Directory.CreateDirectory(tilt + "sub");
            File.Copy(Path.Combine(src, "Tilt", "FT20100314 Deck (6 max) - PL Omaha.txt"), tilt + "sub/deck.txt");
            Find<NumericUpDown>("nudMaxImport").Value = 2;

            boxes = Import();
            Assert.Equal(new[] { tilt + "FT20100314 Aqua (6 max) - NL Holdem.txt", stars + "cash6max.txt", stars + "sub/omaha.txt" },
                Find<ListBox>("lbxImpFile").Items.Cast<string>().OrderBy(x => x, StringComparer.Ordinal).ToArray());
            Assert.StartsWith("4 hands processed @ ", boxes[0]);
            Assert.Equal(2, Find<ProgressBar>("pbImport").Maximum);
            Assert.Equal(2, Count("SELECT count(DISTINCT hand_file) FROM hand_archive"));
            // The site's flags were stored, the second time over the row the first click made.
            Assert.Equal(1, Count("SELECT count(*) FROM site_master WHERE site_description='Stars' AND include_sub=1::bit AND rakeback=0::bit"));
            Assert.True(File.Exists(stars + "Kamikaze 2.txt"));
            Assert.True(File.Exists(tilt + "FT20100314 Aqua (6 max) - NL Holdem.txt"));
        }

        [Fact]
        public void AFileStaysWhenItsLastHandIsRecentOrItsNameIsTakenInTheArchive()
        {
            string stars = Folder("Stars", "PSN", "Stars", "omaha.txt", "limit9max_eur.txt");
            StarsHands(stars + "today.txt", 2, 30000000000L, DateTime.Today.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture));
            string archive = Path.Combine(home, "SSPT", "Archive", "Stars");
            File.WriteAllText(Path.Combine(archive, "omaha.txt"), "older");

            Assert.StartsWith("4 hands processed @ ", Import()[0]);
            Assert.Equal(new[] { "omaha.txt", "today.txt" }, Files(stars));
            Assert.Equal(new[] { "limit9max_eur.txt", "omaha.txt" }, Files(archive));
            Assert.Equal("older", File.ReadAllText(Path.Combine(archive, "omaha.txt")));
            Assert.Equal(4, Count("SELECT count(*) FROM hand_archive"));
        }

        [Fact]
        public void CommaDecimalsBoxReadsAmountsWithADecimalComma()
        {
            // Roma.txt writes "$1.100,50"; read with a decimal point its amounts do not add up.
            Folder("Cake", "CPN", "Cake", "Roma.txt");
            Find<CheckBox>("cbDecSep").Checked = true;
            Assert.StartsWith("1 hands processed @ ", Import()[0]);
            // Hero put in 3,50 and 7 and won 21,10.
            Assert.Equal(new object[] { 1060, "0" }, Row("SELECT netwin, hand_error::text FROM hand_hero JOIN hand_archive USING (hand_id)"));
        }

        [Fact]
        public void CancelStopsTheImportAfterTheFileInHand()
        {
            string big = Folder("Big", "PSN", "Stars", new string[0]);
            for (int i = 0; i < 3; i++)
            {
                StarsHands(big + "big" + i + ".txt", 100, 30000000000L + 1000 * i, "2009/05/10");
            }
            // Cancel is clicked as soon as the message loop runs, while the first file is read.
            Timer timer = new Timer();
            timer.Interval = 1;
            timer.Tick += delegate
            {
                timer.Stop();
                Find<Button>("btnCancelImport").PerformClick();
            };
            timer.Start();
            List<string> boxes = Import();
            Assert.StartsWith("100 hands processed @ ", boxes[0]);
            Assert.Equal(100, Count("SELECT count(*) FROM hand_archive"));
            Assert.Equal(2, Files(big).Length);
        }

        [Fact]
        public void StreetEquityIsStoredForHeadsUpHoldemShowdowns()
        {
            Folder("Cake", "CPN", "Cake", "Tourney_4471812.txt");
            Import();
            Assert.Contains("1 hands updated.", Click("btnStreetEQ", "hands updated."));
            // Each hand is updated on a thread of its own, which sets the equities and donk_set
            // first and the street equity win after; it has finished once that win is set.
            DateTime until = DateTime.Now.AddSeconds(30);
            while (Count("SELECT count(*) FROM hand_hero WHERE donk_set=1::bit AND street_eq_netwin<>0") == 0 && DateTime.Now < until)
            {
                System.Threading.Thread.Sleep(100);
            }
            // As Jd all in against Kh Ks; the flop Kc 7d 2h leaves the hero only queen and ten
            // (16 of 990 turn and river pairs), and after the turn nothing. Its street equity win is
            // the flop pot's share less the hero's preflop chips, in cents: 2970 * 0.29 - 1440.
            object[] eq = Row("SELECT pf_equity, f_equity, t_equity, r_equity, street_eq_netwin FROM hand_hero JOIN hand_archive USING (hand_id) WHERE hand_number='17000002' AND donk_set=1::bit");
            Assert.Equal(new[] { 290, 16, 0, 0, -57870 }, eq.Select(Convert.ToInt32).ToArray());
        }

        [Fact]
        public void MaintenanceButtonsSetAndRemoveTheIndexesVacuumAndChangeTheArchive()
        {
            string indexes = "SELECT count(*) FROM pg_indexes WHERE indexname IN ('idx_archive_session', 'idx_archive_date', 'idx_gen_blind', " +
                "'idx_gen_players', 'idx_hero_pos', 'idx_hero_mzone', 'idx_hero_hole', 'idx_stat_wtsd')";
            Assert.Equal(new[] { "Indexes created" }, Click("btnSetIndex", "Indexes created"));
            Assert.Equal(8, Count(indexes));
            Assert.Equal(new[] { "Indexes deleted" }, Click("btnRemIndex", "Indexes deleted"));
            Assert.Equal(0, Count(indexes));
            Assert.Equal(new[] { "Vacuum complete" }, Click("btnVacuum", "Vacuum complete"));

            string dir = TestWork.NewDir().TrimEnd('/');
            Find<FolderBrowserDialog>("fbdArchive").SelectedPath = dir;
            Click("btnArchive", null);
            Assert.Equal(dir, Find<TextBox>("txtArchive").Text);
            Assert.Equal(new[] { "Cake", "Merge", "Stars", "Tilt" }, Directory.GetDirectories(dir).Select(Path.GetFileName).OrderBy(x => x).ToArray());
            Assert.Equal(dir + "/", File.ReadAllText(Path.Combine(home, "SSPT", "SSDir.ssd")).Replace('\\', '/'));
        }

        [Fact]
        public void SessionUpdateAndVacuumReportAMissingDatabaseAndStop()
        {
            string gone = db + "_gone";
            vLogin.Database = gone;
            System.Threading.ManualResetEvent done = new System.Threading.ManualResetEvent(false);
            // Should a click retry the open for ever, the database made after a while ends it.
            System.Threading.Thread late = new System.Threading.Thread(() =>
            {
                if (!done.WaitOne(5000))
                {
                    using (NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin(true)))
                    {
                        conn.Open();
                        new NpgsqlCommand("CREATE DATABASE \"" + gone + "\";", conn).ExecuteNonQuery();
                    }
                }
            });
            late.Start();
            List<string> boxes;
            try
            {
                boxes = Click("btnSessions", null);
                boxes.AddRange(Click("btnVacuum", null));
            }
            finally
            {
                done.Set();
                late.Join();
                TestDb.Drop(gone);
                vLogin.Database = db;
            }
            Assert.Equal(2, boxes.Count(b => b.Contains("does not exist")));
            Assert.Equal("Update Sessions", Find<Button>("btnSessions").Text);
        }
    }
}
