/*
 * Event handlers for a Windows Forms dialog that lets the user narrow a set of choices. Most
 * handlers pair an "all" checkbox with a detailed chooser: when the box is checked the chooser is
 * hidden, and when it is unchecked the chooser is shown. The hole-card buttons check or uncheck
 * fixed batches of checkboxes. Double-click handlers open a modal number-entry form and write the
 * entered value back into a list item's text. The site list is filled from a PostgreSQL query
 * through Npgsql. Saving and loading go through file dialogs to SaveFilter and LoadFilter, and the
 * Save button hides the form instead of closing it, so its control state survives for the next
 * Show.
 */
namespace WelviTia {
	using System;
	using System.Windows.Forms;
	using System.Data;
	using Npgsql;
	
	public partial class fclsFilter : System.Windows.Forms.Form	{
		/// <summary>
		/// InitializeComponent runs first so that every control the handlers below read or write
		/// exists before any event can fire.
		/// </summary>
		public fclsFilter()	{
			InitializeComponent();
		}

		/// <summary>
		/// AllHoleCardCheck recomputes cbHCAll from the individual hole-card boxes before the form
		/// is hidden, so cbHCAll matches the grid. Hide keeps the form object and all its checkbox
		/// and list state alive; a later Show presents the same choices again.
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e) {
			AllHoleCardCheck();
			this.Hide();
		}

		/// <summary>
		/// When the "all" box is unchecked, the list box is shown so specific entries can be
		/// picked; when it is checked, the list is hidden. Only visibility changes, so items and
		/// selections in the hidden list stay as they were. The limit, seating, network, position
		/// and winnings handlers follow the same rule.
		/// </summary>
		private void cbAllGames_CheckedChanged(object sender, System.EventArgs e) {
			if (cbAllGames.Checked == false) 
				lbxGame.Visible = true;
			else 
				lbxGame.Visible = false;
		}

		private void cbAllLimits_CheckedChanged(object sender, System.EventArgs e) {
			if (cbAllLimits.Checked == false) 
				lbxLimit.Visible = true;
			else 
				lbxLimit.Visible = false;
		}

		private void cbAllSeatings_CheckedChanged(object sender, System.EventArgs e) {
			if (cbAllSeatings.Checked == false) 
				lbxSeating.Visible = true;
			else 
				lbxSeating.Visible = false;
		}

		private void cbAllNets_CheckedChanged(object sender, System.EventArgs e) {
			if (cbAllNets.Checked == false) 
				lbxNetworks.Visible = true;
			else 
				lbxNetworks.Visible = false;
		}

		/// <summary>
		/// This handler refills lbxSites from the database each time the box is unchecked, instead
		/// of just showing a fixed list. Checking the box only hides the list and leaves its items
		/// in place. Any exception from opening the connection or running the query leaves this
		/// handler with the list visible and empty.
		/// </summary>
		private void cbAllSites_CheckedChanged(object sender, System.EventArgs e)
		{
			if (cbAllSites.Checked == false) 
			{
				lbxSites.Visible = true;
				// The list is cleared before refilling so repeated toggles do not append the same
				// descriptions again; any earlier selection in the list is lost at the same time.
				lbxSites.Items.Clear();
                
				// The connection string comes from SSLibrary.vLogin.GetLogin(false). The using
				// blocks dispose the reader, command and connection even if the read throws.
				using (NpgsqlConnection myConnection = new NpgsqlConnection(SSLibrary.vLogin.GetLogin(false)))
				using (NpgsqlCommand myCommand = new NpgsqlCommand("SELECT site_description FROM site_master", myConnection))
				{
					// The connection must be open before ExecuteReader is called.
					myConnection.Open();
			    
					using (NpgsqlDataReader myReader = myCommand.ExecuteReader())
					{
						while (myReader.Read()) {
							// Column 0 is the only column selected, so each row adds one site
							// description in the order the query returns the rows.
							lbxSites.Items.Add(myReader.GetString(0));
						}
					}
				}
			}
			else 
				lbxSites.Visible = false;
		}

		private void cbAllPos_CheckedChanged(object sender, System.EventArgs e) {
			if (cbAllPos.Checked == false)
				lbxPositions.Visible = true;
			else
				lbxPositions.Visible = false;
		}

		/// <summary>
		/// Checks the 13 pocket-pair boxes from AA down to 22. cbHCAll is not set here even if
		/// every other box is already checked; it is only recomputed when Save calls
		/// AllHoleCardCheck.
		/// </summary>
		private void btnHCSelectPP_Click(object sender, System.EventArgs e) {
			cbAA.Checked = true;
			cbKK.Checked = true;
			cbQQ.Checked = true;
			cbJJ.Checked = true;
			cbTT.Checked = true;
			cb99.Checked = true;
			cb88.Checked = true;
			cb77.Checked = true;
			cb66.Checked = true;
			cb55.Checked = true;
			cb44.Checked = true;
			cb33.Checked = true;
			cb22.Checked = true;
		}

