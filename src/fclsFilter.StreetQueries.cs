/*
 * Builds pieces of a PostgreSQL WHERE clause from the current state of this filter form's list
 * boxes, check boxes and radio buttons. Each method reads the controls directly and returns either
 * "" or text that begins with " AND", so a caller can join the results after an existing condition
 * in any order. Within a method, a section adds terms only while its check box is unchecked.
 * Groups that end up with no terms are removed by string replacement just before returning. The
 * methods share no state other than the controls they read, and none of them runs a query.
 */
using System;
using System.Text;
using System.Windows.Forms;
using SSLibrary;
using Npgsql;

namespace WelviTia
{
    public partial class fclsFilter : Form
    {
        /// <summary>
        /// Builds the PF conditions from four sections in a fixed order: the lbxPFHAct action
        /// group, the lbxPFOAct action group, the lbxPFMisc items and the lbxPFBet items. Each
        /// section is gated by its own check box (cbPFHAct, cbPFOAct, cbPFMisc, cbPFBet). If all
        /// four boxes are checked, atLeastOne stays false and the method returns "" without looking
        /// at any list.
        /// </summary>
        public string GetPF()
        {
            // This radio button controls only how items selected in lbxPFHAct join each other. The
            // second action list has its own button, read further down. The misc and bet terms are
            // always joined with AND.
            string strJoiner = " AND ";
            if (rbPFHOr.Checked)
                strJoiner = " OR ";
            // atLeastOne records that some section was enabled, not that a term was written. An
            // enabled section with nothing selected still sets it.
            bool atLeastOne = false;
            StringBuilder sbPF = new StringBuilder();

            if (!cbPFHAct.Checked)
            {
                // The outer parentheses keep OR-joined items together. Without them, " AND a OR b"
                // would let the OR reach across the caller's whole condition. Worked example with
                // OR chosen, selecting Limp then PFR: " AND (" + " limp=1::bit " + " OR pfr=1::bit
                // " + ")" gives " AND ( limp=1::bit  OR pfr=1::bit )".
                sbPF.Append(" AND (");
                atLeastOne = true;
                // The position i decides the joiner. The item at i == 0 is written bare and each
                // later item is prefixed with strJoiner, so joiners appear only between terms.
                // SelectedItems lists the items in their list order.
                for (int i = 0; i < lbxPFHAct.SelectedItems.Count; i++)
                {
                    // Matching uses the item's exact display text. Any change to an entry's text
                    // in the list has to be made in the matching case label as well.
                    switch (lbxPFHAct.SelectedItems[i].ToString())
                    {
                        // The ::bit cast turns the literal 1 into a bit value, so the test
                        // compares bit with bit.
                        case "Limp":
                            if (i == 0)
                                sbPF.Append(" limp=1::bit ");
                            else
                                sbPF.Append(strJoiner + "limp=1::bit ");
                            break;
                        case "PFR":
                            if (i == 0)
                                sbPF.Append(" pfr=1::bit ");
                            else
                                sbPF.Append(strJoiner + "pfr=1::bit ");
                            break;
                        case "CCPF":
                            if (i == 0)
                                sbPF.Append(" ccpf=1::bit ");
                            else
                                sbPF.Append(strJoiner + "ccpf=1::bit ");
                            break;
                        case "3-Bet":
                            if (i == 0)
                                sbPF.Append(" tbet=1::bit ");
                            else
                                sbPF.Append(strJoiner + "tbet=1::bit ");
                            break;
                        // "Fold to Steal Attempt", "Fold to 3-Bet" and "Fold to 4-Bet" all test
                        // the single fold column, with the values 2, 3 and 4. With the AND joiner,
                        // choosing two of them asks one column for two values at once and matches
                        // no row.
                        case "Fold to 3-Bet":
                            if (i == 0)
                                sbPF.Append(" fold=3 ");
                            else
                                sbPF.Append(strJoiner + "fold=3 ");
                            break;
                        case "4-Bet":
                            if (i == 0)
                                sbPF.Append(" fbet=1::bit ");
                            else
                                sbPF.Append(strJoiner + "fbet=1::bit ");
                            break;
                        case "Fold to 4-Bet":
                            if (i == 0)
                                sbPF.Append(" fold=4 ");
                            else
                                sbPF.Append(strJoiner + "fold=4 ");
                            break;
                        case "5-Bet+":
                            if (i == 0)
                                sbPF.Append(" vbet=1::bit ");
                            else
                                sbPF.Append(strJoiner + "vbet=1::bit ");
                            break;
                        // A compound choice is written as one parenthesised term, so strJoiner
                        // links the whole group to its neighbours. The tests inside the group are
                        // always joined with AND, whatever the radio button says.
                        case "Attempt to Steal":
                            if (i == 0)
                                sbPF.Append(" (steal_att=1::bit AND first_in=1::bit AND pfr=1::bit) ");
                            else
                                sbPF.Append(strJoiner + " (steal_att=1::bit AND first_in=1::bit AND pfr=1::bit) ");
                            break;
                        case "Fold to Steal Attempt":
                            if (i == 0)
                                sbPF.Append(" (steal_att=1::bit AND hero_pos<0 AND fold=2) ");
                            else
                                sbPF.Append(strJoiner + " (steal_att=1::bit AND hero_pos<0 AND fold=2) ");
                            break;
                        case "Squeeze":
                            if (i == 0)
                                sbPF.Append(" squeeze=1::bit ");
                            else
                                sbPF.Append(strJoiner + " squeeze=1::bit ");
                            break;
                    }
                }
                // Closing with no leading space means an empty group reads exactly " AND ()". That
                // is the first pattern removed before returning.
                sbPF.Append(")");
            }

            // The joiner is reset to AND before the second radio button is read, so the first
            // list's choice does not carry over.
            strJoiner = " AND ";
            if (rbPFOOr.Checked) strJoiner = " OR ";
            if (!cbPFOAct.Checked)
            {
                // This group opens with " AND ( " and closes with ") ", so when empty it reads "
                // AND ( ) ", the second removal pattern. The spacing differs from the first
                // group's, and both must stay exactly as written for their removal to match.
                sbPF.Append(" AND ( ");
                atLeastOne = true;
                for (int i = 0; i < lbxPFOAct.SelectedItems.Count; i++)
                {
                    switch (lbxPFOAct.SelectedItems[i].ToString())
                    {
                        case "PFR":
                            if (i == 0)
                                sbPF.Append(" opp_pfr=1::bit ");
                            else
                                sbPF.Append(strJoiner + "opp_pfr=1::bit ");
                            break;
                        case "3-Bet":
                            if (i == 0)
                                sbPF.Append(" opp_tbet=1::bit ");
                            else
                                sbPF.Append(strJoiner + "opp_tbet=1::bit ");
                            break;
                        case "4-Bet":
                            if (i == 0)
                                sbPF.Append(" opp_fbet=1::bit ");
                            else
                                sbPF.Append(strJoiner + "opp_fbet=1::bit ");
                            break;
                        // In this list, "Steal Attempt" pairs steal_att with opp_pfr. The first
                        // list's "Attempt to Steal" instead pairs it with first_in and pfr.
                        case "Steal Attempt":
                            if (i == 0)
                                sbPF.Append(" (steal_att=1::bit AND opp_pfr=1::bit) ");
                            else
                                sbPF.Append(strJoiner + " (steal_att=1::bit AND opp_pfr=1::bit) ");
                            break;
                    }
                }
                sbPF.Append(") ");
            }

            // Misc items are appended as separate " AND" terms, outside any parentheses and
            // unaffected by the radio buttons. Selecting both entry 0 and entry 1 adds saw_flop=1
            // and saw_flop=0 together, which no row can meet.
            if (!cbPFMisc.Checked)
            {
                atLeastOne = true;
                // Entries are read by fixed index 0 to 5, so the list must hold at least six
                // items. ListBox.GetSelected throws ArgumentOutOfRangeException for an index past
                // the end.
                if (lbxPFMisc.GetSelected(0))
                    sbPF.Append(" AND saw_flop=1::bit ");
                if (lbxPFMisc.GetSelected(1))
                    sbPF.Append(" AND saw_flop=0::bit ");

                if (lbxPFMisc.GetSelected(2))
                {
                    // The threshold is taken from the entry's own text. start points just past
                    // "Than " (the IndexOf result plus four letters and a space), and length stops
                    // one character before the end. For a text ending in "Than 45.5%", strEquity
                    // is "45.5". If "Than" is missing, IndexOf gives -1 and start becomes 4.
                    string strItem = lbxPFMisc.Items[2].ToString();
                    int start = strItem.IndexOf("Than") + 5;
                    int length = (strItem.Length - 1) - start;
                    string strEquity = strItem.Substring(start, length);
                    // decimal.Parse follows the current culture, so the separator in the text must
                    // match it. Multiplying by 10 and formatting with "F0" turns 45.5 into "455",
                    // and F0 drops any fraction that remains after the multiplication.
                    decimal dEquity = decimal.Parse(strEquity) * 10m;
                    sbPF.Append(" AND pf_equity<=" + dEquity.ToString("F0") + " ");
                }

                // This uses the same parsing as the entry above but compares with >=. Selecting
                // both entries bounds pf_equity from both sides, with each bound inclusive.
                if (lbxPFMisc.GetSelected(3))
                {
                    string strItem = lbxPFMisc.Items[3].ToString();
                    int start = strItem.IndexOf("Than") + 5;
                    int length = (strItem.Length - 1) - start;
                    string strEquity = strItem.Substring(start, length);
                    decimal dEquity = decimal.Parse(strEquity) * 10m;
                    sbPF.Append(" AND pf_equity>=" + dEquity.ToString("F0") + " ");
                }

                if (lbxPFMisc.GetSelected(4))
                    sbPF.Append(" AND pf_ai=1::bit ");

                if (lbxPFMisc.GetSelected(5))
                    sbPF.Append(" AND pf_ai=0::bit ");
            }

            // Each bet term divides an amount column by big_blind and compares the result with a
            // number from the entry text. Both columns pass through text to real first, so the
            // division is floating-point.
            if (!cbPFBet.Checked)
            {
                atLeastOne = true;
                if (lbxPFBet.GetSelected(0))
                {
                    // The number is the text between the first "=" and " bbs". For "...=2.5 bbs",
                    // strt lands just past "=" and len covers "2.5". If " bbs" is absent, IndexOf
                    // returns -1, len goes negative and Substring throws. If "=" is absent, strt
                    // is 0.
                    string fracS = lbxPFBet.Items[0].ToString();
                    int strt = fracS.IndexOf("=") + 1, len = fracS.IndexOf(" bbs") - strt;
                    string fracV = fracS.Substring(strt, len);
                    // fracV is written into the SQL unchanged, so the entry text between "=" and "
                    // bbs" must already be a numeric literal.
                    sbPF.Append(" AND pfr_amt::text::real/big_blind::text::real=" + fracV + " ");
                }
                if (lbxPFBet.GetSelected(1))
                {
                    // Entries 1 to 3 repeat the same parsing for tbet_amt, fbet_amt and vbet_amt.
                    // Each one is its own AND term, so selecting several requires all of those
                    // ratios on the same row.
                    string fracS = lbxPFBet.Items[1].ToString();
                    int strt = fracS.IndexOf("=") + 1, len = fracS.IndexOf(" bbs") - strt;
                    string fracV = fracS.Substring(strt, len);
                    sbPF.Append(" AND tbet_amt::text::real/big_blind::text::real=" + fracV + " ");
                }
                if (lbxPFBet.GetSelected(2))
                {
                    string fracS = lbxPFBet.Items[2].ToString();
                    int strt = fracS.IndexOf("=") + 1, len = fracS.IndexOf(" bbs") - strt;
                    string fracV = fracS.Substring(strt, len);
                    sbPF.Append(" AND fbet_amt::text::real/big_blind::text::real=" + fracV + " ");
                }
                if (lbxPFBet.GetSelected(3))
                {
                    string fracS = lbxPFBet.Items[3].ToString();
                    int strt = fracS.IndexOf("=") + 1, len = fracS.IndexOf(" bbs") - strt;
                    string fracV = fracS.Substring(strt, len);
                    sbPF.Append(" AND vbet_amt::text::real/big_blind::text::real=" + fracV + " ");
                }
            }

            // Returns "" rather than the partly built text, so callers can always append the
            // result. An action list left with nothing chosen leaves an empty " AND ()" or
            // " AND ( ) ", which is dropped, so it restricts nothing.
            string ret = "";
            if (atLeastOne)
                ret = sbPF.ToString().Replace(" AND ()", "").Replace(" AND ( ) ", "");
            return ret;
        }
        
