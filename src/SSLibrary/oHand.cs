using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace SSLibrary
{
    // oHand is one hand as every converter returns it and as the replayer, the forum conversion,
    // the hand-history editor and the parser read it.
    //
    // Seats. Players has 10 entries, index = site seat number - 1; null is an empty seat. Every
    // seat index used in Blinds (iNum) and in the action lists (p_num) is such an index and must
    // point at a non-null player. A player who sits out may be left null or kept with
    // IsSittingOut = true; he is not dealt in.
    //
    // Cards. A card is two characters, rank then suit: ranks A K Q J T 9 8 7 6 5 4 3 2 (upper
    // case, T for ten), suits h c d s (lower case), e.g. "Th". Codes are matched exactly.
    //   Players[i].cards   Hold'em "Ah Kd" (cards at 0 and 3), Omaha "Ah Kd 7c 2s" (0, 3, 6, 9),
    //                      single spaces between. "" (never null) when the cards are not known.
    //                      The hero's cards must be known.
    //   Flop.cards         "Ah,Kd,7c": three codes, commas, no spaces. "" when not dealt.
    //   Turn.cards         "2s": one code. "" when not dealt.
    //   River.cards        "2s": one code. "" when not dealt.
    //
    // Position code iPos: 0 button, 1 cutoff, 2 and 3 middle, 4 to 7 early (players off the
    // button), -1 small blind, -2 big blind. Heads-up the button (who posts the small blind) is 0
    // and the other player -2. SetPositions fills these from the button seat.
    //
    // Amounts are decimal currency units (chips for tournaments), e.g. 0.25, never cents.
    //
    // Blinds (forced bets, in posting order), b_type:
    //   "ante"   ante                      "small"  small blind
    //   "big"    big blind                 "dead"   dead blind (money to the pot, not a bet)
    //   "post"   any other post, e.g. a new player posting to come in
    //   amount is what was posted. hand_info.ante is the ante each player posts (0 if none).
    //
    // Actions (Preflop, PostFlop, PostTurn, PostRiver, PostShowdown, in table order), action:
    //   "c"  calls: amount = the extra chips this call puts in, not the street total
    //   "r"  raises to: amount = the raise-to total of the street; preflop WITHOUT the ante
    //        (a preflop bet is also coded "r")
    //   "b"  bets: amount = the bet (postflop streets only)
    //   "k"  checks, "f" folds (amount 0)
    //   "u"  uncalled bet returned: amount returned, in the list of the street it happened on
    //   "s"  shows (the player's cards must be known), "m" mucks (cards "" if not known)
    //   "w"  wins: amount collected from the pot, PostShowdown only. Every pot collected needs
    //        one, uncontested pots too; a player's winnings are the sum of his "w" entries.
    //   An all-in has no code of its own: it is a "b", "r" or "c".
    //   Shows, mucks and wins after the betting go to PostShowdown; a hand that ends preflop
    //   has empty PostFlop, PostTurn and PostRiver lists.
    //
    // hand_info.game is "HE" (hold'em), "OH" (omaha high) or "O8" (omaha hi/lo);
    // hand_info.betting_type is "N" (no limit), "P" (pot limit) or "F" (fixed limit).
    //
    // IsError marks a hand that could not be converted or checked completely; error_description
    // then says why. raw_hand is the hand's own raw site text, alone, as its single-hand
    // converter accepts it again. ConvertedHandHistory() returns the converted markup stored in
    // hand_archive.hand_history (the import path never calls it, so the parser does), and
    // new oHand(raw, converted) reads it back. The markup carries IsError as an Error line.

    /// <summary>
    /// The per-hand header of an oHand.
    /// </summary>
    public class oHandInfo
    {
        // Hand start time, local time of the machine.
        public DateTime hand_date;
        // "HE", "OH" or "O8".
        public string game = "HE";
        // "N", "P" or "F".
        public string betting_type = "N";
        public decimal small_blind;
        public decimal big_blind;
        // Ante each player posts, 0 if none.
        public decimal ante;
        // Total rake taken from the pot.
        public decimal rake;
        public bool IsTourney;
        // The site description (site_master.site_description) the converter was given.
        public string site = "";
        // The site's hand number, digits only.
        public string hand_number = "";
        // The tournament number for tournament hands; the site's game or table id otherwise.
        public string game_number = "";
        public string table_name = "";
        // Seats at the table (2 to 10).
        public int max_seats;
    }

    /// <summary>
    /// One seat of an oHand.
    /// </summary>
    public class oPlayer
    {
        public string name = "";
        public string cards = "";
        public int iPos;
        // Starting stack.
        public decimal dStack;
        public bool IsHero;
        public bool IsSittingOut;
    }

    /// <summary>
    /// One forced bet: seat index, "ante"/"small"/"big"/"dead"/"post", amount.
    /// </summary>
    public class oBlind
    {
        public int iNum;
        public string b_type = "";
        public decimal amount;

        public oBlind()
        {
        }

        public oBlind(int iNum, string b_type, decimal amount)
        {
            this.iNum = iNum;
            this.b_type = b_type;
            this.amount = amount;
        }
    }

    /// <summary>
    /// One action: seat index, action code, amount.
    /// </summary>
    public class oAction
    {
        public int p_num;
        public string action = "";
        public decimal amount;

        public oAction()
        {
        }

        public oAction(int p_num, string action, decimal amount)
        {
            this.p_num = p_num;
            this.action = action;
            this.amount = amount;
        }
    }

    /// <summary>
    /// The board cards dealt on one street.
    /// </summary>
    public class oStreet
    {
        public string cards = "";
    }

    /// <summary>
    /// One hand, see the notes above.
    /// </summary>
    public class oHand
    {
        public oHandInfo hand_info = new oHandInfo();
        public oPlayer[] Players = new oPlayer[10];
        public List<oBlind> Blinds = new List<oBlind>();
        public List<oAction> Preflop = new List<oAction>();
        public List<oAction> PostFlop = new List<oAction>();
        public List<oAction> PostTurn = new List<oAction>();
        public List<oAction> PostRiver = new List<oAction>();
        public List<oAction> PostShowdown = new List<oAction>();
        public oStreet Flop = new oStreet();
        public oStreet Turn = new oStreet();
        public oStreet River = new oStreet();
        public bool IsError;
        public string error_description = "";
        // Short name of the file the hand came from (hand_file).
        public string strFile = "";
        // The hand's raw site text (raw_hand).
        public string raw_hand = "";

        /// <summary>
        /// An empty hand, for the converters to fill.
        /// </summary>
        public oHand()
        {
        }

        /// <summary>
        /// Rebuilds a hand from its raw text and its converted markup. Text that is not
        /// readable markup gives a hand with IsError set.
        /// </summary>
        public oHand(string raw, string converted)
        {
            raw_hand = raw;
            try
            {
                ReadMarkup(converted);
            }
            catch (FormatException e)
            {
                IsError = true;
                error_description = e.Message;
            }
            catch (OverflowException)
            {
                IsError = true;
                error_description = "Number out of range in converted hand history";
            }
        }

        // One element a line: <Tag name="value" ... />
        private static readonly Regex rxLine = new Regex("^<(\\w+)((?:\\s+\\w+=\"[^\"]*\")*)\\s*/?>$");
        private static readonly Regex rxAttr = new Regex("(\\w+)=\"([^\"]*)\"");
        private const string DateFormat = "yyyy-MM-dd HH:mm:ss";

        private void ReadMarkup(string converted)
        {
            bool blnInfo = false;
            foreach (string strRaw in converted.Split('\n'))
            {
                string strLine = strRaw.Trim();
                if (strLine == "")
                {
                    continue;
                }
                Match m = rxLine.Match(strLine);
                if (!m.Success)
                {
                    throw new FormatException("Unreadable line in converted hand history: " + strLine);
                }
                Dictionary<string, string> a = new Dictionary<string, string>();
                foreach (Match ma in rxAttr.Matches(m.Groups[2].Value))
                {
                    a[ma.Groups[1].Value] = Unescape(ma.Groups[2].Value);
                }
                switch (m.Groups[1].Value)
                {
                    case "Info":
                        blnInfo = true;
                        hand_info.hand_date = DateTime.ParseExact(Get(a, "date"), DateFormat, CultureInfo.InvariantCulture);
                        hand_info.game = Get(a, "game");
                        hand_info.betting_type = Get(a, "betting");
                        hand_info.small_blind = Dec(Get(a, "sb"));
                        hand_info.big_blind = Dec(Get(a, "bb"));
                        hand_info.ante = Dec(Get(a, "ante"));
                        hand_info.rake = Dec(Get(a, "rake"));
                        hand_info.IsTourney = Get(a, "tourney") == "1";
                        hand_info.site = Get(a, "site");
                        hand_info.hand_number = Get(a, "hand");
                        hand_info.game_number = Get(a, "gamenum");
                        hand_info.table_name = Get(a, "table");
                        hand_info.max_seats = Int32.Parse(Get(a, "seats"), CultureInfo.InvariantCulture);
                        break;
                    case "Seat":
                        oPlayer p = new oPlayer();
                        p.name = Get(a, "name");
                        p.dStack = Dec(Get(a, "stack"));
                        p.iPos = Int32.Parse(Get(a, "pos"), CultureInfo.InvariantCulture);
                        p.IsHero = Get(a, "hero") == "1";
                        p.IsSittingOut = Get(a, "out") == "1";
                        p.cards = Get(a, "cards");
                        Players[Seat(Get(a, "seat"))] = p;
                        break;
                    case "Blind":
                        Blinds.Add(new oBlind(Seat(Get(a, "seat")), Get(a, "type"), Dec(Get(a, "amount"))));
                        break;
                    case "Preflop":
                    case "PostFlop":
                    case "PostTurn":
                    case "PostRiver":
                    case "PostShowdown":
                        ActionList(m.Groups[1].Value).Add(new oAction(Seat(Get(a, "seat")), Get(a, "act"), Dec(Get(a, "amount"))));
                        break;
                    case "Flop":
                        Flop.cards = Get(a, "cards");
                        break;
                    case "Turn":
                        Turn.cards = Get(a, "cards");
                        break;
                    case "River":
                        River.cards = Get(a, "cards");
                        break;
                    case "Error":
                        IsError = true;
                        error_description = Get(a, "text");
                        break;
                    default:
                        throw new FormatException("Unknown line in converted hand history: " + strLine);
                }
            }
            if (!blnInfo)
            {
                throw new FormatException("No <Info line in converted hand history");
            }
            // Entries for an empty seat are dropped, since every reader looks the player up.
            int iDropped = Blinds.RemoveAll(delegate(oBlind b) { return Players[b.iNum] == null; });
            foreach (List<oAction> l in new List<oAction>[] { Preflop, PostFlop, PostTurn, PostRiver, PostShowdown })
            {
                iDropped = iDropped + l.RemoveAll(delegate(oAction ac) { return Players[ac.p_num] == null; });
            }
            if (iDropped > 0)
            {
                throw new FormatException("Action for an empty seat in converted hand history");
            }
        }

        private List<oAction> ActionList(string strTag)
        {
            switch (strTag)
            {
                case "Preflop":
                    return Preflop;
                case "PostFlop":
                    return PostFlop;
                case "PostTurn":
                    return PostTurn;
                case "PostRiver":
                    return PostRiver;
                default:
                    return PostShowdown;
            }
        }

        // A missing attribute reads as "".
        private static string Get(Dictionary<string, string> a, string strName)
        {
            string s;
            if (a.TryGetValue(strName, out s))
            {
                return s;
            }
            return "";
        }

        // Seat number 1 to 10 in the markup, index 0 to 9 in Players.
        private static int Seat(string s)
        {
            int i = Int32.Parse(s, CultureInfo.InvariantCulture);
            if (i < 1 || i > 10)
            {
                throw new FormatException("Seat " + s + " out of range in converted hand history");
            }
            return i - 1;
        }

        private static decimal Dec(string s)
        {
            return Decimal.Parse(s, NumberStyles.Number, CultureInfo.InvariantCulture);
        }

        private static string Escape(string s)
        {
            if (s == null)
            {
                return "";
            }
            return s.Replace("&", "&amp;").Replace("\"", "&quot;").Replace("<", "&lt;").Replace(">", "&gt;")
                    .Replace("\r", "&#13;").Replace("\n", "&#10;");
        }

        private static string Unescape(string s)
        {
            return s.Replace("&#10;", "\n").Replace("&#13;", "\r").Replace("&gt;", ">").Replace("&lt;", "<")
                    .Replace("&quot;", "\"").Replace("&amp;", "&");
        }

        private static void Attr(StringBuilder sb, string strName, string strValue)
        {
            sb.Append(" " + strName + "=\"" + Escape(strValue) + "\"");
        }

        private static string D(decimal d)
        {
            return d.ToString(CultureInfo.InvariantCulture);
        }

        private static string N(int i)
        {
            return i.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The hand as converted markup, for hand_archive.hand_history. One element a line:
        /// Info, a Seat per player, the Blinds, then each street's board and actions, and an
        /// Error line while IsError is set (deleting it in the editor clears the error). Seats
        /// are numbered 1 to 10 (index + 1). The hand is not changed, so it may be called twice.
        /// </summary>
        public string ConvertedHandHistory()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<Info");
            Attr(sb, "date", hand_info.hand_date.ToString(DateFormat, CultureInfo.InvariantCulture));
            Attr(sb, "game", hand_info.game);
            Attr(sb, "betting", hand_info.betting_type);
            Attr(sb, "sb", D(hand_info.small_blind));
            Attr(sb, "bb", D(hand_info.big_blind));
            Attr(sb, "ante", D(hand_info.ante));
            Attr(sb, "rake", D(hand_info.rake));
            Attr(sb, "tourney", hand_info.IsTourney ? "1" : "0");
            Attr(sb, "site", hand_info.site);
            Attr(sb, "hand", hand_info.hand_number);
            Attr(sb, "gamenum", hand_info.game_number);
            Attr(sb, "table", hand_info.table_name);
            Attr(sb, "seats", N(hand_info.max_seats));
            sb.Append(" />\r\n");
            for (int i = 0; i < 10; i++)
            {
                oPlayer p = Players[i];
                if (p == null)
                {
                    continue;
                }
                sb.Append("<Seat");
                Attr(sb, "seat", N(i + 1));
                Attr(sb, "name", p.name);
                Attr(sb, "stack", D(p.dStack));
                Attr(sb, "pos", N(p.iPos));
                Attr(sb, "hero", p.IsHero ? "1" : "0");
                Attr(sb, "out", p.IsSittingOut ? "1" : "0");
                Attr(sb, "cards", p.cards);
                sb.Append(" />\r\n");
            }
            foreach (oBlind b in Blinds)
            {
                sb.Append("<Blind");
                Attr(sb, "seat", N(b.iNum + 1));
                Attr(sb, "type", b.b_type);
                Attr(sb, "amount", D(b.amount));
                sb.Append(" />\r\n");
            }
            WriteActions(sb, "Preflop", Preflop);
            WriteBoard(sb, "Flop", Flop);
            WriteActions(sb, "PostFlop", PostFlop);
            WriteBoard(sb, "Turn", Turn);
            WriteActions(sb, "PostTurn", PostTurn);
            WriteBoard(sb, "River", River);
            WriteActions(sb, "PostRiver", PostRiver);
            WriteActions(sb, "PostShowdown", PostShowdown);
            if (IsError)
            {
                sb.Append("<Error");
                Attr(sb, "text", error_description);
                sb.Append(" />\r\n");
            }
            return sb.ToString();
        }

        private static void WriteActions(StringBuilder sb, string strTag, List<oAction> l)
        {
            foreach (oAction ac in l)
            {
                sb.Append("<" + strTag);
                Attr(sb, "seat", N(ac.p_num + 1));
                Attr(sb, "act", ac.action);
                Attr(sb, "amount", D(ac.amount));
                sb.Append(" />\r\n");
            }
        }

        private static void WriteBoard(StringBuilder sb, string strTag, oStreet st)
        {
            if (st.cards == null || st.cards == "")
            {
                return;
            }
            sb.Append("<" + strTag);
            Attr(sb, "cards", st.cards);
            sb.Append(" />\r\n");
        }

        /// <summary>
        /// Sets iPos of every player dealt in from the index of the button seat.
        /// </summary>
        public void SetPositions(int iButton)
        {
            // Dealt players in seat order from the one after the button round to the button.
            List<oPlayer> lDealt = new List<oPlayer>();
            for (int i = 1; i <= 10; i++)
            {
                oPlayer p = Players[(iButton + i) % 10];
                if (p != null && !p.IsSittingOut)
                {
                    lDealt.Add(p);
                }
            }
            int n = lDealt.Count;
            // A dead button (empty button seat) still counts as position 0.
            int iOff = n;
            if (Players[iButton] != null && !Players[iButton].IsSittingOut)
            {
                iOff = n - 1;
            }
            for (int k = 0; k < n; k++)
            {
                lDealt[k].iPos = iOff - k;
            }
            if (n > 0)
            {
                lDealt[0].iPos = -1;
            }
            if (n > 1)
            {
                lDealt[1].iPos = -2;
            }
            // Heads-up the button posts the small blind and keeps code 0.
            if (n == 2 && iOff == 1)
            {
                lDealt[1].iPos = 0;
                lDealt[0].iPos = -2;
            }
        }
    }
}
