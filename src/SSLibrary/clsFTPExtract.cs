/*
 * Splits a hand-history file into hands and turns each one into an oHand. ExtractFTPHands reads
 * lines and starts a new block at each header line, then hands every finished block to AddHand.
 * AddHand runs Convert and turns any exception into an error hand. Convert reads the header
 * through ReadHeader, then walks the remaining lines with a street state that picks the action
 * list each line lands in. Finally it sets positions from the button and checks the money with
 * CheckPot. Amount and ToLocal are also used by the tournament-summary importer, so their parsing
 * rules apply there too.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace SSLibrary
{
    /// <summary>
    /// Reads Full Tilt Poker hand histories into oHand objects.
    /// </summary>
    public class clsFTPExtract
    {
        // Every hand starts with this line.
        private const string HandStart = "Full Tilt Poker Game #";

        // Full Tilt Poker Game #18553627291: Table Aqua (6 max) - $0.50/$1 - No Limit Hold'em - 21:15:32 ET - 2010/03/14
        // Full Tilt Poker Game #18555501234: $10 + $1 Sit & Go (93145566), Table 1 - 100/200 Ante 25 - No Limit Hold'em - 20:55:03 ET - 2010/03/14
        private static readonly Regex rxHeader = new Regex(@"^Full Tilt Poker Game #(?<num>\d+): (?<table>.+?) - " +
            @"(?<sb>\$?[\d.,]+)/(?<bb>\$?[\d.,]+)(?: Ante (?<ante>\$?[\d.,]+))? - (?<game>.+?) - " +
            @"(?<time>\d{1,2}:\d{2}:\d{2}) ET - (?<date>\d{4}/\d{2}/\d{2})");
        /// <summary>
        /// Splits the table part of the header. For "$10 + $1 Sit &amp; Go (93145566), Table 1",
        /// tdesc and tid are filled and tname is "1". For "Table Aqua (6 max)" there is no tid,
        /// tname is "Aqua" and tsize is "6 max". A present tid is what marks a hand as a tournament
        /// hand.
        /// </summary>
        private static readonly Regex rxTable = new Regex(@"^(?:(?<tdesc>.*) \((?<tid>\d+)\), )?Table (?<tname>[^(]+?)(?: \((?<tsize>[^)]*)\))?$");
        /// <summary>
        /// Seat lines give a one-based seat, a name that may contain spaces and the stack with an
        /// optional dollar sign. The greedy name group stops at the last " (" before the stack. An
        /// optional flag marks a player sitting out.
        /// </summary>
        private static readonly Regex rxSeat = new Regex(@"^Seat (?<seat>\d+): (?<name>.+) \((?<stack>\$?[\d.,]+)\)(?<out>, is sitting out)?$");
        private static readonly Regex rxUncalled = new Regex(@"^Uncalled bet of (?<amt>\S+) returned to (?<name>.+)$");
        private static readonly Regex rxCards = new Regex(@"\[(?<cards>[^\]]*)\]");
        /// <summary>
        /// Applied to the text after the player name, it takes the amount inside the first
        /// parentheses, e.g. "wins the pot ($5.50)" gives "$5.50".
        /// </summary>
        private static readonly Regex rxWin = new Regex(@"^(?:wins|ties for) [^(]*\((?<amt>[^()]+)\)");
        /// <summary>
        /// The pot is the first token after "Total pot" and the rake is the token after "| Rake",
        /// so any side-pot text between them is skipped.
        /// </summary>
        private static readonly Regex rxTotal = new Regex(@"^Total pot (?<pot>\S+).*\| Rake (?<rake>\S+)");
        private static readonly Regex rxSummarySeat = new Regex(@"^Seat (?<seat>\d+): .*(?:showed|mucked) \[(?<cards>[^\]]*)\]");
        /// <summary>
        /// A card is exactly one rank character and one lowercase suit, so "10h" or "AH" fail.
        /// </summary>
        private static readonly Regex rxCard = new Regex(@"^[2-9TJQKA][hcds]$");

        /// <summary>
        /// Every hand of a Full Tilt hand-history file, in file order. A hand that cannot be read
        /// comes back with IsError set and its raw text kept.
        /// </summary>
        public static List<oHand> ExtractFTPHands(string file, string siteDesc)
        {
            List<oHand> lHands = new List<oHand>();
            List<string> lLines = new List<string>();
            // The poker client may still be writing the file, so it is opened for shared writing.
            using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (StreamReader sr = new StreamReader(fs, Encoding.UTF8, true))
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    // A header line closes the block gathered so far. AddHand drops that block
                    // when it is empty or blank; non-blank text before the first header becomes an
                    // error hand, because it has no header.
                    if (line.StartsWith(HandStart))
                    {
                        AddHand(lHands, lLines, siteDesc);
                        lLines.Clear();
                    }
                    // Trailing whitespace is cut so the blank-tail trimming in AddHand sees clean
                    // text; the header line itself opens the new block.
                    lLines.Add(line.TrimEnd());
                }
            }
            // The last hand has no header after it, so it is flushed here.
            AddHand(lHands, lLines, siteDesc);
            return lHands;
        }

        /// <summary>
        /// One hand's raw text as an oHand; throws with a message when the text cannot be read.
        /// </summary>
        public static oHand FTPConvert(string raw, string siteDesc)
        {
            oHand h = new oHand();
            // Unlike in AddHand, exceptions from Convert reach the caller here.
            Convert(raw, siteDesc, h);
            return h;
        }

        // Converts the lines gathered for one hand and adds the result, blank text is skipped.
        private static void AddHand(List<oHand> lHands, List<string> lLines, string siteDesc)
        {
            // Trailing blank lines are cut so the stored raw text ends at the hand's last line; a
            // block of only blank lines is skipped entirely.
            int iEnd = lLines.Count;
            while (iEnd > 0 && lLines[iEnd - 1].Trim() == "")
            {
                iEnd--;
            }
            if (iEnd == 0)
            {
                return;
            }
            // Lines are rejoined with the platform newline; Convert strips carriage returns again,
            // so its split works with either line ending.
            string raw = String.Join(Environment.NewLine, lLines.GetRange(0, iEnd).ToArray());
            oHand h = new oHand();
            try
            {
                Convert(raw, siteDesc, h);
            }
            catch (Exception ex)
            {
                // The header read so far (date, numbers) stays, the rest is dropped.
                oHand hErr = new oHand();
                // Only the header info and raw text are carried over, so players, blinds and
                // actions read before the failure are not in the result.
                hErr.hand_info = h.hand_info;
                hErr.raw_hand = raw;
                hErr.IsError = true;
                hErr.error_description = ex.Message;
                h = hErr;
            }
            lHands.Add(h);
        }

        /// <summary>
        /// Fills h from one hand's text and throws on any line or total it cannot accept, which
        /// leaves a partly filled h for AddHand. It finds the first non-blank line and reads it as
        /// the header, then treats each later line by the current street state. Section markers
        /// switch the state and read board cards; summary lines give pot, rake and shown cards;
        /// seat lines before the hole cards build the player list. Every other line that starts
        /// with a seated player's name becomes a blind or an action.
        /// </summary>
        private static void Convert(string raw, string siteDesc, oHand h)
        {
            h.raw_hand = raw;
            h.hand_info.site = siteDesc;
            string[] lines = raw.Replace("\r", "").Split('\n');
            int iLine = 0;
            while (iLine < lines.Length && lines[iLine].Trim() == "")
            {
                iLine++;
            }
            // Match.Empty has Success false, so a hand of only blank lines fails the same way as a
            // bad header.
            Match m = iLine < lines.Length ? rxHeader.Match(lines[iLine].Trim()) : Match.Empty;
            if (!m.Success)
            {
                throw new Exception("Hand header not readable");
            }
            ReadHeader(m, h);

            // Both stay -1 until their lines are seen; the checks after the loop reject a hand
            // where either is missing.
            int iButton = -1, iHero = -1;
            // 0 before the hole cards, 1 preflop, 2 flop, 3 turn, 4 river, 5 showdown, 6 summary.
            int iState = 0;
            // The value -1 tells CheckPot that no "Total pot" line was read, since the pattern
            // cannot yield a negative total.
            decimal dTotal = -1;
            // Indexed by iState. States 0 and 1 both write to Preflop, so an uncalled bet before
            // the hole-card marker lands there, and state 5 writes to PostShowdown. State 6 never
            // reaches this array, because summary lines are handled before any action is added.
            List<oAction>[] lStreets = { h.Preflop, h.Preflop, h.PostFlop, h.PostTurn, h.PostRiver, h.PostShowdown };
            for (iLine++; iLine < lines.Length; iLine++)
            {
                string line = lines[iLine].Trim();
                if (line == "")
                {
                    continue;
                }
                if (line.StartsWith("*** "))
                {
                    if (line.StartsWith("*** HOLE CARDS ***"))
                    {
                        iState = 1;
                    }
                    else if (line.StartsWith("*** FLOP ***"))
                    {
                        iState = 2;
                        // The flop is stored comma-joined, e.g. "Ah,Kd,7c", while turn and river
                        // each keep their single new card.
                        h.Flop.cards = String.Join(",", BoardCards(line, 3));
                    }
                    else if (line.StartsWith("*** TURN ***"))
                    {
                        iState = 3;
                        h.Turn.cards = BoardCards(line, 1)[0];
                    }
                    else if (line.StartsWith("*** RIVER ***"))
                    {
                        iState = 4;
                        h.River.cards = BoardCards(line, 1)[0];
                    }
                    else if (line.StartsWith("*** SHOW DOWN ***"))
                    {
                        iState = 5;
                    }
                    else if (line.StartsWith("*** SUMMARY ***"))
                    {
                        iState = 6;
                    }
                    continue;
                }
                // In the summary only the totals line and the shown or mucked card lines are used;
                // every other summary line is skipped here so it cannot be read as an action.
                if (iState == 6)
                {
                    Match mt = rxTotal.Match(line);
                    if (mt.Success)
                    {
                        dTotal = Amount(mt.Groups["pot"].Value);
                        h.hand_info.rake = Amount(mt.Groups["rake"].Value);
                        continue;
                    }
                    // Cards shown or mucked at showdown are listed in the summary.
                    Match ms = rxSummarySeat.Match(line);
                    if (ms.Success)
                    {
                        int iSeat = int.Parse(ms.Groups["seat"].Value) - 1;
                        // Cards already set by a shows, mucks or Dealt to line are kept; the
                        // summary only fills seats that have none. Seat numbers above 10 are
                        // ignored.
                        if (iSeat < 10 && h.Players[iSeat] != null && h.Players[iSeat].cards == "")
                        {
                            h.Players[iSeat].cards = HoleCards(ms.Groups["cards"].Value, h.hand_info.game);
                        }
                    }
                    continue;
                }
                // Seat lines are read only before the hole cards, so a later line of that shape is
                // treated as an action or skipped.
                if (iState == 0)
                {
                    Match ms = rxSeat.Match(line);
                    if (ms.Success)
                    {
                        int iSeat = int.Parse(ms.Groups["seat"].Value);
                        if (iSeat < 1 || iSeat > 10)
                        {
                            throw new Exception("Seat number out of range: " + line);
                        }
                        oPlayer p = new oPlayer();
                        p.name = ms.Groups["name"].Value;
                        p.dStack = Amount(ms.Groups["stack"].Value);
                        p.IsSittingOut = ms.Groups["out"].Success;
                        // Seats are stored zero-based: seat 1 goes to Players[0].
                        h.Players[iSeat - 1] = p;
                        continue;
                    }
                }
                if (line.StartsWith("The button is in seat #"))
                {
                    // The prefix is 23 characters long, so the rest is the one-based button seat,
                    // stored zero-based.
                    iButton = int.Parse(line.Substring(23)) - 1;
                    continue;
                }
                if (line.StartsWith("Dealt to "))
                {
                    // FindPlayer needs the name followed by a space, which the space before the
                    // card bracket provides. Only the first Dealt to line naming a seated player
                    // sets the hero; later ones are ignored.
                    int iNum = FindPlayer(h, line.Substring(9));
                    if (iNum >= 0 && iHero < 0)
                    {
                        iHero = iNum;
                        h.Players[iNum].IsHero = true;
                        h.Players[iNum].cards = HoleCards(CardText(line), h.hand_info.game);
                    }
                    continue;
                }
                Match mu = rxUncalled.Match(line);
                if (mu.Success)
                {
                    // Uncalled-bet lines name the player at the end, so an exact-name lookup is
                    // used instead of FindPlayer. The returned amount is recorded as a "u" action
                    // on the current street, and CheckPot subtracts it from the money put in.
                    int iNum = PlayerByName(h, mu.Groups["name"].Value);
                    if (iNum < 0)
                    {
                        throw new Exception("Unknown player: " + line);
                    }
                    lStreets[iState].Add(new oAction(iNum, "u", Amount(mu.Groups["amt"].Value)));
                    continue;
                }
                // Any line starting with a seated player's name and a space is taken as that
                // player's action; lines that start with no seated name are skipped.
                int iPlayer = FindPlayer(h, line);
                if (iPlayer < 0)
                {
                    // Chat and table messages.
                    continue;
                }
                // The text after the name and its space, e.g. "raises to $3" from "Bob raises to
                // $3".
                string act = line.Substring(h.Players[iPlayer].name.Length + 1);
                if (act.EndsWith(", and is all in"))
                {
                    // 15 is the length of ", and is all in", so all-in actions are read like
                    // normal ones.
                    act = act.Substring(0, act.Length - 15);
                }
                // Blind and post lines go to h.Blinds, not to a street list. Each substring offset
                // is the length of its prefix, e.g. 25 for "posts the small blind of ". The
                // specific posts branches must stay ahead of the generic "posts " branch, which
                // would also match them.
                if (act.StartsWith("antes "))
                {
                    h.Blinds.Add(new oBlind(iPlayer, "ante", Amount(act.Substring(6))));
                }
                else if (act.StartsWith("posts the small blind of "))
                {
                    h.Blinds.Add(new oBlind(iPlayer, "small", Amount(act.Substring(25))));
                }
                else if (act.StartsWith("posts the big blind of "))
                {
                    h.Blinds.Add(new oBlind(iPlayer, "big", Amount(act.Substring(23))));
                }
                else if (act.StartsWith("posts a dead small blind of "))
                {
                    h.Blinds.Add(new oBlind(iPlayer, "dead", Amount(act.Substring(28))));
                }
                else if (act.StartsWith("posts "))
                {
                    h.Blinds.Add(new oBlind(iPlayer, "post", Amount(act.Substring(6))));
                }
                else if (act == "folds")
                {
                    lStreets[iState].Add(new oAction(iPlayer, "f", 0));
                }
                else if (act == "checks")
                {
                    lStreets[iState].Add(new oAction(iPlayer, "k", 0));
                }
                else if (act.StartsWith("calls "))
                {
                    // A call records the amount added, while bets and raises record the total the
                    // player has reached on the street; CheckPot relies on this difference.
                    lStreets[iState].Add(new oAction(iPlayer, "c", Amount(act.Substring(6))));
                }
                else if (act.StartsWith("bets "))
                {
                    // There is no preflop bet code: a preflop bet is a raise to its amount.
                    lStreets[iState].Add(new oAction(iPlayer, iState <= 1 ? "r" : "b", Amount(act.Substring(5))));
                }
                else if (act.StartsWith("raises to "))
                {
                    lStreets[iState].Add(new oAction(iPlayer, "r", Amount(act.Substring(10))));
                }
                else if (act.StartsWith("shows ["))
                {
                    // Shown cards replace any cards already stored for the player, including the
                    // hero's.
                    h.Players[iPlayer].cards = HoleCards(CardText(act), h.hand_info.game);
                    lStreets[iState].Add(new oAction(iPlayer, "s", 0));
                }
                else if (act.StartsWith("mucks"))
                {
                    // A muck without a card bracket only adds the action.
                    if (act.Contains("["))
                    {
                        h.Players[iPlayer].cards = HoleCards(CardText(act), h.hand_info.game);
                    }
                    lStreets[iState].Add(new oAction(iPlayer, "m", 0));
                }
                else if (rxWin.IsMatch(act))
                {
                    // Pots are collected after the betting, so later lines go to the showdown too.
                    iState = 5;
                    // Each collected pot adds its own "w" action, and CheckPot sums them all.
                    h.PostShowdown.Add(new oAction(iPlayer, "w", Amount(rxWin.Match(act).Groups["amt"].Value)));
                }
            }

            // The summary marker must have been reached, so a hand whose text stops before it is
            // rejected.
            if (iState != 6)
            {
                throw new Exception("Hand incomplete: no summary");
            }
            if (iHero < 0)
            {
                throw new Exception("No hole cards dealt to the hero");
            }
            if (iButton < 0 || iButton > 9)
            {
                throw new Exception("Button seat not found");
            }
            // iHigh becomes the highest occupied one-based seat, so max_seats grows to fit it: a
            // "6 max" table with a player in seat 9 ends with 9.
            int iHigh = 0;
            for (int i = 0; i < 10; i++)
            {
                if (h.Players[i] != null)
                {
                    iHigh = i + 1;
                }
            }
            h.hand_info.max_seats = Math.Max(h.hand_info.max_seats, iHigh);
            h.SetPositions(iButton);
            CheckPot(h, dTotal);
        }

        /// <summary>
        /// Copies the header groups into hand_info. It sets the hand number and local date, then
        /// the table name, tournament flag and seat count from the table part, then game, betting
        /// type and stakes from the game text. It throws when the table part or the game is not
        /// recognized.
        /// </summary>
        private static void ReadHeader(Match m, oHand h)
        {
            oHandInfo hi = h.hand_info;
            hi.hand_number = m.Groups["num"].Value;
            hi.hand_date = ToLocal(m.Groups["date"].Value, m.Groups["time"].Value);
            Match mt = rxTable.Match(m.Groups["table"].Value);
            if (!mt.Success)
            {
                throw new Exception("Table not readable: " + m.Groups["table"].Value);
            }
            hi.table_name = mt.Groups["tname"].Value;
            hi.IsTourney = mt.Groups["tid"].Success;
            // Tournament hands carry the tournament number, cash hands the table.
            hi.game_number = hi.IsTourney ? mt.Groups["tid"].Value : hi.table_name;
            string size = mt.Groups["tsize"].Value;
            // A table part without a size falls back to 9 seats; "heads up" gives 2 and "6 max"
            // gives 6.
            if (size == "heads up")
            {
                hi.max_seats = 2;
            }
            else if (size.EndsWith(" max"))
            {
                hi.max_seats = int.Parse(size.Substring(0, size.Length - 4));
            }
            else
            {
                hi.max_seats = 9;
            }

            string game = m.Groups["game"].Value;
            // The hi/lo check must come before plain Omaha, since "Omaha H/L" also contains
            // "Omaha".
            if (game.Contains("Hold'em"))
            {
                hi.game = "HE";
            }
            else if (game.Contains("Omaha H/L") || game.Contains("Omaha Hi/Lo"))
            {
                hi.game = "O8";
            }
            else if (game.Contains("Omaha"))
            {
                hi.game = "OH";
            }
            else
            {
                throw new Exception("Game not supported: " + game);
            }
            // Any game text that does not start with No Limit or Pot Limit is treated as fixed
            // limit.
            if (game.StartsWith("No Limit"))
            {
                hi.betting_type = "N";
            }
            else if (game.StartsWith("Pot Limit"))
            {
                hi.betting_type = "P";
            }
            else
            {
                hi.betting_type = "F";
            }

            decimal lo = Amount(m.Groups["sb"].Value);
            decimal hiStake = Amount(m.Groups["bb"].Value);
            if (hi.betting_type == "F")
            {
                // Fixed limit stakes are the small and big bet; the blinds are half the small bet
                // and the small bet.
                hi.small_blind = lo / 2;
                // E.g. "$2/$4" at fixed limit gives blinds of $1 and $2.
                hi.big_blind = lo;
            }
            else
            {
                hi.small_blind = lo;
                hi.big_blind = hiStake;
            }
            // A header without an Ante group gets ante 0.
            hi.ante = m.Groups["ante"].Success ? Amount(m.Groups["ante"].Value) : 0;
        }

        // Money put in must equal the total pot, and the pots collected plus rake too.
        private static void CheckPot(oHand h, decimal dTotal)
        {
            // dPut sums the money put in, and dBet tracks each seat's total on the current street
            // so that a raise counts only its increase. Example: with blinds of 0.50 and 1, a
            // raise to 3 adds 3 and the small blind's call of 2.50 adds 2.50, giving 7. Antes and
            // dead blinds count in dPut but not in dBet, so they do not shrink a later raise's
            // increase.
            decimal dPut = 0, dWon = 0;
            decimal[] dBet = new decimal[10];
            foreach (oBlind b in h.Blinds)
            {
                dPut += b.amount;
                if (b.b_type == "small" || b.b_type == "big" || b.b_type == "post")
                {
                    dBet[b.iNum] += b.amount;
                }
            }
            // Only the four betting streets count toward money put in; PostShowdown holds the
            // collected pots.
            List<oAction>[] lStreets = { h.Preflop, h.PostFlop, h.PostTurn, h.PostRiver };
            foreach (List<oAction> lActions in lStreets)
            {
                foreach (oAction a in lActions)
                {
                    if (a.action == "c")
                    {
                        dPut += a.amount;
                        dBet[a.p_num] += a.amount;
                    }
                    else if (a.action == "b" || a.action == "r")
                    {
                        dPut += a.amount - dBet[a.p_num];
                        dBet[a.p_num] = a.amount;
                    }
                    else if (a.action == "u")
                    {
                        dPut -= a.amount;
                    }
                }
                // Street totals start again at zero, so a flop bet of 2 after a preflop call
                // counts as the full 2.
                dBet = new decimal[10];
            }
            foreach (oAction a in h.PostShowdown)
            {
                if (a.action == "w")
                {
                    dWon += a.amount;
                }
            }
            if (dTotal < 0)
            {
                throw new Exception("Total pot not found");
            }
            // Both sums must match exactly, and decimal arithmetic has no rounding drift, so any
            // difference comes from a line that was misread or not read.
            if (dPut != dTotal || dWon + h.hand_info.rake != dTotal)
            {
                throw new Exception("Pot does not add up: bets " + dPut.ToString() + ", won " + dWon.ToString() +
                    ", rake " + h.hand_info.rake.ToString() + ", total " + dTotal.ToString());
            }
        }

        // The seat index of the player whose name followed by a space starts the text, the
        // longest such name, or -1.
        private static int FindPlayer(oHand h, string text)
        {
            int iFound = -1;
            for (int i = 0; i < 10; i++)
            {
                // E.g. with "Bob" and "Bob Smith" seated, "Bob Smith folds" matches both, and the
                // longer name wins.
                if (h.Players[i] != null && text.StartsWith(h.Players[i].name + " ") &&
                    (iFound < 0 || h.Players[i].name.Length > h.Players[iFound].name.Length))
                {
                    iFound = i;
                }
            }
            return iFound;
        }

        private static int PlayerByName(oHand h, string name)
        {
            for (int i = 0; i < 10; i++)
            {
                if (h.Players[i] != null && h.Players[i].name == name)
                {
                    return i;
                }
            }
            return -1;
        }

        // The text inside the last [...] of a line.
        private static string CardText(string line)
        {
            // Taking the last bracket matters on turn and river lines, where the earlier bracket
            // holds the board already dealt.
            MatchCollection mc = rxCards.Matches(line);
            if (mc.Count == 0)
            {
                throw new Exception("Cards not readable: " + line);
            }
            return mc[mc.Count - 1].Groups["cards"].Value;
        }

        // Hole cards as "Ah Kd" (hold'em) or "Ah Kd 7c 2s" (omaha).
        private static string HoleCards(string text, string game)
        {
            string[] cards = text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            // Hold'em needs two cards; every other game code, which ReadHeader limits to the Omaha
            // ones, needs four.
            if (cards.Length != (game == "HE" ? 2 : 4))
            {
                throw new Exception("Wrong number of hole cards: " + text);
            }
            CheckCards(cards);
            return String.Join(" ", cards);
        }

        // The new board cards of a street line, which are in its last [...].
        private static string[] BoardCards(string line, int count)
        {
            string[] cards = CardText(line).Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (cards.Length != count)
            {
                throw new Exception("Board not readable: " + line);
            }
            CheckCards(cards);
            return cards;
        }

        private static void CheckCards(string[] cards)
        {
            foreach (string c in cards)
            {
                if (!rxCard.IsMatch(c))
                {
                    throw new Exception("Card not readable: " + c);
                }
            }
        }

        /// <summary>
        /// An amount as the hand histories write it ("$1,234.50" or "1,500"), read with the
        /// decimal separator vHandHour.IsUS selects.
        /// </summary>
        internal static decimal Amount(string text)
        {
            // Dollar signs and spaces go first. With IsUS, commas are thousands separators and are
            // dropped ("$1,234.50" becomes "1234.50"). Otherwise dots are thousands separators and
            // the comma becomes the decimal point ("1.234,50" becomes "1234.50").
            // AllowDecimalPoint without sign flags makes anything else, a minus sign included,
            // fail with an exception.
            string s = text.Replace("$", "").Trim();
            if (vHandHour.IsUS)
            {
                s = s.Replace(",", "");
            }
            else
            {
                s = s.Replace(".", "").Replace(",", ".");
            }
            decimal d;
            if (!decimal.TryParse(s, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out d))
            {
                throw new Exception("Amount not readable: '" + text + "'");
            }
            return d;
        }

        /// <summary>
        /// A site time ("2010/03/14", "21:15:32", Eastern time) in the machine's local time.
        /// </summary>
        internal static DateTime ToLocal(string date, string time)
        {
            // The single H accepts one- or two-digit hours such as "9:05:00".
            DateTime dt = DateTime.ParseExact(date + " " + time, "yyyy/MM/dd H:mm:ss", CultureInfo.InvariantCulture);
            TimeZoneInfo tzEastern = null;
            // The first id is the Windows name and the second the IANA name, so the lookup works
            // on either kind of system; an id that is not found throws, and the next one is tried.
            foreach (string id in new string[] { "Eastern Standard Time", "America/New_York" })
            {
                try
                {
                    tzEastern = TimeZoneInfo.FindSystemTimeZoneById(id);
                    break;
                }
                catch (Exception)
                {
                }
            }
            // With no Eastern zone, or for a time that does not exist there (the hour skipped when
            // clocks go forward), the site time is returned unchanged instead of failing.
            if (tzEastern == null || tzEastern.IsInvalidTime(dt))
            {
                return dt;
            }
            return TimeZoneInfo.ConvertTime(dt, tzEastern, TimeZoneInfo.Local);
        }
    }
}
