/*
 * Builds a per-group poker statistics table in a DataGridView, with one row per value of the
 * dimension picked in cbxMainView. RefreshStats first assembles a PostgreSQL SELECT from three
 * parts: a grouping expression, count(hand_id) with the general stat expressions from
 * vDisplayStats, and a fixed join chain. As it goes it adds grid columns in exactly the order the
 * SELECT produces values. The query runs with the date range from dtpMainStart and dtpMainEnd plus
 * the text from FilterBuilder, and each result row is copied into the grid by position. A final
 * "Total:" row combines the group rows column by column, then the grid is sorted on its first
 * column.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Npgsql;
using SSLibrary;

namespace WelviTia
{
    public partial class fclsMain : Form
    {
        /// <summary>
        /// dgvStats is filled in place and is expected to arrive with no columns, because every
        /// column is added here. iTourney is passed only to FilterBuilder. Whether the grid equals
        /// dgvTStats decides which general stat columns appear.
        /// </summary>
        private void RefreshStats(ref DataGridView dgvStats, int iTourney)
        {
            int i;
            int j;
            int k;
            string strGameSelected;
            string strFilter;
            DataTable dtbl;
            NpgsqlConnection conn;
            NpgsqlCommand cmd;
            NpgsqlDataAdapter da;
            object[] objTotal;
            decimal decTotal;
            // decFactor holds the total hand count. It is set when the "# of Hands" column is
            // processed, and later weighted-average columns divide by it.
            decimal decFactor;
            TimeSpan tspan;

            // The builder collects the select list, FROM and joins. The WHERE text and GROUP BY
            // text are added only when the command is created.
            StringBuilder sbSQL = new StringBuilder("SELECT ");
            
            // strGameSelected holds the GROUP BY and ORDER BY clause for the chosen dimension. If
            // no case matches, it stays empty and the query has no grouping.
            strGameSelected = "";

            // Each case appends the leading select expressions and adds the same number of grid
            // columns in the same order. Case 4 adds four of each, and every other case adds one.
            switch (cbxMainView.SelectedIndex)
            {
                case 0:
                    // big_blind is stored in cents and divided by 100 for display, so 50 shows as
                    // 0.50 after the dollar sign.
                    sbSQL.Append("'$'||to_char(big_blind::text::real/100::real, '999990D00') ");
                    dgvStats.Columns.Add("bl", "Big Blind");
                    strGameSelected = Environment.NewLine + "GROUP BY big_blind "
                                    + " ORDER BY big_blind";
                    break;

                case 1:
                    sbSQL.Append("pos_area ");
                    dgvStats.Columns.Add("pos", "Position");
                    strGameSelected = Environment.NewLine + "GROUP BY pos_area "
                                    + " ORDER BY pos_area";
                    break;

                case 2:
                    sbSQL.Append("hole_cat ");
                    dgvStats.Columns.Add("cat", "Hole Cards");
                    strGameSelected = Environment.NewLine + "GROUP BY hole_cat "
                                    + " ORDER BY hole_cat";
                    break;
                    
                case 3:
                    // The subquery depends only on r_hand, which is why grouping by r_hand alone
                    // is enough for it.
                    sbSQL.Append("(SELECT madehand_description FROM madehand_master WHERE madehand_id=r_hand) ");
                    dgvStats.Columns.Add("hand", "Hand");
                    strGameSelected = Environment.NewLine + "GROUP BY r_hand "
                                    + " ORDER BY r_hand";
                    break;

                case 4:
                    // The dollar rate is the summed net win, in dollars, over the session's span
                    // in hours, which is days*24 + hours + minutes/60. For example, 5000 cents
                    // across 2h30m gives 50/2.5 = 20.00. nullif turns a zero span into NULL, so a
                    // session under a minute shows a blank rate instead of raising division by
                    // zero.
                    sbSQL.Append("hand_session, min(hand_date), max(hand_date)-min(hand_date), '$'||to_char(sum(netwin::text::real/100::real)/nullif((extract(days from (max(hand_date)-min(hand_date)))*24+extract(hours from (max(hand_date)-min(hand_date)))+extract(minutes from (max(hand_date)-min(hand_date)))/60),0), '999999999D00') ");
                    dgvStats.Columns.Add("session", "Session");
                    dgvStats.Columns.Add("started", "Time Started");
                    dgvStats.Columns.Add("duration", "Duration");
                    dgvStats.Columns.Add("perhour", "$ per Hour");
                    strGameSelected = Environment.NewLine + "GROUP BY hand_session "
                                    + " ORDER BY hand_session";
                    break;

                case 5:
                    sbSQL.Append("hand_date::date::text ");
                    dgvStats.Columns.Add("date", "Date");
                    strGameSelected = Environment.NewLine + "GROUP BY hand_date::date "
                                    + " ORDER BY hand_date::date";
                    break;

                case 6:
                    // to_char with 'D' numbers weekdays from 1 for Sunday to 7 for Saturday.
                    // Grouping and ordering use that numeral, so the query returns days in week
                    // order rather than by name.
                    sbSQL.Append("case to_char(hand_date, 'D') when '1' then 'Sunday' when '2' then 'Monday' when '3' then 'Tuesday' when '4' then 'Wednesday' when '5' then 'Thursday' when '6' then 'Friday' when '7' then 'Saturday' else 'unknown' end");
                    dgvStats.Columns.Add("dotw", "Day of the Week");
                    strGameSelected = Environment.NewLine + "GROUP BY to_char(hand_date, 'D') "
                                    + " ORDER BY to_char(hand_date, 'D')";
                    break;

                case 7:
                    // M-zone codes G, Y, O and R are spelled out. Grouping stays on the raw code.
                    sbSQL.Append("case hero_m_zone when 'G' then 'Green' when 'Y' then 'Yellow' when 'O' then 'Orange' when 'R' then 'Red' else 'unknown' end");
                    dgvStats.Columns.Add("mzone", "M-Zone");
                    strGameSelected = Environment.NewLine + "GROUP BY hero_m_zone "
                                    + " ORDER BY hero_m_zone";
                    break;
                    
                case 8:
                    sbSQL.Append("hand_file ");
                    dgvStats.Columns.Add("file", "File");
                    strGameSelected = Environment.NewLine + "GROUP BY hand_file "
                                    + " ORDER BY hand_file";
                    break;
                    
                case 9:
                    // Groups by hour of day, 0 to 23, taken from hand_date.
                    sbSQL.Append("EXTRACT(HOUR FROM hand_date) ");
                    dgvStats.Columns.Add("hour", "Hour");
                    strGameSelected = Environment.NewLine + "GROUP BY EXTRACT(HOUR FROM hand_date) "
                                    + " ORDER BY EXTRACT(HOUR FROM hand_date)";
                    break;
            }
            // "num" is the hand count column that the totals code looks up by name for weighting.
            // Its position follows the dimension columns, so it is index 1, except in the session
            // view where it is index 4.
            dgvStats.Columns.Add("num", "# of Hands");
            sbSQL.Append(", count(hand_id)");


            // General stats are the same regardless
            sbSQL.Append(vDisplayStats.GenSelect(dgvStats.Equals(dgvTStats)) + Environment.NewLine);
            // The grid gets one column per general stat label, in the same order as GenSelect's
            // expressions, because rows are later added positionally. On the tournament grid, the
            // three cash-only labels are skipped, and GenSelect receives the same flag.
            for (int l = 0; l < vDisplayStats.Gen.Length; l++)
            {
                if (dgvStats.Equals(dgvTStats))
                {
                    if (vDisplayStats.Gen[l] != "BB/100 Hands" && vDisplayStats.Gen[l] != "Rake/FPPs" &&
                        vDisplayStats.Gen[l] != "Rakeback")
                    {
                        dgvStats.Columns.Add(vDisplayStats.Gen[l], vDisplayStats.Gen[l]);
                    }
                }
                else
                {
                    dgvStats.Columns.Add(vDisplayStats.Gen[l], vDisplayStats.Gen[l]);
                }
            }
          
            #region SQL

            // Every table is joined with an inner join. A hand missing from any joined table, or
            // with no matching pos_master row for its hero_position and num_players, does not
            // appear in any group.
            sbSQL.Append("FROM hand_archive " + Environment.NewLine);
            sbSQL.Append("JOIN hand_gen USING (hand_id) " + Environment.NewLine);
            sbSQL.Append("JOIN hand_detail USING (hand_id) " + Environment.NewLine);
            sbSQL.Append("JOIN hand_stats USING (hand_id) " + Environment.NewLine);
            sbSQL.Append("JOIN board_master USING (hand_id) " + Environment.NewLine);
            sbSQL.Append("JOIN hand_hero USING (hand_id) " + Environment.NewLine);
            sbSQL.Append("JOIN site_master USING (site_id) " + Environment.NewLine);
			sbSQL.Append("JOIN pos_master USING (hero_position,num_players) " + Environment.NewLine);
            // The filter text sits between the joins and the GROUP BY, so it carries any WHERE
            // clause for the query.
            strFilter = FilterBuilder(iTourney, false);

            dtbl = new DataTable();            
            // The connection is disposed when the using block ends, even if Fill throws.
            using (conn = new NpgsqlConnection(vLogin.GetLogin(false)))
            {
                cmd = new NpgsqlCommand(sbSQL.ToString() + 
                                        strFilter + strGameSelected, conn);
                 // Start and end dates are bound as Date parameters named sd and ed, instead of
                 // being written into the SQL text.
                 cmd.Parameters.Add("sd", NpgsqlTypes.NpgsqlDbType.Date);
                 cmd.Parameters[0].Value = dtpMainStart.Value;
                 cmd.Parameters.Add("ed", NpgsqlTypes.NpgsqlDbType.Date);
                 cmd.Parameters[1].Value = dtpMainEnd.Value;
                da = new NpgsqlDataAdapter(cmd);

                conn.Open();
                da.Fill(dtbl);
                // Polls every 100 ms until the connection is neither executing nor fetching,
                // before the adapter and command are disposed.
                while (conn.FullState == ConnectionState.Executing ||
                       conn.FullState == ConnectionState.Fetching)
                {
                    System.Threading.Thread.Sleep(100);
                }
                da.Dispose();
                cmd.Dispose();
                conn.Close();
            }
            #endregion
             
            // ItemArray is added by position, so result column i lands in grid column i. A
            // mismatch between the SELECT list and the added columns shifts every later value.
            for (i = 0; i < dtbl.Rows.Count; i++)
            {
                dgvStats.Rows.Add(dtbl.Rows[i].ItemArray);
            }

            // Entries are strings. A column with no matching case below keeps a null entry and
            // shows an empty cell in the total row.
            objTotal = new string[dgvStats.Columns.Count];
            objTotal[0] = "Total:";
            decTotal = new decimal();
            decFactor = new decimal();

            // Columns are visited left to right, so "# of Hands" is summed into decFactor before
            // any column to its right divides by it.
            for (j = 1; j < dgvStats.Columns.Count; j++)
            {
                // With one row or fewer, no column is combined, and the total row carries only the
                // "Total:" label.
                if (dgvStats.Rows.Count <= 1) { break; }

                switch (dgvStats.Columns[j].HeaderText)
                {
                    // Sums the per-group hand counts. For example, groups of 100 and 300 hands
                    // give 400.
                    case "# of Hands":
                        decFactor = 0;
                        for (k = 0; k < dgvStats.Rows.Count; k++)
                        {
                            string s = dgvStats.Rows[k].Cells[j].Value.ToString();
                            decFactor += decimal.Parse(s);
                        }
                        objTotal[j] = decFactor.ToString();
                        break;

                    // Percentage and aggregation-factor stats are combined as a hand-weighted
                    // mean: each group's value times its hand count, summed, then divided by the
                    // total hand count. A group with a blank value or blank count is left out of
                    // the numerator but still counts in decFactor.
                    case "VP$IP":
                    case "Limp":
                    case "PFR":
                    case "CCPF":
                    case "3-Bet":
                    case "Fold to 3-Bet":
                    case "4-Bet":
                    case "Fold to 4-Bet":
                    case "5-Bet+":
                    case "Attempt to Steal":
                    case "Fold SB to Steal":
                    case "Fold BB to Steal":
                    case "Squeeze Attempt":
                    case "C-Bet":
                    case "Fold to C-Bet":
                    case "WTSD":
                    case "W$SD":
                    case "W$wSD":
                    case "W$SF":
                    case "AFf":
                    case "AFt":
                    case "AFr":
                    case "AF":
                        decTotal = 0;
                        for (k = 0; k < dgvStats.Rows.Count; k++)
                        {
                            string s = dgvStats.Rows[k].Cells[j].Value.ToString();
                            string n = dgvStats.Rows[k].Cells["num"].Value.ToString();
                            if (s.Trim() != "" && n.Trim() != "")
                            {
                                decTotal += decimal.Parse(s) * decimal.Parse(n);
                            }
                        }
                        // For example, 20 over 100 hands and 30 over 300 hands give (2000 + 9000)
                        // / 400 = 27.50.
                        objTotal[j] = (decTotal / decFactor).ToString("F2");
                        break;

                    // Money columns are summed after the dollar sign is stripped, and a blank cell
                    // counts as zero. The total is shown with "$ " and two decimals.
                    case "Net Win":
                        decTotal = 0;
                        for (k = 0; k < dgvStats.Rows.Count; k++)
                        {
                            string s = dgvStats.Rows[k].Cells[j].Value.ToString();
                            decimal d = 0;
                            if (s.Trim() != "")
                            {
                                d = decimal.Parse(s.Replace("$", ""));
                            }
                            decTotal += d;
                        }
                        objTotal[j] = "$ " + decTotal.ToString("F2");
                        break;

                    case "EV-Adjusted Net Win":
                        decTotal = 0;
                        for (k = 0; k < dgvStats.Rows.Count; k++)
                        {
                            string s = dgvStats.Rows[k].Cells[j].Value.ToString();
                            decimal d = 0;
                            if (s.Trim() != "")
                            {
                                d = decimal.Parse(s.Replace("$", ""));
                            }
                            decTotal += d;
                        }
                        objTotal[j] = "$ " + decTotal.ToString("F2");
                        break;

                    case "Street EV Netwin":
                        decTotal = 0;
                        for (k = 0; k < dgvStats.Rows.Count; k++)
                        {
                            string s = dgvStats.Rows[k].Cells[j].Value.ToString();
                            decimal d = 0;
                            if (s.Trim() != "")
                            {
                                d = decimal.Parse(s.Replace("$", ""));
                            }
                            decTotal += d;
                        }
                        objTotal[j] = "$ " + decTotal.ToString("F2");
                        break;

                    // BB/100 uses the same hand-weighted mean as the percentage stats, so the
                    // total matches the rate over all hands combined.
                    case "BB/100 Hands":
                        decTotal = 0;
                        for (k = 0; k < dgvStats.Rows.Count; k++)
                        {
                            string s = dgvStats.Rows[k].Cells[j].Value.ToString();
                            string n = dgvStats.Rows[k].Cells["num"].Value.ToString();
                            if (s.Trim() != "" && n != "")
                            {
                                decTotal += decimal.Parse(s) * decimal.Parse(n);
                            }
                        }
                        objTotal[j] = (decTotal / decFactor).ToString("F2");
                        break;

                    // Rake/FPPs values have no currency sign and are summed directly.
                    case "Rake/FPPs":
                        decTotal = 0;
                        for (k = 0; k < dgvStats.Rows.Count; k++)
                        {
                            string s = dgvStats.Rows[k].Cells[j].Value.ToString();
                            decimal d = 0;
                            if (s.Trim() != "")
                            {
                                d = decimal.Parse(s);
                            }
                            decTotal += d;

                        }
                        objTotal[j] = decTotal.ToString("F2");
                        break;

                    // Session durations are summed. A blank cell, or text that TimeSpan.Parse
                    // rejects, adds nothing, because the exception is swallowed.
                    case "Duration":
                        tspan = new TimeSpan();
                        for (k = 0; k < dgvStats.Rows.Count; k++)
                        {
                            string s = dgvStats.Rows[k].Cells[j].Value.ToString();
                            TimeSpan t = new TimeSpan();
                            if (s.Trim() != "")
                            {
                                try
                                {
                                    t = TimeSpan.Parse(s);
                                }
                                catch { }
                            }
                            tspan += t;
                        }
                        objTotal[j] = tspan.ToString();
                        break;

                    // Rakeback is summed like Net Win, but the total is written with "$" and no
                    // following space.
                    case "Rakeback":
                        decTotal = 0;
                        for (k = 0; k < dgvStats.Rows.Count; k++)
                        {
                            string s = dgvStats.Rows[k].Cells[j].Value.ToString();
                            decimal d = 0;
                            if (s.Trim() != "")
                            {
                                d = decimal.Parse(s.Replace("$", ""));
                            }
                            decTotal += d;
                        }
                        objTotal[j] = "$" + decTotal.ToString("F2");
                        break;

                    // The combined hourly rate is weighted by each session's hours, which come
                    // from the "duration" cell of the same row. For example, 10.00/h over 2 h and
                    // -4.00/h over 0.5 h give (20 - 2) / 2.5 = 7.20.
                    case "$ per Hour":
                        decTotal = 0;
                        decimal decTotalHours = 0;
                        for (k = 0; k < dgvStats.Rows.Count; k++)
                        {
                            string s = dgvStats.Rows[k].Cells[j].Value.ToString();
                            decimal decNetWin = new decimal();
                            if (s.Trim() != "")
                            {
                                decNetWin = decimal.Parse(s.Replace("$", ""));
                            }

                            s = dgvStats.Rows[k].Cells["duration"].Value.ToString();
                            TimeSpan timespanForHours;
                            try
                            {
                                timespanForHours = TimeSpan.Parse(s);
                            }
                            catch
                            {
                                // A duration that does not parse is counted as 23:59:59 of play
                                // for this weighting.
                                timespanForHours = new TimeSpan(23,59,59);
                            }
                            decimal decHours = (decimal)timespanForHours.TotalHours;
                            decTotal += decNetWin * decHours;
                            decTotalHours += decHours;
                        }
                        // If every duration is zero the total stays blank, as the rows do.
                        objTotal[j] = decTotalHours == 0 ? "" : "$" + (decTotal / decTotalHours).ToString("F2");
                        break;

                    // Equity averages are hand-weighted like the percentage stats, with "%"
                    // stripped before parsing and added back to the total.
                    case "Average PreFlop Equity":
                        decTotal = 0;
                        for (k = 0; k < dgvStats.Rows.Count; k++)
                        {
                            string s = dgvStats.Rows[k].Cells[j].Value.ToString();
                            string n = dgvStats.Rows[k].Cells["num"].Value.ToString();                            
                            if (s.Trim() != "" && n.Trim() != "")
                            {
                                decTotal += decimal.Parse(s.Replace("%", "")) * decimal.Parse(n);
                            }
                        }
                        objTotal[j] = (decTotal / decFactor).ToString("F2") + "%";
                        break;

                    case "Average Flop Equity":
                        decTotal = 0;
                        for (k = 0; k < dgvStats.Rows.Count; k++)
                        {
                            string s = dgvStats.Rows[k].Cells[j].Value.ToString();
                            string n = dgvStats.Rows[k].Cells["num"].Value.ToString();
                            if (s.Trim() != "" && n.Trim() != "")
                            {
                                decTotal += decimal.Parse(s.Replace("%","")) * decimal.Parse(n);
                            }
                        }
                        objTotal[j] = (decTotal / decFactor).ToString("F2") + "%";
                        break;

                    case "Average Turn Equity":
                        decTotal = 0;
                        for (k = 0; k < dgvStats.Rows.Count; k++)
                        {
                            string s = dgvStats.Rows[k].Cells[j].Value.ToString();
                            string n = dgvStats.Rows[k].Cells["num"].Value.ToString();
                            if (s.Trim() != "" && n.Trim() != "")
                            {
                                decTotal += decimal.Parse(s.Replace("%", "")) * decimal.Parse(n);
                            }
                        }
                        objTotal[j] = (decTotal / decFactor).ToString("F2") + "%";
                        break;
                }
            }
            // The total row is added after all group rows, so it is the last row before sorting.
            dgvStats.Rows.Add(objTotal);
            // Column 0 holds the group label and "Total:". Freezing it keeps it visible while
            // scrolling across the stat columns.
            dgvStats.Columns[0].Frozen = true;
            // Sorting on the first column goes through the SortCompare handler (dgv_Sorted under
            // Mono), so group labels go in poker order and "Total:" stays at the bottom.
            dgvStats.Sort(dgvStats.Columns[0], ListSortDirection.Ascending);
        }
    }
}
