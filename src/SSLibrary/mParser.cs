using System;
using System.Collections.Generic;
using Npgsql;

namespace SSLibrary
{
    /// <summary>
    /// Stores converted hands and their statistics in the six hand tables (hand_archive,
    /// hand_gen, hand_hero, hand_stats, hand_detail, board_master), all under one hand_id.
    /// Money is written in cents, flags as bit(1), equities in thousandths.
    /// </summary>
    public static partial class mParser
    {
        /// <summary>
        /// Stores one hand on an open connection inside the caller's BEGIN/COMMIT. A hand already
        /// stored (same site and hand number) is skipped. A hand the parser finds faulty is stored
        /// as an error hand; a failed hand is rolled back to its savepoint alone, so the rest of
        /// the file still commits. Nothing is thrown.
        /// </summary>
        public static void mParse(oHand h, NpgsqlConnection conn)
        {
            Store(h, conn, 0, false);
        }

        /// <summary>
        /// Stores a hand the converter marked as an error hand: hand_error set, its description,
        /// and every row with whatever could be computed.
        /// </summary>
        public static void mErrorParse(oHand h, NpgsqlConnection conn)
        {
            Store(h, conn, 0, true);
        }

        /// <summary>
        /// Stores the hand again under the existing hand_id, replacing its rows. The connection
        /// arrives closed. Returns true when the hand parsed without errors (hand_error cleared).
        /// </summary>
        public static bool mReParse(oHand h, NpgsqlConnection conn, string hid)
        {
            return ReStore(h, conn, hid, false);
        }

        /// <summary>
        /// As mReParse, but the hand is stored as an error hand with its new description.
        /// </summary>
        public static void mErrorReParse(oHand h, NpgsqlConnection conn, string hid)
        {
            ReStore(h, conn, hid, true);
        }

        private static bool ReStore(oHand h, NpgsqlConnection conn, string hid, bool isError)
        {
            bool clean = false;
            try
            {
                conn.Open();
                Exec(conn, "BEGIN");
                clean = Store(h, conn, long.Parse(hid), isError);
                Exec(conn, "COMMIT");
            }
            catch (Exception)
            {
                clean = false;
            }
            finally
            {
                conn.Close();
            }
            return clean;
        }

