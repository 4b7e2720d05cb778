namespace WelviTia
{
    partial class fclsStreetCards
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fclsStreetCards));
            this.tlpBoard = new System.Windows.Forms.TableLayoutPanel();
            this.lblLeftA = new System.Windows.Forms.Label();
            this.lblLeftK = new System.Windows.Forms.Label();
            this.lblLeftQ = new System.Windows.Forms.Label();
            this.lblLeftJ = new System.Windows.Forms.Label();
            this.lblLeftT = new System.Windows.Forms.Label();
            this.lblLeft9 = new System.Windows.Forms.Label();
            this.lblLeft8 = new System.Windows.Forms.Label();
            this.lblLeft7 = new System.Windows.Forms.Label();
            this.lblLeft6 = new System.Windows.Forms.Label();
            this.lblLeft5 = new System.Windows.Forms.Label();
            this.lblLeft4 = new System.Windows.Forms.Label();
            this.lblLeft3 = new System.Windows.Forms.Label();
            this.lblLeft2 = new System.Windows.Forms.Label();
            this.lblRight2 = new System.Windows.Forms.Label();
            this.lblRight3 = new System.Windows.Forms.Label();
            this.lblRight4 = new System.Windows.Forms.Label();
            this.lblRight5 = new System.Windows.Forms.Label();
            this.lblRight6 = new System.Windows.Forms.Label();
            this.lblRight7 = new System.Windows.Forms.Label();
            this.lblRight8 = new System.Windows.Forms.Label();
            this.lblRight9 = new System.Windows.Forms.Label();
            this.lblRightT = new System.Windows.Forms.Label();
            this.lblRightJ = new System.Windows.Forms.Label();
            this.lblRightQ = new System.Windows.Forms.Label();
            this.lblRightK = new System.Windows.Forms.Label();
            this.lblRightA = new System.Windows.Forms.Label();
            this.txtNetwork = new System.Windows.Forms.TextBox();
            this.lblMainFlop = new System.Windows.Forms.Label();
            this.lblMainTurn = new System.Windows.Forms.Label();
            this.pnlFlopA = new System.Windows.Forms.Panel();
            this.pbFlopA = new System.Windows.Forms.ProgressBar();
            this.lblFlopA = new System.Windows.Forms.Label();
            this.pnlFlopK = new System.Windows.Forms.Panel();
            this.pbFlopK = new System.Windows.Forms.ProgressBar();
            this.lblFlopK = new System.Windows.Forms.Label();
            this.pnlFlopQ = new System.Windows.Forms.Panel();
            this.pbFlopQ = new System.Windows.Forms.ProgressBar();
            this.lblFlopQ = new System.Windows.Forms.Label();
            this.pnlFlopJ = new System.Windows.Forms.Panel();
            this.pbFlopJ = new System.Windows.Forms.ProgressBar();
            this.lblFlopJ = new System.Windows.Forms.Label();
            this.pnlFlopT = new System.Windows.Forms.Panel();
            this.pbFlopT = new System.Windows.Forms.ProgressBar();
            this.lblFlopT = new System.Windows.Forms.Label();
            this.pnlFlop9 = new System.Windows.Forms.Panel();
            this.pbFlop9 = new System.Windows.Forms.ProgressBar();
            this.lblFlop9 = new System.Windows.Forms.Label();
            this.pnlFlop8 = new System.Windows.Forms.Panel();
            this.pbFlop8 = new System.Windows.Forms.ProgressBar();
            this.lblFlop8 = new System.Windows.Forms.Label();
            this.pnlFlop7 = new System.Windows.Forms.Panel();
            this.pbFlop7 = new System.Windows.Forms.ProgressBar();
            this.lblFlop7 = new System.Windows.Forms.Label();
            this.pnlFlop6 = new System.Windows.Forms.Panel();
            this.pbFlop6 = new System.Windows.Forms.ProgressBar();
            this.lblFlop6 = new System.Windows.Forms.Label();
            this.pnlFlop5 = new System.Windows.Forms.Panel();
            this.pbFlop5 = new System.Windows.Forms.ProgressBar();
            this.lblFlop5 = new System.Windows.Forms.Label();
            this.pnlFlop4 = new System.Windows.Forms.Panel();
            this.pbFlop4 = new System.Windows.Forms.ProgressBar();
            this.lblFlop4 = new System.Windows.Forms.Label();
            this.pnlFlop3 = new System.Windows.Forms.Panel();
            this.pbFlop3 = new System.Windows.Forms.ProgressBar();
            this.lblFlop3 = new System.Windows.Forms.Label();
            this.pnlFlop2 = new System.Windows.Forms.Panel();
            this.pbFlop2 = new System.Windows.Forms.ProgressBar();
            this.lblFlop2 = new System.Windows.Forms.Label();
            this.lblMainRiver = new System.Windows.Forms.Label();
            this.pnlTurnA = new System.Windows.Forms.Panel();
            this.pbTurnA = new System.Windows.Forms.ProgressBar();
            this.lblTurnA = new System.Windows.Forms.Label();
            this.pnlTurnK = new System.Windows.Forms.Panel();
            this.pbTurnK = new System.Windows.Forms.ProgressBar();
            this.lblTurnK = new System.Windows.Forms.Label();
            this.pnlTurnQ = new System.Windows.Forms.Panel();
            this.pbTurnQ = new System.Windows.Forms.ProgressBar();
            this.lblTurnQ = new System.Windows.Forms.Label();
            this.pnlTurnJ = new System.Windows.Forms.Panel();
            this.pbTurnJ = new System.Windows.Forms.ProgressBar();
            this.lblTurnJ = new System.Windows.Forms.Label();
            this.pnlTurnT = new System.Windows.Forms.Panel();
            this.pbTurnT = new System.Windows.Forms.ProgressBar();
            this.lblTurnT = new System.Windows.Forms.Label();
            this.pnlTurn9 = new System.Windows.Forms.Panel();
            this.pbTurn9 = new System.Windows.Forms.ProgressBar();
            this.lblTurn9 = new System.Windows.Forms.Label();
            this.pnlTurn8 = new System.Windows.Forms.Panel();
            this.pbTurn8 = new System.Windows.Forms.ProgressBar();
            this.lblTurn8 = new System.Windows.Forms.Label();
            this.pnlTurn7 = new System.Windows.Forms.Panel();
            this.pbTurn7 = new System.Windows.Forms.ProgressBar();
            this.lblTurn7 = new System.Windows.Forms.Label();
            this.pnlTurn6 = new System.Windows.Forms.Panel();
            this.pbTurn6 = new System.Windows.Forms.ProgressBar();
            this.lblTurn6 = new System.Windows.Forms.Label();
            this.pnlTurn5 = new System.Windows.Forms.Panel();
            this.pbTurn5 = new System.Windows.Forms.ProgressBar();
            this.lblTurn5 = new System.Windows.Forms.Label();
            this.pnlTurn4 = new System.Windows.Forms.Panel();
            this.pbTurn4 = new System.Windows.Forms.ProgressBar();
            this.lblTurn4 = new System.Windows.Forms.Label();
            this.pnlTurn3 = new System.Windows.Forms.Panel();
            this.pbTurn3 = new System.Windows.Forms.ProgressBar();
            this.lblTurn3 = new System.Windows.Forms.Label();
            this.pnlTurn2 = new System.Windows.Forms.Panel();
            this.pbTurn2 = new System.Windows.Forms.ProgressBar();
            this.lblTurn2 = new System.Windows.Forms.Label();
            this.pnlRiverA = new System.Windows.Forms.Panel();
            this.pbRiverA = new System.Windows.Forms.ProgressBar();
            this.lblRiverA = new System.Windows.Forms.Label();
            this.pnlRiverK = new System.Windows.Forms.Panel();
            this.pbRiverK = new System.Windows.Forms.ProgressBar();
            this.lblRiverK = new System.Windows.Forms.Label();
            this.pnlRiverQ = new System.Windows.Forms.Panel();
            this.pbRiverQ = new System.Windows.Forms.ProgressBar();
            this.lblRiverQ = new System.Windows.Forms.Label();
            this.pnlRiverJ = new System.Windows.Forms.Panel();
            this.pbRiverJ = new System.Windows.Forms.ProgressBar();
            this.lblRiverJ = new System.Windows.Forms.Label();
            this.pnlRiverT = new System.Windows.Forms.Panel();
            this.pbRiverT = new System.Windows.Forms.ProgressBar();
            this.lblRiverT = new System.Windows.Forms.Label();
            this.pnlRiver9 = new System.Windows.Forms.Panel();
            this.pbRiver9 = new System.Windows.Forms.ProgressBar();
            this.lblRiver9 = new System.Windows.Forms.Label();
            this.pnlRiver8 = new System.Windows.Forms.Panel();
            this.pbRiver8 = new System.Windows.Forms.ProgressBar();
            this.lblRiver8 = new System.Windows.Forms.Label();
            this.pnlRiver7 = new System.Windows.Forms.Panel();
            this.pbRiver7 = new System.Windows.Forms.ProgressBar();
            this.lblRiver7 = new System.Windows.Forms.Label();
            this.pnlRiver6 = new System.Windows.Forms.Panel();
            this.pbRiver6 = new System.Windows.Forms.ProgressBar();
            this.lblRiver6 = new System.Windows.Forms.Label();
            this.pnlRiver5 = new System.Windows.Forms.Panel();
            this.pbRiver5 = new System.Windows.Forms.ProgressBar();
            this.lblRiver5 = new System.Windows.Forms.Label();
            this.pnlRiver4 = new System.Windows.Forms.Panel();
            this.pbRiver4 = new System.Windows.Forms.ProgressBar();
            this.lblRiver4 = new System.Windows.Forms.Label();
            this.pnlRiver3 = new System.Windows.Forms.Panel();
            this.pbRiver3 = new System.Windows.Forms.ProgressBar();
            this.lblRiver3 = new System.Windows.Forms.Label();
            this.pnlRiver2 = new System.Windows.Forms.Panel();
            this.pbRiver2 = new System.Windows.Forms.ProgressBar();
            this.lblRiver2 = new System.Windows.Forms.Label();
            this.tlpBoard.SuspendLayout();
            this.pnlFlopA.SuspendLayout();
            this.pnlFlopK.SuspendLayout();
            this.pnlFlopQ.SuspendLayout();
            this.pnlFlopJ.SuspendLayout();
            this.pnlFlopT.SuspendLayout();
            this.pnlFlop9.SuspendLayout();
            this.pnlFlop8.SuspendLayout();
            this.pnlFlop7.SuspendLayout();
            this.pnlFlop6.SuspendLayout();
            this.pnlFlop5.SuspendLayout();
            this.pnlFlop4.SuspendLayout();
            this.pnlFlop3.SuspendLayout();
            this.pnlFlop2.SuspendLayout();
            this.pnlTurnA.SuspendLayout();
            this.pnlTurnK.SuspendLayout();
            this.pnlTurnQ.SuspendLayout();
            this.pnlTurnJ.SuspendLayout();
            this.pnlTurnT.SuspendLayout();
            this.pnlTurn9.SuspendLayout();
            this.pnlTurn8.SuspendLayout();
            this.pnlTurn7.SuspendLayout();
            this.pnlTurn6.SuspendLayout();
            this.pnlTurn5.SuspendLayout();
            this.pnlTurn4.SuspendLayout();
            this.pnlTurn3.SuspendLayout();
            this.pnlTurn2.SuspendLayout();
            this.pnlRiverA.SuspendLayout();
            this.pnlRiverK.SuspendLayout();
            this.pnlRiverQ.SuspendLayout();
            this.pnlRiverJ.SuspendLayout();
            this.pnlRiverT.SuspendLayout();
            this.pnlRiver9.SuspendLayout();
            this.pnlRiver8.SuspendLayout();
            this.pnlRiver7.SuspendLayout();
            this.pnlRiver6.SuspendLayout();
            this.pnlRiver5.SuspendLayout();
            this.pnlRiver4.SuspendLayout();
            this.pnlRiver3.SuspendLayout();
            this.pnlRiver2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpBoard
            // 
            this.tlpBoard.ColumnCount = 7;
            this.tlpBoard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpBoard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpBoard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBoard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpBoard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBoard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpBoard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.tlpBoard.Controls.Add(this.lblLeftA, 2, 1);
            this.tlpBoard.Controls.Add(this.lblLeftK, 2, 2);
            this.tlpBoard.Controls.Add(this.lblLeftQ, 2, 3);
            this.tlpBoard.Controls.Add(this.lblLeftJ, 2, 4);
            this.tlpBoard.Controls.Add(this.lblLeftT, 2, 5);
            this.tlpBoard.Controls.Add(this.lblLeft9, 2, 6);
            this.tlpBoard.Controls.Add(this.lblLeft8, 2, 7);
            this.tlpBoard.Controls.Add(this.lblLeft7, 2, 8);
            this.tlpBoard.Controls.Add(this.lblLeft6, 2, 9);
            this.tlpBoard.Controls.Add(this.lblLeft5, 2, 10);
            this.tlpBoard.Controls.Add(this.lblLeft4, 2, 11);
            this.tlpBoard.Controls.Add(this.lblLeft3, 2, 12);
            this.tlpBoard.Controls.Add(this.lblLeft2, 2, 13);
            this.tlpBoard.Controls.Add(this.lblRight2, 4, 13);
            this.tlpBoard.Controls.Add(this.lblRight3, 4, 12);
            this.tlpBoard.Controls.Add(this.lblRight4, 4, 11);
            this.tlpBoard.Controls.Add(this.lblRight5, 4, 10);
            this.tlpBoard.Controls.Add(this.lblRight6, 4, 9);
            this.tlpBoard.Controls.Add(this.lblRight7, 4, 8);
            this.tlpBoard.Controls.Add(this.lblRight8, 4, 7);
            this.tlpBoard.Controls.Add(this.lblRight9, 4, 6);
            this.tlpBoard.Controls.Add(this.lblRightT, 4, 5);
            this.tlpBoard.Controls.Add(this.lblRightJ, 4, 4);
            this.tlpBoard.Controls.Add(this.lblRightQ, 4, 3);
            this.tlpBoard.Controls.Add(this.lblRightK, 4, 2);
            this.tlpBoard.Controls.Add(this.lblRightA, 4, 1);
            this.tlpBoard.Controls.Add(this.txtNetwork, 3, 14);
            this.tlpBoard.Controls.Add(this.lblMainFlop, 1, 0);
            this.tlpBoard.Controls.Add(this.lblMainTurn, 3, 0);
            this.tlpBoard.Controls.Add(this.pnlFlopA, 1, 1);
            this.tlpBoard.Controls.Add(this.pnlFlopK, 1, 2);
            this.tlpBoard.Controls.Add(this.pnlFlopQ, 1, 3);
            this.tlpBoard.Controls.Add(this.pnlFlopJ, 1, 4);
            this.tlpBoard.Controls.Add(this.pnlFlopT, 1, 5);
            this.tlpBoard.Controls.Add(this.pnlFlop9, 1, 6);
            this.tlpBoard.Controls.Add(this.pnlFlop8, 1, 7);
            this.tlpBoard.Controls.Add(this.pnlFlop7, 1, 8);
            this.tlpBoard.Controls.Add(this.pnlFlop6, 1, 9);
            this.tlpBoard.Controls.Add(this.pnlFlop5, 1, 10);
            this.tlpBoard.Controls.Add(this.pnlFlop4, 1, 11);
            this.tlpBoard.Controls.Add(this.pnlFlop3, 1, 12);
            this.tlpBoard.Controls.Add(this.pnlFlop2, 1, 13);
            this.tlpBoard.Controls.Add(this.lblMainRiver, 5, 0);
            this.tlpBoard.Controls.Add(this.pnlTurnA, 3, 1);
            this.tlpBoard.Controls.Add(this.pnlTurnK, 3, 2);
            this.tlpBoard.Controls.Add(this.pnlTurnQ, 3, 3);
            this.tlpBoard.Controls.Add(this.pnlTurnJ, 3, 4);
            this.tlpBoard.Controls.Add(this.pnlTurnT, 3, 5);
            this.tlpBoard.Controls.Add(this.pnlTurn9, 3, 6);
            this.tlpBoard.Controls.Add(this.pnlTurn8, 3, 7);
            this.tlpBoard.Controls.Add(this.pnlTurn7, 3, 8);
            this.tlpBoard.Controls.Add(this.pnlTurn6, 3, 9);
            this.tlpBoard.Controls.Add(this.pnlTurn5, 3, 10);
            this.tlpBoard.Controls.Add(this.pnlTurn4, 3, 11);
            this.tlpBoard.Controls.Add(this.pnlTurn3, 3, 12);
            this.tlpBoard.Controls.Add(this.pnlTurn2, 3, 13);
            this.tlpBoard.Controls.Add(this.pnlRiverA, 5, 1);
            this.tlpBoard.Controls.Add(this.pnlRiverK, 5, 2);
            this.tlpBoard.Controls.Add(this.pnlRiverQ, 5, 3);
            this.tlpBoard.Controls.Add(this.pnlRiverJ, 5, 4);
            this.tlpBoard.Controls.Add(this.pnlRiverT, 5, 5);
            this.tlpBoard.Controls.Add(this.pnlRiver9, 5, 6);
            this.tlpBoard.Controls.Add(this.pnlRiver8, 5, 7);
            this.tlpBoard.Controls.Add(this.pnlRiver7, 5, 8);
            this.tlpBoard.Controls.Add(this.pnlRiver6, 5, 9);
            this.tlpBoard.Controls.Add(this.pnlRiver5, 5, 10);
            this.tlpBoard.Controls.Add(this.pnlRiver4, 5, 11);
            this.tlpBoard.Controls.Add(this.pnlRiver3, 5, 12);
            this.tlpBoard.Controls.Add(this.pnlRiver2, 5, 13);
            this.tlpBoard.Location = new System.Drawing.Point(12, 12);
            this.tlpBoard.Name = "tlpBoard";
            this.tlpBoard.RowCount = 15;
            this.tlpBoard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBoard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692308F));
            this.tlpBoard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692308F));
            this.tlpBoard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692308F));
            this.tlpBoard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692308F));
            this.tlpBoard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692308F));
            this.tlpBoard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692308F));
            this.tlpBoard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692308F));
            this.tlpBoard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692308F));
            this.tlpBoard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692308F));
            this.tlpBoard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692308F));
            this.tlpBoard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692308F));
            this.tlpBoard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692308F));
            this.tlpBoard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692308F));
            this.tlpBoard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpBoard.Size = new System.Drawing.Size(608, 429);
            this.tlpBoard.TabIndex = 0;
            // 
            // lblLeftA
            // 
            this.lblLeftA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLeftA.Location = new System.Drawing.Point(190, 25);
            this.lblLeftA.Name = "lblLeftA";
            this.lblLeftA.Size = new System.Drawing.Size(19, 30);
            this.lblLeftA.TabIndex = 0;
            this.lblLeftA.Text = "A";
            this.lblLeftA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLeftK
            // 
            this.lblLeftK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLeftK.Location = new System.Drawing.Point(190, 55);
            this.lblLeftK.Name = "lblLeftK";
            this.lblLeftK.Size = new System.Drawing.Size(19, 30);
            this.lblLeftK.TabIndex = 0;
            this.lblLeftK.Text = "K";
            this.lblLeftK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLeftQ
            // 
            this.lblLeftQ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLeftQ.Location = new System.Drawing.Point(190, 85);
            this.lblLeftQ.Name = "lblLeftQ";
            this.lblLeftQ.Size = new System.Drawing.Size(19, 30);
            this.lblLeftQ.TabIndex = 0;
            this.lblLeftQ.Text = "Q";
            this.lblLeftQ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLeftJ
            // 
            this.lblLeftJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLeftJ.Location = new System.Drawing.Point(190, 115);
            this.lblLeftJ.Name = "lblLeftJ";
            this.lblLeftJ.Size = new System.Drawing.Size(19, 30);
            this.lblLeftJ.TabIndex = 0;
            this.lblLeftJ.Text = "J";
            this.lblLeftJ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLeftT
            // 
            this.lblLeftT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLeftT.Location = new System.Drawing.Point(190, 145);
            this.lblLeftT.Name = "lblLeftT";
            this.lblLeftT.Size = new System.Drawing.Size(19, 30);
            this.lblLeftT.TabIndex = 0;
            this.lblLeftT.Text = "T";
            this.lblLeftT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLeft9
            // 
            this.lblLeft9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLeft9.Location = new System.Drawing.Point(190, 175);
            this.lblLeft9.Name = "lblLeft9";
            this.lblLeft9.Size = new System.Drawing.Size(19, 30);
            this.lblLeft9.TabIndex = 0;
            this.lblLeft9.Text = "9";
            this.lblLeft9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLeft8
            // 
            this.lblLeft8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLeft8.Location = new System.Drawing.Point(190, 205);
            this.lblLeft8.Name = "lblLeft8";
            this.lblLeft8.Size = new System.Drawing.Size(19, 30);
            this.lblLeft8.TabIndex = 0;
            this.lblLeft8.Text = "8";
            this.lblLeft8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLeft7
            // 
            this.lblLeft7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLeft7.Location = new System.Drawing.Point(190, 235);
            this.lblLeft7.Name = "lblLeft7";
            this.lblLeft7.Size = new System.Drawing.Size(19, 30);
            this.lblLeft7.TabIndex = 0;
            this.lblLeft7.Text = "7";
            this.lblLeft7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLeft6
            // 
            this.lblLeft6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLeft6.Location = new System.Drawing.Point(190, 265);
            this.lblLeft6.Name = "lblLeft6";
            this.lblLeft6.Size = new System.Drawing.Size(19, 30);
            this.lblLeft6.TabIndex = 0;
            this.lblLeft6.Text = "6";
            this.lblLeft6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLeft5
            // 
            this.lblLeft5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLeft5.Location = new System.Drawing.Point(190, 295);
            this.lblLeft5.Name = "lblLeft5";
            this.lblLeft5.Size = new System.Drawing.Size(19, 30);
            this.lblLeft5.TabIndex = 0;
            this.lblLeft5.Text = "5";
            this.lblLeft5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLeft4
            // 
            this.lblLeft4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLeft4.Location = new System.Drawing.Point(190, 325);
            this.lblLeft4.Name = "lblLeft4";
            this.lblLeft4.Size = new System.Drawing.Size(19, 30);
            this.lblLeft4.TabIndex = 0;
            this.lblLeft4.Text = "4";
            this.lblLeft4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLeft3
            // 
            this.lblLeft3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLeft3.Location = new System.Drawing.Point(190, 355);
            this.lblLeft3.Name = "lblLeft3";
            this.lblLeft3.Size = new System.Drawing.Size(19, 30);
            this.lblLeft3.TabIndex = 0;
            this.lblLeft3.Text = "3";
            this.lblLeft3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLeft2
            // 
            this.lblLeft2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLeft2.Location = new System.Drawing.Point(190, 385);
            this.lblLeft2.Name = "lblLeft2";
            this.lblLeft2.Size = new System.Drawing.Size(19, 30);
            this.lblLeft2.TabIndex = 0;
            this.lblLeft2.Text = "2";
            this.lblLeft2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRight2
            // 
            this.lblRight2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRight2.Location = new System.Drawing.Point(397, 385);
            this.lblRight2.Name = "lblRight2";
            this.lblRight2.Size = new System.Drawing.Size(19, 30);
            this.lblRight2.TabIndex = 0;
            this.lblRight2.Text = "2";
            this.lblRight2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRight3
            // 
            this.lblRight3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRight3.Location = new System.Drawing.Point(397, 355);
            this.lblRight3.Name = "lblRight3";
            this.lblRight3.Size = new System.Drawing.Size(19, 30);
            this.lblRight3.TabIndex = 0;
            this.lblRight3.Text = "3";
            this.lblRight3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRight4
            // 
            this.lblRight4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRight4.Location = new System.Drawing.Point(397, 325);
            this.lblRight4.Name = "lblRight4";
            this.lblRight4.Size = new System.Drawing.Size(19, 30);
            this.lblRight4.TabIndex = 0;
            this.lblRight4.Text = "4";
            this.lblRight4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRight5
            // 
            this.lblRight5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRight5.Location = new System.Drawing.Point(397, 295);
            this.lblRight5.Name = "lblRight5";
            this.lblRight5.Size = new System.Drawing.Size(19, 30);
            this.lblRight5.TabIndex = 0;
            this.lblRight5.Text = "5";
            this.lblRight5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRight6
            // 
            this.lblRight6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRight6.Location = new System.Drawing.Point(397, 265);
            this.lblRight6.Name = "lblRight6";
            this.lblRight6.Size = new System.Drawing.Size(19, 30);
            this.lblRight6.TabIndex = 0;
            this.lblRight6.Text = "6";
            this.lblRight6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRight7
            // 
            this.lblRight7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRight7.Location = new System.Drawing.Point(397, 235);
            this.lblRight7.Name = "lblRight7";
            this.lblRight7.Size = new System.Drawing.Size(19, 30);
            this.lblRight7.TabIndex = 0;
            this.lblRight7.Text = "7";
            this.lblRight7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRight8
            // 
            this.lblRight8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRight8.Location = new System.Drawing.Point(397, 205);
            this.lblRight8.Name = "lblRight8";
            this.lblRight8.Size = new System.Drawing.Size(19, 30);
            this.lblRight8.TabIndex = 0;
            this.lblRight8.Text = "8";
            this.lblRight8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRight9
            // 
            this.lblRight9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRight9.Location = new System.Drawing.Point(397, 175);
            this.lblRight9.Name = "lblRight9";
            this.lblRight9.Size = new System.Drawing.Size(19, 30);
            this.lblRight9.TabIndex = 0;
            this.lblRight9.Text = "9";
            this.lblRight9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRightT
            // 
            this.lblRightT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRightT.Location = new System.Drawing.Point(397, 145);
            this.lblRightT.Name = "lblRightT";
            this.lblRightT.Size = new System.Drawing.Size(19, 30);
            this.lblRightT.TabIndex = 0;
            this.lblRightT.Text = "T";
            this.lblRightT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRightJ
            // 
            this.lblRightJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRightJ.Location = new System.Drawing.Point(397, 115);
            this.lblRightJ.Name = "lblRightJ";
            this.lblRightJ.Size = new System.Drawing.Size(19, 30);
            this.lblRightJ.TabIndex = 0;
            this.lblRightJ.Text = "J";
            this.lblRightJ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRightQ
            // 
            this.lblRightQ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRightQ.Location = new System.Drawing.Point(397, 85);
            this.lblRightQ.Name = "lblRightQ";
            this.lblRightQ.Size = new System.Drawing.Size(19, 30);
            this.lblRightQ.TabIndex = 0;
            this.lblRightQ.Text = "Q";
            this.lblRightQ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRightK
            // 
            this.lblRightK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRightK.Location = new System.Drawing.Point(397, 55);
            this.lblRightK.Name = "lblRightK";
            this.lblRightK.Size = new System.Drawing.Size(19, 30);
            this.lblRightK.TabIndex = 0;
            this.lblRightK.Text = "K";
            this.lblRightK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRightA
            // 
            this.lblRightA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRightA.Location = new System.Drawing.Point(397, 25);
            this.lblRightA.Name = "lblRightA";
            this.lblRightA.Size = new System.Drawing.Size(19, 30);
            this.lblRightA.TabIndex = 0;
            this.lblRightA.Text = "A";
            this.lblRightA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtNetwork
            // 
            this.txtNetwork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNetwork.Location = new System.Drawing.Point(215, 418);
            this.txtNetwork.Name = "txtNetwork";
            this.txtNetwork.Size = new System.Drawing.Size(176, 20);
            this.txtNetwork.TabIndex = 1;
            this.txtNetwork.Visible = false;
            // 
            // lblMainFlop
            // 
            this.lblMainFlop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMainFlop.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMainFlop.Location = new System.Drawing.Point(8, 0);
            this.lblMainFlop.Name = "lblMainFlop";
            this.lblMainFlop.Size = new System.Drawing.Size(176, 25);
            this.lblMainFlop.TabIndex = 2;
            this.lblMainFlop.Text = "FLOP";
            this.lblMainFlop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMainTurn
            // 
            this.lblMainTurn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMainTurn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMainTurn.Location = new System.Drawing.Point(215, 0);
            this.lblMainTurn.Name = "lblMainTurn";
            this.lblMainTurn.Size = new System.Drawing.Size(176, 25);
            this.lblMainTurn.TabIndex = 3;
            this.lblMainTurn.Text = "TURN";
            this.lblMainTurn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlFlopA
            // 
            this.pnlFlopA.Controls.Add(this.pbFlopA);
            this.pnlFlopA.Controls.Add(this.lblFlopA);
            this.pnlFlopA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFlopA.Location = new System.Drawing.Point(8, 28);
            this.pnlFlopA.Name = "pnlFlopA";
            this.pnlFlopA.Size = new System.Drawing.Size(176, 24);
            this.pnlFlopA.TabIndex = 6;
            // 
            // pbFlopA
            // 
            this.pbFlopA.Location = new System.Drawing.Point(0, 0);
            this.pbFlopA.Maximum = 1200;
            this.pbFlopA.Name = "pbFlopA";
            this.pbFlopA.Size = new System.Drawing.Size(125, 24);
            this.pbFlopA.Step = 1;
            this.pbFlopA.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbFlopA.TabIndex = 5;
            // 
            // lblFlopA
            // 
            this.lblFlopA.Location = new System.Drawing.Point(131, 1);
            this.lblFlopA.Name = "lblFlopA";
            this.lblFlopA.Size = new System.Drawing.Size(40, 20);
            this.lblFlopA.TabIndex = 7;
            this.lblFlopA.Text = "0";
            this.lblFlopA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlFlopK
            // 
            this.pnlFlopK.Controls.Add(this.pbFlopK);
            this.pnlFlopK.Controls.Add(this.lblFlopK);
            this.pnlFlopK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFlopK.Location = new System.Drawing.Point(8, 58);
            this.pnlFlopK.Name = "pnlFlopK";
            this.pnlFlopK.Size = new System.Drawing.Size(176, 24);
            this.pnlFlopK.TabIndex = 7;
            // 
            // pbFlopK
            // 
            this.pbFlopK.Location = new System.Drawing.Point(0, 0);
            this.pbFlopK.Maximum = 1200;
            this.pbFlopK.Name = "pbFlopK";
            this.pbFlopK.Size = new System.Drawing.Size(125, 24);
            this.pbFlopK.Step = 1;
            this.pbFlopK.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbFlopK.TabIndex = 5;
            // 
            // lblFlopK
            // 
            this.lblFlopK.Location = new System.Drawing.Point(131, 1);
            this.lblFlopK.Name = "lblFlopK";
            this.lblFlopK.Size = new System.Drawing.Size(40, 20);
            this.lblFlopK.TabIndex = 7;
            this.lblFlopK.Text = "0";
            this.lblFlopK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlFlopQ
            // 
            this.pnlFlopQ.Controls.Add(this.pbFlopQ);
            this.pnlFlopQ.Controls.Add(this.lblFlopQ);
            this.pnlFlopQ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFlopQ.Location = new System.Drawing.Point(8, 88);
            this.pnlFlopQ.Name = "pnlFlopQ";
            this.pnlFlopQ.Size = new System.Drawing.Size(176, 24);
            this.pnlFlopQ.TabIndex = 8;
            // 
            // pbFlopQ
            // 
            this.pbFlopQ.Location = new System.Drawing.Point(0, 0);
            this.pbFlopQ.Maximum = 1200;
            this.pbFlopQ.Name = "pbFlopQ";
            this.pbFlopQ.Size = new System.Drawing.Size(125, 24);
            this.pbFlopQ.Step = 1;
            this.pbFlopQ.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbFlopQ.TabIndex = 5;
            // 
            // lblFlopQ
            // 
            this.lblFlopQ.Location = new System.Drawing.Point(131, 1);
            this.lblFlopQ.Name = "lblFlopQ";
            this.lblFlopQ.Size = new System.Drawing.Size(40, 20);
            this.lblFlopQ.TabIndex = 7;
            this.lblFlopQ.Text = "0";
            this.lblFlopQ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlFlopJ
            // 
            this.pnlFlopJ.Controls.Add(this.pbFlopJ);
            this.pnlFlopJ.Controls.Add(this.lblFlopJ);
            this.pnlFlopJ.Location = new System.Drawing.Point(8, 118);
            this.pnlFlopJ.Name = "pnlFlopJ";
            this.pnlFlopJ.Size = new System.Drawing.Size(176, 24);
            this.pnlFlopJ.TabIndex = 9;
            // 
            // pbFlopJ
            // 
            this.pbFlopJ.Location = new System.Drawing.Point(0, 0);
            this.pbFlopJ.Maximum = 1200;
            this.pbFlopJ.Name = "pbFlopJ";
            this.pbFlopJ.Size = new System.Drawing.Size(125, 24);
            this.pbFlopJ.Step = 1;
            this.pbFlopJ.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbFlopJ.TabIndex = 5;
            // 
            // lblFlopJ
            // 
            this.lblFlopJ.Location = new System.Drawing.Point(131, 1);
            this.lblFlopJ.Name = "lblFlopJ";
            this.lblFlopJ.Size = new System.Drawing.Size(40, 20);
            this.lblFlopJ.TabIndex = 7;
            this.lblFlopJ.Text = "0";
            this.lblFlopJ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlFlopT
            // 
            this.pnlFlopT.Controls.Add(this.pbFlopT);
            this.pnlFlopT.Controls.Add(this.lblFlopT);
            this.pnlFlopT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFlopT.Location = new System.Drawing.Point(8, 148);
            this.pnlFlopT.Name = "pnlFlopT";
            this.pnlFlopT.Size = new System.Drawing.Size(176, 24);
            this.pnlFlopT.TabIndex = 9;
            // 
            // pbFlopT
            // 
            this.pbFlopT.Location = new System.Drawing.Point(0, 0);
            this.pbFlopT.Maximum = 1200;
            this.pbFlopT.Name = "pbFlopT";
            this.pbFlopT.Size = new System.Drawing.Size(125, 24);
            this.pbFlopT.Step = 1;
            this.pbFlopT.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbFlopT.TabIndex = 5;
            // 
            // lblFlopT
            // 
            this.lblFlopT.Location = new System.Drawing.Point(131, 1);
            this.lblFlopT.Name = "lblFlopT";
            this.lblFlopT.Size = new System.Drawing.Size(40, 20);
            this.lblFlopT.TabIndex = 7;
            this.lblFlopT.Text = "0";
            this.lblFlopT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlFlop9
            // 
            this.pnlFlop9.Controls.Add(this.pbFlop9);
            this.pnlFlop9.Controls.Add(this.lblFlop9);
            this.pnlFlop9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFlop9.Location = new System.Drawing.Point(8, 178);
            this.pnlFlop9.Name = "pnlFlop9";
            this.pnlFlop9.Size = new System.Drawing.Size(176, 24);
            this.pnlFlop9.TabIndex = 9;
            // 
            // pbFlop9
            // 
            this.pbFlop9.Location = new System.Drawing.Point(0, 0);
            this.pbFlop9.Maximum = 1200;
            this.pbFlop9.Name = "pbFlop9";
            this.pbFlop9.Size = new System.Drawing.Size(125, 24);
            this.pbFlop9.Step = 1;
            this.pbFlop9.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbFlop9.TabIndex = 5;
            // 
            // lblFlop9
            // 
            this.lblFlop9.Location = new System.Drawing.Point(131, 1);
            this.lblFlop9.Name = "lblFlop9";
            this.lblFlop9.Size = new System.Drawing.Size(40, 20);
            this.lblFlop9.TabIndex = 7;
            this.lblFlop9.Text = "0";
            this.lblFlop9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlFlop8
            // 
            this.pnlFlop8.Controls.Add(this.pbFlop8);
            this.pnlFlop8.Controls.Add(this.lblFlop8);
            this.pnlFlop8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFlop8.Location = new System.Drawing.Point(8, 208);
            this.pnlFlop8.Name = "pnlFlop8";
            this.pnlFlop8.Size = new System.Drawing.Size(176, 24);
            this.pnlFlop8.TabIndex = 9;
            // 
            // pbFlop8
            // 
            this.pbFlop8.Location = new System.Drawing.Point(0, 0);
            this.pbFlop8.Maximum = 1200;
            this.pbFlop8.Name = "pbFlop8";
            this.pbFlop8.Size = new System.Drawing.Size(125, 24);
            this.pbFlop8.Step = 1;
            this.pbFlop8.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbFlop8.TabIndex = 5;
            // 
            // lblFlop8
            // 
            this.lblFlop8.Location = new System.Drawing.Point(131, 1);
            this.lblFlop8.Name = "lblFlop8";
            this.lblFlop8.Size = new System.Drawing.Size(40, 20);
            this.lblFlop8.TabIndex = 7;
            this.lblFlop8.Text = "0";
            this.lblFlop8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlFlop7
            // 
            this.pnlFlop7.Controls.Add(this.pbFlop7);
            this.pnlFlop7.Controls.Add(this.lblFlop7);
            this.pnlFlop7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFlop7.Location = new System.Drawing.Point(8, 238);
            this.pnlFlop7.Name = "pnlFlop7";
            this.pnlFlop7.Size = new System.Drawing.Size(176, 24);
            this.pnlFlop7.TabIndex = 9;
            // 
            // pbFlop7
            // 
            this.pbFlop7.Location = new System.Drawing.Point(0, 0);
            this.pbFlop7.Maximum = 1200;
            this.pbFlop7.Name = "pbFlop7";
            this.pbFlop7.Size = new System.Drawing.Size(125, 24);
            this.pbFlop7.Step = 1;
            this.pbFlop7.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbFlop7.TabIndex = 5;
            // 
            // lblFlop7
            // 
            this.lblFlop7.Location = new System.Drawing.Point(131, 1);
            this.lblFlop7.Name = "lblFlop7";
            this.lblFlop7.Size = new System.Drawing.Size(40, 20);
            this.lblFlop7.TabIndex = 7;
            this.lblFlop7.Text = "0";
            this.lblFlop7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlFlop6
            // 
            this.pnlFlop6.Controls.Add(this.pbFlop6);
            this.pnlFlop6.Controls.Add(this.lblFlop6);
            this.pnlFlop6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFlop6.Location = new System.Drawing.Point(8, 268);
            this.pnlFlop6.Name = "pnlFlop6";
            this.pnlFlop6.Size = new System.Drawing.Size(176, 24);
            this.pnlFlop6.TabIndex = 9;
            // 
            // pbFlop6
            // 
            this.pbFlop6.Location = new System.Drawing.Point(0, 0);
            this.pbFlop6.Maximum = 1200;
            this.pbFlop6.Name = "pbFlop6";
            this.pbFlop6.Size = new System.Drawing.Size(125, 24);
            this.pbFlop6.Step = 1;
            this.pbFlop6.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbFlop6.TabIndex = 5;
            // 
            // lblFlop6
            // 
            this.lblFlop6.Location = new System.Drawing.Point(131, 1);
            this.lblFlop6.Name = "lblFlop6";
            this.lblFlop6.Size = new System.Drawing.Size(40, 20);
            this.lblFlop6.TabIndex = 7;
            this.lblFlop6.Text = "0";
            this.lblFlop6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlFlop5
            // 
            this.pnlFlop5.Controls.Add(this.pbFlop5);
            this.pnlFlop5.Controls.Add(this.lblFlop5);
            this.pnlFlop5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFlop5.Location = new System.Drawing.Point(8, 298);
            this.pnlFlop5.Name = "pnlFlop5";
            this.pnlFlop5.Size = new System.Drawing.Size(176, 24);
            this.pnlFlop5.TabIndex = 9;
            // 
            // pbFlop5
            // 
            this.pbFlop5.Location = new System.Drawing.Point(0, 0);
            this.pbFlop5.Maximum = 1200;
            this.pbFlop5.Name = "pbFlop5";
            this.pbFlop5.Size = new System.Drawing.Size(125, 24);
            this.pbFlop5.Step = 1;
            this.pbFlop5.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbFlop5.TabIndex = 5;
            // 
            // lblFlop5
            // 
            this.lblFlop5.Location = new System.Drawing.Point(131, 1);
            this.lblFlop5.Name = "lblFlop5";
            this.lblFlop5.Size = new System.Drawing.Size(40, 20);
            this.lblFlop5.TabIndex = 7;
            this.lblFlop5.Text = "0";
            this.lblFlop5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlFlop4
            // 
            this.pnlFlop4.Controls.Add(this.pbFlop4);
            this.pnlFlop4.Controls.Add(this.lblFlop4);
            this.pnlFlop4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFlop4.Location = new System.Drawing.Point(8, 328);
            this.pnlFlop4.Name = "pnlFlop4";
            this.pnlFlop4.Size = new System.Drawing.Size(176, 24);
            this.pnlFlop4.TabIndex = 9;
            // 
            // pbFlop4
            // 
            this.pbFlop4.Location = new System.Drawing.Point(0, 0);
            this.pbFlop4.Maximum = 1200;
            this.pbFlop4.Name = "pbFlop4";
            this.pbFlop4.Size = new System.Drawing.Size(125, 24);
            this.pbFlop4.Step = 1;
            this.pbFlop4.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbFlop4.TabIndex = 5;
            // 
            // lblFlop4
            // 
            this.lblFlop4.Location = new System.Drawing.Point(131, 1);
            this.lblFlop4.Name = "lblFlop4";
            this.lblFlop4.Size = new System.Drawing.Size(40, 20);
            this.lblFlop4.TabIndex = 7;
            this.lblFlop4.Text = "0";
            this.lblFlop4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlFlop3
            // 
            this.pnlFlop3.Controls.Add(this.pbFlop3);
            this.pnlFlop3.Controls.Add(this.lblFlop3);
            this.pnlFlop3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFlop3.Location = new System.Drawing.Point(8, 358);
            this.pnlFlop3.Name = "pnlFlop3";
            this.pnlFlop3.Size = new System.Drawing.Size(176, 24);
            this.pnlFlop3.TabIndex = 9;
            // 
            // pbFlop3
            // 
            this.pbFlop3.Location = new System.Drawing.Point(0, 0);
            this.pbFlop3.Maximum = 1200;
            this.pbFlop3.Name = "pbFlop3";
            this.pbFlop3.Size = new System.Drawing.Size(125, 24);
            this.pbFlop3.Step = 1;
            this.pbFlop3.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbFlop3.TabIndex = 5;
            // 
            // lblFlop3
            // 
            this.lblFlop3.Location = new System.Drawing.Point(131, 1);
            this.lblFlop3.Name = "lblFlop3";
            this.lblFlop3.Size = new System.Drawing.Size(40, 20);
            this.lblFlop3.TabIndex = 7;
            this.lblFlop3.Text = "0";
            this.lblFlop3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlFlop2
            // 
            this.pnlFlop2.Controls.Add(this.pbFlop2);
            this.pnlFlop2.Controls.Add(this.lblFlop2);
            this.pnlFlop2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFlop2.Location = new System.Drawing.Point(8, 388);
            this.pnlFlop2.Name = "pnlFlop2";
            this.pnlFlop2.Size = new System.Drawing.Size(176, 24);
            this.pnlFlop2.TabIndex = 9;
            // 
            // pbFlop2
            // 
            this.pbFlop2.Location = new System.Drawing.Point(0, 0);
            this.pbFlop2.Maximum = 1200;
            this.pbFlop2.Name = "pbFlop2";
            this.pbFlop2.Size = new System.Drawing.Size(125, 24);
            this.pbFlop2.Step = 1;
            this.pbFlop2.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbFlop2.TabIndex = 5;
            // 
            // lblFlop2
            // 
            this.lblFlop2.Location = new System.Drawing.Point(131, 1);
            this.lblFlop2.Name = "lblFlop2";
            this.lblFlop2.Size = new System.Drawing.Size(40, 20);
            this.lblFlop2.TabIndex = 7;
            this.lblFlop2.Text = "0";
            this.lblFlop2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMainRiver
            // 
            this.lblMainRiver.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMainRiver.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMainRiver.Location = new System.Drawing.Point(422, 0);
            this.lblMainRiver.Name = "lblMainRiver";
            this.lblMainRiver.Size = new System.Drawing.Size(176, 25);
            this.lblMainRiver.TabIndex = 3;
            this.lblMainRiver.Text = "RIVER";
            this.lblMainRiver.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlTurnA
            // 
            this.pnlTurnA.Controls.Add(this.pbTurnA);
            this.pnlTurnA.Controls.Add(this.lblTurnA);
            this.pnlTurnA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTurnA.Location = new System.Drawing.Point(215, 28);
            this.pnlTurnA.Name = "pnlTurnA";
            this.pnlTurnA.Size = new System.Drawing.Size(176, 24);
            this.pnlTurnA.TabIndex = 9;
            // 
            // pbTurnA
            // 
            this.pbTurnA.Location = new System.Drawing.Point(0, 0);
            this.pbTurnA.Maximum = 1200;
            this.pbTurnA.Name = "pbTurnA";
            this.pbTurnA.Size = new System.Drawing.Size(125, 24);
            this.pbTurnA.Step = 1;
            this.pbTurnA.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbTurnA.TabIndex = 5;
            // 
            // lblTurnA
            // 
            this.lblTurnA.Location = new System.Drawing.Point(131, 1);
            this.lblTurnA.Name = "lblTurnA";
            this.lblTurnA.Size = new System.Drawing.Size(40, 20);
            this.lblTurnA.TabIndex = 7;
            this.lblTurnA.Text = "0";
            this.lblTurnA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlTurnK
            // 
            this.pnlTurnK.Controls.Add(this.pbTurnK);
            this.pnlTurnK.Controls.Add(this.lblTurnK);
            this.pnlTurnK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTurnK.Location = new System.Drawing.Point(215, 58);
            this.pnlTurnK.Name = "pnlTurnK";
            this.pnlTurnK.Size = new System.Drawing.Size(176, 24);
            this.pnlTurnK.TabIndex = 9;
            // 
            // pbTurnK
            // 
            this.pbTurnK.Location = new System.Drawing.Point(0, 0);
            this.pbTurnK.Maximum = 1200;
            this.pbTurnK.Name = "pbTurnK";
            this.pbTurnK.Size = new System.Drawing.Size(125, 24);
            this.pbTurnK.Step = 1;
            this.pbTurnK.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbTurnK.TabIndex = 5;
            // 
            // lblTurnK
            // 
            this.lblTurnK.Location = new System.Drawing.Point(131, 1);
            this.lblTurnK.Name = "lblTurnK";
            this.lblTurnK.Size = new System.Drawing.Size(40, 20);
            this.lblTurnK.TabIndex = 7;
            this.lblTurnK.Text = "0";
            this.lblTurnK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlTurnQ
            // 
            this.pnlTurnQ.Controls.Add(this.pbTurnQ);
            this.pnlTurnQ.Controls.Add(this.lblTurnQ);
            this.pnlTurnQ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTurnQ.Location = new System.Drawing.Point(215, 88);
            this.pnlTurnQ.Name = "pnlTurnQ";
            this.pnlTurnQ.Size = new System.Drawing.Size(176, 24);
            this.pnlTurnQ.TabIndex = 9;
            // 
            // pbTurnQ
            // 
            this.pbTurnQ.Location = new System.Drawing.Point(0, 0);
            this.pbTurnQ.Maximum = 1200;
            this.pbTurnQ.Name = "pbTurnQ";
            this.pbTurnQ.Size = new System.Drawing.Size(125, 24);
            this.pbTurnQ.Step = 1;
            this.pbTurnQ.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbTurnQ.TabIndex = 5;
            // 
            // lblTurnQ
            // 
            this.lblTurnQ.Location = new System.Drawing.Point(131, 1);
            this.lblTurnQ.Name = "lblTurnQ";
            this.lblTurnQ.Size = new System.Drawing.Size(40, 20);
            this.lblTurnQ.TabIndex = 7;
            this.lblTurnQ.Text = "0";
            this.lblTurnQ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlTurnJ
            // 
            this.pnlTurnJ.Controls.Add(this.pbTurnJ);
            this.pnlTurnJ.Controls.Add(this.lblTurnJ);
            this.pnlTurnJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTurnJ.Location = new System.Drawing.Point(215, 118);
            this.pnlTurnJ.Name = "pnlTurnJ";
            this.pnlTurnJ.Size = new System.Drawing.Size(176, 24);
            this.pnlTurnJ.TabIndex = 9;
            // 
            // pbTurnJ
            // 
            this.pbTurnJ.Location = new System.Drawing.Point(0, 0);
            this.pbTurnJ.Maximum = 1200;
            this.pbTurnJ.Name = "pbTurnJ";
            this.pbTurnJ.Size = new System.Drawing.Size(125, 24);
            this.pbTurnJ.Step = 1;
            this.pbTurnJ.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbTurnJ.TabIndex = 5;
            // 
            // lblTurnJ
            // 
            this.lblTurnJ.Location = new System.Drawing.Point(131, 1);
            this.lblTurnJ.Name = "lblTurnJ";
            this.lblTurnJ.Size = new System.Drawing.Size(40, 20);
            this.lblTurnJ.TabIndex = 7;
            this.lblTurnJ.Text = "0";
            this.lblTurnJ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlTurnT
            // 
            this.pnlTurnT.Controls.Add(this.pbTurnT);
            this.pnlTurnT.Controls.Add(this.lblTurnT);
            this.pnlTurnT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTurnT.Location = new System.Drawing.Point(215, 148);
            this.pnlTurnT.Name = "pnlTurnT";
            this.pnlTurnT.Size = new System.Drawing.Size(176, 24);
            this.pnlTurnT.TabIndex = 9;
            // 
            // pbTurnT
            // 
            this.pbTurnT.Location = new System.Drawing.Point(0, 0);
            this.pbTurnT.Maximum = 1200;
            this.pbTurnT.Name = "pbTurnT";
            this.pbTurnT.Size = new System.Drawing.Size(125, 24);
            this.pbTurnT.Step = 1;
            this.pbTurnT.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbTurnT.TabIndex = 5;
            // 
            // lblTurnT
            // 
            this.lblTurnT.Location = new System.Drawing.Point(131, 1);
            this.lblTurnT.Name = "lblTurnT";
            this.lblTurnT.Size = new System.Drawing.Size(40, 20);
            this.lblTurnT.TabIndex = 7;
            this.lblTurnT.Text = "0";
            this.lblTurnT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlTurn9
            // 
            this.pnlTurn9.Controls.Add(this.pbTurn9);
            this.pnlTurn9.Controls.Add(this.lblTurn9);
            this.pnlTurn9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTurn9.Location = new System.Drawing.Point(215, 178);
            this.pnlTurn9.Name = "pnlTurn9";
            this.pnlTurn9.Size = new System.Drawing.Size(176, 24);
            this.pnlTurn9.TabIndex = 9;
            // 
            // pbTurn9
            // 
            this.pbTurn9.Location = new System.Drawing.Point(0, 0);
            this.pbTurn9.Maximum = 1200;
            this.pbTurn9.Name = "pbTurn9";
            this.pbTurn9.Size = new System.Drawing.Size(125, 24);
            this.pbTurn9.Step = 1;
            this.pbTurn9.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbTurn9.TabIndex = 5;
            // 
            // lblTurn9
            // 
            this.lblTurn9.Location = new System.Drawing.Point(131, 1);
            this.lblTurn9.Name = "lblTurn9";
            this.lblTurn9.Size = new System.Drawing.Size(40, 20);
            this.lblTurn9.TabIndex = 7;
            this.lblTurn9.Text = "0";
            this.lblTurn9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlTurn8
            // 
            this.pnlTurn8.Controls.Add(this.pbTurn8);
            this.pnlTurn8.Controls.Add(this.lblTurn8);
            this.pnlTurn8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTurn8.Location = new System.Drawing.Point(215, 208);
            this.pnlTurn8.Name = "pnlTurn8";
            this.pnlTurn8.Size = new System.Drawing.Size(176, 24);
            this.pnlTurn8.TabIndex = 9;
            // 
            // pbTurn8
            // 
            this.pbTurn8.Location = new System.Drawing.Point(0, 0);
            this.pbTurn8.Maximum = 1200;
            this.pbTurn8.Name = "pbTurn8";
            this.pbTurn8.Size = new System.Drawing.Size(125, 24);
            this.pbTurn8.Step = 1;
            this.pbTurn8.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbTurn8.TabIndex = 5;
            // 
            // lblTurn8
            // 
            this.lblTurn8.Location = new System.Drawing.Point(131, 1);
            this.lblTurn8.Name = "lblTurn8";
            this.lblTurn8.Size = new System.Drawing.Size(40, 20);
            this.lblTurn8.TabIndex = 7;
            this.lblTurn8.Text = "0";
            this.lblTurn8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlTurn7
            // 
            this.pnlTurn7.Controls.Add(this.pbTurn7);
            this.pnlTurn7.Controls.Add(this.lblTurn7);
            this.pnlTurn7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTurn7.Location = new System.Drawing.Point(215, 238);
            this.pnlTurn7.Name = "pnlTurn7";
            this.pnlTurn7.Size = new System.Drawing.Size(176, 24);
            this.pnlTurn7.TabIndex = 9;
            // 
            // pbTurn7
            // 
            this.pbTurn7.Location = new System.Drawing.Point(0, 0);
            this.pbTurn7.Maximum = 1200;
            this.pbTurn7.Name = "pbTurn7";
            this.pbTurn7.Size = new System.Drawing.Size(125, 24);
            this.pbTurn7.Step = 1;
            this.pbTurn7.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbTurn7.TabIndex = 5;
            // 
            // lblTurn7
            // 
            this.lblTurn7.Location = new System.Drawing.Point(131, 1);
            this.lblTurn7.Name = "lblTurn7";
            this.lblTurn7.Size = new System.Drawing.Size(40, 20);
            this.lblTurn7.TabIndex = 7;
            this.lblTurn7.Text = "0";
            this.lblTurn7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlTurn6
            // 
            this.pnlTurn6.Controls.Add(this.pbTurn6);
            this.pnlTurn6.Controls.Add(this.lblTurn6);
            this.pnlTurn6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTurn6.Location = new System.Drawing.Point(215, 268);
            this.pnlTurn6.Name = "pnlTurn6";
            this.pnlTurn6.Size = new System.Drawing.Size(176, 24);
            this.pnlTurn6.TabIndex = 9;
            // 
            // pbTurn6
            // 
            this.pbTurn6.Location = new System.Drawing.Point(0, 0);
            this.pbTurn6.Maximum = 1200;
            this.pbTurn6.Name = "pbTurn6";
            this.pbTurn6.Size = new System.Drawing.Size(125, 24);
            this.pbTurn6.Step = 1;
            this.pbTurn6.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbTurn6.TabIndex = 5;
            // 
            // lblTurn6
            // 
            this.lblTurn6.Location = new System.Drawing.Point(131, 1);
            this.lblTurn6.Name = "lblTurn6";
            this.lblTurn6.Size = new System.Drawing.Size(40, 20);
            this.lblTurn6.TabIndex = 7;
            this.lblTurn6.Text = "0";
            this.lblTurn6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlTurn5
            // 
            this.pnlTurn5.Controls.Add(this.pbTurn5);
            this.pnlTurn5.Controls.Add(this.lblTurn5);
            this.pnlTurn5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTurn5.Location = new System.Drawing.Point(215, 298);
            this.pnlTurn5.Name = "pnlTurn5";
            this.pnlTurn5.Size = new System.Drawing.Size(176, 24);
            this.pnlTurn5.TabIndex = 9;
            // 
            // pbTurn5
            // 
            this.pbTurn5.Location = new System.Drawing.Point(0, 0);
            this.pbTurn5.Maximum = 1200;
            this.pbTurn5.Name = "pbTurn5";
            this.pbTurn5.Size = new System.Drawing.Size(125, 24);
            this.pbTurn5.Step = 1;
            this.pbTurn5.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbTurn5.TabIndex = 5;
            // 
            // lblTurn5
            // 
            this.lblTurn5.Location = new System.Drawing.Point(131, 1);
            this.lblTurn5.Name = "lblTurn5";
            this.lblTurn5.Size = new System.Drawing.Size(40, 20);
            this.lblTurn5.TabIndex = 7;
            this.lblTurn5.Text = "0";
            this.lblTurn5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlTurn4
            // 
            this.pnlTurn4.Controls.Add(this.pbTurn4);
            this.pnlTurn4.Controls.Add(this.lblTurn4);
            this.pnlTurn4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTurn4.Location = new System.Drawing.Point(215, 328);
            this.pnlTurn4.Name = "pnlTurn4";
            this.pnlTurn4.Size = new System.Drawing.Size(176, 24);
            this.pnlTurn4.TabIndex = 9;
            // 
            // pbTurn4
            // 
            this.pbTurn4.Location = new System.Drawing.Point(0, 0);
            this.pbTurn4.Maximum = 1200;
            this.pbTurn4.Name = "pbTurn4";
            this.pbTurn4.Size = new System.Drawing.Size(125, 24);
            this.pbTurn4.Step = 1;
            this.pbTurn4.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbTurn4.TabIndex = 5;
            // 
            // lblTurn4
            // 
            this.lblTurn4.Location = new System.Drawing.Point(131, 1);
            this.lblTurn4.Name = "lblTurn4";
            this.lblTurn4.Size = new System.Drawing.Size(40, 20);
            this.lblTurn4.TabIndex = 7;
            this.lblTurn4.Text = "0";
            this.lblTurn4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlTurn3
            // 
            this.pnlTurn3.Controls.Add(this.pbTurn3);
            this.pnlTurn3.Controls.Add(this.lblTurn3);
            this.pnlTurn3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTurn3.Location = new System.Drawing.Point(215, 358);
            this.pnlTurn3.Name = "pnlTurn3";
            this.pnlTurn3.Size = new System.Drawing.Size(176, 24);
            this.pnlTurn3.TabIndex = 9;
            // 
            // pbTurn3
            // 
            this.pbTurn3.Location = new System.Drawing.Point(0, 0);
            this.pbTurn3.Maximum = 1200;
            this.pbTurn3.Name = "pbTurn3";
            this.pbTurn3.Size = new System.Drawing.Size(125, 24);
            this.pbTurn3.Step = 1;
            this.pbTurn3.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbTurn3.TabIndex = 5;
            // 
            // lblTurn3
            // 
            this.lblTurn3.Location = new System.Drawing.Point(131, 1);
            this.lblTurn3.Name = "lblTurn3";
            this.lblTurn3.Size = new System.Drawing.Size(40, 20);
            this.lblTurn3.TabIndex = 7;
            this.lblTurn3.Text = "0";
            this.lblTurn3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlTurn2
            // 
            this.pnlTurn2.Controls.Add(this.pbTurn2);
            this.pnlTurn2.Controls.Add(this.lblTurn2);
            this.pnlTurn2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTurn2.Location = new System.Drawing.Point(215, 388);
            this.pnlTurn2.Name = "pnlTurn2";
            this.pnlTurn2.Size = new System.Drawing.Size(176, 24);
            this.pnlTurn2.TabIndex = 9;
            // 
            // pbTurn2
            // 
            this.pbTurn2.Location = new System.Drawing.Point(0, 0);
            this.pbTurn2.Maximum = 1200;
            this.pbTurn2.Name = "pbTurn2";
            this.pbTurn2.Size = new System.Drawing.Size(125, 24);
            this.pbTurn2.Step = 1;
            this.pbTurn2.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbTurn2.TabIndex = 5;
            // 
            // lblTurn2
            // 
            this.lblTurn2.Location = new System.Drawing.Point(131, 1);
            this.lblTurn2.Name = "lblTurn2";
            this.lblTurn2.Size = new System.Drawing.Size(40, 20);
            this.lblTurn2.TabIndex = 7;
            this.lblTurn2.Text = "0";
            this.lblTurn2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlRiverA
            // 
            this.pnlRiverA.Controls.Add(this.pbRiverA);
            this.pnlRiverA.Controls.Add(this.lblRiverA);
            this.pnlRiverA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRiverA.Location = new System.Drawing.Point(422, 28);
            this.pnlRiverA.Name = "pnlRiverA";
            this.pnlRiverA.Size = new System.Drawing.Size(176, 24);
            this.pnlRiverA.TabIndex = 9;
            // 
            // pbRiverA
            // 
            this.pbRiverA.Location = new System.Drawing.Point(0, 0);
            this.pbRiverA.Maximum = 1200;
            this.pbRiverA.Name = "pbRiverA";
            this.pbRiverA.Size = new System.Drawing.Size(125, 24);
            this.pbRiverA.Step = 1;
            this.pbRiverA.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbRiverA.TabIndex = 5;
            // 
            // lblRiverA
            // 
            this.lblRiverA.Location = new System.Drawing.Point(131, 1);
            this.lblRiverA.Name = "lblRiverA";
            this.lblRiverA.Size = new System.Drawing.Size(40, 20);
            this.lblRiverA.TabIndex = 7;
            this.lblRiverA.Text = "0";
            this.lblRiverA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlRiverK
            // 
            this.pnlRiverK.Controls.Add(this.pbRiverK);
            this.pnlRiverK.Controls.Add(this.lblRiverK);
            this.pnlRiverK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRiverK.Location = new System.Drawing.Point(422, 58);
            this.pnlRiverK.Name = "pnlRiverK";
            this.pnlRiverK.Size = new System.Drawing.Size(176, 24);
            this.pnlRiverK.TabIndex = 9;
            // 
            // pbRiverK
            // 
            this.pbRiverK.Location = new System.Drawing.Point(0, 0);
            this.pbRiverK.Maximum = 1200;
            this.pbRiverK.Name = "pbRiverK";
            this.pbRiverK.Size = new System.Drawing.Size(125, 24);
            this.pbRiverK.Step = 1;
            this.pbRiverK.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbRiverK.TabIndex = 5;
            // 
            // lblRiverK
            // 
            this.lblRiverK.Location = new System.Drawing.Point(131, 1);
            this.lblRiverK.Name = "lblRiverK";
            this.lblRiverK.Size = new System.Drawing.Size(40, 20);
            this.lblRiverK.TabIndex = 7;
            this.lblRiverK.Text = "0";
            this.lblRiverK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlRiverQ
            // 
            this.pnlRiverQ.Controls.Add(this.pbRiverQ);
            this.pnlRiverQ.Controls.Add(this.lblRiverQ);
            this.pnlRiverQ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRiverQ.Location = new System.Drawing.Point(422, 88);
            this.pnlRiverQ.Name = "pnlRiverQ";
            this.pnlRiverQ.Size = new System.Drawing.Size(176, 24);
            this.pnlRiverQ.TabIndex = 9;
            // 
            // pbRiverQ
            // 
            this.pbRiverQ.Location = new System.Drawing.Point(0, 0);
            this.pbRiverQ.Maximum = 1200;
            this.pbRiverQ.Name = "pbRiverQ";
            this.pbRiverQ.Size = new System.Drawing.Size(125, 24);
            this.pbRiverQ.Step = 1;
            this.pbRiverQ.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbRiverQ.TabIndex = 5;
            // 
            // lblRiverQ
            // 
            this.lblRiverQ.Location = new System.Drawing.Point(131, 1);
            this.lblRiverQ.Name = "lblRiverQ";
            this.lblRiverQ.Size = new System.Drawing.Size(40, 20);
            this.lblRiverQ.TabIndex = 7;
            this.lblRiverQ.Text = "0";
            this.lblRiverQ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlRiverJ
            // 
            this.pnlRiverJ.Controls.Add(this.pbRiverJ);
            this.pnlRiverJ.Controls.Add(this.lblRiverJ);
            this.pnlRiverJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRiverJ.Location = new System.Drawing.Point(422, 118);
            this.pnlRiverJ.Name = "pnlRiverJ";
            this.pnlRiverJ.Size = new System.Drawing.Size(176, 24);
            this.pnlRiverJ.TabIndex = 9;
            // 
            // pbRiverJ
            // 
            this.pbRiverJ.Location = new System.Drawing.Point(0, 0);
            this.pbRiverJ.Maximum = 1200;
            this.pbRiverJ.Name = "pbRiverJ";
            this.pbRiverJ.Size = new System.Drawing.Size(125, 24);
            this.pbRiverJ.Step = 1;
            this.pbRiverJ.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbRiverJ.TabIndex = 5;
            // 
            // lblRiverJ
            // 
            this.lblRiverJ.Location = new System.Drawing.Point(131, 1);
            this.lblRiverJ.Name = "lblRiverJ";
            this.lblRiverJ.Size = new System.Drawing.Size(40, 20);
            this.lblRiverJ.TabIndex = 7;
            this.lblRiverJ.Text = "0";
            this.lblRiverJ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlRiverT
            // 
            this.pnlRiverT.Controls.Add(this.pbRiverT);
            this.pnlRiverT.Controls.Add(this.lblRiverT);
            this.pnlRiverT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRiverT.Location = new System.Drawing.Point(422, 148);
            this.pnlRiverT.Name = "pnlRiverT";
            this.pnlRiverT.Size = new System.Drawing.Size(176, 24);
            this.pnlRiverT.TabIndex = 9;
            // 
            // pbRiverT
            // 
            this.pbRiverT.Location = new System.Drawing.Point(0, 0);
            this.pbRiverT.Maximum = 1200;
            this.pbRiverT.Name = "pbRiverT";
            this.pbRiverT.Size = new System.Drawing.Size(125, 24);
            this.pbRiverT.Step = 1;
            this.pbRiverT.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbRiverT.TabIndex = 5;
            // 
            // lblRiverT
            // 
            this.lblRiverT.Location = new System.Drawing.Point(131, 1);
            this.lblRiverT.Name = "lblRiverT";
            this.lblRiverT.Size = new System.Drawing.Size(40, 20);
            this.lblRiverT.TabIndex = 7;
            this.lblRiverT.Text = "0";
            this.lblRiverT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlRiver9
            // 
            this.pnlRiver9.Controls.Add(this.pbRiver9);
            this.pnlRiver9.Controls.Add(this.lblRiver9);
            this.pnlRiver9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRiver9.Location = new System.Drawing.Point(422, 178);
            this.pnlRiver9.Name = "pnlRiver9";
            this.pnlRiver9.Size = new System.Drawing.Size(176, 24);
            this.pnlRiver9.TabIndex = 9;
            // 
            // pbRiver9
            // 
            this.pbRiver9.Location = new System.Drawing.Point(0, 0);
            this.pbRiver9.Maximum = 1200;
            this.pbRiver9.Name = "pbRiver9";
            this.pbRiver9.Size = new System.Drawing.Size(125, 24);
            this.pbRiver9.Step = 1;
            this.pbRiver9.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbRiver9.TabIndex = 5;
            // 
            // lblRiver9
            // 
            this.lblRiver9.Location = new System.Drawing.Point(131, 1);
            this.lblRiver9.Name = "lblRiver9";
            this.lblRiver9.Size = new System.Drawing.Size(40, 20);
            this.lblRiver9.TabIndex = 7;
            this.lblRiver9.Text = "0";
            this.lblRiver9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlRiver8
            // 
            this.pnlRiver8.Controls.Add(this.pbRiver8);
            this.pnlRiver8.Controls.Add(this.lblRiver8);
            this.pnlRiver8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRiver8.Location = new System.Drawing.Point(422, 208);
            this.pnlRiver8.Name = "pnlRiver8";
            this.pnlRiver8.Size = new System.Drawing.Size(176, 24);
            this.pnlRiver8.TabIndex = 9;
            // 
            // pbRiver8
            // 
            this.pbRiver8.Location = new System.Drawing.Point(0, 0);
            this.pbRiver8.Maximum = 1200;
            this.pbRiver8.Name = "pbRiver8";
            this.pbRiver8.Size = new System.Drawing.Size(125, 24);
            this.pbRiver8.Step = 1;
            this.pbRiver8.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbRiver8.TabIndex = 5;
            // 
            // lblRiver8
            // 
            this.lblRiver8.Location = new System.Drawing.Point(131, 1);
            this.lblRiver8.Name = "lblRiver8";
            this.lblRiver8.Size = new System.Drawing.Size(40, 20);
            this.lblRiver8.TabIndex = 7;
            this.lblRiver8.Text = "0";
            this.lblRiver8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlRiver7
            // 
            this.pnlRiver7.Controls.Add(this.pbRiver7);
            this.pnlRiver7.Controls.Add(this.lblRiver7);
            this.pnlRiver7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRiver7.Location = new System.Drawing.Point(422, 238);
            this.pnlRiver7.Name = "pnlRiver7";
            this.pnlRiver7.Size = new System.Drawing.Size(176, 24);
            this.pnlRiver7.TabIndex = 9;
            // 
            // pbRiver7
            // 
            this.pbRiver7.Location = new System.Drawing.Point(0, 0);
            this.pbRiver7.Maximum = 1200;
            this.pbRiver7.Name = "pbRiver7";
            this.pbRiver7.Size = new System.Drawing.Size(125, 24);
            this.pbRiver7.Step = 1;
            this.pbRiver7.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbRiver7.TabIndex = 5;
            // 
            // lblRiver7
            // 
            this.lblRiver7.Location = new System.Drawing.Point(131, 1);
            this.lblRiver7.Name = "lblRiver7";
            this.lblRiver7.Size = new System.Drawing.Size(40, 20);
            this.lblRiver7.TabIndex = 7;
            this.lblRiver7.Text = "0";
            this.lblRiver7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlRiver6
            // 
            this.pnlRiver6.Controls.Add(this.pbRiver6);
            this.pnlRiver6.Controls.Add(this.lblRiver6);
            this.pnlRiver6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRiver6.Location = new System.Drawing.Point(422, 268);
            this.pnlRiver6.Name = "pnlRiver6";
            this.pnlRiver6.Size = new System.Drawing.Size(176, 24);
            this.pnlRiver6.TabIndex = 9;
            // 
            // pbRiver6
            // 
            this.pbRiver6.Location = new System.Drawing.Point(0, 0);
            this.pbRiver6.Maximum = 1200;
            this.pbRiver6.Name = "pbRiver6";
            this.pbRiver6.Size = new System.Drawing.Size(125, 24);
            this.pbRiver6.Step = 1;
            this.pbRiver6.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbRiver6.TabIndex = 5;
            // 
            // lblRiver6
            // 
            this.lblRiver6.Location = new System.Drawing.Point(131, 1);
            this.lblRiver6.Name = "lblRiver6";
            this.lblRiver6.Size = new System.Drawing.Size(40, 20);
            this.lblRiver6.TabIndex = 7;
            this.lblRiver6.Text = "0";
            this.lblRiver6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlRiver5
            // 
            this.pnlRiver5.Controls.Add(this.pbRiver5);
            this.pnlRiver5.Controls.Add(this.lblRiver5);
            this.pnlRiver5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRiver5.Location = new System.Drawing.Point(422, 298);
            this.pnlRiver5.Name = "pnlRiver5";
            this.pnlRiver5.Size = new System.Drawing.Size(176, 24);
            this.pnlRiver5.TabIndex = 9;
            // 
            // pbRiver5
            // 
            this.pbRiver5.Location = new System.Drawing.Point(0, 0);
            this.pbRiver5.Maximum = 1200;
            this.pbRiver5.Name = "pbRiver5";
            this.pbRiver5.Size = new System.Drawing.Size(125, 24);
            this.pbRiver5.Step = 1;
            this.pbRiver5.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbRiver5.TabIndex = 5;
            // 
            // lblRiver5
            // 
            this.lblRiver5.Location = new System.Drawing.Point(131, 1);
            this.lblRiver5.Name = "lblRiver5";
            this.lblRiver5.Size = new System.Drawing.Size(40, 20);
            this.lblRiver5.TabIndex = 7;
            this.lblRiver5.Text = "0";
            this.lblRiver5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlRiver4
            // 
            this.pnlRiver4.Controls.Add(this.pbRiver4);
            this.pnlRiver4.Controls.Add(this.lblRiver4);
            this.pnlRiver4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRiver4.Location = new System.Drawing.Point(422, 328);
            this.pnlRiver4.Name = "pnlRiver4";
            this.pnlRiver4.Size = new System.Drawing.Size(176, 24);
            this.pnlRiver4.TabIndex = 9;
            // 
            // pbRiver4
            // 
            this.pbRiver4.Location = new System.Drawing.Point(0, 0);
            this.pbRiver4.Maximum = 1200;
            this.pbRiver4.Name = "pbRiver4";
            this.pbRiver4.Size = new System.Drawing.Size(125, 24);
            this.pbRiver4.Step = 1;
            this.pbRiver4.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbRiver4.TabIndex = 5;
            // 
            // lblRiver4
            // 
            this.lblRiver4.Location = new System.Drawing.Point(131, 1);
            this.lblRiver4.Name = "lblRiver4";
            this.lblRiver4.Size = new System.Drawing.Size(40, 20);
            this.lblRiver4.TabIndex = 7;
            this.lblRiver4.Text = "0";
            this.lblRiver4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlRiver3
            // 
            this.pnlRiver3.Controls.Add(this.pbRiver3);
            this.pnlRiver3.Controls.Add(this.lblRiver3);
            this.pnlRiver3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRiver3.Location = new System.Drawing.Point(422, 358);
            this.pnlRiver3.Name = "pnlRiver3";
            this.pnlRiver3.Size = new System.Drawing.Size(176, 24);
            this.pnlRiver3.TabIndex = 9;
            // 
            // pbRiver3
            // 
            this.pbRiver3.Location = new System.Drawing.Point(0, 0);
            this.pbRiver3.Maximum = 1200;
            this.pbRiver3.Name = "pbRiver3";
            this.pbRiver3.Size = new System.Drawing.Size(125, 24);
            this.pbRiver3.Step = 1;
            this.pbRiver3.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbRiver3.TabIndex = 5;
            // 
            // lblRiver3
            // 
            this.lblRiver3.Location = new System.Drawing.Point(131, 1);
            this.lblRiver3.Name = "lblRiver3";
            this.lblRiver3.Size = new System.Drawing.Size(40, 20);
            this.lblRiver3.TabIndex = 7;
            this.lblRiver3.Text = "0";
            this.lblRiver3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlRiver2
            // 
            this.pnlRiver2.Controls.Add(this.pbRiver2);
            this.pnlRiver2.Controls.Add(this.lblRiver2);
            this.pnlRiver2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRiver2.Location = new System.Drawing.Point(422, 388);
            this.pnlRiver2.Name = "pnlRiver2";
            this.pnlRiver2.Size = new System.Drawing.Size(176, 24);
            this.pnlRiver2.TabIndex = 9;
            // 
            // pbRiver2
            // 
            this.pbRiver2.Location = new System.Drawing.Point(0, 0);
            this.pbRiver2.Maximum = 1200;
            this.pbRiver2.Name = "pbRiver2";
            this.pbRiver2.Size = new System.Drawing.Size(125, 24);
            this.pbRiver2.Step = 1;
            this.pbRiver2.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbRiver2.TabIndex = 5;
            // 
            // lblRiver2
            // 
            this.lblRiver2.Location = new System.Drawing.Point(131, 1);
            this.lblRiver2.Name = "lblRiver2";
            this.lblRiver2.Size = new System.Drawing.Size(40, 20);
            this.lblRiver2.TabIndex = 7;
            this.lblRiver2.Text = "0";
            this.lblRiver2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fclsStreetCards
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 453);
            this.Controls.Add(this.tlpBoard);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(640, 480);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "fclsStreetCards";
            this.Text = "Board Card Analysis";
            this.Load += new System.EventHandler(this.fclsStreetCards_Load);
            this.tlpBoard.ResumeLayout(false);
            this.tlpBoard.PerformLayout();
            this.pnlFlopA.ResumeLayout(false);
            this.pnlFlopK.ResumeLayout(false);
            this.pnlFlopQ.ResumeLayout(false);
            this.pnlFlopJ.ResumeLayout(false);
            this.pnlFlopT.ResumeLayout(false);
            this.pnlFlop9.ResumeLayout(false);
            this.pnlFlop8.ResumeLayout(false);
            this.pnlFlop7.ResumeLayout(false);
            this.pnlFlop6.ResumeLayout(false);
            this.pnlFlop5.ResumeLayout(false);
            this.pnlFlop4.ResumeLayout(false);
            this.pnlFlop3.ResumeLayout(false);
            this.pnlFlop2.ResumeLayout(false);
            this.pnlTurnA.ResumeLayout(false);
            this.pnlTurnK.ResumeLayout(false);
            this.pnlTurnQ.ResumeLayout(false);
            this.pnlTurnJ.ResumeLayout(false);
            this.pnlTurnT.ResumeLayout(false);
            this.pnlTurn9.ResumeLayout(false);
            this.pnlTurn8.ResumeLayout(false);
            this.pnlTurn7.ResumeLayout(false);
            this.pnlTurn6.ResumeLayout(false);
            this.pnlTurn5.ResumeLayout(false);
            this.pnlTurn4.ResumeLayout(false);
            this.pnlTurn3.ResumeLayout(false);
            this.pnlTurn2.ResumeLayout(false);
            this.pnlRiverA.ResumeLayout(false);
            this.pnlRiverK.ResumeLayout(false);
            this.pnlRiverQ.ResumeLayout(false);
            this.pnlRiverJ.ResumeLayout(false);
            this.pnlRiverT.ResumeLayout(false);
            this.pnlRiver9.ResumeLayout(false);
            this.pnlRiver8.ResumeLayout(false);
            this.pnlRiver7.ResumeLayout(false);
            this.pnlRiver6.ResumeLayout(false);
            this.pnlRiver5.ResumeLayout(false);
            this.pnlRiver4.ResumeLayout(false);
            this.pnlRiver3.ResumeLayout(false);
            this.pnlRiver2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpBoard;

        private System.Windows.Forms.Label lblLeftA;
        private System.Windows.Forms.Label lblLeftK;
        private System.Windows.Forms.Label lblLeftQ;
        private System.Windows.Forms.Label lblLeftJ;
        private System.Windows.Forms.Label lblLeftT;
        private System.Windows.Forms.Label lblLeft9;
        private System.Windows.Forms.Label lblLeft8;
        private System.Windows.Forms.Label lblLeft7;
        private System.Windows.Forms.Label lblLeft6;
        private System.Windows.Forms.Label lblLeft5;
        private System.Windows.Forms.Label lblLeft4;
        private System.Windows.Forms.Label lblLeft3;
        private System.Windows.Forms.Label lblLeft2;
        private System.Windows.Forms.Label lblRight2;
        private System.Windows.Forms.Label lblRight3;
        private System.Windows.Forms.Label lblRight4;
        private System.Windows.Forms.Label lblRight5;
        private System.Windows.Forms.Label lblRight6;
        private System.Windows.Forms.Label lblRight7;
        private System.Windows.Forms.Label lblRight8;
        private System.Windows.Forms.Label lblRight9;
        private System.Windows.Forms.Label lblRightT;
        private System.Windows.Forms.Label lblRightJ;
        private System.Windows.Forms.Label lblRightQ;
        private System.Windows.Forms.Label lblRightK;
        private System.Windows.Forms.Label lblRightA;
        public System.Windows.Forms.TextBox txtNetwork;
        private System.Windows.Forms.Label lblMainFlop;
        private System.Windows.Forms.Label lblMainTurn;
        private System.Windows.Forms.ProgressBar pbFlopA;
        private System.Windows.Forms.ProgressBar pbFlopK;
        private System.Windows.Forms.ProgressBar pbFlopQ;
        private System.Windows.Forms.ProgressBar pbFlopJ;
        private System.Windows.Forms.Panel pnlFlopA;
        private System.Windows.Forms.Label lblFlopA;
        private System.Windows.Forms.Panel pnlFlopK;
        private System.Windows.Forms.Label lblFlopK;
        private System.Windows.Forms.Panel pnlFlopQ;
        private System.Windows.Forms.Label lblFlopQ;
        private System.Windows.Forms.Panel pnlFlopJ;
        private System.Windows.Forms.Label lblFlopJ;
        private System.Windows.Forms.Panel pnlFlopT;
        private System.Windows.Forms.ProgressBar pbFlopT;
        private System.Windows.Forms.Label lblFlopT;
        private System.Windows.Forms.Panel pnlFlop9;
        private System.Windows.Forms.ProgressBar pbFlop9;
        private System.Windows.Forms.Label lblFlop9;
        private System.Windows.Forms.Panel pnlFlop8;
        private System.Windows.Forms.ProgressBar pbFlop8;
        private System.Windows.Forms.Label lblFlop8;
        private System.Windows.Forms.Panel pnlFlop7;
        private System.Windows.Forms.ProgressBar pbFlop7;
        private System.Windows.Forms.Label lblFlop7;
        private System.Windows.Forms.Panel pnlFlop6;
        private System.Windows.Forms.ProgressBar pbFlop6;
        private System.Windows.Forms.Label lblFlop6;
        private System.Windows.Forms.Panel pnlFlop5;
        private System.Windows.Forms.ProgressBar pbFlop5;
        private System.Windows.Forms.Label lblFlop5;
        private System.Windows.Forms.Panel pnlFlop4;
        private System.Windows.Forms.ProgressBar pbFlop4;
        private System.Windows.Forms.Label lblFlop4;
        private System.Windows.Forms.Panel pnlFlop3;
        private System.Windows.Forms.ProgressBar pbFlop3;
        private System.Windows.Forms.Label lblFlop3;
        private System.Windows.Forms.Panel pnlFlop2;
        private System.Windows.Forms.ProgressBar pbFlop2;
        private System.Windows.Forms.Label lblFlop2;
        private System.Windows.Forms.Label lblMainRiver;
        private System.Windows.Forms.Panel pnlTurnA;
        private System.Windows.Forms.ProgressBar pbTurnA;
        private System.Windows.Forms.Label lblTurnA;
        private System.Windows.Forms.Panel pnlTurnK;
        private System.Windows.Forms.ProgressBar pbTurnK;
        private System.Windows.Forms.Label lblTurnK;
        private System.Windows.Forms.Panel pnlTurnQ;
        private System.Windows.Forms.ProgressBar pbTurnQ;
        private System.Windows.Forms.Label lblTurnQ;
        private System.Windows.Forms.Panel pnlTurnJ;
        private System.Windows.Forms.ProgressBar pbTurnJ;
        private System.Windows.Forms.Label lblTurnJ;
        private System.Windows.Forms.Panel pnlTurnT;
        private System.Windows.Forms.ProgressBar pbTurnT;
        private System.Windows.Forms.Label lblTurnT;
        private System.Windows.Forms.Panel pnlTurn9;
        private System.Windows.Forms.ProgressBar pbTurn9;
        private System.Windows.Forms.Label lblTurn9;
        private System.Windows.Forms.Panel pnlTurn8;
        private System.Windows.Forms.ProgressBar pbTurn8;
        private System.Windows.Forms.Label lblTurn8;
        private System.Windows.Forms.Panel pnlTurn7;
        private System.Windows.Forms.ProgressBar pbTurn7;
        private System.Windows.Forms.Label lblTurn7;
        private System.Windows.Forms.Panel pnlTurn6;
        private System.Windows.Forms.ProgressBar pbTurn6;
        private System.Windows.Forms.Label lblTurn6;
        private System.Windows.Forms.Panel pnlTurn5;
        private System.Windows.Forms.ProgressBar pbTurn5;
        private System.Windows.Forms.Label lblTurn5;
        private System.Windows.Forms.Panel pnlTurn4;
        private System.Windows.Forms.ProgressBar pbTurn4;
        private System.Windows.Forms.Label lblTurn4;
        private System.Windows.Forms.Panel pnlTurn3;
        private System.Windows.Forms.ProgressBar pbTurn3;
        private System.Windows.Forms.Label lblTurn3;
        private System.Windows.Forms.Panel pnlTurn2;
        private System.Windows.Forms.ProgressBar pbTurn2;
        private System.Windows.Forms.Label lblTurn2;
        private System.Windows.Forms.Panel pnlRiverA;
        private System.Windows.Forms.ProgressBar pbRiverA;
        private System.Windows.Forms.Label lblRiverA;
        private System.Windows.Forms.Panel pnlRiverK;
        private System.Windows.Forms.ProgressBar pbRiverK;
        private System.Windows.Forms.Label lblRiverK;
        private System.Windows.Forms.Panel pnlRiverQ;
        private System.Windows.Forms.ProgressBar pbRiverQ;
        private System.Windows.Forms.Label lblRiverQ;
        private System.Windows.Forms.Panel pnlRiverJ;
        private System.Windows.Forms.ProgressBar pbRiverJ;
        private System.Windows.Forms.Label lblRiverJ;
        private System.Windows.Forms.Panel pnlRiverT;
        private System.Windows.Forms.ProgressBar pbRiverT;
        private System.Windows.Forms.Label lblRiverT;
        private System.Windows.Forms.Panel pnlRiver9;
        private System.Windows.Forms.ProgressBar pbRiver9;
        private System.Windows.Forms.Label lblRiver9;
        private System.Windows.Forms.Panel pnlRiver8;
        private System.Windows.Forms.ProgressBar pbRiver8;
        private System.Windows.Forms.Label lblRiver8;
        private System.Windows.Forms.Panel pnlRiver7;
        private System.Windows.Forms.ProgressBar pbRiver7;
        private System.Windows.Forms.Label lblRiver7;
        private System.Windows.Forms.Panel pnlRiver6;
        private System.Windows.Forms.ProgressBar pbRiver6;
        private System.Windows.Forms.Label lblRiver6;
        private System.Windows.Forms.Panel pnlRiver5;
        private System.Windows.Forms.ProgressBar pbRiver5;
        private System.Windows.Forms.Label lblRiver5;
        private System.Windows.Forms.Panel pnlRiver4;
        private System.Windows.Forms.ProgressBar pbRiver4;
        private System.Windows.Forms.Label lblRiver4;
        private System.Windows.Forms.Panel pnlRiver3;
        private System.Windows.Forms.ProgressBar pbRiver3;
        private System.Windows.Forms.Label lblRiver3;
        private System.Windows.Forms.Panel pnlRiver2;
        private System.Windows.Forms.ProgressBar pbRiver2;
        private System.Windows.Forms.Label lblRiver2;
    }
}