		/// <summary>
		/// Unchecks the 13 pairs and also clears cbHCAll, because at least one hole-card box is now
		/// unchecked and the grid can no longer be complete.
		/// </summary>
		private void btnHCUnselectPP_Click(object sender, System.EventArgs e) {
			cbAA.Checked = false;
			cbKK.Checked = false;
			cbQQ.Checked = false;
			cbJJ.Checked = false;
			cbTT.Checked = false;
			cb99.Checked = false;
			cb88.Checked = false;
			cb77.Checked = false;
			cb66.Checked = false;
			cb55.Checked = false;
			cb44.Checked = false;
			cb33.Checked = false;
			cb22.Checked = false;
			cbHCAll.Checked = false;
		}

		/// <summary>
		/// Checks the 12 suited connectors from AKs down to 32s. As with the pair button, cbHCAll
		/// is left unchanged.
		/// </summary>
		private void btnHCSelectSC_Click(object sender, System.EventArgs e) {
			cbAKs.Checked = true;
			cbKQs.Checked = true;
			cbQJs.Checked = true;
			cbJTs.Checked = true;
			cbT9s.Checked = true;
			cb98s.Checked = true;
			cb87s.Checked = true;
			cb76s.Checked = true;
			cb65s.Checked = true;
			cb54s.Checked = true;
			cb43s.Checked = true;
			cb32s.Checked = true;
		}

		/// <summary>
		/// Clears the 12 suited connectors and cbHCAll, for the same reason as the pair-clearing
		/// button.
		/// </summary>
		private void btnHCUnselectSC_Click(object sender, System.EventArgs e) {
			cbAKs.Checked = false;
			cbKQs.Checked = false;
			cbQJs.Checked = false;
			cbJTs.Checked = false;
			cbT9s.Checked = false;
			cb98s.Checked = false;
			cb87s.Checked = false;
			cb76s.Checked = false;
			cb65s.Checked = false;
			cb54s.Checked = false;
			cb43s.Checked = false;
			cb32s.Checked = false;
			cbHCAll.Checked = false;
		}

