/*
 * Converts Cake poker network hand-history text into oHand objects. mExtractHands reads a whole
 * file, cuts it into hand blocks at each "Hand #" line and passes each block to Extract, which
 * wraps Convert and turns any exception into an error hand; mConvertCPN calls Convert directly and
 * lets exceptions reach the caller. Convert requires the header on the first line and the table
 * line on the second, then matches every later line against the regexes in a fixed order, filling
 * seats, board, blinds and per-street action lists while keeping running pot and per-street
 * contribution totals that are checked at the end. Who resolves names through the dictionary that
 * seat lines fill, so a player's seat line must come before any line naming that player.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SSLibrary
{
    /// <summary>
    /// Cake poker network (CPN) hand histories: every hand of a text file, or one hand's text,
    /// to an oHand.
    /// </summary>
    public static class clsConvertCPN
    {
        /// <summary>
        /// Convert reads these groups by number: 1 hand number, 2 tournament number (absent for
        /// cash hands), 3 game, 4 limit type, 5 and 6 small and big blind, 7 date; the optional
        /// "Level n (" and ")" let tournament blinds written inside a level match the same groups.
        /// </summary>
        private static Regex rxHeader = new Regex(@"^Hand #(\d+) - (?:Tournament #(\d+) \([^)]*\) - )?(Holdem|Omaha|Omaha Hi/Lo)\((No Limit|Pot Limit|Fixed Limit)\) - (?:Level \d+ \()?([^/ ]+)/([^) ]+)\)? - (\d{4}/\d\d/\d\d \d\d:\d\d:\d\d)");
        /// <summary>
        /// The greedy table-name group takes everything before the last " N max", so a table name
        /// containing spaces is kept whole; group 3 is the 1-based button seat.
        /// </summary>
        private static Regex rxTable = new Regex(@"^Table (.+) (\d+) max - Seat (\d+) is the button$");
        private static Regex rxSeat = new Regex(@"^Seat (\d+): (.+) \((\S+) in chips\)$");
        private static Regex rxDealt = new Regex(@"^Dealt to (.+) \[\s*(.+?)\s*\]$");
        private static Regex rxBoard = new Regex(@"^\*\* (Flop|Turn|River) \*\* \[\s*(.+?)\s*\]$");
        private static Regex rxUncalled = new Regex(@"^Uncalled bet \((\S+)\) returned to (.+)$");
        private static Regex rxRake = new Regex(@"^Rake \((\S+)\)$");
        /// <summary>
        /// The lazy name group stops at the first " wins ", and only the first non-space token
        /// after it is taken as the amount; the rest of the line is ignored.
        /// </summary>
        private static Regex rxWins = new Regex(@"^(.+?) wins (\S+)");
        /// <summary>
        /// Alternation is tried left to right, so the specific "posts ..." forms must stay before
        /// the bare "posts"; otherwise "posts small blind 1" would match as "posts" with "small
        /// blind 1" as its argument. The lazy name group ends at the first ": ".
        /// </summary>
        private static Regex rxAction = new Regex(@"^(.+?): (posts small blind|posts big blind|posts dead blind|posts ante|posts|calls|bets|raises to|is all in|folds|checks|shows|mucks)(?: (.+))?$");
        /// <summary>
        /// A rank character followed by a lowercase suit letter; anything else in a card list makes
        /// Cards throw.
        /// </summary>
        private static Regex rxCard = new Regex("^[AKQJT98765432][hcds]$");

        /// <summary>
        /// Every hand of a Cake hand-history file in file order; null when the file cannot be
        /// read. A hand that cannot be converted comes back with IsError set and its raw text kept.
        /// debug allows a message box for each such hand.
        /// </summary>
        public static List<oHand> mExtractHands(string file, string siteDesc, bool debug)
        {
            string[] lines;
            try
            {
                // ReadAllLines closes the file before the importer moves it
                lines = File.ReadAllLines(file);
            }
            catch (IOException)
            {
                // Only an IOException is turned into null; the caller treats null as a file it
                // could not read.
                return null;
            }

            // Each hand runs from its "Hand #" line to the next one
            List<oHand> lHands = new List<oHand>();
            StringBuilder sb = null;
            // The loop runs one step past the last line so that the i == lines.Length pass flushes
            // the final hand. Lines before the first "Hand #" are dropped because sb is still
            // null. Example: lines "x", "Hand #1 ...", "a", "Hand #2 ...", "b" give two hands,
            // "Hand #1 ...\na" and "Hand #2 ...\nb"; a file with no "Hand #" line gives an empty
            // list.
            for (int i = 0; i <= lines.Length; i++)
            {
                if (i == lines.Length || lines[i].StartsWith("Hand #"))
                {
                    if (sb != null)
                    {
                        // Trim drops the trailing newline and blank lines left by AppendLine, so
                        // the last entry of Convert's line array is not an empty string.
                        lHands.Add(Extract(sb.ToString().Trim(), siteDesc, debug));
                    }
                    sb = new StringBuilder();
                }
                if (i < lines.Length && sb != null)
                {
                    sb.AppendLine(lines[i]);
                }
            }
            return lHands;
        }

        private static oHand Extract(string raw, string siteDesc, bool debug)
        {
            // The hand is created outside the try so that a failing hand keeps whatever Convert
            // had filled before throwing, including raw_hand, which Convert sets first.
            oHand h = new oHand();
            try
            {
                Convert(raw, siteDesc, h);
            }
            catch (Exception ex)
            {
                h.IsError = true;
                h.error_description = ex.Message;
            }
            if (h.IsError && debug)
            {
                // hand_number is set only once the header has been read, so a hand whose header
                // failed shows whatever hand_number the new oHand holds.
                MessageBox.Show("Hand #" + h.hand_info.hand_number + ": " + h.error_description, "Debug Information");
            }
            return h;
        }

        /// <summary>
        /// One hand's raw text to an oHand; throws with a message on text it cannot read.
        /// </summary>
        public static oHand mConvertCPN(string raw, string siteDesc)
        {
            oHand h = new oHand();
            // No catch here, unlike Extract: the caller receives the exception and its message.
            Convert(raw, siteDesc, h);
            return h;
        }

        /// <summary>
        /// An amount as the hand history writes it, by vHandHour.IsUS: "$1,100.50" or "$1.100,50".
        /// </summary>
        internal static decimal Money(string s)
        {
            // Example with IsUS true: "$1,100.50" becomes "1100.50", giving 1100.50. With IsUS
            // false: "$1.100,50" becomes "1100,50" and then "1100.50". AllowDecimalPoint permits
            // no sign, thousands separator or surrounding spaces, so anything left over makes
            // Parse throw.
            s = s.Replace("$", "");
            if (vHandHour.IsUS)
            {
                s = s.Replace(",", "");
            }
            else
            {
                s = s.Replace(".", "").Replace(",", ".");
            }
            return Decimal.Parse(s, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Card codes separated by spaces or commas, checked, joined with sep.
        /// </summary>
        private static string Cards(string s, string sep)
        {
            // An empty or all-separator string yields no cards and returns "" without throwing,
            // which is why the "shows" case checks for an empty result. Example: "Ah, Kd" with sep
            // "," returns "Ah,Kd".
            string[] c = s.Split(new char[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string card in c)
            {
                if (!rxCard.IsMatch(card))
                {
                    throw new Exception("Unreadable card " + card);
                }
            }
            return String.Join(sep, c);
        }

        /// <summary>
        /// Fills h from the hand's raw text, as far as it can be read.
        /// </summary>
        private static void Convert(string raw, string siteDesc, oHand h)
        {
            // Set before anything can throw, so an error hand still carries its text for storage
            // and for clsCPNTourney's regexes.
            h.raw_hand = raw;
            oHandInfo hi = h.hand_info;
            hi.site = siteDesc;
            // Removing "\r" first lets the per-line regexes with "$" match lines that ended in
            // "\r\n".
            string[] lines = raw.Replace("\r", "").Split('\n');

            Match m = rxHeader.Match(lines[0]);
            if (!m.Success)
            {
                throw new Exception("Unreadable hand header: " + lines[0]);
            }
            hi.hand_number = m.Groups[1].Value;
            // The header time is stored exactly as written, with no time-zone conversion.
            hi.hand_date = DateTime.ParseExact(m.Groups[7].Value, "yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture);
            switch (m.Groups[3].Value)
            {
                case "Holdem": hi.game = "HE"; break;
                case "Omaha": hi.game = "OH"; break;
                // "Omaha Hi/Lo" is the only other game the header regex admits, so it reaches the
                // default.
                default: hi.game = "O8"; break;
            }
            // First letter of the limit type: "N", "P" or "F".
            hi.betting_type = m.Groups[4].Value.Substring(0, 1);
            hi.small_blind = Money(m.Groups[5].Value);
            hi.big_blind = Money(m.Groups[6].Value);
            hi.IsTourney = m.Groups[2].Success;

            m = rxTable.Match(lines.Length > 1 ? lines[1] : "");
            if (!m.Success)
            {
                throw new Exception("Unreadable table line");
            }
            hi.table_name = m.Groups[1].Value;
            hi.max_seats = Int32.Parse(m.Groups[2].Value);
            // Tournament hands group by the tournament number, which is read from a fresh match of
            // the header because m now holds the table match; cash hands use the table name
            // instead, so every hand at one table shares a game_number.
            hi.game_number = hi.IsTourney ? rxHeader.Match(lines[0]).Groups[2].Value : hi.table_name;
            // The button is made 0-based to agree with the seat indexes in h.Players and dSeat.
            int iButton = Int32.Parse(m.Groups[3].Value) - 1;

            Dictionary<string, int> dSeat = new Dictionary<string, int>();
            // Chips in the pot, and each seat's chips in on the current street (antes and dead
            // blinds are not bets)
            decimal dPot = 0;
            // Indexed by 0-based seat, so the 10 slots cover seats 1 to 10 as accepted by the
            // seat-range check below.
            decimal[] dIn = new decimal[10];
            decimal dBet = 0;
            decimal dWon = 0;
            List<oAction> lAct = h.Preflop;
            // Starts at the third line because the header and table lines have already been
            // consumed.
            for (int l = 2; l < lines.Length; l++)
            {
                string line = lines[l].Trim();
                if (line == "")
                {
                    continue;
                }

                m = rxSeat.Match(line);
                if (m.Success)
                {
                    int iSeat = Int32.Parse(m.Groups[1].Value) - 1;
                    if (iSeat < 0 || iSeat > 9)
                    {
                        throw new Exception("Seat " + m.Groups[1].Value + " out of range");
                    }
                    h.Players[iSeat] = new oPlayer();
                    h.Players[iSeat].name = m.Groups[2].Value;
                    h.Players[iSeat].dStack = Money(m.Groups[3].Value);
                    // A repeated name overwrites its earlier seat, so Who returns the last seat
                    // listed for that name.
                    dSeat[m.Groups[2].Value] = iSeat;
                    continue;
                }
                m = rxDealt.Match(line);
                if (m.Success)
                {
                    int iHero = Who(dSeat, m.Groups[1].Value);
                    h.Players[iHero].cards = Cards(m.Groups[2].Value, " ");
                    // The Dealt line is what marks the hero; a hand without one fails CheckHand at
                    // the end.
                    h.Players[iHero].IsHero = true;
                    continue;
                }
                m = rxBoard.Match(line);
                if (m.Success)
                {
                    switch (m.Groups[1].Value)
                    {
                        // Board cards are stored comma-separated, hole cards space-separated. Each
                        // board line also switches the list that later actions go to.
                        case "Flop": h.Flop.cards = Cards(m.Groups[2].Value, ","); lAct = h.PostFlop; break;
                        case "Turn": h.Turn.cards = Cards(m.Groups[2].Value, ","); lAct = h.PostTurn; break;
                        default: h.River.cards = Cards(m.Groups[2].Value, ","); lAct = h.PostRiver; break;
                    }
                    // Bets are tracked per street, so each street starts with nothing in and no
                    // bet to call; dPot carries over.
                    dIn = new decimal[10];
                    dBet = 0;
                    continue;
                }
                if (line.StartsWith("** Pot Show Down **"))
                {
                    // Only the action list changes here; the per-street totals stay as they were
                    // on the river.
                    lAct = h.PostShowdown;
                    continue;
                }
                m = rxUncalled.Match(line);
                if (m.Success)
                {
                    int iP = Who(dSeat, m.Groups[2].Value);
                    decimal dAmt = Money(m.Groups[1].Value);
                    // The returned amount leaves both the player's street total and the pot, so a
                    // later all-in by another player is compared against the bet that actually
                    // stood. Recorded as "u" on the current street.
                    dIn[iP] -= dAmt;
                    dPot -= dAmt;
                    lAct.Add(new oAction(iP, "u", dAmt));
                    continue;
                }
                m = rxRake.Match(line);
                if (m.Success)
                {
                    hi.rake = Money(m.Groups[1].Value);
                    continue;
                }
                if (line.Contains(" finished the tournament"))
                {
                    // These lines are skipped here and read later from raw_hand by clsCPNTourney;
                    // without this check they would fall through and be reported as unreadable
                    // lines.
                    continue;
                }
                m = rxAction.Match(line);
                if (m.Success)
                {
                    int iP = Who(dSeat, m.Groups[1].Value);
                    string sAct = m.Groups[2].Value;
                    string sArg = m.Groups[3].Value;
                    if (sAct.StartsWith("posts"))
                    {
                        // Forced bets; only the blinds and posts count toward calling
                        string sBlind = "post";
                        switch (sAct)
                        {
                            case "posts small blind": sBlind = "small"; break;
                            case "posts big blind": sBlind = "big"; break;
                            case "posts dead blind": sBlind = "dead"; break;
                            case "posts ante": sBlind = "ante"; break;
                        }
                        // Every post goes into the pot. An ante only sets hi.ante from the first
                        // ante seen and does not count as a street bet; a dead blind also stays
                        // out of dIn. Example: small blind 1 then big blind 2 leaves dIn at 1 and
                        // 2 and dBet at 2.
                        decimal dPost = Money(sArg);
                        h.Blinds.Add(new oBlind(iP, sBlind, dPost));
                        dPot += dPost;
                        if (sBlind == "ante")
                        {
                            if (hi.ante == 0)
                            {
                                hi.ante = dPost;
                            }
                        }
                        else if (sBlind != "dead")
                        {
                            dIn[iP] += dPost;
                            dBet = Math.Max(dBet, dIn[iP]);
                        }
                        continue;
                    }
                    decimal dAmt = 0;
                    switch (sAct)
                    {
                        case "folds":
                            lAct.Add(new oAction(iP, "f", 0));
                            break;
                        case "checks":
                            lAct.Add(new oAction(iP, "k", 0));
                            break;
                        // A call amount is the increment added, not the player's new street total.
                        case "calls":
                            dAmt = Money(sArg);
                            dIn[iP] += dAmt;
                            dPot += dAmt;
                            lAct.Add(new oAction(iP, "c", dAmt));
                            break;
                        case "bets":
                            dAmt = Money(sArg);
                            dIn[iP] += dAmt;
                            dPot += dAmt;
                            // A preflop bet is coded as a raise
                            lAct.Add(new oAction(iP, lAct == h.Preflop ? "r" : "b", lAct == h.Preflop ? dIn[iP] : dAmt));
                            dBet = Math.Max(dBet, dIn[iP]);
                            break;
                        case "raises to":
                            dAmt = Money(sArg);
                            // "raises to" gives the player's new street total, so only the
                            // difference enters the pot. Example: the big blind with 2 in raises
                            // to 6, adding 4 to the pot and leaving dIn at 6.
                            dPot += dAmt - dIn[iP];
                            dIn[iP] = dAmt;
                            lAct.Add(new oAction(iP, "r", dAmt));
                            dBet = Math.Max(dBet, dAmt);
                            break;
                        case "is all in":
                            // The amount is what the all-in puts in: a call when it does not go
                            // over the bet, a bet when there is none, a raise otherwise
                            dAmt = Money(sArg);
                            dIn[iP] += dAmt;
                            dPot += dAmt;
                            // Example: with dBet 10, a player holding 4 in who is all in for 5
                            // reaches 9 and is recorded as a call of 5; all in for 8 reaches 12
                            // and is recorded as a raise to 12, making dBet 12. Preflop never gets
                            // "b", because the blinds already count as a bet.
                            if (dIn[iP] <= dBet)
                            {
                                lAct.Add(new oAction(iP, "c", dAmt));
                            }
                            else if (dBet == 0 && lAct != h.Preflop)
                            {
                                lAct.Add(new oAction(iP, "b", dAmt));
                            }
                            else
                            {
                                lAct.Add(new oAction(iP, "r", dIn[iP]));
                            }
                            dBet = Math.Max(dBet, dIn[iP]);
                            break;
                        case "shows":
                            // Strips the surrounding brackets before checking the cards, and
                            // overwrites any cards already stored for that seat.
                            h.Players[iP].cards = Cards(sArg.Trim('[', ']', ' '), " ");
                            if (h.Players[iP].cards == "")
                            {
                                throw new Exception(h.Players[iP].name + " shows no cards");
                            }
                            lAct.Add(new oAction(iP, "s", 0));
                            break;
                        default:
                            // Every "posts" form is handled above and every other alternative has
                            // its own case, so only "mucks" reaches here.
                            lAct.Add(new oAction(iP, "m", 0));
                            break;
                    }
                    continue;
                }
                m = rxWins.Match(line);
                if (m.Success)
                {
                    int iP = Who(dSeat, m.Groups[1].Value);
                    decimal dWin = Money(m.Groups[2].Value);
                    dWon += dWin;
                    // Wins always go to PostShowdown whatever street is current; their sum is
                    // compared with the pot and rake by CheckHand.
                    h.PostShowdown.Add(new oAction(iP, "w", dWin));
                    continue;
                }
                // Any line matching none of the patterns fails the whole hand, which Extract
                // records as an error hand.
                throw new Exception("Unreadable line: " + line);
            }

            // Positions are derived from the 0-based button after all seats are known.
            h.SetPositions(iButton);

            // No hero, or a pot that does not add up to the winnings and the rake, is an error hand
            clsMergeConvert.CheckHand(h, dPot, dWon);
        }

        /// <summary>
        /// The seat index of a seated player's name.
        /// </summary>
        private static int Who(Dictionary<string, int> dSeat, string name)
        {
            int i;
            // An unknown name throws, so an action line for a player without a seat line fails the
            // hand.
            if (!dSeat.TryGetValue(name, out i))
            {
                throw new Exception("No seated player " + name);
            }
            return i;
        }
    }
}
