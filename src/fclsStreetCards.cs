/*
 * Counts how often each rank appears among the flop, turn and river cards of Hold'em hands stored
 * in a PostgreSQL database, and shows each rank's share as a bar and a percentage. Three
 * dictionaries keyed by rank start at zero in the constructor, and the Load handler fills them
 * from three queries filtered by the network name in txtNetwork. The handler then sums each
 * street's counts and fills that street's label, bar and tooltip arrays. Each array index i refers
 * to the same rank, Cards[i], from 2 up to A.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

using SSLibrary;

using Npgsql;

namespace WelviTia
{
    public partial class fclsStreetCards : Form
    {
        /// <summary>
        /// Per-street counts keyed by the one-character rank; decimal so the percentage division
        /// keeps its fraction.
        /// </summary>
        Dictionary<string, decimal> dicFlop, dicTurn, dicRiver;
        /// <summary>
        /// Rank order used as the shared index for the dictionaries and for every label, bar and
        /// tooltip array below.
        /// </summary>
        string[] Cards = new string[13] { "2", "3", "4", "5", "6", "7", "8", "9", "T", "J", "Q", "K", "A" };
        Label[] lblFlops;
        ProgressBar[] pbFlops;
        ToolTip[] ttFlops = new ToolTip[13];
        Label[] lblTurns;
        ProgressBar[] pbTurns;
        ToolTip[] ttTurns = new ToolTip[13];
        Label[] lblRivers;
        ProgressBar[] pbRivers;
        ToolTip[] ttRivers = new ToolTip[13];
        /// <summary>
        /// Running totals of cards per street, summed once in the Load handler.
        /// </summary>
        decimal dTotalFlop = 0m, dTotalTurn = 0m, dTotalRiver = 0m;

        public fclsStreetCards()
        {
            InitializeComponent();

            dicFlop = new Dictionary<string, decimal>();
            dicTurn = new Dictionary<string, decimal>();
            dicRiver = new Dictionary<string, decimal>();
            
            // Seeds all 13 ranks with zero so the ++ in the Load handler never meets a missing key
            // and ranks never drawn still show 0.00%.
            for (int i = 0; i < 13; i++)
            {
                dicFlop.Add(Cards[i], 0m);
                dicTurn.Add(Cards[i], 0m);
                dicRiver.Add(Cards[i], 0m);
            }

            // Listed low to high to match Cards, although the designer grid shows A in the top
            // row.
            lblFlops = new Label[13] { lblFlop2, lblFlop3, lblFlop4, lblFlop5, lblFlop6, lblFlop7, lblFlop8, lblFlop9, lblFlopT, lblFlopJ, lblFlopQ, lblFlopK, lblFlopA };
            pbFlops = new ProgressBar[13] { pbFlop2, pbFlop3, pbFlop4, pbFlop5, pbFlop6, pbFlop7, pbFlop8, pbFlop9, pbFlopT, pbFlopJ, pbFlopQ, pbFlopK, pbFlopA };
            lblTurns = new Label[13] { lblTurn2, lblTurn3, lblTurn4, lblTurn5, lblTurn6, lblTurn7, lblTurn8, lblTurn9, lblTurnT, lblTurnJ, lblTurnQ, lblTurnK, lblTurnA };
            pbTurns = new ProgressBar[13] { pbTurn2, pbTurn3, pbTurn4, pbTurn5, pbTurn6, pbTurn7, pbTurn8, pbTurn9, pbTurnT, pbTurnJ, pbTurnQ, pbTurnK, pbTurnA };
            lblRivers = new Label[13] { lblRiver2, lblRiver3, lblRiver4, lblRiver5, lblRiver6, lblRiver7, lblRiver8, lblRiver9, lblRiverT, lblRiverJ, lblRiverQ, lblRiverK, lblRiverA };
            pbRivers = new ProgressBar[13] { pbRiver2, pbRiver3, pbRiver4, pbRiver5, pbRiver6, pbRiver7, pbRiver8, pbRiver9, pbRiverT, pbRiverJ, pbRiverQ, pbRiverK, pbRiverA };
        }

        private void fclsStreetCards_Load(object sender, EventArgs e)
        {
            // The connection string comes from vLogin.GetLogin(false); one connection is opened
            // and closed around each of the three queries.
            NpgsqlConnection objConn = new NpgsqlConnection(vLogin.GetLogin(false));
            NpgsqlCommand objCom = new NpgsqlCommand("SELECT flop1card,flop2card,flop3card FROM hand_gen JOIN site_master USING (site_id) WHERE site_network=@network AND flop1card<>'' AND hand_game='HE' ", objConn);
            // txtNetwork is hidden but public, and its Text is read here, so the network name must
            // be set before the form loads.
            objCom.Parameters.AddWithValue("@network", txtNetwork.Text);
            string sFlop1, sFlop2, sFlop3, sTurn, sRiver;

            try
            {
                objConn.Open();

                NpgsqlDataReader objReadFlop = objCom.ExecuteReader();
                while (objReadFlop.Read())
                {
                    sFlop1 = objReadFlop.GetString(0);
                    // The first character of the card string is the rank key; a first character
                    // outside the 13 seeded keys would throw KeyNotFoundException. Rows with an
                    // empty flop1card are skipped by the query.
                    dicFlop[sFlop1.Substring(0, 1)]++;
                    sFlop2 = objReadFlop.GetString(1);
                    dicFlop[sFlop2.Substring(0, 1)]++;
                    sFlop3 = objReadFlop.GetString(2);
                    dicFlop[sFlop3.Substring(0, 1)]++;
                }
                objReadFlop.Close();
                objConn.Close();

                objCom = new NpgsqlCommand("SELECT turncard FROM hand_gen JOIN site_master USING (site_id) WHERE site_network=@network AND turncard<>'' AND hand_game='HE' ", objConn);
                objCom.Parameters.AddWithValue("@network", txtNetwork.Text);
                objConn.Open();
                NpgsqlDataReader objReadTurn = objCom.ExecuteReader();
                while (objReadTurn.Read())
                {
                    sTurn = objReadTurn.GetString(0);
                    dicTurn[sTurn.Substring(0, 1)]++;
                }
                objReadTurn.Close();
                objConn.Close();

                objCom = new NpgsqlCommand("SELECT rivercard FROM hand_gen JOIN site_master USING (site_id) WHERE site_network=@network AND rivercard<>'' AND hand_game='HE' ", objConn);
                objCom.Parameters.AddWithValue("@network", txtNetwork.Text);
                objConn.Open();
                NpgsqlDataReader objReadRiver = objCom.ExecuteReader();
                while (objReadRiver.Read())
                {
                    sRiver = objReadRiver.GetString(0);
                    dicRiver[sRiver.Substring(0, 1)]++;
                }

                objReadRiver.Close();

                objConn.Close();
                objReadRiver.Dispose();
                objCom.Dispose();
            }
            finally
            {
                // Runs even if a query or read throws, so the connection is released either way.
                objConn.Dispose();
            }

            int iCount;
            decimal dResult;
            for (iCount = 0; iCount < 13; iCount++)
            {
                dTotalFlop += dicFlop[Cards[iCount]];
                dTotalTurn += dicTurn[Cards[iCount]];
                dTotalRiver += dicRiver[Cards[iCount]];
            }
            // Each flop row adds three cards, so dividing by 3 gives the flop count: 1,300 flop
            // cards shows as 433 FLOPS.
            lblMainFlop.Text = (dTotalFlop / 3).ToString("F0") + " FLOPS";
            lblMainTurn.Text = dTotalTurn.ToString("F0") + " TURNS";
            lblMainRiver.Text = dTotalRiver.ToString("F0") + " RIVERS";
            for (iCount = 0; iCount < 13; iCount++)
            {
                // Each bar gets hundredths of a percent: 150 of 1,300 flop cards is 150/1300*10000
                // ≈ 1153.85, shown as 11.54%. If no rows were read the total is zero and the
                // share is 0.
                dResult = (dTotalFlop == 0) ? 0 : dicFlop[Cards[iCount]] / dTotalFlop * 10000;
                // Percentage for the label and tooltip, taken before the clamp, so a 16% share
                // still reads 16.00% while its bar is full.
                decimal dPerc = dResult / 100;
                // The bars have Maximum 1200, so shares above 12% are capped at a full bar.
                if (dResult > 1200)
                    dResult = 1200;
                // F0 rounds to a whole number (1153.85 becomes 1154); Increment adds to the bar's
                // starting value of zero, so the bar ends at that value.
                pbFlops[iCount].Increment(int.Parse(dResult.ToString("F0")));
                // Each bar gets its own ToolTip, which holds the raw count, the street total and
                // the percentage.
                ttFlops[iCount] = new ToolTip();
                ttFlops[iCount].SetToolTip(pbFlops[iCount], dicFlop[Cards[iCount]].ToString("F0") + " out of " + dTotalFlop.ToString("F0") + " flop cards (" + dPerc.ToString("F2") + "%)");
                ttFlops[iCount].ToolTipTitle = Cards[iCount] + "s";
                lblFlops[iCount].Text = dPerc.ToString("F2") + "%";
            }
            for (iCount = 0; iCount < 13; iCount++)
            {
                // Same scaling and zero-total guard as the flop loop, using the turn counts.
                dResult = (dTotalTurn == 0) ? 0 : dicTurn[Cards[iCount]] / dTotalTurn * 10000;
                decimal dPerc = dResult / 100;
                if (dResult > 1200)
                    dResult = 1200;
                pbTurns[iCount].Increment(int.Parse(dResult.ToString("F0")));
                ttTurns[iCount] = new ToolTip();
                ttTurns[iCount].SetToolTip(pbTurns[iCount], dicTurn[Cards[iCount]].ToString("F0") + " out of " + dTotalTurn.ToString("F0") + " turn cards (" + dPerc.ToString("F2") + "%)");
                ttTurns[iCount].ToolTipTitle = Cards[iCount] + "s";
                lblTurns[iCount].Text = dPerc.ToString("F2") + "%";
            }
            for (iCount = 0; iCount < 13; iCount++)
            {
                // Same scaling and zero-total guard as the flop loop, using the river counts.
                dResult = (dTotalRiver == 0) ? 0 : dicRiver[Cards[iCount]] / dTotalRiver * 10000;
                decimal dPerc = dResult / 100;
                if (dResult > 1200)
                    dResult = 1200;
                pbRivers[iCount].Increment(int.Parse(dResult.ToString("F0")));
                ttRivers[iCount] = new ToolTip();
                ttRivers[iCount].SetToolTip(pbRivers[iCount], dicRiver[Cards[iCount]].ToString("F0") + " out of " + dTotalRiver.ToString("F0") + " river cards (" + dPerc.ToString("F2") + "%)");
                ttRivers[iCount].ToolTipTitle = Cards[iCount] + "s";
                lblRivers[iCount].Text = dPerc.ToString("F2") + "%";
            }
        }
    }
}
