/*
 * Counts, per card rank, how often each rank has appeared as a flop, turn and river card in
 * Hold'em hands from one site network, and shows those counts as percentages in a fixed-size form.
 * The constructor zero-fills three rank-keyed count dictionaries and gathers the designer's
 * per-rank labels and progress bars into arrays ordered 2 to A. When the form loads, three
 * queries, one per street, filter on the network named in txtNetwork and add one to the matching
 * dictionary entry for each card read. The counts are then summed per street and drawn as bars,
 * percentage labels and tooltips. txtNetwork is hidden and public, so its text must be set before
 * the form loads, because Load reads it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Npgsql;

using SSLibrary;

namespace WelviTia
{
    public partial class fclsStreetCardsHero : Form
    {
        /// <summary>
        /// Per-street counts keyed by the one-character rank. Every key is pre-added with zero, so
        /// the ++ in the Load handler can index without checking whether the key exists.
        /// </summary>
        private Dictionary<String, decimal> dicFlop;
        private Dictionary<String, decimal> dicTurn;
        private Dictionary<String, decimal> dicRiver;

        /// <summary>
        /// One tooltip per rank and street, created in the Load handler and indexed like Cards.
        /// </summary>
        private ToolTip[] ttFlops = new ToolTip[13];
        private ToolTip[] ttTurns = new ToolTip[13];
        private ToolTip[] ttRivers = new ToolTip[13];

        /// <summary>
        /// Ranks from lowest to highest. Index i here matches index i in the label and progress-bar
        /// arrays, and that match is how each count reaches its row on screen.
        /// </summary>
        private String[] Cards = { "2", "3", "4", "5", "6", "7", "8", "9", "T", "J", "Q", "K", "A" };

        private Label[] lblFlops;
        private ProgressBar[] pbFlops;
        private Label[] lblTurns;
        private ProgressBar[] pbTurns;
        private Label[] lblRivers;
        private ProgressBar[] pbRivers;

        /// <summary>
        /// Card totals per street, summed over all 13 ranks once the queries finish. They are the
        /// denominators for every percentage.
        /// </summary>
        private decimal dTotalFlop = 0;
        private decimal dTotalTurn = 0;
        private decimal dTotalRiver = 0;

        public fclsStreetCardsHero()
        {
            InitializeComponent();

            this.dicFlop = new Dictionary<string, decimal>();
            this.dicTurn = new Dictionary<string, decimal>();
            this.dicRiver = new Dictionary<string, decimal>();

            //prepopulate a count for every rank
            for (Int32 i = 0; i < 13; i++)
            {
                this.dicFlop.Add(this.Cards[i], 0);
                this.dicTurn.Add(this.Cards[i], 0);
                this.dicRiver.Add(this.Cards[i], 0);
            }

            // Built in the same 2..A order as Cards. Reordering any of these arrays would show one
            // rank's figures on another rank's row.
            this.lblFlops = new Label[13] { this.lblFlop2, this.lblFlop3, this.lblFlop4, this.lblFlop5, this.lblFlop6, this.lblFlop7, this.lblFlop8, this.lblFlop9, this.lblFlopT, this.lblFlopJ, this.lblFlopQ, this.lblFlopK, this.lblFlopA };
            this.pbFlops = new ProgressBar[13] { this.pbFlop2, this.pbFlop3, this.pbFlop4, this.pbFlop5, this.pbFlop6, this.pbFlop7, this.pbFlop8, this.pbFlop9, this.pbFlopT, this.pbFlopJ, this.pbFlopQ, this.pbFlopK, this.pbFlopA };

            this.lblTurns = new Label[13] { this.lblTurn2, this.lblTurn3, this.lblTurn4, this.lblTurn5, this.lblTurn6, this.lblTurn7, this.lblTurn8, this.lblTurn9, this.lblTurnT, this.lblTurnJ, this.lblTurnQ, this.lblTurnK, this.lblTurnA };
            this.pbTurns = new ProgressBar[13] { this.pbTurn2, this.pbTurn3, this.pbTurn4, this.pbTurn5, this.pbTurn6, this.pbTurn7, this.pbTurn8, this.pbTurn9, this.pbTurnT, this.pbTurnJ, this.pbTurnQ, this.pbTurnK, this.pbTurnA };

            this.lblRivers = new Label[13] { this.lblRiver2, this.lblRiver3, this.lblRiver4, this.lblRiver5, this.lblRiver6, this.lblRiver7, this.lblRiver8, this.lblRiver9, this.lblRiverT, this.lblRiverJ, this.lblRiverQ, this.lblRiverK, this.lblRiverA };
            this.pbRivers = new ProgressBar[13] { this.pbRiver2, this.pbRiver3, this.pbRiver4, this.pbRiver5, this.pbRiver6, this.pbRiver7, this.pbRiver8, this.pbRiver9, this.pbRiverT, this.pbRiverJ, this.pbRiverQ, this.pbRiverK, this.pbRiverA };

        }

        /// <summary>
        /// Runs the three street queries and then fills the display. Counting has to finish before
        /// totals are taken, because every percentage divides by the street total.
        /// </summary>
        private void fclsStreetCardsHero_Load(object sender, EventArgs e)
        {
            // Opens one PostgreSQL connection from the login string returned by
            // vLogin.GetLogin(false); the three queries below reuse it, each opening and closing
            // it in turn.
            NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin(false));
            String sQuery;
            NpgsqlCommand sqlCmd;
            NpgsqlDataReader sqlRdr;

            // Only hands whose flop was seen and whose first flop card is non-empty are counted.
            // Each row adds three cards to the flop counts.
            sQuery = "SELECT flop1card,flop2card,flop3card "
                   + "   FROM hand_gen "
                   + "   JOIN site_master USING (site_id) "
                   + "   JOIN hand_stats USING (hand_id) "
                   + "   WHERE site_network=@network AND flop1card<>'' AND hand_game='HE' AND saw_flop=1::bit";

            sqlCmd = new NpgsqlCommand(sQuery, conn);
            // The network filter is taken from the hidden text box at load time.
            sqlCmd.Parameters.AddWithValue("@network", this.txtNetwork.Text);
            try
            {
                conn.Open();
                sqlRdr = sqlCmd.ExecuteReader();
                while (sqlRdr.Read())
                {
                    String sCard = sqlRdr.GetString(0);

                    // The first character of the card text is used as the rank key. A character
                    // outside the 13 ranks is not a key, and the indexer would throw
                    // KeyNotFoundException.
                    this.dicFlop[sCard.Substring(0, 1)]++;

                    sCard = sqlRdr.GetString(1);

                    this.dicFlop[sCard.Substring(0, 1)]++;

                    sCard = sqlRdr.GetString(2);

                    this.dicFlop[sCard.Substring(0, 1)]++;


                }
                // The reader is closed before the next command runs on the same connection.
                sqlRdr.Close();
                conn.Close();

                sQuery = "SELECT turncard "
                       + "   FROM hand_gen "
                       + "   JOIN site_master USING (site_id) "
                       + "   JOIN hand_stats USING (hand_id) "
                       + "   WHERE site_network=@network AND turncard<>'' AND hand_game='HE' AND saw_turn=1::bit";

                sqlCmd = new NpgsqlCommand(sQuery, conn);
                sqlCmd.Parameters.AddWithValue("@network", this.txtNetwork.Text);
                conn.Open();
                sqlRdr = sqlCmd.ExecuteReader();
                while (sqlRdr.Read())
                {
                    String sCard = sqlRdr.GetString(0);

                    this.dicTurn[sCard.Substring(0, 1)]++;
                }
                sqlRdr.Close();
                conn.Close();

                sQuery = "SELECT rivercard "
                       + "   FROM hand_gen "
                       + "   JOIN site_master USING (site_id) "
                       + "   JOIN hand_stats USING (hand_id) "
                       + "   WHERE site_network=@network AND rivercard<>'' AND hand_game='HE' AND saw_river=1::bit";

                sqlCmd = new NpgsqlCommand(sQuery, conn);
                sqlCmd.Parameters.AddWithValue("@network", this.txtNetwork.Text);
                conn.Open();
                sqlRdr = sqlCmd.ExecuteReader();
                while (sqlRdr.Read())
                {
                    String sCard = sqlRdr.GetString(0);

                    this.dicRiver[sCard.Substring(0, 1)]++;
                }
                sqlRdr.Close();
                conn.Close();

                sqlRdr.Dispose();
                sqlCmd.Dispose();
            }
            finally
            {
                // The connection is disposed even if a query or read throws. In that case the
                // display code below is never reached.
                conn.Dispose();
            }

            // Each total is the sum of its rank counts. A network with no matching hands gives
            // totals of zero, and the zero checks below then show 0.00%.
            for (int i = 0; i < 13; i++)
            {
                this.dTotalFlop += this.dicFlop[this.Cards[i]];
                
                this.dTotalTurn += this.dicTurn[this.Cards[i]];

                this.dTotalRiver += this.dicRiver[this.Cards[i]];
            }

            // Each flop row contributed three cards, so the card total divided by 3 gives the
            // number of flops.
            this.lblMainFlop.Text = (this.dTotalFlop / 3).ToString("F0") + " FLOPS";
            this.lblMainTurn.Text = this.dTotalTurn.ToString("F0") + " TURNS";
            this.lblMainRiver.Text = this.dTotalRiver.ToString("F0") + " RIVERS";

            for (int i = 0; i < 13; i++)
            {
                Decimal dBarValue;
                Decimal dPercent;

                // The value is the share in hundredths of a percent. For example, 150 aces out of
                // 1950 flop cards gives 150/1950*10000 = 769.23. The bar shows 769 and the label
                // shows 7.69%.
                dBarValue = (dTotalFlop == 0) ? 0 : (this.dicFlop[this.Cards[i]] / dTotalFlop) * 10000;
                dPercent = (dBarValue / 100);
                // The bar is capped at 1200 to match the designer's Maximum, so every share above
                // 12% fills the bar. The label and tooltip still show the uncapped percentage,
                // because dPercent is taken before the cap.
                if (dBarValue > 1200)
                {
                    dBarValue = 1200;
                }
                // Increment adds to the bar's starting value of 0. The value is rounded to a whole
                // number through the "F0" text form.
                this.pbFlops[i].Increment(int.Parse(dBarValue.ToString("F0")));
                this.ttFlops[i] = new ToolTip();
                this.ttFlops[i].SetToolTip(
                    this.pbFlops[i],
                    (this.dicFlop[this.Cards[i]]).ToString("F0") + " out of " + dTotalFlop.ToString("F0") + " flop cards (" + dPercent.ToString("F2") + "%)"
                );
                // The tooltip title is the rank plus "s", e.g. "Ks".
                this.ttFlops[i].ToolTipTitle = this.Cards[i] + "s";
                this.lblFlops[i].Text = dPercent.ToString("F2") + "%";

                dBarValue = (dTotalTurn == 0) ? 0 : (this.dicTurn[this.Cards[i]] / dTotalTurn) * 10000;
                dPercent = (dBarValue / 100);
                if (dBarValue > 1200)
                {
                    dBarValue = 1200;
                }
                this.pbTurns[i].Increment(int.Parse(dBarValue.ToString("F0")));
                this.ttTurns[i] = new ToolTip();
                this.ttTurns[i].SetToolTip(
                    this.pbTurns[i],
                    (this.dicTurn[this.Cards[i]]).ToString("F0") + " out of " + dTotalTurn.ToString("F0") + " turn cards (" + dPercent.ToString("F2") + "%)"
                );
                this.ttTurns[i].ToolTipTitle = this.Cards[i] + "s";
                this.lblTurns[i].Text = dPercent.ToString("F2") + "%";

                dBarValue = (dTotalRiver == 0) ? 0 : (this.dicRiver[this.Cards[i]] / dTotalRiver) * 10000;
                dPercent = (dBarValue / 100);
                if (dBarValue > 1200)
                {
                    dBarValue = 1200;
                }
                this.pbRivers[i].Increment(int.Parse(dBarValue.ToString("F0")));
                this.ttRivers[i] = new ToolTip();
                this.ttRivers[i].SetToolTip(
                    this.pbRivers[i],
                   this.dicRiver[this.Cards[i]].ToString("F0") + " out of " + dTotalRiver.ToString("F0") + " river cards (" + dPercent.ToString("F2") + "%)"
                );
                this.ttRivers[i].ToolTipTitle = this.Cards[i] + "s";
                this.lblRivers[i].Text = dPercent.ToString("F2") + "%";

            }

        }

    }
}
