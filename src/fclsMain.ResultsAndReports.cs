/*
 * Serves the results and reports tab of the main form: editing, adding and soft-deleting
 * tournaments, acting on selected hands, summing pocket-pair set figures and cash-session figures,
 * opening the per-site analysis forms, and preparing the profit graph. The date range for every
 * query comes from the shared dtpMainStart and dtpMainEnd pickers. Hand actions read the selection
 * in dgvTRHands, and tournament actions read the selection in dgvTRMain. GetGraphQuery returns a
 * command with no connection, so the caller must attach one before executing it. ResetGraph reads
 * dProfit or dROI for the axis length, so the chosen array must already be set when it runs.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Npgsql;
using ZedGraph;
using SSLibrary;

namespace WelviTia
{
    public partial class fclsMain : Form
    {

        //functions
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Leaves silently when nothing is selected or the selected row's first cell holds no
            // value, because that cell's text becomes the tournament id handed to the editor.
            if (dgvTRMain.SelectedRows.Count < 1) { return; }
            if (dgvTRMain.SelectedRows[0].Cells[0].Value == null) { return; }

            // Unlike btnTRAdd_Click, the editor gets cbNew cleared and the real id of the selected
            // row in txtTID.
            fclsTEdit fTEdit = new fclsTEdit();
            fTEdit.cbNew.Checked = false;
            fTEdit.txtTID.Text = dgvTRMain.SelectedRows[0].Cells[0].Value.ToString();
            // The site list is filled with one fDesc per folder, in the order GetAllFolders
            // returns them.
            vFolders[] theFolders = vFolders.GetAllFolders();
            for (int i = 0; i < theFolders.Length; i++)
            {
                fTEdit.cbxSite.Items.Add(theFolders[i].fDesc);
            }
            // A Cancel result skips the reload; any other dialog result reloads the tournament
            // grid through btnTRRefresh_Click.
            if (fTEdit.ShowDialog() == DialogResult.Cancel) { return; }

            btnTRRefresh_Click(sender, e);
        }

        private void btnTRAdd_Click(object sender, EventArgs e)
        {
            fclsTEdit fTEdit = new fclsTEdit();
            fTEdit.cbNew.Checked = true;
            // Instead of a number, the id box carries the text of a nextval call on the sq_tourney
            // sequence, and cbNew is checked.
            fTEdit.txtTID.Text = "nextval('sq_tourney')";
            vFolders[] theFolders = vFolders.GetAllFolders();
            for (int i = 0; i < theFolders.Length; i++)
            {
                fTEdit.cbxSite.Items.Add(theFolders[i].fDesc);
            }
            if (fTEdit.ShowDialog() == DialogResult.Cancel) { return; }

            btnTRRefresh_Click(sender, e);
        }

        private void btnTRDelete_Click(object sender, EventArgs e)
        {
            if (dgvTRMain.SelectedRows.Count < 1) { return; }
            if (dgvTRMain.SelectedRows[0].Cells[0].Value == null) { return; }

            // Answering No returns before any database work is done.
            if (MessageBox.Show("This operation cannot be undone." + Environment.NewLine +
                "Are you sure?", "Confirmation Required", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
            { return; }

            // Parsing assumes the first cell holds a numeric id.
            long lTID = long.Parse(dgvTRMain.SelectedRows[0].Cells[0].Value.ToString());
            // The row is not removed; only its deleted_tourney bit is set to 1. Graph views 3 and
            // 4 in GetGraphQuery keep only deleted_tourney=0, so a deleted tournament drops out of
            // those graphs.
            string sSQL = "UPDATE tourney_master SET deleted_tourney=1::bit WHERE tourney_id=:ltid;";
            // The using blocks dispose the command and connection even if the update throws; the
            // id is bound as a bigint parameter, not spliced into the text.
            using (NpgsqlConnection NPSQLC = new NpgsqlConnection(vLogin.GetLogin(false)))
            using (NpgsqlCommand NPSQLU = new NpgsqlCommand(sSQL, NPSQLC))
            {
                NPSQLU.Parameters.Add("ltid", NpgsqlTypes.NpgsqlDbType.Bigint);
                NPSQLU.Parameters[0].Value = lTID;
                NPSQLC.Open();
                NPSQLU.ExecuteNonQuery();
                NPSQLC.Close();
            }
            // The message is shown once ExecuteNonQuery returns, whatever number of rows it
            // matched, zero included.
            MessageBox.Show("Tournament deleted", "Operation Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);

            btnTRRefresh_Click(sender, e);
        }

        private void tsmiTRMark_Click(object sender, EventArgs e)
        {
            // Each hand action needs at least one selected hand row; MarkHH is given the grid
            // itself by reference and works from its selection.
            if (dgvTRHands.SelectedRows.Count < 1) { return; }
            MarkHH(ref dgvTRHands);
        }

        private void tsmiTRUnmark_Click(object sender, EventArgs e)
        {
            // Same guard as marking; UnMarkHH also receives the grid by reference.
            if (dgvTRHands.SelectedRows.Count < 1) { return; }

            UnMarkHH(ref dgvTRHands);
        }

        private void tsmiTRDelete_Click(object sender, EventArgs e)
        {
            if (dgvTRHands.SelectedRows.Count < 1) { return; }

            // Answering No leaves the hands untouched.
            if (MessageBox.Show("This operation is irreversible." + Environment.NewLine + "Are you sure?", "Confirmation Required", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) { return; }

            DeleteHH(ref dgvTRHands);
            // Calling dgvTRMain_SelectionChanged directly lets that handler run again after the
            // deletion, as if the tournament selection had changed.
            dgvTRMain_SelectionChanged(sender, e);
        }

        private void tsmiTRReplay_Click(object sender, EventArgs e)
        {
            if (dgvTRHands.SelectedRows.Count < 1) { return; }

            // Only the first selected row is used, even when several rows are selected; its first
            // cell becomes the replayer's hand id text.
            fclsReplayer Replayer = new fclsReplayer();
            Replayer.txtHID.Text = dgvTRHands.SelectedRows[0].Cells[0].Value.ToString();
            Replayer.Show();
        }

        private void tsmiTRView_Click(object sender, EventArgs e)
        {
            if (dgvTRHands.SelectedRows.Count < 1) { return; }

            fclsHH fHH = new fclsHH();
            // Fetches the stored hand text and its notes for one hand id.
            string sSQL = "SELECT raw_hand, hand_notes FROM hand_archive WHERE hand_id=:hid";
            DataTable dtTR = new DataTable();
            using (NpgsqlConnection NPSQLC = new NpgsqlConnection(vLogin.GetLogin(false)))
            using (NpgsqlCommand NPSQLCC = new NpgsqlCommand(sSQL, NPSQLC))
            using (NpgsqlDataAdapter NPSQLA = new NpgsqlDataAdapter(NPSQLCC))
            {
                NPSQLCC.Parameters.Add("hid", NpgsqlTypes.NpgsqlDbType.Bigint);
                // The first cell of the first selected row is parsed to a long for the bigint
                // parameter; text that is not a whole number makes long.Parse throw.
                NPSQLCC.Parameters[0].Value = long.Parse(dgvTRHands.SelectedRows[0].Cells[0].Value.ToString());
                NPSQLC.Open();
                NPSQLA.Fill(dtTR);
                NPSQLC.Close();
            }
            // Column 0 of the first returned row fills the hand text and column 1 the notes box.
            fHH.txtHH.Text = dtTR.Rows[0][0].ToString();
            fHH.txtHHNote.Text = dtTR.Rows[0][1].ToString();
            fHH.txtHID.Text = dgvTRHands.SelectedRows[0].Cells[0].Value.ToString();
            // Focus is placed on the exit button before the form is shown, without a modal wait.
            fHH.btnExit.Focus();
            fHH.Show();
        }

        private void tsmiTRConvert_Click(object sender, EventArgs e)
        {
            if (dgvTRHands.SelectedRows.Count < 1) { return; }

            // ForumHH gets the grid by reference, like the other hand actions.
            ForumHH(ref dgvTRHands);
        }

        private void btnSetMineRefresh_Click(object sender, EventArgs e)
        {
            using (NpgsqlConnection NPSQLC = new NpgsqlConnection(vLogin.GetLogin(false)))
            {
                NPSQLC.Open();
                // Returns the hero's hold'em hands that saw the flop within the inclusive date
                // range and have a non-empty first flop card: both hole cards, the three flop
                // cards and netwin.
                string sSQL = "SELECT hole_card1, hole_card2, flop1card, flop2card, flop3card, netwin " +
                    "FROM hand_hero " +
                    " JOIN hand_gen USING (hand_id) " +
                    " JOIN hand_stats USING (hand_id) " +
                    " JOIN hand_archive USING (hand_id) " +
                    "WHERE hand_game='HE' " +
                    "AND saw_flop=1::bit " +
                    "AND hand_date::date>=:sd AND hand_date::date<=:ed " +
                    "AND flop1card<>'' ";
                // lNumPF counts pocket pairs, lNumSF those where the flop matched, lNumSW matched
                // hands won, and lNumPFW pocket pairs won.
                long lNumPF = 0;
                long lNumSF = 0;
                long lNumSW = 0;
                long lNumPFW = 0;
                NpgsqlCommand NPSQLCC = new NpgsqlCommand(sSQL, NPSQLC);
                NPSQLCC.Parameters.Add("sd", NpgsqlTypes.NpgsqlDbType.Timestamp);
                NPSQLCC.Parameters[0].Value = dtpMainStart.Value;
                NPSQLCC.Parameters.Add("ed", NpgsqlTypes.NpgsqlDbType.Timestamp);
                NPSQLCC.Parameters[1].Value = dtpMainEnd.Value;
                NpgsqlDataReader NPSQLR = NPSQLCC.ExecuteReader();

                string hc1, hc2, fc1, fc2, fc3;
                int nw;
                while (NPSQLR.Read())
                {
                    hc1 = NPSQLR.GetString(0);
                    hc2 = NPSQLR.GetString(1);
                    // A pocket pair is two non-blank hole cards with the same first character; for
                    // example "Ts" and "Th" both start with "T". Hands that are not pairs add to
                    // no counter.
                    if (hc1.Trim() != "" && hc2.Trim() != ""
                        && hc1.Substring(0, 1) == hc2.Substring(0, 1))
                    {
                        lNumPF += 1;
                        fc1 = NPSQLR.GetString(2);
                        fc2 = NPSQLR.GetString(3);
                        fc3 = NPSQLR.GetString(4);
                        nw = NPSQLR.GetInt32(5);
                        // A set is counted when any of the three flop cards shares that first
                        // character; hole cards "Ts" and "Th" with flop "Td", "2c", "9h" add one
                        // to lNumSF.
                        if (hc1.Substring(0, 1) == fc1.Substring(0, 1) || hc1.Substring(0, 1) == fc2.Substring(0, 1) || hc1.Substring(0, 1) == fc3.Substring(0, 1))
                        {
                            lNumSF += 1;
                            // Only a positive netwin counts as a win; a netwin of zero counts as
                            // no win.
                            if (nw > 0) { lNumSW += 1; }

                        }
                        // This win count is kept for every pocket pair, whether or not the flop
                        // matched.
                        if (nw > 0)
                        {
                            lNumPFW += 1;
                        }
                    }
                }
                NPSQLR.Close();
                NPSQLC.Close();


                // Example: 40 pairs, 5 sets, 3 set wins and 18 pair wins show 40, 5, an expected
                // 4.7 (0.118 × 40 = 4.72 at one decimal), 60.00% and 45.00%.
                txtPPFlop.Text = lNumPF.ToString();
                txtNumSets.Text = lNumSF.ToString();
                decimal dET = 0.118M * lNumPF;
                txtExpectSets.Text = dET.ToString("F1");
                // Each rate is only worked out when its divisor is non-zero. Otherwise the textbox
                // is emptied, so no earlier range's rate stays.
                if (lNumSF != 0) { txtSetWins.Text = ((decimal)lNumSW / lNumSF * 100).ToString("F2") + "%"; } else { txtSetWins.Text = ""; }
                if (lNumPF != 0) { txtPPWins.Text = ((decimal)lNumPFW / lNumPF * 100).ToString("F2") + "%"; } else { txtPPWins.Text = ""; }

                // The reader and command are disposed by hand here; the connection is disposed
                // when the using block ends.
                NPSQLR.Dispose();
                NPSQLCC.Dispose();
            }
        }


        private void btnSessionStatRefresh_Click(object sender, EventArgs e)
        {
            // Totals across all sessions: hands, summed duration, summed dollars, session count
            // and winning-session count.
            int ihandsum = 0;

            TimeSpan timeTotal = new TimeSpan();
            double dWinSum = 0;
            int lTotalSessions = 0;
            int lWins = 0;
            using (NpgsqlConnection NPSQLC = new NpgsqlConnection(vLogin.GetLogin(false)))
            {
                // One row per hand_session of non-tournament hands in range: the span from first
                // to last hand_date, net win in dollars (cents divided by 100) and the hand count
                // as text.
                string sSQL = "SELECT hand_session, max(hand_date)-min(hand_date), sum(netwin::text::real)/100::real, count(hand_id)::text " +
                    "FROM hand_archive JOIN hand_gen USING (hand_id) JOIN hand_hero USING (hand_id) " +
                    "WHERE tournament_flag=0::bit " +
                    "AND hand_date::date>=:sd AND hand_date::date<=:ed " +
                    "GROUP BY hand_session " +
                    "ORDER BY hand_session";
                NpgsqlCommand NPSQLCC = new NpgsqlCommand(sSQL, NPSQLC);
                // The pickers are bound as dates and compared with hand_date::date, so both ends
                // of the range are inclusive.
                NPSQLCC.Parameters.Add("sd", NpgsqlTypes.NpgsqlDbType.Date);
                NPSQLCC.Parameters[0].Value = dtpMainStart.Value;
                NPSQLCC.Parameters.Add("ed", NpgsqlTypes.NpgsqlDbType.Date);
                NPSQLCC.Parameters[1].Value = dtpMainEnd.Value;                            
                NPSQLC.Open();
                NpgsqlDataReader NPSQLR = NPSQLCC.ExecuteReader();
                string strHandCount;
                float dwondol;
                while (NPSQLR.Read())
                {
                    lTotalSessions += 1;
                    // The count arrives as text because of the ::text cast in the query, so it is
                    // parsed with int.Parse.
                    strHandCount = NPSQLR.GetString(3);
                    ihandsum += int.Parse(strHandCount);
                    dwondol = NPSQLR.GetFloat(2);
                    dWinSum += dwondol;
                    // A session counts as a win only when its sum is above zero; a break-even
                    // session does not.
                    if (dwondol > 0) { lWins += 1; }
                    // A session of one hand, or one whose hands share a timestamp, adds a zero
                    // span.
                    timeTotal += (TimeSpan)NPSQLR.GetInterval(1);
                }
                // Colour follows the overall sum before any division: red when below zero, black
                // when zero or above.
                if (dWinSum < 0)
                {
                    txtOverallHourly.ForeColor = System.Drawing.Color.Red;
                    txtAvgSessionWin.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    txtOverallHourly.ForeColor = System.Drawing.Color.Black;
                    txtAvgSessionWin.ForeColor = System.Drawing.Color.Black;
                }
                NPSQLR.Close();
                NPSQLR.Dispose();
                NPSQLC.Close();


                // Minutes are taken once from the summed span; gaps between sessions are never
                // part of it.
                double MinuteBeforeDiv = timeTotal.TotalMinutes;

                txtTotalSessions.Text = lTotalSessions.ToString();
                // Stops before any division by zero session counts. In that case the other boxes
                // are emptied, so no earlier range's figures stay.
                if (lTotalSessions == 0)
                {
                    txtSessionWinPercent.Text = txtAvgSessionHands.Text = txtAvgSessionWin.Text = txtAvgSessionLength.Text = txtOverallHourly.Text = "";
                    return;
                }
                // Example: 3 sessions, 2 winning, 450 hands, $90 over 150 minutes give 66.67%,
                // 150.00 hands, $30.00, 50.00 minutes and $36.00 per hour (90 / 2.5 hours).
                txtSessionWinPercent.Text = ((decimal)lWins*100 / lTotalSessions).ToString("F2") + "%";
                txtAvgSessionHands.Text = ((decimal)ihandsum / (decimal)lTotalSessions).ToString("F2");
                txtAvgSessionWin.Text = "$" + (dWinSum / (double)lTotalSessions).ToString("F2");
                txtAvgSessionLength.Text = (MinuteBeforeDiv / (double)lTotalSessions).ToString("F2") + " minutes";
                // Sessions whose hands all share one timestamp add no time, so a zero total empties
                // the hourly rate rather than dividing by zero.
                if (timeTotal.TotalHours == 0) { txtOverallHourly.Text = ""; return; }
                txtOverallHourly.Text = "$" + (dWinSum / timeTotal.TotalHours).ToString("F2") + " per hour";

            }
        }

        private void btnHolePos_Click(object sender, EventArgs e)
        {
            // A site must be chosen first; otherwise a warning is shown and no form opens.
            if (cbxRigSite.SelectedIndex < 0)
            {
                MessageBox.Show("Please choose a site from the list", "Invalid Site", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            
            string sSite = "";
            // Indexes 0 to 3 map to four network code strings; a higher index leaves sSite empty
            // and the form still opens with blank text.
            switch (cbxRigSite.SelectedIndex)
            {
                case 0:
                    sSite = "PSN";
                    break;
                case 1:
                    sSite = "FTP";
                    break;
                case 2:
                    sSite = "CPN";
                    break;
                case 3:
                    sSite = "MGN";
                    break;
            }

            // The code is passed through the form's txtNetwork box, and the form opens without a
            // modal wait.
            fclsPositionStrength fps = new fclsPositionStrength();
            fps.txtNetwork.Text = sSite;
            fps.Show();
        }

        private void btnBoardCard_Click(object sender, EventArgs e)
        {
            if (cbxRigSite.SelectedIndex < 0)
            {
                MessageBox.Show("Please choose a site from the list", "Invalid Site", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            string sSite = "";
            // The same index-to-code mapping appears in all three site handlers, so a change to
            // the order of cbxRigSite entries must be made in each.
            switch (cbxRigSite.SelectedIndex)
            {
                case 0:
                    sSite = "PSN";
                    break;
                case 1:
                    sSite = "FTP";
                    break;
                case 2:
                    sSite = "CPN";
                    break;
                case 3:
                    sSite = "MGN";
                    break;
            }
            // Opens the street-cards form for the chosen code.
            fclsStreetCards fsc = new fclsStreetCards();
            fsc.txtNetwork.Text = sSite;
            fsc.Show();
        }


        private void btnBoardCardHero_Click(object sender, EventArgs e)
        {

            if (cbxRigSite.SelectedIndex < 0)
            {
                MessageBox.Show("Please choose a site from the list", "Invalid Site", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            string sSite = "";
            // Same mapping again, here for the hero variant of the street-cards form.
            switch (cbxRigSite.SelectedIndex)
            {
                case 0:
                    sSite = "PSN";
                    break;
                case 1:
                    sSite = "FTP";
                    break;
                case 2:
                    sSite = "CPN";
                    break;
                case 3:
                    sSite = "MGN";
                    break;
            }
            fclsStreetCardsHero fsch = new fclsStreetCardsHero();
            fsch.txtNetwork.Text = sSite;
            fsch.Show();
        }

        /// <summary>
        /// Builds the query for the view chosen in cbxGraphView. It returns null for view 1 when no
        /// blind level is chosen, and an index outside 0 to 4 leaves the command text empty.
        /// </summary>
        private NpgsqlCommand GetGraphQuery()
        {
            string sSQL = "";
            switch (cbxGraphView.SelectedIndex)
            {
                case 0:
                    // Views 0 to 2 return the same eight columns: hand_id, netwin in dollars,
                    // showdown-only netwin, non-showdown netwin, a donk_set-adjusted netwin,
                    // eq_netwin, netwin plus a rakeback share, and the big blind in dollars. The
                    // filter from FilterBuilder(0, false) comes directly before ORDER BY.
                    sSQL = "SELECT hand_id, " + Environment.NewLine +
                        "netwin::text::real/100::real, " + Environment.NewLine +
                        "case wtsd when 1::bit then netwin::text::real/100::real else 0 end,  " + Environment.NewLine +
                        "case wtsd when 0::bit then netwin::text::real/100::real else 0 end, " + Environment.NewLine +
                        "case donk_set when 0::bit then netwin::text::real/100::real else (case (wtsd=1::bit AND hand_game='HE') when true then (case pf_contrib>0 when true then ((flop_pot::text::real/100::real)*(pf_equity::text::real/1000::real)-pf_contrib::text::real/100::real) else 0::real end + case f_contrib>0 when true then((turn_pot::text::real-flop_pot::text::real)/100::real*(f_equity::text::real/1000::real)-f_contrib::text::real/100::real) else 0::real end + case t_contrib>0 when true then((river_pot::text::real-turn_pot::text::real)/100::real*(t_equity::text::real/1000::real)-t_contrib::text::real/100::real) else 0::real end + case r_contrib>0 when true then((total_pot::text::real-river_pot::text::real)/100::real*(case netwin>((pf_contrib+f_contrib+t_contrib+r_contrib)*(-1)) when true then 1::real else 0::real end)-r_contrib/100::real) else 0::real end) else netwin::text::real/100::real end)::text::real end, " + Environment.NewLine +
                        "eq_netwin::text::real/100::real, " + Environment.NewLine +
                        "netwin::text::real/100::real + case rakeback when 1::bit then (case site_network when 'MGN' then (rake::text::real*((pf_contrib::text::real+f_contrib::text::real+t_contrib::text::real+r_contrib::text::real)/total_pot::text::real)*rb_percent::text::real/10000::real) else rake::text::real*rb_percent::text::real/(10000::real*num_players::text::real) end) else 0 end, " + Environment.NewLine +
                        "big_blind::text::real/100::real " + Environment.NewLine +
                        "FROM hand_hero " + Environment.NewLine +
                        "JOIN hand_archive USING (hand_id) " + Environment.NewLine +
                        "JOIN hand_stats USING (hand_id) " + Environment.NewLine +
                        "JOIN hand_gen USING (hand_id) " + Environment.NewLine +
                        "JOIN site_master USING (site_id) " + Environment.NewLine +
                        "JOIN hand_detail USING (hand_id) " + Environment.NewLine +
                        "JOIN board_master USING (hand_id) " + Environment.NewLine +
                        "JOIN pos_master USING (hero_position,num_players) " + Environment.NewLine +
                        FilterBuilder(0, false) + Environment.NewLine +
                        "ORDER BY hand_date ";
                    // In the adjusted column, for a hold'em showdown hand each street adds pot
                    // growth × equity/1000 − contribution; flop_pot 400, pf_equity 750 and
                    // pf_contrib 200 give 4.00 × 0.75 − 2.00 = 1.00. The rakeback share for
                    // networks other than 'MGN' is rake × rb_percent/(10000 × num_players); rake
                    // 300, rb_percent 2500 and 6 players add 12.5.
                    break;
                case 1:
                    if (cbxBlindLevel.SelectedIndex < 0) { return null; }
                    // Same columns as view 0, narrowed with AND big_blind=:bb; that AND is joined
                    // straight onto the filter text, and :bb is bound at the end of this method.
                    sSQL = "SELECT hand_id, " + Environment.NewLine +
                        "netwin::text::real/100::real, " + Environment.NewLine +
                        "case wtsd when 1::bit then netwin::text::real/100::real else 0 end,  " + Environment.NewLine +
                        "case wtsd when 0::bit then netwin::text::real/100::real else 0 end, " + Environment.NewLine +
                        "case donk_set when 0::bit then netwin::text::real/100::real else (case (wtsd=1::bit AND hand_game='HE') when true then (case pf_contrib>0 when true then ((flop_pot::text::real/100::real)*(pf_equity::text::real/1000::real)-pf_contrib::text::real/100::real) else 0::real end + case f_contrib>0 when true then((turn_pot::text::real-flop_pot::text::real)/100::real*(f_equity::text::real/1000::real)-f_contrib::text::real/100::real) else 0::real end + case t_contrib>0 when true then((river_pot::text::real-turn_pot::text::real)/100::real*(t_equity::text::real/1000::real)-t_contrib::text::real/100::real) else 0::real end + case r_contrib>0 when true then((total_pot::text::real-river_pot::text::real)/100::real*(case netwin>((pf_contrib+f_contrib+t_contrib+r_contrib)*(-1)) when true then 1::real else 0::real end)-r_contrib/100::real) else 0::real end) else netwin::text::real/100::real end)::text::real end, " + Environment.NewLine +
                        "eq_netwin::text::real/100::real, " + Environment.NewLine +
                        "netwin::text::real/100::real + case rakeback when 1::bit then (case site_network when 'MGN' then (rake::text::real*((pf_contrib::text::real+f_contrib::text::real+t_contrib::text::real+r_contrib::text::real)/total_pot::text::real)*rb_percent::text::real/10000::real) else rake::text::real*rb_percent::text::real/(10000::real*num_players::text::real) end) else 0 end, " + Environment.NewLine +
                        "big_blind::text::real/100::real " + Environment.NewLine +
                        "FROM hand_hero " + Environment.NewLine +
                        "JOIN hand_archive USING (hand_id) " + Environment.NewLine +
                        "JOIN hand_stats USING (hand_id) " + Environment.NewLine +
                        "JOIN hand_detail USING (hand_id) " + Environment.NewLine +
                        "JOIN board_master USING (hand_id) " + Environment.NewLine +
                        "JOIN hand_gen USING (hand_id) " + Environment.NewLine +
                        "JOIN site_master USING (site_id) " + Environment.NewLine +
                        "JOIN pos_master USING (hero_position,num_players) " + Environment.NewLine +
                        FilterBuilder(0, false) + " AND big_blind=:bb" + Environment.NewLine +
                        "ORDER BY hand_date ";
                    break;
                case 2:
                    // Same columns again, kept to hands with an all-in flag set preflop, on the
                    // flop or on the turn.
                    sSQL = "SELECT hand_id, " + Environment.NewLine +
                        "netwin::text::real/100::real, " + Environment.NewLine +
                        "case wtsd when 1::bit then netwin::text::real/100::real else 0 end,  " + Environment.NewLine +
                        "case wtsd when 0::bit then netwin::text::real/100::real else 0 end, " + Environment.NewLine +
                        "case donk_set when 0::bit then netwin::text::real/100::real else (case (wtsd=1::bit AND hand_game='HE') when true then (case pf_contrib>0 when true then ((flop_pot::text::real/100::real)*(pf_equity::text::real/1000::real)-pf_contrib::text::real/100::real) else 0::real end + case f_contrib>0 when true then((turn_pot::text::real-flop_pot::text::real)/100::real*(f_equity::text::real/1000::real)-f_contrib::text::real/100::real) else 0::real end + case t_contrib>0 when true then((river_pot::text::real-turn_pot::text::real)/100::real*(t_equity::text::real/1000::real)-t_contrib::text::real/100::real) else 0::real end + case r_contrib>0 when true then((total_pot::text::real-river_pot::text::real)/100::real*(case netwin>((pf_contrib+f_contrib+t_contrib+r_contrib)*(-1)) when true then 1::real else 0::real end)-r_contrib/100::real) else 0::real end) else netwin::text::real/100::real end)::text::real end, " + Environment.NewLine +
                        "eq_netwin::text::real/100::real, " + Environment.NewLine +
                        "netwin::text::real/100::real + case rakeback when 1::bit then (case site_network when 'MGN' then (rake::text::real*((pf_contrib::text::real+f_contrib::text::real+t_contrib::text::real+r_contrib::text::real)/total_pot::text::real)*rb_percent::text::real/10000::real) else rake::text::real*rb_percent::text::real/(10000::real*num_players::text::real) end) else 0 end, " + Environment.NewLine +
                        "big_blind::text::real/100::real " + Environment.NewLine +
                        "FROM hand_hero " + Environment.NewLine +
                        "JOIN hand_archive USING (hand_id) " + Environment.NewLine +
                        "JOIN hand_stats USING (hand_id) " + Environment.NewLine +
                        "JOIN hand_detail USING (hand_id) " + Environment.NewLine +
                        "JOIN board_master USING (hand_id) " + Environment.NewLine +
                        "JOIN hand_gen USING (hand_id) " + Environment.NewLine +
                        "JOIN site_master USING (site_id) " + Environment.NewLine +
                        "JOIN pos_master USING (hero_position,num_players) " + Environment.NewLine +
                        FilterBuilder(0, false) + " AND (pf_ai=1::bit OR flop_ai=1::bit OR turn_ai=1::bit) " + Environment.NewLine +
                        "ORDER BY hand_date ";
                    break;
                case 3:
                    // Tournament rows start from not-deleted tournaments whose start date is in
                    // range; fFE.GetTResult adds conditions only while cbFilterOn is checked.
                    StringBuilder sb = new StringBuilder("WHERE deleted_tourney=0::bit AND tourney_start::date>=:sd AND tourney_start::date<=:ed ");
                    if (cbFilterOn.Checked) { sb.Append(fFE.GetTResult()); }
                    // Columns are net result in dollars, buy-in in dollars and rakeback on the
                    // vig. Winnings count only for a 'Cash' or 'CSat' win_style. A 'Cash' buy-in
                    // adds rebuys, add-on and vig, while 'CSat' adds only the vig: a 'Cash' entry
                    // with 5000 won, 2 bounties of 500, buyin 1000, one rebuy of 1000 and vig 100
                    // nets (6000 − 2100)/100 = 39.00.
                    sSQL = "SELECT ( (case win_style when 'Cash' then (amount_won+bounty_value*bountys_won) " +
                        "                when 'CSat' then (amount_won+bounty_value*bountys_won) " +
                        "                else 0 end) - (case bi_style when 'Cash' then buyin +(rebuy_cost*rebuys_bought) + (addon_bought::text::real*addon_cost) + vig " +
                        "                when 'CSat' then buyin + vig " +
                        "                else 0 end))::text::real/100::real, " + Environment.NewLine +
                        "(case bi_style when 'Cash' then buyin::text::real/100::real " +
                        "              when 'CSat' then buyin::text::real/100::real " +
                        "              else 0 end),  " + Environment.NewLine +
                        "case rakeback when 1::bit then (vig::text::real*rb_percent::text::real)/10000::real else 0 end  " + Environment.NewLine +
                        "FROM tourney_master " + Environment.NewLine +
                        "JOIN site_master USING (site_id) " + Environment.NewLine +
                        sb.ToString() + Environment.NewLine +
                        "ORDER BY tourney_start ";
                    break;
                case 4:
                    sb = new StringBuilder("WHERE deleted_tourney=0::bit AND tourney_start::date>=:sd AND tourney_start::date<=:ed ");
                    if (cbFilterOn.Checked) { sb.Append(fFE.GetTResult()); }
                    // As in view 3, the winnings are gated by win_style and the cost by bi_style.
                    // Values stay in cents, and the third column flags any tournament with a cash
                    // result.
                    sSQL = "SELECT case (win_style='Cash' OR win_style='CSat') when true then (amount_won+bounty_value*bountys_won) else 0 end, case (bi_style='Cash' OR bi_style='CSat') when true then (buyin+vig+(rebuy_cost*rebuys_bought)+(addon_cost*addon_bought::text::real)) else 0 end,  case amount_won>0 when true then 1 else 0 end FROM tourney_master " + Environment.NewLine +
                        sb.ToString() + Environment.NewLine +
                        "ORDER BY tourney_start ";
                    break;
            }
            // sd and ed are always parameters 0 and 1 whatever the view, so bb can only sit at
            // index 2.
            NpgsqlCommand NCResult = new NpgsqlCommand(sSQL);
            NCResult.Parameters.Add("sd", NpgsqlTypes.NpgsqlDbType.Date);
            NCResult.Parameters[0].Value = dtpMainStart.Value;
            NCResult.Parameters.Add("ed", NpgsqlTypes.NpgsqlDbType.Date);
            NCResult.Parameters[1].Value = dtpMainEnd.Value;
            // Example: a blind level of "$0.50" loses its "$", is multiplied by 100 to give 50.00,
            // and is bound as the integer 50.
            if (cbxGraphView.SelectedIndex == 1)
            {
                NCResult.Parameters.Add("bb", NpgsqlTypes.NpgsqlDbType.Integer);
                string sBB = cbxBlindLevel.Items[cbxBlindLevel.SelectedIndex].ToString();
                decimal dBB = decimal.Parse(sBB.Replace("$", "")) * 100;
                NCResult.Parameters[2].Value = int.Parse(dBB.ToString("F0"));

            }
            return NCResult;
        }

        /// <summary>
        /// Clears all curves, then sets the titles and the x-axis end for the current view; rbBB
        /// changes only the unit named in the titles.
        /// </summary>
        private void ResetGraph()
        {
            zgcProfit.GraphPane.CurveList.Clear();
            switch (cbxGraphView.SelectedIndex)
            {
                case 0:
                case 1:
                case 2:
                    zgcProfit.GraphPane.XAxis.Title.Text = "# of Hands";
                    if (rbBB.Checked)
                    {
                        zgcProfit.GraphPane.YAxis.Title.Text = "Big Blinds";
                        zgcProfit.GraphPane.Title.Text = "Net Profit (in Big Blinds)";
                    }
                    else
                    {
                        zgcProfit.GraphPane.YAxis.Title.Text = "$";
                        zgcProfit.GraphPane.Title.Text = "Net Profit (in $)";
                    }
                    // The x-axis ends at the number of profit points, so the last point sits on
                    // the right edge; dProfit must not be null here.
                    zgcProfit.GraphPane.XAxis.Scale.Max = dProfit.Length;
                    break;
                case 3:
                    zgcProfit.GraphPane.XAxis.Title.Text = "# of Tournaments";
                    if (rbBB.Checked)
                    {
                        zgcProfit.GraphPane.YAxis.Title.Text = "Buy-Ins";
                        zgcProfit.GraphPane.Title.Text = "Net Profit (in Buy-Ins)";
                    }
                    else
                    {
                        zgcProfit.GraphPane.YAxis.Title.Text = "$";
                        zgcProfit.GraphPane.Title.Text = "Net Profit (in $)";
                    }
                    zgcProfit.GraphPane.XAxis.Scale.Max = dProfit.Length;
                    break;
                // View 4 measures its axis by dROI instead, so that array must be filled before
                // this view is drawn.
                case 4:
                    zgcProfit.GraphPane.Title.Text = "Tournament Performance";
                    zgcProfit.GraphPane.XAxis.Title.Text = "# of Tournaments";
                    zgcProfit.GraphPane.YAxis.Title.Text = "%";
                    zgcProfit.GraphPane.XAxis.Scale.Max = dROI.Length;
                    break;
            }
            // The control is redrawn, and AxisChange then lets ZedGraph recompute the axis scales
            // from the new settings.
            zgcProfit.Refresh();
            zgcProfit.AxisChange();
        }
     }
        
        }