        /// <summary>
        /// Writes the hand inside a savepoint; hid 0 makes a new hand, otherwise that hand's rows
        /// are replaced. Returns true when the hand was stored without errors.
        /// </summary>
        private static bool Store(oHand h, NpgsqlConnection conn, long hid, bool isError)
        {
            try
            {
                Exec(conn, "SAVEPOINT sp_parse");
            }
            catch (Exception)
            {
                return false;
            }
            for (int iTry = 0; iTry < 2; iTry++)
            {
                try
                {
                    object oSite = Scalar(conn, "SELECT site_id FROM site_master WHERE site_description=@d",
                        "d", h.hand_info.site ?? "");
                    if (oSite == null)
                    {
                        break;
                    }
                    int siteId = Convert.ToInt32(oSite);
                    string sHandNumber = (h.hand_info.hand_number ?? "").Trim();
                    // A hand without a number is the same hand only with the same raw text.
                    if (hid == 0 && Scalar(conn, "SELECT hand_id FROM hand_archive JOIN hand_gen USING (hand_id) "
                        + "WHERE site_id=@s AND hand_number=@n AND (@n<>'' OR raw_hand=@r)", "s", siteId, "n", sHandNumber,
                        "r", h.raw_hand ?? "") != null)
                    {
                        Exec(conn, "RELEASE SAVEPOINT sp_parse");
                        return true;
                    }

                    // The second try stores the hand as an error hand with the failure as its
                    // description and only the values that need no analysis.
                    cParsed p;
                    string sError = isError ? (h.error_description ?? "") : "";
                    if (iTry == 0)
                    {
                        try
                        {
                            p = Analyse(h);
                        }
                        catch (Exception ex)
                        {
                            p = Basic(h);
                            p.Errors.Add("Hand could not be parsed: " + ex.Message);
                        }
                    }
                    else
                    {
                        p = Basic(h);
                        p.Errors.Add("Hand could not be stored");
                    }
                    foreach (string s in p.Errors)
                    {
                        sError += (sError == "" ? "" : "; ") + s;
                    }
                    bool blnError = isError || p.Errors.Count > 0;
                    if (blnError && sError == "")
                    {
                        sError = "Error hand";
                    }
                    Write(conn, h, p, siteId, sHandNumber, hid, blnError, sError);
                    Exec(conn, "RELEASE SAVEPOINT sp_parse");
                    return !blnError;
                }
                catch (Exception)
                {
                    try
                    {
                        Exec(conn, "ROLLBACK TO SAVEPOINT sp_parse");
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                }
            }
            try
            {
                Exec(conn, "RELEASE SAVEPOINT sp_parse");
            }
            catch (Exception)
            {
            }
            return false;
        }

        #region Analysis

        /// <summary>
        /// Every value the parser stores for one hand.
        /// </summary>
        private class cParsed
        {
            public List<string> Errors = new List<string>();
            public Dictionary<string, object> Gen = new Dictionary<string, object>();
            public Dictionary<string, object> Hero = new Dictionary<string, object>();
            public Dictionary<string, object> Stats = new Dictionary<string, object>();
            public Dictionary<string, object> Detail = new Dictionary<string, object>();
            public Dictionary<string, object> Board = new Dictionary<string, object>();
            // Flag columns (bit(1)), written from 0 or 1.
            public HashSet<string> Bits = new HashSet<string>();

            public void Flag(Dictionary<string, object> table, string column, bool value)
            {
                table[column] = value ? 1 : 0;
                Bits.Add(column);
            }
        }

        private static int Cents(decimal amount)
        {
            return (int)Math.Round(amount * 100, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// The values that need no analysis of the action: the hand_gen and hand_hero columns the
        /// other tables can do without, the rest left at their defaults.
        /// </summary>
        private static cParsed Basic(oHand h)
        {
            cParsed p = new cParsed();
            int iPlayers = 0;
            int iPos = 0;
            for (int i = 0; i < h.Players.Length; i++)
            {
                if (h.Players[i] != null && !h.Players[i].IsSittingOut)
                {
                    iPlayers++;
                    if (h.Players[i].IsHero)
                    {
                        iPos = h.Players[i].iPos;
                    }
                }
            }
            iPlayers = Math.Max(2, Math.Min(10, iPlayers));
            int iSeats = h.hand_info.max_seats > 1 ? h.hand_info.max_seats : iPlayers;
            p.Gen["hand_game"] = h.hand_info.game ?? "HE";
            p.Gen["betting_type"] = h.hand_info.betting_type ?? "N";
            p.Gen["hand_seating"] = iSeats > 6 ? "F" : iSeats > 2 ? "S" : "H";
            p.Flag(p.Gen, "tournament_flag", h.hand_info.IsTourney);
            p.Gen["big_blind"] = Cents(h.hand_info.big_blind);
            p.Gen["num_players"] = iPlayers;
            p.Gen["rake"] = Cents(h.hand_info.rake);
            string[] sFlop = (h.Flop.cards ?? "").Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            p.Gen["flop1card"] = sFlop.Length == 3 ? sFlop[0] : "";
            p.Gen["flop2card"] = sFlop.Length == 3 ? sFlop[1] : "";
            p.Gen["flop3card"] = sFlop.Length == 3 ? sFlop[2] : "";
            p.Gen["turncard"] = (h.Turn.cards ?? "").Trim();
            p.Gen["rivercard"] = (h.River.cards ?? "").Trim();
            p.Hero["hero_position"] = (short)iPos;
            p.Hero["hero_m_zone"] = "G";
            return p;
        }

        /// <summary>
        /// Replays the hand and computes every stored value. Problems the user can mend in the
        /// hand editor (rake, all-in EV) are listed in Errors.
        /// </summary>
        private static cParsed Analyse(oHand h)
        {
            cParsed p = Basic(h);
            oPlayer[] pl = h.Players;
            int hero = -1;
            bool[] dealt = new bool[10];
            int iPlayers = 0;
            for (int i = 0; i < 10; i++)
            {
                dealt[i] = pl[i] != null && !pl[i].IsSittingOut;
                if (dealt[i])
                {
                    iPlayers++;
                    if (pl[i].IsHero)
                    {
                        hero = i;
                    }
                }
            }
            if (hero < 0)
            {
                throw new Exception("no hero found");
            }
            bool blnHE = h.hand_info.game == "HE";
            int[] iHole = ReadCards(pl[hero].cards);
            if (iHole == null || iHole.Length != (blnHE ? 2 : 4))
            {
                throw new Exception("hero's cards unknown");
            }

            // Money per seat and street (0 preflop to 3 river), what each seat collected, and the
            // live bet of the street in progress.
            decimal[,] put = new decimal[10, 4];
            decimal[] won = new decimal[10];
            decimal[] bet = new decimal[10];
            bool[] folded = new bool[10];
            bool[] allin = new bool[10];
            foreach (oBlind b in h.Blinds)
            {
                put[b.iNum, 0] += b.amount;
                if (b.b_type != "ante" && b.b_type != "dead")
                {
                    bet[b.iNum] += b.amount;
                }
                allin[b.iNum] = IsAllIn(pl[b.iNum], put, b.iNum);
            }

            // Preflop: the big blind is bet level 1, the open raise level 2, a 3-bet level 3.
            int level = 1;
            bool blnVoluntary = false;
            bool blnHeroActed = false;
            int iOpenCallers = 0;
            int iLastRaiser = -1;
            int iHeroFold = 0;
            foreach (oAction a in h.Preflop)
            {
                int s = a.p_num;
                bool isHero = s == hero;
                if (isHero && !blnHeroActed && (a.action == "f" || a.action == "k" || a.action == "c" || a.action == "r"))
                {
                    blnHeroActed = true;
                    p.Flag(p.Stats, "first_in", !blnVoluntary);
                    if (a.action == "c" && level >= 2)
                    {
                        p.Flag(p.Stats, "ccpf", true);
                    }
                }
                switch (a.action)
                {
                    case "c":
                        put[s, 0] += a.amount;
                        bet[s] += a.amount;
                        if (isHero && level == 1)
                        {
                            p.Flag(p.Stats, "limp", true);
                        }
                        if (level == 2)
                        {
                            iOpenCallers++;
                        }
                        blnVoluntary = true;
                        break;
                    case "r":
                    case "b":
                        put[s, 0] += a.amount - bet[s];
                        bet[s] = a.amount;
                        level++;
                        if (level == 2 && !blnVoluntary && (pl[s].iPos == 1 || pl[s].iPos == 0 || pl[s].iPos == -1))
                        {
                            p.Flag(p.Stats, "steal_att", true);
                        }
                        if (isHero)
                        {
                            p.Flag(p.Stats, "pfr", true);
                            string[] sLevel = { "", "", "pfr", "tbet", "fbet", "vbet" };
                            string sCol = sLevel[Math.Min(level, 5)];
                            if (level > 2)
                            {
                                p.Flag(p.Stats, sCol, true);
                            }
                            if (level == 3 && iOpenCallers > 0)
                            {
                                p.Flag(p.Stats, "squeeze", true);
                            }
                            if (!p.Detail.ContainsKey(sCol + "_amt"))
                            {
                                p.Detail[sCol + "_amt"] = Cents(a.amount);
                            }
                        }
                        else if (level <= 4)
                        {
                            p.Flag(p.Stats, new string[] { "", "", "opp_pfr", "opp_tbet", "opp_fbet" }[level], true);
                        }
                        iLastRaiser = s;
                        blnVoluntary = true;
                        break;
                    case "f":
                        folded[s] = true;
                        if (isHero)
                        {
                            iHeroFold = level;
                        }
                        break;
                    case "u":
                        put[s, 0] -= a.amount;
                        bet[s] -= a.amount;
                        break;
                    case "w":
                        won[s] += a.amount;
                        break;
                }
                if (a.action == "c" || a.action == "r" || a.action == "b")
                {
                    allin[s] = IsAllIn(pl[s], put, s);
                }
            }
            p.Stats["fold"] = iHeroFold;
            p.Flag(p.Stats, "pfaggressor", iLastRaiser == hero);

            // Each later street: the first bet is level 1, a raise level 2, and so on.
            string[] sStreet = { "", "flop", "turn", "river" };
            List<oAction>[] lStreet = { h.Preflop, h.PostFlop, h.PostTurn, h.PostRiver };
            string sAIStreet = "N";
            int iAIStreet = -1;
            bool[] heroIn = new bool[4];
            for (int st = 0; st < 4; st++)
            {
                if (st > 0)
                {
                    for (int i = 0; i < 10; i++)
                    {
                        bet[i] = 0;
                    }
                    level = 0;
                    int iFold = 0;
                    foreach (oAction a in lStreet[st])
                    {
                        int s = a.p_num;
                        bool isHero = s == hero;
                        string pre = sStreet[st] + "_";
                        switch (a.action)
                        {
                            case "k":
                                if (isHero)
                                {
                                    p.Flag(p.Stats, pre + "check", true);
                                }
                                break;
                            case "c":
                                put[s, st] += a.amount;
                                bet[s] += a.amount;
                                break;
                            case "b":
                            case "r":
                                put[s, st] += a.amount - bet[s];
                                bet[s] = a.amount;
                                level++;
                                string[] sLevel = { "", "bet", "raise", "tbet", "fbet", "vbet" };
                                if (isHero)
                                {
                                    p.Flag(p.Stats, pre + sLevel[Math.Min(level, 5)], true);
                                    if (level == 1)
                                    {
                                        p.Detail[pre + "bet_amt"] = Cents(a.amount);
                                    }
                                }
                                else if (level <= 4)
                                {
                                    p.Flag(p.Stats, pre + "opp_" + sLevel[level], true);
                                }
                                break;
                            case "f":
                                folded[s] = true;
                                if (isHero)
                                {
                                    iFold = level;
                                }
                                break;
                            case "u":
                                put[s, st] -= a.amount;
                                bet[s] -= a.amount;
                                break;
                            case "w":
                                won[s] += a.amount;
                                break;
                        }
                        if (a.action == "c" || a.action == "r" || a.action == "b")
                        {
                            allin[s] = IsAllIn(pl[s], put, s);
                        }
                    }
                    p.Stats[sStreet[st] + "_fold"] = iFold;
                }
                heroIn[st] = !folded[hero];

                // The all-in street: the first street after which the hero is still in against
                // someone and no more betting is possible for him.
                if (iAIStreet < 0 && !folded[hero])
                {
                    int iIn = 0;
                    bool blnOthersAllIn = true;
                    for (int i = 0; i < 10; i++)
                    {
                        if (dealt[i] && !folded[i])
                        {
                            iIn++;
                            if (i != hero && !allin[i])
                            {
                                blnOthersAllIn = false;
                            }
                        }
                    }
                    if (iIn >= 2 && (allin[hero] || blnOthersAllIn))
                    {
                        iAIStreet = st;
                        sAIStreet = "PFTR".Substring(st, 1);
                    }
                }
            }
            foreach (oAction a in h.PostShowdown)
            {
                if (a.action == "w")
                {
                    won[a.p_num] += a.amount;
                }
            }
            p.Hero["ai_street"] = sAIStreet;
            p.Flag(p.Stats, "pf_ai", iAIStreet == 0);
            p.Flag(p.Stats, "flop_ai", iAIStreet == 1);
            p.Flag(p.Stats, "turn_ai", iAIStreet == 2);
            p.Flag(p.Stats, "river_ai", iAIStreet == 3);

            // Cards: board so far per street, and what the hero saw.
            string sFlop = (string)p.Gen["flop1card"] + " " + (string)p.Gen["flop2card"] + " " + (string)p.Gen["flop3card"];
            string sTurn = (string)p.Gen["turncard"];
            string sRiver = (string)p.Gen["rivercard"];
            bool blnFlop = ((string)p.Gen["flop1card"]) != "";
            bool blnTurn = blnFlop && sTurn != "";
            bool blnRiver = blnTurn && sRiver != "";
            string[] sBoard = { "", sFlop, sFlop + " " + sTurn, sFlop + " " + sTurn + " " + sRiver };
            p.Flag(p.Stats, "saw_flop", blnFlop && heroIn[0]);
            p.Flag(p.Stats, "saw_turn", blnTurn && heroIn[1]);
            p.Flag(p.Stats, "saw_river", blnRiver && heroIn[2]);
            int iLeft = 0;
            for (int i = 0; i < 10; i++)
            {
                if (dealt[i] && !folded[i])
                {
                    iLeft++;
                }
            }
            bool blnShowdown = !folded[hero] && iLeft >= 2;
            p.Flag(p.Stats, "wtsd", blnShowdown);
            string sVillain = "";
            for (int i = 0; i < 10 && blnShowdown; i++)
            {
                if (i != hero && dealt[i] && !folded[i] && (pl[i].cards ?? "").Trim() != "")
                {
                    sVillain += (sVillain == "" ? "" : " ") + pl[i].cards.Trim();
                }
            }
            p.Detail["villain_cards"] = sVillain;

            // Pots at the start of each street (the final pot for streets not dealt) and the
            // hero's money per street.
            decimal[] dStreet = new decimal[4];
            decimal dTotal = 0;
            decimal dWon = 0;
            decimal dHero = 0;
            for (int i = 0; i < 10; i++)
            {
                for (int st = 0; st < 4; st++)
                {
                    dStreet[st] += put[i, st];
                    dTotal += put[i, st];
                }
                dWon += won[i];
            }
            for (int st = 0; st < 4; st++)
            {
                dHero += put[hero, st];
            }
            p.Detail["total_pot"] = Cents(dTotal);
            p.Detail["flop_pot"] = Cents(blnFlop ? dStreet[0] : dTotal);
            p.Detail["turn_pot"] = Cents(blnTurn ? dStreet[0] + dStreet[1] : dTotal);
            p.Detail["river_pot"] = Cents(blnRiver ? dStreet[0] + dStreet[1] + dStreet[2] : dTotal);
            p.Detail["pf_contrib"] = Cents(put[hero, 0]);
            p.Detail["f_contrib"] = Cents(put[hero, 1]);
            p.Detail["t_contrib"] = Cents(put[hero, 2]);
            p.Detail["r_contrib"] = Cents(put[hero, 3]);
            int iNetwin = Cents(won[hero] - dHero);
            p.Hero["netwin"] = iNetwin;
            p.Hero["street_eq_netwin"] = 0;
            if (dTotal - dWon != h.hand_info.rake)
            {
                p.Errors.Add("Rake does not match the pot: pot " + dTotal.ToString("F2") + ", won "
                    + dWon.ToString("F2") + ", rake " + h.hand_info.rake.ToString("F2"));
            }

            // All-in EV: the hero's equity at the all-in in every pot he can win, shared in the
            // proportion the pots were paid out (net of rake), less his money in. The equity is
            // hold'em only; omaha hands keep their net win.
            int iEqNetwin = iNetwin;
            if (iAIStreet >= 0 && iAIStreet < 3 && blnShowdown && blnHE)
            {
                decimal? dEV = AllInEV(h, hero, dealt, folded, put, sBoard[iAIStreet]);
                if (dEV == null)
                {
                    p.Errors.Add("All-in EV could not be computed");
                }
                else
                {
                    iEqNetwin = Cents((dTotal == 0 ? 0 : dEV.Value * dWon / dTotal) - dHero);
                }
            }
            p.Hero["eq_netwin"] = iEqNetwin;

            // The hero's position, hole cards and made hands.
            string[] sHole = pl[hero].cards.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            p.Gen["num_players"] = iPlayers;
            p.Hero["hero_position"] = (short)pl[hero].iPos;
            if (blnHE)
            {
                p.Hero["hole_card1"] = sHole[0];
                p.Hero["hole_card2"] = sHole[1];
                int r1 = iHole[0] % 13;
                int r2 = iHole[1] % 13;
                string sCat = Ranks.Substring(Math.Max(r1, r2), 1) + Ranks.Substring(Math.Min(r1, r2), 1);
                if (r1 != r2)
                {
                    sCat += iHole[0] / 13 == iHole[1] / 13 ? "s" : "o";
                }
                p.Hero["hole_cat"] = sCat;
            }
            decimal dM = h.hand_info.small_blind + h.hand_info.big_blind + h.hand_info.ante * iPlayers;
            decimal dMZone = dM > 0 ? pl[hero].dStack / dM : 20;
            p.Hero["hero_m_zone"] = dMZone >= 20 ? "G" : dMZone >= 10 ? "Y" : dMZone >= 6 ? "O" : "R";
            p.Hero["f_hand"] = MadeHand(iHole, ReadCards(sBoard[blnFlop ? 1 : 0]), blnHE);
            p.Hero["t_hand"] = MadeHand(iHole, ReadCards(sBoard[blnTurn ? 2 : blnFlop ? 1 : 0]), blnHE);
            p.Hero["r_hand"] = MadeHand(iHole, ReadCards(sBoard[blnRiver ? 3 : blnTurn ? 2 : blnFlop ? 1 : 0]), blnHE);

            // The hero's draws on the flop and turn (hold'em only).
            if (blnHE && blnFlop)
            {
                Draws(p, "flop_", iHole, ReadCards(sBoard[1]), true);
            }
            if (blnHE && blnTurn)
            {
                Draws(p, "turn_", iHole, ReadCards(sBoard[2]), false);
            }
            return p;
        }

        /// <summary>
        /// True when the seat has put its whole starting stack in.
        /// </summary>
        private static bool IsAllIn(oPlayer pl, decimal[,] put, int s)
        {
            decimal dIn = put[s, 0] + put[s, 1] + put[s, 2] + put[s, 3];
            return pl.dStack > 0 && dIn >= pl.dStack;
        }

        /// <summary>
        /// The hero's expected share of all pots at the all-in, before rake: each side pot times
        /// his equity against the players still in that pot. Null when a needed hand is unknown.
        /// </summary>
        private static decimal? AllInEV(oHand h, int hero, bool[] dealt, bool[] folded, decimal[,] put,
            string board)
        {
            decimal[] dIn = new decimal[10];
            List<decimal> lLevels = new List<decimal>();
            for (int i = 0; i < 10; i++)
            {
                dIn[i] = put[i, 0] + put[i, 1] + put[i, 2] + put[i, 3];
                if (dealt[i] && !folded[i])
                {
                    int[] iCards = ReadCards(h.Players[i].cards);
                    if (iCards == null || iCards.Length != 2)
                    {
                        return null;
                    }
                    if (!lLevels.Contains(dIn[i]))
                    {
                        lLevels.Add(dIn[i]);
                    }
                }
            }
            lLevels.Sort();
            decimal dEV = 0;
            decimal dLast = 0;
            foreach (decimal dLevel in lLevels)
            {
                if (dLevel > dIn[hero])
                {
                    break;
                }
                decimal dPot = 0;
                string sVillains = "";
                for (int i = 0; i < 10; i++)
                {
                    dPot += Math.Min(dIn[i], dLevel) - Math.Min(dIn[i], dLast);
                    if (i != hero && dealt[i] && !folded[i] && dIn[i] >= dLevel)
                    {
                        sVillains += " " + h.Players[i].cards;
                    }
                }
                dEV += sVillains == "" ? dPot : dPot * GetStreetEquity(h.Players[hero].cards, sVillains, board) / 1000m;
                dLast = dLevel;
            }
            return dEV;
        }

        /// <summary>
        /// The made-hand class 0 (high card) to 8 (straight flush) of the hole cards with the
        /// board; omaha hands use exactly two hole cards and three board cards.
        /// </summary>
        private static int MadeHand(int[] hole, int[] board, bool blnHE)
        {
            int[] m = new int[4];
            if (blnHE)
            {
                foreach (int c in hole)
                {
                    m[c / 13] |= 1 << (c % 13);
                }
                foreach (int c in board)
                {
                    m[c / 13] |= 1 << (c % 13);
                }
                return Evaluate(m[0], m[1], m[2], m[3]) >> 26;
            }
            if (board.Length < 3)
            {
                // No flop yet: a pair among the hole cards or nothing.
                foreach (int c in hole)
                {
                    m[0] |= 1 << (c % 13);
                }
                return BitCount[m[0]] < hole.Length ? 1 : 0;
            }
            int best = 0;
            for (int a = 0; a < hole.Length; a++)
            for (int b = a + 1; b < hole.Length; b++)
            for (int x = 0; x < board.Length; x++)
            for (int y = x + 1; y < board.Length; y++)
            for (int z = y + 1; z < board.Length; z++)
            {
                m = new int[4];
                foreach (int c in new int[] { hole[a], hole[b], board[x], board[y], board[z] })
                {
                    m[c / 13] |= 1 << (c % 13);
                }
                best = Math.Max(best, Evaluate(m[0], m[1], m[2], m[3]));
            }
            return best >> 26;
        }

        /// <summary>
        /// Sets the hero's draw flags for one street: a flush draw (four of a suit), a backdoor
        /// flush draw (three of a suit, flop only), an open-ended draw (two ranks complete a
        /// straight) or a gutshot (one rank does), each using a hole card and only while the hand
        /// is not already made.
        /// </summary>
        private static void Draws(cParsed p, string pre, int[] hole, int[] board, bool blnFlop)
        {
            int[] iSuit = new int[4];
            int[] iBoardSuit = new int[4];
            int iRanks = 0;
            int iBoardRanks = 0;
            foreach (int c in hole)
            {
                iSuit[c / 13]++;
                iRanks |= 1 << (c % 13);
            }
            foreach (int c in board)
            {
                iSuit[c / 13]++;
                iBoardSuit[c / 13]++;
                iRanks |= 1 << (c % 13);
                iBoardRanks |= 1 << (c % 13);
            }
            bool blnFD = false;
            bool blnBD = false;
            for (int s = 0; s < 4; s++)
            {
                bool blnHeroSuit = iSuit[s] > iBoardSuit[s];
                blnFD |= iSuit[s] == 4 && blnHeroSuit;
                blnBD |= iSuit[s] == 3 && blnHeroSuit;
            }
            p.Flag(p.Board, pre + "hero_flushdraw", blnFD);
            if (blnFlop)
            {
                p.Flag(p.Board, pre + "hero_bdfd", blnBD && !blnFD);
            }
            int iOuts = 0;
            if (StraightTop[iRanks] == 0)
            {
                for (int r = 0; r < 13; r++)
                {
                    int iWith = StraightTop[iRanks | 1 << r];
                    if ((iRanks & 1 << r) == 0 && iWith > StraightTop[iBoardRanks | 1 << r])
                    {
                        iOuts++;
                    }
                }
            }
            p.Flag(p.Board, pre + "hero_oesd", iOuts >= 2);
            p.Flag(p.Board, pre + "hero_gssd", iOuts == 1);
        }

        #endregion Analysis

        #region Database

        /// <summary>
        /// Inserts the hand's rows; with hid set, the archive row is updated (keeping notes, mark
        /// and playing session) and the other rows are replaced.
        /// </summary>
        private static void Write(NpgsqlConnection conn, oHand h, cParsed p, int siteId, string sHandNumber,
            long hid, bool blnError, string sError)
        {
            Dictionary<string, object> arc = new Dictionary<string, object>();
            arc["hand_date"] = h.hand_info.hand_date;
            arc["hand_file"] = h.strFile ?? "";
            arc["game_number"] = h.hand_info.game_number ?? "";
            arc["hand_number"] = sHandNumber;
            arc["hand_history"] = h.ConvertedHandHistory() ?? "";
            arc["raw_hand"] = h.raw_hand ?? "";
            p.Flag(arc, "hand_error", blnError);
            arc["error_description"] = sError;
            p.Gen["site_id"] = siteId;

            bool blnInsert = true;
            if (hid != 0)
            {
                foreach (string t in new string[] { "board_master", "hand_stats", "hand_detail", "hand_hero", "hand_gen" })
                {
                    Exec(conn, "DELETE FROM " + t + " WHERE hand_id=@hid", "hid", hid);
                }
                arc["hand_id"] = hid;
                NpgsqlCommand cmd = Command(conn, "hand_archive", arc, p.Bits, true);
                blnInsert = cmd.ExecuteNonQuery() == 0;
            }
            if (blnInsert)
            {
                // A new hand: the playing session is the hand's minute (minutes since 1990), so
                // the session update splits and joins hands by time alone.
                long lSession = (long)(h.hand_info.hand_date - new DateTime(1990, 1, 1)).TotalMinutes;
                arc["hand_session"] = lSession >= 1000000 && lSession < 100000000 ? lSession : -1;
                arc["hand_marked"] = 0;
                arc["hand_notes"] = "";
                p.Bits.Add("hand_marked");
                hid = Convert.ToInt64(Command(conn, "hand_archive", arc, p.Bits, false).ExecuteScalar());
            }
            foreach (KeyValuePair<string, Dictionary<string, object>> kv in new Dictionary<string, Dictionary<string, object>>
                { { "hand_gen", p.Gen }, { "hand_hero", p.Hero }, { "hand_stats", p.Stats }, { "hand_detail", p.Detail }, { "board_master", p.Board } })
            {
                kv.Value["hand_id"] = hid;
                Command(conn, kv.Key, kv.Value, p.Bits, false).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// An INSERT (returning hand_id) or an UPDATE by hand_id of the given columns, every value
        /// a parameter; flag columns are cast to bit(1).
        /// </summary>
        private static NpgsqlCommand Command(NpgsqlConnection conn, string table, Dictionary<string, object> values,
            HashSet<string> bits, bool update)
        {
            NpgsqlCommand cmd = new NpgsqlCommand();
            cmd.Connection = conn;
            List<string> cols = new List<string>();
            List<string> vals = new List<string>();
            foreach (KeyValuePair<string, object> kv in values)
            {
                cols.Add(kv.Key);
                vals.Add(bits.Contains(kv.Key) ? "CAST(@" + kv.Key + " AS bit(1))" : "@" + kv.Key);
                cmd.Parameters.AddWithValue(kv.Key, kv.Value);
            }
            if (update)
            {
                List<string> sets = new List<string>();
                for (int i = 0; i < cols.Count; i++)
                {
                    sets.Add(cols[i] + "=" + vals[i]);
                }
                cmd.CommandText = "UPDATE " + table + " SET " + String.Join(", ", sets.ToArray()) + " WHERE hand_id=@hand_id";
            }
            else
            {
                cmd.CommandText = "INSERT INTO " + table + " (" + String.Join(", ", cols.ToArray()) + ") VALUES ("
                    + String.Join(", ", vals.ToArray()) + ")" + (table == "hand_archive" ? " RETURNING hand_id" : "");
            }
            return cmd;
        }

        private static void Exec(NpgsqlConnection conn, string sql, params object[] args)
        {
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
            {
                for (int i = 0; i + 1 < args.Length; i += 2)
                {
                    cmd.Parameters.AddWithValue((string)args[i], args[i + 1]);
                }
                cmd.ExecuteNonQuery();
            }
        }

        private static object Scalar(NpgsqlConnection conn, string sql, params object[] args)
        {
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
            {
                for (int i = 0; i + 1 < args.Length; i += 2)
                {
                    cmd.Parameters.AddWithValue((string)args[i], args[i + 1]);
                }
                object o = cmd.ExecuteScalar();
                return o == DBNull.Value ? null : o;
            }
        }

        #endregion Database
    }
}
