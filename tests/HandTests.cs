/*
 * Builds two sample hands in code and checks oHand against them in four ways. Markup written by
 * ConvertedHandHistory must read back through the two-argument constructor, and bad markup must
 * become an error hand. Seat positions must count from the button, and clsForumConvert must
 * produce the expected forum text. HandSamples places players by one-based seat into the
 * zero-based Players array, while blinds, actions and SetPositions name seats by that zero-based
 * index. The samples are public so the form tests can store them as hands.
 */
using System;
using SSLibrary;
using Xunit;

namespace WelviTia.Tests
{
    /// <summary>
    /// Hands built in code, as a converter would return them. Other areas may use them too.
    /// </summary>
    public static class HandSamples
    {
        /// <summary>
        /// The seat is one-based: the player goes into Players at seat minus one and is returned so
        /// the caller can set IsHero or IsSittingOut.
        /// </summary>
        public static oPlayer Seat(oHand h, int iSeat, string name, decimal stack, string cards)
        {
            oPlayer p = new oPlayer();
            p.name = name;
            p.dStack = stack;
            p.cards = cards;
            h.Players[iSeat - 1] = p;
            return p;
        }

        // $0.25/$0.50 NL hold'em, 6 max, seat 4 empty, button seat 5. The hero (seat 2) raises,
        // bets the flop, calls the turn and folds the river; seat 5 wins uncontested.
        public static oHand Holdem()
        {
            oHand h = new oHand();
            h.raw_hand = "PokerStars Hand #1001: Hold'em No Limit ($0.25/$0.50 USD)";
            h.hand_info.hand_date = new DateTime(2026, 3, 14, 21, 5, 9);
            h.hand_info.game = "HE";
            h.hand_info.betting_type = "N";
            h.hand_info.small_blind = 0.25m;
            h.hand_info.big_blind = 0.50m;
            h.hand_info.rake = 1.00m;
            // The site and Bob's name hold quotes, angle brackets and an ampersand, which must
            // come back unchanged from the markup and appear as typed in the forum text.
            h.hand_info.site = "Stars \"main\" & <alt>";
            h.hand_info.hand_number = "1001";
            h.hand_info.game_number = "1001";
            h.hand_info.table_name = "Alcyone IV";
            h.hand_info.max_seats = 6;
            Seat(h, 1, "Alice", 50m, "");
            Seat(h, 2, "Hero", 52.10m, "Qs Qd").IsHero = true;
            Seat(h, 3, "Bob \"the <rock>\" & co", 20m, "");
            Seat(h, 5, "Carl", 75.5m, "");
            Seat(h, 6, "Dan", 12m, "");
            // The button is at index 4 (Carl, seat 5). The empty seat 4 is skipped, so Dan at
            // index 5 posts the small blind and Alice at index 0 the big blind.
            h.SetPositions(4);
            h.Blinds.Add(new oBlind(5, "small", 0.25m));
            h.Blinds.Add(new oBlind(0, "big", 0.50m));
            // A raise amount is the total raised to, while a call amount is only what is added:
            // Alice's 0.50 big blind plus her 1.00 call makes 1.50.
            h.Preflop.Add(new oAction(1, "r", 1.50m));
            h.Preflop.Add(new oAction(2, "f", 0m));
            h.Preflop.Add(new oAction(4, "c", 1.50m));
            h.Preflop.Add(new oAction(5, "f", 0m));
            h.Preflop.Add(new oAction(0, "c", 1.00m));
            h.Flop.cards = "Ah,Kd,7c";
            h.PostFlop.Add(new oAction(0, "k", 0m));
            h.PostFlop.Add(new oAction(1, "b", 3m));
            h.PostFlop.Add(new oAction(4, "c", 3m));
            h.PostFlop.Add(new oAction(0, "f", 0m));
            h.Turn.cards = "2s";
            h.PostTurn.Add(new oAction(1, "k", 0m));
            h.PostTurn.Add(new oAction(4, "b", 6m));
            h.PostTurn.Add(new oAction(1, "c", 6m));
            h.River.cards = "9h";
            h.PostRiver.Add(new oAction(1, "k", 0m));
            h.PostRiver.Add(new oAction(4, "b", 20m));
            h.PostRiver.Add(new oAction(1, "f", 0m));
            // u returns the uncalled 20. Carl then wins the 22.75 pot less the 1.00 rake, 21.75.
            h.PostRiver.Add(new oAction(4, "u", 20m));
            h.PostShowdown.Add(new oAction(4, "w", 21.75m));
            return h;
        }

