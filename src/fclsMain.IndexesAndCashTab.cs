/*
 * Event handlers for the main form's index and cash tab. One pair of buttons creates or drops a
 * fixed set of eight PostgreSQL btree indexes on the hand_archive, hand_gen, hand_hero and
 * hand_stats tables. The rest drives two linked grids: refreshing fills dgvCStats through
 * RefreshStats, and selecting a stats row fills dgvCHands through RefreshHands. The context menu
 * actions and double-click work on the selected rows of dgvCHands and pass that grid by ref to
 * shared helpers.
 */
using System;
using System.Windows.Forms;
using SSLibrary;
using Npgsql;
using ZedGraph;


namespace WelviTia
{
    public partial class fclsMain
    {
        /// <summary>
        /// Opens one connection and runs the eight CREATE INDEX statements in order, each in its
        /// own try with an empty catch. A statement that fails, for example because the index
        /// already exists, is skipped silently and the next one still runs. The message appears
        /// whenever the connection opened, however many statements succeeded; a failure in cn.Open
        /// propagates before any statement or message.
        /// </summary>
        private void btnSetIndex_Click(object sender, EventArgs e)
        {
            using (NpgsqlConnection cn = new NpgsqlConnection(vLogin.GetLogin(false)))
            {
                cn.Open();
                // The index names here must match the DROP INDEX names in btnRemIndex_Click, or
                // removal will silently miss them.
                string sqlquery = "CREATE INDEX idx_archive_session ON hand_archive USING btree (hand_session ASC NULLS LAST);";
                NpgsqlCommand cmd = new NpgsqlCommand(sqlquery, cn);
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch
                {
                }

                sqlquery = "CREATE INDEX idx_archive_date ON hand_archive USING btree (hand_date ASC NULLS LAST);";
                cmd = new NpgsqlCommand(sqlquery, cn);
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch
                {
                }

                sqlquery = "CREATE INDEX idx_gen_blind ON hand_gen USING btree (big_blind ASC NULLS LAST);";
                cmd = new NpgsqlCommand(sqlquery, cn);
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch
                {
                }

                sqlquery = "CREATE INDEX idx_gen_players ON hand_gen USING btree (num_players ASC NULLS LAST);";
                cmd = new NpgsqlCommand(sqlquery, cn);
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch
                {
                }

                sqlquery = "CREATE INDEX idx_hero_pos ON hand_hero USING btree (hero_position ASC NULLS LAST);";
                cmd = new NpgsqlCommand(sqlquery, cn);
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch
                {
                }

                sqlquery = "CREATE INDEX idx_hero_mzone ON hand_hero USING btree (hero_m_zone ASC NULLS LAST);";
                cmd = new NpgsqlCommand(sqlquery, cn);
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch
                {
                }

                sqlquery = "CREATE INDEX idx_hero_hole ON hand_hero USING btree (hole_cat ASC NULLS LAST);";
                cmd = new NpgsqlCommand(sqlquery, cn);
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch
                {
                }

                sqlquery = "CREATE INDEX idx_stat_wtsd ON hand_stats USING btree (wtsd ASC NULLS LAST);";
                cmd = new NpgsqlCommand(sqlquery, cn);
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch
                {
                }

                // The using block would dispose the connection anyway; closing it here just ends
                // the session before the message box appears.
                cn.Close();
                cmd.Dispose();
            }
            MessageBox.Show("Indexes created", "Operation Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Mirror of btnSetIndex_Click, dropping the same eight names. Errors such as a missing
        /// index are swallowed, so running it twice, or before any index exists, still reports
        /// success.
        /// </summary>
        private void btnRemIndex_Click(object sender, EventArgs e)
        {
            using (NpgsqlConnection cn = new NpgsqlConnection(vLogin.GetLogin(false)))
            {
                cn.Open();
                string sqlquery = "DROP INDEX idx_archive_session;";
                NpgsqlCommand cmd = new NpgsqlCommand(sqlquery, cn);
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch
                {
                }

                sqlquery = "DROP INDEX idx_archive_date;";
                cmd = new NpgsqlCommand(sqlquery, cn);
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch
                {
                }

                sqlquery = "DROP INDEX idx_gen_blind;";
                cmd = new NpgsqlCommand(sqlquery, cn);
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch
                {
                }

                sqlquery = "DROP INDEX idx_gen_players;";
                cmd = new NpgsqlCommand(sqlquery, cn);
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch
                {
                }

                sqlquery = "DROP INDEX idx_hero_pos;";
                cmd = new NpgsqlCommand(sqlquery, cn);
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch
                {
                }

                sqlquery = "DROP INDEX idx_hero_mzone;";
                cmd = new NpgsqlCommand(sqlquery, cn);
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch
                {
                }

                sqlquery = "DROP INDEX idx_hero_hole;";
                cmd = new NpgsqlCommand(sqlquery, cn);
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch
                {
                }

                sqlquery = "DROP INDEX idx_stat_wtsd;";
                cmd = new NpgsqlCommand(sqlquery, cn);
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch
                {
                }

                cn.Close();
                cmd.Dispose();
            }
            MessageBox.Show("Indexes deleted", "Operation Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }


        /// <summary>
        /// Rebuilds the stats grid for the view chosen in cbxMainView and leaves the hand grid
        /// empty until a stats row is selected again.
        /// </summary>
        private void btnCRefresh_Click(object sender, EventArgs e)
        {
            if (cbxMainView.SelectedIndex < 0)
            {
                MessageBox.Show("Please choose a view", "Information Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Selected index 7 exits quietly without clearing either grid, so whatever was shown
            // before stays on screen.
            if (cbxMainView.SelectedIndex == 7)
                return;

            // Both grids are unbound and stripped of columns before the fill. This keeps hands
            // from the previous view from sitting next to new stats and lets RefreshStats lay out
            // its own columns.
            dgvCStats.DataSource = null;
            dgvCStats.DataMember = null;
            dgvCHands.DataSource = null;
            dgvCHands.DataMember = null;

            dgvCStats.Columns.Clear();
            dgvCHands.Columns.Clear();

            RefreshStats(ref dgvCStats, 0);
        }

        /// <summary>
        /// Runs on each selection change in the stats grid and is also called directly by
        /// tsmiCDelete_Click. In both cases it reloads dgvCHands from the currently selected stats
        /// row.
        /// </summary>
        private void dgvCStats_SelectionChanged(object sender, EventArgs e)
        {
            // Nothing is selected, for example while the grid is being cleared, so there is no row
            // to look up.
            if (dgvCStats.SelectedRows.Count < 1)
                return;
            // The summary row whose first cell reads "Total:" has no hands behind it, so selecting
            // it leaves the hand grid as it was; so does a row whose values are not set yet.
            if (dgvCStats.SelectedRows[0].Cells[0].Value == null || dgvCStats.SelectedRows[0].Cells[0].Value.ToString() == "Total:")
                return;

            dgvCHands.Columns.Clear();
            dgvCHands.DataSource = null;
            dgvCHands.DataMember = null;
            // The stats grid goes in as the source of the selection and the hand grid as the
            // target to fill; the trailing 0 matches the value passed to RefreshStats.
            RefreshHands(ref dgvCStats, ref dgvCHands, 0);
        }

        /// <summary>
        /// The clicked cell in e is ignored; ViewHH acts on the grid's selected rows, just as the
        /// View context item does.
        /// </summary>
        private void dgvCHands_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvCHands.SelectedRows.Count < 1) return;
            ViewHH(ref dgvCHands);
        }

        #region context menu actions

        /// <summary>
        /// Each context action below first requires at least one selected hand row, then passes the
        /// hand grid to its helper.
        /// </summary>
        private void tsmiCView_Click(object sender, EventArgs e)
        {
            if (dgvCHands.SelectedRows.Count < 1) return;
            ViewHH(ref dgvCHands);
        }

        private void tsmiCMark_Click(object sender, EventArgs e)
        {
            if (dgvCHands.SelectedRows.Count < 1) return;
            MarkHH(ref dgvCHands);
        }

        private void tsmiCUnmark_Click(object sender, EventArgs e)
        {
            if (dgvCHands.SelectedRows.Count < 1) return;
            UnMarkHH(ref dgvCHands);
        }

        private void tsmiCDelete_Click(object sender, EventArgs e)
        {
            if (dgvCHands.SelectedRows.Count < 1) return;

            // The dialog offers only Yes or No, so any answer other than No goes on to delete.
            if (MessageBox.Show("This operation is irreversible." + Environment.NewLine + "Are you sure?", "Confirmation Required", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            DeleteHH(ref dgvCHands);
            // Rerunning the selection handler reloads the hands of the still-selected stats row,
            // so the deleted rows vanish. The stats grid itself is not refreshed here.
            dgvCStats_SelectionChanged(sender, e);
        }

        private void tsmiCConvert_Click(object sender, EventArgs e)
        {
            if (dgvCHands.SelectedRows.Count < 1) return;
            ForumHH(ref dgvCHands);
        }

        /// <summary>
        /// Each click opens a new, non-modal replayer window. The first cell of the first selected
        /// row is copied into its txtHID box before it is shown.
        /// </summary>
        private void tsmiCReplay_Click(object sender, EventArgs e)
        {
            if (dgvCHands.SelectedRows.Count < 1) return;
            fclsReplayer frmReplay = new fclsReplayer();
            frmReplay.txtHID.Text = dgvCHands.SelectedRows[0].Cells[0].Value.ToString();
            frmReplay.Show();
        }
        #endregion
    }
}