		/// <summary>
		/// Checks all 169 starting-hand boxes row by row: for each rank, the pair first, then the
		/// suited hands with lower ranks, then the offsuit ones. That gives 25 boxes for the ace
		/// row, then 2 fewer per row down to 1 for 22. Because every box is set here, cbHCAll can
		/// be set to true directly without a scan.
		/// </summary>
		private void btnHCSelectAll_Click(object sender, System.EventArgs e) {
			cbAA.Checked = true;
			cbAKs.Checked = true;
			cbAQs.Checked = true;
			cbAJs.Checked = true;
			cbATs.Checked = true;
			cbA9s.Checked = true;
			cbA8s.Checked = true;
			cbA7s.Checked = true;
			cbA6s.Checked = true;
			cbA5s.Checked = true;
			cbA4s.Checked = true;
			cbA3s.Checked = true;
			cbA2s.Checked = true;
			cbAKo.Checked = true;
			cbAQo.Checked = true;
			cbAJo.Checked = true;
			cbATo.Checked = true;
			cbA9o.Checked = true;
			cbA8o.Checked = true;
			cbA7o.Checked = true;
			cbA6o.Checked = true;
			cbA5o.Checked = true;
			cbA4o.Checked = true;
			cbA3o.Checked = true;
			cbA2o.Checked = true;
			cbKK.Checked = true;
			cbKQs.Checked = true;
			cbKJs.Checked = true;
			cbKTs.Checked = true;
			cbK9s.Checked = true;
			cbK8s.Checked = true;
			cbK7s.Checked = true;
			cbK6s.Checked = true;
			cbK5s.Checked = true;
			cbK4s.Checked = true;
			cbK3s.Checked = true;
			cbK2s.Checked = true;
			cbKQo.Checked = true;
			cbKJo.Checked = true;
			cbKTo.Checked = true;
			cbK9o.Checked = true;
			cbK8o.Checked = true;
			cbK7o.Checked = true;
			cbK6o.Checked = true;
			cbK5o.Checked = true;
			cbK4o.Checked = true;
			cbK3o.Checked = true;
			cbK2o.Checked = true;
			cbQQ.Checked = true;
			cbQJs.Checked = true;
			cbQTs.Checked = true;
			cbQ9s.Checked = true;
			cbQ8s.Checked = true;
			cbQ7s.Checked = true;
			cbQ6s.Checked = true;
			cbQ5s.Checked = true;
			cbQ4s.Checked = true;
			cbQ3s.Checked = true;
			cbQ2s.Checked = true;
			cbQJo.Checked = true;
			cbQTo.Checked = true;
			cbQ9o.Checked = true;
			cbQ8o.Checked = true;
			cbQ7o.Checked = true;
			cbQ6o.Checked = true;
			cbQ5o.Checked = true;
			cbQ4o.Checked = true;
			cbQ3o.Checked = true;
			cbQ2o.Checked = true;
			cbJJ.Checked = true;
			cbJTs.Checked = true;
			cbJ9s.Checked = true;
			cbJ8s.Checked = true;
			cbJ7s.Checked = true;
			cbJ6s.Checked = true;
			cbJ5s.Checked = true;
			cbJ4s.Checked = true;
			cbJ3s.Checked = true;
			cbJ2s.Checked = true;
			cbJTo.Checked = true;
			cbJ9o.Checked = true;
			cbJ8o.Checked = true;
			cbJ7o.Checked = true;
			cbJ6o.Checked = true;
			cbJ5o.Checked = true;
			cbJ4o.Checked = true;
			cbJ3o.Checked = true;
			cbJ2o.Checked = true;
			cbTT.Checked = true;
			cbT9s.Checked = true;
			cbT8s.Checked = true;
			cbT7s.Checked = true;
			cbT6s.Checked = true;
			cbT5s.Checked = true;
			cbT4s.Checked = true;
			cbT3s.Checked = true;
			cbT2s.Checked = true;
			cbT9o.Checked = true;
			cbT8o.Checked = true;
			cbT7o.Checked = true;
			cbT6o.Checked = true;
			cbT5o.Checked = true;
			cbT4o.Checked = true;
			cbT3o.Checked = true;
			cbT2o.Checked = true;
			cb99.Checked = true;
			cb98s.Checked = true;
			cb97s.Checked = true;
			cb96s.Checked = true;
			cb95s.Checked = true;
			cb94s.Checked = true;
			cb93s.Checked = true;
			cb92s.Checked = true;
			cb98o.Checked = true;
			cb97o.Checked = true;
			cb96o.Checked = true;
			cb95o.Checked = true;
			cb94o.Checked = true;
			cb93o.Checked = true;
			cb92o.Checked = true;
			cb88.Checked = true;
			cb87s.Checked = true;
			cb86s.Checked = true;
			cb85s.Checked = true;
			cb84s.Checked = true;
			cb83s.Checked = true;
			cb82s.Checked = true;
			cb87o.Checked = true;
			cb86o.Checked = true;
			cb85o.Checked = true;
			cb84o.Checked = true;
			cb83o.Checked = true;
			cb82o.Checked = true;
			cb77.Checked = true;
			cb76s.Checked = true;
			cb75s.Checked = true;
			cb74s.Checked = true;
			cb73s.Checked = true;
			cb72s.Checked = true;
			cb76o.Checked = true;
			cb75o.Checked = true;
			cb74o.Checked = true;
			cb73o.Checked = true;
			cb72o.Checked = true;
			cb66.Checked = true;
			cb65s.Checked = true;
			cb64s.Checked = true;
			cb63s.Checked = true;
			cb62s.Checked = true;
			cb65o.Checked = true;
			cb64o.Checked = true;
			cb63o.Checked = true;
			cb62o.Checked = true;
			cb55.Checked = true;
			cb54s.Checked = true;
			cb53s.Checked = true;
			cb52s.Checked = true;
			cb54o.Checked = true;
			cb53o.Checked = true;
			cb52o.Checked = true;
			cb44.Checked = true;
			cb43s.Checked = true;
			cb42s.Checked = true;
			cb43o.Checked = true;
			cb42o.Checked = true;
			cb33.Checked = true;
			cb32s.Checked = true;
			cb32o.Checked = true;
			cb22.Checked = true;
			cbHCAll.Checked = true;
		}

