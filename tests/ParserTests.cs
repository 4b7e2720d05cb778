using SSLibrary;
using Xunit;

namespace WelviTia.Tests
{
    public class ParserEquityTests
    {
        [Fact]
        public void PreflopAcesAgainstKings()
        {
            int eq = mParser.GetStreetEquity("Ah Ad", "Kc Ks", "");
            Assert.InRange(eq, 810, 830);
        }

        [Fact]
        public void RiverWinLossAndSplit()
        {
            // The flush beats the straight, whichever side holds it; the board plays for both.
            Assert.Equal(1000, mParser.GetStreetEquity("Ah 2h", "Jc 8d", "Kh 9h 4h Td 7s"));
            Assert.Equal(0, mParser.GetStreetEquity("Jc 8d", "Ah 2h", "Kh 9h 4h Td 7s"));
            Assert.Equal(500, mParser.GetStreetEquity("2c 3d", "4c 5d", "As Ks Qh Jd Tc"));
        }

        [Fact]
        public void TurnCountsTiesAsHalfAndKeepsKickers()
        {
            // Pair of aces with a king kicker against the queen kicker: the villain wins on a
            // queen (3 of the 44 rivers) and no river splits.
            Assert.Equal((int)System.Math.Round(41 * 1000.0 / 44), mParser.GetStreetEquity("Ac Kd", "As Qh", "Ah 7c 4d 2s"));
            // A flop spot with empty street columns, as the street-equity job passes it.
            Assert.Equal(mParser.GetStreetEquity("Ac Kd", "As Qh", "Ah 7c 4d"),
                mParser.GetStreetEquity("Ac Kd", "As Qh", "Ah 7c 4d  "));
        }

        [Fact]
        public void UnreadableCardsGiveZero()
        {
            Assert.Equal(0, mParser.GetStreetEquity("Ah Kd", "", "2c 3c 4c"));
            Assert.Equal(0, mParser.GetStreetEquity("Ah Kd", "Ah Qs", ""));
        }
    }
}
