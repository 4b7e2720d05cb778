/*
 * Renders converted hands as short text and tests the Merge XML converter against a sample file.
 * Describe writes a hand's info, its seated players, its blinds and each street's actions as lines
 * joined by "\n" only, so a test can compare a whole hand with one string. MergeTests copies the
 * sample into a new folder and extracts its hands. It then checks the good hands, the malformed
 * one, reconversion from stored raw XML, and the error hands made by editing that XML.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using SSLibrary;
using Xunit;

namespace WelviTia.Tests
{
    /// <summary>
    /// An oHand as short text, one line per part, for comparing converted hands (Merge and Cake tests).
    /// </summary>
    public static class ConvertTestText
    {
        public static string Data(string area, string file)
        {
            // Sample files are found beside the test assembly, under Data, then the area folder,
            // then the file name.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", area, file);
        }

        private static string A(decimal d)
        {
            // Trailing zeros are dropped and the invariant culture is used, so 0.50 prints as 0.5
            // and 7.00 as 7 on any machine.
            return d.ToString("0.##", CultureInfo.InvariantCulture);
        }

        private static string Acts(List<oAction> l)
        {
            List<string> s = new List<string>();
            foreach (oAction a in l)
            {
                // Each action reads "seat code amount", and an amount of zero is left off, so a
                // fold prints as "1 f" and a raise as "3 r 1.5".
                s.Add(a.p_num + " " + a.action + (a.amount != 0 ? " " + A(a.amount) : ""));
            }
            return String.Join("; ", s.ToArray());
        }

        public static string Describe(oHand h)
        {
            oHandInfo hi = h.hand_info;
            StringBuilder sb = new StringBuilder();
            // "T" marks a tournament and "C" a cash game; the fixed date pattern keeps the line
            // the same under any culture.
            sb.AppendLine(hi.game + hi.betting_type + " " + A(hi.small_blind) + "/" + A(hi.big_blind) + " ante " + A(hi.ante)
                + " rake " + A(hi.rake) + (hi.IsTourney ? " T " : " C ") + hi.hand_number + " " + hi.game_number + " "
                + hi.table_name + " " + hi.max_seats + " " + hi.hand_date.ToString("yyyy-MM-dd HH:mm:ss") + " " + hi.site);
            // Only seat indexes 0 to 9 are read and null seats are skipped, so gaps stay visible
            // in the text, such as seats 0, 1, 3 and 4.
            for (int i = 0; i < 10; i++)
            {
                oPlayer p = h.Players[i];
                if (p != null)
                {
                    sb.AppendLine(i + " " + p.name + " " + p.iPos + " " + A(p.dStack) + " [" + p.cards + "]" + (p.IsHero ? " hero" : ""));
                }
            }
            List<string> b = new List<string>();
            foreach (oBlind bl in h.Blinds)
            {
                b.Add(bl.iNum + " " + bl.b_type + " " + A(bl.amount));
            }
            sb.AppendLine("blinds: " + String.Join("; ", b.ToArray()));
            sb.AppendLine("pre: " + Acts(h.Preflop));
            sb.AppendLine("flop [" + h.Flop.cards + "]: " + Acts(h.PostFlop));
            sb.AppendLine("turn [" + h.Turn.cards + "]: " + Acts(h.PostTurn));
            sb.AppendLine("river [" + h.River.cards + "]: " + Acts(h.PostRiver));
            sb.Append("end: " + Acts(h.PostShowdown));
            // AppendLine ends lines with Environment.NewLine, which is "\r\n" on Windows; removing
            // "\r" lets the expected strings use "\n" on every platform.
            return sb.ToString().Replace("\r", "");
        }
    }

    public class MergeTests
    {
        private static List<oHand> Extract(out string copy)
        {
            // Each test extracts from its own copy in a new directory, so moving or editing that
            // copy leaves the sample and the other tests untouched.
            copy = Path.Combine(TestWork.NewDir(), "Aruba_20090305.xml");
            File.Copy(ConvertTestText.Data("Merge", "Aruba_20090305.xml"), copy);
            return clsMergeConvert.mExtractMerge(copy, "Merge Site");
        }

        [Fact]
        public void ExtractMerge_FileYieldsEveryHandInOrder()
        {
            string copy;
            List<oHand> hands = Extract(out copy);
            // The importer moves the file right after the extraction
            File.Move(copy, copy + ".moved");

            // The file holds four games, and the third is malformed, so the well-formed hands are
            // checked at indexes 0, 1 and 3.
            Assert.Equal(4, hands.Count);
            Assert.Equal(
                "HEN 0.25/0.5 ante 0 rake 0.35 C 2048113377 78213 Aruba 6 2009-03-05 21:35:12 Merge Site\n" +
                "0 Hero -2 50 [Ah Kd] hero\n1 Bob 1 40 []\n3 Cid 0 60 []\n4 Dee -1 25 []\n" +
                "blinds: 4 small 0.25; 0 big 0.5\n" +
                "pre: 1 f; 3 r 1.5; 4 f; 0 c 1\n" +
                "flop [7c,2h,Kh]: 0 k; 3 b 2; 0 r 6; 3 f; 0 u 4\n" +
                "turn []: \nriver []: \nend: 0 w 6.9", ConvertTestText.Describe(hands[0]));
            Assert.Equal(
                "OHP 0.5/1 ante 0 rake 1 C 2048113380 78240 Bonaire 6 2009-03-05 21:39:04 Merge Site\n" +
                "0 Hero 0 100 [Ah Kd Qs Jc] hero\n2 Eve -1 80 []\n5 Fay -2 120 [Qh Jh 8c 7d]\n" +
                "blinds: 2 small 0.5; 5 big 1\n" +
                "pre: 0 r 3.5; 2 f; 5 c 2.5\n" +
                "flop [Ts,9h,2c]: 5 k; 0 b 5; 5 c 5\n" +
                "turn [3d]: 5 k; 0 k\n" +
                "river [8s]: 5 b 10; 0 c 10\n" +
                "end: 5 s; 0 m; 5 w 36.5", ConvertTestText.Describe(hands[1]));
            // Antes, all-ins (a raise over a short all-in) and a side pot
            Assert.Equal(
                "HEN 50/100 ante 10 rake 0 T 2048113402 55112 Sunday Freeze 9 2009-03-05 22:15:07 Merge Site\n" +
                "1 Hero -1 800 [Kd Ks] hero\n4 Gus -2 3000 [Qc Qh]\n6 Hal 1 400 [Ah Ad]\n8 Ivy 0 5000 []\n" +
                "blinds: 1 ante 10; 4 ante 10; 6 ante 10; 8 ante 10; 1 small 50; 4 big 100\n" +
                "pre: 6 r 390; 8 f; 1 r 790; 4 c 690\n" +
                "flop [Ac,5d,9s]: \nturn [Kc]: \nriver [2d]: \n" +
                "end: 6 s; 1 s; 4 s; 6 w 1210; 1 w 800", ConvertTestText.Describe(hands[3]));
            Assert.False(hands[0].IsError || hands[1].IsError || hands[3].IsError);
            Assert.StartsWith("<game id=\"2048113380\"", hands[1].raw_hand);
            Assert.EndsWith("</game>", hands[1].raw_hand);
        }

        [Fact]
        public void ExtractMerge_MalformedHandIsErrorHandWithItsRawXmlAndDate()
        {
            string copy;
            List<oHand> hands = Extract(out copy);
            oHand bad = hands[2];

            Assert.True(bad.IsError);
            Assert.NotEqual("", bad.error_description);
            Assert.StartsWith("<game id=\"2048113391\"", bad.raw_hand);
            // The error hand's raw XML must stop at the end of its own game element and not run
            // into the next game, 2048113402.
            Assert.DoesNotContain("2048113402", bad.raw_hand);
            Assert.Equal(new DateTime(2009, 3, 5, 21, 41, 20), bad.hand_info.hand_date);
            Assert.ThrowsAny<Exception>(() => clsMergeConvert.mConvertMerge(bad.raw_hand, "Merge Site"));
        }

        [Fact]
        public void ConvertMerge_RawXmlReconvertsToTheSameHand()
        {
            string copy;
            List<oHand> hands = Extract(out copy);

            oHand again = clsMergeConvert.mConvertMerge(hands[3].raw_hand, "Merge Site");

            // Converting raw_hand again must rebuild the same hand and the same raw text, so
            // raw_hand alone is enough to reconvert a hand.
            Assert.Equal(ConvertTestText.Describe(hands[3]), ConvertTestText.Describe(again));
            Assert.Equal(hands[3].raw_hand, again.raw_hand);
        }

        [Fact]
        public void ConvertMerge_HandWithoutHeroOrWhosePotDoesNotAddUpIsError()
        {
            string copy;
            string raw = Extract(out copy)[0].raw_hand;

            // Removing hero's hole cards leaves no hero. In the first hand hero wins 6.9 and the
            // rake is 0.35, which add up to the 7.25 pot; with the rake set to 0.30 they sum to
            // 7.20, and the error text names the 7.25 pot.
            oHand noHero = clsMergeConvert.mConvertMerge(raw.Replace("<cards type=\"HOLE\" player=\"0\" cards=\"Ah,Kd\"/>", ""), "Merge Site");
            oHand badRake = clsMergeConvert.mConvertMerge(raw.Replace("rake=\"0.35\"", "rake=\"0.30\""), "Merge Site");

            Assert.True(noHero.IsError);
            Assert.Contains("hero", noHero.error_description);
            Assert.True(badRake.IsError);
            Assert.Contains("Pot 7.25", badRake.error_description);
        }
    }
}
