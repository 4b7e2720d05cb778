using System;
using System.Windows.Forms;
using System.Globalization;
using System.Text;

namespace WelviTia
{
    /// <summary>
    /// Main filter form.  Contains the filter combination logics.
    /// </summary>
    public partial class fclsFilter : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds a query string for the filtering collected in this object.
        /// </summary>
        /// <returns>SQL query string.</returns>
        public string GetTResult()
        {
            // Every clause this method writes starts with " AND", so the result is meant to follow
            // an existing WHERE condition. The player-count clause is always written, so the
            // result is never empty, even with every "All" box checked.
            System.Text.StringBuilder sBuilder = new System.Text.StringBuilder();
            int i, j, k, l;
            string sWinCondition;
            bool bFirst;
            decimal dMinTemp;
            decimal dMaxTemp;
            int nPlayerFloor, nPlayerCeiling;

            //Create query from the values given in the form.
            //Games
            if (!cbAllGames.Checked)
            {
                // Each category gets its own parentheses so the ORs inside it bind before the ANDs
                // that join categories. Index 0 gets no leading OR and later items do, so HoldEm
                // plus Omaha gives ( tourney_game='HE' OR tourney_game='OH' ).
                sBuilder.Append(" AND (");
                for (i = 0; i < lbxGame.SelectedItems.Count; i++)
                {
                    // The list labels must match these case strings exactly. A label that matches
                    // no case adds nothing to the query.
                    switch (lbxGame.SelectedItems[i].ToString())
                    {
                        case "HoldEm":
                            if (i == 0) { sBuilder.Append(" tourney_game='HE'"); } else { sBuilder.Append(" OR tourney_game='HE'"); }
                            break;
                        case "Omaha":
                            if (i == 0) { sBuilder.Append(" tourney_game='OH'"); } else { sBuilder.Append(" OR tourney_game='OH'"); }
                            break;
                        case "Omaha Hi/Lo":
                            if (i == 0) { sBuilder.Append(" tourney_game='O8'"); } else { sBuilder.Append(" OR tourney_game='O8'"); }
                            break;
                    }
                }
                sBuilder.Append(" ) ");
            }
            //Networks
            if (!cbAllNets.Checked)
            {
                sBuilder.Append(" AND (");
                for (j = 0; j < lbxNetworks.SelectedItems.Count; j++)
                {
                    // The network labels map to stored codes in the same way as the games above.
                    switch (lbxNetworks.SelectedItems[j].ToString())
                    {
                        case "Cake Poker Network":
                            if (j == 0) { sBuilder.Append(" site_network='CPN'"); } else { sBuilder.Append(" OR site_network='CPN'"); }
                            break;
                        case "Full Tilt Poker":
                            if (j == 0) { sBuilder.Append(" site_network='FTP'"); } else { sBuilder.Append(" OR site_network='FTP'"); }
                            break;
                        case "Poker Stars":
                            if (j == 0) { sBuilder.Append(" site_network='PSN'"); } else { sBuilder.Append(" OR site_network='PSN'"); }
                            break;
                        case "Merge Gaming Network":
                            if (j == 0) { sBuilder.Append(" site_network='MGN'"); } else { sBuilder.Append(" OR site_network='MGN'"); }
                            break;
                    }
                }
                sBuilder.Append(" ) ");
            }
            //Sites
            if (!cbAllSites.Checked)
            {
                sBuilder.Append(" AND (");
                for (k = 0; k < lbxSites.SelectedItems.Count; k++)
                {
                    if (k == 0)
                    {
                        // Site names go in as SQL literals. Doubling each single quote keeps an
                        // apostrophe inside the literal, so A's Room becomes 'A''s Room'.
                        sBuilder.Append(" site_description='" + lbxSites.SelectedItems[k].ToString().Replace("'", "''") + "'");
                    }
                    else
                    {
                        sBuilder.Append(" OR site_description='" + lbxSites.SelectedItems[k].ToString().Replace("'", "''") + "'");
                    }
                }
                sBuilder.Append(" ) ");
            }
            //Player Count
            if (!int.TryParse(txtPlayerFloor.Text.Trim(), out nPlayerFloor)) { nPlayerFloor = 0; }
            if (!int.TryParse(txtPlayerCeiling.Text.Trim(), out nPlayerCeiling)) { nPlayerCeiling = int.MaxValue; }
            // InvariantCulture keeps culture-specific signs and digits out of the SQL text.
            sBuilder.Append(" AND num_players>=" + nPlayerFloor.ToString(CultureInfo.InvariantCulture) + " AND num_players<=" + nPlayerCeiling.ToString(CultureInfo.InvariantCulture) + " ");
            //Winning Categories
            if (!cbAllWin.Checked)
            {
                sBuilder.Append(" AND (");
                for (l = 0; l < lbxTWinnings.SelectedItems.Count; l++)
                {
                    // This is reset for each item so that an unmatched label contributes no
                    // condition of its own.
                    sWinCondition = "";

                    switch (lbxTWinnings.SelectedItems[l].ToString())
                    {
                        case "Cash":
                            sWinCondition = " win_style='Cash' ";
                            break;
                        case "Gold Chips / FPPs":
                            sWinCondition =  " win_style='Chip' ";
                            break;
                        case "Satellite Ticket (Cash Value)":
                            sWinCondition =  " win_style='CSat' ";
                            break;
                        case "Satellite Ticket (FPP Value)":
                            sWinCondition =  " win_style='GSat' ";
                            break;
                    }
                    if(l == 0) { sBuilder.Append(sWinCondition); } else { sBuilder.Append(" OR " + sWinCondition); }
                }
                sBuilder.Append(" ) ");
            }
            //Buy In Style AND Under player floor AND Under player ceiling
            if (!cbAllBI.Checked)
            {
                // bFirst becomes true once any buy-in condition has been written. Every condition
                // after that is prefixed with " OR".
                bFirst = false;
                sBuilder.Append(" AND (");
                if (cbBICash.Checked)
                {
                    // Cash amounts are typed in currency units and compared in hundredths, so 5.50
                    // becomes 550, and F0 writes it without decimals. Amounts are read in the
                    // current culture; as with the player count, a blank or non-numeric floor
                    // reads as 0 and a ceiling as int.MaxValue.
                    dMinTemp = (decimal.TryParse(txtBICashFloor.Text, out dMinTemp) ? dMinTemp : 0) * 100;
                    dMaxTemp = (decimal.TryParse(txtBICashCeiling.Text, out dMaxTemp) ? dMaxTemp : int.MaxValue) * 100;
                    sBuilder.Append("(bi_style='Cash' AND buyin>=" + dMinTemp.ToString("F0") + " AND buyin<=" + dMaxTemp.ToString("F0") + " ) ");
                    bFirst = true;
                }
                if(cbBIChip.Checked)
                {
                    // Chip bounds are compared as typed, without the scaling by 100.
                    dMinTemp = decimal.TryParse(txtBIChipFloor.Text, out dMinTemp) ? dMinTemp : 0;
                    dMaxTemp = decimal.TryParse(txtBIChipCeiling.Text, out dMaxTemp) ? dMaxTemp : int.MaxValue;
                    if (!bFirst)
                    {
                        sBuilder.Append("(bi_style='Chip' AND buyin>=" + dMinTemp.ToString("F0") + " AND buyin<=" + dMaxTemp.ToString("F0") + " ) ");
                        bFirst = true;
                    }
                    else
                    {
                        sBuilder.Append(" OR (bi_style='Chip' AND buyin>=" + dMinTemp.ToString("F0") + " AND buyin<=" + dMaxTemp.ToString("F0") + " ) ");
                    }
                }
                // Free entries match on style only and have no amount range.
                if(cbBIFree.Checked)
                {
                    if (bFirst)
                        sBuilder.Append(" OR bi_style='Free' ");
                    else
                        sBuilder.Append("bi_style='Free' ");
                    bFirst = true;
                }
                if (cbBISatCash.Checked)
                {
                    // Cash satellite bounds are scaled by 100 like cash, so 12 becomes 1200.
                    dMinTemp = (decimal.TryParse(txtBISatCashFloor.Text, out dMinTemp) ? dMinTemp : 0) * 100;
                    dMaxTemp = (decimal.TryParse(txtBISatCashCeiling.Text, out dMaxTemp) ? dMaxTemp : int.MaxValue) * 100;
                    if (bFirst)
                    {
                        sBuilder.Append(" OR (bi_style='CSat' AND buyin>=" + dMinTemp.ToString("F0") + "  AND buyin<=" + dMaxTemp.ToString("F0") + "  ) ");
                    }
                    else
                    {
                        sBuilder.Append(" (bi_style='CSat' AND buyin>=" + dMinTemp.ToString("F0") + "  AND buyin<=" + dMaxTemp.ToString("F0") + "  ) ");
                        
                    }
                    bFirst = true;
                }
                if (cbBISatChip.Checked)
                {
                    // Satellite chip bounds are also scaled by 100, unlike plain chip bounds.
                    dMinTemp = (decimal.TryParse(txtBISatChipFloor.Text, out dMinTemp) ? dMinTemp : 0) * 100;
                    dMaxTemp = (decimal.TryParse(txtBISatChipCeiling.Text, out dMaxTemp) ? dMaxTemp : int.MaxValue) * 100;
                    if (bFirst)
                    {
                        sBuilder.Append(" OR (bi_style='GSat' AND buyin>=" + dMinTemp.ToString("F0") + "  AND buyin<=" + dMaxTemp.ToString("F0") + "  ) ");
                    }
                    else
                    {
                        sBuilder.Append(" (bi_style='GSat' AND buyin>=" + dMinTemp.ToString("F0") + "  AND buyin<=" + dMaxTemp.ToString("F0") + "  ) ");
                        
                    }
                    bFirst = true;
                }
                // Card entries match on style only and have no amount range.
                if (cbBICard.Checked)
                {
                    if (bFirst)
                        sBuilder.Append(" OR bi_style='Card' ");
                    else
                        sBuilder.Append("bi_style='Card' ");
                    bFirst = true;
                }
                sBuilder.Append(" ) ");
            }
            // A category whose "All" box is unchecked with nothing chosen leaves an empty " AND ( ) ",
            // which is dropped, so it restricts nothing.
            return sBuilder.ToString().Replace(" AND ( ) ", "");
        }