        // Tournament t50/t100 pot-limit omaha, ante t10, three players. Seat 3 is all-in
        // preflop for the main pot, seats 1 and 8 build a side pot, three hands go to showdown.
        public static oHand Omaha()
        {
            oHand h = new oHand();
            h.raw_hand = "Full Tilt Poker Game #2002: $10 Sit & Go (55501), Table 1 - 50/100 Ante 10 - Pot Limit Omaha";
            h.hand_info.hand_date = new DateTime(2026, 3, 15, 1, 0, 0);
            h.hand_info.game = "OH";
            h.hand_info.betting_type = "P";
            h.hand_info.small_blind = 50m;
            h.hand_info.big_blind = 100m;
            h.hand_info.ante = 10m;
            h.hand_info.IsTourney = true;
            h.hand_info.site = "Tilt";
            h.hand_info.hand_number = "2002";
            h.hand_info.game_number = "55501";
            h.hand_info.table_name = "1";
            h.hand_info.max_seats = 9;
            // Hero's 1000 is exactly his ante, blind and bets: 10 + 50 + 250 + 500 + 190.
            Seat(h, 1, "Hero", 1000m, "Qs Qd 3c 4d").IsHero = true;
            Seat(h, 3, "Ann", 300m, "Kh Ks 5c 6c");
            Seat(h, 8, "Ben", 2000m, "Jc Jd 8s 8h");
            Seat(h, 9, "Cy", 800m, "").IsSittingOut = true;
            // The button is on Ben at index 7. Cy sits out, so seat 9 is skipped: the small blind
            // falls to Hero at index 0 and the big blind to Ann at index 2.
            h.SetPositions(7);
            h.Blinds.Add(new oBlind(0, "ante", 10m));
            h.Blinds.Add(new oBlind(2, "ante", 10m));
            h.Blinds.Add(new oBlind(7, "ante", 10m));
            h.Blinds.Add(new oBlind(0, "small", 50m));
            h.Blinds.Add(new oBlind(2, "big", 100m));
            // Ben raises to 300 beside his ante. Hero adds 250 to his 50 small blind, and Ann's
            // 190 on top of her 100 blind and 10 ante empties her 300 stack.
            h.Preflop.Add(new oAction(7, "r", 300m));
            h.Preflop.Add(new oAction(0, "c", 250m));
            h.Preflop.Add(new oAction(2, "c", 190m));
            h.Flop.cards = "Ah,Kd,7c";
            h.PostFlop.Add(new oAction(0, "b", 500m));
            h.PostFlop.Add(new oAction(7, "c", 500m));
            h.Turn.cards = "2s";
            h.PostTurn.Add(new oAction(0, "b", 190m));
            h.PostTurn.Add(new oAction(7, "c", 190m));
            h.River.cards = "9h";
            h.PostShowdown.Add(new oAction(0, "s", 0m));
            h.PostShowdown.Add(new oAction(7, "m", 0m));
            h.PostShowdown.Add(new oAction(2, "s", 0m));
            // Ann wins the 900 main pot, three shares of 300; Hero wins the 1400 side pot, 700
            // each from himself and Ben.
            h.PostShowdown.Add(new oAction(2, "w", 900m));
            h.PostShowdown.Add(new oAction(0, "w", 1400m));
            return h;
        }
    }