		/// <summary>
		/// Mirrors the select-all handler: it clears the same 169 boxes in the same order and then
		/// clears cbHCAll.
		/// </summary>
		private void btnHCUnselectAll_Click(object sender, System.EventArgs e) {
			cbAA.Checked = false;
			cbAKs.Checked = false;
			cbAQs.Checked = false;
			cbAJs.Checked = false;
			cbATs.Checked = false;
			cbA9s.Checked = false;
			cbA8s.Checked = false;
			cbA7s.Checked = false;
			cbA6s.Checked = false;
			cbA5s.Checked = false;
			cbA4s.Checked = false;
			cbA3s.Checked = false;
			cbA2s.Checked = false;
			cbAKo.Checked = false;
			cbAQo.Checked = false;
			cbAJo.Checked = false;
			cbATo.Checked = false;
			cbA9o.Checked = false;
			cbA8o.Checked = false;
			cbA7o.Checked = false;
			cbA6o.Checked = false;
			cbA5o.Checked = false;
			cbA4o.Checked = false;
			cbA3o.Checked = false;
			cbA2o.Checked = false;
			cbKK.Checked = false;
			cbKQs.Checked = false;
			cbKJs.Checked = false;
			cbKTs.Checked = false;
			cbK9s.Checked = false;
			cbK8s.Checked = false;
			cbK7s.Checked = false;
			cbK6s.Checked = false;
			cbK5s.Checked = false;
			cbK4s.Checked = false;
			cbK3s.Checked = false;
			cbK2s.Checked = false;
			cbKQo.Checked = false;
			cbKJo.Checked = false;
			cbKTo.Checked = false;
			cbK9o.Checked = false;
			cbK8o.Checked = false;
			cbK7o.Checked = false;
			cbK6o.Checked = false;
			cbK5o.Checked = false;
			cbK4o.Checked = false;
			cbK3o.Checked = false;
			cbK2o.Checked = false;
			cbQQ.Checked = false;
			cbQJs.Checked = false;
			cbQTs.Checked = false;
			cbQ9s.Checked = false;
			cbQ8s.Checked = false;
			cbQ7s.Checked = false;
			cbQ6s.Checked = false;
			cbQ5s.Checked = false;
			cbQ4s.Checked = false;
			cbQ3s.Checked = false;
			cbQ2s.Checked = false;
			cbQJo.Checked = false;
			cbQTo.Checked = false;
			cbQ9o.Checked = false;
			cbQ8o.Checked = false;
			cbQ7o.Checked = false;
			cbQ6o.Checked = false;
			cbQ5o.Checked = false;
			cbQ4o.Checked = false;
			cbQ3o.Checked = false;
			cbQ2o.Checked = false;
			cbJJ.Checked = false;
			cbJTs.Checked = false;
			cbJ9s.Checked = false;
			cbJ8s.Checked = false;
			cbJ7s.Checked = false;
			cbJ6s.Checked = false;
			cbJ5s.Checked = false;
			cbJ4s.Checked = false;
			cbJ3s.Checked = false;
			cbJ2s.Checked = false;
			cbJTo.Checked = false;
			cbJ9o.Checked = false;
			cbJ8o.Checked = false;
			cbJ7o.Checked = false;
			cbJ6o.Checked = false;
			cbJ5o.Checked = false;
			cbJ4o.Checked = false;
			cbJ3o.Checked = false;
			cbJ2o.Checked = false;
			cbTT.Checked = false;
			cbT9s.Checked = false;
			cbT8s.Checked = false;
			cbT7s.Checked = false;
			cbT6s.Checked = false;
			cbT5s.Checked = false;
			cbT4s.Checked = false;
			cbT3s.Checked = false;
			cbT2s.Checked = false;
			cbT9o.Checked = false;
			cbT8o.Checked = false;
			cbT7o.Checked = false;
			cbT6o.Checked = false;
			cbT5o.Checked = false;
			cbT4o.Checked = false;
			cbT3o.Checked = false;
			cbT2o.Checked = false;
			cb99.Checked = false;
			cb98s.Checked = false;
			cb97s.Checked = false;
			cb96s.Checked = false;
			cb95s.Checked = false;
			cb94s.Checked = false;
			cb93s.Checked = false;
			cb92s.Checked = false;
			cb98o.Checked = false;
			cb97o.Checked = false;
			cb96o.Checked = false;
			cb95o.Checked = false;
			cb94o.Checked = false;
			cb93o.Checked = false;
			cb92o.Checked = false;
			cb88.Checked = false;
			cb87s.Checked = false;
			cb86s.Checked = false;
			cb85s.Checked = false;
			cb84s.Checked = false;
			cb83s.Checked = false;
			cb82s.Checked = false;
			cb87o.Checked = false;
			cb86o.Checked = false;
			cb85o.Checked = false;
			cb84o.Checked = false;
			cb83o.Checked = false;
			cb82o.Checked = false;
			cb77.Checked = false;
			cb76s.Checked = false;
			cb75s.Checked = false;
			cb74s.Checked = false;
			cb73s.Checked = false;
			cb72s.Checked = false;
			cb76o.Checked = false;
			cb75o.Checked = false;
			cb74o.Checked = false;
			cb73o.Checked = false;
			cb72o.Checked = false;
			cb66.Checked = false;
			cb65s.Checked = false;
			cb64s.Checked = false;
			cb63s.Checked = false;
			cb62s.Checked = false;
			cb65o.Checked = false;
			cb64o.Checked = false;
			cb63o.Checked = false;
			cb62o.Checked = false;
			cb55.Checked = false;
			cb54s.Checked = false;
			cb53s.Checked = false;
			cb52s.Checked = false;
			cb54o.Checked = false;
			cb53o.Checked = false;
			cb52o.Checked = false;
			cb44.Checked = false;
			cb43s.Checked = false;
			cb42s.Checked = false;
			cb43o.Checked = false;
			cb42o.Checked = false;
			cb33.Checked = false;
			cb32s.Checked = false;
			cb32o.Checked = false;
			cb22.Checked = false;
			cbHCAll.Checked = false;
		}

		/// <summary>
		/// Sets cbHCAll to true, then scans every control inside gbHoleCards. At the first
		/// unchecked box it flips cbHCAll to false and stops. For example, 168 checked boxes and
		/// one unchecked box gives false. An empty group leaves cbHCAll true. The direct cast
		/// requires every child of gbHoleCards to be a CheckBox, and any other control type throws
		/// InvalidCastException.
		/// </summary>
		private void AllHoleCardCheck() {
			cbHCAll.Checked = true;
			for (int i=0; i < gbHoleCards.Controls.Count; i++) {
				CheckBox cbHoleCard = (CheckBox)gbHoleCards.Controls[i];
				if (cbHoleCard.Checked == false) {
					cbHCAll.Checked = false;
					break;
				}
			}
		}