        /// <summary>
        /// Follows GetPF's layout: two action groups, then misc items, then bet-size bands, with
        /// the same removal of empty groups at the end. Its terms test flop_ columns, and its misc
        /// list uses saw_turn, f_equity and flop_ai.
        /// </summary>
        public string GetFlop()
        {
            string strJoiner = " AND ";
            if (rbFHOr.Checked)
                strJoiner = " OR ";
            bool atLeastOne = false;
            StringBuilder sbFlop = new StringBuilder();
            
            if (!cbFHAct.Checked)
            {
                sbFlop.Append(" AND (");
                atLeastOne = true;
                for (int i = 0; i < lbxFHAct.SelectedItems.Count; i++)
                {
                    // Worked example with the AND joiner, selecting "Check" then "Raise": the
                    // result is " AND ( flop_check=1::bit  AND flop_raise=1::bit )". That is the
                    // same test the single "Check/Raise" entry writes.
                    switch (lbxFHAct.SelectedItems[i].ToString())
                    {
                        case "Check":
                            if (i == 0)
                                sbFlop.Append(" flop_check=1::bit ");
                            else
                                sbFlop.Append(strJoiner + "flop_check=1::bit ");
                            break;
                        case "Bet":
                            if (i == 0)
                                sbFlop.Append(" flop_bet=1::bit ");
                            else
                                sbFlop.Append(strJoiner + "flop_bet=1::bit ");
                            break;
                        case "Raise":
                            if (i == 0)
                                sbFlop.Append(" flop_raise=1::bit ");
                            else
                                sbFlop.Append(strJoiner + "flop_raise=1::bit ");
                            break;
                        // The three fold entries and "Fold to Continuation Bet" all test
                        // flop_fold, with the values 2, 3, 4 and 1. Under the AND joiner, any two
                        // of them together match nothing.
                        case "Fold to Raise":
                            if (i == 0)
                                sbFlop.Append(" flop_fold=2 ");
                            else
                                sbFlop.Append(strJoiner + "flop_fold=2 ");
                            break;
                        case "3-Bet":
                            if (i == 0)
                                sbFlop.Append(" flop_tbet=1::bit ");
                            else
                                sbFlop.Append(strJoiner + "flop_tbet=1::bit ");
                            break;
                        case "Fold to 3-Bet":
                            if (i == 0)
                                sbFlop.Append(" flop_fold=3 ");
                            else
                                sbFlop.Append(strJoiner + "flop_fold=3 ");
                            break;
                        case "4-Bet":
                            if (i == 0)
                                sbFlop.Append(" flop_fbet=1::bit ");
                            else
                                sbFlop.Append(strJoiner + "flop_fbet=1::bit ");
                            break;
                        case "Fold to 4-Bet":
                            if (i == 0)
                                sbFlop.Append(" flop_fold=4 ");
                            else
                                sbFlop.Append(strJoiner + "flop_fold=4 ");
                            break;
                        case "5-Bet+":
                            if (i == 0)
                                sbFlop.Append(" flop_vbet=1::bit ");
                            else
                                sbFlop.Append(strJoiner + "flop_vbet=1::bit ");
                            break;
                        case "Check/Raise":
                            if (i == 0)
                                sbFlop.Append(" (flop_check=1::bit AND flop_raise=1::bit) ");
                            else
                                sbFlop.Append(strJoiner + " (flop_check=1::bit AND flop_raise=1::bit) ");
                            break;
                        // The continuation-bet entries depend on pfAggressor: 1 for "Continuation
                        // Bet", and 0 for the fold and raise entries. "Raise Continuation Bet"
                        // also requires flop_opp_bet, the same column the second list's "Bet"
                        // entry tests.
                        case "Continuation Bet":
                            if (i == 0)
                                sbFlop.Append(" (pfAggressor=1::bit AND flop_bet=1::bit) ");
                            else
                                sbFlop.Append(strJoiner + " (pfAggressor=1::bit AND flop_bet=1::bit) ");
                            break;
                        case "Fold to Continuation Bet":
                            if (i == 0)
                                sbFlop.Append(" (pfAggressor=0::bit AND flop_fold=1) ");
                            else
                                sbFlop.Append(strJoiner + " (pfAggressor=0::bit AND flop_fold=1) ");
                            break;
                        case "Raise Continuation Bet":
                            if (i == 0)
                                sbFlop.Append(" (pfAggressor=0::bit AND flop_raise=1::bit AND flop_opp_bet=1::bit) ");
                            else
                                sbFlop.Append(strJoiner + " (pfAggressor=0::bit AND flop_raise=1::bit AND flop_opp_bet=1::bit) ");
                            break;
                    }
                }
                sbFlop.Append(")");
            }

            strJoiner = " AND ";
            if (rbFOOr.Checked)
                strJoiner = " OR ";
            if (!cbFOAct.Checked)
            {
                sbFlop.Append(" AND ( ");
                atLeastOne = true;
                for (int i = 0; i < lbxFOAct.SelectedItems.Count; i++)
                {
                    switch (lbxFOAct.SelectedItems[i].ToString())
                    {
                        case "Bet":
                            if (i == 0)
                                sbFlop.Append(" flop_opp_bet=1::bit ");
                            else
                                sbFlop.Append(strJoiner + "flop_opp_bet=1::bit ");
                            break;
                        case "Raise":
                            if (i == 0)
                                sbFlop.Append(" flop_opp_raise=1::bit ");
                            else
                                sbFlop.Append(strJoiner + " flop_opp_raise=1::bit ");
                            // The extra space after strJoiner only doubles the whitespace, which
                            // SQL ignores.
                            break;
                        case "3-Bet":
                            if (i == 0)
                                sbFlop.Append(" flop_opp_tbet=1::bit ");
                            else
                                sbFlop.Append(strJoiner + "flop_opp_tbet=1::bit ");
                            break;
                        case "4-Bet":
                            if (i == 0)
                                sbFlop.Append(" flop_opp_fbet=1::bit ");
                            else
                                sbFlop.Append(strJoiner + "flop_opp_fbet=1::bit ");
                            break;
                    }
                }
                sbFlop.Append(") ");
            }

            // Here atLeastOne is set after the first two checks rather than before them. All of
            // them run inside the same block, so the result is unchanged.
            if (!cbFMisc.Checked)
            {
                if (lbxFMisc.GetSelected(0))
                    sbFlop.Append(" AND saw_turn=1::bit ");
                if (lbxFMisc.GetSelected(1))
                    sbFlop.Append(" AND saw_turn=0::bit ");

                atLeastOne = true;
                if (lbxFMisc.GetSelected(2))
                {
                    // This is the same text parsing as GetPF's equity entries. A text ending in
                    // "Than 30%" yields f_equity<=300.
                    string strItem = lbxFMisc.Items[2].ToString();
                    int start = strItem.IndexOf("Than") + 5;
                    int length = (strItem.Length - 1) - start;
                    string strEquity = strItem.Substring(start, length);
                    decimal dEquity = decimal.Parse(strEquity) * 10m;
                    sbFlop.Append(" AND f_equity<=" + dEquity.ToString("F0") + " ");
                }

                if (lbxFMisc.GetSelected(3))
                {
                    string strItem = lbxFMisc.Items[3].ToString();
                    int start = strItem.IndexOf("Than") + 5;
                    int length = (strItem.Length - 1) - start;
                    string strEquity = strItem.Substring(start, length);
                    decimal dEquity = decimal.Parse(strEquity) * 10m;
                    sbFlop.Append(" AND f_equity>=" + dEquity.ToString("F0") + " ");
                }

                if (lbxFMisc.GetSelected(4))
                    sbFlop.Append(" AND flop_ai=1::bit ");

                if (lbxFMisc.GetSelected(5))
                    sbFlop.Append(" AND flop_ai=0::bit ");
            }

            // Bet entries test the ratio of flop_bet_amt to flop_pot against fixed bands: (0, .5],
            // (.5, 2/3], (2/3, .75], (.75, 1] and above 1. The bands do not overlap and are joined
            // with AND, so choosing two of them matches no row. A ratio of exactly .5 falls only
            // in the first band.
            if (!cbFBet.Checked)
            {
                atLeastOne = true;
                if (lbxFBet.GetSelected(0))
                    sbFlop.Append(" AND flop_bet_amt::text::real/flop_pot::text::real>0 AND flop_bet_amt::text::real/flop_pot::text::real<=.5");

                if (lbxFBet.GetSelected(1))
                    sbFlop.Append(" AND flop_bet_amt::text::real/flop_pot::text::real>.5 AND flop_bet_amt::text::real/flop_pot::text::real<=(2.0/3)::real");

                if (lbxFBet.GetSelected(2))
                    sbFlop.Append(" AND flop_bet_amt::text::real/flop_pot::text::real>(2.0/3)::real AND flop_bet_amt::text::real/flop_pot::text::real<=.75");

                if (lbxFBet.GetSelected(3))
                    sbFlop.Append(" AND flop_bet_amt::text::real/flop_pot::text::real>.75 AND flop_bet_amt::text::real/flop_pot::text::real<=1");

                if (lbxFBet.GetSelected(4))
                    sbFlop.Append(" AND flop_bet_amt::text::real/flop_pot::text::real>1");
            }

            string ret = "";
            // If both action groups are enabled but empty, the text reads " AND () AND ( ) ". The
            // first Replace leaves " AND ( ) ", and the second removes that too.
            if (atLeastOne)
                ret = sbFlop.ToString().Replace(" AND ()", "").Replace(" AND ( ) ", "");
            return ret;
        }
        