        /// <summary>
        /// Adds filtering for hand drawing filtering to existing filters.  Later checking
        /// these criteria against this hand hero is playing.
        /// </summary>
        /// <returns>Next SQL sub statement that will combine with the returned value from GetTResults.</returns>
        public string GetHandDraws()
        {
            // Unlike GetTResult, every selected draw here is written with a leading " OR". The
            // surplus OR after each opening parenthesis is removed at the end.
            System.Text.StringBuilder sBuilder = new System.Text.StringBuilder();
            int i, j;

            //Flop Draws
            if (!cbFlopDraws.Checked)
            {
                // " AND ( " ends in a space so that, together with the first item's " OR", it
                // forms exactly "(  OR", which is the text removed below.
                sBuilder.Append(" AND ( ");
                for (i = 0; i < lbxFlopDraw.SelectedItems.Count; i++)
                {
                    switch (lbxFlopDraw.SelectedItems[i].ToString())
                    {
                        case "Flush Draw":
                            sBuilder.Append(" OR flop_hero_flushdraw=1::bit ");
                            break;
                        case "Backdoor Flush Draw":
                            sBuilder.Append(" OR flop_hero_bdfd=1::bit ");
                            break;
                        case "Open-Ended Straight Draw":
                            sBuilder.Append(" OR flop_hero_oesd=1::bit ");
                            break;
                        case "Gut-Shot Straight Draw":
                            sBuilder.Append(" OR flop_hero_gssd=1::bit ");
                            break;
                    }
                }
                // If the list is left empty, nothing is written between the parentheses, and the
                // empty group is dropped below.
                sBuilder.Append(") ");
            }
            //Turn Draws
            if (!cbTurnDraw.Checked)
            {
                sBuilder.Append(" AND ( ");
                for (j = 0; j < lbxTurnDraws.SelectedItems.Count; j++)
                {
                    switch (lbxTurnDraws.SelectedItems[j].ToString())
                    {
                        case "Flush Draw":
                            sBuilder.Append(" OR turn_hero_flushdraw=1::bit ");
                            break;
                        case "Open-Ended Straight Draw":
                            sBuilder.Append(" OR turn_hero_oesd=1::bit ");
                            break;
                        case "Gut-Shot Straight Draw":
                            sBuilder.Append(" OR turn_hero_gssd=1::bit ");
                            break;
                    }
                }
                sBuilder.Append(") ");
            }

            // This strips the first OR of each group, so " AND (  OR flop_hero_oesd=1::bit ) "
            // becomes " AND (  flop_hero_oesd=1::bit ) ". Changing the spacing in either string
            // breaks the match. 1::bit casts the literal to a PostgreSQL bit value for comparison.
            // An empty group, " AND ( ) ", is dropped, so it restricts nothing.
            return sBuilder.ToString().Replace("(  OR", "( ").Replace(" AND ( ) ", "");
        }