		/// <summary>
		/// A checked box hides both the preflop action list and its And/Or radio buttons. An
		/// unchecked box shows all three. The radio buttons' own Checked state is not touched, so
		/// the earlier And/Or choice returns when they are shown again. The flop, turn and river
		/// action handlers below repeat this rule with their own controls.
		/// </summary>
		private void cbPFHAct_CheckedChanged(object sender, System.EventArgs e) {
			if (cbPFHAct.Checked == true) {
				lbxPFHAct.Visible = false;
				rbPFHAnd.Visible = false;
				rbPFHOr.Visible = false;
			}
			else {
				lbxPFHAct.Visible = true;
				rbPFHAnd.Visible = true;
				rbPFHOr.Visible = true;
			}
		}

		private void cbPFOAct_CheckedChanged(object sender, System.EventArgs e) {
			if (cbPFOAct.Checked == true) {
				lbxPFOAct.Visible = false;
				rbPFOAnd.Visible = false;
				rbPFOOr.Visible = false;
			}
			else {
				lbxPFOAct.Visible = true;
				rbPFOAnd.Visible = true;
				rbPFOOr.Visible = true;
			}
		}

		/// <summary>
		/// A single list is shown or hidden against the checkbox, in the same way as the "all"
		/// boxes; the Bet and the per-street Misc and Bet handlers do the same.
		/// </summary>
		private void cbPFMisc_CheckedChanged(object sender, System.EventArgs e) {
			if (cbPFMisc.Checked == true)
				lbxPFMisc.Visible = false;
			else
				lbxPFMisc.Visible = true;
		}

		private void cbPFBet_CheckedChanged(object sender, System.EventArgs e) {
			if (cbPFBet.Checked == true) 
				lbxPFBet.Visible = false;
			else
				lbxPFBet.Visible = true;
		}

		/// <summary>
		/// Only items at index 2 and 3 can be edited. Any other selection, including -1 when
		/// nothing is selected, does nothing. The dialog's labels are set before ShowDialog so the
		/// user sees which bound is being entered.
		/// </summary>
		private void lbxPFMisc_DoubleClick(object sender, System.EventArgs e) {
			if (lbxPFMisc.SelectedIndex == 2 || lbxPFMisc.SelectedIndex == 3) {
				fclsFilterNumberChange myForm = new fclsFilterNumberChange();
			
				switch (lbxPFMisc.SelectedIndex) {
				case 2:
					myForm.lblDesc.Text = "Equity is less than:";
					myForm.lblUnit.Text = "%";
					break;
				case 3:
					myForm.lblDesc.Text = "Equity is greater than:";
					myForm.lblUnit.Text = "%";
					break;
				};
				
				// On OK the item at the same index is replaced with text built from txtValue; for
				// example, 40 entered at index 2 gives "Equity Less Than 40%". The entered text is
				// used as typed, and Cancel leaves the item unchanged.
				if (myForm.ShowDialog() == DialogResult.OK) {
					switch (lbxPFMisc.SelectedIndex) {
					case 2:
						lbxPFMisc.Items[2] = "Equity Less Than " + myForm.txtValue.Text + "%";
						break;
					case 3:
						lbxPFMisc.Items[3] = "Equity Greater Than " + myForm.txtValue.Text + "%";
						break;
					};
				}
				// A form shown with ShowDialog is not disposed when it closes, so it is disposed
				// here explicitly on both the OK path and the Cancel path.
				myForm.Dispose();
			}
		}

		/// <summary>
		/// Unlike the Misc handlers, this one opens the dialog for any selection. For index -1 or
		/// any index above 3, no label is set, and pressing OK changes no item. lblUnit is never
		/// set here, so the unit shows whatever the dialog starts with.
		/// </summary>
		private void lbxPFBet_DoubleClick(object sender, System.EventArgs e) {
			fclsFilterNumberChange myForm = new fclsFilterNumberChange();
			
			switch (lbxPFBet.SelectedIndex) {
				case 0:
					myForm.lblDesc.Text = "PFR size is:";
					break;
				case 1:
					myForm.lblDesc.Text = "3-Bet size is:";
					break;
				case 2:
					myForm.lblDesc.Text = "4-Bet size is:";
					break;
				case 3:
					myForm.lblDesc.Text = "5-Bet size is:";
					break;
			};

			if (myForm.ShowDialog() == DialogResult.OK) {
				// The entered text is read once and reused by whichever case matches. For example,
				// index 1 with 9 entered becomes "3-Bet=9 bbs".
				string strBetSize = myForm.txtValue.Text;
				switch (lbxPFBet.SelectedIndex) {
					case 0:
						lbxPFBet.Items[0] = "PFR=" + strBetSize + " bbs";
						break;
					case 1:
						lbxPFBet.Items[1] = "3-Bet=" + strBetSize + " bbs";
						break;
					case 2:
						lbxPFBet.Items[2] = "4-Bet=" + strBetSize + " bbs";
						break;
					case 3:
						lbxPFBet.Items[3] = "5-Bet=" + strBetSize + " bbs";
						break;
				};
			}
			// The dialog is disposed after it closes, whether or not the user pressed OK.
			myForm.Dispose();
		}