        /// <summary>
        /// Mirrors GetFlop with turn_ columns. Its misc list tests saw_river, t_equity and turn_ai,
        /// and its action list has no continuation-bet entries.
        /// </summary>
        public string GetTurn()
        {
            string strJoiner = " AND ";
            if (rbTHOr.Checked)
                strJoiner = " OR ";
            bool atLeastOne = false;
            StringBuilder sbTurn = new StringBuilder();

            if (!cbTHAct.Checked)
            {
                sbTurn.Append(" AND (");
                atLeastOne = true;
                for (int i = 0; i < lbxTHAct.SelectedItems.Count; i++)
                {
                    switch (lbxTHAct.SelectedItems[i].ToString())
                    {
                        case "Check":
                            if (i == 0)
                                sbTurn.Append(" turn_check=1::bit ");
                            else
                                sbTurn.Append(strJoiner + "turn_check=1::bit ");
                            break;
                        case "Bet":
                            if (i == 0)
                                sbTurn.Append(" turn_bet=1::bit ");
                            else
                                sbTurn.Append(strJoiner + "turn_bet=1::bit ");
                            break;
                        case "Raise":
                            if (i == 0)
                                sbTurn.Append(" turn_raise=1::bit ");
                            else
                                sbTurn.Append(strJoiner + "turn_raise=1::bit ");
                            break;
                        case "Fold to Raise":
                            if (i == 0)
                                sbTurn.Append(" turn_fold=2 ");
                            else
                                sbTurn.Append(strJoiner + "turn_fold=2 ");
                            break;
                        case "3-Bet":
                            if (i == 0)
                                sbTurn.Append(" turn_tbet=1::bit ");
                            else
                                sbTurn.Append(strJoiner + "turn_tbet=1::bit ");
                            break;
                        case "Fold to 3-Bet":
                            if (i == 0)
                                sbTurn.Append(" turn_fold=3 ");
                            else
                                sbTurn.Append(strJoiner + "turn_fold=3 ");
                            break;
                        case "4-Bet":
                            if (i == 0)
                                sbTurn.Append(" turn_fbet=1::bit ");
                            else
                                sbTurn.Append(strJoiner + "turn_fbet=1::bit ");
                            break;
                        case "Fold to 4-Bet":
                            if (i == 0)
                                sbTurn.Append(" turn_fold=4 ");
                            else
                                sbTurn.Append(strJoiner + "turn_fold=4 ");
                            break;
                        case "5-Bet+":
                            if (i == 0)
                                sbTurn.Append(" turn_vbet=1::bit ");
                            else
                                sbTurn.Append(strJoiner + "turn_vbet=1::bit ");
                            break;
                        // "Check/Raise" needs turn_check and turn_raise both set on the same row,
                        // however the radio button joins it to the other choices.
                        case "Check/Raise":
                            if (i == 0)
                                sbTurn.Append(" (turn_check=1::bit AND turn_raise=1::bit) ");
                            else
                                sbTurn.Append(strJoiner + " (turn_check=1::bit AND turn_raise=1::bit) ");
                            break;
                    }
                }
                sbTurn.Append(")");
            }

            strJoiner = " AND ";
            if (rbTOOr.Checked)
                strJoiner = " OR ";
            if (!cbTOAct.Checked)
            {
                // An empty group here reads " AND ( ) ", the second removal pattern. The first
                // list's empty form is " AND ()".
                sbTurn.Append(" AND ( ");
                atLeastOne = true;
                for (int i = 0; i < lbxTOAct.SelectedItems.Count; i++)
                {
                    switch (lbxTOAct.SelectedItems[i].ToString())
                    {
                        case "Bet":
                            if (i == 0)
                                sbTurn.Append(" turn_opp_bet=1::bit ");
                            else
                                sbTurn.Append(strJoiner + "turn_opp_bet=1::bit ");
                            break;
                        case "Raise":
                            if (i == 0)
                                sbTurn.Append(" turn_opp_raise=1::bit ");
                            else
                                sbTurn.Append(strJoiner + " turn_opp_raise=1::bit ");
                            break;
                        case "3-Bet":
                            if (i == 0)
                                sbTurn.Append(" turn_opp_tbet=1::bit ");
                            else
                                sbTurn.Append(strJoiner + "turn_opp_tbet=1::bit ");
                            break;
                        case "4-Bet":
                            if (i == 0)
                                sbTurn.Append(" turn_opp_fbet=1::bit ");
                            else
                                sbTurn.Append(strJoiner + "turn_opp_fbet=1::bit ");
                            break;
                    }
                }
                sbTurn.Append(") ");
            }

            if (!cbTMisc.Checked)
            {
                atLeastOne = true;
                if (lbxTMisc.GetSelected(0))
                    sbTurn.Append(" AND saw_river=1::bit ");
                if (lbxTMisc.GetSelected(1))
                    sbTurn.Append(" AND saw_river=0::bit ");

                if (lbxTMisc.GetSelected(2))
                {
                    // The parsing is the same as GetPF's. A text ending in "Than 60%" gives
                    // t_equity<=600.
                    string strItem = lbxTMisc.Items[2].ToString();
                    int start = strItem.IndexOf("Than") + 5;
                    int length = (strItem.Length - 1) - start;
                    string strEquity = strItem.Substring(start, length);
                    decimal dEquity = decimal.Parse(strEquity) * 10m;
                    sbTurn.Append(" AND t_equity<=" + dEquity.ToString("F0") + " ");
                }

                if (lbxTMisc.GetSelected(3))
                {
                    // Paired with the entry above, this gives an inclusive range on t_equity.
                    string strItem = lbxTMisc.Items[3].ToString();
                    int start = strItem.IndexOf("Than") + 5;
                    int length = (strItem.Length - 1) - start;
                    string strEquity = strItem.Substring(start, length);
                    decimal dEquity = decimal.Parse(strEquity) * 10m;
                    sbTurn.Append(" AND t_equity>=" + dEquity.ToString("F0") + " ");
                }

                if (lbxTMisc.GetSelected(4))
                    sbTurn.Append(" AND turn_ai=1::bit ");

                if (lbxTMisc.GetSelected(5))
                    sbTurn.Append(" AND turn_ai=0::bit ");
            }

            // These are the same five non-overlapping bands as GetFlop, over turn_bet_amt divided
            // by turn_pot.
            if (!cbTBet.Checked)
            {
                atLeastOne = true;
                if (lbxTBet.GetSelected(0))
                    sbTurn.Append(" AND turn_bet_amt::text::real/turn_pot::text::real>0 AND turn_bet_amt::text::real/turn_pot::text::real<=.5");

                if (lbxTBet.GetSelected(1))
                    sbTurn.Append(" AND turn_bet_amt::text::real/turn_pot::text::real>.5 AND turn_bet_amt::text::real/turn_pot::text::real<=(2.0/3)::real");

                if (lbxTBet.GetSelected(2))
                    sbTurn.Append(" AND turn_bet_amt::text::real/turn_pot::text::real>(2.0/3)::real AND turn_bet_amt::text::real/turn_pot::text::real<=.75");

                if (lbxTBet.GetSelected(3))
                    sbTurn.Append(" AND turn_bet_amt::text::real/turn_pot::text::real>.75 AND turn_bet_amt::text::real/turn_pot::text::real<=1");

                if (lbxTBet.GetSelected(4))
                    sbTurn.Append(" AND turn_bet_amt::text::real/turn_pot::text::real>1");
            }

            string ret = "";
            if (atLeastOne)
                ret = sbTurn.ToString().Replace(" AND ()", "").Replace(" AND ( ) ", "");
            return ret;
        }
        