        /// <summary>
        /// Resets all filtering options to their initial states.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event data for the event.</param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Restores the defaults. Every "All" box is checked, so both query builders skip those
            // categories. Every amount field gets a number, so each bound reads as typed if a box is
            // unchecked later. After scaling by 100, a cash ceiling of 10000 is compared as
            // 1000000.
            cbAllGames.Checked = true;
            cbAllLimits.Checked = true;
            cbAllSeatings.Checked = true;

            cbAllNets.Checked = true;
            cbAllSites.Checked = true;

            cbAllPos.Checked = true;
            // Index 0 requires the combo box to hold at least one item.
            cbxNumPlayers.SelectedIndex = 0;

            btnHCSelectAll_Click(sender, e);

            cbPFHAct.Checked = true;
            cbPFOAct.Checked = true;
            cbPFMisc.Checked = true;
            cbPFBet.Checked = true;
            rbPFHOr.Checked = true;
            rbPFOOr.Checked = true;

            cbFHAct.Checked = true;
            cbFOAct.Checked = true;
            cbFMisc.Checked = true;
            cbFBet.Checked = true;
            rbFHOr.Checked = true;
            rbFOOr.Checked = true;
            
            cbTHAct.Checked = true;
            cbTOAct.Checked = true;
            cbTMisc.Checked = true;
            cbTBet.Checked = true;
            rbTHOr.Checked = true;
            rbTOOr.Checked = true;

