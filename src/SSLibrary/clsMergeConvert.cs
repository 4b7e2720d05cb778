using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;

namespace SSLibrary
{
    /// <summary>
    /// Merge network (MGN) XML hand histories: every game element of a file, or one game element,
    /// to an oHand.
    /// </summary>
    public static class clsMergeConvert
    {
        // Start of each game element; a file may hold them under a root element or bare.
        private static Regex rxGame = new Regex(@"<game[\s>]");
        private static Regex rxStart = new Regex("starttime=\"(\\d{14})\"");
        private static Regex rxCard = new Regex("^[AKQJT98765432][hcds]$");

        /// <summary>
        /// Every hand of a Merge XML file in file order; null when the file cannot be read.
        /// A hand that cannot be converted comes back with IsError set and its raw XML kept.
        /// </summary>
        public static List<oHand> mExtractMerge(string file, string siteDesc)
        {
            string text;
            try
            {
                // ReadAllText closes the file before the importer moves it
                text = File.ReadAllText(file);
            }
            catch (IOException)
            {
                return null;
            }

            List<oHand> lHands = new List<oHand>();
            MatchCollection mc = rxGame.Matches(text);
            for (int i = 0; i < mc.Count; i++)
            {
                int iEnd = (i + 1 < mc.Count) ? mc[i + 1].Index : text.Length;
                string raw = text.Substring(mc[i].Index, iEnd - mc[i].Index);
                int iClose = raw.LastIndexOf("</game>");
                if (iClose >= 0)
                {
                    raw = raw.Substring(0, iClose + 7);
                }
                raw = raw.Trim();

                oHand h;
                try
                {
                    h = mConvertMerge(raw, siteDesc);
                }
                catch (Exception ex)
                {
                    h = new oHand();
                    h.raw_hand = raw;
                    h.hand_info.site = siteDesc;
                    h.IsError = true;
                    h.error_description = ex.Message;
                    // The archive folder is named from the last hand's date, so keep it when it can be read
                    Match m = rxStart.Match(raw);
                    if (m.Success)
                    {
                        h.hand_info.hand_date = DateTime.ParseExact(m.Groups[1].Value, "yyyyMMddHHmmss", CultureInfo.InvariantCulture);
                    }
                }
                lHands.Add(h);
            }
            return lHands;
        }

        /// <summary>
        /// One hand's raw XML (a game element) to an oHand; throws with a message on XML it cannot read.
        /// </summary>
        public static oHand mConvertMerge(string raw, string siteDesc)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(raw);
            XmlElement game = doc.DocumentElement;
            if (game.Name != "game")
            {
                throw new Exception("Not a Merge game element");
            }

            oHand h = new oHand();
            h.raw_hand = raw;
            oHandInfo hi = h.hand_info;
            hi.site = siteDesc;
            hi.hand_number = Need(game, "id");
            hi.hand_date = DateTime.ParseExact(Need(game, "starttime"), "yyyyMMddHHmmss", CultureInfo.InvariantCulture);
            hi.table_name = game.GetAttribute("tablename");
            hi.max_seats = Int32.Parse(Need(game, "tablesize"));
            if (game.GetAttribute("tournamentid") != "")
            {
                hi.IsTourney = true;
                hi.game_number = game.GetAttribute("tournamentid");
            }
            else
            {
                hi.game_number = game.GetAttribute("tableid");
            }
            switch (Need(game, "gametype"))
            {
                case "HOLDEM": hi.game = "HE"; break;
                case "OMAHA": hi.game = "OH"; break;
                case "OMAHA_HILO": hi.game = "O8"; break;
                default: throw new Exception("Unknown game type " + game.GetAttribute("gametype"));
            }
            switch (Need(game, "limit"))
            {
                case "NO_LIMIT": hi.betting_type = "N"; break;
                case "POT_LIMIT": hi.betting_type = "P"; break;
                case "FIXED_LIMIT": hi.betting_type = "F"; break;
                default: throw new Exception("Unknown limit " + game.GetAttribute("limit"));
            }
            hi.small_blind = Amount(game, "smallblind");
            hi.big_blind = Amount(game, "bigblind");
            hi.ante = Amount(game, "ante");
            hi.rake = Amount(game, "rake");