        /// <summary>
        /// Mirrors GetTurn with river_ columns. Its misc list tests wtsd, r_equity and river_ai.
        /// </summary>
        public string GetRiver()
        {
            string strJoiner = " AND ";
            if (rbRHOr.Checked)
                strJoiner = " OR ";
            bool atLeastOne = false;
            StringBuilder sbRiver = new StringBuilder();

            if (!cbRHAct.Checked)
            {
                sbRiver.Append(" AND (");
                atLeastOne = true;
                for (int i = 0; i < lbxRHAct.SelectedItems.Count; i++)
                {
                    switch (lbxRHAct.SelectedItems[i].ToString())
                    {
                        case "Check":
                            if (i == 0)
                                sbRiver.Append(" river_check=1::bit ");
                            else
                                sbRiver.Append(strJoiner + "river_check=1::bit ");
                            break;
                        case "Bet":
                            if (i == 0)
                                sbRiver.Append(" river_bet=1::bit ");
                            else
                                sbRiver.Append(strJoiner + "river_bet=1::bit ");
                            break;
                        case "Raise":
                            if (i == 0)
                                sbRiver.Append(" river_raise=1::bit ");
                            else
                                sbRiver.Append(strJoiner + "river_raise=1::bit ");
                            break;
                        case "Fold to Raise":
                            if (i == 0)
                                sbRiver.Append(" river_fold=2 ");
                            else
                                sbRiver.Append(strJoiner + "river_fold=2 ");
                            break;
                        case "3-Bet":
                            if (i == 0)
                                sbRiver.Append(" river_tbet=1::bit ");
                            else
                                sbRiver.Append(strJoiner + "river_tbet=1::bit ");
                            break;
                        case "Fold to 3-Bet":
                            if (i == 0)
                                sbRiver.Append(" river_fold=3 ");
                            else
                                sbRiver.Append(strJoiner + "river_fold=3 ");
                            break;
                        case "4-Bet":
                            if (i == 0)
                                sbRiver.Append(" river_fbet=1::bit ");
                            else
                                sbRiver.Append(strJoiner + "river_fbet=1::bit ");
                            break;
                        case "Fold to 4-Bet":
                            if (i == 0)
                                sbRiver.Append(" river_fold=4 ");
                            else
                                sbRiver.Append(strJoiner + "river_fold=4 ");
                            break;
                        case "5-Bet+":
                            if (i == 0)
                                sbRiver.Append(" river_vbet=1::bit ");
                            else
                                sbRiver.Append(strJoiner + "river_vbet=1::bit ");
                            break;
                        case "Check/Raise":
                            if (i == 0)
                                sbRiver.Append(" (river_check=1::bit AND river_raise=1::bit) ");
                            else
                                sbRiver.Append(strJoiner + " (river_check=1::bit AND river_raise=1::bit) ");
                            break;
                    }
                }
                sbRiver.Append(")");
            }

            strJoiner = " AND ";
            if (rbROOr.Checked)
                strJoiner = " OR ";
            if (!cbROAct.Checked)
            {
                sbRiver.Append(" AND ( ");
                atLeastOne = true;
                for (int i = 0; i < lbxROAct.SelectedItems.Count; i++)
                {
                    switch (lbxROAct.SelectedItems[i].ToString())
                    {
                        case "Bet":
                            if (i == 0)
                                sbRiver.Append(" river_opp_bet=1::bit ");
                            else
                                sbRiver.Append(strJoiner + "river_opp_bet=1::bit ");
                            break;
                        case "Raise":
                            if (i == 0)
                                sbRiver.Append(" river_opp_raise=1::bit ");
                            else
                                sbRiver.Append(strJoiner + " river_opp_raise=1::bit ");
                            break;
                        case "3-Bet":
                            if (i == 0)
                                sbRiver.Append(" river_opp_tbet=1::bit ");
                            else
                                sbRiver.Append(strJoiner + "river_opp_tbet=1::bit ");
                            break;
                        case "4-Bet":
                            if (i == 0)
                                sbRiver.Append(" river_opp_fbet=1::bit ");
                            else
                                sbRiver.Append(strJoiner + "river_opp_fbet=1::bit ");
                            break;
                    }
                }
                sbRiver.Append(") ");
            }

            if (!cbRMisc.Checked)
            {
                atLeastOne = true;
                if (lbxRMisc.GetSelected(0))
                    sbRiver.Append(" AND wtsd=1::bit ");
                if (lbxRMisc.GetSelected(1))
                    sbRiver.Append(" AND wtsd=0::bit ");
                // The equity entries here use a fixed 490 instead of parsing the entry text. Both
                // comparisons are strict, so a row with r_equity exactly 490 matches neither
                // entry, and selecting both matches no row.
                if (lbxRMisc.GetSelected(2))
                    sbRiver.Append(" AND r_equity<490 ");
                if (lbxRMisc.GetSelected(3))
                    sbRiver.Append(" AND r_equity>490 ");
                if (lbxRMisc.GetSelected(4))
                    sbRiver.Append(" AND river_ai=1::bit ");
                if (lbxRMisc.GetSelected(5))
                    sbRiver.Append(" AND river_ai=0::bit ");
            }

            // These are the same five bands as the other streets, over river_bet_amt divided by
            // river_pot.
            if (!cbRBet.Checked)
            {
                atLeastOne = true;
                if (lbxRBet.GetSelected(0))
                    sbRiver.Append(" AND river_bet_amt::text::real/river_pot::text::real>0 AND river_bet_amt::text::real/river_pot::text::real<=.5");

                if (lbxRBet.GetSelected(1))
                    sbRiver.Append(" AND river_bet_amt::text::real/river_pot::text::real>.5 AND river_bet_amt::text::real/river_pot::text::real<=(2.0/3)::real");

                if (lbxRBet.GetSelected(2))
                    sbRiver.Append(" AND river_bet_amt::text::real/river_pot::text::real>(2.0/3)::real AND river_bet_amt::text::real/river_pot::text::real<=.75");

                if (lbxRBet.GetSelected(3))
                    sbRiver.Append(" AND river_bet_amt::text::real/river_pot::text::real>.75 AND river_bet_amt::text::real/river_pot::text::real<=1");

                if (lbxRBet.GetSelected(4))
                    sbRiver.Append(" AND river_bet_amt::text::real/river_pot::text::real>1");
            }

            string ret = "";
            if (atLeastOne)
                ret = sbRiver.ToString().Replace(" AND ()", "").Replace(" AND ( ) ", "");
            return ret;
        }
        
