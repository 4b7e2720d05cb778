/*
 * Saves the filter screen's choices to a binary file, loads them back into the same controls, and
 * turns the general section into a SQL condition fragment. SaveFilter goes through the sections in
 * a fixed order. For most lists it writes an "all" flag and, when that flag is false, a count
 * followed by the text of each selected item. LoadFilter reads that same sequence back and selects
 * items by their text. The file has no tags, header or section lengths, so the two methods share
 * an implicit layout and must change together. GetGeneral reads the live controls rather than the
 * file and returns a string that begins with " AND", so it is appended after a condition the
 * caller already has.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Npgsql;
using System.IO;

namespace WelviTia
{	
	#region Filter Screen
	public partial class fclsFilter : System.Windows.Forms.Form
	{
		#region SaveFilter
		/// <summary>
		/// Writes every field in a fixed sequence that LoadFilter reads back one by one. Nothing
		/// marks where a section starts, so inserting, removing or reordering a write here shifts
		/// every later field and must be mirrored in LoadFilter. FileMode.Create truncates an
		/// existing file of the same name, so saving over a filter replaces it entirely.
		/// </summary>
		public void SaveFilter(string strFileName)
		{
			//first open the file for our write
			FileStream fsStream = new FileStream(strFileName,FileMode.Create);
			// BinaryWriter stores a bool as one byte, an int as four bytes and a string with a
			// length prefix, which is what lets ReadBoolean, ReadInt32 and ReadString recover the
			// values without any separators.
			BinaryWriter bwWriter = new BinaryWriter(fsStream);

			//save general settings
			if (cbAllGames.Checked) 
			{
				// When the "all" box is ticked only the flag is stored and the list's selection is
				// not written, so on reload that list ends up with nothing selected.
				bwWriter.Write(true);
			}
			else
			{
				bwWriter.Write(false);
				// The count comes before the items so the loader knows how many strings to read.
				// Example: with HoldEm and Omaha selected this section is false, 2, "HoldEm",
				// "Omaha".
				bwWriter.Write(lbxGame.SelectedItems.Count);
				for (int i=0; i<lbxGame.SelectedItems.Count; i++)
				{
					// The item's display text is stored rather than its index, so the loader must
					// find an item with exactly this text for the selection to come back.
					bwWriter.Write(lbxGame.SelectedItems[i].ToString());
				}
			}

			if (cbAllLimits.Checked) 
			{
				bwWriter.Write(true);
			}
			else
			{
				bwWriter.Write(false);
				bwWriter.Write(lbxLimit.SelectedItems.Count);
				for (int i=0; i<lbxLimit.SelectedItems.Count; i++)
				{
					bwWriter.Write(lbxLimit.SelectedItems[i].ToString());
				}
			}

			if (cbAllSeatings.Checked) 
			{
				bwWriter.Write(true);
			}
			else
			{
				bwWriter.Write(false);
				bwWriter.Write(lbxSeating.SelectedItems.Count);
				for (int i=0; i<lbxSeating.SelectedItems.Count; i++)
				{
					bwWriter.Write(lbxSeating.SelectedItems[i].ToString());
				}
			}
			
			// The combo's index is stored as a plain int with no "all" flag, because index 0
			// already means any player count in GetGeneral.
			bwWriter.Write(cbxNumPlayers.SelectedIndex);

			if (cbAllNets.Checked) 
			{
				bwWriter.Write(true);
			}
			else
			{
				bwWriter.Write(false);
				bwWriter.Write(lbxNetworks.SelectedItems.Count);
				for (int i=0; i<lbxNetworks.SelectedItems.Count; i++)
				{
					bwWriter.Write(lbxNetworks.SelectedItems[i].ToString());
				}
			}

			if (cbAllSites.Checked) 
			{
				bwWriter.Write(true);
			}
			else
			{
				bwWriter.Write(false);
				bwWriter.Write(lbxSites.SelectedItems.Count);
				for (int i=0; i<lbxSites.SelectedItems.Count; i++)
				{
					bwWriter.Write(lbxSites.SelectedItems[i].ToString());
				}
			}

			if (cbAllPos.Checked) 
			{
				bwWriter.Write(true);
			}
			else
			{
				bwWriter.Write(false);
				bwWriter.Write(lbxPositions.SelectedItems.Count);
				for (int i=0; i<lbxPositions.SelectedItems.Count; i++)
				{
					bwWriter.Write(lbxPositions.SelectedItems[i].ToString());
				}
			}

			//save preflop settings
			if (cbHCAll.Checked) 
			{
				// With every hole card allowed, only the flag is written and no "Done" follows, so
				// the loader reads the sentinel only in the other branch.
				bwWriter.Write(true);
			}
			else
			{
				bwWriter.Write(false);
				// This requires the hole-card group to hold at least 169 controls at indices 0 to
				// 168, each a CheckBox; the cast throws for any other control type.
				for (int i=0; i<169; i++)
				{
					CheckBox cbHoleCard = (CheckBox)this.gbHoleCards.Controls[i];
					if (cbHoleCard.Checked == true)
					{
						// Only checked boxes are written, by their label text, so the count is not
						// known up front; that is why this section ends with a terminator instead
						// of starting with a count.
						bwWriter.Write(cbHoleCard.Text);
					}
				}
				// Sentinel that ends the hole-card list; LoadFilter keeps reading strings until it
				// meets this exact value.
				bwWriter.Write("Done");
			}

			//pf hero action
			if (cbPFHAct.Checked)
			{
				bwWriter.Write(true);
			}
			else
			{
				bwWriter.Write(false);
				bwWriter.Write(lbxPFHAct.SelectedItems.Count);
				for (int i=0; i<lbxPFHAct.SelectedItems.Count; i++)
				{
					bwWriter.Write(lbxPFHAct.SelectedItems[i].ToString());
				}
			}

			// One bool records which radio button of the pair is on: true for the Or button and
			// false otherwise. The loader maps it back by checking either the Or or the And
			// button.
			bwWriter.Write(rbPFHOr.Checked);

			//pf other players action
			if (cbPFOAct.Checked)
			{
				bwWriter.Write(true);
			}
			else
			{
				bwWriter.Write(false);
				bwWriter.Write(lbxPFOAct.SelectedItems.Count);
				for (int i=0; i<lbxPFOAct.SelectedItems.Count; i++)
				{
					bwWriter.Write(lbxPFOAct.SelectedItems[i].ToString());
				}
			}

			bwWriter.Write(rbPFOOr.Checked);

			//pf misc
			if (cbPFMisc.Checked)
			{
				bwWriter.Write(true);
			}
			else
			{
				bwWriter.Write(false);
				bwWriter.Write(lbxPFMisc.SelectedItems.Count);
				for (int i=0; i<lbxPFMisc.SelectedItems.Count; i++)
				{
					bwWriter.Write(lbxPFMisc.SelectedItems[i].ToString());
				}
			}

			//pf 3+bets
			if (cbPFBet.Checked)
			{
				bwWriter.Write(true);
			}
			else
			{
				bwWriter.Write(false);
				bwWriter.Write(lbxPFBet.SelectedItems.Count);
				for (int i=0; i<lbxPFBet.SelectedItems.Count; i++)
				{
					bwWriter.Write(lbxPFBet.SelectedItems[i].ToString());
				}
			}

			//save flop settings
			//fh action
			if (cbFHAct.Checked)
			{
				// Flop, turn and river repeat the preflop layout: the hero action list and its Or
				// bool, the other players' list and its Or bool, then the misc list and the 3+bet
				// list.
				bwWriter.Write(true);
			}
			else
			{
				bwWriter.Write(false);
				bwWriter.Write(lbxFHAct.SelectedItems.Count);
				for (int i=0; i<lbxFHAct.SelectedItems.Count; i++)
				{
					bwWriter.Write(lbxFHAct.SelectedItems[i].ToString());
				}
			}

			bwWriter.Write(rbFHOr.Checked);

			//fo action
			if (cbFOAct.Checked)
			{
				bwWriter.Write(true);
			}
			else
			{
				bwWriter.Write(false);
				bwWriter.Write(lbxFOAct.SelectedItems.Count);
				for (int i=0; i<lbxFOAct.SelectedItems.Count; i++)
				{
					bwWriter.Write(lbxFOAct.SelectedItems[i].ToString());
				}
			}

			bwWriter.Write(rbFOOr.Checked);

			//f misc
			if (cbFMisc.Checked)
			{
				bwWriter.Write(true);
			}
			else
			{
				bwWriter.Write(false);
				bwWriter.Write(lbxFMisc.SelectedItems.Count);
				for (int i=0; i<lbxFMisc.SelectedItems.Count; i++)
				{
					bwWriter.Write(lbxFMisc.SelectedItems[i].ToString());
				}
			}

			//f 3+bet
			if (cbFBet.Checked)
			{
				bwWriter.Write(true);
			}
			else
			{
				bwWriter.Write(false);
				bwWriter.Write(lbxFBet.SelectedItems.Count);
				for (int i=0; i<lbxFBet.SelectedItems.Count; i++)
				{
					bwWriter.Write(lbxFBet.SelectedItems[i].ToString());
				}
			}
			
			//save turn data
			//th action
			if (cbTHAct.Checked)
			{
				bwWriter.Write(true);
			}
			else
			{
				bwWriter.Write(false);
				bwWriter.Write(lbxTHAct.SelectedItems.Count);
				for (int i=0; i<lbxTHAct.SelectedItems.Count; i++)
				{
					bwWriter.Write(lbxTHAct.SelectedItems[i].ToString());
				}
			}

			bwWriter.Write(rbTHOr.Checked);
			
			//to action
			if (cbTOAct.Checked)
			{
				bwWriter.Write(true);
			}
			else
			{
				bwWriter.Write(false);
				bwWriter.Write(lbxTOAct.SelectedItems.Count);
				for (int i=0; i<lbxTOAct.SelectedItems.Count; i++)
				{
					bwWriter.Write(lbxTOAct.SelectedItems[i].ToString());
				}
			}

			bwWriter.Write(rbTOOr.Checked);
			
			//t misc
			if (cbTMisc.Checked)
			{
				bwWriter.Write(true);
			}
			else
			{
				bwWriter.Write(false);
				bwWriter.Write(lbxTMisc.SelectedItems.Count);
				for (int i=0; i<lbxTMisc.SelectedItems.Count; i++)
				{
					bwWriter.Write(lbxTMisc.SelectedItems[i].ToString());
				}
			}

			//t 3+bet
			if (cbTBet.Checked)
			{
				bwWriter.Write(true);
			}
			else
			{
				bwWriter.Write(false);
				bwWriter.Write(lbxTBet.SelectedItems.Count);
				for (int i=0; i<lbxTBet.SelectedItems.Count; i++)
				{
					bwWriter.Write(lbxTBet.SelectedItems[i].ToString());
				}
			}
			
			//save river data
			//rh action
			if (cbRHAct.Checked)
			{
				bwWriter.Write(true);
			}
			else
			{
				bwWriter.Write(false);
				bwWriter.Write(lbxRHAct.SelectedItems.Count);
				for (int i=0; i<lbxRHAct.SelectedItems.Count; i++)
				{
					bwWriter.Write(lbxRHAct.SelectedItems[i].ToString());
				}
			}

			bwWriter.Write(rbRHOr.Checked);

			//ro action
			if (cbROAct.Checked)
			{
				bwWriter.Write(true);
			}
			else
			{
				bwWriter.Write(false);
				bwWriter.Write(lbxROAct.SelectedItems.Count);
				for (int i=0; i<lbxROAct.SelectedItems.Count; i++)
				{
					bwWriter.Write(lbxROAct.SelectedItems[i].ToString());
				}
			}

			bwWriter.Write(rbROOr.Checked);

			//r misc
			if (cbRMisc.Checked)
			{
				bwWriter.Write(true);
			}
			else
			{
				bwWriter.Write(false);
				bwWriter.Write(lbxRMisc.SelectedItems.Count);
				for (int i=0; i<lbxRMisc.SelectedItems.Count; i++)
				{
					bwWriter.Write(lbxRMisc.SelectedItems[i].ToString());
				}
			}

			//r 3+bet
			if (cbRBet.Checked)
			{
				bwWriter.Write(true);
			}
			else
			{
				bwWriter.Write(false);
				bwWriter.Write(lbxRBet.SelectedItems.Count);
				for (int i=0; i<lbxRBet.SelectedItems.Count; i++)
				{
					bwWriter.Write(lbxRBet.SelectedItems[i].ToString());
				}
			}


			//save showdown data
			//fh selected hands
			if (cbFHV.Checked)
			{
				// The showdown lists use the same flag, count and items layout as the general
				// lists.
				bwWriter.Write(true);
			}
			else
			{
				bwWriter.Write(false);
				bwWriter.Write(lbxFHV.SelectedItems.Count);
				for (int i=0; i<lbxFHV.SelectedItems.Count; i++)
				{
					bwWriter.Write(lbxFHV.SelectedItems[i].ToString());
				}
			}

			//th selected hands
			if (cbTHV.Checked)
			{
				bwWriter.Write(true);
			}
			else
			{
				bwWriter.Write(false);
				bwWriter.Write(lbxTHV.SelectedItems.Count);
				for (int i=0; i<lbxTHV.SelectedItems.Count; i++)
				{
					bwWriter.Write(lbxTHV.SelectedItems[i].ToString());
				}
			}

			//rh selected hands
			if (cbRHV.Checked)
			{
				bwWriter.Write(true);
			}
			else
			{
				bwWriter.Write(false);
				bwWriter.Write(lbxRHV.SelectedItems.Count);
				for (int i=0; i<lbxRHV.SelectedItems.Count; i++)
				{
					bwWriter.Write(lbxRHV.SelectedItems[i].ToString());
				}
			}

			//save other data
			//buyins
			bwWriter.Write(cbAllBI.Checked);

			// Buy-in fields are written unconditionally. Each type is a flag, followed by its
			// floor and ceiling where it has a range. The text is kept exactly as typed, so empty
			// or non-numeric input round-trips unchanged.
			bwWriter.Write(cbBICash.Checked);
			bwWriter.Write(txtBICashFloor.Text);
			bwWriter.Write(txtBICashCeiling.Text);

			bwWriter.Write(cbBIChip.Checked);
			bwWriter.Write(txtBIChipFloor.Text);
			bwWriter.Write(txtBIChipCeiling.Text);

			bwWriter.Write(cbBIFree.Checked);

			bwWriter.Write(cbBISatCash.Checked);
			bwWriter.Write(txtBISatCashFloor.Text);
			bwWriter.Write(txtBISatCashCeiling.Text);

			bwWriter.Write(cbBISatChip.Checked);
			bwWriter.Write(txtBISatChipFloor.Text);
			bwWriter.Write(txtBISatChipCeiling.Text);

			// cbBIFree and this flag carry no range text, so the loader reads a bare bool for
			// each.
			bwWriter.Write(cbBICard.Checked);

			//winnings
			if (cbAllWin.Checked)
			{
				bwWriter.Write(true);
			}
			else
			{
				bwWriter.Write(false);
				bwWriter.Write(lbxTWinnings.SelectedItems.Count);
				for (int i=0; i<lbxTWinnings.SelectedItems.Count; i++)
				{
					bwWriter.Write(lbxTWinnings.SelectedItems[i].ToString());
				}
			}

			//player
			bwWriter.Write(txtPlayerFloor.Text);
			// Player floor and ceiling are stored as raw text, like the buy-in ranges, with no
			// flag before them.
			bwWriter.Write(txtPlayerCeiling.Text);

			//flop draws
			if (cbFlopDraws.Checked)
			{
				// The two draw sections are the last fields in the file; LoadFilter reads them
				// inside a try, so a file that ends after the player fields still loads.
				bwWriter.Write(true);
			}
			else
			{
				bwWriter.Write(false);
				bwWriter.Write(lbxFlopDraw.SelectedItems.Count);
				for (int i=0; i<lbxFlopDraw.SelectedItems.Count; i++)
				{
					bwWriter.Write(lbxFlopDraw.SelectedItems[i].ToString());
				}
			}

			//turn draws
			if (cbTurnDraw.Checked)
			{
				bwWriter.Write(true);
			}
			else
			{
				bwWriter.Write(false);
				bwWriter.Write(lbxTurnDraws.SelectedItems.Count);
				for (int i=0; i<lbxTurnDraws.SelectedItems.Count; i++)
				{
					bwWriter.Write(lbxTurnDraws.SelectedItems[i].ToString());
				}
			}

			//now clean up
			bwWriter.Flush();
			// Closing the writer also closes the FileStream it wraps, which releases the file so
			// it can be opened again.
			bwWriter.Close();

		}
		#endregion

		#region LoadFilter
		/// <summary>
		/// Restores the controls from a file written by SaveFilter, reading each field in the order
		/// it was written. FileMode.Open requires the file to exist. Entries are selected by their
		/// text, so the lists must already hold their items before this runs.
		/// </summary>
		public void LoadFilter(string strFileName)
		{
			//first open the file for our read
			FileStream fsStream = new FileStream(strFileName,FileMode.Open);
			// Reading starts straight at the first "all" flag, with no header or version before
			// it, matching the writer.
			BinaryReader brReader = new BinaryReader(fsStream);

			// the file's choices replace those on screen, so no list keeps an old selection
			foreach (ListBox lbx in new ListBox[] { lbxGame, lbxLimit, lbxSeating, lbxNetworks, lbxSites, lbxPositions,
				lbxPFHAct, lbxPFOAct, lbxPFMisc, lbxPFBet, lbxFHAct, lbxFOAct, lbxFMisc, lbxFBet, lbxTHAct, lbxTOAct, lbxTMisc, lbxTBet,
				lbxRHAct, lbxROAct, lbxRMisc, lbxRBet, lbxFHV, lbxTHV, lbxRHV, lbxTWinnings, lbxFlopDraw, lbxTurnDraws })
			{
				lbx.ClearSelected();
			}

			//load general settings
			//game
			if (brReader.ReadBoolean() == true)
			{
				cbAllGames.Checked = true;				
			}
			else
			{
				cbAllGames.Checked = false;
				// The count is read only when the flag was false, because SaveFilter writes the
				// count and items only in that case; reading it unconditionally would misalign
				// every later field.
				int iCount = brReader.ReadInt32();
				for (int i=0; i<iCount; i++)
				{						
					// Each stored text is added to the selection that was cleared above, so after
					// loading the list holds exactly the saved items.
					lbxGame.SelectedItems.Add(brReader.ReadString());
				}
			}

			// limit
			if (brReader.ReadBoolean() == true)
			{
				cbAllLimits.Checked = true;				
			}
			else
			{
				cbAllLimits.Checked = false;
				int iCount = brReader.ReadInt32();
				for (int i=0; i<iCount; i++)
				{						
					lbxLimit.SelectedItems.Add(brReader.ReadString());
				}
			}
			
			// seating
			if (brReader.ReadBoolean() == true)
			{
				cbAllSeatings.Checked = true;				
			}
			else
			{
				cbAllSeatings.Checked = false;
				int iCount = brReader.ReadInt32();
				for (int i=0; i<iCount; i++)
				{						
					lbxSeating.SelectedItems.Add(brReader.ReadString());
				}
			}

			// num players
			cbxNumPlayers.SelectedIndex = brReader.ReadInt32();

			// network
			if (brReader.ReadBoolean() == true)
			{
				cbAllNets.Checked = true;				
			}
			else
			{
				cbAllNets.Checked = false;
				int iCount = brReader.ReadInt32();
				for (int i=0; i<iCount; i++)
				{	
					// An exception while reading or selecting one stored entry is swallowed and
					// the loop moves to the next entry, so one failing entry does not stop the
					// rest of the load.
					try
					{
						lbxNetworks.SelectedItems.Add(brReader.ReadString());
					}
					catch
					{}
				}
			}

			// site
			if (brReader.ReadBoolean() == true)
			{
				cbAllSites.Checked = true;				
			}
			else
			{
				cbAllSites.Checked = false;
				int iCount = brReader.ReadInt32();
				for (int i=0; i<iCount; i++)
				{	
					// This uses the same per-entry guard as the network list; positions below do
					// the same.
					try
					{
						lbxSites.SelectedItems.Add(brReader.ReadString());
					}
					catch
					{}
				}
			}

			// position
			if (brReader.ReadBoolean() == true)
			{
				cbAllPos.Checked = true;				
			}
			else
			{
				cbAllPos.Checked = false;
				int iCount = brReader.ReadInt32();
				for (int i=0; i<iCount; i++)
				{	
					try
					{
						lbxPositions.SelectedItems.Add(brReader.ReadString());
					}
					catch
					{}
				}
			}

			//load preflop settings
			//preflop hole cards
			if (brReader.ReadBoolean() == true)
			{
				//check every box; this sets cbHCAll too
				this.btnHCSelectAll_Click(true,new EventArgs());
			}
			else
			{
				// Unticking the "all" box before clearing the grid keeps it in step with the
				// selection rebuilt below.
				cbHCAll.Checked = false;
				//clear all the checks
				this.btnHCUnselectAll_Click(true,new EventArgs());
				// Holds each card label as it is read; the loop below runs until it reads the
				// sentinel that SaveFilter appends.
				string strCard = "";
				// ReadString throws at end of stream, so a file that lacks the sentinel ends the
				// load at this point.
				while((strCard = brReader.ReadString()) != "Done")
				{
					for (int i=0; i<169; i++)
					{
						// All 169 boxes are compared with the label and every match is checked; a
						// label with no matching box changes nothing.
						if (this.gbHoleCards.Controls[i].Text == strCard)
						{
							((CheckBox)this.gbHoleCards.Controls[i]).Checked = true;
						}
					}
				}
			}

			//pf hero act
			if (brReader.ReadBoolean() == true)
			{
				cbPFHAct.Checked = true;				
			}
			else
			{
				cbPFHAct.Checked = false;
				int iCount = brReader.ReadInt32();
				for (int i=0; i<iCount; i++)
				{						
					lbxPFHAct.SelectedItems.Add(brReader.ReadString());
				}
			}
			
			// Restores the Or/And pair from the single bool written right after the hero action
			// list.
			if (brReader.ReadBoolean() == true)
			{
				rbPFHOr.Checked = true;
			}
			else
			{
				// This requires the two buttons to share a container, so that checking And turns
				// Or off.
				rbPFHAnd.Checked = true;
			}

			//pf other player action
			if (brReader.ReadBoolean() == true)
			{
				cbPFOAct.Checked = true;				
			}
			else
			{
				cbPFOAct.Checked = false;
				int iCount = brReader.ReadInt32();
				for (int i=0; i<iCount; i++)
				{						
					lbxPFOAct.SelectedItems.Add(brReader.ReadString());
				}
			}
			
			if (brReader.ReadBoolean() == true)
			{
				rbPFOOr.Checked = true;
			}
			else
			{
				rbPFOAnd.Checked = true;
			}
			
			//pf misc
			if (brReader.ReadBoolean() == true)
			{
				cbPFMisc.Checked = true;				
			}
			else
			{
				cbPFMisc.Checked = false;
				int iCount = brReader.ReadInt32();
				for (int i=0; i<iCount; i++)
				{	
					// The entry is kept in a local so that its first character can decide how it
					// is restored.
					string strEntry = brReader.ReadString();
					// Entries that start with "E" go to fixed slots and everything else is
					// selected by its text directly; this requires the list to have at least four
					// items.
					switch(strEntry.Substring(0,1))
					{
						case "E":
							// Example: an "E" entry containing "Less" is written into slot 2 and
							// any other "E" entry into slot 3. The slot's text is replaced first,
							// so the following Add finds an item with exactly the stored text even
							// if the list showed different text there.
							if (strEntry.Contains("Less"))
							{
								lbxPFMisc.Items[2] = strEntry;
								lbxPFMisc.SelectedItems.Add(strEntry);
							}
							else
							{
								lbxPFMisc.Items[3] = strEntry;
								lbxPFMisc.SelectedItems.Add(strEntry);
							}
						break;

						default:
							lbxPFMisc.SelectedItems.Add(strEntry);
						break;
					}
				}
			}

			//pf 3+bets
			if (brReader.ReadBoolean() == true)
			{
				cbPFBet.Checked = true;				
			}
			else
			{
				cbPFBet.Checked = false;
				int iCount = brReader.ReadInt32();
				for (int i=0; i<iCount; i++)
				{	
					string strEntry = brReader.ReadString();
					switch(strEntry.Substring(0,1))
					{
						// Each 3+bet entry is placed by its leading character: "P" into slot 0,
						// "3" into 1, "4" into 2 and "5" into 3, and is then selected. An entry
						// starting with any other character matches no case and is skipped.
						case "P":
							lbxPFBet.Items[0] = strEntry;
							lbxPFBet.SelectedItems.Add(strEntry);
						break;
						case "3":
							lbxPFBet.Items[1] = strEntry;
							lbxPFBet.SelectedItems.Add(strEntry);
						break;
						case "4":
							lbxPFBet.Items[2] = strEntry;
							lbxPFBet.SelectedItems.Add(strEntry);
						break;
						case "5":
							lbxPFBet.Items[3] = strEntry;
							lbxPFBet.SelectedItems.Add(strEntry);
						break;										
					}					
				}
			}
			
			//load flop settings
			//flop hero action
			if (brReader.ReadBoolean() == true)
			{
				cbFHAct.Checked = true;				
			}
			else
			{
				cbFHAct.Checked = false;
				int iCount = brReader.ReadInt32();
				for (int i=0; i<iCount; i++)
				{						
					lbxFHAct.SelectedItems.Add(brReader.ReadString());
				}
			}
			
			if (brReader.ReadBoolean() == true)
			{
				rbFHOr.Checked = true;
			}
			else
			{
				rbFHAnd.Checked = true;
			}

			// flop other player action
			if (brReader.ReadBoolean() == true)
			{
				cbFOAct.Checked = true;				
			}
			else
			{
				cbFOAct.Checked = false;
				int iCount = brReader.ReadInt32();
				for (int i=0; i<iCount; i++)
				{						
					lbxFOAct.SelectedItems.Add(brReader.ReadString());
				}
			}
			
			if (brReader.ReadBoolean() == true)
			{
				rbFOOr.Checked = true;
			}
			else
			{
				rbFOAnd.Checked = true;
			}

			//flop misc
			if (brReader.ReadBoolean() == true)
			{
				cbFMisc.Checked = true;				
			}
			else
			{
				cbFMisc.Checked = false;
				int iCount = brReader.ReadInt32();
				for (int i=0; i<iCount; i++)
				{	
					string strEntry = brReader.ReadString();
					switch(strEntry.Substring(0,1))
					{
						case "E":
							if (strEntry.Contains("Less"))
							{
								lbxFMisc.Items[2] = strEntry;
								lbxFMisc.SelectedItems.Add(strEntry);
							}
							else
							{
								lbxFMisc.Items[3] = strEntry;
								lbxFMisc.SelectedItems.Add(strEntry);
							}
						break;
						default:
							lbxFMisc.SelectedItems.Add(strEntry);
						break;
					}
				}
			}

			//flop 3+bets
			if (brReader.ReadBoolean() == true)
			{
				cbFBet.Checked = true;				
			}
			else
			{
				cbFBet.Checked = false;
				int iCount = brReader.ReadInt32();
				for (int i=0; i<iCount; i++)
				{	
					string strEntry = brReader.ReadString();
					// Unlike the preflop 3+bet list, the flop, turn and river 3+bet lists select
					// the stored text as it is, with no slot overwrite.
					lbxFBet.SelectedItems.Add(strEntry);								
				}
			}

			// turn hero action
			if (brReader.ReadBoolean() == true)
			{
				cbTHAct.Checked = true;				
			}
			else
			{
				cbTHAct.Checked = false;
				int iCount = brReader.ReadInt32();
				for (int i=0; i<iCount; i++)
				{						
					lbxTHAct.SelectedItems.Add(brReader.ReadString());
				}
			}
			
			if (brReader.ReadBoolean() == true)
			{
				rbTHOr.Checked = true;
			}
			else
			{
				rbTHAnd.Checked = true;
			}

			//turn other player action
			if (brReader.ReadBoolean() == true)
			{
				cbTOAct.Checked = true;				
			}
			else
			{
				cbTOAct.Checked = false;
				int iCount = brReader.ReadInt32();
				for (int i=0; i<iCount; i++)
				{						
					lbxTOAct.SelectedItems.Add(brReader.ReadString());
				}
			}
			
			if (brReader.ReadBoolean() == true)
			{
				rbTOOr.Checked = true;
			}
			else
			{
				rbTOAnd.Checked = true;
			}

			//turn misc
			if (brReader.ReadBoolean() == true)
			{
				cbTMisc.Checked = true;				
			}
			else
			{
				cbTMisc.Checked = false;
				int iCount = brReader.ReadInt32();
				for (int i=0; i<iCount; i++)
				{
					string strEntry = brReader.ReadString();
					switch(strEntry.Substring(0,1))
					{
						case "E":
							if (strEntry.Contains("Less"))
							{
								lbxTMisc.Items[2] = strEntry;
								lbxTMisc.SelectedItems.Add(strEntry);
							}
							else
							{
								lbxTMisc.Items[3] = strEntry;
								lbxTMisc.SelectedItems.Add(strEntry);
							}
						break;
						default:
							lbxTMisc.SelectedItems.Add(strEntry);
						break;
					}
				}
			}

			//turn 3+bets
			if (brReader.ReadBoolean() == true)
			{
				cbTBet.Checked = true;				
			}
			else
			{
				cbTBet.Checked = false;
				int iCount = brReader.ReadInt32();
				for (int i=0; i<iCount; i++)
				{	
					string strEntry = brReader.ReadString();
					lbxTBet.SelectedItems.Add(strEntry);						
				}
			}

			//river hero action
			if (brReader.ReadBoolean() == true)
			{
				cbRHAct.Checked = true;				
			}
			else
			{
				cbRHAct.Checked = false;
				int iCount = brReader.ReadInt32();
				for (int i=0; i<iCount; i++)
				{						
					lbxRHAct.SelectedItems.Add(brReader.ReadString());
				}
			}
			
			if (brReader.ReadBoolean() == true)
			{
				rbRHOr.Checked = true;
			}
			else
			{
				rbRHAnd.Checked = true;
			}

			// river other player action
			if (brReader.ReadBoolean() == true)
			{
				cbROAct.Checked = true;				
			}
			else
			{
				cbROAct.Checked = false;
				int iCount = brReader.ReadInt32();
				for (int i=0; i<iCount; i++)
				{						
					lbxROAct.SelectedItems.Add(brReader.ReadString());
				}
			}
			
			if (brReader.ReadBoolean() == true)
			{
				rbROOr.Checked = true;
			}
			else
			{
				rbROAnd.Checked = true;
			}

			//river misc
			if (brReader.ReadBoolean() == true)
			{
				cbRMisc.Checked = true;				
			}
			else
			{
				cbRMisc.Checked = false;
				int iCount = brReader.ReadInt32();
				for (int i=0; i<iCount; i++)
				{
					string strEntry = brReader.ReadString();
					switch(strEntry.Substring(0,1))
					{
						case "E":
							if (strEntry.Contains("Less"))
							{
								lbxRMisc.Items[2] = strEntry;
								lbxRMisc.SelectedItems.Add(strEntry);
							}
							else
							{
								lbxRMisc.Items[3] = strEntry;
								lbxRMisc.SelectedItems.Add(strEntry);
							}
						break;
						default:
							lbxRMisc.SelectedItems.Add(strEntry);
						break;
					}
				}
			}

			//river 3+bets
			if (brReader.ReadBoolean() == true)
			{
				cbRBet.Checked = true;				
			}
			else
			{
				cbRBet.Checked = false;
				int iCount = brReader.ReadInt32();
				for (int i=0; i<iCount; i++)
				{	
					string strEntry = brReader.ReadString();
					lbxRBet.SelectedItems.Add(strEntry);								
				}
			}

			//showdown data
			//flop cards shown
			if (brReader.ReadBoolean() == true)
			{
				cbFHV.Checked = true;				
			}
			else
			{
				cbFHV.Checked = false;
				int iCount = brReader.ReadInt32();
				for (int i=0; i<iCount; i++)
				{						
					lbxFHV.SelectedItems.Add(brReader.ReadString());
				}
			}

			//turn cards shown
			if (brReader.ReadBoolean() == true)
			{
				cbTHV.Checked = true;				
			}
			else
			{
				cbTHV.Checked = false;
				int iCount = brReader.ReadInt32();
				for (int i=0; i<iCount; i++)
				{						
					lbxTHV.SelectedItems.Add(brReader.ReadString());
				}
			}

			//river cards shown
			if (brReader.ReadBoolean() == true)
			{
				cbRHV.Checked = true;				
			}
			else
			{
				cbRHV.Checked = false;
				int iCount = brReader.ReadInt32();
				for (int i=0; i<iCount; i++)
				{	
					lbxRHV.SelectedItems.Add(brReader.ReadString());								
				}
			}

			//buyins
			cbAllBI.Checked = brReader.ReadBoolean();
			// Buy-in values are read back in the same unconditional order SaveFilter wrote them,
			// with no count or "all" flag around them.
			cbBICash.Checked = brReader.ReadBoolean();
			txtBICashFloor.Text = brReader.ReadString();
			txtBICashCeiling.Text = brReader.ReadString();

			cbBIChip.Checked = brReader.ReadBoolean();
			txtBIChipFloor.Text = brReader.ReadString();
			txtBIChipCeiling.Text = brReader.ReadString();

			cbBIFree.Checked = brReader.ReadBoolean();

			cbBISatCash.Checked = brReader.ReadBoolean();
			txtBISatCashFloor.Text = brReader.ReadString();
			txtBISatCashCeiling.Text = brReader.ReadString();

			cbBISatChip.Checked = brReader.ReadBoolean();
			txtBISatChipFloor.Text = brReader.ReadString();
			txtBISatChipCeiling.Text = brReader.ReadString();

			cbBICard.Checked = brReader.ReadBoolean();

			//winnings
			if (brReader.ReadBoolean() == true)
			{
				cbAllWin.Checked = true;				
			}
			else
			{
				cbAllWin.Checked = false;
				int iCount = brReader.ReadInt32();
				for (int i=0; i<iCount; i++)
				{						
					lbxTWinnings.SelectedItems.Add(brReader.ReadString());
				}
			}

			//player
			txtPlayerFloor.Text = brReader.ReadString();
			txtPlayerCeiling.Text = brReader.ReadString();
			
			// If the stream ends before the draw sections, the read throws at end of stream and
			// the empty catch swallows it. The draw check boxes then keep their current state, and
			// their lists stay with the selections cleared at the start.
			try
			{
				//flop draws
				if (brReader.ReadBoolean() == true)
				{
					cbFlopDraws.Checked = true;				
				}
				else
				{
					cbFlopDraws.Checked = false;
					int iCount = brReader.ReadInt32();
					for (int i=0; i<iCount; i++)
					{						
						lbxFlopDraw.SelectedItems.Add(brReader.ReadString());
					}
				}

				//turn draws
				if (brReader.ReadBoolean() == true)
				{
					cbTurnDraw.Checked = true;				
				}
				else
				{
					cbTurnDraw.Checked = false;
					int iCount = brReader.ReadInt32();
					for (int i=0; i<iCount; i++)
					{						
						lbxTurnDraws.SelectedItems.Add(brReader.ReadString());
					}
				}
			}
			catch
			{}

			//clean up
			brReader.Close();

		}
		#endregion

		#region GetGeneral Filter Calc
		/// <summary>
		/// Gets selected game/limit/num players/network/site/seating/position filter data.
		/// </summary>
		/// <returns>string that contains the SQL for the filter</returns>
		public string GetGeneral()
		{
			//var for processing
			StringBuilder sbQuery = new StringBuilder();

			//first access games
			if (cbAllGames.Checked != true)
			{
				// Each unticked "all" box opens one parenthesised group that is ANDed on, and the
				// items inside it are ORed. Example: HoldEm and Omaha selected gives " AND (
				// hand_game='HE' OR hand_game='OH' ) ".
				sbQuery.Append(" AND (");
				for (int i=0; i<lbxGame.SelectedItems.Count; i++)
				{
					// Display text is mapped to a stored code; a selected text not listed in this
					// switch appends nothing.
					switch(lbxGame.SelectedItems[i].ToString())
					{
						case "HoldEm":
							// Only the item at index 0 leaves out the OR prefix, so the group's
							// first term starts without an operator.
							if (i==0)
							{
								sbQuery.Append(" hand_game='HE'");
							}
							else
							{
								sbQuery.Append(" OR hand_game='HE'");
							}
						break;
						case "Omaha":
							if (i==0)
							{
								sbQuery.Append(" hand_game='OH'");
							}
							else
							{
								sbQuery.Append(" OR hand_game='OH'");
							}
						break;
						case "Omaha Hi/Lo":
							if (i==0)
							{
								sbQuery.Append(" hand_game='O8'");
							}
							else
							{
								sbQuery.Append(" OR hand_game='O8'");
							}
						break;
					}

				}
				// The group is closed even when nothing was appended inside it, which produces the
				// empty group removed before returning.
				sbQuery.Append(" ) ");
			}

			//now access limits
			if (cbAllLimits.Checked != true)
			{
				sbQuery.Append(" AND (");
				for (int i=0; i<lbxLimit.SelectedItems.Count; i++)
				{
					switch(lbxLimit.SelectedItems[i].ToString())
					{
						// Limit names map to the single-letter betting_type codes N, P and F.
						case "No Limit":
							if (i==0)
							{
								sbQuery.Append(" betting_type='N'");
							}
							else
							{
								sbQuery.Append(" OR betting_type='N'");
							}
						break;
						case "Pot Limit":
							if (i==0)
							{
								sbQuery.Append(" betting_type='P'");
							}
							else
							{
								sbQuery.Append(" OR betting_type='P'");
							}
						break;
						case "Fixed Limit":
							if (i==0)
							{
								sbQuery.Append(" betting_type='F'");
							}
							else
							{
								sbQuery.Append(" OR betting_type='F'");
							}
						break;
					}

				}
				sbQuery.Append(" ) ");
			}

			//now the seating
			if (cbAllSeatings.Checked != true)
			{
				sbQuery.Append(" AND (");
				for (int i=0; i<lbxSeating.SelectedItems.Count; i++)
				{
					switch(lbxSeating.SelectedItems[i].ToString())
					{
						case "Full Ring":
							if (i==0)
							{
								sbQuery.Append(" hand_seating='F'");
							}
							else
							{
								sbQuery.Append(" OR hand_seating='F'");
							}
							break;
						case "Short-Handed":
							if (i==0)
							{
								sbQuery.Append(" hand_seating='S'");
							}
							else
							{
								sbQuery.Append(" OR hand_seating='S'");
							}
						break;
						case "Heads-Up":
							if (i==0)
							{
								sbQuery.Append(" hand_seating='H'");
							}
							else
							{
								sbQuery.Append(" OR hand_seating='H'");
							}
						break;
					}

				}
				sbQuery.Append(" ) ");
			}

			//now the network
			if (cbAllNets.Checked != true)
			{
				sbQuery.Append(" AND (");
				for (int i=0; i<lbxNetworks.SelectedItems.Count; i++)
				{
					// Network names map to three-letter site_network codes; a name not listed here
					// appends nothing.
					switch(lbxNetworks.SelectedItems[i].ToString())
					{
						case "Cake Poker Network":
							if (i==0)
							{
								sbQuery.Append(" site_network='CPN'");
							}
							else
							{
								sbQuery.Append(" OR site_network='CPN'");
							}
							break;
						case "Full Tilt Poker":
							if (i==0)
							{
								sbQuery.Append(" site_network='FTP'");
							}
							else
							{
								sbQuery.Append(" OR site_network='FTP'");
							}
						break;
						case "Poker Stars":
							if (i==0)
							{
								sbQuery.Append(" site_network='PSN'");
							}
							else
							{
								sbQuery.Append(" OR site_network='PSN'");
							}
						break;
						case "Merge Gaming Network":
							if (i==0)
							{
								sbQuery.Append(" site_network='MGN'");
							}
							else
							{
								sbQuery.Append(" OR site_network='MGN'");
							}
						break;
					}
				}
				sbQuery.Append(" ) ");
			}

			//now the sites
			if (cbAllSites.Checked != true)
			{
				sbQuery.Append(" AND (");
				for (int i=0; i<lbxSites.SelectedItems.Count; i++)
				{
					if (i==0)
					{
						// Sites go into the query by their own text rather than a code. Doubling
						// each single quote keeps the name inside the SQL string literal: a name
						// A'B is written as 'A''B'.
						sbQuery.Append(" site_description='" + lbxSites.SelectedItems[i].ToString().Replace(@"'",@"''") + "'");
					}
					else
					{
						sbQuery.Append(" OR site_description='" + lbxSites.SelectedItems[i].ToString().Replace(@"'",@"''") + "'");
					}					
				}
				sbQuery.Append(" ) ");
			}

			// num players, if "any" is selected it will be "0" so we don't need to bother adding anything
			if (cbxNumPlayers.SelectedIndex > 0)
			{
				// The index is offset by one to get the player count. Example: index 1 gives
				// num_players=2 and index 5 gives num_players=6. Index 0, or no selection at -1,
				// appends nothing.
				sbQuery.Append(" AND num_players=" + (this.cbxNumPlayers.SelectedIndex + 1).ToString() + " ");
			}

			//now the positions
			if (cbAllPos.Checked != true)
			{
				sbQuery.Append(" AND (");
				for (int i=0; i<lbxPositions.SelectedItems.Count; i++)
				{
					// Position labels map to two-letter pos_area codes, with "Btn" stored as BN.
					switch(lbxPositions.SelectedItems[i].ToString())
					{
						case "Early":
							if (i==0)
							{
								sbQuery.Append(" pos_area='EP'");
							}
							else
							{
								sbQuery.Append(" OR pos_area='EP'");
							}
						break;
						case "Middle":
							if (i==0)
							{
								sbQuery.Append(" pos_area='MP'");
							}
							else
							{
								sbQuery.Append(" OR pos_area='MP'");
							}
						break;
						case "CO":
							if (i==0)
							{
								sbQuery.Append(" pos_area='CO'");
							}
							else
							{
								sbQuery.Append(" OR pos_area='CO'");
							}
						break;
						case "Btn":
							if (i==0)
							{
								sbQuery.Append(" pos_area='BN'");
							}
							else
							{
								sbQuery.Append(" OR pos_area='BN'");
							}
						break;
						case "SB":
							if (i==0)
							{
								sbQuery.Append(" pos_area='SB'");
							}
							else
							{
								sbQuery.Append(" OR pos_area='SB'");
							}
						break;
						case "BB":
							if (i==0)
							{
								sbQuery.Append(" pos_area='BB'");
							}
							else
							{
								sbQuery.Append(" OR pos_area='BB'");
							}
						break;
					}
				}
				sbQuery.Append(" ) ");
			}
			
			// An "all" box unchecked with nothing chosen leaves an empty " AND ( ) ", which is
			// dropped, so it restricts nothing.
			return sbQuery.ToString().Replace(" AND ( ) ", "");
		}
		#endregion
	}
	#endregion
}
