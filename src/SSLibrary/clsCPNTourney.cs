using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Npgsql;

namespace SSLibrary
{
    /// <summary>
    /// Cake poker network tournaments, read from the tournament hand histories and stored in
    /// tourney_master.
    /// </summary>
    public static class clsCPNTourney
    {
        private static Regex rxBuyIn = new Regex(@"^Hand #\d+ - Tournament #\d+ \((\S+)\+(\S+)\)");
        private static Regex rxFinish = new Regex(@"^(.+) finished the tournament in (\d+)\D* place(?: and received (\S+))?\s*$", RegexOptions.Multiline);

        /// <summary>
        /// Stores the tournament of the file's first tournament hand for the site, unless it is
        /// stored already; true when stored.
        /// </summary>
        public static bool ImportNewFromMain(string file, string siteId)
        {
            List<oTourney> lTourney = ReadTourneys(file);
            if (lTourney.Count < 1)
            {
                return false;
            }
            lTourney[0].site_id = Int32.Parse(siteId);
            using (NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin(false)))
            {
                conn.Open();
                return StoreNew(lTourney[0], conn);
            }
        }

        /// <summary>
        /// Reads the tournaments of the archived Cake hand histories and stores each one not stored
        /// yet for the CPN site whose hands carry its number; returns how many were stored.
        /// </summary>
        public static int ImportTourney()
        {
            int iNew = 0;
            if (!Directory.Exists(vDir.strArchiveDir + "Cake"))
            {
                return 0;
            }
            using (NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin(false)))
            {
                conn.Open();
                foreach (string file in Directory.GetFiles(vDir.strArchiveDir + "Cake", "*.txt"))
                {
                    foreach (oTourney t in ReadTourneys(file))
                    {
                        NpgsqlCommand cmd = new NpgsqlCommand("SELECT site_id FROM hand_gen JOIN hand_archive USING (hand_id)"
                            + " JOIN site_master USING (site_id) WHERE site_network='CPN' AND game_number=:gn LIMIT 1;", conn);
                        cmd.Parameters.AddWithValue("gn", t.gamenum);
                        object oSite = cmd.ExecuteScalar();
                        if (oSite == null)
                        {
                            continue;
                        }
                        t.site_id = (int)oSite;
                        if (StoreNew(t, conn))
                        {
                            iNew++;
                        }
                    }
                }
            }
            return iNew;
        }

        /// <summary>
        /// Inserts the tournament unless the site has one with its number; true when inserted.
        /// </summary>
        private static bool StoreNew(oTourney t, NpgsqlConnection conn)
        {
            NpgsqlCommand cmd = new NpgsqlCommand("SELECT count(*) FROM tourney_master WHERE site_id=:sid AND game_number=:gn;", conn);
            cmd.Parameters.AddWithValue("sid", t.site_id);
            cmd.Parameters.AddWithValue("gn", t.gamenum);
            if ((long)cmd.ExecuteScalar() > 0)
            {
                return false;
            }
            cmd = t.GetInsert();
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();
            return true;
        }

        /// <summary>
        /// The tournaments of a Cake hand-history file, in the order of their first hands: number,
        /// table name, game, first and last hand times, buy-in and fee, and the hero's place and
        /// prize when the file records his finish.
        /// </summary>
        private static List<oTourney> ReadTourneys(string file)
        {
            List<oTourney> lTourney = new List<oTourney>();
            List<oHand> lHands = clsConvertCPN.mExtractHands(file, "", false);
            if (lHands == null)
            {
                return lTourney;
            }
            foreach (oHand h in lHands)
            {
                if (!h.hand_info.IsTourney)
                {
                    continue;
                }
                oTourney t = lTourney.Find(x => x.gamenum == h.hand_info.game_number);
                if (t == null)
                {
                    t = new oTourney();
                    t.gamenum = h.hand_info.game_number;
                    t.tourney_description = h.hand_info.table_name;
                    t.tourney_game = h.hand_info.game;
                    t.tourney_format = "Freeze-Out";
                    t.tourney_start = h.hand_info.hand_date;
                    t.bi_style = "Cash";
                    t.win_style = "Cash";
                    Match m = rxBuyIn.Match(h.raw_hand);
                    if (m.Success)
                    {
                        t.buyin = (int)(clsConvertCPN.Money(m.Groups[1].Value) * 100);
                        t.vig = (int)(clsConvertCPN.Money(m.Groups[2].Value) * 100);
                    }
                    lTourney.Add(t);
                }
                t.tourney_end = h.hand_info.hand_date;

                foreach (Match m in rxFinish.Matches(h.raw_hand))
                {
                    foreach (oPlayer p in h.Players)
                    {
                        if (p != null && p.IsHero && p.name == m.Groups[1].Value)
                        {
                            t.place = Int32.Parse(m.Groups[2].Value);
                            if (m.Groups[3].Success)
                            {
                                t.amount_won = (int)(clsConvertCPN.Money(m.Groups[3].Value) * 100);
                            }
                        }
                    }
                }
            }
            return lTourney;
        }
    }
}