        /// <summary>
        /// Returns one OR group over the checked boxes in gbHoleCards, or "" once cbHCAll is
        /// checked.
        /// </summary>
        public string GetHoleCard()
        {
            // AllHoleCardCheck runs before cbHCAll is read, so any change it makes to the form is
            // already in place for the test below.
            AllHoleCardCheck();
            if (cbHCAll.Checked)
                return "";

            StringBuilder sb = new StringBuilder(" AND (");
            // Every child of gbHoleCards is cast to CheckBox, so a child of any other type makes
            // the cast throw InvalidCastException. Terms follow the order of the Controls
            // collection.
            for (int i = 0; i < gbHoleCards.Controls.Count; i++)
            {
                CheckBox cb = (CheckBox)gbHoleCards.Controls[i];
                // The box's Text becomes a SQL string literal, with each single quote doubled as
                // SQL quoting requires. Only the order of the terms depends on which box comes
                // first.
                if (cb.Checked)
                    sb.Append(" OR hole_cat='" + gbHoleCards.Controls[i].Text.Replace("'", "''") + "' ");
            }
            // Worked example with one checked box whose text is X: before the replace the text is
            // " AND ( OR hole_cat='X'  ) ", and after it is " AND (  hole_cat='X'  ) ".
            sb.Append(" ) ");
            // Each term is written as " OR ...", so the first one follows " AND (" directly. This
            // replace removes that leading OR. It only matches while the opening text stays " AND
            // (" with no space after the parenthesis.
            // With no box checked the group is empty, and it is dropped.
            return sb.ToString().Replace("( OR", "( ").Replace(" AND ( ) ", "");
        }
        
