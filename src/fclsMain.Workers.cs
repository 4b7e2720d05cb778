/*
 * Runs the form's long database jobs in the background: importing hand-history files, renumbering
 * sessions, filling street equity, and vacuuming. bgwImport1_DoWork picks an extractor by each
 * folder's network code, counts error hands, stamps each hand with its short file name, moves old
 * files into per-network archive folders, and passes each file's hand list to InsertControl on its
 * own thread, waiting for all of them before the summary. Its completion handler calls
 * btnSessions_Click, which counts the hands and starts bgwSessions. That worker splits sessions at
 * 15-minute gaps and then launches SessionCleanup, which merges close sessions. btnStreetEQ_Click
 * sizes a progress bar and starts bgwStreetEQ, which runs EQCalc per hand; the workers report
 * progress one unit per item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Data;
using Npgsql;
using SSLibrary;


namespace WelviTia
{
	public partial class fclsMain : Form
	{

		#region Import Management


		/// <summary>
		/// Runs on the worker thread; e.Argument must be a List&lt;ImportObject&gt;, and each
		/// entry's Network selects the folder settings that choose the parser.
		/// </summary>
		private void bgwImport1_DoWork(object sender, DoWorkEventArgs e)
		{
			BackgroundWorker worker = sender as BackgroundWorker;
			DateTime startProcessTime = DateTime.Now;
			// A file is archived only when its last hand is more than 24 hours before today's
			// midnight: a last hand at 23:00 two days ago gives 25 hours and is moved, one at
			// 23:00 yesterday gives 1 hour and stays.
			TimeSpan mintimearchive = new TimeSpan(24, 0, 0);
			
			List<ImportObject> importList = (List<ImportObject>)e.Argument;
			int endtrim = 0, fnlength = 0, totalErrors = 0;
			int totalHands = 0, totalTourneys = 0;
			string fileShortName = "";
			int curFile = 0, maxFiles = importList.Count;
			
			List<Thread> endWatch = new List<Thread>();			
			
			if (cbDebug.Checked) {
				MessageBox.Show("MaxImport=" + maxFiles.ToString(), "Debug Message", 
					MessageBoxButtons.OK, MessageBoxIcon.Information);
				}

			for (curFile = 0; curFile < maxFiles; curFile++)
			{
				vFolders lcFol = vFolders.GetDirectory(importList[curFile].Network);
				string fileFullName = importList[curFile].FileName;

				// Keeps the text after the last separator: "C:\hh\a.txt" gives endtrim 6, length 5
				// and "a.txt"; with no separator LastIndexOf returns -1, endtrim is 0 and the
				// whole name is kept.
				endtrim = fileFullName.LastIndexOf(Path.DirectorySeparatorChar) + 1;
				fnlength = fileFullName.Length - endtrim;
				fileShortName = fileFullName.Substring(endtrim, fnlength);

				if (cbDebug.Checked) {
					// Reads the list box at the same index, so it relies on lbxImpFile listing
					// files in the same order as importList.
					MessageBox.Show("Begin parsing " + lbxImpFile.Items[curFile].ToString(), 
						"Debug Information");
				}

				// A network code matching no case parses nothing, but still reaches the progress
				// report and cancellation check below.
				switch (lcFol.fNetwork)
				{
					case ("CPN"):
						List<oHand> handlist = clsConvertCPN.mExtractHands(fileFullName, lcFol.fDesc, cbDebug.Checked);
						if (handlist == null || handlist.Count <= 0) {
							// continue skips the progress report and cancellation check at the
							// loop end, so an empty or unparsed file does not advance the bar.
							continue;
						}
						if (cbDebug.Checked) {
							MessageBox.Show(handlist.Count.ToString() + " hands found in file " + fileFullName,
									"Debug Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
						}

						for (int i = 0; i < handlist.Count; i++) {
							if (handlist[i].IsError) {
								totalErrors++;
							}
							handlist[i].strFile = fileShortName;
						}

						// Only the first hand's tourney flag is checked; the whole file is then
						// also imported as a tournament record.
						if (handlist[0].hand_info.IsTourney) {
							bool result = clsCPNTourney.ImportNewFromMain(fileFullName, lcFol.SID.ToString());
							if (result) totalTourneys++;
						} 

						totalHands += handlist.Count;

						// The last hand in the list is taken as the latest, and the file stays in
						// place if a same-named archive copy exists; strArchiveDir is concatenated
						// directly, so it has to end with a separator.
						if (!File.Exists(vDir.strArchiveDir + "Cake\\" + fileShortName) &&
							mintimearchive < DateTime.Today - handlist[handlist.Count-1].hand_info.hand_date) {
								File.Move(fileFullName, vDir.strArchiveDir + "Cake\\" + fileShortName);
						}

						// The insert works from the parsed list, not the file, so it is unaffected
						// by the move above; each file's thread runs alongside the others with its
						// own connection.
						Thread newThread = new Thread(InsertControl);
						newThread.Start(handlist);
						endWatch.Add(newThread);

						break;
					case ("MGN"):

						List<oHand> mergeList = clsMergeConvert.mExtractMerge(fileFullName, lcFol.fDesc);
						if (mergeList == null || mergeList.Count <= 0) {
							continue;
						}
						totalHands += mergeList.Count;
						if (cbDebug.Checked) {
							MessageBox.Show(mergeList.Count.ToString() + " hands found in file " + fileFullName, 
								"Debug Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
						}

						// The archive subfolder is named from the last hand's date as eight
						// zero-padded digits, year then month then day, followed by a backslash.
						DateTime lastHandDate = mergeList[mergeList.Count - 1].hand_info.hand_date;
						string dateFolder = lastHandDate.Year.ToString("0000") + lastHandDate.Month.ToString("00") + lastHandDate.Day.ToString("00") + "\\";
						
						for (int i = 0; i < mergeList.Count; i++) {
							if (mergeList[i].IsError) {
								totalErrors++;
							}
							mergeList[i].strFile = fileShortName;
						}

						// File.Move does not create folders, so the dated folder is made first.
						if (!Directory.Exists(vDir.strArchiveDir + "Merge" + "\\" + dateFolder)) {
							Directory.CreateDirectory(vDir.strArchiveDir + "Merge" + "\\" + dateFolder);
						}

						if (!File.Exists(vDir.strArchiveDir + "Merge\\" + dateFolder + fileShortName) &&
							mintimearchive < DateTime.Today - lastHandDate) {
							File.Move(fileFullName, vDir.strArchiveDir + "Merge\\" + dateFolder + fileShortName);
						}
						
						newThread = new Thread(InsertControl);
						newThread.Start(mergeList);
						endWatch.Add(newThread);

						break;
					case ("PSN"):
						
						List<oHand> PSNHands = clsPSExtract.mExtractPSHands(fileFullName, lcFol.fDesc);
						if (PSNHands == null || PSNHands.Count <= 0) {
							continue;
						}
						totalHands += PSNHands.Count;
						
						if (cbDebug.Checked) {
							MessageBox.Show(PSNHands.Count.ToString() + " hands found in file " + fileFullName, 
								"Debug Information", MessageBoxButtons.OK, MessageBoxIcon.Information);						
						}
						
						for (int i = 0; i < PSNHands.Count; i++) {
							if (PSNHands[i].IsError) {
								totalErrors++;
							}
							PSNHands[i].strFile = fileShortName;
						}

						if (!File.Exists(vDir.strArchiveDir + "Stars\\" + fileShortName) &&
							mintimearchive < DateTime.Today - PSNHands[PSNHands.Count-1].hand_info.hand_date) {
							File.Move(fileFullName, vDir.strArchiveDir + "Stars\\" + fileShortName);
						}							

						newThread = new Thread(InsertControl);
						newThread.Start(PSNHands);
						endWatch.Add(newThread);

						break;
					case ("FTP"):
						
						endtrim = fileFullName.LastIndexOf(Path.DirectorySeparatorChar) + 1;
						fnlength = fileFullName.Length - endtrim;
						fileShortName = fileFullName.Substring(endtrim, fnlength);

						// Names containing "- Summary.txt" are imported as tournament summaries
						// and archived without the age check; because continue skips the shared
						// report, progress is reported here.
						if (fileShortName.Contains("- Summary.txt")) {
							bool result = clsFTPTourneyImport.ImportTourney(fileFullName, lcFol.SID);
							if (result) totalTourneys++;

							if (!File.Exists(vDir.strArchiveDir + "Tilt\\" + fileShortName)) {
								File.Move(fileFullName, vDir.strArchiveDir + "Tilt\\" + fileShortName);
							}

							worker.ReportProgress(1);
							if (worker.CancellationPending) {
								// This break leaves only the switch, so control falls through to
								// the shared progress report and cancellation check, which then
								// ends the loop.
								break;
							}
							else {
								continue;
							}
						}
						
						List<oHand> tiltList = clsFTPExtract.ExtractFTPHands(fileFullName, lcFol.fDesc);
						if (tiltList == null || tiltList.Count <= 0) {
							continue;
						}
						totalHands += tiltList.Count;

						if (cbDebug.Checked) {
							MessageBox.Show(tiltList.Count.ToString() + " hands found in file " + fileFullName, 
								"Debug Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
						}

						for (int i = 0; i < tiltList.Count; i++) {
							if (tiltList[i].IsError) {
								totalErrors++;
							}
							tiltList[i].strFile = fileShortName;
						}

						if (!File.Exists(vDir.strArchiveDir + "Tilt\\" + fileShortName) && 
							mintimearchive < DateTime.Today - tiltList[tiltList.Count-1].hand_info.hand_date) {
							File.Move(fileFullName, vDir.strArchiveDir + "Tilt\\" + fileShortName);
						}

						newThread = new Thread(InsertControl);
						newThread.Start(tiltList);
						endWatch.Add(newThread);

						break;
				}

				worker.ReportProgress(1);
				if (worker.CancellationPending) {
					break;
				}
			}

			// Sleep until import really finishes
			if (endWatch.Count > 0) {
				// Every insert thread is polled, so the summary and the session update that
				// follows come after all files are stored.
				while (endWatch.Exists(t => t.IsAlive)) {
					Thread.Sleep(100);
				}
			}

			TimeSpan totalProcessTime = DateTime.Now - startProcessTime;
			// Runs under a second are timed as 5 seconds: 300 hands in 0.4 s are reported as 60.00
			// hands/second.
			if (totalProcessTime.TotalSeconds < 1) {
				totalProcessTime = new TimeSpan(0, 0, 5);
			}

			StringBuilder sb = new StringBuilder(totalHands.ToString() + " hands processed @ ");
			// With the "######.00" format, a rate of zero prints as ".00".
			sb.Append((totalHands / totalProcessTime.TotalSeconds).ToString("######.00") + " hands/second");
			sb.Append(" with " + totalErrors.ToString() + " errors" + Environment.NewLine);
			sb.AppendLine(totalTourneys.ToString() + " tournament summaries imported");
			sb.Append("CyviNex will now update the session information.");

			MessageBox.Show(sb.ToString(), "Import Complete",
								MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void btnCancelImport_Click(object sender, EventArgs e)
		{
			// CancelAsync only sets CancellationPending; the import loop sees it after the current
			// file, and insert threads already started keep running until they finish.
			this.bgwImport1.CancelAsync();
		}

		/// <summary>
		/// Runs on the UI thread after DoWork returns, so it follows the wait for all insert
		/// threads; calling btnSessions_Click starts the session update, or cancels it if one is
		/// already running.
		/// </summary>
		private void bgwImport1_RunWorkerCompleted(object sender, 
			RunWorkerCompletedEventArgs e)
		{
			txtCurrentFile.Text = "Import Complete";
			pbImport.Value = 0;
			btnImport.Enabled = true;
			nudMaxImport.Enabled = true;
			this.btnSessions_Click(sender,new EventArgs());
		}

		/// <summary>
		/// Stores one file's hands in a single transaction with explicit BEGIN and COMMIT; error
		/// hands go to mErrorParse and the rest to mParse, both on this connection.
		/// </summary>
		private void InsertControl(object oHandInf)
		{
			List<oHand> newlist = (List<oHand>)oHandInf;

			using (NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin(false))) {
				try {
					// The command is built before Open, but BEGIN is executed only once the
					// connection is open.
					NpgsqlCommand cmd = new NpgsqlCommand("BEGIN", conn);
					conn.Open();
					cmd.ExecuteNonQuery();

					for (int i = 0; i < newlist.Count; i++)
					{
						if (newlist[i].IsError) {
							mParser.mErrorParse(newlist[i], conn);
						}

						else {
							mParser.mParse(newlist[i], conn);
						}
					}

					cmd = new NpgsqlCommand("COMMIT", conn);
					cmd.ExecuteNonQuery();
					cmd.Dispose();
					conn.Close();
				} catch (Exception ex) {
					// The file's hands are rolled back and the error shown, as the street equity
					// threads show theirs, rather than the exception ending the program.
					if (conn.State == ConnectionState.Open) {
						new NpgsqlCommand("ROLLBACK", conn).ExecuteNonQuery();
					}
					MessageBox.Show(ex.ToString(), ex.Message,
						MessageBoxButtons.OK, MessageBoxIcon.Stop);
				}
			}
		}

		#endregion Import Management

		#region Session Management

		private void btnSessions_Click(object sender, EventArgs e)
		{
			// The button toggles: while the worker runs, a click requests cancellation and hides
			// the bar at once.
			if (bgwSessions.IsBusy) {
				btnSessions.Text = "Update Sessions";
				bgwSessions.CancelAsync();
				pbSessions.Visible = false;
				return;
			}
			btnSessions.Text = "Cancel Session Update";
			NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin(false));
			// Counts the hands in sessions below 100000000 other than -1, the same set bgwSessions
			// walks, so one report per hand fills the bar exactly.
			string sqlscript = @"SELECT count(hand_id) " + Environment.NewLine +
								@"FROM hand_archive " + Environment.NewLine +
								@"WHERE hand_session<100000000 AND hand_session<>-1 " 
								+ Environment.NewLine;
			DataTable dt = new DataTable();

			NpgsqlCommand cmd = new NpgsqlCommand(sqlscript, conn);
			cmd.CommandTimeout = 100000;
			NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd);

			// A database that cannot be reached or read is reported and the update not started,
			// rather than the UI thread retrying forever.
			while (true) {
				try {
					conn.Open();
					da.Fill(dt);
				} catch (Exception ex) {
					conn.Close();
					btnSessions.Text = "Update Sessions";
					MessageBox.Show(ex.Message, "Session Update Failed",
						MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                break;
            }
            
			conn.Close();
			da.Dispose();
			cmd.Dispose();
			conn.Dispose();

			string total;
			try {
				// A missing or unreadable count falls back to 1; a count of 0 sets Maximum to 0
				// and the bar stays empty.
				total = dt.Rows[0][0].ToString();
			} catch {
				total = "1";
			}
			pbSessions.Maximum = Int32.Parse(total);
			pbSessions.Value = 0;
			pbSessions.Visible = true;
			bgwSessions.RunWorkerAsync();
		}

		/// <summary>
		/// Reads the distinct session ids on one connection, then rewrites every hand's session on
		/// a second connection inside one transaction.
		/// </summary>
		private void bgwSessions_DoWork(object sender, DoWorkEventArgs e)
		{
			BackgroundWorker worker = sender as BackgroundWorker;
			int totalhands = 0;
			string sqlscript;
			DataTable dt = new DataTable();

			using (NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin(false))) {
				sqlscript = @"SELECT hand_session " + Environment.NewLine
							+ @"FROM hand_archive " + Environment.NewLine
							+ @"WHERE hand_session<100000000 AND hand_session<>-1 " 
							+ Environment.NewLine
							+ @"GROUP BY hand_session ORDER BY hand_session";

				dt = new DataTable();
				NpgsqlCommand cmd = new NpgsqlCommand(sqlscript, conn);
				NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd);
				da.Fill(dt);

				NpgsqlConnection connUpdate = new NpgsqlConnection(vLogin.GetLogin(false));
				try {
					cmd = new NpgsqlCommand("BEGIN", connUpdate);
					connUpdate.Open();
					cmd.ExecuteNonQuery();

					TimeSpan timebetween = new TimeSpan(0,15,0);
					for (int iSession = 0; iSession < dt.Rows.Count; iSession++) {

						sqlscript = @"SELECT hand_id, hand_date FROM hand_archive " 
							 + Environment.NewLine
							 + @"WHERE hand_session=:ses" 
							 + Environment.NewLine
							 + @"ORDER BY hand_date ";

						cmd = new NpgsqlCommand(sqlscript, connUpdate);
						cmd.Parameters.AddWithValue("ses", dt.Rows[iSession][0]);
						DataTable handlist = new DataTable();
						da = new NpgsqlDataAdapter(cmd);
						da.Fill(handlist);

						int sappend = 0;
						// Starting far in the past makes the first hand open segment 1. For
						// session 57 with hands at 10:00, 10:05 and 10:30, they get 5701, 5701 and
						// 5702, as only the 25-minute gap exceeds 15 minutes.
						DateTime lasthand = new DateTime(2000,1,1);
						for (int i = 0; i < handlist.Rows.Count; i++) {
							DateTime currhand = DateTime.Parse(handlist.Rows[i][1].ToString());
							if ( (currhand - lasthand)> timebetween) {
								sappend++;
							}

							lasthand = currhand;

							// The "00" format pads to two digits, but a hundredth segment appends
							// three, e.g. 57100.
							string newhses = dt.Rows[iSession][0].ToString() + sappend.ToString("00");

							sqlscript = @"UPDATE hand_archive SET hand_session=:ses"
								+ Environment.NewLine
								+ @"WHERE hand_id=:hid";
							
							cmd = new NpgsqlCommand(sqlscript, connUpdate);
							cmd.Parameters.AddWithValue("ses", Int64.Parse(newhses));
							cmd.Parameters.AddWithValue("hid", handlist.Rows[i][0]);
							cmd.ExecuteNonQuery();
							worker.ReportProgress(1);
							totalhands += 1;
							if (worker.CancellationPending) {
								// Cancelling breaks both loops, but the COMMIT below still runs,
								// so hands already renumbered are kept.
								break;
							}
						}
						if (worker.CancellationPending) {
							break;
						}
					}

					cmd = new NpgsqlCommand("COMMIT", connUpdate);
					cmd.ExecuteNonQuery();
					connUpdate.Close();
					cmd.Dispose();

				} finally {
					if (connUpdate != null)
						connUpdate.Dispose();
				}
			}

			// The clean-up runs on its own thread and is not awaited, so this message can appear
			// before it finishes.
			Thread LSCleanup = new Thread(SessionCleanup);
			LSCleanup.Start();
			MessageBox.Show(totalhands.ToString() + " hands successfully updated", "Session Update Complete", 
				MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// The bar advances only while below Maximum, so reports beyond the counted total leave it
		/// full.
		/// </summary>
		private void bgwSessions_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			if (pbSessions.Value < pbSessions.Maximum) {
				pbSessions.Increment(1);
			}
		}

		private void bgwSessions_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			btnSessions.Text = "Update Sessions";
			pbSessions.Value = 0;
			pbSessions.Visible = false;
		}

		/// <summary>
		/// Walks all hands in sessions above 100000000 in date order. A hand less than 15 minutes
		/// after the previous hand but in another session is moved into the current group's
		/// session; otherwise its own session becomes the group. Hands at 10:00 in session A, 10:10
		/// in B and 10:40 in B leave the first in A, move the second to A, and make B the group at
		/// the third.
		/// </summary>
		private void SessionCleanup() {
			using (NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin(false))) {
				string sqlscript = @"SELECT hand_session, hand_date, hand_id " +
									"FROM hand_archive WHERE hand_session>100000000 ORDER BY hand_date";
				NpgsqlCommand cmd = new NpgsqlCommand(sqlscript, conn);
				cmd.CommandTimeout = 100000;
				conn.Open();
				NpgsqlDataReader dr = cmd.ExecuteReader();
				DateTime lastdt = new DateTime(1980, 1, 1);
				Int64 curgrp = 0;
				TimeSpan mintimedif = new TimeSpan(0, 15, 0);
				while (dr.Read()) {
					Int64 curhand = dr.GetInt64(2);
					DateTime currentdt = dr.GetDateTime(1);
					Int64 curses = dr.GetInt64(0);
					if (currentdt - lastdt < mintimedif && curses != curgrp) {

						sqlscript = "UPDATE hand_archive SET hand_session=" + curgrp.ToString() +
							" WHERE hand_id=" + curhand.ToString();
						// Each update opens its own connection because the reader keeps the first
						// one busy until it is closed.
						NpgsqlConnection connUpdate = new NpgsqlConnection(vLogin.GetLogin(false));
						NpgsqlCommand cmdUpdate = new NpgsqlCommand(sqlscript, connUpdate);
						cmdUpdate.CommandTimeout = 100000;
						connUpdate.Open();
						cmdUpdate.ExecuteNonQuery();
						connUpdate.Close();
					} else {
						curgrp = curses;
					}
					lastdt = currentdt;
				}
				dr.Close();
				dr.Dispose();
				conn.Close();
			}
			MessageBox.Show("Session clean-up complete", "Background Operation Status", 
				MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		#endregion

		#region Street EQ

		/// <summary>
		/// Toggles like the session button; the count uses the same filter as the worker so the
		/// bar's Maximum matches the rows it will start.
		/// </summary>
		private void btnStreetEQ_Click(object sender, EventArgs e)
		{
			if (bgwStreetEQ.IsBusy) {
				bgwStreetEQ.CancelAsync();
				return;
			}

			using (NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin(false))) {
				// EQCalc sets donk_set to 1, so each run selects only showdown hold'em hands not
				// yet processed.
				string sql = @"SELECT hand_id FROM hand_gen JOIN hand_hero USING (hand_id) " +
						"JOIN hand_detail USING (hand_id) JOIN hand_stats USING (hand_id) " +
						"WHERE donk_set=0::bit AND wtsd=1::bit AND hand_game='HE' ";
				DataTable dt = new DataTable();
				NpgsqlCommand cmd = new NpgsqlCommand(sql, conn);
				NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd);
				conn.Open();
				da.Fill(dt);
				conn.Close();
				da.Dispose();
				cmd.Dispose();

				pbStreetEV.Visible = true;
				pbStreetEV.Maximum = dt.Rows.Count;
				pbStreetEV.Value = 0;

				btnStreetEQ.Text = "Cancel Update";
				bgwStreetEQ.RunWorkerAsync();
			}
		}

		/// <summary>
		/// Loads every pending hand with its cards, then runs EQCalc once per row, checking
		/// cancellation before each start.
		/// </summary>
		private void bgwStreetEQ_DoWork(object sender, DoWorkEventArgs e)
		{
			BackgroundWorker worker = sender as BackgroundWorker;

			DataTable dt = new DataTable();
			using (NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin(false))) {
				string sql = @"SELECT hand_id, hole_card1||' '||hole_card2, villain_cards, " +
					"flop1card||' '||flop2card||' '||flop3card, turncard, rivercard FROM hand_gen JOIN hand_hero " +
					"USING (hand_id) JOIN hand_detail USING (hand_id) JOIN hand_stats USING (hand_id) " +
					"WHERE donk_set=0::bit AND wtsd=1::bit AND hand_game='HE' ";
				NpgsqlCommand cmd = new NpgsqlCommand(sql, conn);
				NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd);
				conn.Open();
				da.Fill(dt);
				conn.Close();
				da.Dispose();
				cmd.Dispose();
			}

			int cnt = 0;
			List<Thread> eqThreads = new List<Thread>();
			for (int i = 0; i < dt.Rows.Count; i++) {
				if (worker.CancellationPending) {
					break;
				}

				// One thread per hand, but no more running than there are processors, so the
				// open connections stay few; the completion message waits for the last one.
				while (eqThreads.FindAll(t => t.IsAlive).Count >= Environment.ProcessorCount) {
					Thread.Sleep(100);
				}
				Thread newThread = new Thread(EQCalc);
				newThread.Start(dt.Rows[i]);
				eqThreads.Add(newThread);
				cnt++;
				// Progress is reported when a thread starts, not when it finishes.
				worker.ReportProgress(1);
			}
			// Waits for the last threads so the count message follows all updates.
			while (eqThreads.Exists(t => t.IsAlive)) {
				Thread.Sleep(100);
			}
			MessageBox.Show(cnt.ToString() + " hands updated.", "Operation Complete",
				MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void bgwStreetEQ_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			btnStreetEQ.Text = "Update Street EV";
			pbStreetEV.Visible = false;
		}

		private void bgwStreetEQ_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			if (pbStreetEV.Value < pbStreetEV.Maximum) {
				pbStreetEV.Increment(1);
			}
		}
		#endregion Street EQ

		#region Database Maintenance

		/// <summary>
		/// Runs on the UI thread, so the form does not respond until VACUUM FULL finishes or its
		/// 300000-second timeout passes.
		/// </summary>
		private void btnVacuum_Click(object sender, EventArgs e)
		{
			NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin(false));
			NpgsqlCommand cmd = new NpgsqlCommand("VACUUM FULL ANALYZE ;", conn);
			cmd.CommandTimeout = 300000;
			// A failed open is reported, rather than retried forever on the UI thread.
			while (true) {
				try {
					conn.Open();
				} catch (Exception ex) {
					MessageBox.Show(ex.Message, "Vacuum Failed",
						MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                break;
            }
            try {
				cmd.ExecuteNonQuery();	
			} catch (Exception ex) {
				// The message shows the stack trace, titled with the exception's message.
				MessageBox.Show(ex.StackTrace, ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Stop);
				conn.Close();
				return;
			}

			conn.Close();
			cmd.Dispose();
			conn.Dispose();
			MessageBox.Show("Vacuum complete", "Operation Successful", 
				MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		#endregion Database Maintenance
		
		/// <summary>
		/// Column order must match the worker's query: id, hero cards joined by a space, villain
		/// cards, three flop cards, turn, river.
		/// </summary>
		private void EQCalc(object odrHand)
		{
			DataRow drHand = (DataRow)odrHand;
			object handID = drHand.ItemArray[0];
			string holeCards = drHand.ItemArray[1].ToString();
			string villCards = drHand.ItemArray[2].ToString();
			string flopCards = drHand.ItemArray[3].ToString();
			string turnCards = drHand.ItemArray[4].ToString();
			string riverCards = drHand.ItemArray[5].ToString();

			// The preflop equity uses an empty board; each later street adds its cards with single
			// spaces.
			int pf_equity = mParser.GetStreetEquity(holeCards, villCards, "");
			int f_equity = mParser.GetStreetEquity(holeCards, villCards, flopCards);
			int t_equity = mParser.GetStreetEquity(holeCards, villCards, 
				flopCards + " " + turnCards);
			int r_equity = mParser.GetStreetEquity(holeCards, villCards, 
				flopCards + " " + turnCards + " " + riverCards);

			// Sets donk_set to 1 with the equities, which removes the hand from later street EQ
			// queries.
			string sql = @"UPDATE hand_hero SET " +
				@"  pf_equity=" + pf_equity.ToString() + 
				@", f_equity=" + f_equity.ToString() + 
				@", t_equity=" + t_equity.ToString() +
				@", r_equity=" + r_equity.ToString() + 
				@", donk_set=1::bit " +
				@"  WHERE hand_id=:hid;";

			using (NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin(false))) {
				try {
					conn.Open();
					NpgsqlCommand cmd = new NpgsqlCommand(sql, conn);
					cmd.Parameters.AddWithValue("hid", handID);

					try {
						cmd.ExecuteNonQuery();
					} catch (NpgsqlException ex) {
						// A failure cancels the worker so no new threads start; return skips the
						// netwin update below.
						bgwStreetEQ.CancelAsync();
						MessageBox.Show(ex.ToString(), ex.Message, 
							MessageBoxButtons.OK, MessageBoxIcon.Stop);
						return;
					} catch (Exception ex) {
						bgwStreetEQ.CancelAsync();
						MessageBox.Show(ex.ToString(), ex.Message, 
							MessageBoxButtons.OK, MessageBoxIcon.Stop);
						return;
					}

				// Money columns are divided by 100 and equities by 1000. Each street with a
				// contribution adds that street's pot growth times the equity, minus the
				// contribution: pf_contrib 200, flop_pot 600 and pf_equity 750 give 6.00 × 0.75 −
				// 2.00 = 2.50. The river uses 1 when netwin exceeds minus all contributions, else
				// 0; the sum is multiplied by 100.
				sql = @"UPDATE hand_hero SET street_eq_netwin=  " +
					@"(case pf_contrib>0 when true then ((flop_pot::text::real/100::real)*" +
					@"(pf_equity::text::real/1000::real)-pf_contrib::text::real/100::real) else 0::real end + " +
					@"  case f_contrib>0 when true then((turn_pot::text::real-flop_pot::text::real)/100::real*" +
					@"(f_equity::text::real/1000::real)-f_contrib::text::real/100::real) else 0::real end + " + 
					@"  case t_contrib>0 when true then((river_pot::text::real-turn_pot::text::real)/100::real*" +
					@"(t_equity::text::real/1000::real)-t_contrib::text::real/100::real) else 0::real end + " + 
					@"  case r_contrib>0 when true then((total_pot::text::real-river_pot::text::real)/100::real*" +
					@"(case netwin>((pf_contrib+f_contrib+t_contrib+r_contrib)*(-1)) " +
					@"when true then 1::real else 0::real end)-r_contrib/100::real) else 0::real end)*100 " +
					@"  FROM hand_gen, hand_detail " +
					@"  WHERE hand_hero.hand_id=:hid AND hand_gen.hand_id=:hid" +
					@" AND hand_detail.hand_id=:hid;";
					
				// Reuses the open connection and the same hand id parameter.
				cmd = new NpgsqlCommand(sql, conn);
				cmd.Parameters.AddWithValue("hid", handID);
				try {
					cmd.ExecuteNonQuery();
				} catch (NpgsqlException ex) {
					bgwStreetEQ.CancelAsync();
					MessageBox.Show(ex.ToString(), ex.Message, 
						MessageBoxButtons.OK, MessageBoxIcon.Stop);
					return;
				} catch (Exception ex) {
					bgwStreetEQ.CancelAsync();
					MessageBox.Show(ex.ToString(), ex.Message, 
						MessageBoxButtons.OK, MessageBoxIcon.Stop);
					return;
				}			
				conn.Close();

				} finally {
					if (conn != null) {
						conn.Dispose();
					}
				}
			}
		}

	}
}
