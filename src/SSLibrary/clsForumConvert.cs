using System;
using System.Collections.Generic;
using System.Text;

namespace SSLibrary
{
    /// <summary>
    /// Writes a hand as plain text for pasting into a forum post.
    /// </summary>
    public class clsForumConvert
    {
        /// <summary>
        /// The hand as forum text: stakes and table size, the seats with their stacks, the
        /// hero's cards, each street with its pot, board and actions, the showdown and each
        /// player's result. Amounts follow the replayer: "$" or "t" for tournament chips.
        /// </summary>
        public static string mForumConvert(oHand h)
        {
            // Text that was never converted gives a hand without players.
            if (Array.TrueForAll(h.Players, delegate(oPlayer p) { return p == null; }))
            {
                return "This hand could not be read: " + h.error_description;
            }
            string cur = "$";
            if (h.hand_info.IsTourney)
            {
                // A "t" marks tournament chips in every amount written below.
                cur = "t";
            }
            StringBuilder sb = new StringBuilder();

            // Stakes, game and table size.
            if (h.hand_info.IsTourney)
            {
                sb.Append("Tournament " + h.hand_info.game_number + ", ");
            }
            // "F2" formats with the current culture, so the decimal separator follows the
            // machine's settings.
            sb.Append(cur + h.hand_info.small_blind.ToString("F2") + "/" + cur + h.hand_info.big_blind.ToString("F2") + " ");
            switch (h.hand_info.betting_type)
            {
                case "P":
                    sb.Append("Pot Limit ");
                    break;
                case "F":
                    sb.Append("Fixed Limit ");
                    break;
                default:
                    sb.Append("No Limit ");
                    break;
            }
            switch (h.hand_info.game)
            {
                case "HE":
                    sb.Append("Hold'em");
                    break;
                case "O8":
                    sb.Append("Omaha Hi/Lo");
                    break;
                default:
                    sb.Append("Omaha");
                    break;
            }
            if (h.hand_info.ante > 0)
            {
                sb.Append(", ante " + cur + h.hand_info.ante.ToString("F2"));
            }
            int iDealt = 0;
            // Seats are indexed 0 to 9. Sitting-out players are listed but not counted as dealt.
            for (int i = 0; i < 10; i++)
            {
                if (h.Players[i] != null && !h.Players[i].IsSittingOut)
                {
                    iDealt++;
                }
            }
            sb.Append(" - " + h.hand_info.max_seats.ToString() + " max, " + iDealt.ToString() + " players\r\n\r\n");

            // Seats and stacks, then the hero's cards.
            oPlayer hero = null;
            for (int i = 0; i < 10; i++)
            {
                oPlayer p = h.Players[i];
                if (p == null)
                {
                    continue;
                }
                // Seat numbers are the index plus one. A sitting-out player gets no position
                // label.
                sb.Append("Seat " + (i + 1).ToString() + (p.IsSittingOut ? "" : ", " + PosName(p.iPos)) + ": " + p.name + " (" + cur + p.dStack.ToString("F2") + ")");
                if (p.IsSittingOut)
                {
                    sb.Append(" sitting out");
                }
                sb.Append("\r\n");
                if (p.IsHero)
                {
                    // If more than one player carries the hero flag, the last seat wins.
                    hero = p;
                }
            }
            if (hero != null)
            {
                sb.Append("\r\nDealt to " + hero.name + " (" + PosName(hero.iPos) + "): " + hero.cards + "\r\n");
            }

            // The streets. Bets follow the replayer's rules: a preflop raise-to is without the
            // ante, which the raiser has posted as well; a postflop bet or raise sets the street
            // total; a call adds to it. Bets go to the pot at the end of each street.
            decimal[] bet = new decimal[10];
            // contrib totals each player's money across all streets. bet holds only the current
            // street and is emptied by Sweep.
            decimal[] contrib = new decimal[10];
            decimal pot = 0;
            // A fold stays set for the later streets and lowers their player counts.
            bool[] folded = new bool[10];
            sb.Append("\r\nPreflop:\r\n");
            foreach (oBlind b in h.Blinds)
            {
                // Blinds and antes open the preflop street totals, which the actions then build
                // on.
                bet[b.iNum] = bet[b.iNum] + b.amount;
                sb.Append(h.Players[b.iNum].name + " " + BlindText(b.b_type) + " " + cur + b.amount.ToString("F2") + "\r\n");
            }
            WriteStreet(sb, h, h.Preflop, true, cur, bet, folded);
            pot = Sweep(bet, contrib, pot);
            string[] strBoard = new string[] { h.Flop.cards, h.Turn.cards, h.River.cards };
            string[] strName = new string[] { "Flop", "Turn", "River" };
            List<oAction>[] lActions = new List<oAction>[] { h.PostFlop, h.PostTurn, h.PostRiver };
            string strSoFar = "";
            for (int s = 0; s < 3; s++)
            {
                // Streets stop at the first empty board, so later action lists are not written
                // even if they hold actions.
                if (strBoard[s] == null || strBoard[s] == "")
                {
                    break;
                }
                // Boards accumulate with commas turned into spaces: flop "Ah,Kd,2c" followed by
                // turn "7s" shows "Ah Kd 2c 7s".
                strSoFar = (strSoFar + " " + strBoard[s].Replace(",", " ")).Trim();
                int iLeft = 0;
                for (int i = 0; i < 10; i++)
                {
                    if (h.Players[i] != null && !h.Players[i].IsSittingOut && !folded[i])
                    {
                        iLeft++;
                    }
                }
                // The pot shown is what was swept before this street began.
                sb.Append("\r\n" + strName[s] + ": [" + strSoFar + "] (" + cur + pot.ToString("F2") + ", " + iLeft.ToString() + " players)\r\n");
                WriteStreet(sb, h, lActions[s], false, cur, bet, folded);
                pot = Sweep(bet, contrib, pot);
            }

            // Showdown and results.
            decimal[] won = new decimal[10];
            if (h.PostShowdown.Count > 0)
            {
                sb.Append("\r\nShowdown:\r\n");
                foreach (oAction a in h.PostShowdown)
                {
                    if (a.action == "w")
                    {
                        // Several wins for one player, as with split or side pots, add up.
                        won[a.p_num] = won[a.p_num] + a.amount;
                    }
                    sb.Append(h.Players[a.p_num].name + " " + ActionText(a, h.Players[a.p_num], cur) + "\r\n");
                }
            }
            // The final pot is the sum of all swept bets. The rake is shown beside it and is not
            // taken out.
            sb.Append("\r\nFinal pot: " + cur + pot.ToString("F2"));
            if (h.hand_info.rake > 0)
            {
                sb.Append(", rake " + cur + h.hand_info.rake.ToString("F2"));
            }
            sb.Append("\r\nResults:\r\n");
            for (int i = 0; i < 10; i++)
            {
                oPlayer p = h.Players[i];
                if (p == null || p.IsSittingOut)
                {
                    continue;
                }
                // Net is winnings minus everything put in: 3.25 in and 10.00 won gives +7.25. A
                // zero net prints without a sign.
                decimal net = won[i] - contrib[i];
                string strSign = "";
                if (net > 0)
                {
                    strSign = "+";
                }
                else if (net < 0)
                {
                    strSign = "-";
                }
                // Sign first and absolute value after, so a loss prints "-$2.00" instead of
                // "$-2.00".
                sb.Append(p.name + ": " + strSign + cur + Math.Abs(net).ToString("F2") + "\r\n");
            }
            return sb.ToString();
        }