		/// <summary>
		/// Flop counterpart of the preflop action handler: the list and its And/Or pair are hidden
		/// together when the box is checked.
		/// </summary>
		private void cbFHAct_CheckedChanged(object sender, System.EventArgs e) {
			if (cbFHAct.Checked == true) {
				lbxFHAct.Visible = false;
				rbFHAnd.Visible = false;
				rbFHOr.Visible = false;
			}
			else {
				lbxFHAct.Visible = true;
				rbFHAnd.Visible = true;
				rbFHOr.Visible = true;
			}
		}

		/// <summary>
		/// Same hide/show rule for the flop action list and its And/Or pair, driven by cbFOAct.
		/// </summary>
		private void cbFOAct_CheckedChanged(object sender, System.EventArgs e) {
			if (cbFOAct.Checked == true) {
				lbxFOAct.Visible = false;
				rbFOAnd.Visible = false;
				rbFOOr.Visible = false;
			}
			else {
				lbxFOAct.Visible = true;
				rbFOAnd.Visible = true;
				rbFOOr.Visible = true;
			}
		}

		private void cbFMisc_CheckedChanged(object sender, System.EventArgs e) {
			if (cbFMisc.Checked == true)
				lbxFMisc.Visible = false;
			else 
				lbxFMisc.Visible = true;
		}

		private void cbFBet_CheckedChanged(object sender, System.EventArgs e) {
			if (cbFBet.Checked == true)
				lbxFBet.Visible = false;
			else
				lbxFBet.Visible = true;
		}

		/// <summary>
		/// Flop copy of the preflop equity editor. Only indices 2 and 3 open the dialog, and OK
		/// rewrites that item with the entered percentage.
		/// </summary>
		private void lbxFMisc_DoubleClick(object sender, System.EventArgs e) {
			if (lbxFMisc.SelectedIndex == 2 || lbxFMisc.SelectedIndex == 3) {
				fclsFilterNumberChange myForm = new fclsFilterNumberChange();
			
				switch (lbxFMisc.SelectedIndex) {
				case 2:
					myForm.lblDesc.Text = "Equity is less than:";
					myForm.lblUnit.Text = "%";
					break;
				case 3:
					myForm.lblDesc.Text = "Equity is greater than:";
					myForm.lblUnit.Text = "%";
					break;
				};

				if (myForm.ShowDialog() == DialogResult.OK) {
					switch (lbxFMisc.SelectedIndex) {
					case 2:
						lbxFMisc.Items[2] = "Equity Less Than " + myForm.txtValue.Text + "%";
						break;
					case 3:
						lbxFMisc.Items[3] = "Equity Greater Than " + myForm.txtValue.Text + "%";
						break;
					};
				}
				myForm.Dispose();
			}
		}

		/// <summary>
		/// Turn counterpart: the list and both radio buttons follow cbTHAct, hidden when it is
		/// checked.
		/// </summary>
		private void cbTHAct_CheckedChanged(object sender, System.EventArgs e) {
			if (cbTHAct.Checked == true) {
				lbxTHAct.Visible = false;
				rbTHAnd.Visible = false;
				rbTHOr.Visible = false;
			}
			else {
				lbxTHAct.Visible = true;
				rbTHAnd.Visible = true;
				rbTHOr.Visible = true;
			}
		}

		/// <summary>
		/// Same rule for the turn action list and its And/Or pair, driven by cbTOAct.
		/// </summary>
		private void cbTOAct_CheckedChanged(object sender, System.EventArgs e) {
			if (cbTOAct.Checked == true) {
				lbxTOAct.Visible = false;
				rbTOAnd.Visible = false;
				rbTOOr.Visible = false;
			}
			else {
				lbxTOAct.Visible = true;
				rbTOAnd.Visible = true;
				rbTOOr.Visible = true;
			}
		}

		private void cbTMisc_CheckedChanged(object sender, System.EventArgs e) {
			if (cbTMisc.Checked == true)
				lbxTMisc.Visible = false;
			else 
				lbxTMisc.Visible = true;
		}

		private void cbTBet_CheckedChanged(object sender, System.EventArgs e) {
			if (cbTBet.Checked == true)
				lbxTBet.Visible = false;
			else
				lbxTBet.Visible = true;
		}