        /// <summary>
        /// Builds up to three OR groups, one each for lbxFHV, lbxTHV and lbxRHV, each written only
        /// while its check box is unchecked. There is no atLeastOne flag: with all three boxes
        /// checked the builder stays empty and "" is returned.
        /// </summary>
        public string GetHandValue()
        {
            StringBuilder sbHV = new StringBuilder();
            if (!cbFHV.Checked)
            {
                sbHV.Append(" AND ( ");
                // Only indexes 0 to 8 are read, so each list needs at least nine entries or
                // GetSelected throws. The selected index itself is the compared value, so the
                // order of entries in the list decides which number each one sends.
                for (int i = 0; i < 9; i++)
                {
                    if (lbxFHV.GetSelected(i))
                        sbHV.Append(" OR f_hand=" + Convert.ToString(i) + " ");
                }
                sbHV.Append(") ");
            }

            // Groups for separate lists are joined with AND, so a row must satisfy every enabled
            // group at once. Within a group, any one selected value is enough.
            if (!cbTHV.Checked)
            {
                sbHV.Append(" AND ( ");
                for (int i = 0; i < 9; i++)
                {
                    if (lbxTHV.GetSelected(i))
                        sbHV.Append(" OR t_hand=" + Convert.ToString(i) + " ");
                }
                sbHV.Append(") ");
            }

            if (!cbRHV.Checked)
            {
                sbHV.Append(" AND ( ");
                for (int i = 0; i < 9; i++)
                {
                    if (lbxRHV.GetSelected(i))
                        sbHV.Append(" OR r_hand=" + Convert.ToString(i) + " ");
                }
                sbHV.Append(") ");
            }

            // Here the opening text is " AND ( " with a trailing space, so a leading OR appears as
            // "(  OR" with two spaces. This is different from the pattern in GetHoleCard. Changing
            // either opening string breaks the replace that matches it.
            // A street with nothing chosen leaves an empty group, which is dropped.
            return sbHV.ToString().Replace("(  OR", "( ").Replace(" AND ( ) ", "");
        }
    }
}