            XmlElement players = (XmlElement)game.SelectSingleNode("players");
            if (players == null)
            {
                throw new Exception("No players");
            }
            foreach (XmlElement p in players.SelectNodes("player"))
            {
                int iSeat = Int32.Parse(Need(p, "seat"));
                if (iSeat < 0 || iSeat > 9)
                {
                    throw new Exception("Seat " + iSeat.ToString() + " out of range");
                }
                h.Players[iSeat] = new oPlayer();
                h.Players[iSeat].name = Need(p, "nickname");
                h.Players[iSeat].dStack = Amount(p, "balance");
            }
            int iButton = Int32.Parse(Need(players, "dealer"));

            // Chips in the pot, and each seat's chips in on the current street (antes and dead
            // blinds are not bets)
            decimal dPot = 0;
            decimal[] dIn = new decimal[10];
            decimal dBet = 0;
            decimal dWon = 0;
            foreach (XmlElement round in game.SelectNodes("round"))
            {
                string sRound = round.GetAttribute("id");
                List<oAction> lAct;
                oStreet street = null;
                bool bPreflop = false;
                switch (sRound)
                {
                    case "BLINDS": lAct = null; break;
                    case "PREFLOP": lAct = h.Preflop; bPreflop = true; break;
                    case "POSTFLOP": lAct = h.PostFlop; street = h.Flop; break;
                    case "POSTTURN": lAct = h.PostTurn; street = h.Turn; break;
                    case "POSTRIVER": lAct = h.PostRiver; street = h.River; break;
                    case "SHOWDOWN":
                    case "END_OF_GAME": lAct = h.PostShowdown; break;
                    default: throw new Exception("Unknown round " + sRound);
                }
                if (street != null)
                {
                    dIn = new decimal[10];
                    dBet = 0;
                }

                foreach (XmlNode n in round.ChildNodes)
                {
                    XmlElement e = n as XmlElement;
                    if (e == null)
                    {
                        continue;
                    }
                    if (e.Name == "cards")
                    {
                        if (e.GetAttribute("type") == "HOLE")
                        {
                            oPlayer hero = Seat(h, e);
                            hero.cards = Cards(Need(e, "cards")).Replace(',', ' ');
                            hero.IsHero = true;
                        }
                        else if (street != null)
                        {
                            street.cards = Cards(Need(e, "cards"));
                        }
                        continue;
                    }
                    if (e.Name == "winner")
                    {
                        Seat(h, e);
                        decimal dWin = Amount(e, "amount");
                        dWon += dWin;
                        h.PostShowdown.Add(new oAction(Int32.Parse(e.GetAttribute("player")), "w", dWin));
                        continue;
                    }
                    if (e.Name != "event")
                    {
                        continue;
                    }

                    oPlayer pl = Seat(h, e);
                    int iP = Int32.Parse(e.GetAttribute("player"));
                    string sType = Need(e, "type");
                    decimal dAmt = e.HasAttribute("amount") ? Amount(e, "amount") : 0;
                    if (lAct == null)
                    {
                        // Forced bets; only the blinds and posts count toward calling
                        string sBlind;
                        switch (sType)
                        {
                            case "ANTE": sBlind = "ante"; break;
                            case "SMALL_BLIND": sBlind = "small"; break;
                            case "BIG_BLIND": sBlind = "big"; break;
                            case "DEAD_BLIND": sBlind = "dead"; break;
                            case "POST": sBlind = "post"; break;
                            default: throw new Exception("Unknown forced bet " + sType);
                        }
                        h.Blinds.Add(new oBlind(iP, sBlind, dAmt));
                        dPot += dAmt;
                        if (sBlind != "ante" && sBlind != "dead")
                        {
                            dIn[iP] += dAmt;
                            dBet = Math.Max(dBet, dIn[iP]);
                        }
                        continue;
                    }

                    switch (sType)
                    {
                        case "FOLD":
                            lAct.Add(new oAction(iP, "f", 0));
                            break;
                        case "CHECK":
                            lAct.Add(new oAction(iP, "k", 0));
                            break;
                        case "CALL":
                            dIn[iP] += dAmt;
                            dPot += dAmt;
                            lAct.Add(new oAction(iP, "c", dAmt));
                            break;
                        case "BET":
                        case "RAISE":
                        case "ALL_IN":
                            // amount is what the action puts in; an all-in is a call when it does
                            // not go over the bet, a bet when there is none, a raise otherwise
                            dIn[iP] += dAmt;
                            dPot += dAmt;
                            if (sType == "ALL_IN" && dIn[iP] <= dBet)
                            {
                                lAct.Add(new oAction(iP, "c", dAmt));
                            }
                            else if (sType != "RAISE" && dBet == 0 && !bPreflop)
                            {
                                lAct.Add(new oAction(iP, "b", dAmt));
                            }
                            else
                            {
                                lAct.Add(new oAction(iP, "r", dIn[iP]));
                            }
                            dBet = Math.Max(dBet, dIn[iP]);
                            break;
                        case "UNCALLED_BET":
                            dIn[iP] -= dAmt;
                            dPot -= dAmt;
                            lAct.Add(new oAction(iP, "u", dAmt));
                            break;
                        case "SHOW":
                            if (e.HasAttribute("cards"))
                            {
                                pl.cards = Cards(e.GetAttribute("cards")).Replace(',', ' ');
                            }
                            if (pl.cards == "")
                            {
                                throw new Exception(pl.name + " shows no cards");
                            }
                            lAct.Add(new oAction(iP, "s", 0));
                            break;
                        case "MUCK":
                            lAct.Add(new oAction(iP, "m", 0));
                            break;
                        default:
                            throw new Exception("Unknown event " + sType);
                    }
                }
            }

