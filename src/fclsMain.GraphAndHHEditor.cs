/*
 * Runs two tabs of the main form: a ZedGraph profit chart built from PostgreSQL rows, and an
 * editor for hand histories flagged as errors or marked. For the chart, a view change calls
 * RefreshGraphPoints, which fills shared running-total arrays such as dProfit and dROI. ResetGraph
 * then runs, RefreshCurves turns those arrays into curves, and AxisChange and Refresh redraw. For
 * the editor, rbErrorHH_CheckedChanged fills the grid, and a change of selection loads one hand
 * into the text boxes. Each edit, delete or reparse button then reloads the list through
 * rbErrorHH_CheckedChanged. Every database step opens its own connection from
 * vLogin.GetLogin(false).
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Npgsql;
using ZedGraph;
using SSLibrary;

namespace WelviTia
{
	public partial class fclsMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Fills one slot per query row in each of the eight arrays, which hold running totals
		/// rather than per-row amounts. The column layout depends on the selected view. Arrays that
		/// the current view does not use keep the row count but stay all zero. Example for views 0
		/// to 2 with rbBB checked: profits 200 and -100 at big blind 100 give dProfit [2, 1].
		/// </summary>
		private void RefreshGraphPoints()
		{
			if (this.cbxGraphView.SelectedIndex<0)
				return;
			NpgsqlCommand cmd=this.GetGraphQuery();
			// GetGraphQuery may decline to build a query; the arrays then keep their previous
			// contents.
			if (cmd==null)
				return;
			DataTable dtGraphPoints=new DataTable();
			using (NpgsqlConnection conn=new NpgsqlConnection(vLogin.GetLogin(false)))
			{
				cmd.Connection=conn;
				NpgsqlDataAdapter da=new NpgsqlDataAdapter(cmd);
				conn.Open();
				da.Fill(dtGraphPoints);
				conn.Close();
			}
			double dRunTotProfit=0;
			double dRunTotShowdown=0;
			double dRunTotNoShowdown=0;
			double dRunTotAI=0;
			double dRunTotStreet=0;
			double dRunTotBuyIns=0;
			double dRunTotRB=0;
			double dRunTotITM=0;
			int i;
			dProfit=new double[dtGraphPoints.Rows.Count];
			dRakeback=new double[dtGraphPoints.Rows.Count];
			dShowdown=new double[dtGraphPoints.Rows.Count];
			dNoShowdown=new double[dtGraphPoints.Rows.Count];
			dAIEquity=new double[dtGraphPoints.Rows.Count];
			dStreetEquity=new double[dtGraphPoints.Rows.Count];
			dROI=new double[dtGraphPoints.Rows.Count];
			dITM=new double[dtGraphPoints.Rows.Count];
			// A divisor of 1 leaves amounts unchanged when rbBB is not checked.
			double BB=1;
			for (i=0;i<dtGraphPoints.Rows.Count;i++)
			{
				switch (this.cbxGraphView.SelectedIndex)
				{
					case 0: //per hand graph
					case 1: //per blind level
					case 2: //per blind level
						// In views 0 to 2, column 7 is the divisor and columns 1 to 6 hold profit,
						// showdown, non-showdown, street equity, all-in equity and rakeback.
						if (rbBB.Checked)
							BB=double.Parse(dtGraphPoints.Rows[i][7].ToString());
						else
							BB=1;
						dRunTotProfit+=double.Parse(dtGraphPoints.Rows[i][1].ToString())/BB;
						dRunTotShowdown+=double.Parse(dtGraphPoints.Rows[i][2].ToString())/BB;
						dRunTotNoShowdown+=double.Parse(dtGraphPoints.Rows[i][3].ToString())/BB;
						dRunTotStreet+=double.Parse(dtGraphPoints.Rows[i][4].ToString())/BB;
						dRunTotAI+=double.Parse(dtGraphPoints.Rows[i][5].ToString())/BB;
						dRunTotRB+=double.Parse(dtGraphPoints.Rows[i][6].ToString())/BB;
						dProfit[i]=dRunTotProfit;
						dShowdown[i]=dRunTotShowdown;
						dNoShowdown[i]=dRunTotNoShowdown;
						dStreetEquity[i]=dRunTotStreet;
						dAIEquity[i]=dRunTotAI;
						dRakeback[i]=dRunTotRB;
						break;
					case 3: //per month
						// In the monthly view, column 1 is the divisor, which the view handler
						// labels Buy-Ins, and column 0 is profit.
						if (rbBB.Checked)
							BB=double.Parse(dtGraphPoints.Rows[i][1].ToString());
						else
							BB=1;
						dRunTotProfit+=double.Parse(dtGraphPoints.Rows[i][0].ToString())/BB;
						// The rakeback total adds column 2 on top of profit, so this curve is
						// profit plus rakeback. Example with divisor 1: months (50, 10) and (-20,
						// 5) give dProfit [50, 30] and dRakeback [60, 45].
						dRunTotRB+=(double.Parse(dtGraphPoints.Rows[i][2].ToString())+double.Parse(dtGraphPoints.Rows[i][0].ToString()))/BB;
						dProfit[i]=dRunTotProfit;
						dRakeback[i]=dRunTotRB;
						break;
					case 4: //tournaments
						// Net result is column 0 minus column 1, and column 1 is also summed as
						// buy-ins. Example: rows (30, 10, 1) and (0, 10, 0) give ROI [200, 50] and
						// ITM [100, 50].
						dRunTotProfit+=double.Parse(dtGraphPoints.Rows[i][0].ToString())-double.Parse(dtGraphPoints.Rows[i][1].ToString());
						dRunTotBuyIns+=double.Parse(dtGraphPoints.Rows[i][1].ToString());
						dRunTotITM+=double.Parse(dtGraphPoints.Rows[i][2].ToString());
						// Until any buy-in has been counted, ROI is shown as 100.
						if (dRunTotBuyIns>0)
							dROI[i]=dRunTotProfit/dRunTotBuyIns*100;
						else
							dROI[i]=100;
						// The ITM rate divides the running ITM count by the number of tournaments
						// so far, which is i+1.
						dITM[i]=dRunTotITM/(i+1)*100;
						break;
				}
			}
		}
		/// <summary>
		/// Every Add*Curve method follows the same pattern. It skips arrays with fewer than two
		/// points, starts the line at (0,0), and plots entry i at x=i+1, so x counts rows from the
		/// origin.
		/// </summary>
		private void AddProfitCurve()
		{
			if (this.dProfit.Length<2)
				return;
			PointPairList lpNetProfit=new PointPairList();
			lpNetProfit.Add(0,0);
			for (int i=0;i<dProfit.Length;i++)
				lpNetProfit.Add(i+1,this.dProfit[i]);
			this.zgcProfit.GraphPane.AddCurve("Net Profit",lpNetProfit,System.Drawing.Color.Black,ZedGraph.SymbolType.None);

		}
		private void AddAllInCurve()
		{
			if (this.dAIEquity.Length<2)
				return;
			PointPairList lpAIEquity=new PointPairList();
			lpAIEquity.Add(0,0);
			for (int i=0;i<dAIEquity.Length;i++)
				lpAIEquity.Add(i+1,this.dAIEquity[i]);
			this.zgcProfit.GraphPane.AddCurve("All-In EV",lpAIEquity,System.Drawing.Color.Blue,ZedGraph.SymbolType.None);

		}
		private void AddShowdownCurves()
		{
			// Both lists share one loop index, so the arrays must have equal lengths.
			if (this.dShowdown.Length<2 || this.dNoShowdown.Length<2 || this.dShowdown.Length!=this.dNoShowdown.Length)
				return;
			PointPairList lpShowdown=new PointPairList();
			PointPairList lpNoShowdown=new PointPairList();
			lpShowdown.Add(0,0);
			lpNoShowdown.Add(0,0);
			for (int i=0;i<dShowdown.Length;i++)
			{
				lpShowdown.Add(i+1,this.dShowdown[i]);
				lpNoShowdown.Add(i+1,this.dNoShowdown[i]);
			}
			this.zgcProfit.GraphPane.AddCurve("Showdown Winnings",lpShowdown,System.Drawing.Color.Green,ZedGraph.SymbolType.None);
			this.zgcProfit.GraphPane.AddCurve("Non-Showdown Winnings",lpNoShowdown,System.Drawing.Color.Red,ZedGraph.SymbolType.None);

		}
		private void AddRakebackCurve()
		{
			if (dRakeback.Length<2)
				return;
			PointPairList lpRakeback=new PointPairList();
			lpRakeback.Add(0,0);
			for (int i=0;i<dRakeback.Length;i++)
				lpRakeback.Add(i+1,this.dRakeback[i]);
			this.zgcProfit.GraphPane.AddCurve("Rakeback",lpRakeback,System.Drawing.Color.Gray,ZedGraph.SymbolType.None);

		}
		private void AddStreetEVCurve()
		{
			if (dStreetEquity.Length<2)
				return;
			PointPairList lpStreetEquity=new PointPairList();
			lpStreetEquity.Add(0,0);
			for (int i=0;i<dStreetEquity.Length;i++)
				lpStreetEquity.Add(i+1,this.dStreetEquity[i]);
			this.zgcProfit.GraphPane.AddCurve("Street Equity",lpStreetEquity,System.Drawing.Color.Purple,ZedGraph.SymbolType.None);

		}
		private void AddROICurve()
		{
			if (dROI.Length<2)
				return;
			PointPairList lpROI=new PointPairList();
			lpROI.Add(0,0);
			for (int i=0;i<dROI.Length;i++)
				lpROI.Add(i+1,this.dROI[i]);
			this.zgcProfit.GraphPane.AddCurve("ROI%",lpROI,System.Drawing.Color.Black,ZedGraph.SymbolType.None);

		}
		private void AddITMCurve()
		{
			if (dITM.Length<2)
				return;
			PointPairList lpITM=new PointPairList();
			lpITM.Add(0,0);
			for (int i=0;i<dITM.Length;i++)
				lpITM.Add(i+1,this.dITM[i]);
			this.zgcProfit.GraphPane.AddCurve("ITM%",lpITM,System.Drawing.Color.Green,ZedGraph.SymbolType.None);

		}
		/// <summary>
		/// Does nothing until FullyLoaded is set. Otherwise it enables only the options that the
		/// chosen view fills, then recomputes and redraws.
		/// </summary>
		private void cbxGraphView_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (!FullyLoaded)
				return;
			switch (this.cbxGraphView.SelectedIndex)
			{
				case 0: //hand by Hand
					gbGraphIn.Enabled=true;
					rbBB.Text="Big Blinds";
					gbGraphOptions.Enabled=true;
					cbGraphStreetEV.Enabled=true;
					cbGraphEV.Enabled=true;
					cbGraphShowDown.Enabled=true;
					cbxBlindLevel.Enabled=false;
					break;
				case 1: //Blind Level
					gbGraphIn.Enabled=true;
					rbBB.Text="Big Blinds";
					gbGraphOptions.Enabled=true;
					cbGraphStreetEV.Enabled=true;
					cbGraphEV.Enabled=true;
					cbGraphShowDown.Enabled=true;
					cbxBlindLevel.Enabled=true;
					// With no blind level chosen, it returns before the redraw, so the old graph
					// stays on screen until a level is picked.
					if (this.cbxBlindLevel.SelectedIndex<0)
						return;
					break;
				case 2: //Blind Level List
					gbGraphIn.Enabled=true;
					rbBB.Text="Big Blinds";
					gbGraphOptions.Enabled=true;
					cbGraphStreetEV.Enabled=true;
					cbGraphEV.Enabled=true;
					cbGraphShowDown.Enabled=false;
					cbxBlindLevel.Enabled=false;
					break;
				case 3: //Monthly view
					gbGraphIn.Enabled=true;
					rbBB.Text="Buy-Ins";
					gbGraphOptions.Enabled=true;
					cbGraphStreetEV.Enabled=false;
					cbGraphEV.Enabled=false;
					cbGraphShowDown.Enabled=false;
					cbxBlindLevel.Enabled=false;
					break;
				case 4: //Tourney View
					// The tourney view plots ROI and ITM only, so the unit and curve options are
					// switched off.
					gbGraphIn.Enabled=false;
					gbGraphOptions.Enabled=false;
					break;
			}
			this.RefreshGraphPoints();
			ResetGraph();
			this.RefreshCurves();
			// AxisChange follows the new curves so the axis ranges fit them before the control
			// repaints.
			this.zgcProfit.AxisChange();
			this.zgcProfit.Refresh();
		}
		/// <summary>
		/// View 4 draws only ROI and ITM. In all other views the profit curve is always drawn. Each
		/// optional curve needs its checkbox both checked and enabled, so an option disabled by the
		/// view stays hidden even if ticked.
		/// </summary>
		private void RefreshCurves()
		{

			if (this.cbxGraphView.SelectedIndex==4)
			{
				this.AddROICurve();
				this.AddITMCurve();
				return;
			}
			this.AddProfitCurve();
			if (this.cbGraphEV.Checked && this.cbGraphEV.Enabled)
				this.AddAllInCurve();
			if (this.cbGraphShowDown.Checked && this.cbGraphShowDown.Enabled)
				this.AddShowdownCurves();
			if (this.cbGraphRB.Checked && this.cbGraphRB.Enabled)
				this.AddRakebackCurve();
			if (this.cbGraphStreetEV.Checked && this.cbGraphStreetEV.Enabled)
				this.AddStreetEVCurve();
		}

		/// <summary>
		/// Rebuilds the curves from the arrays already filled without querying again. Toggling an
		/// option only shows or hides data already loaded.
		/// </summary>
		private void cbGraphEV_CheckedChanged(object sender, System.EventArgs e)
		{
			this.ResetGraph();
			this.RefreshCurves();
			this.zgcProfit.AxisChange();
			this.zgcProfit.Refresh();
		}

		/// <summary>
		/// Enabling the combo loads the distinct big blinds of non-tournament hands. Disabling it
		/// empties the combo.
		/// </summary>
		private void cbxBlindLevel_EnabledChanged(object sender, System.EventArgs e)
		{
			if (cbxBlindLevel.Enabled)
			{
				DataTable dtBlindTable=new DataTable();

				// big_blind is stored in hundredths and divided by 100 for display, so 25 is shown
				// as 0.25 after the dollar sign.
				string strQuery="SELECT '$'||to_char(big_blind::text::real/100::real,'999990D00')"
					+ " FROM hand_gen"
					+ " WHERE tournament_flag=0::bit"
					+ " GROUP BY big_blind"
					+ " ORDER BY big_blind";
				using (NpgsqlConnection conn=new NpgsqlConnection(vLogin.GetLogin(false)))
				{
					NpgsqlCommand cmd=new NpgsqlCommand(strQuery,conn);
					NpgsqlDataAdapter da=new NpgsqlDataAdapter(cmd);
					conn.Open();
					da.Fill(dtBlindTable);
					conn.Close();
					// Items are appended, not replaced; the disabled branch below is what empties
					// the list.
					for (int a=0;a<dtBlindTable.Rows.Count;a++)
						this.cbxBlindLevel.Items.Add(dtBlindTable.Rows[a][0].ToString());
				}
			}
			else
			{
				// The selection is cleared before the items are removed, and then placeholder text
				// is shown.
				this.cbxBlindLevel.SelectedIndex=-1;
				this.cbxBlindLevel.Items.Clear();
				this.cbxBlindLevel.Text="Choose a Blind Level";
			}
		}

		/// <summary>
		/// Rebuilds the grid columns and rows each time. It lists error hands by default and marked
		/// hands when rbMarkedHH is checked. The hidden hid column holds the hand_id that every
		/// other editor handler reads.
		/// </summary>
		private void rbErrorHH_CheckedChanged(object sender, System.EventArgs e)
		{
			this.dgvHHList.Rows.Clear();
			this.txtHH.Text="";
			this.txtHHEQ.Text="";
			this.txtHHFPP.Text="";
			this.dgvHHList.Columns.Clear();
			this.dgvHHList.Columns.Add("hid","Hand ID");
			this.dgvHHList.Columns[0].Visible=false;
			this.dgvHHList.Columns.Add("gn","Game #");
			this.dgvHHList.Columns.Add("hn","Hand #");
			this.dgvHHList.Columns.Add("ed","Error Description");
			string strPreQuery="SELECT hand_id::text, game_number, hand_number::text, error_description"
				+ " FROM hand_archive ";
			string strPostQuery="WHERE hand_error=1::bit ";
			if (rbMarkedHH.Checked)
			{
				strPostQuery="WHERE hand_marked=1::bit";
			}

			using (NpgsqlConnection conn=new NpgsqlConnection(vLogin.GetLogin(false)))
			{
				NpgsqlCommand cmd=new NpgsqlCommand(strPreQuery+strPostQuery,conn);
				NpgsqlDataAdapter da=new NpgsqlDataAdapter(cmd);
				DataTable dt=new DataTable();
				conn.Open();
				da.Fill(dt);
				conn.Close();
				// With no matching hands, the grid stays empty and the text boxes stay cleared.
				if (dt.Rows.Count==0)
					return;
				for (int i=0;i<dt.Rows.Count;i++)
				{
					string[] rslt=new string[4];
					rslt[0]=dt.Rows[i][0].ToString();
					rslt[1]=dt.Rows[i][1].ToString();
					rslt[2]=dt.Rows[i][2].ToString();
					rslt[3]=dt.Rows[i][3].ToString();
					this.dgvHHList.Rows.Add(rslt);
				}
				// Shows the hand for whatever row the grid has selected after the reload.
				this.dgvHHList_SelectionChanged(sender,e);
			}
		}

		private void dgvHHList_SelectionChanged(object sender, System.EventArgs e)
		{
			// Without a selected row or a hid value, there is nothing to load and the boxes keep
			// their text.
			if (this.dgvHHList.SelectedRows.Count<1 || this.dgvHHList.SelectedRows[0].Cells["hid"].Value==null)
				return;
			this.txtHID.Text=this.dgvHHList.SelectedRows[0].Cells["hid"].Value.ToString();
			string strHID=this.dgvHHList.SelectedRows[0].Cells["hid"].Value.ToString();
			// The left joins let the archived text load even when the hand has no hero or gen row.
			string strTempQ="SELECT hand_history, raw_hand FROM hand_archive"
				+ " LEFT OUTER JOIN hand_hero USING (hand_id)"
				+ " LEFT OUTER JOIN hand_gen USING (hand_id)"
				+ " WHERE hand_id=@hid ";
			using (NpgsqlConnection conn=new NpgsqlConnection(vLogin.GetLogin(false)))
			{
				NpgsqlCommand cmd=new NpgsqlCommand(strTempQ,conn);
				cmd.Parameters.Add(new NpgsqlParameter("@hid",long.Parse(strHID)));
				NpgsqlDataAdapter da=new NpgsqlDataAdapter(cmd);
				DataTable dt=new DataTable();
				conn.Open();
				da.Fill(dt);
				conn.Close();
				this.txtHH.Text=dt.Rows[0][0].ToString();
				this.txtRawHH.Text=dt.Rows[0][1].ToString();
				// Rake and eq_netwin are stored in hundredths and divided by 100 for editing.
				// btnHHFPP_Click and btnHHEQ_Click multiply by 100 on the way back.
				strTempQ="SELECT rake::text::real/100::real, ai_street, eq_netwin::text::real/100::real FROM hand_hero "
					+ " JOIN hand_gen USING (hand_id) WHERE hand_id=@hid ";
				// The connection was closed above, and the data adapter's Fill opens and closes a
				// closed connection itself, so this second query still runs.
				cmd=new NpgsqlCommand(strTempQ,conn);
				cmd.Parameters.Add(new NpgsqlParameter("@hid",long.Parse(strHID)));
				da=new NpgsqlDataAdapter(cmd);
				dt=new DataTable();
				da.Fill(dt);
				this.txtHHFPP.Text=dt.Rows[0][0].ToString();
				this.txtHHEQ.Text=dt.Rows[0][2].ToString();
				// Maps the stored street code to the combo index, N to R as 0 to 4; btnHHEQ_Click
				// uses the reverse mapping. Any other code leaves the current selection unchanged.
				switch (dt.Rows[0][1].ToString())
				{
					case "N":
						this.cbxHHAIStreet.SelectedIndex=0;
						break;
					case "P":
						this.cbxHHAIStreet.SelectedIndex=1;
						break;
					case "F":
						this.cbxHHAIStreet.SelectedIndex=2;
						break;
					case "T":
						this.cbxHHAIStreet.SelectedIndex=3;
						break;
					case "R":
						this.cbxHHAIStreet.SelectedIndex=4;
						break;
				}
			}
		}

		/// <summary>
		/// Saves an edited rake for the selected hand and clears its error and marked flags. The
		/// reload then drops the hand from the list.
		/// </summary>
		private void btnHHFPP_Click(object sender, System.EventArgs e)
		{
			if (this.txtHHFPP.Text.Trim()=="")
				return;
			if (this.dgvHHList.SelectedRows.Count<1)
				return;
			decimal rake;
			try
			{
				// The first parse only validates the text, so a bad amount shows a message and
				// returns before anything is written.
				decimal TestDecimal=decimal.Parse(this.txtHHFPP.Text);
			}
			catch
			{
				MessageBox.Show("Invalid rake amount","Invalid Input",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			// The rake is converted to hundredths, and F0 rounds it to a whole number: 0.35
			// becomes 35.
			rake=decimal.Parse(this.txtHHFPP.Text)*100;
			string strHID=this.dgvHHList.SelectedRows[0].Cells["hid"].Value.ToString();
			string strTempQ="UPDATE hand_gen SET rake=" + rake.ToString("F0") + " WHERE hand_id=@hid;";
			string strClearQ="UPDATE hand_archive SET hand_error=0::bit, hand_marked=0::bit WHERE hand_id=@hid;";
			using (NpgsqlConnection conn=new NpgsqlConnection(vLogin.GetLogin(false)))
			{
				NpgsqlCommand cmd=new NpgsqlCommand(strTempQ,conn);
				cmd.Parameters.Add(new NpgsqlParameter("@hid",long.Parse(strHID)));
				NpgsqlCommand cmdClear=new NpgsqlCommand(strClearQ,conn);
				cmdClear.Parameters.Add(new NpgsqlParameter("@hid",long.Parse(strHID)));
				conn.Open();
				// The two updates run as separate statements, the rake first and then the flag
				// clearing.
				cmd.ExecuteNonQuery();
				cmdClear.ExecuteNonQuery();
				conn.Close();
				this.rbErrorHH_CheckedChanged(sender,e);
			}
		}

		/// <summary>
		/// Saves the all-in street and EV-adjusted net win for the selected hand, then clears its
		/// flags and reloads the list.
		/// </summary>
		private void btnHHEQ_Click(object sender, System.EventArgs e)
		{
			if (cbxHHAIStreet.SelectedIndex<0)
			{
				MessageBox.Show("Please choose an AI street","Information Required",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			try
			{
				decimal TestDecimal=decimal.Parse(this.txtHHEQ.Text);
			}
			catch
			{
				MessageBox.Show("Invalid EV-Adjusted Net Win amount","Invalid Input",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			if (this.dgvHHList.SelectedRows.Count<1)
				return;
			// Index 0 is never listed in the switch, so it keeps the default N.
			string strStreet="N";
			switch (this.cbxHHAIStreet.SelectedIndex)
			{
				case 1:
					strStreet="P";
					break;
				case 2:
					strStreet="F";
					break;
				case 3:
					strStreet="T";
					break;
				case 4:
					strStreet="R";
					break;
			}
			// The amount is stored in hundredths: -12.5 becomes -1250.
			decimal eq_win=decimal.Parse(this.txtHHEQ.Text)*100;
			string strHID=this.dgvHHList.SelectedRows[0].Cells["hid"].Value.ToString();
			string strTempQ="UPDATE hand_hero SET ai_street='" + strStreet + "', eq_netwin=" + eq_win.ToString("F0") + " WHERE hand_id=@hid;";
			string strClearQ="UPDATE hand_archive SET hand_error=0::bit, hand_marked=0::bit WHERE hand_id=@hid;";
			using (NpgsqlConnection conn=new NpgsqlConnection(vLogin.GetLogin(false)))
			{
				NpgsqlCommand cmd=new NpgsqlCommand(strTempQ,conn);
				cmd.Parameters.Add(new NpgsqlParameter("@hid",long.Parse(strHID)));
				NpgsqlCommand cmdClear=new NpgsqlCommand(strClearQ,conn);
				cmdClear.Parameters.Add(new NpgsqlParameter("@hid",long.Parse(strHID)));
				conn.Open();
				cmd.ExecuteNonQuery();
				cmdClear.ExecuteNonQuery();
				conn.Close();
				this.rbErrorHH_CheckedChanged(sender,e);
			}
		}

		/// <summary>
		/// Only clears the error and marked flags, which accepts the hand as it is.
		/// </summary>
		private void btnHHCorrect_Click(object sender, System.EventArgs e)
		{
			if (this.dgvHHList.SelectedRows.Count<1)
				return;
			string strHID=this.dgvHHList.SelectedRows[0].Cells["hid"].Value.ToString();
			string strClearQ="UPDATE hand_archive SET hand_error=0::bit, hand_marked=0::bit WHERE hand_id=@hid;";
			using (NpgsqlConnection conn=new NpgsqlConnection(vLogin.GetLogin(false)))
			{
				NpgsqlCommand cmdClear=new NpgsqlCommand(strClearQ,conn);
				cmdClear.Parameters.Add(new NpgsqlParameter("@hid",long.Parse(strHID)));
				conn.Open();
				cmdClear.ExecuteNonQuery();
				conn.Close();
				this.rbErrorHH_CheckedChanged(sender,e);
			}
		}

		private void btnHHDelete_Click(object sender, System.EventArgs e)
		{
			if (this.dgvHHList.SelectedRows.Count<1)
				return;
			if (MessageBox.Show("This operation is irreversible." + Environment.NewLine
				+"Are you sure?","Confirmation Requested",MessageBoxButtons.YesNo,MessageBoxIcon.Warning)==DialogResult.No)
				return;
			string strHID=this.dgvHHList.SelectedRows[0].Cells["hid"].Value.ToString();
			string strDeleteQ="DELETE from hand_archive WHERE hand_id=@hid;" + Environment.NewLine
				+ "DELETE from hand_gen WHERE hand_id=@hid;" + Environment.NewLine
				+ "DELETE from hand_detail WHERE hand_id=@hid;" + Environment.NewLine
				+ "DELETE from hand_hero WHERE hand_id=@hid;" + Environment.NewLine
				+ "DELETE from hand_stats WHERE hand_id=@hid;" + Environment.NewLine;
			using (NpgsqlConnection conn=new NpgsqlConnection(vLogin.GetLogin(false)))
			{
				NpgsqlCommand cmdDelete=new NpgsqlCommand(strDeleteQ,conn);
				cmdDelete.Parameters.Add(new NpgsqlParameter("@hid",long.Parse(strHID)));
				conn.Open();
				cmdDelete.ExecuteNonQuery();
				conn.Close();
				this.rbErrorHH_CheckedChanged(sender,e);
			}
		}

		/// <summary>
		/// Parses the selected hand again. In converted view, it rebuilds the oHand from the raw
		/// and converted text already shown. Otherwise it converts the raw text again with the
		/// converter chosen by the site's network code.
		/// </summary>
		private void btnHHReConvert_Click(object sender, System.EventArgs e)
		{
			if (this.dgvHHList.SelectedRows.Count<1)
				return;
			if (this.dgvHHList.Rows.Count<1)
				return;
			oHand TempOHand;
			// Starts as true, so any path that does not reach a successful mReParse reports
			// errors. This covers the error reparse and an unknown network code.
			bool blnErrorFound=true;
			// cbDecSep sets vHandHour.IsUS before any parsing takes place.
			if (this.cbDecSep.Checked)
				vHandHour.IsUS=false;
			else
				vHandHour.IsUS=true;
			using (NpgsqlConnection conn=new NpgsqlConnection(vLogin.GetLogin(false)))
			{
				if (this.rbConvertedView.Checked)
				{
					TempOHand=new oHand(this.txtRawHH.Text,this.txtHH.Text);
					NpgsqlCommand cmd=new NpgsqlCommand("SELECT site_network,site_description, hand_file FROM site_master"
						+ " JOIN hand_gen USING (site_id) JOIN hand_archive USING (hand_id)"
						+ " WHERE hand_id=@hid;",conn);
					cmd.Parameters.Add(new NpgsqlParameter("@hid",long.Parse(this.dgvHHList.SelectedRows[0].Cells[0].Value.ToString())));
					NpgsqlDataAdapter da=new NpgsqlDataAdapter(cmd);
					DataTable dt=new DataTable();
					conn.Open();
					da.Fill(dt);
					conn.Close();
					// The stored hand_file name travels with the hand into the parser.
					TempOHand.strFile=dt.Rows[0][2].ToString();
					// For a hand that is already in error, the result of mErrorReParse is not
					// checked and the outcome is reported as errors found.
					if (TempOHand.IsError)
						mParser.mErrorReParse(TempOHand,conn,this.dgvHHList.SelectedRows[0].Cells[0].Value.ToString());
					else
						blnErrorFound=!mParser.mReParse(TempOHand,conn,this.dgvHHList.SelectedRows[0].Cells[0].Value.ToString());
				}
				else //new conversion
				{
					NpgsqlCommand cmd=new NpgsqlCommand("SELECT site_network,site_description, hand_file FROM site_master"
						+ " JOIN hand_gen USING (site_id) JOIN hand_archive USING (hand_id)"
						+ " WHERE hand_id=@hid;",conn);
					cmd.Parameters.Add(new NpgsqlParameter("@hid",long.Parse(this.dgvHHList.SelectedRows[0].Cells[0].Value.ToString())));
					NpgsqlDataAdapter da=new NpgsqlDataAdapter(cmd);
					DataTable dt=new DataTable();
					conn.Open();
					da.Fill(dt);
					conn.Close();
					// A network code not listed here converts nothing and ends with the errors
					// found message.
					switch (dt.Rows[0][0].ToString())
					{
						case "PSN":
							try
							{
								TempOHand=clsPSExtract.mConvertPokerStars(this.txtRawHH.Text,dt.Rows[0][1].ToString());
							}
							catch (Exception ConvertingException)
							{
								// A converter exception is shown and the handler returns before
								// any reparse or list reload.
								MessageBox.Show(ConvertingException.Message,"Converting Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
								return;
							}
							TempOHand.strFile=dt.Rows[0][2].ToString();
							TempOHand.ConvertedHandHistory();
							if (TempOHand.IsError)
								mParser.mErrorReParse(TempOHand,conn,this.txtHID.Text);
							else
								blnErrorFound=!mParser.mReParse(TempOHand,conn,this.txtHID.Text);
							break;
						case "MGN":
							try
							{
								TempOHand=clsMergeConvert.mConvertMerge(this.txtRawHH.Text,dt.Rows[0][1].ToString());
							}
							catch (Exception ConvertingException)
							{
								MessageBox.Show(ConvertingException.Message,"Converting Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
								return;
							}
							TempOHand.strFile=dt.Rows[0][2].ToString();
							TempOHand.ConvertedHandHistory();
							if (TempOHand.IsError)
								mParser.mErrorReParse(TempOHand,conn,this.txtHID.Text);
							else
								blnErrorFound=!mParser.mReParse(TempOHand,conn,this.txtHID.Text);
							break;
						case "CPN":
							try
							{
								TempOHand=clsConvertCPN.mConvertCPN(this.txtRawHH.Text,dt.Rows[0][1].ToString());

							}
							catch (Exception ConvertingException)
							{
								MessageBox.Show(ConvertingException.Message,"Converting Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
								return;
							}
							TempOHand.strFile=dt.Rows[0][2].ToString();
							TempOHand.ConvertedHandHistory();
							if (TempOHand.IsError)
								mParser.mErrorReParse(TempOHand,conn,this.txtHID.Text);
							else
								blnErrorFound=!mParser.mReParse(TempOHand,conn,this.txtHID.Text);
							break;
						case "FTP":
							try
							{
								TempOHand=clsFTPExtract.FTPConvert(this.txtRawHH.Text,dt.Rows[0][1].ToString());
							}
							catch (Exception ConvertingException)
							{
								MessageBox.Show(ConvertingException.Message,"Converting Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
								return;
							}
							TempOHand.strFile=dt.Rows[0][2].ToString();
							TempOHand.ConvertedHandHistory();
							if (TempOHand.IsError)
								mParser.mErrorReParse(TempOHand,conn,this.txtHID.Text);
							else
								blnErrorFound=!mParser.mReParse(TempOHand,conn,this.txtHID.Text);
							break;
					}
				}
			}
			// After errors, the list is not reloaded, so the hand stays selected for another try.
			if (blnErrorFound)
			{
				MessageBox.Show("Parse complete, but errors found","Operation Complete",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			MessageBox.Show("Parse complete","Operation Complete",MessageBoxButtons.OK,MessageBoxIcon.Information);
			this.rbErrorHH_CheckedChanged(sender,e);
		}

		/// <summary>
		/// Raw view shows only the raw text box; any other choice shows only the converted history.
		/// </summary>
		private void rbConvertedView_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.rbRawView.Checked)
			{
				this.txtRawHH.Visible=true;
				this.txtHH.Visible=false;
			}
			else
			{
				this.txtRawHH.Visible=false;
				this.txtHH.Visible=true;
			}
		}
	}
}
