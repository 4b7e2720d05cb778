using System;

namespace SSLibrary
{
    /// <summary>
    /// The hand evaluator and the street equity of a showdown. Only read-only tables are shared,
    /// so every method may run on several threads at once.
    /// </summary>
    public static partial class mParser
    {
        private const string Ranks = "23456789TJQKA";
        private const string Suits = "hcds";

        // Bits set in a 13-bit rank mask, and the top rank of a straight in it plus one (0: none).
        private static readonly int[] BitCount = new int[8192];
        private static readonly int[] StraightTop = new int[8192];

        static mParser()
        {
            for (int m = 1; m < 8192; m++)
            {
                BitCount[m] = BitCount[m & (m - 1)] + 1;
                for (int top = 12; top >= 4; top--)
                {
                    if (((m >> (top - 4)) & 0x1F) == 0x1F)
                    {
                        StraightTop[m] = top + 1;
                        break;
                    }
                }
                // The wheel, A-2-3-4-5, is a five-high straight.
                if (StraightTop[m] == 0 && (m & 0x100F) == 0x100F)
                {
                    StraightTop[m] = 4;
                }
            }
        }

        /// <summary>
        /// The hero's share of the pot in thousandths (ties count as split) over every board that
        /// completes the given one. Cards are codes such as "Ah" separated by spaces; the villain
        /// text may hold the hole cards of several opponents. Unreadable or repeated cards give 0.
        /// </summary>
        public static int GetStreetEquity(string hole, string villain, string board)
        {
            int[] hCards = ReadCards(hole);
            int[] vCards = ReadCards(villain);
            int[] bCards = ReadCards(board);
            if (hCards == null || vCards == null || bCards == null || hCards.Length != 2
                || vCards.Length == 0 || vCards.Length % 2 != 0 || bCards.Length > 5)
            {
                return 0;
            }

            int players = 1 + vCards.Length / 2;
            // Suit masks per player: index player * 4 + suit.
            int[] holeMasks = new int[players * 4];
            long used = 0;
            for (int i = 0; i < 2 + vCards.Length; i++)
            {
                int c = i < 2 ? hCards[i] : vCards[i - 2];
                int p = i < 2 ? 0 : 1 + (i - 2) / 2;
                if ((used & (1L << c)) != 0)
                {
                    return 0;
                }
                used |= 1L << c;
                holeMasks[p * 4 + c / 13] |= 1 << (c % 13);
            }
            int[] boardMasks = new int[4];
            foreach (int c in bCards)
            {
                if ((used & (1L << c)) != 0)
                {
                    return 0;
                }
                used |= 1L << c;
                boardMasks[c / 13] |= 1 << (c % 13);
            }

            int[] deck = new int[52];
            int deckSize = 0;
            for (int c = 0; c < 52; c++)
            {
                if ((used & (1L << c)) == 0)
                {
                    deck[deckSize++] = c;
                }
            }

            // The hero's share is counted in 2520ths of a pot, which every split up to ten ways
            // divides evenly.
            long[] totals = new long[2];
            Enumerate(deck, deckSize, 0, 5 - bCards.Length, boardMasks, holeMasks, players, totals);
            if (totals[1] == 0)
            {
                return 0;
            }
            return (int)Math.Round(totals[0] * 1000.0 / (totals[1] * 2520.0));
        }

        private static void Enumerate(int[] deck, int deckSize, int start, int left, int[] boardMasks,
            int[] holeMasks, int players, long[] totals)
        {
            if (left == 0)
            {
                int best = -1;
                int winners = 0;
                bool heroBest = false;
                for (int p = 0; p < players; p++)
                {
                    int v = Evaluate(holeMasks[p * 4] | boardMasks[0], holeMasks[p * 4 + 1] | boardMasks[1],
                        holeMasks[p * 4 + 2] | boardMasks[2], holeMasks[p * 4 + 3] | boardMasks[3]);
                    if (v > best)
                    {
                        best = v;
                        winners = 1;
                        heroBest = p == 0;
                    }
                    else if (v == best)
                    {
                        winners++;
                    }
                }
                if (heroBest)
                {
                    totals[0] += 2520 / winners;
                }
                totals[1]++;
                return;
            }
            for (int i = start; i <= deckSize - left; i++)
            {
                int c = deck[i];
                boardMasks[c / 13] ^= 1 << (c % 13);
                Enumerate(deck, deckSize, i + 1, left - 1, boardMasks, holeMasks, players, totals);
                boardMasks[c / 13] ^= 1 << (c % 13);
            }
        }

        /// <summary>
        /// Card codes to numbers suit * 13 + rank (rank 0 is a deuce); null if a code is unknown.
        /// </summary>
        private static int[] ReadCards(string cards)
        {
            string[] codes = (cards ?? "").Split(new char[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
            int[] result = new int[codes.Length];
            for (int i = 0; i < codes.Length; i++)
            {
                int r = codes[i].Length == 2 ? Ranks.IndexOf(codes[i][0]) : -1;
                int s = codes[i].Length == 2 ? Suits.IndexOf(codes[i][1]) : -1;
                if (r < 0 || s < 0)
                {
                    return null;
                }
                result[i] = s * 13 + r;
            }
            return result;
        }

        /// <summary>
        /// The value of the best five-card hand among the cards given as one rank mask per suit.
        /// A higher value is a better hand; value >> 26 is the class 0 (high card) to 8 (straight
        /// flush).
        /// </summary>
        private static int Evaluate(int s0, int s1, int s2, int s3)
        {
            int ranks = s0 | s1 | s2 | s3;
            int flush = BitCount[s0] >= 5 ? s0 : BitCount[s1] >= 5 ? s1 : BitCount[s2] >= 5 ? s2
                : BitCount[s3] >= 5 ? s3 : 0;
            if (flush != 0 && StraightTop[flush] != 0)
            {
                return 8 << 26 | StraightTop[flush];
            }
            int fours = s0 & s1 & s2 & s3;
            if (fours != 0)
            {
                return 7 << 26 | fours << 13 | Top(ranks & ~fours, 1);
            }
            // Ranks held at least twice and three times (no rank is held four times here).
            int twos = s0 & s1;
            int threes = twos & s2;
            twos |= (s0 | s1) & s2;
            threes |= twos & s3;
            twos |= (s0 | s1 | s2) & s3;
            int trip = Top(threes, 1);
            if (trip != 0 && (twos & ~trip) != 0)
            {
                return 6 << 26 | trip << 13 | Top(twos & ~trip, 1);
            }
            if (flush != 0)
            {
                return 5 << 26 | Top(flush, 5);
            }
            if (StraightTop[ranks] != 0)
            {
                return 4 << 26 | StraightTop[ranks];
            }
            if (trip != 0)
            {
                return 3 << 26 | trip << 13 | Top(ranks & ~trip, 2);
            }
            if (BitCount[twos] >= 2)
            {
                int pairs = Top(twos, 2);
                return 2 << 26 | pairs << 13 | Top(ranks & ~pairs, 1);
            }
            if (twos != 0)
            {
                return 1 << 26 | twos << 13 | Top(ranks & ~twos, 3);
            }
            return Top(ranks, 5);
        }

        /// <summary>
        /// The highest n ranks of a rank mask.
        /// </summary>
        private static int Top(int mask, int n)
        {
            while (BitCount[mask] > n)
            {
                mask &= mask - 1;
            }
            return mask;
        }
    }
}
