/*
 * Reads a tournament summary file into an oTourney and inserts it into tourney_master unless a row
 * with the same site and tournament number already exists. ReadSummary takes description, number
 * and game from the header line. It then reads buy-in, entries, times, place and rebuy counts from
 * the other lines, and the hero's winnings from the result line for that place. Amounts go through
 * clsFTPExtract.Amount and times through clsFTPExtract.ToLocal, so the IsUS separator setting and
 * the Eastern-time conversion apply here too.
 */
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;

namespace SSLibrary
{
    /// <summary>
    /// Imports Full Tilt Poker tournament summary files ("... - Summary.txt") into tourney_master.
    /// </summary>
    public class clsFTPTourneyImport
    {
        // Full Tilt Poker Tournament Summary $10 + $1 Sit & Go (93145566), No Limit Hold'em
        private static readonly Regex rxHeader = new Regex(@"^Full Tilt Poker Tournament Summary (?<desc>.*) \((?<tid>\d+)\), (?<game>.+)$");
        /// <summary>
        /// E.g. "Buy-In: $10 + $1" gives bi "$10" and fee "$1"; without " + " the fee group is
        /// empty.
        /// </summary>
        private static readonly Regex rxBuyIn = new Regex(@"^Buy-In: (?<bi>.+?)(?: \+ (?<fee>.+))?$");
        private static readonly Regex rxEntries = new Regex(@"^(?<n>[\d.,]+) Entries$");
        private static readonly Regex rxTime = new Regex(@"^Tournament (?<what>started|ended|finished): (?<date>\d{4}/\d{2}/\d{2}) (?<time>\d{1,2}:\d{2}:\d{2})");
        private static readonly Regex rxPlace = new Regex(@"^You finished in (?<place>\d+)(?:st|nd|rd|th) place");
        /// <summary>
        /// E.g. "1: Player ($55)" gives place 1 and won "$55"; a line with no parentheses at its
        /// end still matches, with won empty.
        /// </summary>
        private static readonly Regex rxResult = new Regex(@"^(?<place>\d+): .*?(?: \((?<won>[^()]*)\))?$");
        private static readonly Regex rxRebuys = new Regex(@"(?<n>\d+) rebuys?\b");
        private static readonly Regex rxAddOns = new Regex(@"(?<n>\d+) add-ons?\b");

        /// <summary>
        /// Stores the tournament of a summary file for the site. true when a new tournament was
        /// stored, false when it was already there or the file is not readable.
        /// </summary>
        public static bool ImportTourney(string file, int siteId)
        {
            oTourney t;
            try
            {
                t = ReadSummary(file);
            }
            catch (Exception)
            {
                // An unreadable file gives false before the database is touched, the same result
                // as a duplicate.
                return false;
            }
            t.site_id = siteId;
            using (NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin(false)))
            {
                conn.Open();
                // Parameters keep the values out of the SQL text; game_number holds the tournament
                // number from the header.
                NpgsqlCommand cmd = new NpgsqlCommand("SELECT count(*) FROM tourney_master WHERE site_id=@sid AND game_number=@gnum;", conn);
                cmd.Parameters.AddWithValue("@sid", siteId);
                cmd.Parameters.AddWithValue("@gnum", t.gamenum);
                if (Convert.ToInt64(cmd.ExecuteScalar()) > 0)
                {
                    return false;
                }
                // The insert command is built by the oTourney and only gets the open connection
                // attached here.
                NpgsqlCommand cmdInsert = t.GetInsert();
                cmdInsert.Connection = conn;
                cmdInsert.ExecuteNonQuery();
            }
            return true;
        }

