/*
 * Shows the average hole-card strength of the hero's Hold'em hands on one network, split into six
 * table positions. On load it reads each hand's hole category and position, maps the position to a
 * bucket, and adds that category's value from vHoleStrength.HStrength to the bucket's total. It
 * then averages each bucket and writes the result to a progress bar, a tooltip and a text box. The
 * header shows the number of hands that were counted.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using Npgsql;

using SSLibrary;

namespace WelviTia
{
	public class fclsPositionStrength : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pnlHeader;
		private System.Windows.Forms.Label lblHeader;
		/// <summary>
		/// StrengthTotals and TotalHands use indexes 0 to 5 in the order EP, MP, CO, BTN, SB, BB,
		/// the same order as pbStrength and txtStrength.
		/// </summary>
		private decimal[] StrengthTotals;
		private decimal[] TotalHands;
		private ToolTip[] ttStrength;
		private System.Windows.Forms.ProgressBar[] pbStrength;
		private System.Windows.Forms.TextBox[] txtStrength;
		private System.Windows.Forms.Label lblLeftEP;
		private System.Windows.Forms.Label lblLeftMP;
		private System.Windows.Forms.Label lblLeftCO;
		private System.Windows.Forms.Label lblLeftBTN;
		private System.Windows.Forms.Label lblLeftSB;
		private System.Windows.Forms.ProgressBar pbEP;
		private System.Windows.Forms.ProgressBar pbMP;
		private System.Windows.Forms.ProgressBar pbCO;
		private System.Windows.Forms.ProgressBar pbButton;
		private System.Windows.Forms.ProgressBar pbSB;
		private System.Windows.Forms.ProgressBar pbBB;
		private System.Windows.Forms.TextBox txtEP;
		private System.Windows.Forms.TextBox txtMP;
		private System.Windows.Forms.TextBox txtCO;
		private System.Windows.Forms.TextBox txtButton;
		private System.Windows.Forms.TextBox txtSB;
		private System.Windows.Forms.TextBox txtBB;
		public System.Windows.Forms.TextBox txtNetwork;
		private System.Windows.Forms.Label lblLeftBB;
		private System.Windows.Forms.Label lblExplain;

		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.TableLayoutPanel tlpHSP;
		public fclsPositionStrength()
		{
			InitializeComponent();

			StrengthTotals = new decimal[6];
			TotalHands = new decimal[6];
			ttStrength = new ToolTip[6];
			// This must run after InitializeComponent, because the designer fields are null until
			// then. The array order must match the bucket numbers chosen in the Load switch.
			pbStrength = new ProgressBar[6] { pbEP, pbMP, pbCO, pbButton, pbSB, pbBB };
			txtStrength = new TextBox[6] { txtEP, txtMP, txtCO, txtButton, txtSB, txtBB };
		}

		private void fclsPositionStrength_Load(object sender, System.EventArgs e)
		{
			int HandSeat;

			vHoleStrength hs = new vHoleStrength ();

			string SQL = "SELECT hole_cat, hero_position FROM hand_hero " +
				"JOIN hand_gen USING (hand_id) JOIN site_master USING (site_id) " +
				"WHERE site_network=@network " +
				"AND hand_game='HE' ";

			NpgsqlConnection Conn = new NpgsqlConnection (vLogin.GetLogin(false));
			NpgsqlCommand Select = new NpgsqlCommand (SQL, Conn);
			// txtNetwork is hidden, so the caller must set its Text before the form loads, or the
			// query filters on whatever text it holds.
			Select.Parameters.AddWithValue ("network", txtNetwork.Text);

			Conn.Open ();

			NpgsqlDataReader dr = Select.ExecuteReader ();

			try {
				while (dr.Read () ) {
					// hero_position values 7 to 4 go to EP, 3 and 2 to MP, 1 to CO, 0 to BTN, -1
					// to SB and -2 to BB. Any other value skips the row, so that hand is left out
					// of every count.
					switch (dr.GetInt16 (1) )
					{
						case 4: case 5: case 6: case 7: HandSeat = 0; break;
						case 2: case 3: HandSeat = 1; break;
						case 1: HandSeat = 2; break;
						case 0: HandSeat = 3; break;
						case -1: HandSeat = 4; break;
						case -2: HandSeat = 5; break;
						default: continue;
					}

					string HoleCat = dr.GetString(0).Trim ();

					// A hand stored without the hero's cards (an error hand) is skipped; every other
					// trimmed hole_cat must be a key in HStrength.
					if (HoleCat == "") continue;
					StrengthTotals [HandSeat] += hs.HStrength [HoleCat];
					TotalHands [HandSeat]++;
				}
			} finally {
				dr.Close ();

				Conn.Close ();

				dr.Dispose ();
				Select.Dispose ();
				Conn.Dispose ();
			}

			decimal GrandTotal = 0;

			for ( int i = 0; i < 6; i++) {
				decimal Strength = TotalHands[i] > 0 ? StrengthTotals[i] / TotalHands[i] : 0;
				// Example: a total of 1250 over 50 hands gives 25.00, so ProgVal is 250, which
				// fills half of a bar whose Maximum is 500. The cap keeps the value within that
				// Maximum.
				decimal ProgVal = Strength * 10;
				if ( ProgVal > 500 )
					ProgVal = 500;
				// Increment adds to the bar's current value, which starts at 0. That is only
				// correct because Load fills each bar once.
				pbStrength[i].Increment(int.Parse(ProgVal.ToString("F0")));

				ttStrength[i] = new ToolTip ();
				ttStrength[i].SetToolTip (pbStrength[i], Strength.ToString("F2") + "% across " + TotalHands[i].ToString("F0") + " hands");
				txtStrength[i].Text = Strength.ToString ("F2") + "%";

				// The grand total counts only hands that reached a bucket and had a non-empty
				// hole_cat.
				GrandTotal += TotalHands[i];
			}

			lblHeader.Text = "Total # of Hands:  " + GrandTotal.ToString("F0");
		}

		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit dispose, and this happens
			// before the base form cleans up.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fclsPositionStrength));
			this.tlpHSP = new System.Windows.Forms.TableLayoutPanel();
			this.pnlHeader = new System.Windows.Forms.Panel();
			this.lblHeader = new System.Windows.Forms.Label();
			this.lblLeftEP = new System.Windows.Forms.Label();
			this.lblLeftMP = new System.Windows.Forms.Label();
			this.lblLeftCO = new System.Windows.Forms.Label();
			this.pbEP = new System.Windows.Forms.ProgressBar();
			this.pbMP = new System.Windows.Forms.ProgressBar();
			this.pbCO = new System.Windows.Forms.ProgressBar();
			this.pbButton = new System.Windows.Forms.ProgressBar();
			this.pbSB = new System.Windows.Forms.ProgressBar();
			this.pbBB = new System.Windows.Forms.ProgressBar();
			this.txtEP = new System.Windows.Forms.TextBox();
			this.txtMP = new System.Windows.Forms.TextBox();
			this.txtCO = new System.Windows.Forms.TextBox();
			this.txtButton = new System.Windows.Forms.TextBox();
			this.txtSB = new System.Windows.Forms.TextBox();
			this.txtBB = new System.Windows.Forms.TextBox();
			this.lblLeftBTN = new System.Windows.Forms.Label();
			this.lblLeftSB = new System.Windows.Forms.Label();
			this.lblLeftBB = new System.Windows.Forms.Label();
			this.lblExplain = new System.Windows.Forms.Label();
			this.txtNetwork = new System.Windows.Forms.TextBox();
			this.tlpHSP.SuspendLayout();
			this.pnlHeader.SuspendLayout();
			this.SuspendLayout();
			// 
			// tlpHSP
			// 
			this.tlpHSP.ColumnCount = 3;
			this.tlpHSP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tlpHSP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpHSP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
			this.tlpHSP.Controls.Add(this.pnlHeader, 0, 0);
			this.tlpHSP.Controls.Add(this.lblLeftEP, 0, 1);
			this.tlpHSP.Controls.Add(this.lblLeftMP, 0, 2);
			this.tlpHSP.Controls.Add(this.lblLeftCO, 0, 3);
			this.tlpHSP.Controls.Add(this.pbEP, 1, 1);
			this.tlpHSP.Controls.Add(this.pbMP, 1, 2);
			this.tlpHSP.Controls.Add(this.pbCO, 1, 3);
			this.tlpHSP.Controls.Add(this.pbButton, 1, 4);
			this.tlpHSP.Controls.Add(this.pbSB, 1, 5);
			this.tlpHSP.Controls.Add(this.pbBB, 1, 6);
			this.tlpHSP.Controls.Add(this.txtEP, 2, 1);
			this.tlpHSP.Controls.Add(this.txtMP, 2, 2);
			this.tlpHSP.Controls.Add(this.txtCO, 2, 3);
			this.tlpHSP.Controls.Add(this.txtButton, 2, 4);
			this.tlpHSP.Controls.Add(this.txtSB, 2, 5);
			this.tlpHSP.Controls.Add(this.txtBB, 2, 6);
			this.tlpHSP.Controls.Add(this.lblLeftBTN, 0, 4);
			this.tlpHSP.Controls.Add(this.lblLeftSB, 0, 5);
			this.tlpHSP.Controls.Add(this.lblLeftBB, 0, 6);
			this.tlpHSP.Controls.Add(this.lblExplain, 0, 7);
			this.tlpHSP.Controls.Add(this.txtNetwork, 1, 8);
			this.tlpHSP.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpHSP.Location = new System.Drawing.Point(0, 0);
			this.tlpHSP.Name = "tlpHSP";
			this.tlpHSP.RowCount = 9;
			this.tlpHSP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
			this.tlpHSP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
			this.tlpHSP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
			this.tlpHSP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
			this.tlpHSP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
			this.tlpHSP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
			this.tlpHSP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
			this.tlpHSP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
			this.tlpHSP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpHSP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpHSP.Size = new System.Drawing.Size(342, 223);
			this.tlpHSP.TabIndex = 0;
			// 
			// pnlHeader
			// 
			this.tlpHSP.SetColumnSpan(this.pnlHeader, 3);
			this.pnlHeader.Controls.Add(this.lblHeader);
			this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlHeader.Location = new System.Drawing.Point(3, 3);
			this.pnlHeader.Name = "pnlHeader";
			this.pnlHeader.Size = new System.Drawing.Size(336, 21);
			this.pnlHeader.TabIndex = 0;
			// 
			// lblHeader
			// 
			this.lblHeader.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblHeader.Location = new System.Drawing.Point(0, 0);
			this.lblHeader.Name = "lblHeader";
			this.lblHeader.Size = new System.Drawing.Size(336, 21);
			this.lblHeader.TabIndex = 0;
			this.lblHeader.Text = "Total # of Hands:";
			this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblLeftEP
			// 
			this.lblLeftEP.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblLeftEP.Location = new System.Drawing.Point(3, 27);
			this.lblLeftEP.Name = "lblLeftEP";
			this.lblLeftEP.Size = new System.Drawing.Size(44, 27);
			this.lblLeftEP.TabIndex = 1;
			this.lblLeftEP.Text = "EP";
			this.lblLeftEP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblLeftMP
			// 
			this.lblLeftMP.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblLeftMP.Location = new System.Drawing.Point(3, 54);
			this.lblLeftMP.Name = "lblLeftMP";
			this.lblLeftMP.Size = new System.Drawing.Size(44, 27);
			this.lblLeftMP.TabIndex = 1;
			this.lblLeftMP.Text = "MP";
			this.lblLeftMP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblLeftCO
			// 
			this.lblLeftCO.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblLeftCO.Location = new System.Drawing.Point(3, 81);
			this.lblLeftCO.Name = "lblLeftCO";
			this.lblLeftCO.Size = new System.Drawing.Size(44, 27);
			this.lblLeftCO.TabIndex = 1;
			this.lblLeftCO.Text = "CO";
			this.lblLeftCO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pbEP
			// 
			this.pbEP.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pbEP.Location = new System.Drawing.Point(53, 30);
			this.pbEP.Maximum = 500;
			this.pbEP.Name = "pbEP";
			this.pbEP.Size = new System.Drawing.Size(216, 21);
			this.pbEP.Step = 1;
			this.pbEP.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.pbEP.TabIndex = 2;
			// 
			// pbMP
			// 
			this.pbMP.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pbMP.Location = new System.Drawing.Point(53, 57);
			this.pbMP.Maximum = 500;
			this.pbMP.Name = "pbMP";
			this.pbMP.Size = new System.Drawing.Size(216, 21);
			this.pbMP.Step = 1;
			this.pbMP.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.pbMP.TabIndex = 2;
			// 
			// pbCO
			// 
			this.pbCO.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pbCO.Location = new System.Drawing.Point(53, 84);
			this.pbCO.Maximum = 500;
			this.pbCO.Name = "pbCO";
			this.pbCO.Size = new System.Drawing.Size(216, 21);
			this.pbCO.Step = 1;
			this.pbCO.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.pbCO.TabIndex = 2;
			// 
			// pbButton
			// 
			this.pbButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pbButton.Location = new System.Drawing.Point(53, 111);
			this.pbButton.Maximum = 500;
			this.pbButton.Name = "pbButton";
			this.pbButton.Size = new System.Drawing.Size(216, 21);
			this.pbButton.Step = 1;
			this.pbButton.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.pbButton.TabIndex = 2;
			// 
			// pbSB
			// 
			this.pbSB.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pbSB.Location = new System.Drawing.Point(53, 138);
			this.pbSB.Maximum = 500;
			this.pbSB.Name = "pbSB";
			this.pbSB.Size = new System.Drawing.Size(216, 21);
			this.pbSB.Step = 1;
			this.pbSB.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.pbSB.TabIndex = 2;
			// 
			// pbBB
			// 
			this.pbBB.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pbBB.Location = new System.Drawing.Point(53, 165);
			this.pbBB.Maximum = 500;
			this.pbBB.Name = "pbBB";
			this.pbBB.Size = new System.Drawing.Size(216, 21);
			this.pbBB.Step = 1;
			this.pbBB.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.pbBB.TabIndex = 2;
			// 
			// txtEP
			// 
			this.txtEP.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtEP.Location = new System.Drawing.Point(275, 30);
			this.txtEP.Multiline = true;
			this.txtEP.Name = "txtEP";
			this.txtEP.ReadOnly = true;
			this.txtEP.Size = new System.Drawing.Size(64, 21);
			this.txtEP.TabIndex = 3;
			this.txtEP.WordWrap = false;
			// 
			// txtMP
			// 
			this.txtMP.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtMP.Location = new System.Drawing.Point(275, 57);
			this.txtMP.Multiline = true;
			this.txtMP.Name = "txtMP";
			this.txtMP.ReadOnly = true;
			this.txtMP.Size = new System.Drawing.Size(64, 21);
			this.txtMP.TabIndex = 3;
			this.txtMP.WordWrap = false;
			// 
			// txtCO
			// 
			this.txtCO.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtCO.Location = new System.Drawing.Point(275, 84);
			this.txtCO.Multiline = true;
			this.txtCO.Name = "txtCO";
			this.txtCO.ReadOnly = true;
			this.txtCO.Size = new System.Drawing.Size(64, 21);
			this.txtCO.TabIndex = 3;
			this.txtCO.WordWrap = false;
			// 
			// txtButton
			// 
			this.txtButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtButton.Location = new System.Drawing.Point(275, 111);
			this.txtButton.Multiline = true;
			this.txtButton.Name = "txtButton";
			this.txtButton.ReadOnly = true;
			this.txtButton.Size = new System.Drawing.Size(64, 21);
			this.txtButton.TabIndex = 3;
			this.txtButton.WordWrap = false;
			// 
			// txtSB
			// 
			this.txtSB.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtSB.Location = new System.Drawing.Point(275, 138);
			this.txtSB.Multiline = true;
			this.txtSB.Name = "txtSB";
			this.txtSB.ReadOnly = true;
			this.txtSB.Size = new System.Drawing.Size(64, 21);
			this.txtSB.TabIndex = 3;
			this.txtSB.WordWrap = false;
			// 
			// txtBB
			// 
			this.txtBB.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtBB.Location = new System.Drawing.Point(275, 165);
			this.txtBB.Multiline = true;
			this.txtBB.Name = "txtBB";
			this.txtBB.ReadOnly = true;
			this.txtBB.Size = new System.Drawing.Size(64, 21);
			this.txtBB.TabIndex = 3;
			this.txtBB.WordWrap = false;
			// 
			// lblLeftBTN
			// 
			this.lblLeftBTN.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblLeftBTN.Location = new System.Drawing.Point(3, 108);
			this.lblLeftBTN.Name = "lblLeftBTN";
			this.lblLeftBTN.Size = new System.Drawing.Size(44, 27);
			this.lblLeftBTN.TabIndex = 1;
			this.lblLeftBTN.Text = "BTN";
			this.lblLeftBTN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblLeftSB
			// 
			this.lblLeftSB.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblLeftSB.Location = new System.Drawing.Point(3, 135);
			this.lblLeftSB.Name = "lblLeftSB";
			this.lblLeftSB.Size = new System.Drawing.Size(44, 27);
			this.lblLeftSB.TabIndex = 1;
			this.lblLeftSB.Text = "SB";
			this.lblLeftSB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblLeftBB
			// 
			this.lblLeftBB.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblLeftBB.Location = new System.Drawing.Point(3, 162);
			this.lblLeftBB.Name = "lblLeftBB";
			this.lblLeftBB.Size = new System.Drawing.Size(44, 27);
			this.lblLeftBB.TabIndex = 1;
			this.lblLeftBB.Text = "BB";
			this.lblLeftBB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblExplain
			// 
			this.tlpHSP.SetColumnSpan(this.lblExplain, 3);
			this.lblExplain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblExplain.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblExplain.Location = new System.Drawing.Point(3, 189);
			this.lblExplain.Name = "lblExplain";
			this.lblExplain.Size = new System.Drawing.Size(336, 27);
			this.lblExplain.TabIndex = 5;
			this.lblExplain.Text = "# of Players Off the Button:  EP=7 to 4  MP=3 and 2 CO = 1";
			this.lblExplain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtNetwork
			// 
			this.txtNetwork.Location = new System.Drawing.Point(53, 219);
			this.txtNetwork.Name = "txtNetwork";
			this.txtNetwork.Size = new System.Drawing.Size(100, 20);
			this.txtNetwork.TabIndex = 4;
			this.txtNetwork.Visible = false;
			// 
			// fclsPositionStrength
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(342, 223);
			this.Controls.Add(this.tlpHSP);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(350, 250);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(350, 250);
			this.Name = "fclsPositionStrength";
			this.Text = "HandStrength By Position";
			this.Load += new System.EventHandler(this.fclsPositionStrength_Load);
			this.tlpHSP.ResumeLayout(false);
			this.tlpHSP.PerformLayout();
			this.pnlHeader.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
