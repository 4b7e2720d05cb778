using System;
using System.Collections.Generic;
using System.Text;

namespace SSLibrary
{
    /// <summary>
    /// Sort keys for the grids' SortCompare handlers, so that positions, days, hands, M-zones,
    /// hole cards, board cards and all-in streets sort in poker order rather than as text.
    /// None of them throws: text they do not know gets a fixed key that sorts last.
    /// </summary>
    public static class clsSortCompares
    {
        private const string Ranks = "23456789TJQKA";

        /// <summary>
        /// Rank of a card character, 2 to 14 (ace high); 0 when it is not a rank.
        /// </summary>
        private static int Rank(char c)
        {
            int i = Ranks.IndexOf(Char.ToUpperInvariant(c));
            return i < 0 ? 0 : i + 2;
        }

        /// <summary>
        /// Table order of the pos_area codes: EP, MP, CO, BN, SB, BB.
        /// </summary>
        public static decimal PosSort(string s)
        {
            switch (s.Trim().ToUpperInvariant())
            {
                case "EP":
                case "EARLY":
                    return 1;
                case "MP":
                case "MIDDLE":
                    return 2;
                case "CO":
                    return 3;
                case "BN":
                case "BTN":
                case "BUTTON":
                    return 4;
                case "SB":
                    return 5;
                case "BB":
                    return 6;
                default:
                    return 7;
            }
        }

        /// <summary>
        /// Sunday 1 to Saturday 7, as to_char(hand_date, 'D') numbers them.
        /// </summary>
        public static decimal DaySort(string s)
        {
            switch (s.Trim().ToUpperInvariant())
            {
                case "SUNDAY": return 1;
                case "MONDAY": return 2;
                case "TUESDAY": return 3;
                case "WEDNESDAY": return 4;
                case "THURSDAY": return 5;
                case "FRIDAY": return 6;
                case "SATURDAY": return 7;
                default: return 8;
            }
        }

        /// <summary>
        /// The made hand's rank, equal to its madehand_id: High Card 0 to Straight Flush 8.
        /// </summary>
        public static decimal HandSort(string s)
        {
            switch (s.Trim().ToUpperInvariant())
            {
                case "HIGH CARD": return 0;
                case "PAIR":
                case "ONE PAIR": return 1;
                case "TWO PAIR": return 2;
                case "THREE OF A KIND":
                case "TRIPS":
                case "SET": return 3;
                case "STRAIGHT": return 4;
                case "FLUSH": return 5;
                case "FULL HOUSE": return 6;
                case "FOUR OF A KIND":
                case "QUADS": return 7;
                case "STRAIGHT FLUSH":
                case "ROYAL FLUSH": return 8;
                default: return 9;
            }
        }

        /// <summary>
        /// Falling M: Green, Yellow, Orange, Red, then anything else.
        /// </summary>
        public static decimal MZoneSort(string s)
        {
            switch (s.Trim().ToUpperInvariant())
            {
                case "G":
                case "GREEN": return 1;
                case "Y":
                case "YELLOW": return 2;
                case "O":
                case "ORANGE": return 3;
                case "R":
                case "RED": return 4;
                default: return 5;
            }
        }

        /// <summary>
        /// Street of the all-in: none, preflop, flop, turn, river. A blank cell counts as none.
        /// </summary>
        public static decimal StreetAISort(string s)
        {
            switch (s.Trim().ToUpperInvariant())
            {
                case "":
                case "N":
                case "NONE": return 0;
                case "P":
                case "PREFLOP": return 1;
                case "F":
                case "FLOP": return 2;
                case "T":
                case "TURN": return 3;
                case "R":
                case "RIVER": return 4;
                default: return 5;
            }
        }

        /// <summary>
        /// Board cards such as "Kh 7d 2c" (with or without spaces): the ranks, high to low, as
        /// base-15 digits with the highest card most significant. A blank board gives 0.
        /// </summary>
        public static decimal StreetCardSort(string s)
        {
            List<int> lRanks = new List<int>();
            foreach (char c in s.Replace("10", "T"))
            {
                int r = Rank(c);
                if (r > 0)
                {
                    lRanks.Add(r);
                }
            }
            lRanks.Sort();
            lRanks.Reverse();
            decimal key = 0;
            foreach (int r in lRanks)
            {
                key = key * 15 + r;
            }
            return key;
        }

        /// <summary>
        /// Key for a hole-card class such as "AA", "AKs" or "T9o", or for two cards such as
        /// "AhKd": higher rank falling, then lower rank falling, then pair, suited, offsuit, so
        /// AA, AKs, AKo, AQs ... A2o, KK, KQs ... The key is digits only, so a culture-aware
        /// compare cannot reorder it. Text that is neither sorts last.
        /// </summary>
        public static string HoleSort(string s)
        {
            string t = s.Replace(" ", "");
            int r1 = 0;
            int r2 = 0;
            int kind = -1;
            if (t.Length == 2 || t.Length == 3)
            {
                r1 = Rank(t[0]);
                r2 = Rank(t[1]);
                if (t.Length == 2 && r1 == r2)
                {
                    kind = 0;
                }
                else if (t.Length == 3 && r1 != r2 && (t[2] == 's' || t[2] == 'S'))
                {
                    kind = 1;
                }
                else if (t.Length == 3 && r1 != r2 && (t[2] == 'o' || t[2] == 'O'))
                {
                    kind = 2;
                }
            }
            else if (t.Length == 4)
            {
                r1 = Rank(t[0]);
                r2 = Rank(t[2]);
                if (r1 == r2)
                {
                    kind = 0;
                }
                else
                {
                    kind = Char.ToLowerInvariant(t[1]) == Char.ToLowerInvariant(t[3]) ? 1 : 2;
                }
            }
            if (kind < 0 || r1 == 0 || r2 == 0)
            {
                return "99999" + s;
            }
            int hi = Math.Max(r1, r2);
            int lo = Math.Min(r1, r2);
            return (14 - hi).ToString("00") + (14 - lo).ToString("00") + kind.ToString();
        }
    }
}