            cbRHAct.Checked = true;
            cbROAct.Checked = true;
            cbRMisc.Checked = true;
            cbRBet.Checked = true;
            rbRHOr.Checked = true;
            rbROOr.Checked = true;

            cbFHV.Checked = true;
            cbTHV.Checked = true;
            cbRHV.Checked = true;
            
            cbAllBI.Checked = true;
            
            cbBICash.Checked = true;
            txtBICashFloor.Text = "0";
            txtBICashCeiling.Text = "10000";
            cbBIChip.Checked = true;
            txtBIChipFloor.Text = "0";
            txtBIChipCeiling.Text = "10000";
            cbBICard.Checked = true;
            cbBIFree.Checked = true;
            cbBISatCash.Checked = true;
            txtBISatCashFloor.Text = "0";
            txtBISatCashCeiling.Text = "10000";
            cbBISatChip.Checked = true;
            txtBISatChipFloor.Text = "0";
            txtBISatChipCeiling.Text = "10000";

            cbAllWin.Checked = true;

            txtPlayerFloor.Text = "0";
            txtPlayerCeiling.Text = "100000";

            cbFlopDraws.Checked = true;
            cbTurnDraw.Checked = true;
            
        }
        /// <summary>
        /// Sets a checkbox to valid.
        /// </summary>
        /// <param name="cbCurrent">Current checkbox.</param>
        private static void SetCheckToTrue(ref CheckBox cbCurrent)
        {
            cbCurrent.Checked = true;
        }

        /// <summary>
        /// Gui method for checkbox logit for flop draws.
        /// </summary>
        /// <param name="sender">The checkbox clicked.</param>
        /// <param name="e">Determines if the checkboxd is checked of not.</param>
        private void cbFlopDraws_CheckedChanged(object sender, EventArgs e)
        {
            // The list is visible only while the "All" box is unchecked, which is the only state
            // in which GetHandDraws reads its selections.
            if (cbFlopDraws.Checked)
            {
                lbxFlopDraw.Visible = false;
            }
            else
            {
                lbxFlopDraw.Visible = true;
            }
        }

        /// <summary>
        /// Gui method for checkbox logit for turn draws.
        /// </summary>
        /// <param name="sender">The checkbox clicked.</param>
        /// <param name="e">Determines if the checkbox is checked or not.</param>
        private void cbTurnDraw_CheckedChanged(object sender, EventArgs e)
        {
            // The turn list follows the same visibility rule as the flop list.
            if (cbTurnDraw.Checked)
            {
                lbxTurnDraws.Visible = false;
            }
            else
            {
                lbxTurnDraws.Visible = true;
            }
        }
    }
}
