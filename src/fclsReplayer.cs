/*
 * Replays one archived poker hand step by step on a fixed ten-seat table. On load the form reads
 * the hand id from txtHID and fetches the stored history and raw text from the hand_archive table.
 * It hands both to oHand, binds each seat's controls into an oRoster entry, and turns blinds,
 * street actions, board cards and showdown results into a list of oReplayLine snapshots. Each
 * snapshot is copied from the one before and then changed. UpdateTable draws whichever snapshot
 * CurrentAction points at, and the forward and reverse buttons move that index one step while the
 * progress bar follows it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SSLibrary;
using Npgsql;

namespace WelviTia {
    /// <summary>
    /// The Load handler parses txtHID as the hand to fetch, so txtHID must hold the hand id before
    /// the form is shown. After loading, the only moving state is CurrentAction; every other
    /// display value comes from the chosen snapshot.
    /// </summary>
    public class fclsReplayer : Form {
        /// <summary>
        /// Pixel size of one card cell in the card sheet. GetCardImage multiplies a column by
        /// CardWidth and a row by CardHeight. The card picture boxes are 24 by 30, and the 240 by
        /// 180 card image list is exactly 10 columns by 6 rows of these cells.
        /// </summary>
        private static int CardWidth = 24;
        /// <summary>
        /// Row height for the sheet grid; row 5, the last row, starts at y = 150.
        /// </summary>
        private static int CardHeight = 30;

        /// <summary>
        /// One entry per seat, indexes 0 to 9 for seats 1 to 10. Each entry holds that seat's
        /// controls plus the player's name, cards and stack at the start of each street; bet and
        /// raise amounts are measured from those stacks.
        /// </summary>
        private oRoster[] Roster;
        /// <summary>
        /// Every step of the replay, in order. Each entry is a complete table snapshot, so going
        /// backward needs no undo: it only needs a smaller index.
        /// </summary>
        private List<oReplayLine> HandAction;
        /// <summary>
        /// Index into HandAction of the step on screen. The flow buttons keep it between 0 and
        /// pbarFlow.Maximum, which is HandAction.Count - 1.
        /// </summary>
        private int CurrentAction;
        /// <summary>
        /// Prefix for every amount shown: "$" for cash games, "t" when the hand is a tournament
        /// hand. It is set before the seat tooltips are first written.
        /// </summary>
        private string strCurrency;

        /// <summary>
        /// The parsed hand. Its Players array is read by seat index 0 to 9, with null for an empty
        /// seat. Its blind, street and showdown lists drive every snapshot built at load.
        /// </summary>
        private oHand ReplayHand;

        private IContainer components;
        private PictureBox pbxFlop1;
        private PictureBox pbxFlop2;
        private PictureBox pbxFlop3;
        private PictureBox pbxTurn;
        private PictureBox pbxRiver;
        /// <summary>
        /// Tracks CurrentAction: its Maximum is the last step index, and its Value moves with every
        /// step, so its Value equals the step on screen.
        /// </summary>
        private ProgressBar pbarFlow;
        private Button btnForward;
        private Button btnReverse;
        /// <summary>
        /// Public; at load it receives the raw hand text from the second query column, for reading
        /// beside the table.
        /// </summary>
        public TextBox txtHH;
        /// <summary>
        /// Hidden and read-only. It must hold a whole number before Load runs, because
        /// Convert.ToInt64 there throws on anything else, including an empty box.
        /// </summary>
        public TextBox txtHID;
        /// <summary>
        /// Shows the ActionLine text of the current snapshot.
        /// </summary>
        private TextBox txtCurrentAction;
        private Label lblStack10;
        private Label lblName10;
        private PictureBox pbxCard10A;
        private PictureBox pbxCard10B;
        private Label lblStack1;
        private Label lblName1;
        private PictureBox pbxCard1A;
        private PictureBox pbxCard1B;
        private Label lblStack2;
        private Label lblName2;
        private PictureBox pbxCard2A;
        private PictureBox pbxCard2B;
        private Label lblStack3;
        private Label lblName3;
        private PictureBox pbxCard3A;
        private PictureBox pbxCard3B;
        private Label lblStack4;
        private Label lblName4;
        private PictureBox pbxCard4A;
        private PictureBox pbxCard4B;
        private Label lblStack5;
        private Label lblName5;
        private PictureBox pbxCard5A;
        private PictureBox pbxCard5B;
        private Label lblStack6;
        private Label lblName6;
        private PictureBox pbxCard6A;
        private PictureBox pbxCard6B;
        private Label lblStack7;
        private Label lblName7;
        private PictureBox pbxCard7A;
        private PictureBox pbxCard7B;
        private Label lblStack8;
        private Label lblName8;
        private PictureBox pbxCard8A;
        private PictureBox pbxCard8B;
        private Label lblStack9;
        private Label lblName9;
        private PictureBox pbxCard9A;
        private PictureBox pbxCard9B;
        private Panel pnlSeat1;
        private Panel pnlSeat10;
        private Panel pnlSeat2;
        private Panel pnlSeat3;
        private Panel pnlSeat4;
        private Panel pnlSeat5;
        private Panel pnlSeat6;
        private Panel pnlSeat7;
        private Panel pnlSeat8;
        private Panel pnlSeat9;
        /// <summary>
        /// After load, image 0 is the card sheet read from Resources/BigCards.bmp. Every card face,
        /// card back, folded blank and the dealer marker are cut from that one image.
        /// </summary>
        private ImageList ilCards;
        /// <summary>
        /// After load, image 0 is the seat background shared by all ten seat panels.
        /// </summary>
        private ImageList ilSeats;
        private PictureBox pbxCard1D;
        private PictureBox pbxCard1C;
        private PictureBox pbxCard2D;
        private PictureBox pbxCard2C;
        private PictureBox pbxCard3C;
        private PictureBox pbxCard3D;
        private PictureBox pbxCard4C;
        private PictureBox pbxCard5C;
        private PictureBox pbxCard6C;
        private PictureBox pbxCard7C;
        private PictureBox pbxCard8C;
        private PictureBox pbxCard9C;
        private PictureBox pbxCard10C;
        private PictureBox pbxCard4D;
        private PictureBox pbxCard5D;
        private PictureBox pbxCard6D;
        private PictureBox pbxCard7D;
        private PictureBox pbxCard8D;
        private PictureBox pbxCard9D;
        private PictureBox pbxCard10D;
        private PictureBox pbxDealer2;
        private PictureBox pbxDealer3;
        private PictureBox pbxDealer7;
        private PictureBox pbxDealer8;
        private PictureBox pbxDealer1;
        private PictureBox pbxDealer4;
        private PictureBox pbxDealer5;
        private PictureBox pbxDealer6;
        private PictureBox pbxDealer10;
        private PictureBox pbxDealer9;
        private PictureBox pbChipBet4;
        private PictureBox pbChipBet5;
        private PictureBox pbChipBet6;
        private PictureBox pbChipBet7;
        private PictureBox pbChipBet1;
        private PictureBox pbChipBet2;
        private PictureBox pbChipBet3;
        private PictureBox pbChipBet8;
        private PictureBox pbChipBet9;
        private PictureBox pbChipBet10;
        private PictureBox pbxPot;
        /// <summary>
        /// Tooltip for the pot picture only. Each seat's bet tooltip is the ToolTip that its
        /// oRoster entry creates for itself.
        /// </summary>
        private ToolTip PotAmt;
        private Button btnExit;


        /// <summary>
        /// Builds the controls only. Nothing about the hand is read until the Load event runs.
        /// </summary>
        public fclsReplayer() {
            InitializeComponent();
        }

        #region Form Events
        /// <summary>
        /// Builds the whole replay in one pass. It loads the two image sheets, queries the archive,
        /// checks that the stored history is in the converted form, sets up the seats and appends
        /// snapshots for blinds, each street and the showdown. A street with no board cards adds a
        /// showdown step and jumps to WrapItUp, skipping the later streets and the closing showdown
        /// step. At the end the display steps through the base and blind snapshots, leaving the
        /// table on the last blind post.
        /// </summary>
        private void fclsReplayer_Load(object sender, EventArgs e) {
            // The sheets are read from paths relative to the working directory, and Image.FromFile
            // throws if either file is missing. Image 0 must exist in both lists before the seat
            // panels and GetCardImage use them.
            ilSeats.Images.Add(Image.FromFile(@"Resources/Seats.bmp"));
            ilCards.Images.Add(Image.FromFile(@"Resources/BigCards.bmp"));
            // Reset here rather than in the constructor. Everything below appends to this list in
            // replay order, and index 0 is always the base snapshot.
            HandAction = new List<oReplayLine>();
            CurrentAction = 0;

            //Initialize seat graphics
            this.pnlSeat1.BackgroundImage = this.ilSeats.Images[0];
            // Every seat panel gets the same background. Panels for empty seats are hidden further
            // down, once the players are known.
            this.pnlSeat2.BackgroundImage = this.ilSeats.Images[0];
            this.pnlSeat3.BackgroundImage = this.ilSeats.Images[0];
            this.pnlSeat4.BackgroundImage = this.ilSeats.Images[0];
            this.pnlSeat5.BackgroundImage = this.ilSeats.Images[0];
            this.pnlSeat6.BackgroundImage = this.ilSeats.Images[0];
            this.pnlSeat7.BackgroundImage = this.ilSeats.Images[0];
            this.pnlSeat8.BackgroundImage = this.ilSeats.Images[0];
            this.pnlSeat9.BackgroundImage = this.ilSeats.Images[0];
            this.pnlSeat10.BackgroundImage = this.ilSeats.Images[0];

            //Everything at this point is independent of the connection.
            NpgsqlConnection cnnDB = new NpgsqlConnection(vLogin.GetLogin(false));
            // The hand id is bound as a parameter. Only the first returned row is read below, so
            // an id with no matching row makes dt.Rows[0] throw.
            NpgsqlCommand cmdSelect = new NpgsqlCommand("SELECT hand_history, raw_hand from hand_archive WHERE hand_id=@hid", cnnDB);
            cmdSelect.Parameters.AddWithValue("@hid", Convert.ToInt64(txtHID.Text));
            NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmdSelect);
            DataTable dt = new DataTable();
            // The finally block releases the adapter, command and connection whether or not Open
            // or Fill throws. An exception still leaves Load, so no replay is built in that case.
            try {
                cnnDB.Open();
                da.Fill(dt);
                cnnDB.Close();
            } finally {
                da.Dispose();
                cmdSelect.Dispose();
                cnnDB.Dispose();
            }

            // Column 0 is hand_history, and it must be non-blank and contain the text "<Info". An
            // empty history, or one without that tag, shows the warning and closes the form before
            // any seat is set up.
            if ((dt.Rows[0][0].ToString().Trim() == "") || (!dt.Rows[0][0].ToString().Contains("<Info"))) {
                //No usable history was found... hand needs to be converted.
                MessageBox.Show("Hand history must be converted before it can be replayed", "Incompatible Hand History",
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Closing here skips the whole else branch, so HandAction is never filled and the
                // flow buttons are never used on a built replay.
                this.Close();
            } else {
                //Get converted hand history, pass it to an oHand variable
                ReplayHand = new oHand(dt.Rows[0][1].ToString(), dt.Rows[0][0].ToString());
                txtHH.Text = dt.Rows[0][1].ToString();
                strCurrency = "$";
                // Tournament hands switch every later amount to the "t" prefix, for example
                // "t150.00" instead of "$150.00".
                if (ReplayHand.hand_info.IsTourney) {
                    strCurrency = "t";
                }

                // Seat index i pairs with the controls numbered i + 1, so Roster[0] drives
                // pnlSeat1 and Roster[9] drives pnlSeat10. ReplayHand.Players and the snapshot
                // players use the same index.
                Roster = new oRoster[10];
                // Each pass wires one seat's controls, then fills in its player data or hides it,
                // then sets its card pictures for the game type.
                for (int i = 0; i < 10; i++) {
                    Roster[i] = new oRoster();
                    switch (i + 1) {
                        case 1:
                            Roster[i].StackLabel = this.lblStack1;
                            Roster[i].BetPic = this.pbChipBet1;
                            // Each seat's bet tooltip starts at zero in the chosen currency;
                            // UpdateTable rewrites it on every step.
                            Roster[i].BetAmount.SetToolTip(Roster[i].BetPic, strCurrency + "0");
                            Roster[i].Card1Pic = this.pbxCard1A;
                            Roster[i].Card2Pic = this.pbxCard1B;
                            Roster[i].Card3Pic = this.pbxCard1C;
                            Roster[i].Card4Pic = this.pbxCard1D;
                            Roster[i].ButtonPic = this.pbxDealer1;
                            Roster[i].SeatPanel = this.pnlSeat1;
                            Roster[i].NameLabel = this.lblName1;
                            break;
                        case 2:
                            Roster[i].StackLabel = this.lblStack2;
                            Roster[i].BetPic = this.pbChipBet2;
                            Roster[i].BetAmount.SetToolTip(Roster[i].BetPic, strCurrency + "0");
                            Roster[i].Card1Pic = this.pbxCard2A;
                            Roster[i].Card2Pic = this.pbxCard2B;
                            Roster[i].Card3Pic = this.pbxCard2C;
                            Roster[i].Card4Pic = this.pbxCard2D;
                            Roster[i].ButtonPic = this.pbxDealer2;
                            Roster[i].SeatPanel = this.pnlSeat2;
                            Roster[i].NameLabel = this.lblName2;
                            break;
                        case 3:
                            Roster[i].StackLabel = this.lblStack3;
                            Roster[i].BetPic = this.pbChipBet3;
                            Roster[i].BetAmount.SetToolTip(Roster[i].BetPic, strCurrency + "0");
                            Roster[i].Card1Pic = this.pbxCard3A;
                            Roster[i].Card2Pic = this.pbxCard3B;
                            Roster[i].Card3Pic = this.pbxCard3C;
                            Roster[i].Card4Pic = this.pbxCard3D;
                            Roster[i].ButtonPic = this.pbxDealer3;
                            Roster[i].SeatPanel = this.pnlSeat3;
                            Roster[i].NameLabel = this.lblName3;
                            break;
                        case 4:
                            Roster[i].StackLabel = this.lblStack4;
                            Roster[i].BetPic = this.pbChipBet4;
                            Roster[i].BetAmount.SetToolTip(Roster[i].BetPic, strCurrency + "0");
                            Roster[i].Card1Pic = this.pbxCard4A;
                            Roster[i].Card2Pic = this.pbxCard4B;
                            Roster[i].Card3Pic = this.pbxCard4C;
                            Roster[i].Card4Pic = this.pbxCard4D;
                            Roster[i].ButtonPic = this.pbxDealer4;
                            Roster[i].SeatPanel = this.pnlSeat4;
                            Roster[i].NameLabel = this.lblName4;
                            break;
                        case 5:
                            Roster[i].StackLabel = this.lblStack5;
                            Roster[i].BetPic = this.pbChipBet5;
                            Roster[i].BetAmount.SetToolTip(Roster[i].BetPic, strCurrency + "0");
                            Roster[i].Card1Pic = this.pbxCard5A;
                            Roster[i].Card2Pic = this.pbxCard5B;
                            Roster[i].Card3Pic = this.pbxCard5C;
                            Roster[i].Card4Pic = this.pbxCard5D;
                            Roster[i].ButtonPic = this.pbxDealer5;
                            Roster[i].SeatPanel = this.pnlSeat5;
                            Roster[i].NameLabel = this.lblName5;
                            break;
                        case 6:
                            Roster[i].StackLabel = this.lblStack6;
                            Roster[i].BetPic = this.pbChipBet6;
                            Roster[i].BetAmount.SetToolTip(Roster[i].BetPic, strCurrency + "0");
                            Roster[i].Card1Pic = this.pbxCard6A;
                            Roster[i].Card2Pic = this.pbxCard6B;
                            Roster[i].Card3Pic = this.pbxCard6C;
                            Roster[i].Card4Pic = this.pbxCard6D;
                            Roster[i].ButtonPic = this.pbxDealer6;
                            Roster[i].SeatPanel = this.pnlSeat6;
                            Roster[i].NameLabel = this.lblName6;
                            break;
                        case 7:
                            Roster[i].StackLabel = this.lblStack7;
                            Roster[i].BetPic = this.pbChipBet7;
                            Roster[i].BetAmount.SetToolTip(Roster[i].BetPic, strCurrency + "0");
                            Roster[i].Card1Pic = this.pbxCard7A;
                            Roster[i].Card2Pic = this.pbxCard7B;
                            Roster[i].Card3Pic = this.pbxCard7C;
                            Roster[i].Card4Pic = this.pbxCard7D;
                            Roster[i].ButtonPic = this.pbxDealer7;
                            Roster[i].SeatPanel = this.pnlSeat7;
                            Roster[i].NameLabel = this.lblName7;
                            break;
                        case 8:
                            Roster[i].StackLabel = this.lblStack8;
                            Roster[i].BetPic = this.pbChipBet8;
                            Roster[i].BetAmount.SetToolTip(Roster[i].BetPic, strCurrency + "0");
                            Roster[i].Card1Pic = this.pbxCard8A;
                            Roster[i].Card2Pic = this.pbxCard8B;
                            Roster[i].Card3Pic = this.pbxCard8C;
                            Roster[i].Card4Pic = this.pbxCard8D;
                            Roster[i].ButtonPic = this.pbxDealer8;
                            Roster[i].SeatPanel = this.pnlSeat8;
                            Roster[i].NameLabel = this.lblName8;
                            break;
                        case 9:
                            Roster[i].StackLabel = this.lblStack9;
                            Roster[i].BetPic = this.pbChipBet9;
                            Roster[i].BetAmount.SetToolTip(Roster[i].BetPic, strCurrency + "0");
                            Roster[i].Card1Pic = this.pbxCard9A;
                            Roster[i].Card2Pic = this.pbxCard9B;
                            Roster[i].Card3Pic = this.pbxCard9C;
                            Roster[i].Card4Pic = this.pbxCard9D;
                            Roster[i].ButtonPic = this.pbxDealer9;
                            Roster[i].SeatPanel = this.pnlSeat9;
                            Roster[i].NameLabel = this.lblName9;
                            break;
                        case 10:
                            Roster[i].StackLabel = this.lblStack10;
                            Roster[i].BetPic = this.pbChipBet10;
                            Roster[i].BetAmount.SetToolTip(Roster[i].BetPic, strCurrency + "0");
                            Roster[i].Card1Pic = this.pbxCard10A;
                            Roster[i].Card2Pic = this.pbxCard10B;
                            Roster[i].Card3Pic = this.pbxCard10C;
                            Roster[i].Card4Pic = this.pbxCard10D;
                            Roster[i].ButtonPic = this.pbxDealer10;
                            Roster[i].SeatPanel = this.pnlSeat10;
                            Roster[i].NameLabel = this.lblName10;
                            break;
                    }
                    // An empty seat hides its panel, dealer marker and bet picture. Its snapshot
                    // values stay at zero, so UpdateTable later draws no chips there and writes a
                    // zero stack into the hidden label.
                    if (ReplayHand.Players[i] == null) {
                        Roster[i].SeatPanel.Hide();
                        Roster[i].ButtonPic.Hide();
                        Roster[i].BetPic.Hide();
                    } else {
                        // Name is copied here and written to the name label when the base snapshot
                        // is seeded.
                        Roster[i].Name = ReplayHand.Players[i].name;
                        // The card string is kept so UpdateTable can slice it whenever this seat's
                        // cards are marked shown.
                        Roster[i].Cards = ReplayHand.Players[i].cards;
                        // Only the player with iPos 0 gets the dealer marker image, a 10 by 10 cut
                        // of the card sheet that matches the marker picture boxes. The other
                        // markers are left without an image, so they show nothing even while
                        // visible.
                        if (ReplayHand.Players[i].iPos == 0) {
                            Roster[i].IsButton = true;
                            Roster[i].ButtonPic.Image = new TextureBrush(ilCards.Images[0],
                                                                         new Rectangle(146, 152, 10, 10)).Image;
                        }
                        // Stack before any action; the preflop raise branch computes the new stack
                        // from this value.
                        Roster[i].PreFlopStack = ReplayHand.Players[i].dStack;
                    }
                    //Game type dependant code should be kept separate to minimize cancer
                    if (ReplayHand.hand_info.game == "HE") {
                        Roster[i].Card1Pic.Hide();
                        Roster[i].Card4Pic.Hide();
                        Roster[i].Card2Pic.Image = GetCardImage("Back");
                        Roster[i].Card3Pic.Image = GetCardImage("Back");
                        continue;
                    } else {
                        Roster[i].Card1Pic.Image = GetCardImage("Back");
                        Roster[i].Card2Pic.Image = GetCardImage("Back");
                        Roster[i].Card3Pic.Image = GetCardImage("Back");
                        Roster[i].Card4Pic.Image = GetCardImage("Back");
                        continue;
                    }
                }

                //Gather initial hand state information into a base oReplayLine
                oReplayLine opl = new oReplayLine();
                // Seeds the first snapshot with starting stacks and zero bets. The board cards are
                // face down from the oReplayLine defaults, and the hero's cards are marked shown
                // so they are face up from the first step.
                for (int i = 0; i < 10; i++) {
                    if (ReplayHand.Players[i] != null) {
                        opl.Player[i].StackSize = ReplayHand.Players[i].dStack;
                        // The shown flag is copied forward into every later snapshot, so the
                        // hero's cards stay face up unless a fold or an empty muck blanks them.
                        if (ReplayHand.Players[i].IsHero) {
                            opl.Player[i].CardsShown = true;
                        }
                        // Names are written once here; no later step changes the name labels.
                        this.Roster[i].NameLabel.Text = this.Roster[i].Name;
                    }
                }
                // The base step's text; its ActionText values are all empty, so every seat label
                // shows a stack.
                opl.ActionLine = "Dealing down cards";
                // This is HandAction[0], the step the reverse button stops at.
                HandAction.Add(opl);

                //Add blinds to the initial HandAction list.
                for (int i = 0; i < ReplayHand.Blinds.Count; i++) {
                    // Blinds use iNum for the seat, while the street lists use p_num. Both index
                    // ReplayHand.Players and the snapshot players directly, so they must fall
                    // between 0 and 9.
                    int iSeat = ReplayHand.Blinds[i].iNum;
                    string name = ReplayHand.Players[iSeat].name;
                    // Each step starts as a copy of the previous snapshot and then changes only
                    // the acting seat, so earlier entries in HandAction keep their values.
                    opl = new oReplayLine(opl);
                    // A post moves chips from stack to bet. A 10.00 stack posting a 0.05 small
                    // blind becomes 9.95 with a 0.05 bet. A second post by the same seat adds to
                    // that bet rather than replacing it.
                    opl.Player[iSeat].StackSize = opl.Player[iSeat].StackSize - ReplayHand.Blinds[i].amount;
                    opl.Player[iSeat].BetSize = opl.Player[iSeat].BetSize + ReplayHand.Blinds[i].amount;
                    // A b_type other than these five still adds a step with the chips moved, but
                    // with no action text and an empty action line.
                    switch (ReplayHand.Blinds[i].b_type) {
                        case "ante":
                            opl.Player[iSeat].ActionText = "Antes";
                            // Amounts print with two decimals, so 0.05 becomes "$0.05" in a cash
                            // game or "t0.05" in a tournament.
                            opl.ActionLine = ReplayHand.Players[iSeat].name + " posts the ante " + strCurrency + ReplayHand.Blinds[i].amount.ToString("F2");
                            break;
                        case "small":
                            opl.Player[iSeat].ActionText = "Small Blind";
                            opl.ActionLine = ReplayHand.Players[iSeat].name + " posts the small blind " + strCurrency + ReplayHand.Blinds[i].amount.ToString("F2");
                            break;
                        case "big":
                            opl.Player[iSeat].ActionText = "Big Blind";
                            opl.ActionLine = ReplayHand.Players[iSeat].name + " posts the big blind " + strCurrency + ReplayHand.Blinds[i].amount.ToString("F2");
                            break;
                        case "dead":
                            opl.Player[iSeat].ActionText = "Dead Blind";
                            opl.ActionLine = ReplayHand.Players[iSeat].name + " posts a dead blind " + strCurrency + ReplayHand.Blinds[i].amount.ToString("F2");
                            break;
                        case "post":
                            opl.Player[iSeat].ActionText = "Posts";
                            opl.ActionLine = ReplayHand.Players[iSeat].name + " posts " + strCurrency + ReplayHand.Blinds[i].amount.ToString("F2");
                            break;
                    }
                    HandAction.Add(opl);
                }

                //Canned preflop code
                int CannedTopHand = HandAction.Count;
                // CannedTopHand is the count of steps before any voluntary action: the base
                // snapshot plus one per blind. The end of Load replays exactly these steps. Action
                // codes are c call, r raise, f fold, k check, u uncalled bet returned, s show and
                // m muck. An unknown code still adds a step that is a plain copy.
                for (int i = 0; i < ReplayHand.Preflop.Count; i++) {
                    int iSeat = ReplayHand.Preflop[i].p_num;
                    string name = ReplayHand.Players[iSeat].name;
                    opl = new oReplayLine(opl);
                    switch (ReplayHand.Preflop[i].action) {
                        case "c":
                            opl.Player[iSeat].ActionText = "Calls";
                            opl.ActionLine = ReplayHand.Players[iSeat].name + " calls " +
                                             strCurrency + ReplayHand.Preflop[i].amount.ToString("F2");
                            // A call amount is the extra chips put in, so it is added to the bet:
                            // 0.05 already posted plus a 0.05 call gives a 0.10 bet and a stack
                            // 0.05 lower.
                            opl.Player[iSeat].StackSize = opl.Player[iSeat].StackSize - ReplayHand.Preflop[i].amount;
                            opl.Player[iSeat].BetSize = opl.Player[iSeat].BetSize + ReplayHand.Preflop[i].amount;
                            break;
                        case "r":
                            opl.Player[iSeat].ActionText = "Raises";
                            opl.ActionLine = ReplayHand.Players[iSeat].name + " raises to " +
                                             strCurrency + ReplayHand.Preflop[i].amount.ToString("F2");
                            // A raise amount is the total raised to, so the stack is recomputed
                            // from the preflop stack rather than reduced step by step. With a
                            // 10.00 preflop stack, a 0.01 ante and a raise to 0.30, the stack
                            // becomes 9.69 and the bet 0.31. This holds whatever blind the seat
                            // posted before.
                            opl.Player[iSeat].StackSize = Roster[iSeat].PreFlopStack - ReplayHand.Preflop[i].amount - ReplayHand.hand_info.ante;
                            opl.Player[iSeat].BetSize = ReplayHand.Preflop[i].amount + ReplayHand.hand_info.ante;
                            break;
                        case "f":
                            opl.Player[iSeat].ActionText = "Folds";
                            opl.ActionLine = ReplayHand.Players[iSeat].name + " folds";
                            // The folded flag is copied into every later snapshot, and UpdateTable
                            // blanks the seat's cards from this step on unless a show clears it.
                            opl.Player[iSeat].HasFolded = true;
                            break;
                        case "k":
                            opl.Player[iSeat].ActionText = "Checks";
                            opl.ActionLine = ReplayHand.Players[iSeat].name + " checks";
                            break;
                        case "u":
                            opl.Player[iSeat].ActionText = "Returns uncalled bet";
                            opl.ActionLine = ReplayHand.Players[iSeat].name + " returns uncalled bet " +
                                             strCurrency + ReplayHand.Preflop[i].amount.ToString("F2");
                            // Returning an uncalled bet moves that amount from bet back to stack.
                            // A 1.00 bet with 0.70 uncalled leaves a 0.30 bet, and the stack grows
                            // by 0.70.
                            opl.Player[iSeat].BetSize = opl.Player[iSeat].BetSize - ReplayHand.Preflop[i].amount;
                            opl.Player[iSeat].StackSize = opl.Player[iSeat].StackSize + ReplayHand.Preflop[i].amount;
                            break;
                        case "s":
                            opl.Player[iSeat].ActionText = "Shows";
                            string cards = ReplayHand.Players[iSeat].cards;
                            opl.ActionLine = ReplayHand.Players[iSeat].name + " shows " + cards;
                            // Showing turns the cards face up and clears any earlier fold, so a
                            // seat that was blanked is drawn again with its cards.
                            opl.Player[iSeat].CardsShown = true;
                            opl.Player[iSeat].HasFolded = false;
                            break;
                        case "m":
                            opl.Player[iSeat].ActionText = "Mucks";
                            cards = ReplayHand.Players[iSeat].cards;
                            opl.ActionLine = ReplayHand.Players[iSeat].name + " mucks " + cards;
                            // A muck with an empty card string marks the seat folded, so its cards
                            // go blank. A muck with known cards marks them shown, so they appear
                            // face up.
                            if (cards == "") {
                                opl.Player[iSeat].HasFolded = true;
                            } else {
                                opl.Player[iSeat].CardsShown = true;
                            }
                            break;
                    }
                    HandAction.Add(opl);
                }

                //Canned hand code
                if ((ReplayHand.Flop.cards != "") && (ReplayHand.Flop.cards != null)) {
                    // The flop is applied only when its card text is neither empty nor null. Each
                    // board step is its own snapshot, so stepping back past it restores the
                    // earlier card backs.
                    opl = new oReplayLine(opl);
                    // Split on commas with empty entries dropped: "Ah,Kd,7c" gives three codes for
                    // the three flop pictures. Text with fewer than three parts throws on the
                    // missing index.
                    string[] flop = ReplayHand.Flop.cards.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                    opl.FlopCard1 = flop[0];
                    opl.FlopCard2 = flop[1];
                    opl.FlopCard3 = flop[2];
                    opl.ActionLine = "*** FLOP *** [" + ReplayHand.Flop.cards + "]";
                    // On a street change each seat's bet is swept into the pot and reset to zero,
                    // and the stack left at that point is kept as FlopStack. Bets of 0.30, 0.30
                    // and 0.05 on an empty pot give a 0.65 pot.
                    for (int i = 0; i < 10; i++) {
                        opl.PotSize = opl.PotSize + opl.Player[i].BetSize;
                        opl.Player[i].BetSize = 0;
                        this.Roster[i].FlopStack = opl.Player[i].StackSize;
                    }
                    HandAction.Add(opl);
                } else {
                    //Probably too abnormal, assume showdown and call it a day
                    opl = new oReplayLine(opl);
                    // With no flop the hand goes straight to one showdown step, with bets swept
                    // into the pot. The jump to WrapItUp skips every later street and the closing
                    // showdown step, so only one showdown line is added.
                    opl.ActionLine = "*** SHOW DOWN ***";
                    for (int i = 0; i < 10; i++) {
                        opl.PotSize = opl.PotSize + opl.Player[i].BetSize;
                        opl.Player[i].BetSize = 0;
                    }
                    HandAction.Add(opl);
                    goto WrapItUp;
                }

                // Flop actions use the preflop codes plus b for a bet. Bets and raises are
                // measured from FlopStack, so they need the sweep above to have run.
                for (int i = 0; i < ReplayHand.PostFlop.Count; i++) {
                    int iSeat = ReplayHand.PostFlop[i].p_num;
                    string name = ReplayHand.Players[iSeat].name;
                    opl = new oReplayLine(opl);
                    switch (ReplayHand.PostFlop[i].action) {
                        case "c":
                            opl.Player[iSeat].ActionText = "Calls";
                            opl.ActionLine = ReplayHand.Players[iSeat].name + " calls " +
                                             strCurrency + ReplayHand.PostFlop[i].amount.ToString("F2");
                            opl.Player[iSeat].StackSize = opl.Player[iSeat].StackSize - ReplayHand.PostFlop[i].amount;
                            opl.Player[iSeat].BetSize = opl.Player[iSeat].BetSize + ReplayHand.PostFlop[i].amount;
                            break;
                        case "r":
                            opl.Player[iSeat].ActionText = "Raises";
                            opl.ActionLine = ReplayHand.Players[iSeat].name + " raises to " +
                                             strCurrency + ReplayHand.PostFlop[i].amount.ToString("F2");
                            // A flop raise to 1.50 from a 9.70 FlopStack leaves 8.20 and sets the
                            // bet to 1.50. This replaces any earlier bet by that seat on this
                            // street, and no ante is added after the flop.
                            opl.Player[iSeat].StackSize = Roster[iSeat].FlopStack - ReplayHand.PostFlop[i].amount;
                            opl.Player[iSeat].BetSize = ReplayHand.PostFlop[i].amount;
                            break;
                        case "b":
                            opl.Player[iSeat].ActionText = "Bets";
                            opl.ActionLine = ReplayHand.Players[iSeat].name + " bets " +
                                             strCurrency + ReplayHand.PostFlop[i].amount.ToString("F2");
                            // A bet is measured the same way as a raise: a 0.50 bet from a 9.70
                            // FlopStack leaves 9.20 with a 0.50 bet.
                            opl.Player[iSeat].StackSize = Roster[iSeat].FlopStack - ReplayHand.PostFlop[i].amount;
                            opl.Player[iSeat].BetSize = ReplayHand.PostFlop[i].amount;
                            break;
                        case "f":
                            opl.Player[iSeat].ActionText = "Folds";
                            opl.ActionLine = ReplayHand.Players[iSeat].name + " folds";
                            opl.Player[iSeat].HasFolded = true;
                            break;
                        case "k":
                            opl.Player[iSeat].ActionText = "Checks";
                            opl.ActionLine = ReplayHand.Players[iSeat].name + " checks";
                            break;
                        case "u":
                            opl.Player[iSeat].ActionText = "Returns uncalled bet";
                            opl.ActionLine = ReplayHand.Players[iSeat].name + " returns uncalled bet " +
                                             strCurrency + ReplayHand.PostFlop[i].amount.ToString("F2");
                            opl.Player[iSeat].BetSize = opl.Player[iSeat].BetSize - ReplayHand.PostFlop[i].amount;
                            opl.Player[iSeat].StackSize = opl.Player[iSeat].StackSize + ReplayHand.PostFlop[i].amount;
                            break;
                        case "s":
                            opl.Player[iSeat].ActionText = "Shows";
                            string cards = ReplayHand.Players[iSeat].cards;
                            opl.ActionLine = ReplayHand.Players[iSeat].name + " shows " + cards;
                            opl.Player[iSeat].CardsShown = true;
                            opl.Player[iSeat].HasFolded = false;
                            break;
                        case "m":
                            opl.Player[iSeat].ActionText = "Mucks";
                            cards = ReplayHand.Players[iSeat].cards;
                            opl.ActionLine = ReplayHand.Players[iSeat].name + " mucks " + cards;
                            if (cards == "") {
                                opl.Player[iSeat].HasFolded = true;
                            } else {
                                opl.Player[iSeat].CardsShown = true;
                            }
                            break;
                    }
                    HandAction.Add(opl);
                }

                // The turn text is used whole as one card code, so GetCardImage only finds it if
                // it is a single two-character card such as "Qs". Any other text draws the sheet's
                // default cell.
                if ((ReplayHand.Turn.cards != "") && (ReplayHand.Turn.cards != null)) {
                    opl = new oReplayLine(opl);
                    opl.TurnCard = ReplayHand.Turn.cards;
                    opl.ActionLine = "*** TURN *** [" + ReplayHand.Turn.cards + "]";
                    // Same sweep as the flop, with each seat's remaining stack kept as TurnStack
                    // for the turn's bets and raises.
                    for (int i = 0; i < 10; i++) {
                        opl.PotSize = opl.PotSize + opl.Player[i].BetSize;
                        opl.Player[i].BetSize = 0;
                        this.Roster[i].TurnStack = opl.Player[i].StackSize;
                    }
                    HandAction.Add(opl);
                } else {
                    //Probably too abnormal, assume showdown and call it a day
                    opl = new oReplayLine(opl);
                    // A missing turn ends the replay here with the same sweep and jump as a
                    // missing flop.
                    opl.ActionLine = "*** SHOW DOWN ***";
                    for (int i = 0; i < 10; i++) {
                        opl.PotSize = opl.PotSize + opl.Player[i].BetSize;
                        opl.Player[i].BetSize = 0;
                    }
                    HandAction.Add(opl);
                    goto WrapItUp;
                }

                // Turn actions mirror the flop loop, with bets and raises measured from TurnStack
                // instead of FlopStack.
                for (int i = 0; i < ReplayHand.PostTurn.Count; i++) {
                    int iSeat = ReplayHand.PostTurn[i].p_num;
                    string name = ReplayHand.Players[iSeat].name;
                    opl = new oReplayLine(opl);
                    switch (ReplayHand.PostTurn[i].action) {
                        case "c":
                            opl.Player[iSeat].ActionText = "Calls";
                            opl.ActionLine = ReplayHand.Players[iSeat].name + " calls " +
                                             strCurrency + ReplayHand.PostTurn[i].amount.ToString("F2");
                            opl.Player[iSeat].StackSize = opl.Player[iSeat].StackSize - ReplayHand.PostTurn[i].amount;
                            opl.Player[iSeat].BetSize = opl.Player[iSeat].BetSize + ReplayHand.PostTurn[i].amount;
                            break;
                        case "r":
                            opl.Player[iSeat].ActionText = "Raises";
                            opl.ActionLine = ReplayHand.Players[iSeat].name + " raises to " +
                                             strCurrency + ReplayHand.PostTurn[i].amount.ToString("F2");
                            // A turn raise to 3.00 from an 8.20 TurnStack leaves 5.20 with a 3.00
                            // bet.
                            opl.Player[iSeat].StackSize = Roster[iSeat].TurnStack - ReplayHand.PostTurn[i].amount;
                            opl.Player[iSeat].BetSize = ReplayHand.PostTurn[i].amount;
                            break;
                        case "b":
                            opl.Player[iSeat].ActionText = "Bets";
                            opl.ActionLine = ReplayHand.Players[iSeat].name + " bets " +
                                             strCurrency + ReplayHand.PostTurn[i].amount.ToString("F2");
                            opl.Player[iSeat].StackSize = Roster[iSeat].TurnStack - ReplayHand.PostTurn[i].amount;
                            opl.Player[iSeat].BetSize = ReplayHand.PostTurn[i].amount;
                            break;
                        case "f":
                            opl.Player[iSeat].ActionText = "Folds";
                            opl.ActionLine = ReplayHand.Players[iSeat].name + " folds";
                            opl.Player[iSeat].HasFolded = true;
                            break;
                        case "k":
                            opl.Player[iSeat].ActionText = "Checks";
                            opl.ActionLine = ReplayHand.Players[iSeat].name + " checks";
                            break;
                        case "u":
                            opl.Player[iSeat].ActionText = "Returns uncalled bet";
                            opl.ActionLine = ReplayHand.Players[iSeat].name + " returns uncalled bet " +
                                             strCurrency + ReplayHand.PostTurn[i].amount.ToString("F2");
                            opl.Player[iSeat].BetSize = opl.Player[iSeat].BetSize - ReplayHand.PostTurn[i].amount;
                            opl.Player[iSeat].StackSize = opl.Player[iSeat].StackSize + ReplayHand.PostTurn[i].amount;
                            break;
                        case "s":
                            opl.Player[iSeat].ActionText = "Shows";
                            string cards = ReplayHand.Players[iSeat].cards;
                            opl.ActionLine = ReplayHand.Players[iSeat].name + " shows " + cards;
                            opl.Player[iSeat].CardsShown = true;
                            opl.Player[iSeat].HasFolded = false;
                            break;
                        case "m":
                            opl.Player[iSeat].ActionText = "Mucks";
                            cards = ReplayHand.Players[iSeat].cards;
                            opl.ActionLine = ReplayHand.Players[iSeat].name + " mucks " + cards;
                            if (cards == "") {
                                opl.Player[iSeat].HasFolded = true;
                            } else {
                                opl.Player[iSeat].CardsShown = true;
                            }
                            break;
                    }
                    HandAction.Add(opl);
                }

                // The river text, like the turn, must be one card code to match a cell in the
                // sheet.
                if ((ReplayHand.River.cards != "") && (ReplayHand.River.cards != null)) {
                    opl = new oReplayLine(opl);
                    opl.RiverCard = ReplayHand.River.cards;
                    opl.ActionLine = "*** RIVER *** [" + ReplayHand.River.cards + "]";
                    for (int i = 0; i < 10; i++) {
                        opl.PotSize = opl.PotSize + opl.Player[i].BetSize;
                        opl.Player[i].BetSize = 0;
                        // RiverStack is the base for river bets and raises below.
                        this.Roster[i].RiverStack = opl.Player[i].StackSize;
                    }
                    HandAction.Add(opl);
                } else {
                    //Probably too abnormal, assume showdown and call it a day
                    opl = new oReplayLine(opl);
                    // A missing river ends the replay with the same sweep and jump as the earlier
                    // streets.
                    opl.ActionLine = "*** SHOW DOWN ***";
                    for (int i = 0; i < 10; i++) {
                        opl.PotSize = opl.PotSize + opl.Player[i].BetSize;
                        opl.Player[i].BetSize = 0;
                    }
                    HandAction.Add(opl);
                    goto WrapItUp;
                }

                // River actions mirror the turn loop, measured from RiverStack.
                for (int i = 0; i < ReplayHand.PostRiver.Count; i++) {
                    int iSeat = ReplayHand.PostRiver[i].p_num;
                    string name = ReplayHand.Players[iSeat].name;
                    opl = new oReplayLine(opl);
                    switch (ReplayHand.PostRiver[i].action) {
                        case "c":
                            opl.Player[iSeat].ActionText = "Calls";
                            opl.ActionLine = ReplayHand.Players[iSeat].name + " calls " +
                                             strCurrency + ReplayHand.PostRiver[i].amount.ToString("F2");
                            opl.Player[iSeat].StackSize = opl.Player[iSeat].StackSize - ReplayHand.PostRiver[i].amount;
                            opl.Player[iSeat].BetSize = opl.Player[iSeat].BetSize + ReplayHand.PostRiver[i].amount;
                            break;
                        case "r":
                            opl.Player[iSeat].ActionText = "Raises";
                            opl.ActionLine = ReplayHand.Players[iSeat].name + " raises to " +
                                             strCurrency + ReplayHand.PostRiver[i].amount.ToString("F2");
                            // A river raise to 2.00 from a 5.20 RiverStack leaves 3.20 with a 2.00
                            // bet.
                            opl.Player[iSeat].StackSize = Roster[iSeat].RiverStack - ReplayHand.PostRiver[i].amount;
                            opl.Player[iSeat].BetSize = ReplayHand.PostRiver[i].amount;
                            break;
                        case "b":
                            opl.Player[iSeat].ActionText = "Bets";
                            opl.ActionLine = ReplayHand.Players[iSeat].name + " bets " +
                                             strCurrency + ReplayHand.PostRiver[i].amount.ToString("F2");
                            opl.Player[iSeat].StackSize = Roster[iSeat].RiverStack - ReplayHand.PostRiver[i].amount;
                            opl.Player[iSeat].BetSize = ReplayHand.PostRiver[i].amount;
                            break;
                        case "f":
                            opl.Player[iSeat].ActionText = "Folds";
                            opl.ActionLine = ReplayHand.Players[iSeat].name + " folds";
                            opl.Player[iSeat].HasFolded = true;
                            break;
                        case "k":
                            opl.Player[iSeat].ActionText = "Checks";
                            opl.ActionLine = ReplayHand.Players[iSeat].name + " checks";
                            break;
                        case "u":
                            opl.Player[iSeat].ActionText = "Returns uncalled bet";
                            opl.ActionLine = ReplayHand.Players[iSeat].name + " returns uncalled bet " +
                                             strCurrency + ReplayHand.PostRiver[i].amount.ToString("F2");
                            opl.Player[iSeat].BetSize = opl.Player[iSeat].BetSize - ReplayHand.PostRiver[i].amount;
                            opl.Player[iSeat].StackSize = opl.Player[iSeat].StackSize + ReplayHand.PostRiver[i].amount;
                            break;
                        case "s":
                            opl.Player[iSeat].ActionText = "Shows";
                            string cards = ReplayHand.Players[iSeat].cards;
                            opl.ActionLine = ReplayHand.Players[iSeat].name + " shows " + cards;
                            opl.Player[iSeat].CardsShown = true;
                            opl.Player[iSeat].HasFolded = false;
                            break;
                        case "m":
                            opl.Player[iSeat].ActionText = "Mucks";
                            cards = ReplayHand.Players[iSeat].cards;
                            opl.ActionLine = ReplayHand.Players[iSeat].name + " mucks " + cards;
                            if (cards == "") {
                                opl.Player[iSeat].HasFolded = true;
                            } else {
                                opl.Player[iSeat].CardsShown = true;
                            }
                            break;
                    }
                    HandAction.Add(opl);
                }
                // After river action the last bets are swept into the pot under a showdown step.
                // The earlier jumps land below this block, so it runs only when all five board
                // cards were found.
                opl = new oReplayLine(opl);
                opl.ActionLine = "*** SHOW DOWN ***";
                for (int i = 0; i < 10; i++) {
                    opl.PotSize += opl.Player[i].BetSize;
                    opl.Player[i].BetSize = 0;
                }
                HandAction.Add(opl);
            // Every path reaches this point with bets already swept. Post-showdown entries accept
            // only w, s and m. The card string is read before the switch because both s and m
            // print it.
            WrapItUp:
                for (int i = 0; i < ReplayHand.PostShowdown.Count; i++) {
                    // Seats here use p_num like the street lists.
                    int iseat = ReplayHand.PostShowdown[i].p_num;
                    string name = ReplayHand.Players[iseat].name;
                    opl = new oReplayLine(opl);
                    string cards = ReplayHand.Players[iseat].cards;
                    switch (ReplayHand.PostShowdown[i].action) {
                        case "w":
                            opl.Player[iseat].ActionText = "Wins";
                            opl.ActionLine = ReplayHand.Players[iseat].name + " wins " +
                                             strCurrency + ReplayHand.PostShowdown[i].amount.ToString("F2");
                            // A win takes the amount out of the pot, adds it to the winner's stack
                            // and sets the winner's bet to it, so the chips appear in front of
                            // that seat. A 2.40 pot with one 2.40 win drops the pot to zero, and
                            // the pot image disappears. Two wins of 1.20 leave the pot at 1.20
                            // after the first. The bet is never swept again, so it carries into
                            // every later copy.
                            opl.PotSize = opl.PotSize - ReplayHand.PostShowdown[i].amount;
                            opl.Player[iseat].StackSize += ReplayHand.PostShowdown[i].amount;
                            opl.Player[iseat].BetSize = ReplayHand.PostShowdown[i].amount;
                            break;
                        case "s":
                            opl.Player[iseat].ActionText = "Shows";
                            opl.ActionLine = ReplayHand.Players[iseat].name + " shows " + cards;
                            // Shows at this point reveal the cards for the remaining steps, in the
                            // same way as the street shows.
                            opl.Player[iseat].CardsShown = true;
                            opl.Player[iseat].HasFolded = false;
                            break;
                        case "m":
                            opl.Player[iseat].ActionText = "Mucks";
                            opl.ActionLine = ReplayHand.Players[iseat].name + " mucks " + cards;
                            if (cards == "") {
                                opl.Player[iseat].HasFolded = true;
                            } else {
                                opl.Player[iseat].CardsShown = true;
                            }
                            break;
                    }
                    HandAction.Add(opl);
                }

                //add intial status onto the progress bar.
                pbarFlow.Maximum = HandAction.Count - 1;
                // The bar's Maximum is the last step index, the same bound btnForward_Click
                // checks. The loop then calls UpdateTable on each base and blind step and ends
                // with CurrentAction and the bar at CannedTopHand - 1. With one base step and two
                // blinds, that is 2.
                for (int i = 0; i < CannedTopHand; i++) {
                    CurrentAction = i;
                    UpdateTable();
                    pbarFlow.Value = i;
                }
            }
        }
        #endregion

        #region Graphics
        #region TableUpdates
        /// <summary>
        /// Redraws the whole table from the snapshot at CurrentAction, so the result does not
        /// depend on which step was shown before. Both flow buttons and the end of Load rely on
        /// this. For each seat, an action text from this step replaces the stack figure; since each
        /// copy clears ActionText, the following step shows the stack again unless that seat acts.
        /// </summary>
        private void UpdateTable() {
            oReplayLine opl = HandAction[CurrentAction];
            this.txtCurrentAction.Text = opl.ActionLine;
            // GetPotImage returns null for a zero pot, which clears the pot picture.
            this.pbxPot.Image = GetPotImage(opl.PotSize);
            PotAmt.SetToolTip(this.pbxPot, strCurrency + opl.PotSize.ToString("F2"));
            for (int i = 0; i < 10; i++) {
                // A zero bet gives a null image and clears the chips. The tooltip prints the raw
                // decimal, without the two-decimal formatting used for stacks and the pot.
                Roster[i].BetPic.Image = GetChipImage(opl.Player[i].BetSize);
                Roster[i].BetAmount.SetToolTip(Roster[i].BetPic, strCurrency + opl.Player[i].BetSize);
                // An acting seat shows its action text, such as "Raises". Otherwise the stack
                // shows with two decimals, for example "$9.69".
                if (opl.Player[i].ActionText != "") {
                    Roster[i].StackLabel.Text = opl.Player[i].ActionText;
                } else {
                    Roster[i].StackLabel.Text = strCurrency + opl.Player[i].StackSize.ToString("F2");
                }
                // The board is redrawn from the snapshot's five codes. Cards not yet dealt still
                // hold "Back" from the first snapshot, so they draw as card backs.
                pbxFlop1.Image = GetCardImage(opl.FlopCard1);
                pbxFlop2.Image = GetCardImage(opl.FlopCard2);
                pbxFlop3.Image = GetCardImage(opl.FlopCard3);
                pbxTurn.Image = GetCardImage(opl.TurnCard);
                pbxRiver.Image = GetCardImage(opl.RiverCard);
                // Folded seats pass "" for every card picture, which falls to the sheet's default
                // cell.
                if (opl.Player[i].HasFolded) {
                    Roster[i].Card1Pic.Image = GetCardImage("");
                    Roster[i].Card2Pic.Image = GetCardImage("");
                    Roster[i].Card3Pic.Image = GetCardImage("");
                    Roster[i].Card4Pic.Image = GetCardImage("");
                } else if (ReplayHand.hand_info.game == "HE") {
                    if (opl.Player[i].CardsShown) {
                        Roster[i].Card1Pic.Hide();
                        // Shown hold'em cards are read from the stored card string at offsets 0
                        // and 3. The string must look like "Ah Kd": two-character codes with one
                        // separator between them. A shorter string throws here.
                        Roster[i].Card2Pic.Image = GetCardImage(Roster[i].Cards.Substring(0, 2));
                        Roster[i].Card3Pic.Image = GetCardImage(Roster[i].Cards.Substring(3, 2));
                        Roster[i].Card4Pic.Hide();
                    } else {
                        // Unshown hold'em cards draw two backs; A and D are hidden again, as in
                        // Load.
                        Roster[i].Card1Pic.Hide();
                        Roster[i].Card2Pic.Image = GetCardImage("Back");
                        Roster[i].Card3Pic.Image = GetCardImage("Back");
                        Roster[i].Card4Pic.Hide();
                    }

                } else {
                    if (opl.Player[i].CardsShown) {
                        // Four shown cards come from offsets 0, 3, 6 and 9, as in "Ah Kd 7c 7s",
                        // which needs at least 11 characters.
                        Roster[i].Card1Pic.Image = GetCardImage(Roster[i].Cards.Substring(0, 2));
                        Roster[i].Card2Pic.Image = GetCardImage(Roster[i].Cards.Substring(3, 2));
                        Roster[i].Card3Pic.Image = GetCardImage(Roster[i].Cards.Substring(6, 2));
                        Roster[i].Card4Pic.Image = GetCardImage(Roster[i].Cards.Substring(9, 2));
                    } else {
                        // Unshown cards in other games draw four backs.
                        Roster[i].Card1Pic.Image = GetCardImage("Back");
                        Roster[i].Card2Pic.Image = GetCardImage("Back");
                        Roster[i].Card3Pic.Image = GetCardImage("Back");
                        Roster[i].Card4Pic.Image = GetCardImage("Back");
                    }

                }
            }
        }
        #endregion

        #region Flow Controls
        /// <summary>
        /// Does nothing on the last step. Otherwise it advances one step, redraws, and moves the
        /// bar by one so the bar's Value stays equal to CurrentAction.
        /// </summary>
        private void btnForward_Click(object sender, EventArgs e) {
            if (CurrentAction == pbarFlow.Maximum) {
                return;
            }
            CurrentAction++;
            UpdateTable();
            pbarFlow.Increment(1);
        }

        /// <summary>
        /// Does nothing on the base step (index 0). Otherwise it steps back one snapshot and moves
        /// the bar down by one, keeping it in step with CurrentAction.
        /// </summary>
        private void btnReverse_Click(object sender, EventArgs e) {
            if (CurrentAction == 0) {
                return;
            }
            CurrentAction--;
            UpdateTable();
            pbarFlow.Increment(-1);
        }
        #endregion

        #region ImageHelpers
        /// <summary>
        /// Maps a card code (rank, then a lower-case suit) to a 24 by 30 cell of the card sheet.
        /// Cells are filled row by row, ten per row: hearts, clubs, diamonds and spades, each from
        /// ace down to two, then the back. For "Jd" the cell is column 9 of row 2, so the cut
        /// starts at x 216, y 60. Matching is case-sensitive. Any code not listed, including "" and
        /// null, uses column 9 of row 5.
        /// </summary>
        private Image GetCardImage(string strCard) {
            int iX = 0;
            int iY = 0;
            switch (strCard) {
                // Row 0 holds ace to five of hearts.
                case "Ah":
                    iX = 0 * CardWidth;
                    iY = 0 * CardHeight;
                    break;
                case "Kh":
                    iX = 1 * CardWidth;
                    iY = 0 * CardHeight;
                    break;
                case "Qh":
                    iX = 2 * CardWidth;
                    iY = 0 * CardHeight;
                    break;
                case "Jh":
                    iX = 3 * CardWidth;
                    iY = 0 * CardHeight;
                    break;
                case "Th":
                    iX = 4 * CardWidth;
                    iY = 0 * CardHeight;
                    break;
                case "9h":
                    iX = 5 * CardWidth;
                    iY = 0 * CardHeight;
                    break;
                case "8h":
                    iX = 6 * CardWidth;
                    iY = 0 * CardHeight;
                    break;
                case "7h":
                    iX = 7 * CardWidth;
                    iY = 0 * CardHeight;
                    break;
                case "6h":
                    iX = 8 * CardWidth;
                    iY = 0 * CardHeight;
                    break;
                case "5h":
                    iX = 9 * CardWidth;
                    iY = 0 * CardHeight;
                    break;
                // The heart suit wraps onto row 1 at column 0, so suits do not start at a fixed
                // column.
                case "4h":
                    iX = 0 * CardWidth;
                    iY = 1 * CardHeight;
                    break;
                case "3h":
                    iX = 1 * CardWidth;
                    iY = 1 * CardHeight;
                    break;
                case "2h":
                    iX = 2 * CardWidth;
                    iY = 1 * CardHeight;
                    break;
                case "Ac":
                    iX = 3 * CardWidth;
                    iY = 1 * CardHeight;
                    break;
                case "Kc":
                    iX = 4 * CardWidth;
                    iY = 1 * CardHeight;
                    break;
                case "Qc":
                    iX = 5 * CardWidth;
                    iY = 1 * CardHeight;
                    break;
                case "Jc":
                    iX = 6 * CardWidth;
                    iY = 1 * CardHeight;
                    break;
                case "Tc":
                    iX = 7 * CardWidth;
                    iY = 1 * CardHeight;
                    break;
                case "9c":
                    iX = 8 * CardWidth;
                    iY = 1 * CardHeight;
                    break;
                case "8c":
                    iX = 9 * CardWidth;
                    iY = 1 * CardHeight;
                    break;
                case "7c":
                    iX = 0 * CardWidth;
                    iY = 2 * CardHeight;
                    break;
                case "6c":
                    iX = 1 * CardWidth;
                    iY = 2 * CardHeight;
                    break;
                case "5c":
                    iX = 2 * CardWidth;
                    iY = 2 * CardHeight;
                    break;
                case "4c":
                    iX = 3 * CardWidth;
                    iY = 2 * CardHeight;
                    break;
                case "3c":
                    iX = 4 * CardWidth;
                    iY = 2 * CardHeight;
                    break;
                case "2c":
                    iX = 5 * CardWidth;
                    iY = 2 * CardHeight;
                    break;
                case "Ad":
                    iX = 6 * CardWidth;
                    iY = 2 * CardHeight;
                    break;
                case "Kd":
                    iX = 7 * CardWidth;
                    iY = 2 * CardHeight;
                    break;
                case "Qd":
                    iX = 8 * CardWidth;
                    iY = 2 * CardHeight;
                    break;
                case "Jd":
                    iX = 9 * CardWidth;
                    iY = 2 * CardHeight;
                    break;
                case "Td":
                    iX = 0 * CardWidth;
                    iY = 3 * CardHeight;
                    break;
                case "9d":
                    iX = 1 * CardWidth;
                    iY = 3 * CardHeight;
                    break;
                case "8d":
                    iX = 2 * CardWidth;
                    iY = 3 * CardHeight;
                    break;
                case "7d":
                    iX = 3 * CardWidth;
                    iY = 3 * CardHeight;
                    break;
                case "6d":
                    iX = 4 * CardWidth;
                    iY = 3 * CardHeight;
                    break;
                case "5d":
                    iX = 5 * CardWidth;
                    iY = 3 * CardHeight;
                    break;
                case "4d":
                    iX = 6 * CardWidth;
                    iY = 3 * CardHeight;
                    break;
                case "3d":
                    iX = 7 * CardWidth;
                    iY = 3 * CardHeight;
                    break;
                case "2d":
                    iX = 8 * CardWidth;
                    iY = 3 * CardHeight;
                    break;
                case "As":
                    iX = 9 * CardWidth;
                    iY = 3 * CardHeight;
                    break;
                case "Ks":
                    iX = 0 * CardWidth;
                    iY = 4 * CardHeight;
                    break;
                case "Qs":
                    iX = 1 * CardWidth;
                    iY = 4 * CardHeight;
                    break;
                case "Js":
                    iX = 2 * CardWidth;
                    iY = 4 * CardHeight;
                    break;
                case "Ts":
                    iX = 3 * CardWidth;
                    iY = 4 * CardHeight;
                    break;
                case "9s":
                    iX = 4 * CardWidth;
                    iY = 4 * CardHeight;
                    break;
                case "8s":
                    iX = 5 * CardWidth;
                    iY = 4 * CardHeight;
                    break;
                case "7s":
                    iX = 6 * CardWidth;
                    iY = 4 * CardHeight;
                    break;
                case "6s":
                    iX = 7 * CardWidth;
                    iY = 4 * CardHeight;
                    break;
                case "5s":
                    iX = 8 * CardWidth;
                    iY = 4 * CardHeight;
                    break;
                case "4s":
                    iX = 9 * CardWidth;
                    iY = 4 * CardHeight;
                    break;
                case "3s":
                    iX = 0 * CardWidth;
                    iY = 5 * CardHeight;
                    break;
                case "2s":
                    iX = 1 * CardWidth;
                    iY = 5 * CardHeight;
                    break;
                // The back is the third cell of the last row, right after the two of spades in the
                // second cell.
                case "Back":
                    iX = 2 * CardWidth;
                    iY = 5 * CardHeight;
                    break;
                // Used for folded seats (UpdateTable passes "") and for any code not matched
                // above.
                default:
                    iX = 9 * CardWidth;
                    iY = 5 * CardHeight;
                    break;
            }
            // The brush is built over just the chosen rectangle of sheet image 0, and its Image is
            // what the picture box receives.
            using (TextureBrush tb = new TextureBrush(this.ilCards.Images[0],
                                                      new Rectangle(iX, iY, CardWidth, CardHeight))) {
                return tb.Image;
            }
        }

        /// <summary>
        /// Draws a bet as stacks of chips on a 40 by 40 bitmap. The amount is broken down greedily
        /// from 1,000,000 down to 0.01: each count is a floor division, and its total is subtracted
        /// before the next value. Each value's chips are then drawn in that order, highest first. A
        /// zero amount returns null rather than an empty bitmap.
        /// </summary>
        private Image GetChipImage(decimal BetAmount) {
            Bitmap bBet = new Bitmap(40, 40);
            Graphics gSnaps = Graphics.FromImage(bBet);
            // Zero is the common case for seats without a bet, and it leaves the picture box
            // empty.
            if (BetAmount == 0) {
                //BetAmount is zero, nothing more to do here.
                gSnaps.Dispose();
                bBet.Dispose();
                return null;
            } else {
                //earning
                int i1000000 = Convert.ToInt32(Math.Floor(BetAmount / 1000000));
                // For a bet of 37.60 the counts are one 25, one 10, no 5, two 1, two 0.25 and one
                // 0.10. Nothing is left for 0.05 or 0.01, so seven chips are drawn in all.
                BetAmount -= (i1000000 * 1000000);
                //Olive: skipping
                //Apple: skipping
                int i250000 = Convert.ToInt32(Math.Floor(BetAmount / 250000));
                BetAmount -= (i250000 * 250000);
                int i100000 = Convert.ToInt32(Math.Floor(BetAmount / 100000));
                BetAmount -= (i100000 * 100000);
                int i25000 = Convert.ToInt32(Math.Floor(BetAmount / 25000));
                BetAmount -= (i25000 * 25000);
                //Cranberry: skipping
                int i5000 = Convert.ToInt32(Math.Floor(BetAmount / 5000));
                BetAmount -= (i5000 * 5000);
                int i1000 = Convert.ToInt32(Math.Floor(BetAmount / 1000));
                BetAmount -= (i1000 * 1000);
                int i500 = Convert.ToInt32(Math.Floor(BetAmount / 500));
                BetAmount -= (i500 * 500);
                int i100 = Convert.ToInt32(Math.Floor(BetAmount / 100));
                BetAmount -= (i100 * 100);
                //Thistle: skipping
                int i25 = Convert.ToInt32(Math.Floor(BetAmount / 25));
                BetAmount -= (i25 * 25);
                int i10 = Convert.ToInt32(Math.Floor(BetAmount / 10));
                BetAmount -= (i10 * 10);
                int i5 = Convert.ToInt32(Math.Floor(BetAmount / 5));
                BetAmount -= (i5 * 5);
                // Whole units need no division; Floor alone gives the count, and the remainder
                // afterward is below 1.
                int i1 = Convert.ToInt32(Math.Floor(BetAmount));
                BetAmount -= i1;
                //Emerald: skipping
                int iQuarter = Convert.ToInt32(Math.Floor(BetAmount / .25m));
                BetAmount -= iQuarter * .25m;
                //Teal: skipping
                int iDime = Convert.ToInt32(Math.Floor(BetAmount / .10m));
                BetAmount -= iDime * .10m;
                //Blue: skipping
                int iNickel = Convert.ToInt32(Math.Floor(BetAmount / .05m));
                BetAmount -= iNickel * .05m;
                // Pennies are counted from what is left but not subtracted, since nothing follows.
                // Any fraction below 0.01 is dropped.
                int iPenny = Convert.ToInt32(Math.Floor(BetAmount / .01m));
                //Pink: skipping

                int iX = 0;
                // Chips are 12 by 5 ellipses stacked upward 2 pixels apart, starting at y = 34. A
                // column holds 17 chips, from y 34 down to 2. When y reaches 0 the next column
                // starts 13 pixels to the right.
                int iY = 34;
                // Every value's loop shares iX and iY, so smaller values continue the stack where
                // larger ones stopped. Each chip's colour comes from its brush; these chips are
                // filled ForestGreen and outlined black.
                for (int i = 0; i < i1000000; i++) { //"Earning"
                    gSnaps.FillEllipse(Brushes.ForestGreen, iX, iY, 12, 5);
                    gSnaps.DrawEllipse(new Pen(Color.Black), iX, iY, 12, 5);
                    iY -= 2;
                    // iY only takes even values counting down from 34, so it meets 0 exactly.
                    if (iY == 0) {
                        // x = 26 is the third column (0, 13, 26). When it fills, the method
                        // returns what it has drawn, so at most 51 chips appear and any remaining
                        // smaller values are left out. A fourth column would start at x 39, the
                        // last pixel of the 40-pixel width.
                        if (iX == 13 * 2) {
                            //Max stack hit
                            return bBet;
                        }
                        iY = 34;
                        iX += 13;
                    }
                }
                // Drawing order sets the stacking order: a 250,000 chip always sits above every
                // 1,000,000 chip, in the same or a later column.
                for (int i = 0; i < i250000; i++) { //Brown
                    gSnaps.FillEllipse(Brushes.Brown, iX, iY, 12, 5);
                    gSnaps.DrawEllipse(new Pen(Color.Black), iX, iY, 12, 5);
                    iY -= 2;
                    if (iY == 0) {
                        if (iX == 13 * 2) {
                            //Max stack hit
                            return bBet;
                        }
                        iY = 34;
                        iX += 13;
                    }
                }
                for (int i = 0; i < i100000; i++) { //Cyan
                    gSnaps.FillEllipse(Brushes.Aqua, iX, iY, 12, 5);
                    gSnaps.DrawEllipse(new Pen(Color.Black), iX, iY, 12, 5);
                    iY -= 2;
                    if (iY == 0) {
                        if (iX == 13 * 2) {
                            //Max stack hit
                            return bBet;
                        }
                        iY = 34;
                        iX += 13;
                    }
                }
                for (int i = 0; i < i25000; i++) { //Sky
                    gSnaps.FillEllipse(Brushes.SteelBlue, iX, iY, 12, 5);
                    gSnaps.DrawEllipse(new Pen(Color.Black), iX, iY, 12, 5);
                    iY -= 2;
                    if (iY == 0) {
                        if (iX == 13 * 2) {
                            //Max stack hit
                            return bBet;
                        }
                        iY = 34;
                        iX += 13;
                    }
                }
                for (int i = 0; i < i5000; i++) { //"Aluminum"
                    gSnaps.FillEllipse(Brushes.SlateGray, iX, iY, 12, 5);
                    gSnaps.DrawEllipse(new Pen(Color.Black), iX, iY, 12, 5);
                    iY -= 2;
                    if (iY == 0) {
                        if (iX == 13 * 2) {
                            //Max stack hit
                            return bBet;
                        }
                        iY = 34;
                        iX += 13;
                    }
                }
                for (int i = 0; i < i1000; i++) { //Gold
                    gSnaps.FillEllipse(Brushes.Gold, iX, iY, 12, 5);
                    gSnaps.DrawEllipse(new Pen(Color.Black), iX, iY, 12, 5);
                    iY -= 2;
                    if (iY == 0) {
                        if (iX == 13 * 2) {
                            //Max stack hit
                            return bBet;
                        }
                        iY = 34;
                        iX += 13;
                    }
                }
                for (int i = 0; i < i500; i++) { //Silver
                    gSnaps.FillEllipse(Brushes.Silver, iX, iY, 12, 5);
                    gSnaps.DrawEllipse(new Pen(Color.Black), iX, iY, 12, 5);
                    iY -= 2;
                    if (iY == 0) {
                        if (iX == 13 * 2) {
                            //Max stack hit
                            return bBet;
                        }
                        iY = 34;
                        iX += 13;
                    }
                }
                for (int i = 0; i < i100; i++) { //"Rose"
                    gSnaps.FillEllipse(Brushes.Pink, iX, iY, 12, 5);
                    gSnaps.DrawEllipse(new Pen(Color.Black), iX, iY, 12, 5);
                    iY -= 2;
                    if (iY == 0) {
                        if (iX == 13 * 2) {
                            //Max stack hit
                            return bBet;
                        }
                        iY = 34;
                        iX += 13;
                    }
                }
                for (int i = 0; i < i25; i++) { //Purple
                    gSnaps.FillEllipse(Brushes.Purple, iX, iY, 12, 5);
                    gSnaps.DrawEllipse(new Pen(Color.Black), iX, iY, 12, 5);
                    iY -= 2;
                    if (iY == 0) {
                        if (iX == 13 * 2) {
                            //Max stack hit
                            return bBet;
                        }
                        iY = 34;
                        iX += 13;
                    }
                }
                for (int i = 0; i < i10; i++) { //Orange
                    gSnaps.FillEllipse(Brushes.Orange, iX, iY, 12, 5);
                    gSnaps.DrawEllipse(new Pen(Color.Black), iX, iY, 12, 5);
                    iY -= 2;
                    if (iY == 0) {
                        if (iX == 13 * 2) {
                            //Max stack hit
                            return bBet;
                        }
                        iY = 34;
                        iX += 13;
                    }
                }
                for (int i = 0; i < i5; i++) { //Yellow
                    gSnaps.FillEllipse(Brushes.Yellow, iX, iY, 12, 5);
                    gSnaps.DrawEllipse(new Pen(Color.Black), iX, iY, 12, 5);
                    iY -= 2;
                    if (iY == 0) {
                        if (iX == 13 * 2) {
                            //Max stack hit
                            return bBet;
                        }
                        iY = 34;
                        iX += 13;
                    }
                }
                for (int i = 0; i < i1; i++) { //Black
                    gSnaps.FillEllipse(Brushes.Black, iX, iY, 12, 5);
                    gSnaps.DrawEllipse(new Pen(Color.Black), iX, iY, 12, 5);
                    iY -= 2;
                    if (iY == 0) {
                        if (iX == 13 * 2) {
                            //Max stack hit
                            return bBet;
                        }
                        iY = 34;
                        iX += 13;
                    }
                }
                // Quarter chips are filled green; 37.60 draws two of them after its two black
                // whole-unit chips.
                for (int i = 0; i < iQuarter; i++) { //Sea Foam ("Aqua")
                    gSnaps.FillEllipse(Brushes.Green, iX, iY, 12, 5);
                    gSnaps.DrawEllipse(new Pen(Color.Black), iX, iY, 12, 5);
                    iY -= 2;
                    if (iY == 0) {
                        if (iX == 13 * 2) {
                            //Max stack hit
                            return bBet;
                        }
                        iY = 34;
                        iX += 13;
                    }
                }
                // Dime chips are filled blue.
                for (int i = 0; i < iDime; i++) { //"Navy"
                    gSnaps.FillEllipse(Brushes.Blue, iX, iY, 12, 5);
                    gSnaps.DrawEllipse(new Pen(Color.Black), iX, iY, 12, 5);
                    iY -= 2;
                    if (iY == 0) {
                        if (iX == 13 * 2) {
                            //Max stack hit
                            return bBet;
                        }
                        iY = 34;
                        iX += 13;
                    }
                }
                // Nickel chips are filled red.
                for (int i = 0; i < iNickel; i++) { //Blue
                    gSnaps.FillEllipse(Brushes.Red, iX, iY, 12, 5);
                    gSnaps.DrawEllipse(new Pen(Color.Black), iX, iY, 12, 5);
                    iY -= 2;
                    if (iY == 0) {
                        if (iX == 13 * 2) {
                            //Max stack hit
                            return bBet;
                        }
                        iY = 34;
                        iX += 13;
                    }
                }
                // Penny chips are filled gray and are the last drawn, so they are the first cut
                // off when the column limit is reached.
                for (int i = 0; i < iPenny; i++) { //"Maroon"
                    gSnaps.FillEllipse(Brushes.Gray, iX, iY, 12, 5);
                    gSnaps.DrawEllipse(new Pen(Color.Black), iX, iY, 12, 5);
                    iY -= 2;
                    if (iY == 0) {
                        if (iX == 13 * 2) {
                            //Max stack hit
                            return bBet;
                        }
                        iY = 34;
                        iX += 13;
                    }
                }
                // Reached when every counted chip fit within the three columns.
                return bBet;
            }
        }

        /// <summary>
        /// Uses the same breakdown and drawing as GetChipImage on a 140 by 40 bitmap sized to
        /// pbxPot. The column limit is raised to x = 130, so up to 11 columns of 17 chips, 187 in
        /// all, are drawn before it stops. Zero returns null, which clears the pot picture.
        /// </summary>
        private Image GetPotImage(decimal BetAmount) {
            Bitmap bBet = new Bitmap(140, 40);
            Graphics gSnaps = Graphics.FromImage(bBet);
            if (BetAmount == 0) {
                //BetAmount is zero, nothing more to do here.
                gSnaps.Dispose();
                bBet.Dispose();
                return null;
            } else {
                //earning
                int i1000000 = Convert.ToInt32(Math.Floor(BetAmount / 1000000));
                // For a pot of 1,260.50 the counts are one 1000, two 100, two 25, one 10 and two
                // 0.25, so eight chips are drawn.
                BetAmount -= (i1000000 * 1000000);
                //Olive: skipping
                //Apple: skipping
                int i250000 = Convert.ToInt32(Math.Floor(BetAmount / 250000));
                BetAmount -= (i250000 * 250000);
                int i100000 = Convert.ToInt32(Math.Floor(BetAmount / 100000));
                BetAmount -= (i100000 * 100000);
                int i25000 = Convert.ToInt32(Math.Floor(BetAmount / 25000));
                BetAmount -= (i25000 * 25000);
                //Cranberry: skipping
                int i5000 = Convert.ToInt32(Math.Floor(BetAmount / 5000));
                BetAmount -= (i5000 * 5000);
                int i1000 = Convert.ToInt32(Math.Floor(BetAmount / 1000));
                BetAmount -= (i1000 * 1000);
                int i500 = Convert.ToInt32(Math.Floor(BetAmount / 500));
                BetAmount -= (i500 * 500);
                int i100 = Convert.ToInt32(Math.Floor(BetAmount / 100));
                BetAmount -= (i100 * 100);
                //Thistle: skipping
                int i25 = Convert.ToInt32(Math.Floor(BetAmount / 25));
                BetAmount -= (i25 * 25);
                int i10 = Convert.ToInt32(Math.Floor(BetAmount / 10));
                BetAmount -= (i10 * 10);
                int i5 = Convert.ToInt32(Math.Floor(BetAmount / 5));
                BetAmount -= (i5 * 5);
                int i1 = Convert.ToInt32(Math.Floor(BetAmount));
                BetAmount -= i1;
                //Emerald: skipping
                int iQuarter = Convert.ToInt32(Math.Floor(BetAmount / .25m));
                BetAmount -= iQuarter * .25m;
                //Teal: skipping
                int iDime = Convert.ToInt32(Math.Floor(BetAmount / .10m));
                BetAmount -= iDime * .10m;
                //Blue: skipping
                int iNickel = Convert.ToInt32(Math.Floor(BetAmount / .05m));
                BetAmount -= iNickel * .05m;
                int iPenny = Convert.ToInt32(Math.Floor(BetAmount / .01m));
                //Pink: skipping

                int iX = 0;
                // Chips start at the bottom-left corner of the 140-wide bitmap, as in
                // GetChipImage.
                int iY = 34;
                for (int i = 0; i < i1000000; i++) { //"Earning"
                    gSnaps.FillEllipse(Brushes.ForestGreen, iX, iY, 12, 5);
                    gSnaps.DrawEllipse(new Pen(Color.Black), iX, iY, 12, 5);
                    iY -= 2;
                    if (iY == 0) {
                        // The eleventh column starts at x = 130; when it fills, the method returns
                        // what it has drawn.
                        if (iX == 13 * 10) {
                            //Max stack hit
                            return bBet;
                        }
                        iY = 34;
                        iX += 13;
                    }
                }
                for (int i = 0; i < i250000; i++) { //Brown
                    gSnaps.FillEllipse(Brushes.Brown, iX, iY, 12, 5);
                    gSnaps.DrawEllipse(new Pen(Color.Black), iX, iY, 12, 5);
                    iY -= 2;
                    if (iY == 0) {
                        if (iX == 13 * 10) {
                            //Max stack hit
                            return bBet;
                        }
                        iY = 34;
                        iX += 13;
                    }
                }
                for (int i = 0; i < i100000; i++) { //Cyan
                    gSnaps.FillEllipse(Brushes.Aqua, iX, iY, 12, 5);
                    gSnaps.DrawEllipse(new Pen(Color.Black), iX, iY, 12, 5);
                    iY -= 2;
                    if (iY == 0) {
                        if (iX == 13 * 10) {
                            //Max stack hit
                            return bBet;
                        }
                        iY = 34;
                        iX += 13;
                    }
                }
                for (int i = 0; i < i25000; i++) { //Sky
                    gSnaps.FillEllipse(Brushes.SteelBlue, iX, iY, 12, 5);
                    gSnaps.DrawEllipse(new Pen(Color.Black), iX, iY, 12, 5);
                    iY -= 2;
                    if (iY == 0) {
                        if (iX == 13 * 10) {
                            //Max stack hit
                            return bBet;
                        }
                        iY = 34;
                        iX += 13;
                    }
                }
                for (int i = 0; i < i5000; i++) { //"Aluminum"
                    gSnaps.FillEllipse(Brushes.SlateGray, iX, iY, 12, 5);
                    gSnaps.DrawEllipse(new Pen(Color.Black), iX, iY, 12, 5);
                    iY -= 2;
                    if (iY == 0) {
                        if (iX == 13 * 10) {
                            //Max stack hit
                            return bBet;
                        }
                        iY = 34;
                        iX += 13;
                    }
                }
                for (int i = 0; i < i1000; i++) { //Gold
                    gSnaps.FillEllipse(Brushes.Gold, iX, iY, 12, 5);
                    gSnaps.DrawEllipse(new Pen(Color.Black), iX, iY, 12, 5);
                    iY -= 2;
                    if (iY == 0) {
                        if (iX == 13 * 10) {
                            //Max stack hit
                            return bBet;
                        }
                        iY = 34;
                        iX += 13;
                    }
                }
                for (int i = 0; i < i500; i++) { //Silver
                    gSnaps.FillEllipse(Brushes.Silver, iX, iY, 12, 5);
                    gSnaps.DrawEllipse(new Pen(Color.Black), iX, iY, 12, 5);
                    iY -= 2;
                    if (iY == 0) {
                        if (iX == 13 * 10) {
                            //Max stack hit
                            return bBet;
                        }
                        iY = 34;
                        iX += 13;
                    }
                }
                for (int i = 0; i < i100; i++) { //"Rose"
                    gSnaps.FillEllipse(Brushes.Pink, iX, iY, 12, 5);
                    gSnaps.DrawEllipse(new Pen(Color.Black), iX, iY, 12, 5);
                    iY -= 2;
                    if (iY == 0) {
                        if (iX == 13 * 10) {
                            //Max stack hit
                            return bBet;
                        }
                        iY = 34;
                        iX += 13;
                    }
                }
                for (int i = 0; i < i25; i++) { //Purple
                    gSnaps.FillEllipse(Brushes.Purple, iX, iY, 12, 5);
                    gSnaps.DrawEllipse(new Pen(Color.Black), iX, iY, 12, 5);
                    iY -= 2;
                    if (iY == 0) {
                        if (iX == 13 * 10) {
                            //Max stack hit
                            return bBet;
                        }
                        iY = 34;
                        iX += 13;
                    }
                }
                for (int i = 0; i < i10; i++) { //Orange
                    gSnaps.FillEllipse(Brushes.Orange, iX, iY, 12, 5);
                    gSnaps.DrawEllipse(new Pen(Color.Black), iX, iY, 12, 5);
                    iY -= 2;
                    if (iY == 0) {
                        if (iX == 13 * 10) {
                            //Max stack hit
                            return bBet;
                        }
                        iY = 34;
                        iX += 13;
                    }
                }
                for (int i = 0; i < i5; i++) { //Yellow
                    gSnaps.FillEllipse(Brushes.Yellow, iX, iY, 12, 5);
                    gSnaps.DrawEllipse(new Pen(Color.Black), iX, iY, 12, 5);
                    iY -= 2;
                    if (iY == 0) {
                        if (iX == 13 * 10) {
                            //Max stack hit
                            return bBet;
                        }
                        iY = 34;
                        iX += 13;
                    }
                }
                for (int i = 0; i < i1; i++) { //Black
                    gSnaps.FillEllipse(Brushes.Black, iX, iY, 12, 5);
                    gSnaps.DrawEllipse(new Pen(Color.Black), iX, iY, 12, 5);
                    iY -= 2;
                    if (iY == 0) {
                        if (iX == 13 * 10) {
                            //Max stack hit
                            return bBet;
                        }
                        iY = 34;
                        iX += 13;
                    }
                }
                for (int i = 0; i < iQuarter; i++) { //Sea Foam ("Aqua")
                    gSnaps.FillEllipse(Brushes.Green, iX, iY, 12, 5);
                    gSnaps.DrawEllipse(new Pen(Color.Black), iX, iY, 12, 5);
                    iY -= 2;
                    if (iY == 0) {
                        if (iX == 13 * 10) {
                            //Max stack hit
                            return bBet;
                        }
                        iY = 34;
                        iX += 13;
                    }
                }
                for (int i = 0; i < iDime; i++) { //"Navy"
                    gSnaps.FillEllipse(Brushes.Blue, iX, iY, 12, 5);
                    gSnaps.DrawEllipse(new Pen(Color.Black), iX, iY, 12, 5);
                    iY -= 2;
                    if (iY == 0) {
                        if (iX == 13 * 10) {
                            //Max stack hit
                            return bBet;
                        }
                        iY = 34;
                        iX += 13;
                    }
                }
                for (int i = 0; i < iNickel; i++) { //Blue
                    gSnaps.FillEllipse(Brushes.Red, iX, iY, 12, 5);
                    gSnaps.DrawEllipse(new Pen(Color.Black), iX, iY, 12, 5);
                    iY -= 2;
                    if (iY == 0) {
                        if (iX == 13 * 10) {
                            //Max stack hit
                            return bBet;
                        }
                        iY = 34;
                        iX += 13;
                    }
                }
                for (int i = 0; i < iPenny; i++) { //"Maroon"
                    gSnaps.FillEllipse(Brushes.Gray, iX, iY, 12, 5);
                    gSnaps.DrawEllipse(new Pen(Color.Black), iX, iY, 12, 5);
                    iY -= 2;
                    if (iY == 0) {
                        if (iX == 13 * 10) {
                            //Max stack hit
                            return bBet;
                        }
                        iY = 34;
                        iX += 13;
                    }
                }
                // Reached when every counted chip fit within the eleven columns.
                return bBet;
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Closing the form runs Dispose, which releases the components container.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e) {
            this.Close();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Releases the components container, which holds the two image lists, the pot's tooltip and
        /// the controls that were built.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places every control. There are ten 110 by 110 seat panels; each holds a
        /// name label, a stack label and four 24 by 30 card pictures, A to D at x 4, 30, 56 and 82.
        /// The form also gets the bet pictures, dealer markers, five board pictures in a row at y
        /// 170, the pot picture, the flow buttons, the text boxes and an Exit button. Markers for
        /// seats 1, 2, 3, 8 and 10 sit inside their panels; the others sit on the form itself. The
        /// image lists get sizes here but no images, since Load adds those. The window is fixed at
        /// 800 by 600.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(fclsReplayer));
            this.pbarFlow = new ProgressBar();
            this.btnForward = new Button();
            this.btnReverse = new Button();
            this.txtHH = new TextBox();
            this.txtHID = new TextBox();
            this.txtCurrentAction = new TextBox();
            this.pnlSeat2 = new Panel();
            this.pbxDealer2 = new PictureBox();
            this.lblStack2 = new Label();
            this.pbxCard2A = new PictureBox();
            this.lblName2 = new Label();
            this.pbxCard2D = new PictureBox();
            this.pbxCard2C = new PictureBox();
            this.pbxCard2B = new PictureBox();
            this.pnlSeat3 = new Panel();
            this.pbxDealer3 = new PictureBox();
            this.lblStack3 = new Label();
            this.pbxCard3C = new PictureBox();
            this.pbxCard3A = new PictureBox();
            this.pbxCard3D = new PictureBox();
            this.lblName3 = new Label();
            this.pbxCard3B = new PictureBox();
            this.pnlSeat4 = new Panel();
            this.lblStack4 = new Label();
            this.pbxCard4A = new PictureBox();
            this.lblName4 = new Label();
            this.pbxCard4D = new PictureBox();
            this.pbxCard4C = new PictureBox();
            this.pbxCard4B = new PictureBox();
            this.pbChipBet4 = new PictureBox();
            this.pnlSeat5 = new Panel();
            this.lblStack5 = new Label();
            this.pbxCard5A = new PictureBox();
            this.lblName5 = new Label();
            this.pbxCard5D = new PictureBox();
            this.pbxCard5C = new PictureBox();
            this.pbxCard5B = new PictureBox();
            this.pbChipBet5 = new PictureBox();
            this.pnlSeat6 = new Panel();
            this.lblStack6 = new Label();
            this.pbxCard6A = new PictureBox();
            this.lblName6 = new Label();
            this.pbxCard6D = new PictureBox();
            this.pbxCard6C = new PictureBox();
            this.pbxCard6B = new PictureBox();
            this.pbChipBet6 = new PictureBox();
            this.pnlSeat7 = new Panel();
            this.lblStack7 = new Label();
            this.pbxCard7A = new PictureBox();
            this.lblName7 = new Label();
            this.pbxCard7D = new PictureBox();
            this.pbxCard7C = new PictureBox();
            this.pbxCard7B = new PictureBox();
            this.pbChipBet7 = new PictureBox();
            this.pbxDealer7 = new PictureBox();
            this.pnlSeat8 = new Panel();
            this.pbxDealer8 = new PictureBox();
            this.lblStack8 = new Label();
            this.pbxCard8A = new PictureBox();
            this.lblName8 = new Label();
            this.pbxCard8D = new PictureBox();
            this.pbxCard8C = new PictureBox();
            this.pbxCard8B = new PictureBox();
            this.pnlSeat9 = new Panel();
            this.lblStack9 = new Label();
            this.pbxCard9A = new PictureBox();
            this.lblName9 = new Label();
            this.pbxCard9D = new PictureBox();
            this.pbxCard9C = new PictureBox();
            this.pbxCard9B = new PictureBox();
            this.pnlSeat10 = new Panel();
            this.pbxDealer10 = new PictureBox();
            this.lblStack10 = new Label();
            this.pbxCard10A = new PictureBox();
            this.lblName10 = new Label();
            this.pbxCard10D = new PictureBox();
            this.pbxCard10C = new PictureBox();
            this.pbxCard10B = new PictureBox();
            this.pnlSeat1 = new Panel();
            this.pbxDealer1 = new PictureBox();
            this.lblStack1 = new Label();
            this.pbxCard1A = new PictureBox();
            this.lblName1 = new Label();
            this.pbxCard1D = new PictureBox();
            this.pbxCard1C = new PictureBox();
            this.pbxCard1B = new PictureBox();
            this.pbxTurn = new PictureBox();
            this.pbxFlop2 = new PictureBox();
            this.pbxRiver = new PictureBox();
            this.pbxFlop3 = new PictureBox();
            this.pbxFlop1 = new PictureBox();
            this.ilCards = new ImageList(this.components);
            this.ilSeats = new ImageList(this.components);
            this.PotAmt = new ToolTip(this.components);
            this.pbxDealer4 = new PictureBox();
            this.pbxDealer5 = new PictureBox();
            this.pbxDealer6 = new PictureBox();
            this.pbxDealer9 = new PictureBox();
            this.pbChipBet1 = new PictureBox();
            this.pbChipBet2 = new PictureBox();
            this.pbChipBet3 = new PictureBox();
            this.pbChipBet8 = new PictureBox();
            this.pbChipBet9 = new PictureBox();
            this.pbChipBet10 = new PictureBox();
            this.pbxPot = new PictureBox();
            this.btnExit = new Button();
            this.pnlSeat2.SuspendLayout();
            ((ISupportInitialize)(this.pbxDealer2)).BeginInit();
            ((ISupportInitialize)(this.pbxCard2A)).BeginInit();
            ((ISupportInitialize)(this.pbxCard2D)).BeginInit();
            ((ISupportInitialize)(this.pbxCard2C)).BeginInit();
            ((ISupportInitialize)(this.pbxCard2B)).BeginInit();
            this.pnlSeat3.SuspendLayout();
            ((ISupportInitialize)(this.pbxDealer3)).BeginInit();
            ((ISupportInitialize)(this.pbxCard3C)).BeginInit();
            ((ISupportInitialize)(this.pbxCard3A)).BeginInit();
            ((ISupportInitialize)(this.pbxCard3D)).BeginInit();
            ((ISupportInitialize)(this.pbxCard3B)).BeginInit();
            this.pnlSeat4.SuspendLayout();
            ((ISupportInitialize)(this.pbxCard4A)).BeginInit();
            ((ISupportInitialize)(this.pbxCard4D)).BeginInit();
            ((ISupportInitialize)(this.pbxCard4C)).BeginInit();
            ((ISupportInitialize)(this.pbxCard4B)).BeginInit();
            ((ISupportInitialize)(this.pbChipBet4)).BeginInit();
            this.pnlSeat5.SuspendLayout();
            ((ISupportInitialize)(this.pbxCard5A)).BeginInit();
            ((ISupportInitialize)(this.pbxCard5D)).BeginInit();
            ((ISupportInitialize)(this.pbxCard5C)).BeginInit();
            ((ISupportInitialize)(this.pbxCard5B)).BeginInit();
            ((ISupportInitialize)(this.pbChipBet5)).BeginInit();
            this.pnlSeat6.SuspendLayout();
            ((ISupportInitialize)(this.pbxCard6A)).BeginInit();
            ((ISupportInitialize)(this.pbxCard6D)).BeginInit();
            ((ISupportInitialize)(this.pbxCard6C)).BeginInit();
            ((ISupportInitialize)(this.pbxCard6B)).BeginInit();
            ((ISupportInitialize)(this.pbChipBet6)).BeginInit();
            this.pnlSeat7.SuspendLayout();
            ((ISupportInitialize)(this.pbxCard7A)).BeginInit();
            ((ISupportInitialize)(this.pbxCard7D)).BeginInit();
            ((ISupportInitialize)(this.pbxCard7C)).BeginInit();
            ((ISupportInitialize)(this.pbxCard7B)).BeginInit();
            ((ISupportInitialize)(this.pbChipBet7)).BeginInit();
            ((ISupportInitialize)(this.pbxDealer7)).BeginInit();
            this.pnlSeat8.SuspendLayout();
            ((ISupportInitialize)(this.pbxDealer8)).BeginInit();
            ((ISupportInitialize)(this.pbxCard8A)).BeginInit();
            ((ISupportInitialize)(this.pbxCard8D)).BeginInit();
            ((ISupportInitialize)(this.pbxCard8C)).BeginInit();
            ((ISupportInitialize)(this.pbxCard8B)).BeginInit();
            this.pnlSeat9.SuspendLayout();
            ((ISupportInitialize)(this.pbxCard9A)).BeginInit();
            ((ISupportInitialize)(this.pbxCard9D)).BeginInit();
            ((ISupportInitialize)(this.pbxCard9C)).BeginInit();
            ((ISupportInitialize)(this.pbxCard9B)).BeginInit();
            this.pnlSeat10.SuspendLayout();
            ((ISupportInitialize)(this.pbxDealer10)).BeginInit();
            ((ISupportInitialize)(this.pbxCard10A)).BeginInit();
            ((ISupportInitialize)(this.pbxCard10D)).BeginInit();
            ((ISupportInitialize)(this.pbxCard10C)).BeginInit();
            ((ISupportInitialize)(this.pbxCard10B)).BeginInit();
            this.pnlSeat1.SuspendLayout();
            ((ISupportInitialize)(this.pbxDealer1)).BeginInit();
            ((ISupportInitialize)(this.pbxCard1A)).BeginInit();
            ((ISupportInitialize)(this.pbxCard1D)).BeginInit();
            ((ISupportInitialize)(this.pbxCard1C)).BeginInit();
            ((ISupportInitialize)(this.pbxCard1B)).BeginInit();
            ((ISupportInitialize)(this.pbxTurn)).BeginInit();
            ((ISupportInitialize)(this.pbxFlop2)).BeginInit();
            ((ISupportInitialize)(this.pbxRiver)).BeginInit();
            ((ISupportInitialize)(this.pbxFlop3)).BeginInit();
            ((ISupportInitialize)(this.pbxFlop1)).BeginInit();
            ((ISupportInitialize)(this.pbxDealer4)).BeginInit();
            ((ISupportInitialize)(this.pbxDealer5)).BeginInit();
            ((ISupportInitialize)(this.pbxDealer6)).BeginInit();
            ((ISupportInitialize)(this.pbxDealer9)).BeginInit();
            ((ISupportInitialize)(this.pbChipBet1)).BeginInit();
            ((ISupportInitialize)(this.pbChipBet2)).BeginInit();
            ((ISupportInitialize)(this.pbChipBet3)).BeginInit();
            ((ISupportInitialize)(this.pbChipBet8)).BeginInit();
            ((ISupportInitialize)(this.pbChipBet9)).BeginInit();
            ((ISupportInitialize)(this.pbChipBet10)).BeginInit();
            ((ISupportInitialize)(this.pbxPot)).BeginInit();
            this.SuspendLayout();
            //
            // pbarFlow
            //
            this.pbarFlow.BackColor = Color.DarkGray;
            this.pbarFlow.Location = new Point(342, 250);
            this.pbarFlow.Name = "pbarFlow";
            this.pbarFlow.Size = new Size(140, 15);
            this.pbarFlow.Style = ProgressBarStyle.Continuous;
            this.pbarFlow.TabIndex = 2;
            //
            // btnForward
            //
            this.btnForward.Location = new Point(488, 247);
            this.btnForward.Name = "btnForward";
            this.btnForward.Size = new Size(20, 20);
            this.btnForward.TabIndex = 3;
            this.btnForward.Text = "+";
            this.btnForward.UseVisualStyleBackColor = true;
            this.btnForward.Click += new EventHandler(this.btnForward_Click);
            //
            // btnReverse
            //
            this.btnReverse.Location = new Point(316, 247);
            this.btnReverse.Name = "btnReverse";
            this.btnReverse.Size = new Size(20, 20);
            this.btnReverse.TabIndex = 3;
            this.btnReverse.Text = "-";
            this.btnReverse.UseVisualStyleBackColor = true;
            this.btnReverse.Click += new EventHandler(this.btnReverse_Click);
            //
            // txtHH
            //
            this.txtHH.Location = new Point(12, 436);
            this.txtHH.Multiline = true;
            this.txtHH.Name = "txtHH";
            this.txtHH.ReadOnly = true;
            this.txtHH.ScrollBars = ScrollBars.Vertical;
            this.txtHH.Size = new Size(247, 125);
            this.txtHH.TabIndex = 4;
            this.txtHH.WordWrap = false;
            //
            // txtHID
            //
            this.txtHID.Location = new Point(12, 12);
            this.txtHID.Name = "txtHID";
            this.txtHID.ReadOnly = true;
            this.txtHID.Size = new Size(21, 20);
            this.txtHID.TabIndex = 7;
            this.txtHID.Visible = false;
            //
            // txtCurrentAction
            //
            this.txtCurrentAction.Location = new Point(425, 490);
            this.txtCurrentAction.Name = "txtCurrentAction";
            this.txtCurrentAction.ReadOnly = true;
            this.txtCurrentAction.Size = new Size(355, 20);
            this.txtCurrentAction.TabIndex = 9;
            this.txtCurrentAction.WordWrap = false;
            //
            // pnlSeat2
            //
            this.pnlSeat2.BackColor = Color.Transparent;
            this.pnlSeat2.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlSeat2.Controls.Add(this.pbxDealer2);
            this.pnlSeat2.Controls.Add(this.lblStack2);
            this.pnlSeat2.Controls.Add(this.pbxCard2A);
            this.pnlSeat2.Controls.Add(this.lblName2);
            this.pnlSeat2.Controls.Add(this.pbxCard2D);
            this.pnlSeat2.Controls.Add(this.pbxCard2C);
            this.pnlSeat2.Controls.Add(this.pbxCard2B);
            this.pnlSeat2.Location = new Point(605, 50);
            this.pnlSeat2.Name = "pnlSeat2";
            this.pnlSeat2.Size = new Size(110, 110);
            this.pnlSeat2.TabIndex = 11;
            //
            // pbxDealer2
            //
            this.pbxDealer2.BackColor = Color.Transparent;
            this.pbxDealer2.Location = new Point(30, 100);
            this.pbxDealer2.Name = "pbxDealer2";
            this.pbxDealer2.Size = new Size(10, 10);
            this.pbxDealer2.TabIndex = 12;
            this.pbxDealer2.TabStop = false;
            //
            // lblStack2
            //
            this.lblStack2.BackColor = Color.Transparent;
            this.lblStack2.Location = new Point(6, 82);
            this.lblStack2.Name = "lblStack2";
            this.lblStack2.Size = new Size(98, 20);
            this.lblStack2.TabIndex = 1;
            this.lblStack2.Text = "Stack 2";
            this.lblStack2.TextAlign = ContentAlignment.MiddleCenter;
            //
            // pbxCard2A
            //
            this.pbxCard2A.Location = new Point(4, 25);
            this.pbxCard2A.Name = "pbxCard2A";
            this.pbxCard2A.Size = new Size(24, 30);
            this.pbxCard2A.TabIndex = 0;
            this.pbxCard2A.TabStop = false;
            //
            // lblName2
            //
            this.lblName2.BackColor = Color.Transparent;
            this.lblName2.Location = new Point(6, 62);
            this.lblName2.Name = "lblName2";
            this.lblName2.Size = new Size(98, 20);
            this.lblName2.TabIndex = 1;
            this.lblName2.Text = "Name 2";
            this.lblName2.TextAlign = ContentAlignment.MiddleCenter;
            //
            // pbxCard2D
            //
            this.pbxCard2D.Location = new Point(82, 25);
            this.pbxCard2D.Name = "pbxCard2D";
            this.pbxCard2D.Size = new Size(24, 30);
            this.pbxCard2D.TabIndex = 0;
            this.pbxCard2D.TabStop = false;
            //
            // pbxCard2C
            //
            this.pbxCard2C.Location = new Point(56, 25);
            this.pbxCard2C.Name = "pbxCard2C";
            this.pbxCard2C.Size = new Size(24, 30);
            this.pbxCard2C.TabIndex = 0;
            this.pbxCard2C.TabStop = false;
            //
            // pbxCard2B
            //
            this.pbxCard2B.Location = new Point(30, 25);
            this.pbxCard2B.Name = "pbxCard2B";
            this.pbxCard2B.Size = new Size(24, 30);
            this.pbxCard2B.TabIndex = 0;
            this.pbxCard2B.TabStop = false;
            //
            // pnlSeat3
            //
            this.pnlSeat3.BackColor = Color.Transparent;
            this.pnlSeat3.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlSeat3.Controls.Add(this.pbxDealer3);
            this.pnlSeat3.Controls.Add(this.lblStack3);
            this.pnlSeat3.Controls.Add(this.pbxCard3C);
            this.pnlSeat3.Controls.Add(this.pbxCard3A);
            this.pnlSeat3.Controls.Add(this.pbxCard3D);
            this.pnlSeat3.Controls.Add(this.lblName3);
            this.pnlSeat3.Controls.Add(this.pbxCard3B);
            this.pnlSeat3.Location = new Point(670, 190);
            this.pnlSeat3.Name = "pnlSeat3";
            this.pnlSeat3.Size = new Size(110, 110);
            this.pnlSeat3.TabIndex = 11;
            //
            // pbxDealer3
            //
            this.pbxDealer3.BackColor = Color.Transparent;
            this.pbxDealer3.Location = new Point(0, 60);
            this.pbxDealer3.Name = "pbxDealer3";
            this.pbxDealer3.Size = new Size(10, 10);
            this.pbxDealer3.TabIndex = 12;
            this.pbxDealer3.TabStop = false;
            //
            // lblStack3
            //
            this.lblStack3.BackColor = Color.Transparent;
            this.lblStack3.Location = new Point(6, 82);
            this.lblStack3.Name = "lblStack3";
            this.lblStack3.Size = new Size(98, 20);
            this.lblStack3.TabIndex = 1;
            this.lblStack3.Text = "Stack 3";
            this.lblStack3.TextAlign = ContentAlignment.MiddleCenter;
            //
            // pbxCard3C
            //
            this.pbxCard3C.Location = new Point(56, 25);
            this.pbxCard3C.Name = "pbxCard3C";
            this.pbxCard3C.Size = new Size(24, 30);
            this.pbxCard3C.TabIndex = 0;
            this.pbxCard3C.TabStop = false;
            //
            // pbxCard3A
            //
            this.pbxCard3A.Location = new Point(4, 25);
            this.pbxCard3A.Name = "pbxCard3A";
            this.pbxCard3A.Size = new Size(24, 30);
            this.pbxCard3A.TabIndex = 0;
            this.pbxCard3A.TabStop = false;
            //
            // pbxCard3D
            //
            this.pbxCard3D.Location = new Point(82, 25);
            this.pbxCard3D.Name = "pbxCard3D";
            this.pbxCard3D.Size = new Size(24, 30);
            this.pbxCard3D.TabIndex = 0;
            this.pbxCard3D.TabStop = false;
            //
            // lblName3
            //
            this.lblName3.BackColor = Color.Transparent;
            this.lblName3.Location = new Point(6, 62);
            this.lblName3.Name = "lblName3";
            this.lblName3.Size = new Size(98, 20);
            this.lblName3.TabIndex = 1;
            this.lblName3.Text = "Name 3";
            this.lblName3.TextAlign = ContentAlignment.MiddleCenter;
            //
            // pbxCard3B
            //
            this.pbxCard3B.Location = new Point(30, 25);
            this.pbxCard3B.Name = "pbxCard3B";
            this.pbxCard3B.Size = new Size(24, 30);
            this.pbxCard3B.TabIndex = 0;
            this.pbxCard3B.TabStop = false;
            //
            // pnlSeat4
            //
            this.pnlSeat4.BackColor = Color.Transparent;
            this.pnlSeat4.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlSeat4.Controls.Add(this.lblStack4);
            this.pnlSeat4.Controls.Add(this.pbxCard4A);
            this.pnlSeat4.Controls.Add(this.lblName4);
            this.pnlSeat4.Controls.Add(this.pbxCard4D);
            this.pnlSeat4.Controls.Add(this.pbxCard4C);
            this.pnlSeat4.Controls.Add(this.pbxCard4B);
            this.pnlSeat4.Location = new Point(565, 320);
            this.pnlSeat4.Name = "pnlSeat4";
            this.pnlSeat4.Size = new Size(110, 110);
            this.pnlSeat4.TabIndex = 11;
            //
            // lblStack4
            //
            this.lblStack4.BackColor = Color.Transparent;
            this.lblStack4.Location = new Point(6, 82);
            this.lblStack4.Name = "lblStack4";
            this.lblStack4.Size = new Size(98, 20);
            this.lblStack4.TabIndex = 1;
            this.lblStack4.Text = "Stack 4";
            this.lblStack4.TextAlign = ContentAlignment.MiddleCenter;
            //
            // pbxCard4A
            //
            this.pbxCard4A.Location = new Point(4, 25);
            this.pbxCard4A.Name = "pbxCard4A";
            this.pbxCard4A.Size = new Size(24, 30);
            this.pbxCard4A.TabIndex = 0;
            this.pbxCard4A.TabStop = false;
            //
            // lblName4
            //
            this.lblName4.BackColor = Color.Transparent;
            this.lblName4.Location = new Point(6, 62);
            this.lblName4.Name = "lblName4";
            this.lblName4.Size = new Size(98, 20);
            this.lblName4.TabIndex = 1;
            this.lblName4.Text = "Name 4";
            this.lblName4.TextAlign = ContentAlignment.MiddleCenter;
            //
            // pbxCard4D
            //
            this.pbxCard4D.Location = new Point(82, 25);
            this.pbxCard4D.Name = "pbxCard4D";
            this.pbxCard4D.Size = new Size(24, 30);
            this.pbxCard4D.TabIndex = 0;
            this.pbxCard4D.TabStop = false;
            //
            // pbxCard4C
            //
            this.pbxCard4C.Location = new Point(56, 25);
            this.pbxCard4C.Name = "pbxCard4C";
            this.pbxCard4C.Size = new Size(24, 30);
            this.pbxCard4C.TabIndex = 0;
            this.pbxCard4C.TabStop = false;
            //
            // pbxCard4B
            //
            this.pbxCard4B.Location = new Point(30, 25);
            this.pbxCard4B.Name = "pbxCard4B";
            this.pbxCard4B.Size = new Size(24, 30);
            this.pbxCard4B.TabIndex = 0;
            this.pbxCard4B.TabStop = false;
            //
            // pbChipBet4
            //
            this.pbChipBet4.BackColor = Color.Transparent;
            this.pbChipBet4.BackgroundImageLayout = ImageLayout.None;
            this.pbChipBet4.Location = new Point(574, 283);
            this.pbChipBet4.Name = "pbChipBet4";
            this.pbChipBet4.Size = new Size(40, 40);
            this.pbChipBet4.TabIndex = 14;
            this.pbChipBet4.TabStop = false;
            //
            // pnlSeat5
            //
            this.pnlSeat5.BackColor = Color.Transparent;
            this.pnlSeat5.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlSeat5.Controls.Add(this.lblStack5);
            this.pnlSeat5.Controls.Add(this.pbxCard5A);
            this.pnlSeat5.Controls.Add(this.lblName5);
            this.pnlSeat5.Controls.Add(this.pbxCard5D);
            this.pnlSeat5.Controls.Add(this.pbxCard5C);
            this.pnlSeat5.Controls.Add(this.pbxCard5B);
            this.pnlSeat5.Location = new Point(425, 337);
            this.pnlSeat5.Name = "pnlSeat5";
            this.pnlSeat5.Size = new Size(110, 110);
            this.pnlSeat5.TabIndex = 11;
            //
            // lblStack5
            //
            this.lblStack5.BackColor = Color.Transparent;
            this.lblStack5.Location = new Point(6, 82);
            this.lblStack5.Name = "lblStack5";
            this.lblStack5.Size = new Size(98, 20);
            this.lblStack5.TabIndex = 1;
            this.lblStack5.Text = "Stack 5";
            this.lblStack5.TextAlign = ContentAlignment.MiddleCenter;
            //
            // pbxCard5A
            //
            this.pbxCard5A.Location = new Point(4, 25);
            this.pbxCard5A.Name = "pbxCard5A";
            this.pbxCard5A.Size = new Size(24, 30);
            this.pbxCard5A.TabIndex = 0;
            this.pbxCard5A.TabStop = false;
            //
            // lblName5
            //
            this.lblName5.BackColor = Color.Transparent;
            this.lblName5.Location = new Point(6, 62);
            this.lblName5.Name = "lblName5";
            this.lblName5.Size = new Size(98, 20);
            this.lblName5.TabIndex = 1;
            this.lblName5.Text = "Name 5";
            this.lblName5.TextAlign = ContentAlignment.MiddleCenter;
            //
            // pbxCard5D
            //
            this.pbxCard5D.Location = new Point(82, 25);
            this.pbxCard5D.Name = "pbxCard5D";
            this.pbxCard5D.Size = new Size(24, 30);
            this.pbxCard5D.TabIndex = 0;
            this.pbxCard5D.TabStop = false;
            //
            // pbxCard5C
            //
            this.pbxCard5C.Location = new Point(56, 25);
            this.pbxCard5C.Name = "pbxCard5C";
            this.pbxCard5C.Size = new Size(24, 30);
            this.pbxCard5C.TabIndex = 0;
            this.pbxCard5C.TabStop = false;
            //
            // pbxCard5B
            //
            this.pbxCard5B.Location = new Point(30, 25);
            this.pbxCard5B.Name = "pbxCard5B";
            this.pbxCard5B.Size = new Size(24, 30);
            this.pbxCard5B.TabIndex = 0;
            this.pbxCard5B.TabStop = false;
            //
            // pbChipBet5
            //
            this.pbChipBet5.BackColor = Color.Transparent;
            this.pbChipBet5.BackgroundImageLayout = ImageLayout.None;
            this.pbChipBet5.Location = new Point(495, 316);
            this.pbChipBet5.Name = "pbChipBet5";
            this.pbChipBet5.Size = new Size(40, 40);
            this.pbChipBet5.TabIndex = 14;
            this.pbChipBet5.TabStop = false;
            //
            // pnlSeat6
            //
            this.pnlSeat6.BackColor = Color.Transparent;
            this.pnlSeat6.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlSeat6.Controls.Add(this.lblStack6);
            this.pnlSeat6.Controls.Add(this.pbxCard6A);
            this.pnlSeat6.Controls.Add(this.lblName6);
            this.pnlSeat6.Controls.Add(this.pbxCard6D);
            this.pnlSeat6.Controls.Add(this.pbxCard6C);
            this.pnlSeat6.Controls.Add(this.pbxCard6B);
            this.pnlSeat6.Location = new Point(265, 337);
            this.pnlSeat6.Name = "pnlSeat6";
            this.pnlSeat6.Size = new Size(110, 110);
            this.pnlSeat6.TabIndex = 11;
            //
            // lblStack6
            //
            this.lblStack6.BackColor = Color.Transparent;
            this.lblStack6.Location = new Point(6, 82);
            this.lblStack6.Name = "lblStack6";
            this.lblStack6.Size = new Size(98, 20);
            this.lblStack6.TabIndex = 1;
            this.lblStack6.Text = "Stack 6";
            this.lblStack6.TextAlign = ContentAlignment.MiddleCenter;
            //
            // pbxCard6A
            //
            this.pbxCard6A.Location = new Point(4, 25);
            this.pbxCard6A.Name = "pbxCard6A";
            this.pbxCard6A.Size = new Size(24, 30);
            this.pbxCard6A.TabIndex = 0;
            this.pbxCard6A.TabStop = false;
            //
            // lblName6
            //
            this.lblName6.BackColor = Color.Transparent;
            this.lblName6.Location = new Point(6, 62);
            this.lblName6.Name = "lblName6";
            this.lblName6.Size = new Size(98, 20);
            this.lblName6.TabIndex = 1;
            this.lblName6.Text = "Name 6";
            this.lblName6.TextAlign = ContentAlignment.MiddleCenter;
            //
            // pbxCard6D
            //
            this.pbxCard6D.Location = new Point(82, 25);
            this.pbxCard6D.Name = "pbxCard6D";
            this.pbxCard6D.Size = new Size(24, 30);
            this.pbxCard6D.TabIndex = 0;
            this.pbxCard6D.TabStop = false;
            //
            // pbxCard6C
            //
            this.pbxCard6C.Location = new Point(56, 25);
            this.pbxCard6C.Name = "pbxCard6C";
            this.pbxCard6C.Size = new Size(24, 30);
            this.pbxCard6C.TabIndex = 0;
            this.pbxCard6C.TabStop = false;
            //
            // pbxCard6B
            //
            this.pbxCard6B.Location = new Point(30, 25);
            this.pbxCard6B.Name = "pbxCard6B";
            this.pbxCard6B.Size = new Size(24, 30);
            this.pbxCard6B.TabIndex = 0;
            this.pbxCard6B.TabStop = false;
            //
            // pbChipBet6
            //
            this.pbChipBet6.BackColor = Color.Transparent;
            this.pbChipBet6.BackgroundImageLayout = ImageLayout.None;
            this.pbChipBet6.Location = new Point(335, 320);
            this.pbChipBet6.Name = "pbChipBet6";
            this.pbChipBet6.Size = new Size(40, 40);
            this.pbChipBet6.TabIndex = 14;
            this.pbChipBet6.TabStop = false;
            //
            // pnlSeat7
            //
            this.pnlSeat7.BackColor = Color.Transparent;
            this.pnlSeat7.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlSeat7.Controls.Add(this.lblStack7);
            this.pnlSeat7.Controls.Add(this.pbxCard7A);
            this.pnlSeat7.Controls.Add(this.lblName7);
            this.pnlSeat7.Controls.Add(this.pbxCard7D);
            this.pnlSeat7.Controls.Add(this.pbxCard7C);
            this.pnlSeat7.Controls.Add(this.pbxCard7B);
            this.pnlSeat7.Location = new Point(125, 320);
            this.pnlSeat7.Name = "pnlSeat7";
            this.pnlSeat7.Size = new Size(110, 110);
            this.pnlSeat7.TabIndex = 11;
            //
            // lblStack7
            //
            this.lblStack7.BackColor = Color.Transparent;
            this.lblStack7.Location = new Point(6, 82);
            this.lblStack7.Name = "lblStack7";
            this.lblStack7.Size = new Size(98, 20);
            this.lblStack7.TabIndex = 1;
            this.lblStack7.Text = "Stack 7";
            this.lblStack7.TextAlign = ContentAlignment.MiddleCenter;
            //
            // pbxCard7A
            //
            this.pbxCard7A.Location = new Point(4, 25);
            this.pbxCard7A.Name = "pbxCard7A";
            this.pbxCard7A.Size = new Size(24, 30);
            this.pbxCard7A.TabIndex = 0;
            this.pbxCard7A.TabStop = false;
            //
            // lblName7
            //
            this.lblName7.BackColor = Color.Transparent;
            this.lblName7.Location = new Point(6, 62);
            this.lblName7.Name = "lblName7";
            this.lblName7.Size = new Size(98, 20);
            this.lblName7.TabIndex = 1;
            this.lblName7.Text = "Name 7";
            this.lblName7.TextAlign = ContentAlignment.MiddleCenter;
            //
            // pbxCard7D
            //
            this.pbxCard7D.Location = new Point(82, 25);
            this.pbxCard7D.Name = "pbxCard7D";
            this.pbxCard7D.Size = new Size(24, 30);
            this.pbxCard7D.TabIndex = 0;
            this.pbxCard7D.TabStop = false;
            //
            // pbxCard7C
            //
            this.pbxCard7C.Location = new Point(56, 25);
            this.pbxCard7C.Name = "pbxCard7C";
            this.pbxCard7C.Size = new Size(24, 30);
            this.pbxCard7C.TabIndex = 0;
            this.pbxCard7C.TabStop = false;
            //
            // pbxCard7B
            //
            this.pbxCard7B.Location = new Point(30, 25);
            this.pbxCard7B.Name = "pbxCard7B";
            this.pbxCard7B.Size = new Size(24, 30);
            this.pbxCard7B.TabIndex = 0;
            this.pbxCard7B.TabStop = false;
            //
            // pbChipBet7
            //
            this.pbChipBet7.BackColor = Color.Transparent;
            this.pbChipBet7.BackgroundImageLayout = ImageLayout.None;
            this.pbChipBet7.Location = new Point(174, 280);
            this.pbChipBet7.Name = "pbChipBet7";
            this.pbChipBet7.Size = new Size(40, 40);
            this.pbChipBet7.TabIndex = 14;
            this.pbChipBet7.TabStop = false;
            //
            // pbxDealer7
            //
            this.pbxDealer7.BackColor = Color.Transparent;
            this.pbxDealer7.Location = new Point(128, 304);
            this.pbxDealer7.Name = "pbxDealer7";
            this.pbxDealer7.Size = new Size(10, 10);
            this.pbxDealer7.TabIndex = 12;
            this.pbxDealer7.TabStop = false;
            //
            // pnlSeat8
            //
            this.pnlSeat8.BackColor = Color.Transparent;
            this.pnlSeat8.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlSeat8.Controls.Add(this.pbxDealer8);
            this.pnlSeat8.Controls.Add(this.lblStack8);
            this.pnlSeat8.Controls.Add(this.pbxCard8A);
            this.pnlSeat8.Controls.Add(this.lblName8);
            this.pnlSeat8.Controls.Add(this.pbxCard8D);
            this.pnlSeat8.Controls.Add(this.pbxCard8C);
            this.pnlSeat8.Controls.Add(this.pbxCard8B);
            this.pnlSeat8.Location = new Point(12, 190);
            this.pnlSeat8.Name = "pnlSeat8";
            this.pnlSeat8.Size = new Size(110, 110);
            this.pnlSeat8.TabIndex = 11;
            //
            // pbxDealer8
            //
            this.pbxDealer8.BackColor = Color.Transparent;
            this.pbxDealer8.Location = new Point(100, 60);
            this.pbxDealer8.Name = "pbxDealer8";
            this.pbxDealer8.Size = new Size(10, 10);
            this.pbxDealer8.TabIndex = 12;
            this.pbxDealer8.TabStop = false;
            //
            // lblStack8
            //
            this.lblStack8.BackColor = Color.Transparent;
            this.lblStack8.Location = new Point(6, 82);
            this.lblStack8.Name = "lblStack8";
            this.lblStack8.Size = new Size(98, 20);
            this.lblStack8.TabIndex = 1;
            this.lblStack8.Text = "Stack 8";
            this.lblStack8.TextAlign = ContentAlignment.MiddleCenter;
            //
            // pbxCard8A
            //
            this.pbxCard8A.Location = new Point(4, 25);
            this.pbxCard8A.Name = "pbxCard8A";
            this.pbxCard8A.Size = new Size(24, 30);
            this.pbxCard8A.TabIndex = 0;
            this.pbxCard8A.TabStop = false;
            //
            // lblName8
            //
            this.lblName8.BackColor = Color.Transparent;
            this.lblName8.Location = new Point(6, 62);
            this.lblName8.Name = "lblName8";
            this.lblName8.Size = new Size(98, 20);
            this.lblName8.TabIndex = 1;
            this.lblName8.Text = "Name 8";
            this.lblName8.TextAlign = ContentAlignment.MiddleCenter;
            //
            // pbxCard8D
            //
            this.pbxCard8D.Location = new Point(82, 25);
            this.pbxCard8D.Name = "pbxCard8D";
            this.pbxCard8D.Size = new Size(24, 30);
            this.pbxCard8D.TabIndex = 0;
            this.pbxCard8D.TabStop = false;
            //
            // pbxCard8C
            //
            this.pbxCard8C.Location = new Point(56, 25);
            this.pbxCard8C.Name = "pbxCard8C";
            this.pbxCard8C.Size = new Size(24, 30);
            this.pbxCard8C.TabIndex = 0;
            this.pbxCard8C.TabStop = false;
            //
            // pbxCard8B
            //
            this.pbxCard8B.Location = new Point(30, 25);
            this.pbxCard8B.Name = "pbxCard8B";
            this.pbxCard8B.Size = new Size(24, 30);
            this.pbxCard8B.TabIndex = 0;
            this.pbxCard8B.TabStop = false;
            //
            // pnlSeat9
            //
            this.pnlSeat9.BackColor = Color.Transparent;
            this.pnlSeat9.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlSeat9.Controls.Add(this.lblStack9);
            this.pnlSeat9.Controls.Add(this.pbxCard9A);
            this.pnlSeat9.Controls.Add(this.lblName9);
            this.pnlSeat9.Controls.Add(this.pbxCard9D);
            this.pnlSeat9.Controls.Add(this.pbxCard9C);
            this.pnlSeat9.Controls.Add(this.pbxCard9B);
            this.pnlSeat9.Location = new Point(85, 50);
            this.pnlSeat9.Name = "pnlSeat9";
            this.pnlSeat9.Size = new Size(110, 110);
            this.pnlSeat9.TabIndex = 11;
            //
            // lblStack9
            //
            this.lblStack9.BackColor = Color.Transparent;
            this.lblStack9.Location = new Point(6, 82);
            this.lblStack9.Name = "lblStack9";
            this.lblStack9.Size = new Size(98, 20);
            this.lblStack9.TabIndex = 1;
            this.lblStack9.Text = "Stack 9";
            this.lblStack9.TextAlign = ContentAlignment.MiddleCenter;
            //
            // pbxCard9A
            //
            this.pbxCard9A.Location = new Point(4, 25);
            this.pbxCard9A.Name = "pbxCard9A";
            this.pbxCard9A.Size = new Size(24, 30);
            this.pbxCard9A.TabIndex = 0;
            this.pbxCard9A.TabStop = false;
            //
            // lblName9
            //
            this.lblName9.BackColor = Color.Transparent;
            this.lblName9.Location = new Point(6, 62);
            this.lblName9.Name = "lblName9";
            this.lblName9.Size = new Size(98, 20);
            this.lblName9.TabIndex = 1;
            this.lblName9.Text = "Name 9";
            this.lblName9.TextAlign = ContentAlignment.MiddleCenter;
            //
            // pbxCard9D
            //
            this.pbxCard9D.Location = new Point(82, 25);
            this.pbxCard9D.Name = "pbxCard9D";
            this.pbxCard9D.Size = new Size(24, 30);
            this.pbxCard9D.TabIndex = 0;
            this.pbxCard9D.TabStop = false;
            //
            // pbxCard9C
            //
            this.pbxCard9C.Location = new Point(56, 25);
            this.pbxCard9C.Name = "pbxCard9C";
            this.pbxCard9C.Size = new Size(24, 30);
            this.pbxCard9C.TabIndex = 0;
            this.pbxCard9C.TabStop = false;
            //
            // pbxCard9B
            //
            this.pbxCard9B.Location = new Point(30, 25);
            this.pbxCard9B.Name = "pbxCard9B";
            this.pbxCard9B.Size = new Size(24, 30);
            this.pbxCard9B.TabIndex = 0;
            this.pbxCard9B.TabStop = false;
            //
            // pnlSeat10
            //
            this.pnlSeat10.BackColor = Color.Transparent;
            this.pnlSeat10.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlSeat10.Controls.Add(this.pbxDealer10);
            this.pnlSeat10.Controls.Add(this.lblStack10);
            this.pnlSeat10.Controls.Add(this.pbxCard10A);
            this.pnlSeat10.Controls.Add(this.lblName10);
            this.pnlSeat10.Controls.Add(this.pbxCard10D);
            this.pnlSeat10.Controls.Add(this.pbxCard10C);
            this.pnlSeat10.Controls.Add(this.pbxCard10B);
            this.pnlSeat10.Location = new Point(229, 12);
            this.pnlSeat10.Name = "pnlSeat10";
            this.pnlSeat10.Size = new Size(110, 110);
            this.pnlSeat10.TabIndex = 11;
            //
            // pbxDealer10
            //
            this.pbxDealer10.BackColor = Color.Transparent;
            this.pbxDealer10.Location = new Point(100, 100);
            this.pbxDealer10.Name = "pbxDealer10";
            this.pbxDealer10.Size = new Size(10, 10);
            this.pbxDealer10.TabIndex = 12;
            this.pbxDealer10.TabStop = false;
            //
            // lblStack10
            //
            this.lblStack10.BackColor = Color.Transparent;
            this.lblStack10.Location = new Point(6, 82);
            this.lblStack10.Name = "lblStack10";
            this.lblStack10.Size = new Size(98, 20);
            this.lblStack10.TabIndex = 1;
            this.lblStack10.Text = "Stack 10";
            this.lblStack10.TextAlign = ContentAlignment.MiddleCenter;
            //
            // pbxCard10A
            //
            this.pbxCard10A.Location = new Point(4, 25);
            this.pbxCard10A.Name = "pbxCard10A";
            this.pbxCard10A.Size = new Size(24, 30);
            this.pbxCard10A.TabIndex = 0;
            this.pbxCard10A.TabStop = false;
            //
            // lblName10
            //
            this.lblName10.BackColor = Color.Transparent;
            this.lblName10.Location = new Point(6, 62);
            this.lblName10.Name = "lblName10";
            this.lblName10.Size = new Size(98, 20);
            this.lblName10.TabIndex = 1;
            this.lblName10.Text = "Name 10";
            this.lblName10.TextAlign = ContentAlignment.MiddleCenter;
            //
            // pbxCard10D
            //
            this.pbxCard10D.Location = new Point(82, 25);
            this.pbxCard10D.Name = "pbxCard10D";
            this.pbxCard10D.Size = new Size(24, 30);
            this.pbxCard10D.TabIndex = 0;
            this.pbxCard10D.TabStop = false;
            //
            // pbxCard10C
            //
            this.pbxCard10C.Location = new Point(56, 25);
            this.pbxCard10C.Name = "pbxCard10C";
            this.pbxCard10C.Size = new Size(24, 30);
            this.pbxCard10C.TabIndex = 0;
            this.pbxCard10C.TabStop = false;
            //
            // pbxCard10B
            //
            this.pbxCard10B.Location = new Point(30, 25);
            this.pbxCard10B.Name = "pbxCard10B";
            this.pbxCard10B.Size = new Size(24, 30);
            this.pbxCard10B.TabIndex = 0;
            this.pbxCard10B.TabStop = false;
            //
            // pnlSeat1
            //
            this.pnlSeat1.BackColor = Color.Transparent;
            this.pnlSeat1.BackgroundImageLayout = ImageLayout.Center;
            this.pnlSeat1.Controls.Add(this.pbxDealer1);
            this.pnlSeat1.Controls.Add(this.lblStack1);
            this.pnlSeat1.Controls.Add(this.pbxCard1A);
            this.pnlSeat1.Controls.Add(this.lblName1);
            this.pnlSeat1.Controls.Add(this.pbxCard1D);
            this.pnlSeat1.Controls.Add(this.pbxCard1C);
            this.pnlSeat1.Controls.Add(this.pbxCard1B);
            this.pnlSeat1.Location = new Point(457, 12);
            this.pnlSeat1.Name = "pnlSeat1";
            this.pnlSeat1.Size = new Size(110, 110);
            this.pnlSeat1.TabIndex = 11;
            //
            // pbxDealer1
            //
            this.pbxDealer1.BackColor = Color.Transparent;
            this.pbxDealer1.Location = new Point(100, 100);
            this.pbxDealer1.Name = "pbxDealer1";
            this.pbxDealer1.Size = new Size(10, 10);
            this.pbxDealer1.TabIndex = 12;
            this.pbxDealer1.TabStop = false;
            //
            // lblStack1
            //
            this.lblStack1.BackColor = Color.Transparent;
            this.lblStack1.Location = new Point(6, 82);
            this.lblStack1.Name = "lblStack1";
            this.lblStack1.Size = new Size(98, 20);
            this.lblStack1.TabIndex = 1;
            this.lblStack1.Text = "Stack 1";
            this.lblStack1.TextAlign = ContentAlignment.MiddleCenter;
            //
            // pbxCard1A
            //
            this.pbxCard1A.Location = new Point(4, 25);
            this.pbxCard1A.Name = "pbxCard1A";
            this.pbxCard1A.Size = new Size(24, 30);
            this.pbxCard1A.TabIndex = 0;
            this.pbxCard1A.TabStop = false;
            //
            // lblName1
            //
            this.lblName1.BackColor = Color.Transparent;
            this.lblName1.Location = new Point(6, 62);
            this.lblName1.Name = "lblName1";
            this.lblName1.Size = new Size(98, 20);
            this.lblName1.TabIndex = 1;
            this.lblName1.Text = "Name 1";
            this.lblName1.TextAlign = ContentAlignment.MiddleCenter;
            //
            // pbxCard1D
            //
            this.pbxCard1D.Location = new Point(82, 25);
            this.pbxCard1D.Name = "pbxCard1D";
            this.pbxCard1D.Size = new Size(24, 30);
            this.pbxCard1D.TabIndex = 0;
            this.pbxCard1D.TabStop = false;
            //
            // pbxCard1C
            //
            this.pbxCard1C.Location = new Point(56, 25);
            this.pbxCard1C.Name = "pbxCard1C";
            this.pbxCard1C.Size = new Size(24, 30);
            this.pbxCard1C.TabIndex = 0;
            this.pbxCard1C.TabStop = false;
            //
            // pbxCard1B
            //
            this.pbxCard1B.Location = new Point(30, 25);
            this.pbxCard1B.Name = "pbxCard1B";
            this.pbxCard1B.Size = new Size(24, 30);
            this.pbxCard1B.TabIndex = 0;
            this.pbxCard1B.TabStop = false;
            //
            // pbxTurn
            //
            this.pbxTurn.BackColor = Color.Transparent;
            this.pbxTurn.BackgroundImageLayout = ImageLayout.Stretch;
            this.pbxTurn.Location = new Point(429, 170);
            this.pbxTurn.Name = "pbxTurn";
            this.pbxTurn.Size = new Size(24, 30);
            this.pbxTurn.TabIndex = 0;
            this.pbxTurn.TabStop = false;
            //
            // pbxFlop2
            //
            this.pbxFlop2.BackColor = Color.Transparent;
            this.pbxFlop2.BackgroundImageLayout = ImageLayout.Stretch;
            this.pbxFlop2.Location = new Point(369, 170);
            this.pbxFlop2.Name = "pbxFlop2";
            this.pbxFlop2.Size = new Size(24, 30);
            this.pbxFlop2.TabIndex = 0;
            this.pbxFlop2.TabStop = false;
            //
            // pbxRiver
            //
            this.pbxRiver.BackColor = Color.Transparent;
            this.pbxRiver.BackgroundImageLayout = ImageLayout.Stretch;
            this.pbxRiver.Location = new Point(459, 170);
            this.pbxRiver.Name = "pbxRiver";
            this.pbxRiver.Size = new Size(24, 30);
            this.pbxRiver.TabIndex = 0;
            this.pbxRiver.TabStop = false;
            //
            // pbxFlop3
            //
            this.pbxFlop3.BackColor = Color.Transparent;
            this.pbxFlop3.BackgroundImageLayout = ImageLayout.Stretch;
            this.pbxFlop3.Location = new Point(399, 170);
            this.pbxFlop3.Name = "pbxFlop3";
            this.pbxFlop3.Size = new Size(24, 30);
            this.pbxFlop3.TabIndex = 0;
            this.pbxFlop3.TabStop = false;
            //
            // pbxFlop1
            //
            this.pbxFlop1.BackColor = Color.Transparent;
            this.pbxFlop1.BackgroundImageLayout = ImageLayout.Stretch;
            this.pbxFlop1.Location = new Point(339, 170);
            this.pbxFlop1.Name = "pbxFlop1";
            this.pbxFlop1.Size = new Size(24, 30);
            this.pbxFlop1.TabIndex = 0;
            this.pbxFlop1.TabStop = false;
            //
            // ilCards
            //
            this.ilCards.ColorDepth = ColorDepth.Depth24Bit;
            this.ilCards.ImageSize = new Size(240, 180);
            this.ilCards.TransparentColor = Color.White;
            //
            // ilSeats
            //
            this.ilSeats.ColorDepth = ColorDepth.Depth24Bit;
            this.ilSeats.ImageSize = new Size(110, 110);
            this.ilSeats.TransparentColor = Color.White;
            //
            // pbxDealer4
            //
            this.pbxDealer4.BackColor = Color.Transparent;
            this.pbxDealer4.Location = new Point(553, 365);
            this.pbxDealer4.Name = "pbxDealer4";
            this.pbxDealer4.Size = new Size(10, 10);
            this.pbxDealer4.TabIndex = 12;
            this.pbxDealer4.TabStop = false;
            //
            // pbxDealer5
            //
            this.pbxDealer5.BackColor = Color.Transparent;
            this.pbxDealer5.Location = new Point(413, 365);
            this.pbxDealer5.Name = "pbxDealer5";
            this.pbxDealer5.Size = new Size(10, 10);
            this.pbxDealer5.TabIndex = 12;
            this.pbxDealer5.TabStop = false;
            //
            // pbxDealer6
            //
            this.pbxDealer6.BackColor = Color.Transparent;
            this.pbxDealer6.Location = new Point(253, 365);
            this.pbxDealer6.Name = "pbxDealer6";
            this.pbxDealer6.Size = new Size(10, 10);
            this.pbxDealer6.TabIndex = 12;
            this.pbxDealer6.TabStop = false;
            //
            // pbxDealer9
            //
            this.pbxDealer9.BackColor = Color.Transparent;
            this.pbxDealer9.Location = new Point(195, 104);
            this.pbxDealer9.Name = "pbxDealer9";
            this.pbxDealer9.Size = new Size(10, 10);
            this.pbxDealer9.TabIndex = 12;
            this.pbxDealer9.TabStop = false;
            //
            // pbChipBet1
            //
            this.pbChipBet1.BackColor = Color.Transparent;
            this.pbChipBet1.BackgroundImageLayout = ImageLayout.None;
            this.pbChipBet1.Location = new Point(527, 125);
            this.pbChipBet1.Name = "pbChipBet1";
            this.pbChipBet1.Size = new Size(40, 40);
            this.pbChipBet1.TabIndex = 14;
            this.pbChipBet1.TabStop = false;
            //
            // pbChipBet2
            //
            this.pbChipBet2.BackColor = Color.Transparent;
            this.pbChipBet2.BackgroundImageLayout = ImageLayout.None;
            this.pbChipBet2.Location = new Point(601, 163);
            this.pbChipBet2.Name = "pbChipBet2";
            this.pbChipBet2.Size = new Size(40, 40);
            this.pbChipBet2.TabIndex = 14;
            this.pbChipBet2.TabStop = false;
            //
            // pbChipBet3
            //
            this.pbChipBet3.BackColor = Color.Transparent;
            this.pbChipBet3.BackgroundImageLayout = ImageLayout.None;
            this.pbChipBet3.Location = new Point(624, 260);
            this.pbChipBet3.Name = "pbChipBet3";
            this.pbChipBet3.Size = new Size(40, 40);
            this.pbChipBet3.TabIndex = 14;
            this.pbChipBet3.TabStop = false;
            //
            // pbChipBet8
            //
            this.pbChipBet8.BackColor = Color.Transparent;
            this.pbChipBet8.BackgroundImageLayout = ImageLayout.None;
            this.pbChipBet8.Location = new Point(128, 245);
            this.pbChipBet8.Name = "pbChipBet8";
            this.pbChipBet8.Size = new Size(40, 40);
            this.pbChipBet8.TabIndex = 14;
            this.pbChipBet8.TabStop = false;
            //
            // pbChipBet9
            //
            this.pbChipBet9.BackColor = Color.Transparent;
            this.pbChipBet9.BackgroundImageLayout = ImageLayout.None;
            this.pbChipBet9.Location = new Point(145, 164);
            this.pbChipBet9.Name = "pbChipBet9";
            this.pbChipBet9.Size = new Size(40, 40);
            this.pbChipBet9.TabIndex = 14;
            this.pbChipBet9.TabStop = false;
            //
            // pbChipBet10
            //
            this.pbChipBet10.BackColor = Color.Transparent;
            this.pbChipBet10.BackgroundImageLayout = ImageLayout.None;
            this.pbChipBet10.Location = new Point(289, 125);
            this.pbChipBet10.Name = "pbChipBet10";
            this.pbChipBet10.Size = new Size(40, 40);
            this.pbChipBet10.TabIndex = 14;
            this.pbChipBet10.TabStop = false;
            //
            // pbxPot
            //
            this.pbxPot.BackColor = Color.Transparent;
            this.pbxPot.BackgroundImageLayout = ImageLayout.None;
            this.pbxPot.Location = new Point(342, 205);
            this.pbxPot.Name = "pbxPot";
            this.pbxPot.Size = new Size(140, 40);
            this.pbxPot.TabIndex = 14;
            this.pbxPot.TabStop = false;
            //
            // btnExit
            //
            this.btnExit.Location = new Point(705, 538);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(75, 23);
            this.btnExit.TabIndex = 15;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            //
            // fclsReplayer
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Gray;
            this.BackgroundImage = global::WelviTia.Properties.Resources.Background;
            this.ClientSize = new Size(792, 573);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.pbxPot);
            this.Controls.Add(this.pbChipBet7);
            this.Controls.Add(this.pbChipBet4);
            this.Controls.Add(this.pbChipBet6);
            this.Controls.Add(this.pbChipBet5);
            this.Controls.Add(this.pbChipBet10);
            this.Controls.Add(this.pbChipBet9);
            this.Controls.Add(this.pbChipBet8);
            this.Controls.Add(this.pbChipBet3);
            this.Controls.Add(this.pbChipBet2);
            this.Controls.Add(this.pbChipBet1);
            this.Controls.Add(this.pbxDealer7);
            this.Controls.Add(this.pbxDealer9);
            this.Controls.Add(this.pbxDealer4);
            this.Controls.Add(this.pbxDealer6);
            this.Controls.Add(this.pbxDealer5);
            this.Controls.Add(this.pnlSeat2);
            this.Controls.Add(this.pnlSeat3);
            this.Controls.Add(this.pnlSeat4);
            this.Controls.Add(this.pnlSeat5);
            this.Controls.Add(this.pnlSeat6);
            this.Controls.Add(this.pnlSeat7);
            this.Controls.Add(this.pnlSeat8);
            this.Controls.Add(this.pnlSeat9);
            this.Controls.Add(this.pnlSeat10);
            this.Controls.Add(this.pnlSeat1);
            this.Controls.Add(this.txtCurrentAction);
            this.Controls.Add(this.txtHID);
            this.Controls.Add(this.txtHH);
            this.Controls.Add(this.btnReverse);
            this.Controls.Add(this.btnForward);
            this.Controls.Add(this.pbarFlow);
            this.Controls.Add(this.pbxTurn);
            this.Controls.Add(this.pbxFlop2);
            this.Controls.Add(this.pbxRiver);
            this.Controls.Add(this.pbxFlop3);
            this.Controls.Add(this.pbxFlop1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(800, 600);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(800, 600);
            this.Name = "fclsReplayer";
            this.Text = "CyviNex Replayer";
            this.Load += new EventHandler(this.fclsReplayer_Load);
            this.pnlSeat2.ResumeLayout(false);
            ((ISupportInitialize)(this.pbxDealer2)).EndInit();
            ((ISupportInitialize)(this.pbxCard2A)).EndInit();
            ((ISupportInitialize)(this.pbxCard2D)).EndInit();
            ((ISupportInitialize)(this.pbxCard2C)).EndInit();
            ((ISupportInitialize)(this.pbxCard2B)).EndInit();
            this.pnlSeat3.ResumeLayout(false);
            ((ISupportInitialize)(this.pbxDealer3)).EndInit();
            ((ISupportInitialize)(this.pbxCard3C)).EndInit();
            ((ISupportInitialize)(this.pbxCard3A)).EndInit();
            ((ISupportInitialize)(this.pbxCard3D)).EndInit();
            ((ISupportInitialize)(this.pbxCard3B)).EndInit();
            this.pnlSeat4.ResumeLayout(false);
            ((ISupportInitialize)(this.pbxCard4A)).EndInit();
            ((ISupportInitialize)(this.pbxCard4D)).EndInit();
            ((ISupportInitialize)(this.pbxCard4C)).EndInit();
            ((ISupportInitialize)(this.pbxCard4B)).EndInit();
            ((ISupportInitialize)(this.pbChipBet4)).EndInit();
            this.pnlSeat5.ResumeLayout(false);
            ((ISupportInitialize)(this.pbxCard5A)).EndInit();
            ((ISupportInitialize)(this.pbxCard5D)).EndInit();
            ((ISupportInitialize)(this.pbxCard5C)).EndInit();
            ((ISupportInitialize)(this.pbxCard5B)).EndInit();
            ((ISupportInitialize)(this.pbChipBet5)).EndInit();
            this.pnlSeat6.ResumeLayout(false);
            ((ISupportInitialize)(this.pbxCard6A)).EndInit();
            ((ISupportInitialize)(this.pbxCard6D)).EndInit();
            ((ISupportInitialize)(this.pbxCard6C)).EndInit();
            ((ISupportInitialize)(this.pbxCard6B)).EndInit();
            ((ISupportInitialize)(this.pbChipBet6)).EndInit();
            this.pnlSeat7.ResumeLayout(false);
            ((ISupportInitialize)(this.pbxCard7A)).EndInit();
            ((ISupportInitialize)(this.pbxCard7D)).EndInit();
            ((ISupportInitialize)(this.pbxCard7C)).EndInit();
            ((ISupportInitialize)(this.pbxCard7B)).EndInit();
            ((ISupportInitialize)(this.pbChipBet7)).EndInit();
            ((ISupportInitialize)(this.pbxDealer7)).EndInit();
            this.pnlSeat8.ResumeLayout(false);
            ((ISupportInitialize)(this.pbxDealer8)).EndInit();
            ((ISupportInitialize)(this.pbxCard8A)).EndInit();
            ((ISupportInitialize)(this.pbxCard8D)).EndInit();
            ((ISupportInitialize)(this.pbxCard8C)).EndInit();
            ((ISupportInitialize)(this.pbxCard8B)).EndInit();
            this.pnlSeat9.ResumeLayout(false);
            ((ISupportInitialize)(this.pbxCard9A)).EndInit();
            ((ISupportInitialize)(this.pbxCard9D)).EndInit();
            ((ISupportInitialize)(this.pbxCard9C)).EndInit();
            ((ISupportInitialize)(this.pbxCard9B)).EndInit();
            this.pnlSeat10.ResumeLayout(false);
            ((ISupportInitialize)(this.pbxDealer10)).EndInit();
            ((ISupportInitialize)(this.pbxCard10A)).EndInit();
            ((ISupportInitialize)(this.pbxCard10D)).EndInit();
            ((ISupportInitialize)(this.pbxCard10C)).EndInit();
            ((ISupportInitialize)(this.pbxCard10B)).EndInit();
            this.pnlSeat1.ResumeLayout(false);
            ((ISupportInitialize)(this.pbxDealer1)).EndInit();
            ((ISupportInitialize)(this.pbxCard1A)).EndInit();
            ((ISupportInitialize)(this.pbxCard1D)).EndInit();
            ((ISupportInitialize)(this.pbxCard1C)).EndInit();
            ((ISupportInitialize)(this.pbxCard1B)).EndInit();
            ((ISupportInitialize)(this.pbxTurn)).EndInit();
            ((ISupportInitialize)(this.pbxFlop2)).EndInit();
            ((ISupportInitialize)(this.pbxRiver)).EndInit();
            ((ISupportInitialize)(this.pbxFlop3)).EndInit();
            ((ISupportInitialize)(this.pbxFlop1)).EndInit();
            ((ISupportInitialize)(this.pbxDealer4)).EndInit();
            ((ISupportInitialize)(this.pbxDealer5)).EndInit();
            ((ISupportInitialize)(this.pbxDealer6)).EndInit();
            ((ISupportInitialize)(this.pbxDealer9)).EndInit();
            ((ISupportInitialize)(this.pbChipBet1)).EndInit();
            ((ISupportInitialize)(this.pbChipBet2)).EndInit();
            ((ISupportInitialize)(this.pbChipBet3)).EndInit();
            ((ISupportInitialize)(this.pbChipBet8)).EndInit();
            ((ISupportInitialize)(this.pbChipBet9)).EndInit();
            ((ISupportInitialize)(this.pbChipBet10)).EndInit();
            ((ISupportInitialize)(this.pbxPot)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// One replay step: every seat's stack, bet, fold and show state, plus the pot, the text
        /// for the action box and the five board codes. UpdateTable reads nothing else from the
        /// step, so each instance must be complete on its own.
        /// </summary>
        private class oReplayLine {
            /// <summary>
            /// Always ten entries, indexed by seat like Roster and ReplayHand.Players.
            /// </summary>
            public oRPlayer[] Player;
            /// <summary>
            /// Grows by each street's swept bets and shrinks only through showdown wins.
            /// </summary>
            public decimal PotSize;
            public string ActionLine;
            /// <summary>
            /// Board codes stay "Back" until the matching street step sets them, and every later
            /// copy carries them forward.
            /// </summary>
            public string FlopCard1;
            public string FlopCard2;
            public string FlopCard3;
            public string TurnCard;
            public string RiverCard;

            /// <summary>
            /// Starting snapshot: ten fresh players at zero, an empty pot and action line, and all
            /// five board cards set to "Back" so they draw as card backs until dealt.
            /// </summary>
            public oReplayLine() {
                Player = new oRPlayer[10];
                Player[0] = new oRPlayer();
                Player[1] = new oRPlayer();
                Player[2] = new oRPlayer();
                Player[3] = new oRPlayer();
                Player[4] = new oRPlayer();
                Player[5] = new oRPlayer();
                Player[6] = new oRPlayer();
                Player[7] = new oRPlayer();
                Player[8] = new oRPlayer();
                Player[9] = new oRPlayer();
                PotSize = 0;
                ActionLine = "";
                FlopCard1 = "Back";
                FlopCard2 = "Back";
                FlopCard3 = "Back";
                TurnCard = "Back";
                RiverCard = "Back";
            }

            /// <summary>
            /// Copies the pot, the board and each seat's stack, bet, fold and show flags into new
            /// player objects, so changing the copy never changes oldRP. ActionText and ActionLine
            /// start empty, so only the step that sets them displays them.
            /// </summary>
            public oReplayLine(oReplayLine oldRP) {
                Player = new oRPlayer[10];
                PotSize = oldRP.PotSize;
                for (int i = 0; i < 10; i++) {
                    Player[i] = new oRPlayer();
                    Player[i].ActionText = "";
                    Player[i].BetSize = oldRP.Player[i].BetSize;
                    Player[i].CardsShown = oldRP.Player[i].CardsShown;
                    Player[i].HasFolded = oldRP.Player[i].HasFolded;
                    Player[i].StackSize = oldRP.Player[i].StackSize;
                }
                ActionLine = "";
                FlopCard1 = oldRP.FlopCard1;
                FlopCard2 = oldRP.FlopCard2;
                FlopCard3 = oldRP.FlopCard3;
                TurnCard = oldRP.TurnCard;
                RiverCard = oldRP.RiverCard;
            }
        }

        /// <summary>
        /// One seat's state within a snapshot. A non-empty ActionText replaces the stack figure in
        /// the seat's stack label for that step only.
        /// </summary>
        private class oRPlayer {
            public decimal StackSize;
            public decimal BetSize;
            public bool HasFolded;
            public bool CardsShown;
            public string ActionText;

            /// <summary>
            /// Fresh seats start at zero, unfolded and face down, with no action text, which is
            /// also the state of empty seats throughout.
            /// </summary>
            public oRPlayer() {
                StackSize = 0;
                BetSize = 0;
                HasFolded = false;
                CardsShown = false;
                ActionText = "";
            }
        }

        /// <summary>
        /// Per-seat link between the form's controls and the hand's fixed data. Unlike the
        /// snapshots, each entry is set once at load and is not copied per step.
        /// </summary>
        private class oRoster {
            public bool IsButton;
            public string Name;
            public string Cards;
            public Label StackLabel;
            public Label NameLabel;
            public PictureBox BetPic;
            /// <summary>
            /// Each seat creates its own ToolTip for its bet picture; the pot uses PotAmt instead.
            /// </summary>
            public ToolTip BetAmount;
            public PictureBox Card1Pic;
            public PictureBox Card2Pic;
            public PictureBox Card3Pic;
            public PictureBox Card4Pic;
            public PictureBox ButtonPic;
            public Panel SeatPanel;
            /// <summary>
            /// Stacks at the start of each street. FlopStack, TurnStack and RiverStack are set when
            /// that street's card step is built, and they stay 0 for streets the hand never
            /// reaches.
            /// </summary>
            public decimal PreFlopStack;
            public decimal FlopStack;
            public decimal TurnStack;
            public decimal RiverStack;

            /// <summary>
            /// Name and Cards start as empty strings, and every stack checkpoint starts at 0 until
            /// Load fills it.
            /// </summary>
            public oRoster() {
                IsButton = false;
                Name = "";
                Cards = "";
                BetAmount = new ToolTip();
                BetAmount.ToolTipTitle = "";
                PreFlopStack = 0;
                FlopStack = 0;
                TurnStack = 0;
                RiverStack = 0;
            }
        }
    }
}
