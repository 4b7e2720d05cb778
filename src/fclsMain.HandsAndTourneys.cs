/*
 * Drives the hand-list and tournament-results tabs of the main form. A selected row in a stats
 * grid becomes a filtered PostgreSQL query over the joined hand tables, and its rows fill a hands
 * grid. Context actions on that grid (view, forum conversion, mark, unmark, delete, replay) act on
 * the hand id kept in the grid's hidden column 0. RefreshHands picks its extra condition from the
 * stats grid's first column header and joins it to FilterBuilder, which reads the date pickers,
 * view combo, filter checkbox and the fFE filter fragments. The tournament summary prices each
 * tourney_master row by buy-in and win style, then fills the results grid and the totals boxes.
 * Each query here opens its own connection from vLogin.GetLogin(false) inside a using block.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZedGraph;
using SSLibrary;
using Npgsql;
using System.Data;

namespace WelviTia
{
    public partial class fclsMain : Form
    {
        // **********************************************************************************
        // construct a query, display hand stats
        private void RefreshHands(ref DataGridView dgvStats, ref DataGridView dgvHands, int iTourney)
        {
            DataTable dtHands = new DataTable();
            String RStatement = "";
            String SValue = "";
            String PValue = null;
            String GNValue = null;
            decimal? NValue = null;
            decimal dBB;
            String StringToExecute;
            Int32 i;
            
            // The header text of the stats grid's first column decides what the clicked row means,
            // and the value comes from the selected row's first cell, except for tournaments. Each
            // case builds RStatement from FilterBuilder plus one condition. It also sets at most
            // one of PValue, GNValue or NValue, which are bound later as :sv, :gn and :nv.
            // iTourney goes straight into the tournament_flag bit literal, and the callers in this
            // file pass 1.
            switch (dgvStats.Columns[0].HeaderText)
            {
                case "Big Blind":           SValue = dgvStats.SelectedRows[0].Cells[0].Value.ToString();
                                           
                                            // The label is a dollar amount, and big_blind is
                                            // compared in cents: "$0.50" becomes 0.50 * 100 = 50.
                                            // It is written into the SQL as the literal "50" with
                                            // no parameter, so a label that doesn't parse as a
                                            // decimal throws here.
                                            dBB = decimal.Parse(SValue.Replace("$", "")) * 100;
                                            RStatement = FilterBuilder(iTourney, false) + " AND big_blind=" + dBB.ToString("F0") + "  ";
                                            break;
                case "Position":            SValue = dgvStats.SelectedRows[0].Cells[0].Value.ToString();
                                            PValue = SValue;
                                            // Text-valued cases keep the label in PValue so it is
                                            // sent as the :sv parameter rather than spliced into
                                            // the SQL.
                                            RStatement = FilterBuilder(iTourney, false) + " AND pos_area=:sv" + "  ";
                                            break;
                case "Hole Cards":          SValue = dgvStats.SelectedRows[0].Cells[0].Value.ToString();
                                            PValue = SValue;
                                            RStatement = FilterBuilder(iTourney, false) + " AND hole_cat=:sv" + "  ";
                                            break;
                case "Hand":                SValue = dgvStats.SelectedRows[0].Cells[0].Value.ToString();
                                            PValue = SValue;
                                            // The hand description is turned into a madehand_id by
                                            // a subquery, so a description with no row in
                                            // madehand_master leaves r_hand compared to NULL and
                                            // returns no hands.
                                            RStatement = FilterBuilder(iTourney, false) + " AND r_hand=(SELECT madehand_id FROM madehand_master WHERE madehand_description=:sv)" + "  ";
                                            break;
                case "Session":             SValue = dgvStats.SelectedRows[0].Cells[0].Value.ToString();
                                            // Session and Hour labels must parse as decimals,
                                            // since they are bound through NValue as :nv.
                                            NValue = decimal.Parse(SValue);
                                            RStatement = FilterBuilder(iTourney, false) + " AND hand_session=:nv" + "  ";
                                            break;
                case "Date":                SValue = dgvStats.SelectedRows[0].Cells[0].Value.ToString();
                                            // This is the only case that calls FilterBuilder with
                                            // ViewByDate true, which filters on a single day
                                            // through :hd instead of the :sd/:ed range. The
                                            // parameter block below binds hd only for this header.
                                            RStatement = FilterBuilder(iTourney, true) + " AND tournament_flag=" + iTourney.ToString() + "::bit ";
                                            break;
                case "Day of the Week":     SValue = dgvStats.SelectedRows[0].Cells[0].Value.ToString();
                                            Int32 iDay = 0;
                                            // Maps the weekday name to the numbering PostgreSQL's
                                            // to_char(..., 'D') uses, with Sunday as 1 and
                                            // Saturday as 7. An unrecognised name leaves iDay at
                                            // 0, which no hand_date produces, so the list comes
                                            // back empty.
                                            switch (SValue)
                                            {
                                                case "Sunday":      iDay = 1;
                                                                    break;
                                                case "Monday":      iDay = 2;
                                                                    break;
                                                case "Tuesday":     iDay = 3;
                                                                    break;
                                                case "Wednesday":   iDay = 4;
                                                                    break;
                                                case "Thursday":    iDay = 5;
                                                                    break;
                                                case "Friday":      iDay = 6;
                                                                    break;
                                                case "Saturday":    iDay = 7;
                                                                    break;
                                            }
                                            // to_char returns text, so the day number is compared
                                            // as a quoted string, for example '4' for Wednesday.
                                            RStatement = FilterBuilder(iTourney, false) + " AND to_char(hand_date, 'D')=" + "\'" + iDay.ToString() + "\'" + "  ";
                                            break;

                case "M-Zone":              SValue = dgvStats.SelectedRows[0].Cells[0].Value.ToString();
                                            // Only the label's first character is bound, so
                                            // hero_m_zone is matched against a one-character
                                            // value. An empty label would make Substring throw.
                                            PValue = SValue.Substring(0,1);
                                            RStatement = FilterBuilder(iTourney, false) + " AND hero_m_zone=:sv" + "  ";
                                            break;
                
                case "File":                SValue = dgvStats.SelectedRows[0].Cells[0].Value.ToString();
                                            PValue = SValue;
                                            RStatement = FilterBuilder(iTourney, false) + " AND hand_file=:sv" + "  ";
                                            break;

                                          case "Hour":                SValue = dgvStats.SelectedRows[0].Cells[0].Value.ToString();
                                            NValue = decimal.Parse(SValue);
                                            RStatement = FilterBuilder(iTourney, false) + " AND EXTRACT(HOUR FROM hand_date)=:nv" + "  ";
                                            break;

                // The tournament number is read from the column named "gnum", not column 0, which
                // is why the results grid defines that column. The value is matched both with any
                // "T" removed and as shown: "T123" binds :sv = "123" and :gn = "T123".
                case "Tournament ID":       SValue = dgvStats.SelectedRows[0].Cells["gnum"].Value.ToString();
                                            PValue = SValue.Replace("T", "");
                                            GNValue = SValue;
                                            RStatement = FilterBuilder(iTourney, false) + " AND (game_number=:sv OR game_number=:gn)  ";
                                            break;


                // Any other header leaves the hands grid untouched, with no columns added and no
                // query run.
                default:                    return;
            }


            // {0} is filled with the column list from vDisplayStats.HandSelect() before the WHERE
            // clause is added. The pos_master join matches on both hero_position and num_players.
            StringToExecute = "SELECT {0} FROM hand_gen" +
                              "   JOIN hand_stats USING (hand_id)" +
                              "   JOIN hand_detail USING (hand_id)" +
                              "   JOIN hand_archive USING (hand_id)" +
                              "   JOIN hand_hero USING (hand_id)" +
                              "   JOIN board_master USING (hand_id)" +
                              "   JOIN pos_master USING (hero_position, num_players)" +
                              "   JOIN site_master USING (site_id) ";
            
            // The grid gets a hidden hand id column, a frozen date column, one column per display
            // stat in vDisplayStats.Hand order, and a final "Marked" column. Rows are later copied
            // by position, so this layout has to line up with the SELECT list column for column.
            dgvHands.Columns.Add("HID", "Hand ID");
            dgvHands.Columns[0].Visible = false;
            dgvHands.Columns.Add("hd", "Date / Time");
            dgvHands.Columns[1].Frozen = true;
            for (i = 0; i < vDisplayStats.Hand.Length; i++)
            {
                dgvHands.Columns.Add(vDisplayStats.Hand[i], vDisplayStats.Hand[i]);
            }
            // MarkHH and UnMarkHH find this column by its "Marked" header text, so renaming it
            // breaks them.
            dgvHands.Columns.Add("marked", "Marked");


            using (NpgsqlConnection oCon = new NpgsqlConnection(vLogin.GetLogin(false)))
            {
                // The filter text follows the SELECT on a new line, so FilterBuilder's leading
                // "WHERE " starts the clause.
                String Statement = string.Format(StringToExecute, vDisplayStats.HandSelect()) + Environment.NewLine + RStatement;

                NpgsqlCommand DCommand = new NpgsqlCommand(Statement, oCon);
                // Parameter binding mirrors the filter choice: the range filter uses :sd/:ed from
                // the main date pickers, and the single-day filter uses :hd parsed from the
                // selected row's date text. Parameters[0] and [1] refer to the ones just added
                // because the command starts empty.
                if (dgvStats.Columns[0].HeaderText != "Date")
                {
                    DCommand.Parameters.Add("sd", NpgsqlTypes.NpgsqlDbType.Date);
                    DCommand.Parameters[0].Value = dtpMainStart.Value;
                    DCommand.Parameters.Add("ed", NpgsqlTypes.NpgsqlDbType.Date);
                    DCommand.Parameters[1].Value = dtpMainEnd.Value;
                }
                else
                {
                    SValue = dgvStats.SelectedRows[0].Cells[0].Value.ToString();
                    DCommand.Parameters.Add("hd", NpgsqlTypes.NpgsqlDbType.Date);
                    DCommand.Parameters[0].Value = DateTime.Parse(SValue);
                }
                // Only the parameters the chosen case set are added. A placeholder in RStatement
                // with no matching parameter would make the query fail.
                if (PValue != null)
                {
                    DCommand.Parameters.AddWithValue("sv", PValue);
                }
                if (GNValue != null)
                {
                    DCommand.Parameters.AddWithValue("gn", GNValue);
                }
                if (NValue != null)
                {
                    DCommand.Parameters.AddWithValue("nv", NValue.Value);
                }

                NpgsqlDataAdapter DA = new NpgsqlDataAdapter(DCommand);
                // The connection is opened only for the Fill. The using block still disposes it if
                // Fill throws.
                oCon.Open();
                DA.Fill(dtHands);
                DA.Dispose();
                DCommand.Dispose();
                oCon.Close();
            }

            // Each result row's values go into the unbound grid by position, so the first value
            // must be the hand id that later actions read from cell 0.
            for (i = 0; i < dtHands.Rows.Count; i++)
            {
                dgvHands.Rows.Add(dtHands.Rows[i].ItemArray);
            }
            
        }


        /// <summary>
        /// Builds a filter for searching to append to queries to filter specific hands.
        /// </summary>
        /// <param name="iTourney"></param>
        /// <param name="ViewByDate"></param>
        /// <returns></returns>
        private String FilterBuilder(Int32 iTourney, Boolean ViewByDate)
        {
            // Builds the WHERE clause shared by the hand queries. It always restricts
            // tournament_flag and the date (one day or the :sd/:ed range), and adds the showdown
            // restriction for one view. The fFE fragments are added only when the filter checkbox
            // is on. Callers must bind :hd or :sd and :ed to match ViewByDate.
            StringBuilder sbFilter = new StringBuilder();
            sbFilter.Append("WHERE ");
            if (ViewByDate)
            {
                // hand_date is cast to date, so every hand on that calendar day matches whatever
                // its time.
                sbFilter.Append("tournament_flag=" + iTourney.ToString() + "::bit AND hand_date::date=:hd ");
            }
            else
            {
                // Both range ends are inclusive at day level, so with start and end on the same
                // date that whole day is returned.
                sbFilter.Append("tournament_flag=" + iTourney.ToString() + "::bit AND hand_date::date>=:sd AND hand_date::date<=:ed");
            }

            // View index 3 with the folded box unchecked keeps only hands where wtsd is set.
            if (cbxMainView.SelectedIndex == 3 && !cbMainFolded.Checked)
            {
                sbFilter.Append(" AND wtsd=1::bit ");
            }

            // return all hands if there's nuthin in da box
            if (!cbFilterOn.Checked)
                return sbFilter.ToString();

            // Build a filter!  We're not finished until we filter!
            sbFilter.Append(fFE.GetGeneral());
            // The fragments are appended in this fixed order with no separator between them, so
            // each one has to carry its own leading connective and spacing.
            sbFilter.Append(fFE.GetHoleCard());
            sbFilter.Append(fFE.GetPF());
            sbFilter.Append(fFE.GetFlop());
            sbFilter.Append(fFE.GetTurn());
            sbFilter.Append(fFE.GetRiver());
            sbFilter.Append(fFE.GetHandValue());
            sbFilter.Append(fFE.GetHandDraws());
            // The trailing newline keeps whatever the caller appends from running into the last
            // fragment.
            return sbFilter.ToString() + Environment.NewLine;
        }
        /// <summary>
        /// Shows the history and notes of the selected hand.
        /// </summary>
        /// <param name="dgvHands"></param>
        private void ViewHH(ref DataGridView dgvHands)
        {
            // Loads the raw history and notes of the selected hand, using the hidden id in cell 0,
            // into a new non-modal fclsHH window.
            String StringToExecute = "SELECT raw_hand, hand_notes FROM hand_archive WHERE hand_id=:hid";
            fclsHH frmHH = new fclsHH();
            
            DataTable dtHand = new DataTable();

            using (NpgsqlConnection oCon = new NpgsqlConnection(vLogin.GetLogin(false)))
            {
                NpgsqlCommand DCommand = new NpgsqlCommand(StringToExecute, oCon);
                // The cell value is passed as is, so the parameter type follows whatever type the
                // grid holds for the hand id.
                DCommand.Parameters.AddWithValue("hid", dgvHands.SelectedRows[0].Cells[0].Value);
                NpgsqlDataAdapter DA = new NpgsqlDataAdapter(DCommand);
                oCon.Open();
                DA.Fill(dtHand);
                DA.Dispose();
                DCommand.Dispose();
                oCon.Close();
            }
            // No matching hand_archive row ends the action with a message, and the window created
            // above is never shown.
            if (dtHand.Rows.Count < 1)
            {
                MessageBox.Show("Please run the Beta3 Update Utility before attempting to view hand histories", "Operation Failed", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            frmHH.txtHH.Text = dtHand.Rows[0][0].ToString();
            frmHH.txtHHNote.Text = dtHand.Rows[0][1].ToString();
            frmHH.txtHID.Text = dgvHands.SelectedRows[0].Cells[0].Value.ToString();
            // Show is non-modal, so several history windows can be open at once.
            frmHH.Show();
        }

        /// <summary>
        /// Change a hand history to Forum Format
        /// </summary>
        /// <param name="dgvHands"></param>
        private void ForumHH(ref DataGridView dgvHands)
        {
            // Same lookup as ViewHH but reads raw_hand with hand_history, and shows the
            // forum-formatted text instead of the raw history.
            String StringToExecute = "SELECT raw_hand, hand_history FROM hand_archive WHERE hand_id=:hid";
            fclsHH frmHH = new fclsHH();
            // Notes are not part of the converted output, so the notes group is hidden.
            frmHH.gbHHNote.Visible = false;
            DataTable dtHand = new DataTable();

            using (NpgsqlConnection oCon = new NpgsqlConnection(vLogin.GetLogin(false)))
            {
                NpgsqlCommand DCommand = new NpgsqlCommand(StringToExecute, oCon);
                DCommand.Parameters.AddWithValue("hid", dgvHands.SelectedRows[0].Cells[0].Value);
                NpgsqlDataAdapter DA = new NpgsqlDataAdapter(DCommand);
                oCon.Open();
                DA.Fill(dtHand);
                DA.Dispose();
                DCommand.Dispose();
                oCon.Close();
            }
            if (dtHand.Rows.Count < 1)
            {
                MessageBox.Show("Please run the Beta3 Update Utility before attempting to convert hand histories", 
                                "Operation Failed", 
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // oHand is built from the raw text first and the history column second.
            // clsForumConvert turns it into the text placed in the window.
            oHand cHand = new oHand(dtHand.Rows[0][0].ToString(), dtHand.Rows[0][1].ToString());

            frmHH.txtHH.Text = clsForumConvert.mForumConvert(cHand);
            frmHH.txtHID.Text = dgvHands.SelectedRows[0].Cells[0].Value.ToString();
            frmHH.Show();
        }

        // **************************************************************************
        // mark hand
        private void MarkHH(ref DataGridView dgvHands)
        {
            // Each selected row is updated on its own connection, one UPDATE per hand. The grid
            // cell is then set to "X", so the grid shows the marked state without reloading.
            for (int i = 0; i < dgvHands.SelectedRows.Count; i++)
            {
                String StringToExecute = "UPDATE hand_archive SET hand_marked=1::bit WHERE hand_id=:hid";
                using (NpgsqlConnection oCon = new NpgsqlConnection(vLogin.GetLogin(false)))
                {
                    NpgsqlCommand DCommand = new NpgsqlCommand(StringToExecute, oCon);
                    DCommand.Parameters.AddWithValue("hid", dgvHands.SelectedRows[i].Cells[0].Value);
                    oCon.Open();
                    DCommand.ExecuteNonQuery();
                    oCon.Close();
                }

                // The "Marked" column is looked up by header text each time, because its index
                // depends on how many display stats RefreshHands added.
                int iMarkedCol = -1;
                for (int j = 0; j < dgvHands.Columns.Count; j++)
                {
                    if (dgvHands.Columns[j].HeaderText == "Marked")
                    {
                        iMarkedCol = j;
                        break;
                    }
                }
                // Only the on-screen cell changes here. The stored flag was already set by the
                // UPDATE above.
                dgvHands.SelectedRows[i].Cells[iMarkedCol].Value = "X";
            }
        }
        // **************************************************************************
        // unmark hand      
        private void UnMarkHH(ref DataGridView dgvHands)
        {
            // Mirror of MarkHH: clears hand_marked for each selected hand and blanks its "Marked"
            // cell.
            for (int i = 0; i < dgvHands.SelectedRows.Count; i++)
            {
                String StringToExecute = "UPDATE hand_archive SET hand_marked=0::bit WHERE hand_id=:hid";
                using (NpgsqlConnection oCon = new NpgsqlConnection(vLogin.GetLogin(false)))
                {
                    NpgsqlCommand DCommand = new NpgsqlCommand(StringToExecute, oCon);
                    DCommand.Parameters.AddWithValue("hid", dgvHands.SelectedRows[i].Cells[0].Value);
                    oCon.Open();
                    DCommand.ExecuteNonQuery();
                    oCon.Close();
                }

                int iMarkedCol = -1;
                for (int j = 0; j < dgvHands.Columns.Count; j++)
                {
                    if (dgvHands.Columns[j].HeaderText == "Marked")
                    {
                        iMarkedCol = j;
                    }
                }
                // Setting an empty string makes the row look unmarked without reloading.
                dgvHands.SelectedRows[i].Cells[iMarkedCol].Value = "";
            }
        }


        // *********************************************************************************
        // delete selected rows
        private void DeleteHH(ref DataGridView dgvHands)
        {
            // Deletes each selected hand's hand_archive row by its hidden id. The grid rows stay
            // until the caller reloads the list, as tsmiTDelete_Click does.
            for (int i = 0; i < dgvHands.SelectedRows.Count; i++)
            {
                String StringToExecute = "DELETE FROM hand_archive WHERE hand_id=:hid";
                using (NpgsqlConnection oCon = new NpgsqlConnection(vLogin.GetLogin(false)))
                {
                    NpgsqlCommand DCommand = new NpgsqlCommand(StringToExecute, oCon);
                    DCommand.Parameters.AddWithValue("hid", dgvHands.SelectedRows[i].Cells[0].Value);
                    oCon.Open();
                    DCommand.ExecuteNonQuery();
                    oCon.Close();
                }
            }
        }
        // *********************************************************************************
        // the tournament refresh, refresh button
        private void btnTRefresh_Click(object sender, EventArgs e)
        {
            // A view must be chosen first, because RefreshStats and FilterBuilder depend on the
            // combo's selected index.
            if (cbxMainView.SelectedIndex < 0)
            {
                MessageBox.Show("Please choose a view", "Information Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // clear current display
            dgvTStats.DataSource = null;
            dgvTStats.DataMember = null;
            dgvTStats.DataSource = null;
            dgvTStats.DataMember = null;
            // The stats grid is cleared before RefreshStats rebuilds it, so columns from an
            // earlier refresh don't pile up.
            dgvTStats.Columns.Clear();
            dgvTStats.Columns.Clear();

            
            
            // The 1 selects tournament hands for the shared stats builder.
            RefreshStats(ref dgvTStats, 1);

            // The hourly rate column is hidden here by header text after the grid is built.
            for (int i = 0; i < dgvTStats.Columns.Count; i++)
            {
                if (dgvTStats.Columns[i].HeaderText == "$ per Hour")
                {
                    dgvTStats.Columns[i].Visible = false;
                }
            }
        }
        // *******************************************************************************
        // hand selected for viewing
        private void dgvTStats_SelectionChanged(object sender, EventArgs e)
        {

            // No selection, an empty first cell, or the "Total:" summary row gives no hand list,
            // since none of these names a single group.
            if (dgvTStats.SelectedRows.Count < 1)
            {
                return;
            }
            if (dgvTStats.SelectedRows[0].Cells[0].Value == null || dgvTStats.SelectedRows[0].Cells[0].Value.ToString() == "Total:")
            {
                return;
            }
             // Clearing the columns first matters because RefreshHands adds its columns without
             // checking for existing ones.
             dgvTHands.Columns.Clear();
            dgvTHands.DataSource = null;
            dgvTHands.DataMember = null;
            
            RefreshHands(ref dgvTStats, ref dgvTHands,1);


        }
        // *******************************************************************************
        private void dgvTHands_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Each menu and double-click handler below does nothing when no hand row is selected,
            // because the actions read SelectedRows[0].
            if (dgvTHands.SelectedRows.Count < 1)
                return;

            ViewHH(ref dgvTHands);
        }

        private void tsmiTView_Click(object sender, EventArgs e)
        {
            if (dgvTHands.SelectedRows.Count < 1)
                return;

            ViewHH(ref dgvTHands);
        }

        private void tsmiTMark_Click(object sender, EventArgs e)
        {
            if (dgvTHands.SelectedRows.Count < 1)
                return;

            MarkHH(ref dgvTHands);
        }

        private void tsmiTUnmark_Click(object sender, EventArgs e)
        {
            if (dgvTHands.SelectedRows.Count < 1)
                return;

            UnMarkHH(ref dgvTHands);
        }

        private void tsmiTDelete_Click(object sender, EventArgs e)
        {
            if (dgvTHands.SelectedRows.Count < 1)
                return;

            // Deletion asks for confirmation and stops when the answer is No.
            if (MessageBox.Show("This operation is irreversible." + Environment.NewLine + "Are you sure?",
                                "Confirmation Required",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            DeleteHH(ref dgvTHands);
            // Re-running the selection handler reloads the hands list from the current stats row,
            // so deleted hands drop out of the grid.
            dgvTStats_SelectionChanged(sender, e);
        }

        private void tsmiTConvert_Click(object sender, EventArgs e)
        {
            if (dgvTHands.SelectedRows.Count < 1)
                return;

            ForumHH(ref dgvTHands);
        }

        private void tsmiTReplay_Click(object sender, EventArgs e)
        {
            if (dgvTHands.SelectedRows.Count < 1)
                return;

            // The replayer gets the hand id through its txtHID box before it is shown.
            fclsReplayer frmReplay = new fclsReplayer();
            frmReplay.txtHID.Text = dgvTHands.SelectedRows[0].Cells[0].Value.ToString();
            frmReplay.Show();
        }

        // ********************************************************************************
        // Summa Tournament
        private void btnTRRefresh_Click(object sender, EventArgs e)
        {
            // Running totals across all listed tournaments. Money values are in dollars after
            // dividing stored cents by 100; chip values are raw chip counts. Buyin_Sum and Vigs
            // grow only for cash buy-ins. ChipCashed counts chips spent on chip tournaments that
            // paid out cash or tickets, and MonWinM is what those payouts were worth.
            int Win = 0;
            decimal Buyin_Sum = 0;
            Int32 ChipInv = 0;
            Int32 ChipCashed = 0;
            Int32 ChipWon = 0;
            decimal MonWinM = 0;
            decimal TicketWon = 0;
            decimal TicketInv = 0;
            decimal MonWon = 0;
            decimal Vigs = 0;


            DataTable DT = new DataTable();
            // Rows and columns are rebuilt on each refresh. The column order here is the index
            // layout that buf fills below.
            dgvTRMain.Rows.Clear();  //clear old rows
            dgvTRMain.Columns.Clear();
            dgvTRMain.Columns.Add("tid", "Tournament ID");
            dgvTRMain.Columns[0].Visible = false;
            dgvTRMain.Columns.Add("desc", "Description");
            dgvTRMain.Columns.Add("bi", "Total Buy In");
            dgvTRMain.Columns.Add("site", "Site");
            dgvTRMain.Columns.Add("date", "Date");
            dgvTRMain.Columns.Add("time", "Duration");
            dgvTRMain.Columns.Add("players", "# of Players");
            dgvTRMain.Columns.Add("place", "Place");
            dgvTRMain.Columns.Add("profit", "Net Win");
            // RefreshHands reads this column by name when the first, hidden column's header is
            // "Tournament ID".
            dgvTRMain.Columns.Add("gnum", "Tournament #");


            using (NpgsqlConnection oCon = new NpgsqlConnection(vLogin.GetLogin(false)))
            {
                // The SELECT order is the index order used when reading each row below (site at 1,
                // description at 2, and so on). Reordering it shifts every DT.Rows[i][n] read.
                // addon_bought is cast through text to int so it can be unboxed as Int32 at index
                // 11.
                String StringToExecute = "SELECT tourney_id, " +
                "                   site_description, " +
                "                   tourney_description, " +
                "                   game_number, " +
                "                   tourney_start, " +
                "                   tourney_end, " +
                "                   bi_style, " +
                "                   buyin, " +
                "                   rebuy_cost, " +
                "                   rebuys_bought, " +
                "                   addon_cost, " +
                "                   addon_bought::text::int, " +
                "                   vig, " +
                "                   num_players, " +
                "                   place, " +
                "                   win_style, " +
                "                   bounty_value, " +
                "                   bountys_won, " +
                "                   amount_won " +
                "                   FROM tourney_master " +
                "                   JOIN site_master USING (site_id) ";
                // Deleted tournaments are excluded, and the date range is inclusive on
                // tourney_start's date. fFE's tournament-result fragment is added only when
                // filtering is on.
                StringBuilder Restrict = new StringBuilder("WHERE deleted_tourney=0::bit AND tourney_start::date>=:sd AND tourney_start::date<=:ed ");
                if (cbFilterOn.Checked)
                {
                    Restrict.Append(fFE.GetTResult());
                }

                NpgsqlCommand Command = new NpgsqlCommand(StringToExecute + Environment.NewLine + Restrict.ToString(), oCon);

                // *******************************************************************
                // if NOT using a filter
                if (!cbFilterOn.Checked)
                {
                    Command = new NpgsqlCommand(StringToExecute + Environment.NewLine + Restrict.ToString(), oCon);
                }

                // :sd and :ed come from the same main date pickers the hand queries use.
                Command.Parameters.Add("sd", NpgsqlTypes.NpgsqlDbType.Date);
                Command.Parameters[0].Value = dtpMainStart.Value;
                Command.Parameters.Add("ed", NpgsqlTypes.NpgsqlDbType.Date);
                Command.Parameters[1].Value = dtpMainEnd.Value;

                NpgsqlDataAdapter DA = new NpgsqlDataAdapter(Command);
                oCon.Open();
                DA.Fill(DT);
                oCon.Close();
                Int32 i;
                Int32 iTotal = 0;
                String[] buf = new String[10];
                SSLibrary.oTourney cTourney = new oTourney();
                            
                for (i = 0; i < DT.Rows.Count; i++)
                {
                    // buf and cTourney are recreated per row, so a style that matches no case
                    // leaves that row's buy-in or net-win cell empty instead of carrying the
                    // previous tournament's text.
                    buf = new String[10];
                    cTourney = new oTourney();  // reset

                    // The query columns are mapped into grid positions: tourney_id goes to hidden
                    // slot 0, the description to 1, the site to 3 and the game number to 9.
                    buf[0] = DT.Rows[i][0].ToString();
                    buf[3] = DT.Rows[i][1].ToString();          // site name
                    buf[1] = DT.Rows[i][2].ToString();
                    buf[9] = DT.Rows[i][3].ToString();          // tournament number
                    //**********************************************
                    cTourney.tourney_start = (DateTime)DT.Rows[i][4];
                    cTourney.tourney_end = (DateTime)DT.Rows[i][5];
                    buf[4] = cTourney.tourney_start.ToShortDateString();
                    TimeSpan ts = cTourney.tourney_end - cTourney.tourney_start;
                    // The duration is the end minus the start, shown with TimeSpan's default
                    // format, such as "02:15:00".
                    buf[5] = ts.ToString();
                    cTourney.bi_style = DT.Rows[i][6].ToString();
                    // These direct casts require integer columns with no NULLs. A DBNull value
                    // throws an InvalidCastException and stops the whole refresh.
                    cTourney.buyin = (Int32)DT.Rows[i][7];
                    cTourney.rebuy_cost = (Int32)DT.Rows[i][8];
                    cTourney.rebuys_bought = (Int32)DT.Rows[i][9];
                    cTourney.addon_cost = (Int32)DT.Rows[i][10];
                    cTourney.addon_bought = (Int32)DT.Rows[i][11];
                    cTourney.vig = (Int32)DT.Rows[i][12];
                    buf[6] = DT.Rows[i][13].ToString();
                    buf[7] = DT.Rows[i][14].ToString();
                    cTourney.win_style = DT.Rows[i][15].ToString();
                    cTourney.bounty_value = (Int32)DT.Rows[i][16];
                    cTourney.bountys_won = (Int32)DT.Rows[i][17];
                    cTourney.amount_won = (Int32)DT.Rows[i][18];

                    // dtrBuyIn and dtrWon hold this tournament's cost and winnings in the unit its
                    // styles imply. dtrWon is checked after the switch for the in-the-money count.
                    decimal dtrBuyIn = 0;        // all buy-in's with vig
                    decimal dtrWon = 0;
                    
                    // * money vig
                    switch (cTourney.bi_style)
                    {
                        // Cash buy-in: the full cost is buy-in plus rebuys, add-ons and vig,
                        // converted from cents. For example, 1000 + 1000 * 2 + 0 + 100 = 3100
                        // gives $31.00, and Vigs grows by $1.00.
                        case "Cash":    
                                        Vigs += (decimal)(cTourney.vig) / 100;

                                        dtrBuyIn = (Convert.ToDecimal(cTourney.buyin + (cTourney.rebuy_cost * cTourney.rebuys_bought) + (cTourney.addon_bought * cTourney.addon_cost) + cTourney.vig)) / 100;

                                        buf[2] = "$" + dtrBuyIn.ToString("F2");
                                        Buyin_Sum += dtrBuyIn;


                                        // A ticket win counts only amount_won toward ticket value,
                                        // with no bounties. Any other win style adds bounties and
                                        // counts toward money won. Either way the grid shows
                                        // winnings minus cost, so a $60.00 win on a $31.00 cost
                                        // shows "$29.00".
                                        if (cTourney.win_style == "CSat")
                                        {
                                            dtrWon = (Convert.ToDecimal(cTourney.amount_won)) / 100;
                                            TicketWon += dtrWon;
                                            buf[8] = "$" + (dtrWon - dtrBuyIn).ToString("F2");
                                            
                                        }
                                        else
                                        {
                                            dtrWon = (Convert.ToDecimal(cTourney.amount_won + (cTourney.bounty_value * cTourney.bountys_won))) / 100;
                                            buf[8] = "$" + (dtrWon - dtrBuyIn).ToString("F2");
                                            MonWon += dtrWon;
                                        }
                                        break;

                        // * chip vig
                        case "Chip":    
                                        // Chip buy-in: the same cost formula but kept in chips,
                                        // with no division by 100, and added to ChipInv.
                                        dtrBuyIn = Convert.ToDecimal(cTourney.buyin + (cTourney.rebuy_cost * cTourney.rebuys_bought) + (cTourney.addon_bought * cTourney.addon_cost) + cTourney.vig);

                                        ChipInv += (int.Parse(dtrBuyIn.ToString("F0")));
                                        buf[2] = dtrBuyIn.ToString("F0") + " chips";
                                        // Cash and ticket payouts from a chip tournament are shown
                                        // gross in dollars, because the cost is in chips. They
                                        // feed MonWinM and ChipCashed for the chip-value ratio.
                                        switch (cTourney.win_style)
                                        {
                                            case "Cash": 
                                                                    dtrWon = (Convert.ToDecimal(cTourney.amount_won + (cTourney.bountys_won * cTourney.bounty_value))) / 100;
                                                                    ChipCashed += int.Parse(dtrBuyIn.ToString("F0"));
                                                                    buf[8] = "$" + dtrWon.ToString("F2");
                                                                    MonWon += dtrWon;
                                                                    MonWinM += dtrWon;
                                                                    break;
                                            case "Chip": 
                                                                    // A chip payout is net of the chip cost: winning
                                                                    // 2000 chips on a 500-chip buy-in records 1500. Only
                                                                    // this result goes into ChipWon here.
                                                                    dtrWon = Convert.ToDecimal(cTourney.amount_won + (cTourney.bountys_won * cTourney.bounty_value)) - dtrBuyIn;
                                                                    ChipWon += (int.Parse(dtrWon.ToString("F0")));
                                                                    buf[8] = dtrWon.ToString("F0") + " chips";
                                                                    break;
                                            case "CSat": 
                                                                    dtrWon = (Convert.ToDecimal(cTourney.amount_won)) / 100;
                                                                    ChipCashed += int.Parse(dtrBuyIn.ToString("F0"));
                                                                    buf[8] = "$" + dtrWon.ToString("F2") + "(ticket)";
                                                                    TicketWon += dtrWon;
                                                                    MonWinM += dtrWon;
                                                                    break;
                                        }
                                        break;

                        // A ticket buy-in costs buy-in plus vig only, with no rebuys or add-ons,
                        // and is not added to Buyin_Sum, so it stays out of profit and ROI.
                        case "CSat":     
                                        dtrBuyIn = (Convert.ToDecimal(cTourney.buyin + cTourney.vig)) / 100;

                                        buf[2] = "$" + dtrBuyIn.ToString("F2") + " (ticket)";
                                        TicketInv += dtrBuyIn;
                                        if (cTourney.win_style == "CSat")
                                        {
                                            dtrWon = (Convert.ToDecimal(cTourney.amount_won)) / 100;
                                            TicketWon += dtrWon;
                                            buf[8] = "$" + (dtrWon - dtrBuyIn).ToString("F2");

                                        }
                                        else
                                        {
                                            dtrWon = (Convert.ToDecimal(cTourney.amount_won + (cTourney.bounty_value * cTourney.bountys_won))) / 100;
                                            buf[8] = "$" + (dtrWon - dtrBuyIn).ToString("F2");
                                            MonWon += dtrWon;
                                        }
                                        break;

                        // A freeroll has no cost, so dtrBuyIn stays 0 and any cash, chip or ticket
                        // result is recorded gross.
                        case "Free":
                            buf[2] = "$0.00";
                            switch (cTourney.win_style)
                            {
                                case "Cash":
                                                    dtrWon = (Convert.ToDecimal(cTourney.amount_won + (cTourney.bountys_won * cTourney.bounty_value))) / 100;


                                                    buf[8] = "$" + dtrWon.ToString("F2");
                                                    MonWon += dtrWon;
                                                    break;
                                case "Chip":
                                                    dtrWon = Convert.ToDecimal(cTourney.amount_won + (cTourney.bountys_won * cTourney.bounty_value));
                                                    ChipWon += (int.Parse(dtrWon.ToString("F0")));
                                                    buf[8] = dtrWon.ToString("F0") + " chips";
                                                    break;
                                case "CSat":
                                                        dtrWon = (Convert.ToDecimal(cTourney.amount_won)) / 100;
                                                        buf[8] = "$" + dtrWon.ToString("F2") + "(ticket)";
                                                        TicketWon += dtrWon;
                                                        break;
                            }
                            break;

                        // Card buy-ins use the chip cost formula but add to no cost total. Only
                        // the winnings feed the money, chip or ticket totals.
                        case "Card":
                            dtrBuyIn = Convert.ToDecimal(cTourney.buyin + (cTourney.rebuy_cost * cTourney.rebuys_bought) + (cTourney.addon_bought * cTourney.addon_cost) + cTourney.vig);

                            buf[2] = dtrBuyIn.ToString("F0") + " cards";
                            switch (cTourney.win_style)
                            {
                                case "Cash":
                                                        dtrWon = (Convert.ToDecimal(cTourney.amount_won + (cTourney.bountys_won * cTourney.bounty_value))) / 100;
                                                        buf[8] = "$" + dtrWon.ToString("F2");
                                                        MonWon += dtrWon;
                                                        break;
                                case "Chip":
                                                        dtrWon = Convert.ToDecimal(cTourney.amount_won + (cTourney.bountys_won * cTourney.bounty_value));
                                                        ChipWon += (int.Parse(dtrWon.ToString("F0")));
                                                        buf[8] = dtrWon.ToString("F0") + " chips";
                                                        break;
                                case "CSat":
                                                        dtrWon = (Convert.ToDecimal(cTourney.amount_won)) / 100;
                                                        buf[8] = "$" + dtrWon.ToString("F2") + "(ticket)";
                                                        TicketWon += dtrWon;
                                                        break;
                            }
                            break;
                    }
                    // A tournament counts as a win when dtrWon is positive. For chip-for-chip
                    // entries that is the net result, so breaking even doesn't count.
                    if (dtrWon > 0)
                        Win++;
                    // buf has ten entries, one per grid column, so Rows.Add fills the row
                    // positionally.
                    dgvTRMain.Rows.Add(buf);
                    iTotal++;
                }
                Command.Dispose();

                txtGCProfit.Text = (ChipWon).ToString();
                txtGCUsed.Text = ChipInv.ToString();
                // Profit is every dollar won (including cash won from chip, ticket, free and card
                // entries) minus the cash buy-ins only.
                txtTRProfit.Text = "$" + (MonWon - Buyin_Sum).ToString("F2");

                decimal ROI;
                // ROI is profit over cash buy-ins, forced to 0 when there were none so the
                // division can't fail. $29 profit on $31 spent shows "93.55".
                if (Buyin_Sum != 0)
                    ROI = (MonWon - Buyin_Sum) / Buyin_Sum;
                else
                    ROI = 0;
                txtROI.Text = (ROI * 100).ToString("F2");

                // The in-the-money rate is wins over listed tournaments: 3 wins in 12 shows
                // "25.00".
                decimal ITM = iTotal == 0 ? 0 : (decimal)Win / (decimal)iTotal;
                txtITM.Text = (ITM * 100).ToString("F2");
                decimal ChipVals;
                // Chip value is dollars received per chip spent on chip tournaments that paid
                // money or tickets. For example, $30 over 1500 chips shows "$0.02".
                if (ChipCashed != 0)
                    ChipVals = MonWinM / (decimal)(ChipCashed);
                else
                    ChipVals = 0;
                txtChipVal.Text = "$" + ChipVals.ToString("F2");

                txtVig.Text = "$" + Vigs.ToString("F2");
                txtSatVal.Text = "$" + TicketWon.ToString("F2");
            } // ending the using for the connection
        }
        // selected
        private void dgvTRMain_SelectionChanged(object sender, EventArgs e)
        {
            // An empty selection or a row with no tournament id gives no hand list.
            if (dgvTRMain.SelectedRows.Count < 1)
                return;
            if (dgvTRMain.SelectedRows[0].Cells[0].Value == null)
                return;

            // Rows are cleared before the columns and data binding are reset, so RefreshHands
            // starts from an empty grid. The first column's "Tournament ID" header makes it filter
            // by game number.
            dgvTRHands.Rows.Clear();
            dgvTRHands.Columns.Clear();
            dgvTRHands.DataSource = null;
            dgvTRHands.DataMember = null;

            RefreshHands(ref dgvTRMain, ref dgvTRHands, 1);
           
        }
        // 
        private void dgvTRHands_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvTRHands.SelectedRows.Count < 1)
                return;

            // Repeats ViewHH for the results tab's hands grid, and also gives the window's exit
            // button focus before showing it.
            fclsHH frmHH = new fclsHH();
            String StringToExecute;
            DataTable dtHand = new DataTable();

            using (NpgsqlConnection oCon = new NpgsqlConnection(vLogin.GetLogin(false)))
            {
                StringToExecute = "SELECT raw_hand, hand_notes FROM hand_archive WHERE hand_id=:hid";
                NpgsqlCommand DCommand = new NpgsqlCommand(StringToExecute, oCon);
                DCommand.Parameters.AddWithValue("hid", dgvTRHands.SelectedRows[0].Cells[0].Value);
                NpgsqlDataAdapter DA = new NpgsqlDataAdapter(DCommand);
                oCon.Open();
                DA.Fill(dtHand);
                oCon.Close();
                DA.Dispose();
                DCommand.Dispose();
            }
            // An empty lookup ends with a message and the window is never shown.
            if (dtHand.Rows.Count < 1)
            {
                MessageBox.Show("Please run the Beta3 Update Utility before attempting to view hand histories", "Operation Failed", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            frmHH.txtHH.Text = dtHand.Rows[0][0].ToString();
            frmHH.txtHHNote.Text = dtHand.Rows[0][1].ToString();
            frmHH.txtHID.Text = dgvTRHands.SelectedRows[0].Cells[0].Value.ToString();
            frmHH.btnExit.Focus();
            frmHH.Show();
        }

        
        private void btnTRImpCPN_Click(object sender, EventArgs e)
        {
            // The import returns the number of new tournaments. Anything below 1 is reported as
            // none found, and the summary is not refreshed.
            int result = clsCPNTourney.ImportTourney();
            if (result < 1)
            {
                MessageBox.Show("No new tournaments found", "Status Report", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            MessageBox.Show(result.ToString() + " " + "new tournaments successfully imported", "Status Report", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // After a successful import, the summary is rebuilt through the refresh button handler
            // so the new tournaments appear.
            btnTRRefresh_Click(sender, e);
        }

        private void btnTRImpPS_Click(object sender, EventArgs e)
        {
            // The import window is opened non-modally, and this tab is not refreshed when it
            // closes.
            fclsStarsTourney frmPS = new fclsStarsTourney();
            frmPS.Show();
        }
    }
}
