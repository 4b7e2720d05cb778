using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SSLibrary
{
    /// <summary>
    /// The statistics the stats grids (Gen) and hand grids (Hand) show, in the user's order, the
    /// catalogues they are chosen from (AllGen, AllHand), and the SQL select lists for them. The
    /// choice is kept in the work folder.
    /// </summary>
    public static class vDisplayStats
    {
        #region Catalogue

        /// <summary>
        /// 1 when the condition holds for the hand, else 0, for summing.
        /// </summary>
        private static string C(string cond)
        {
            return "case when " + cond + " then 1 else 0 end";
        }

        /// <summary>
        /// Percentage of the opportunities (den) that were taken (num), 0-100 with 2 decimals;
        /// NULL when there was no opportunity.
        /// </summary>
        private static string Pct(string num, string den)
        {
            return "round(100.0*sum(" + num + ")/nullif(sum(" + den + "),0), 2)";
        }

        /// <summary>
        /// 'X' when the condition holds for the hand, else blank.
        /// </summary>
        private static string X(string cond)
        {
            return "case when " + cond + " then 'X' else '' end";
        }

        /// <summary>
        /// The word when the condition holds for the hand, else NULL (which concat_ws skips).
        /// </summary>
        private static string W(string cond, string word)
        {
            return "case when " + cond + " then '" + word + "' end";
        }

        // Hero put money in preflop of his own will.
        private const string sVPIP = "(limp=1::bit OR pfr=1::bit OR ccpf=1::bit OR tbet=1::bit OR fbet=1::bit OR vbet=1::bit)";

        /// <summary>
        /// Bets and raises of the hero on one street.
        /// </summary>
        private static string Aggr(string st)
        {
            return "(" + st + "_bet::int+" + st + "_raise::int+" + st + "_tbet::int+" + st + "_fbet::int+" + st + "_vbet::int)";
        }

        /// <summary>
        /// Calls of the hero on one street. There are no call flags, so a call is a street where
        /// an opponent bet or raised and the hero neither folded nor raised.
        /// </summary>
        private static string Calls(string st)
        {
            return C("(" + st + "_opp_bet=1::bit OR " + st + "_opp_raise=1::bit OR " + st + "_opp_tbet=1::bit OR " + st + "_opp_fbet=1::bit) AND "
                + st + "_fold=0 AND " + st + "_raise=0::bit AND " + st + "_tbet=0::bit AND " + st + "_fbet=0::bit AND " + st + "_vbet=0::bit");
        }

        /// <summary>
        /// Aggression factor, (bets + raises) / calls, over the given streets.
        /// </summary>
        private static string AF(params string[] streets)
        {
            string[] a = new string[streets.Length];
            string[] c = new string[streets.Length];
            for (int i = 0; i < streets.Length; i++)
            {
                a[i] = Aggr(streets[i]);
                c[i] = Calls(streets[i]);
            }
            return "round(sum(" + String.Join("+", a) + ")::numeric/nullif(sum(" + String.Join("+", c) + "),0), 2)";
        }

        // The graph's street-EV result of one hand, in dollars, as fclsMain.GetGraphQuery computes it.
        private const string sStreetEV = "case donk_set when 0::bit then netwin::text::real/100::real else (case (wtsd=1::bit AND hand_game='HE') when true then (case pf_contrib>0 when true then ((flop_pot::text::real/100::real)*(pf_equity::text::real/1000::real)-pf_contrib::text::real/100::real) else 0::real end + case f_contrib>0 when true then((turn_pot::text::real-flop_pot::text::real)/100::real*(f_equity::text::real/1000::real)-f_contrib::text::real/100::real) else 0::real end + case t_contrib>0 when true then((river_pot::text::real-turn_pot::text::real)/100::real*(t_equity::text::real/1000::real)-t_contrib::text::real/100::real) else 0::real end + case r_contrib>0 when true then((total_pot::text::real-river_pot::text::real)/100::real*(case netwin>((pf_contrib+f_contrib+t_contrib+r_contrib)*(-1)) when true then 1::real else 0::real end)-r_contrib/100::real) else 0::real end) else netwin::text::real/100::real end)::text::real end";

        // Rakeback of one hand in dollars: MGN by contribution, the others dealt.
        private const string sRakeback = "case rakeback when 1::bit then (case site_network when 'MGN' then rake::numeric*(pf_contrib+f_contrib+t_contrib+r_contrib)/nullif(total_pot,0)*rb_percent::text::numeric/10000 else rake::numeric*rb_percent::text::numeric/(10000*nullif(num_players,0)) end) else 0 end";

        // General stats: one aggregate per group row. Percentages are plain numbers without "%",
        // money is dollars without "$", equities carry a "%" (as the totals row expects).
        private static readonly string[,] aGen = new string[,]
        {
            { "VP$IP", Pct(C(sVPIP), "1") },
            { "Limp", Pct(C("limp=1::bit"), "1") },
            { "PFR", Pct(C("pfr=1::bit"), "1") },
            { "CCPF", Pct(C("ccpf=1::bit"), "1") },
            { "3-Bet", Pct(C("tbet=1::bit"), C("opp_pfr=1::bit")) },
            { "Fold to 3-Bet", Pct(C("fold=3"), C("pfr=1::bit AND opp_tbet=1::bit")) },
            { "4-Bet", Pct(C("fbet=1::bit"), C("opp_tbet=1::bit")) },
            { "Fold to 4-Bet", Pct(C("fold=4"), C("tbet=1::bit AND opp_fbet=1::bit")) },
            { "5-Bet+", Pct(C("vbet=1::bit"), C("opp_fbet=1::bit")) },
            { "Attempt to Steal", Pct(C("steal_att=1::bit AND first_in=1::bit AND pfr=1::bit"), C("first_in=1::bit AND pos_area IN ('CO','BN','SB')")) },
            { "Fold SB to Steal", Pct(C("steal_att=1::bit AND opp_pfr=1::bit AND pos_area='SB' AND fold=2"), C("steal_att=1::bit AND opp_pfr=1::bit AND pos_area='SB'")) },
            { "Fold BB to Steal", Pct(C("steal_att=1::bit AND opp_pfr=1::bit AND pos_area='BB' AND fold=2"), C("steal_att=1::bit AND opp_pfr=1::bit AND pos_area='BB'")) },
            { "Squeeze Attempt", Pct(C("squeeze=1::bit"), C("opp_pfr=1::bit")) },
            { "C-Bet", Pct(C("pfaggressor=1::bit AND flop_bet=1::bit"), C("pfaggressor=1::bit AND saw_flop=1::bit")) },
            { "Fold to C-Bet", Pct(C("pfaggressor=0::bit AND flop_opp_bet=1::bit AND flop_fold=1"), C("pfaggressor=0::bit AND flop_opp_bet=1::bit")) },
            { "WTSD", Pct(C("wtsd=1::bit AND saw_flop=1::bit"), C("saw_flop=1::bit")) },
            { "W$SD", Pct(C("wtsd=1::bit AND netwin>0"), C("wtsd=1::bit")) },
            { "W$wSD", Pct(C("saw_flop=1::bit AND wtsd=0::bit AND netwin>0"), C("saw_flop=1::bit")) },
            { "W$SF", Pct(C("saw_flop=1::bit AND netwin>0"), C("saw_flop=1::bit")) },
            { "AFf", AF("flop") },
            { "AFt", AF("turn") },
            { "AFr", AF("river") },
            { "AF", AF("flop", "turn", "river") },
            { "Net Win", "round(sum(netwin)/100.0, 2)" },
            { "EV-Adjusted Net Win", "round(sum(eq_netwin)/100.0, 2)" },
            { "Street EV Netwin", "round(sum(" + sStreetEV + ")::numeric, 2)" },
            { "BB/100 Hands", "round(100.0*sum(netwin::numeric/nullif(big_blind,0))/count(hand_id), 2)" },
            { "Rake/FPPs", "round(sum(rake)/100.0, 2)" },
            { "Rakeback", "round(sum(" + sRakeback + "), 2)" },
            { "Average PreFlop Equity", "round(avg(case when donk_set=1::bit then pf_equity end)/10.0, 2)||'%'" },
            { "Average Flop Equity", "round(avg(case when donk_set=1::bit AND saw_flop=1::bit then f_equity end)/10.0, 2)||'%'" },
            { "Average Turn Equity", "round(avg(case when donk_set=1::bit AND saw_turn=1::bit then t_equity end)/10.0, 2)||'%'" }
        };

        // Hand columns: one value per hand. Numbers carry no "%" (the hand sort strips only "$").
        private static readonly string[,] aHand = new string[,]
        {
            { "Position", "pos_area" },
            { "Hole Cards", "hole_cat" },
            { "PF Action", "concat_ws(' ', " + W("limp=1::bit", "Limp") + ", "
                + W("ccpf=1::bit", "Call") + ", " + W("pfr=1::bit", "Raise") + ", "
                + W("tbet=1::bit", "3-Bet") + ", " + W("fbet=1::bit", "4-Bet") + ", "
                + W("vbet=1::bit", "5-Bet+") + ", " + W("fold>0", "Fold") + ", "
                + W("pf_ai=1::bit", "All-In") + ")" },
            { "Flop", "trim(flop1card||' '||flop2card||' '||flop3card)" },
            { "Flop Action", StreetAction("flop") },
            { "Turn", "turncard" },
            { "Turn Action", StreetAction("turn") },
            { "River", "rivercard" },
            { "River Action", StreetAction("river") },
            { "Hand", "(SELECT madehand_description FROM madehand_master WHERE madehand_id=r_hand)" },
            { "Street All-In", "case ai_street when 'N' then 'None' when 'P' then 'Preflop' when 'F' then 'Flop' when 'T' then 'Turn' when 'R' then 'River' else ai_street::text end" },
            { "VP$IP", X(sVPIP) },
            { "PFR", X("pfr=1::bit") },
            { "3-Bet", X("tbet=1::bit") },
            { "Squeeze", X("squeeze=1::bit") },
            { "Saw Flop", X("saw_flop=1::bit") },
            { "WTSD", X("wtsd=1::bit") },
            { "Net Win", "round(netwin/100.0, 2)" },
            { "EV-Adjusted Net Win", "round(eq_netwin/100.0, 2)" },
            { "Pot", "round(total_pot/100.0, 2)" }
        };

        /// <summary>
        /// The hero's actions on one street as words, in betting order.
        /// </summary>
        private static string StreetAction(string st)
        {
            return "concat_ws(' ', " + W(st + "_check=1::bit", "Check") + ", "
                + W(st + "_bet=1::bit", "Bet") + ", " + W(st + "_raise=1::bit", "Raise") + ", "
                + W(st + "_tbet=1::bit", "3-Bet") + ", " + W(st + "_fbet=1::bit", "4-Bet") + ", "
                + W(st + "_vbet=1::bit", "5-Bet+") + ", " + W(st + "_fold>0", "Fold") + ", "
                + W(st + "_ai=1::bit", "All-In") + ")";
        }

        private static string[] Names(string[,] cat)
        {
            string[] s = new string[cat.GetLength(0)];
            for (int i = 0; i < s.Length; i++)
            {
                s[i] = cat[i, 0];
            }
            return s;
        }

        private static string Sql(string[,] cat, string name)
        {
            for (int i = 0; i < cat.GetLength(0); i++)
            {
                if (cat[i, 0] == name)
                {
                    return cat[i, 1];
                }
            }
            // A name outside the catalogue keeps its column, empty.
            return "NULL";
        }

        #endregion

        public static string[] AllGen = Names(aGen);
        public static string[] AllHand = Names(aHand);
        public static string[] Gen = Names(aGen);
        public static string[] Hand = Names(aHand);

        private static string StatsFile
        {
            get { return vDir.strWorkDir + "SSSta.ssd"; }
        }

        /// <summary>
        /// The select list after "count(hand_id)" of the stats grid: ", e1, ..., en" in Gen order,
        /// "" when nothing is chosen. The tournament grid has no BB/100 Hands, Rake/FPPs or
        /// Rakeback columns, so they are left out for it.
        /// </summary>
        public static string GenSelect(bool tournament)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < Gen.Length; i++)
            {
                if (tournament && (Gen[i] == "BB/100 Hands" || Gen[i] == "Rake/FPPs" || Gen[i] == "Rakeback"))
                {
                    continue;
                }
                sb.Append(", " + Sql(aGen, Gen[i]) + " AS s" + i.ToString());
            }
            return sb.ToString();
        }

        /// <summary>
        /// The select list of the hand grids: hand id, date, one value per Hand stat, and "X"
        /// for a marked hand.
        /// </summary>
        public static string HandSelect()
        {
            StringBuilder sb = new StringBuilder("hand_id, hand_date");
            for (int i = 0; i < Hand.Length; i++)
            {
                sb.Append(", " + Sql(aHand, Hand[i]) + " AS h" + i.ToString());
            }
            sb.Append(", case when hand_marked=1::bit then 'X' else '' end AS marked");
            return sb.ToString();
        }

        /// <summary>
        /// Reads the saved choice; names no longer in the catalogue are dropped. Without a saved
        /// choice every statistic is shown.
        /// </summary>
        public static void Initialize()
        {
            AllGen = Names(aGen);
            AllHand = Names(aHand);
            Gen = Names(aGen);
            Hand = Names(aHand);
            try
            {
                if (!File.Exists(StatsFile))
                {
                    return;
                }
                List<string> lGen = new List<string>();
                List<string> lHand = new List<string>();
                foreach (string line in File.ReadAllLines(StatsFile))
                {
                    if (line.StartsWith("G\t") && Array.IndexOf(AllGen, line.Substring(2)) >= 0)
                    {
                        lGen.Add(line.Substring(2));
                    }
                    else if (line.StartsWith("H\t") && Array.IndexOf(AllHand, line.Substring(2)) >= 0)
                    {
                        lHand.Add(line.Substring(2));
                    }
                }
                Gen = lGen.ToArray();
                Hand = lHand.ToArray();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Keeps the chosen statistics, in order.
        /// </summary>
        public static void Save()
        {
            List<string> lines = new List<string>();
            foreach (string s in Gen)
            {
                lines.Add("G\t" + s);
            }
            foreach (string s in Hand)
            {
                lines.Add("H\t" + s);
            }
            File.WriteAllLines(StatsFile, lines.ToArray());
        }
    }
}