        private static void WriteStreet(StringBuilder sb, oHand h, List<oAction> l, bool blnPreflop, string cur, decimal[] bet, bool[] folded)
        {
            foreach (oAction a in l)
            {
                int i = a.p_num;
                switch (a.action)
                {
                    case "c":
                        bet[i] = bet[i] + a.amount;
                        break;
                    case "r":
                        // A bet or raise replaces the street total rather than adding to it.
                        bet[i] = a.amount;
                        if (blnPreflop)
                        {
                            // The preflop raise-to omits the ante already in bet[i], so the ante
                            // is added back: an ante of 0.25 and a raise to 3.00 leave 3.25.
                            bet[i] = a.amount + h.hand_info.ante;
                        }
                        break;
                    case "b":
                        bet[i] = a.amount;
                        break;
                    case "u":
                        // Returned uncalled money is taken back out of the street total before
                        // Sweep.
                        bet[i] = bet[i] - a.amount;
                        break;
                    case "f":
                        folded[i] = true;
                        break;
                }
                sb.Append(h.Players[i].name + " " + ActionText(a, h.Players[i], cur) + "\r\n");
            }
        }

        // Moves the street's bets into the pot and the players' contributions.
        private static decimal Sweep(decimal[] bet, decimal[] contrib, decimal pot)
        {
            // Clearing bet here makes each street start from zero.
            for (int i = 0; i < 10; i++)
            {
                contrib[i] = contrib[i] + bet[i];
                pot = pot + bet[i];
                bet[i] = 0;
            }
            return pot;
        }

        private static string ActionText(oAction a, oPlayer p, string cur)
        {
            switch (a.action)
            {
                case "c":
                    return "calls " + cur + a.amount.ToString("F2");
                case "r":
                    return "raises to " + cur + a.amount.ToString("F2");
                case "b":
                    return "bets " + cur + a.amount.ToString("F2");
                case "k":
                    return "checks";
                case "f":
                    return "folds";
                case "u":
                    return "takes back the uncalled " + cur + a.amount.ToString("F2");
                case "s":
                    return "shows " + p.cards;
                case "m":
                    // Trim drops the trailing space when the cards are null or empty.
                    return ("mucks " + p.cards).Trim();
                case "w":
                    return "wins " + cur + a.amount.ToString("F2");
                default:
                    // Unknown action codes print as the raw code followed by the amount.
                    return a.action + " " + cur + a.amount.ToString("F2");
            }
        }

        private static string BlindText(string b_type)
        {
            switch (b_type)
            {
                case "ante":
                    return "posts the ante";
                case "small":
                    return "posts the small blind";
                case "big":
                    return "posts the big blind";
                case "dead":
                    return "posts a dead blind";
                default:
                    return "posts";
            }
        }

        // The position codes of oHand.iPos as forum labels.
        private static string PosName(int iPos)
        {
            // Codes 4 and above, and any below -2, fall back to EP.
            switch (iPos)
            {
                case -2:
                    return "BB";
                case -1:
                    return "SB";
                case 0:
                    return "BTN";
                case 1:
                    return "CO";
                case 2:
                case 3:
                    return "MP";
                default:
                    return "EP";
            }
        }
    }
}