		/// <summary>
		/// Turn copy of the equity editor, with the same 2-or-3 index guard and the same item text
		/// format.
		/// </summary>
		private void lbxTMisc_DoubleClick(object sender, System.EventArgs e) {
			if (lbxTMisc.SelectedIndex == 2 || lbxTMisc.SelectedIndex == 3) {
				fclsFilterNumberChange myForm = new fclsFilterNumberChange();
			
				switch (lbxTMisc.SelectedIndex) {
				case 2:
					myForm.lblDesc.Text = "Equity is less than:";
					myForm.lblUnit.Text = "%";
					break;
				case 3:
					myForm.lblDesc.Text = "Equity is greater than:";
					myForm.lblUnit.Text = "%";
					break;
				};

				if (myForm.ShowDialog() == DialogResult.OK) {
					switch (lbxTMisc.SelectedIndex) {
					case 2:
						lbxTMisc.Items[2] = "Equity Less Than " + myForm.txtValue.Text + "%";
						break;
					case 3:
						lbxTMisc.Items[3] = "Equity Greater Than " + myForm.txtValue.Text + "%";
						break;
					};
				}
				myForm.Dispose();
			}
		}

		/// <summary>
		/// River counterpart: lbxRHAct and its And/Or pair are hidden while cbRHAct is checked.
		/// </summary>
		private void cbRHAct_CheckedChanged(object sender, System.EventArgs e) {
			if (cbRHAct.Checked == true) {
				lbxRHAct.Visible = false;
				rbRHAnd.Visible = false;
				rbRHOr.Visible = false;
			}
			else {
				lbxRHAct.Visible = true;
				rbRHAnd.Visible = true;
				rbRHOr.Visible = true;
			}
		}

		/// <summary>
		/// Same rule for the river action list and its And/Or pair, driven by cbROAct.
		/// </summary>
		private void cbROAct_CheckedChanged(object sender, System.EventArgs e) {
			if (cbROAct.Checked == true) {
				lbxROAct.Visible = false;
				rbROAnd.Visible = false;
				rbROOr.Visible = false;
			}
			else {
				lbxROAct.Visible = true;
				rbROAnd.Visible = true;
				rbROOr.Visible = true;
			}
		}

		private void cbRMisc_CheckedChanged(object sender, System.EventArgs e) {
			if (cbRMisc.Checked == true)
				lbxRMisc.Visible = false;
			else
				lbxRMisc.Visible = true;
		}

		private void cbRBet_CheckedChanged(object sender, System.EventArgs e) {
			if (cbRBet.Checked == true)
				lbxRBet.Visible = false;
			else
				lbxRBet.Visible = true;
		}

		/// <summary>
		/// River copy of the equity editor. Items other than 2 and 3 ignore the double-click.
		/// </summary>
		private void lbxRMisc_DoubleClick(object sender, System.EventArgs e) {
			if (lbxRMisc.SelectedIndex == 2 || lbxRMisc.SelectedIndex == 3) {
				fclsFilterNumberChange myForm = new fclsFilterNumberChange();

				switch (lbxRMisc.SelectedIndex) {
				case 2:
					myForm.lblDesc.Text = "Equity is less than:";
					myForm.lblUnit.Text = "%";
					break;
				case 3:
					myForm.lblDesc.Text = "Equity is greater than:";
					myForm.lblUnit.Text = "%";
					break;
				};

				if (myForm.ShowDialog() == DialogResult.OK) {
					switch (lbxRMisc.SelectedIndex) {
					case 2:
						lbxRMisc.Items[2] = "Equity Less Than " + myForm.txtValue.Text + "%";
						break;
					case 3:
						lbxRMisc.Items[3] = "Equity Greater Than " + myForm.txtValue.Text + "%";
						break;
					};
				}
				myForm.Dispose();
			}
		}

		/// <summary>
		/// This one handler rereads three separate checkboxes and sets three lists, each from its
		/// own box. After any call, lbxFHV, lbxTHV and lbxRHV all match their boxes, not only the
		/// one belonging to cbFHV.
		/// </summary>
		private void cbFHV_CheckedChanged(object sender, System.EventArgs e) {			
			if (cbFHV.Checked == true)
				lbxFHV.Visible = false;
			else
				lbxFHV.Visible = true;
			
			if (cbTHV.Checked == true)
				lbxTHV.Visible = false;
			else
				lbxTHV.Visible = true;
			
			if (cbRHV.Checked == true)
				lbxRHV.Visible = false;
			else
				lbxRHV.Visible = true;
		}