    public class HandTests
    {
        [Fact]
        public void HoldemAndOmahaHandsReadBackFromTheirMarkup()
        {
            // Each sample is written to markup, read back and written again; identical markup both
            // times shows the read lost nothing the writer emits.
            foreach (oHand h in new oHand[] { HandSamples.Holdem(), HandSamples.Omaha() })
            {
                string strMarkup = h.ConvertedHandHistory();
                Assert.Contains("<Info", strMarkup);
                oHand r = new oHand(h.raw_hand, strMarkup);
                Assert.False(r.IsError, r.error_description);
                Assert.Equal(h.raw_hand, r.raw_hand);
                Assert.Equal(strMarkup, r.ConvertedHandHistory());
                // The fields themselves, so that a member both sides forget still shows.
                Assert.Equal(h.hand_info.hand_date, r.hand_info.hand_date);
                Assert.Equal(h.hand_info.site, r.hand_info.site);
                Assert.Equal(h.hand_info.IsTourney, r.hand_info.IsTourney);
                Assert.Equal(h.hand_info.ante, r.hand_info.ante);
                Assert.Equal(h.hand_info.rake, r.hand_info.rake);
                // All ten seats are compared, so an empty seat must stay empty and a filled one
                // must keep every listed field.
                for (int i = 0; i < 10; i++)
                {
                    Assert.Equal(h.Players[i] == null, r.Players[i] == null);
                    if (h.Players[i] != null)
                    {
                        Assert.Equal(h.Players[i].name, r.Players[i].name);
                        Assert.Equal(h.Players[i].cards, r.Players[i].cards);
                        Assert.Equal(h.Players[i].dStack, r.Players[i].dStack);
                        Assert.Equal(h.Players[i].iPos, r.Players[i].iPos);
                        Assert.Equal(h.Players[i].IsHero, r.Players[i].IsHero);
                        Assert.Equal(h.Players[i].IsSittingOut, r.Players[i].IsSittingOut);
                    }
                }
                Assert.Equal(h.Blinds.Count, r.Blinds.Count);
                Assert.Equal(h.Blinds[0].b_type, r.Blinds[0].b_type);
                Assert.Equal(h.Preflop[0].amount, r.Preflop[0].amount);
                Assert.Equal(h.PostShowdown.Count, r.PostShowdown.Count);
                Assert.Equal(h.PostShowdown[h.PostShowdown.Count - 1].p_num, r.PostShowdown[r.PostShowdown.Count - 1].p_num);
                Assert.Equal(h.River.cards, r.River.cards);
            }
        }

        [Fact]
        public void UnreadableMarkupOrAnErrorLineGivesAnErrorHand()
        {
            // Empty text, foreign text, a bad number and an action for an empty seat: no throw.
            string strGood = HandSamples.Holdem().ConvertedHandHistory();
            // The last input adds a win for seat 4, which is empty in the hold'em sample. For
            // every input the raw text passed in is kept even though the markup fails.
            foreach (string strBad in new string[] {
                "",
                "PokerStars Hand #1001: Hold'em No Limit ($0.25/$0.50 USD)",
                strGood.Replace("stack=\"50\"", "stack=\"fifty\""),
                strGood + "<PostShowdown seat=\"4\" act=\"w\" amount=\"1\" />" })
            {
                oHand r = new oHand("raw", strBad);
                Assert.True(r.IsError);
                Assert.NotEqual("", r.error_description);
                Assert.Equal("raw", r.raw_hand);
            }
            // Markup seats are one-based, so seat 4 is p_num 3; the action for that empty seat is
            // not added to PostShowdown.
            Assert.Empty(new oHand("raw", strGood + "<PostShowdown seat=\"4\" act=\"w\" amount=\"1\" />").PostShowdown.FindAll(
                delegate(oAction a) { return a.p_num == 3; }));

            // A converter's error stays with the markup until the line is deleted in the editor.
            oHand h = HandSamples.Omaha();
            h.IsError = true;
            h.error_description = "Rake not found";
            // The error is written into the markup as an Error element line, and removing that
            // line with its CRLF gives a hand without the error.
            string strMarkup = h.ConvertedHandHistory();
            oHand e = new oHand(h.raw_hand, strMarkup);
            Assert.True(e.IsError);
            Assert.Equal("Rake not found", e.error_description);
            string strFixed = strMarkup.Replace("<Error text=\"Rake not found\" />\r\n", "");
            Assert.False(new oHand(h.raw_hand, strFixed).IsError);
        }

