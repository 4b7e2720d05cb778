/*
 * Declares the fields of a partial Windows Forms main window and defines how it is disposed. The
 * fields cover menus, tab pages, layout panels, grids, filters, import controls, background
 * workers, file dialogs, tooltips and a ZedGraph chart, plus arrays of doubles, a settings
 * reference and a static filter form. Only Dispose has a body here. When called with disposing
 * true, it releases the components container first and then always hands off to the base Form
 * cleanup.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using SSLibrary;
using Npgsql;
using NpgsqlTypes;
using ZedGraph;
using Label = System.Windows.Forms.Label;

namespace WelviTia
{
    public partial class fclsMain : Form
    {
        /// <summary>
        /// Container for components registered with it; Dispose releases it only when it is
        /// non-null, so leaving it unset is allowed.
        /// </summary>
        private IContainer components;
        private MenuStrip mnuMain;
        private ToolStripMenuItem tsmiFile;
        private ToolStripMenuItem tsmiUtilities;
        private ToolStripMenuItem tsmiHelp;
        private TabControl tcMain;
        private TabPage tpCash;
        private TabPage tpTourney;
        private TableLayoutPanel tlpMain;
        private TabPage tpConfig;
        private GroupBox gbDateFilter;
        private DateTimePicker dtpMainEnd;
        private DateTimePicker dtpMainStart;
        private Label lblMainEnd;
        private Label lblMainStart;
        /// <summary>
        /// Public, unlike most controls declared here, so code outside this class can read or
        /// change the date filter values directly.
        /// </summary>
        public NumericUpDown nudMainDate;
        public ComboBox cbxMainDateFilter;
        private GroupBox gbView;
        private ComboBox cbxMainView;
        public CheckBox cbMainFolded;
        private GroupBox gbMoreFilters;
        private Button btnHECFilterEdit;
        private CheckBox cbFilterOn;
        private TabPage tpReport;
        private TabPage tpTRResults;
        private TabPage tpError;
        private ToolStripMenuItem tsmiDBManage;
        private TableLayoutPanel tlpConfig;
        private GroupBox gbImpFold;
        /// <summary>
        /// A BackgroundWorker runs its DoWork handler on a thread-pool thread, so controls such as
        /// pbImport or txtCurrentFile must be updated from the UI thread, for example in
        /// ProgressChanged or RunWorkerCompleted.
        /// </summary>
        private BackgroundWorker bgwImport1;
        private DataGridView dgvImpFold;
        private Button btnImpEdit;
        private Button btnImpDel;
        private Button btnImpAdd;
        /// <summary>
        /// DataSet and DataTable keep rows only in memory and hold no database connection of their
        /// own.
        /// </summary>
        private DataSet dsMain;
        private DataTable dtFolders;
        private GroupBox gbImport;
        /// <summary>
        /// This label, the next text box and the import progress label and bar are public so they
        /// can be updated from outside the form.
        /// </summary>
        public Label lblCurrentFile;
        public TextBox txtCurrentFile;
        private Label lblImportInfo;
        private Label lblMaxImport;
        public Label lblImportProgress;
        /// <summary>
        /// A ProgressBar throws ArgumentOutOfRangeException if Value is set outside
        /// Minimum..Maximum, so progress must be clamped to that range before assignment.
        /// </summary>
        public ProgressBar pbImport;
        private Button btnCancelImport;
        private Button btnImport;
        private NumericUpDown nudMaxImport;
        private Panel pHandList;
        private ListBox lbxImpFile;
        private ListBox lbxImpNetwork;
        private TableLayoutPanel tlpCash;
        private GroupBox gbCStats;
        private GroupBox gbCHands;
        private DataGridView dgvCHands;
        private Button btnCRefresh;
        private GroupBox gbDBMaintain;
        private TableLayoutPanel tlpTourney;
        private GroupBox gbTStats;
        private DataGridView dgvTStats;
        private GroupBox gbTHands;
        private DataGridView dgvTHands;
        private Button btnTRefresh;
        private ContextMenuStrip cmsCStats;
        private ToolStripMenuItem tsmiCDisplayed;
        private ToolStripMenuItem tsmiCRefresh;
        private ContextMenuStrip cmsCHands;
        private ToolStripMenuItem tsmiCMark;
        private ToolStripMenuItem tsmiCDelete;
        private ToolStripMenuItem tsmiCConvert;
        private ToolStripMenuItem tsmiCUnmark;
        private ToolStripMenuItem tsmiCView;
        private ContextMenuStrip cmsTHands;
        private ToolStripMenuItem tsmiTMark;
        private ToolStripMenuItem tsmiTUnmark;
        private ToolStripMenuItem tsmiTDelete;
        private ToolStripMenuItem tsmiTConvert;
        private ToolStripMenuItem tsmiTView;
        private ToolStripMenuItem tsmiHDisplay;
        private TableLayoutPanel tlpTR;
        private GroupBox gbTRHands;
        private DataGridView dgvTRHands;
        private GroupBox gbTRResults;
        private GroupBox gbTRWinnings;
        private TabPage tpGraph;
        private TextBox txtITM;
        private TextBox txtROI;
        private TextBox txtTRProfit;
        private Label lblITM;
        private Label lblROI;
        private Label lblProfit;
        private Label lblGCProfit;
        private Label lblSatVal;
        private Label lblGCUsed;
        private TextBox txtGCProfit;
        private TextBox txtGCUsed;
        private TextBox txtSatVal;
        private Label lblVig;
        private TextBox txtVig;
        private GroupBox gbTREdit;
        private Button btnTRAdd;
        private Button btnTRDelete;
        private Button btnEdit;
        private DataGridView dgvTRMain;
        private Button btnTRRefresh;
        private Label lblChipVal;
        private TextBox txtChipVal;
        private Label lblCashStatsInfo;
        private Label lblTLeftMessage;
        private TableLayoutPanel tlpReport;
        private GroupBox gbSetStat;
        private Label lblNumSets;
        private Label lblPPFlop;
        public TextBox txtNumSets;
        public TextBox txtPPFlop;
        private Label lblExpectSets;
        public TextBox txtExpectSets;
        private Button btnSetMineRefresh;
        private Label lblPPWin;
        private Label lblSetWin;
        public TextBox txtPPWins;
        public TextBox txtSetWins;
        private GroupBox gbGraphView;
        private ComboBox cbxGraphView;
        private ToolStripMenuItem tsmiTDispStats;
        private TableLayoutPanel tlpHHEditor;
        private GroupBox gbHHReview;
        private GroupBox gbHHList;
        private GroupBox gbHHEdit;
        private GroupBox gbCurrHH;
        private RadioButton rbMarkedHH;
        private RadioButton rbErrorHH;
        private DataGridView dgvHHList;
        private TextBox txtHH;
        private Label lblHHFPP;
        private TextBox txtHHFPP;
        private Button btnHHFPP;
        private Label lblHHEEV;
        private Button btnHHEQ;
        private TextBox txtHHEQ;
        private Button btnHHReConvert;
        private Button btnHHCorrect;
        private TextBox txtHID;
        private Button btnHHDelete;
        private ComboBox cbxHHAIStreet;
        private Label lblHHStreet;
        private ToolStripMenuItem quitToolStripMenuItem;
        private Button btnStreetEQ;
        private Button btnSessions;
        /// <summary>
        /// Like every BackgroundWorker here, calling RunWorkerAsync while IsBusy is true throws
        /// InvalidOperationException, so a second start must wait until the first run completes.
        /// </summary>
        private BackgroundWorker bgwSessions;
        /// <summary>
        /// Public, so code outside the form can reach the cash statistics grid.
        /// </summary>
        public DataGridView dgvCStats;
        private BackgroundWorker bgwStreetEQ;
        private Button btnVacuum;
        private Label lblCashHandInfo;
        private Label lblTRightMessage;
        /// <summary>
        /// A SaveFileDialog returns the chosen path only when ShowDialog gives DialogResult.OK; on
        /// cancel, FileName should not be used.
        /// </summary>
        private SaveFileDialog sfdExportHands;
        private ToolStripMenuItem exportMarkedHandsToolStripMenuItem;
        private GroupBox gbSessionReport;
        private Label lblAvgSessionLength;
        private Label lblAvgSessionWin;
        private Label lblAvgSessionHands;
        private Label lblSessionWinPercent;
        private Label lblTotalSessions;
        private TextBox txtAvgSessionLength;
        private TextBox txtAvgSessionHands;
        private TextBox txtSessionWinPercent;
        private TextBox txtTotalSessions;
        private Button btnSessionStatRefresh;
        private SaveFileDialog sfdGraph;
        private Button btnArchive;
        private Label lblArchive;
        private TextBox txtArchive;
        private ProgressBar pbSessions;
        private ToolStripMenuItem tsmiCReplay;
        private ToolStripMenuItem tsmiTReplay;
        private ToolTip ttMain;
        private ToolStripMenuItem aboutCyviNexToolStripMenuItem;
        private ProgressBar pbStreetEV;
        /// <summary>
        /// Returns the selected folder in SelectedPath only when the dialog is confirmed.
        /// </summary>
        private FolderBrowserDialog fbdArchive;
        private ToolTip ttGraph;
        private Button btnRemIndex;
        private Button btnSetIndex;
        /// <summary>
        /// A separate worker from bgwImport1, so both imports can be running at the same time
        /// unless the calling code prevents it.
        /// </summary>
        private BackgroundWorker bgwImportLegacy;
        private Label lblOverallHourly;
        public TextBox txtAvgSessionWin;
        public TextBox txtOverallHourly;
        private ToolStripMenuItem tsmiLogin;
        private CheckBox cbDecSep;
        /// <summary>
        /// Public, so the raw hand text can be set from outside the form, next to the converted
        /// text in txtHH.
        /// </summary>
        public TextBox txtRawHH;
        private RadioButton rbConvertedView;
        private RadioButton rbRawView;
        private Label lblHHView;
        private ToolStripMenuItem tsmiBeta3;
        private ToolStripMenuItem tsmiTStars;
        private ToolStripMenuItem tsmiTCake;
        private ContextMenuStrip cmsTRHands;
        private ToolStripMenuItem tsmiTRMark;
        private ToolStripMenuItem tsmiTRUnmark;
        private ToolStripMenuItem tsmiTRDelete;
        private ToolStripMenuItem tsmiTRReplay;
        private ToolStripMenuItem tsmiTRView;
        private ToolStripMenuItem tsmiTRConvert;
        private ToolStripMenuItem tsmiTRDisplay;
        private ToolStripMenuItem tsmiSettings;
        private ToolStripMenuItem tsmiAutoRefresh;
        private ToolStripMenuItem tsmiSaveSettings;
        private GroupBox gbRigControl;
        private Button btnHolePos;
        private Button btnBoardCard;
        private Label lblRigSite;
        private ComboBox cbxRigSite;
        /// <summary>
        /// ZedGraph control; changes to its GraphPane show only after AxisChange and a redraw such
        /// as Invalidate.
        /// </summary>
        private ZedGraphControl zgcProfit;
        private GroupBox gbGraphIn;
        private RadioButton rbBB;
        private RadioButton rbGraphCash;
        private TableLayoutPanel tlpGraph;
        private GroupBox gbGraphOptions;
        private CheckBox cbGraphRB;
        private CheckBox cbGraphShowDown;
        private CheckBox cbGraphStreetEV;
        private CheckBox cbGraphEV;
        private ComboBox cbxBlindLevel;
        private Button btnBoardCardHero;
        private CheckBox cbDebug;
        private Button btnRefreshGraph;

        /// <summary>
        /// None of these arrays is created here, so each is null until assigned and must be
        /// assigned before its elements are read.
        /// </summary>
        private double[] dProfit, dRakeback, dShowdown, dNoShowdown, dAIEquity, dStreetEquity, dROI, dITM;

        /// <summary>
        /// Starts null, the same as the field default, so code must assign it before any member of
        /// it is used.
        /// </summary>
        private vSettings oSet = null;
        /// <summary>
        /// Static, so one reference is shared by every fclsMain instance; Dispose never clears it,
        /// and it outlives the form that set it.
        /// </summary>
        static private fclsFilter fFE;

        protected override void Dispose(bool disposing)
        {
            // When disposing is false the call comes from a finalizer, and managed objects may
            // already be finalized, so the container is released only on an explicit Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in both cases, after the container is released, so the Form base class can free
            // its window handle and its own resources.
            base.Dispose(disposing);
        }
    }
}