		/// <summary>
		/// Unchecking "all" shows the six buy-in type boxes. It then restores each of the four
		/// range rows (floor, ceiling, label) from its own type box, so a type that was checked
		/// earlier reappears with its range fields. cbBIFree and cbBICard have no range fields to
		/// restore.
		/// </summary>
		private void cbAllBI_CheckedChanged(object sender, System.EventArgs e) {
			if (cbAllBI.Checked == false) {
				cbBICash.Visible = true;
				cbBIChip.Visible = true;
				cbBISatCash.Visible = true;
				cbBISatChip.Visible = true;
				cbBIFree.Visible = true;
				cbBICard.Visible = true;
				if (cbBICash.Checked == true) { 
					txtBICashFloor.Visible = true;
					txtBICashCeiling.Visible = true;
					lblBICash.Visible = true;
				} else {
					txtBICashFloor.Visible = false;
					txtBICashCeiling.Visible = false;
					lblBICash.Visible = false;
				}
				if (cbBIChip.Checked == true) { 
					txtBIChipFloor.Visible = true;
					txtBIChipCeiling.Visible = true;
					lblBIChip.Visible = true;
				} else {
					txtBIChipFloor.Visible = false;
					txtBIChipCeiling.Visible = false;
					lblBIChip.Visible = false;
				}
				if (cbBISatCash.Checked == true) { 
					txtBISatCashFloor.Visible = true;
					txtBISatCashCeiling.Visible = true;
					lblBISatCash.Visible = true;
				} else {
					txtBISatCashFloor.Visible = false;
					txtBISatCashCeiling.Visible = false;
					lblBISatCash.Visible = false;
				}
				if (cbBISatChip.Checked == true) { 
					txtBISatChipFloor.Visible = true;
					txtBISatChipCeiling.Visible = true;
					lblBISatChip.Visible = true;
				} else {
					txtBISatChipFloor.Visible = false;
					txtBISatChipCeiling.Visible = false;
					lblBISatChip.Visible = false;
				}
			} else if (cbAllBI.Checked == true) {
				cbBICash.Visible = false;
				cbBIChip.Visible = false;
				cbBISatCash.Visible = false;
				cbBISatChip.Visible = false;
				cbBIFree.Visible = false;
				cbBICard.Visible = false;
				txtBICashFloor.Visible = false;
				txtBICashCeiling.Visible = false;
				lblBICash.Visible = false;
				txtBIChipFloor.Visible = false;
				txtBIChipCeiling.Visible = false;
				lblBIChip.Visible = false;
				txtBISatCashFloor.Visible = false;
				txtBISatCashCeiling.Visible = false;
				lblBISatCash.Visible = false;
				txtBISatChipFloor.Visible = false;
				txtBISatChipCeiling.Visible = false;
				lblBISatChip.Visible = false;
			}
		}

		/// <summary>
		/// The cash floor, ceiling and label appear only while the cash type is checked. The chip,
		/// satellite cash and satellite chip handlers below follow the same rule for their own
		/// rows.
		/// </summary>
		private void cbBICash_CheckedChanged(object sender, System.EventArgs e) {
			if (cbBICash.Checked == true) { 
				txtBICashFloor.Visible = true;
				txtBICashCeiling.Visible = true;
				lblBICash.Visible = true;
			} else {
				txtBICashFloor.Visible = false;
				txtBICashCeiling.Visible = false;
				lblBICash.Visible = false;
			}
		}

		private void cbBIChip_CheckedChanged(object sender, System.EventArgs e) {
			if (cbBIChip.Checked == true) { 
				txtBIChipFloor.Visible = true;
				txtBIChipCeiling.Visible = true;
				lblBIChip.Visible = true;
			} else {
				txtBIChipFloor.Visible = false;
				txtBIChipCeiling.Visible = false;
				lblBIChip.Visible = false;
			}
		}

		private void cbBISatCash_CheckedChanged(object sender, System.EventArgs e) {
			if (cbBISatCash.Checked == true) { 
				txtBISatCashFloor.Visible = true;
				txtBISatCashCeiling.Visible = true;
				lblBISatCash.Visible = true;
			} else {
				txtBISatCashFloor.Visible = false;
				txtBISatCashCeiling.Visible = false;
				lblBISatCash.Visible = false;
			}
		}

		private void cbBISatChip_CheckedChanged(object sender, System.EventArgs e) {
			if (cbBISatChip.Checked == true) { 
				txtBISatChipFloor.Visible = true;
				txtBISatChipCeiling.Visible = true;
				lblBISatChip.Visible = true;
			} else {
				txtBISatChipFloor.Visible = false;
				txtBISatChipCeiling.Visible = false;
				lblBISatChip.Visible = false;
			}
		}

		/// <summary>
		/// The winnings list follows the same rule as the other "all" boxes: hidden while cbAllWin
		/// is checked, shown when it is cleared.
		/// </summary>
		private void cbAllWin_CheckedChanged(object sender, System.EventArgs e) {
			if (cbAllWin.Checked == false)
				lbxTWinnings.Visible = true;
			else
				lbxTWinnings.Visible = false;
		}

		/// <summary>
		/// SaveFilter receives the chosen path only when the dialog returns OK. Cancel writes
		/// nothing.
		/// </summary>
		private void btnSaveFilter_Click(object sender, System.EventArgs e)
		{
			if (this.sfdFilter.ShowDialog() == DialogResult.OK)
			{
				SaveFilter(this.sfdFilter.FileName);
			}
		}

		/// <summary>
		/// LoadFilter runs only with a path the user confirmed with OK in the open dialog. Cancel
		/// leaves the current settings as they are.
		/// </summary>
		private void btnFilterLoad_Click(object sender, System.EventArgs e)
		{
			if (this.ofdFilter.ShowDialog() == DialogResult.OK) 
			{
				LoadFilter(this.ofdFilter.FileName);
			}
		}
	}
}