        [Fact]
        public void SetPositionsCountsOffTheButton()
        {
            oHand h = new oHand();
            for (int i = 1; i <= 10; i++)
            {
                HandSamples.Seat(h, i, "P" + i.ToString(), 10m, "");
            }
            // With the button at index 9, seats 1 and 2 get -1 and -2, and the rest count down
            // from 7 at seat 3 to 1 at seat 9, next to the button.
            h.SetPositions(9);
            // Seat 10 button, 1 and 2 the blinds, 3 the first of seven early/middle seats.
            Assert.Equal(new int[] { -1, -2, 7, 6, 5, 4, 3, 2, 1, 0 },
                         Array.ConvertAll(h.Players, delegate(oPlayer p) { return p.iPos; }));

            // Heads-up the button is the small blind and keeps 0; a sitting-out seat is skipped.
            oHand hu = new oHand();
            HandSamples.Seat(hu, 2, "A", 10m, "");
            HandSamples.Seat(hu, 4, "B", 10m, "").IsSittingOut = true;
            HandSamples.Seat(hu, 6, "C", 10m, "");
            // Only seats 2 and 6 play. The button at index 5 posts the small blind and keeps 0,
            // and seat 2 becomes the big blind, -2.
            hu.SetPositions(5);
            Assert.Equal(0, hu.Players[5].iPos);
            Assert.Equal(-2, hu.Players[1].iPos);

            // A dead button: the empty button seat still counts as position 0.
            oHand d = new oHand();
            HandSamples.Seat(d, 1, "A", 10m, "");
            HandSamples.Seat(d, 2, "B", 10m, "");
            HandSamples.Seat(d, 3, "C", 10m, "");
            HandSamples.Seat(d, 5, "D", 10m, "");
            // Index 3 is the empty seat 4, yet it is the button. Seat 5 next to it gets -1 and
            // seat 1 gets -2. Seat 2 then gets 2, and seat 3, beside the button, gets 1.
            d.SetPositions(3);
            Assert.Equal(-1, d.Players[4].iPos);
            Assert.Equal(-2, d.Players[0].iPos);
            Assert.Equal(2, d.Players[1].iPos);
            Assert.Equal(1, d.Players[2].iPos);
        }

        [Fact]
        public void ForumTextHoldsHeroCardsBoardActionsAndResults()
        {
            oHand h = HandSamples.Holdem();
            // The forum item reads the hand back from the stored texts.
            string strText = clsForumConvert.mForumConvert(new oHand(h.raw_hand, h.ConvertedHandHistory()));
            Assert.Contains("$0.25/$0.50 No Limit Hold'em - 6 max, 5 players", strText);
            Assert.Contains("Dealt to Hero (MP): Qs Qd", strText);
            Assert.Contains("Flop: [Ah Kd 7c] ($4.75, 3 players)", strText);
            Assert.Contains("River: [Ah Kd 7c 2s 9h] ($22.75, 2 players)", strText);
            string[] strLines = new string[] {
                "Dan posts the small blind $0.25", "Alice posts the big blind $0.50",
                "Hero raises to $1.50", "Bob \"the <rock>\" & co folds", "Carl calls $1.50", "Dan folds",
                "Alice calls $1.00", "Alice checks", "Hero bets $3.00", "Carl calls $3.00", "Alice folds",
                "Hero checks", "Carl bets $6.00", "Hero calls $6.00", "Hero checks", "Carl bets $20.00",
                "Hero folds", "Carl takes back the uncalled $20.00", "Carl wins $21.75" };
            // Each line must appear, ending in CRLF, at or after where the previous one was found,
            // which checks the order. The second Hero checks is searched from Hero calls onward,
            // so it must be a later line.
            int iAt = 0;
            foreach (string s in strLines)
            {
                iAt = strText.IndexOf(s + "\r\n", iAt);
                Assert.True(iAt >= 0, "missing in order: " + s);
            }
            Assert.Contains("Final pot: $22.75, rake $1.00", strText);
            // Hero put in 1.50, 3 and 6 and won nothing, -10.50. Carl put in the same and won
            // 21.75, +11.25, his 20 river bet having come back.
            Assert.Contains("Hero: -$10.50", strText);
            Assert.Contains("Carl: +$11.25", strText);

            // Antes and a side pot: a preflop raise-to leaves out the ante the raiser posted.
            string strOmaha = clsForumConvert.mForumConvert(HandSamples.Omaha());
            // Tournament amounts carry a t prefix and two decimals.
            Assert.Contains("Tournament 55501, t50.00/t100.00 Pot Limit Omaha, ante t10.00 - 9 max, 3 players", strOmaha);
            Assert.Contains("Dealt to Hero (SB): Qs Qd 3c 4d", strOmaha);
            Assert.Contains("Seat 9: Cy (t800.00) sitting out", strOmaha);
            Assert.Contains("Flop: [Ah Kd 7c] (t920.00, 3 players)", strOmaha);
            Assert.Contains("Ann shows Kh Ks 5c 6c\r\nAnn wins t900.00\r\nHero wins t1400.00", strOmaha);
            Assert.Contains("Final pot: t2300.00", strOmaha);
            // Results are what a player won minus what they put in: Hero 1400 - 1000, Ann 900 -
            // 300, Ben 0 - 1000. Cy sits out and gets no result line.
            Assert.Contains("Hero: +t400.00\r\nAnn: +t600.00\r\nBen: -t1000.00\r\n", strOmaha);
            Assert.DoesNotContain("Cy:", strOmaha);
        }
    }
}