        // The summary as a tournament row without its site; throws when it is not readable.
        private static oTourney ReadSummary(string file)
        {
            string[] lines;
            using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (StreamReader sr = new StreamReader(fs, Encoding.UTF8, true))
            {
                // Carriage returns are removed so both kinds of line ending split alike.
                lines = sr.ReadToEnd().Replace("\r", "").Split('\n');
            }
            oTourney t = new oTourney();
            // An empty file still splits into one empty line, which fails the header check.
            Match m = rxHeader.Match(lines[0].Trim());
            if (!m.Success)
            {
                throw new Exception("Tournament summary header not readable");
            }
            t.tourney_description = m.Groups["desc"].Value;
            t.gamenum = m.Groups["tid"].Value;
            string game = m.Groups["game"].Value;
            // Same game mapping as the hand reader: hi/lo is tested before plain Omaha.
            if (game.Contains("Hold'em"))
            {
                t.tourney_game = "HE";
            }
            else if (game.Contains("Omaha H/L") || game.Contains("Omaha Hi/Lo"))
            {
                t.tourney_game = "O8";
            }
            else if (game.Contains("Omaha"))
            {
                t.tourney_game = "OH";
            }
            else
            {
                throw new Exception("Game not supported: " + game);
            }
            string desc = t.tourney_description;
            // The first keyword found wins, so a "Rebuy Knockout" description is stored as Rebuy.
            if (desc.Contains("Rebuy"))
            {
                t.tourney_format = "Rebuy";
            }
            else if (desc.Contains("Knockout") || desc.Contains("Bounty"))
            {
                t.tourney_format = "Bounty";
            }
            else if (desc.Contains("Shootout"))
            {
                t.tourney_format = "Shoot-Out";
            }
            else if (desc.Contains("Double Up") || desc.Contains("Double-Up"))
            {
                t.tourney_format = "Double-Up";
            }
            else
            {
                t.tourney_format = "Freeze-Out";
            }

            bool blnStart = false, blnEnd = false;
            string strBuyIn = "", strFee = "", strRebuy = "", strAddOn = "";
            string strWon = "";
            for (int i = 1; i < lines.Length; i++)
            {
                string line = lines[i].Trim();
                Match mb = rxBuyIn.Match(line);
                Match me = rxEntries.Match(line);
                Match mt = rxTime.Match(line);
                Match mp = rxPlace.Match(line);
                // Every line is matched against all four patterns up front, but only the first
                // branch that applies, in this order, is used.
                if (mb.Success)
                {
                    strBuyIn = mb.Groups["bi"].Value;
                    strFee = mb.Groups["fee"].Value;
                }
                else if (line.StartsWith("Rebuy: "))
                {
                    strRebuy = line.Substring(7);
                }
                else if (line.StartsWith("Add-On: "))
                {
                    strAddOn = line.Substring(8);
                }
                else if (me.Success)
                {
                    // Entries may carry thousands separators, e.g. "1,200 Entries" gives 1200.
                    t.num_players = (int)clsFTPExtract.Amount(me.Groups["n"].Value);
                }
                else if (mt.Success)
                {
                    DateTime dt = clsFTPExtract.ToLocal(mt.Groups["date"].Value, mt.Groups["time"].Value);
                    // Both "ended" and "finished" set the end time.
                    if (mt.Groups["what"].Value == "started")
                    {
                        t.tourney_start = dt;
                        blnStart = true;
                    }
                    else
                    {
                        t.tourney_end = dt;
                        blnEnd = true;
                    }
                }
                else if (mp.Success)
                {
                    t.place = int.Parse(mp.Groups["place"].Value);
                }
                else if (line.StartsWith("You "))
                {
                    // You made 3 rebuys and 1 add-on.
                    Match mr = rxRebuys.Match(line);
                    Match ma = rxAddOns.Match(line);
                    if (mr.Success)
                    {
                        t.rebuys_bought = int.Parse(mr.Groups["n"].Value);
                    }
                    // addon_bought is a flag: any positive add-on count stores 1.
                    if (ma.Success && int.Parse(ma.Groups["n"].Value) > 0)
                    {
                        t.addon_bought = 1;
                    }
                }
            }
            if (!blnStart)
            {
                throw new Exception("Tournament start not found");
            }
            if (!blnEnd)
            {
                // A summary without an end line gets an end equal to its start.
                t.tourney_end = t.tourney_start;
            }
            // The hero's winnings are on the result line of his place.
            for (int i = 1; i < lines.Length && t.place > 0; i++)
            {
                Match mr = rxResult.Match(lines[i].Trim());
                if (mr.Success && int.Parse(mr.Groups["place"].Value) == t.place)
                {
                    strWon = mr.Groups["won"].Value;
                }
            }

            // Dollar buy-ins are stored in cents, FTP point buy-ins as points.
            if (strBuyIn.Contains("$"))
            {
                t.bi_style = "Cash";
                t.buyin = Cents(strBuyIn);
                t.vig = Cents(strFee);
                t.rebuy_cost = Cents(strRebuy);
                t.addon_cost = Cents(strAddOn);
            }
            else if (strBuyIn.Contains("FTP"))
            {
                t.bi_style = "Chip";
                t.buyin = Points(strBuyIn);
                t.rebuy_cost = Points(strRebuy);
                t.addon_cost = Points(strAddOn);
            }
            // A zero buy-in and zero fee mark the tournament as free and clear all rebuy and
            // add-on data.
            if (t.buyin == 0 && t.vig == 0)
            {
                t.bi_style = "Free";
                t.rebuy_cost = 0;
                t.rebuys_bought = 0;
                t.addon_cost = 0;
                t.addon_bought = 0;
            }
            // Winnings without "FTP" are read as cash, so an empty result gives 0 cents.
            if (strWon.Contains("FTP"))
            {
                t.win_style = "Chip";
                t.amount_won = Points(strWon);
            }
            else
            {
                t.win_style = "Cash";
                t.amount_won = Cents(strWon);
            }
            return t;
        }

        // "$1,092.50" as 109250 cents; "" as 0.
        private static int Cents(string text)
        {
            if (text.Trim() == "")
            {
                return 0;
            }
            // The product is rounded to whole cents before the int cast.
            return (int)Math.Round(clsFTPExtract.Amount(text) * 100m);
        }

        // "500 FTP" as 500; "" as 0.
        private static int Points(string text)
        {
            // The "FTP" tag is removed before parsing, so "500 FTP" reads as 500; any fraction is
            // rounded to whole points.
            text = text.Replace("FTP", "");
            if (text.Trim() == "")
            {
                return 0;
            }
            return (int)Math.Round(clsFTPExtract.Amount(text));
        }
    }
}