            h.SetPositions(iButton);
            CheckHand(h, dPot, dWon);
            return h;
        }

        /// <summary>
        /// Marks the hand in error when it has no hero or its pot does not add up to the
        /// winnings and the rake.
        /// </summary>
        internal static void CheckHand(oHand h, decimal dPot, decimal dWon)
        {
            bool bHero = false;
            foreach (oPlayer p in h.Players)
            {
                if (p != null && p.IsHero)
                {
                    bHero = true;
                }
            }
            if (!bHero)
            {
                h.IsError = true;
                h.error_description = "No hero: no player was dealt known cards";
            }
            else if (dPot != dWon + h.hand_info.rake)
            {
                h.IsError = true;
                h.error_description = "Pot " + dPot.ToString(CultureInfo.InvariantCulture) + " does not match winnings "
                    + dWon.ToString(CultureInfo.InvariantCulture) + " and rake " + h.hand_info.rake.ToString(CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// The seated player the element's player attribute names.
        /// </summary>
        private static oPlayer Seat(oHand h, XmlElement e)
        {
            int iP = Int32.Parse(Need(e, "player"));
            if (iP < 0 || iP > 9 || h.Players[iP] == null)
            {
                throw new Exception("No player in seat " + e.GetAttribute("player"));
            }
            return h.Players[iP];
        }

        /// <summary>
        /// Comma separated card codes, checked.
        /// </summary>
        private static string Cards(string s)
        {
            string[] c = s.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < c.Length; i++)
            {
                c[i] = c[i].Trim();
                if (!rxCard.IsMatch(c[i]))
                {
                    throw new Exception("Unreadable card " + c[i]);
                }
            }
            return String.Join(",", c);
        }

        private static string Need(XmlElement e, string attr)
        {
            if (!e.HasAttribute(attr))
            {
                throw new Exception("Missing " + attr + " in " + e.Name);
            }
            return e.GetAttribute(attr);
        }

        private static decimal Amount(XmlElement e, string attr)
        {
            return Decimal.Parse(Need(e, attr), NumberStyles.Number, CultureInfo.InvariantCulture);
        }
    }
}
