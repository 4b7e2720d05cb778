/*
 * Declares the controls and the one shared map of a Windows Forms filter dialog, and releases them
 * when the form is disposed. A tab control holds the pages, and most settings groups pair an "all"
 * CheckBox with a ListBox of choices. Some groups add an Or/And radio-button pair, floor and
 * ceiling text boxes, or a combo box, and open/save file dialogs sit alongside. One page carries a
 * grid of two-character check boxes with bulk select and unselect buttons, next to dicHoleCards, a
 * string-keyed map of booleans. Dispose frees the designer component container first and then
 * hands off to the base form.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using SSLibrary;
using Npgsql;

namespace WelviTia
{
	public partial class fclsFilter : Form
	{
		#region Items

		/// <summary>
		/// Designer container for non-visual components. It can stay null when none were added,
		/// which is why Dispose checks it before freeing it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Root of the dialog's layout. Each TabPage below belongs to it, and the group boxes on
		/// those pages hold the individual settings.
		/// </summary>
		private System.Windows.Forms.TabControl tcFilter;
		private System.Windows.Forms.TabPage tpGen;
		private System.Windows.Forms.TabPage tpHole;
		private System.Windows.Forms.TabPage tpPF;
		private System.Windows.Forms.TabPage tpF;
		private System.Windows.Forms.TabPage tpT;
		private System.Windows.Forms.TabPage tpR;
		/// <summary>
		/// Many controls are public while their containers are private, so code outside the form
		/// can read or set selections directly. Making one private or renaming it breaks any such
		/// caller at compile time.
		/// </summary>
		public System.Windows.Forms.ListBox lbxSites;
		private System.Windows.Forms.Button btnSave;
		public System.Windows.Forms.GroupBox gbGame;
		public System.Windows.Forms.GroupBox gbSite;
		/// <summary>
		/// Sits beside lbxSites in gbSite. The declaration creates no link between the check box
		/// and the list, so any rule that "all" overrides individual selections lives in whatever
		/// code reads both.
		/// </summary>
		public System.Windows.Forms.CheckBox cbAllSites;
		public System.Windows.Forms.GroupBox gbNetwork;
		public System.Windows.Forms.ListBox lbxNetworks;
		public System.Windows.Forms.CheckBox cbAllNets;
		/// <summary>
		/// Grid check boxes are named cb plus two rank characters. Where the two characters differ
		/// there are two boxes, with suffix s or o, as in cbAKs and cbAKo. Where they match there
		/// is one box with no suffix, as in cbAA or cb22. Keep this pattern when adding or
		/// renaming, since code that builds names from ranks depends on it.
		/// </summary>
		public System.Windows.Forms.CheckBox cbAA;
		public System.Windows.Forms.CheckBox cbAQo;
		public System.Windows.Forms.CheckBox cbAKo;
		public System.Windows.Forms.CheckBox cbK9o;
		public System.Windows.Forms.CheckBox cbA9o;
		public System.Windows.Forms.CheckBox cbK8o;
		public System.Windows.Forms.CheckBox cbA8o;
		public System.Windows.Forms.CheckBox cbK7o;
		public System.Windows.Forms.CheckBox cbA7o;
		public System.Windows.Forms.CheckBox cbK6o;
		public System.Windows.Forms.CheckBox cbA6o;
		public System.Windows.Forms.CheckBox cbK5o;
		public System.Windows.Forms.CheckBox cbA5o;
		public System.Windows.Forms.CheckBox cbK4o;
		public System.Windows.Forms.CheckBox cbA4o;
		public System.Windows.Forms.CheckBox cbK3o;
		public System.Windows.Forms.CheckBox cbA3o;
		public System.Windows.Forms.CheckBox cbK2o;
		public System.Windows.Forms.CheckBox cbA2o;
		public System.Windows.Forms.CheckBox cbKJo;
		public System.Windows.Forms.CheckBox cbAJo;
		public System.Windows.Forms.CheckBox cbKTo;
		public System.Windows.Forms.CheckBox cbATo;
		public System.Windows.Forms.CheckBox cbKK;
		public System.Windows.Forms.CheckBox cbAKs;
		public System.Windows.Forms.CheckBox cbKQo;
		public System.Windows.Forms.CheckBox cb92s;
		public System.Windows.Forms.CheckBox cb93s;
		public System.Windows.Forms.CheckBox cb94s;
		public System.Windows.Forms.CheckBox cb95s;
		public System.Windows.Forms.CheckBox cb96s;
		public System.Windows.Forms.CheckBox cb97s;
		public System.Windows.Forms.CheckBox cb98s;
		public System.Windows.Forms.CheckBox cb99;
		public System.Windows.Forms.CheckBox cbT9o;
		public System.Windows.Forms.CheckBox cbJ9o;
		public System.Windows.Forms.CheckBox cbQ9o;
		public System.Windows.Forms.CheckBox cb82s;
		public System.Windows.Forms.CheckBox cb83s;
		public System.Windows.Forms.CheckBox cb84s;
		public System.Windows.Forms.CheckBox cb85s;
		public System.Windows.Forms.CheckBox cb86s;
		public System.Windows.Forms.CheckBox cb87s;
		public System.Windows.Forms.CheckBox cb88;
		public System.Windows.Forms.CheckBox cb98o;
		public System.Windows.Forms.CheckBox cbT8o;
		public System.Windows.Forms.CheckBox cbJ8o;
		public System.Windows.Forms.CheckBox cbQ8o;
		public System.Windows.Forms.CheckBox cb72s;
		public System.Windows.Forms.CheckBox cb73s;
		public System.Windows.Forms.CheckBox cb74s;
		public System.Windows.Forms.CheckBox cb75s;
		public System.Windows.Forms.CheckBox cb76s;
		public System.Windows.Forms.CheckBox cb77;
		public System.Windows.Forms.CheckBox cb87o;
		public System.Windows.Forms.CheckBox cb97o;
		public System.Windows.Forms.CheckBox cbT7o;
		public System.Windows.Forms.CheckBox cbJ7o;
		public System.Windows.Forms.CheckBox cbQ7o;
		public System.Windows.Forms.CheckBox cb62s;
		public System.Windows.Forms.CheckBox cb63s;
		public System.Windows.Forms.CheckBox cb64s;
		public System.Windows.Forms.CheckBox cb65s;
		public System.Windows.Forms.CheckBox cb66;
		public System.Windows.Forms.CheckBox cb76o;
		public System.Windows.Forms.CheckBox cb86o;
		public System.Windows.Forms.CheckBox cb96o;
		public System.Windows.Forms.CheckBox cbT6o;
		public System.Windows.Forms.CheckBox cbJ6o;
		public System.Windows.Forms.CheckBox cbQ6o;
		public System.Windows.Forms.CheckBox cb52s;
		public System.Windows.Forms.CheckBox cb53s;
		public System.Windows.Forms.CheckBox cb54s;
		public System.Windows.Forms.CheckBox cb55;
		public System.Windows.Forms.CheckBox cb65o;
		public System.Windows.Forms.CheckBox cb75o;
		public System.Windows.Forms.CheckBox cb85o;
		public System.Windows.Forms.CheckBox cb95o;
		public System.Windows.Forms.CheckBox cbT5o;
		public System.Windows.Forms.CheckBox cbJ5o;
		public System.Windows.Forms.CheckBox cbQ5o;
		public System.Windows.Forms.CheckBox cb42s;
		public System.Windows.Forms.CheckBox cb43s;
		public System.Windows.Forms.CheckBox cb44;
		public System.Windows.Forms.CheckBox cb54o;
		public System.Windows.Forms.CheckBox cb64o;
		public System.Windows.Forms.CheckBox cb74o;
		public System.Windows.Forms.CheckBox cb84o;
		public System.Windows.Forms.CheckBox cb94o;
		public System.Windows.Forms.CheckBox cbT4o;
		public System.Windows.Forms.CheckBox cbJ4o;
		public System.Windows.Forms.CheckBox cbQ4o;
		public System.Windows.Forms.CheckBox cb32s;
		public System.Windows.Forms.CheckBox cb33;
		public System.Windows.Forms.CheckBox cb43o;
		public System.Windows.Forms.CheckBox cb53o;
		public System.Windows.Forms.CheckBox cb63o;
		public System.Windows.Forms.CheckBox cb73o;
		public System.Windows.Forms.CheckBox cb83o;
		public System.Windows.Forms.CheckBox cb93o;
		public System.Windows.Forms.CheckBox cbT3o;
		public System.Windows.Forms.CheckBox cbJ3o;
		public System.Windows.Forms.CheckBox cbQ3o;
		public System.Windows.Forms.CheckBox cb22;
		public System.Windows.Forms.CheckBox cb32o;
		public System.Windows.Forms.CheckBox cb42o;
		public System.Windows.Forms.CheckBox cb52o;
		public System.Windows.Forms.CheckBox cb62o;
		public System.Windows.Forms.CheckBox cb72o;
		public System.Windows.Forms.CheckBox cb82o;
		public System.Windows.Forms.CheckBox cb92o;
		public System.Windows.Forms.CheckBox cbT2o;
		public System.Windows.Forms.CheckBox cbJ2o;
		public System.Windows.Forms.CheckBox cbQ2o;
		public System.Windows.Forms.CheckBox cbJ2s;
		public System.Windows.Forms.CheckBox cbJ3s;
		public System.Windows.Forms.CheckBox cbJ4s;
		public System.Windows.Forms.CheckBox cbJ5s;
		public System.Windows.Forms.CheckBox cbJ6s;
		public System.Windows.Forms.CheckBox cbJ7s;
		public System.Windows.Forms.CheckBox cbJ8s;
		public System.Windows.Forms.CheckBox cbJ9s;
		public System.Windows.Forms.CheckBox cbJTs;
		public System.Windows.Forms.CheckBox cbJJ;
		public System.Windows.Forms.CheckBox cbQJo;
		public System.Windows.Forms.CheckBox cbT2s;
		public System.Windows.Forms.CheckBox cbT3s;
		public System.Windows.Forms.CheckBox cbT4s;
		public System.Windows.Forms.CheckBox cbT5s;
		public System.Windows.Forms.CheckBox cbT6s;
		public System.Windows.Forms.CheckBox cbT7s;
		public System.Windows.Forms.CheckBox cbT8s;
		public System.Windows.Forms.CheckBox cbT9s;
		public System.Windows.Forms.CheckBox cbTT;
		public System.Windows.Forms.CheckBox cbJTo;
		public System.Windows.Forms.CheckBox cbQTo;
		public System.Windows.Forms.CheckBox cbK2s;
		public System.Windows.Forms.CheckBox cbK3s;
		public System.Windows.Forms.CheckBox cbK4s;
		public System.Windows.Forms.CheckBox cbK5s;
		public System.Windows.Forms.CheckBox cbK6s;
		public System.Windows.Forms.CheckBox cbK7s;
		public System.Windows.Forms.CheckBox cbK8s;
		public System.Windows.Forms.CheckBox cbK9s;
		public System.Windows.Forms.CheckBox cbKTs;
		public System.Windows.Forms.CheckBox cbKJs;
		public System.Windows.Forms.CheckBox cbKQs;
		public System.Windows.Forms.CheckBox cbA2s;
		public System.Windows.Forms.CheckBox cbQ2s;
		public System.Windows.Forms.CheckBox cbA3s;
		public System.Windows.Forms.CheckBox cbQ3s;
		public System.Windows.Forms.CheckBox cbA4s;
		public System.Windows.Forms.CheckBox cbQ4s;
		public System.Windows.Forms.CheckBox cbA5s;
		public System.Windows.Forms.CheckBox cbQ5s;
		public System.Windows.Forms.CheckBox cbA6s;
		public System.Windows.Forms.CheckBox cbQ6s;
		public System.Windows.Forms.CheckBox cbA7s;
		public System.Windows.Forms.CheckBox cbQ7s;
		public System.Windows.Forms.CheckBox cbA8s;
		public System.Windows.Forms.CheckBox cbQ8s;
		public System.Windows.Forms.CheckBox cbA9s;
		public System.Windows.Forms.CheckBox cbQ9s;
		public System.Windows.Forms.CheckBox cbATs;
		public System.Windows.Forms.CheckBox cbQTs;
		public System.Windows.Forms.CheckBox cbAJs;
		public System.Windows.Forms.CheckBox cbQJs;
		public System.Windows.Forms.CheckBox cbAQs;
		public System.Windows.Forms.CheckBox cbQQ;
		/// <summary>
		/// Bulk buttons for the grid come in select/unselect pairs, and PP and SC are kept as
		/// named. A field declaration carries no Click handler, so a button does nothing until a
		/// handler is subscribed to it.
		/// </summary>
		public System.Windows.Forms.Button btnHCUnselectAll;
		public System.Windows.Forms.Button btnHCSelectAll;
		public System.Windows.Forms.Button btnHCSelectPP;
		public System.Windows.Forms.Button btnHCUnselectPP;
		public System.Windows.Forms.Button btnHCUnselectSC;
		public System.Windows.Forms.Button btnHCSelectSC;
		private System.Windows.Forms.Button btnReset;
		/// <summary>
		/// Separate from the per-box grid. Reading it tells nothing about individual boxes unless
		/// code keeps the two in step.
		/// </summary>
		public System.Windows.Forms.CheckBox cbHCAll;
		private System.Windows.Forms.GroupBox gbPFMisc;
		private System.Windows.Forms.GroupBox gbPFHAct;
		private System.Windows.Forms.GroupBox gbPFOAct;
		public System.Windows.Forms.CheckBox cbPFHAct;
		public System.Windows.Forms.ListBox lbxPFHAct;
		public System.Windows.Forms.CheckBox cbPFOAct;
		public System.Windows.Forms.ListBox lbxPFOAct;
		/// <summary>
		/// Windows Forms makes radio buttons in the same container mutually exclusive, so this
		/// Or/And pair allows at most one choice once both sit in one group box. Neither need be
		/// checked at start, so readers should handle that case.
		/// </summary>
		public System.Windows.Forms.RadioButton rbPFOOr;
		public System.Windows.Forms.RadioButton rbPFOAnd;
		public System.Windows.Forms.RadioButton rbPFHOr;
		public System.Windows.Forms.RadioButton rbPFHAnd;
		private System.Windows.Forms.TabPage tpTR;
		private System.Windows.Forms.GroupBox gbBI;
		private System.Windows.Forms.GroupBox gbTRPlayers;
		private System.Windows.Forms.GroupBox gbTRWinnings;
		public System.Windows.Forms.Label lblBISuffix;
		/// <summary>
		/// Range limits are entered as free text, so the values arrive as unvalidated strings. A
		/// reader must parse them and decide what an empty box, a non-number, or a floor above the
		/// ceiling means.
		/// </summary>
		public System.Windows.Forms.TextBox txtPlayerCeiling;
		public System.Windows.Forms.Label lblBIAnd;
		public System.Windows.Forms.TextBox txtPlayerFloor;
		public System.Windows.Forms.Label lblBIBetween;
		/// <summary>
		/// Stands beside the player floor and ceiling boxes. The declaration alone does not enable,
		/// disable or clear the text boxes when it is toggled.
		/// </summary>
		public System.Windows.Forms.CheckBox cbAllBI;
		private System.Windows.Forms.GroupBox gbFOAct;
		public System.Windows.Forms.RadioButton rbFOOr;
		public System.Windows.Forms.CheckBox cbFOAct;
		public System.Windows.Forms.RadioButton rbFOAnd;
		public System.Windows.Forms.ListBox lbxFOAct;
		private System.Windows.Forms.GroupBox gbFHAct;
		public System.Windows.Forms.RadioButton rbFHOr;
		public System.Windows.Forms.RadioButton rbFHAnd;
		public System.Windows.Forms.CheckBox cbFHAct;
		public System.Windows.Forms.ListBox lbxFHAct;
		private System.Windows.Forms.GroupBox gbFMisc;
		public System.Windows.Forms.Button btnCancel;
		public System.Windows.Forms.ListBox lbxGame;
		public System.Windows.Forms.CheckBox cbAllSeatings;
		public System.Windows.Forms.CheckBox cbAllLimits;
		public System.Windows.Forms.CheckBox cbAllGames;
		public System.Windows.Forms.ListBox lbxSeating;
		public System.Windows.Forms.ListBox lbxLimit;
		public System.Windows.Forms.GroupBox gbPosition;
		public System.Windows.Forms.ListBox lbxPositions;
		public System.Windows.Forms.CheckBox cbAllPos;
		private System.Windows.Forms.GroupBox gbNumPlayers;
		/// <summary>
		/// With nothing chosen, SelectedItem is null and SelectedIndex is -1. Code reading the
		/// player count must allow for that before converting it.
		/// </summary>
		public System.Windows.Forms.ComboBox cbxNumPlayers;
		public System.Windows.Forms.ListBox lbxPFMisc;
		public System.Windows.Forms.CheckBox cbPFMisc;
		private System.Windows.Forms.GroupBox gbPFBet;
		public System.Windows.Forms.CheckBox cbPFBet;
		public System.Windows.Forms.ListBox lbxPFBet;
		public System.Windows.Forms.ListBox lbxFMisc;
		public System.Windows.Forms.CheckBox cbFMisc;
		private System.Windows.Forms.Button btnFilterLoad;
		private System.Windows.Forms.Button btnSaveFilter;
		private System.Windows.Forms.GroupBox gbFBet;
		public System.Windows.Forms.ListBox lbxFBet;
		public System.Windows.Forms.CheckBox cbFBet;
		private System.Windows.Forms.GroupBox gbTBet;
		public System.Windows.Forms.ListBox lbxTBet;
		public System.Windows.Forms.CheckBox cbTBet;
		private System.Windows.Forms.GroupBox gbTOAct;
		public System.Windows.Forms.RadioButton rbTOOr;
		public System.Windows.Forms.CheckBox cbTOAct;
		public System.Windows.Forms.RadioButton rbTOAnd;
		public System.Windows.Forms.ListBox lbxTOAct;
		private System.Windows.Forms.GroupBox gbTHAct;
		public System.Windows.Forms.RadioButton rbTHOr;
		public System.Windows.Forms.RadioButton rbTHAnd;
		public System.Windows.Forms.CheckBox cbTHAct;
		public System.Windows.Forms.ListBox lbxTHAct;
		private System.Windows.Forms.GroupBox gbTMisc;
		public System.Windows.Forms.ListBox lbxTMisc;
		public System.Windows.Forms.CheckBox cbTMisc;
		private System.Windows.Forms.GroupBox gbRBet;
		public System.Windows.Forms.ListBox lbxRBet;
		public System.Windows.Forms.CheckBox cbRBet;
		private System.Windows.Forms.GroupBox gbROAct;
		public System.Windows.Forms.RadioButton rbROOr;
		public System.Windows.Forms.CheckBox cbROAct;
		public System.Windows.Forms.RadioButton rbROAnd;
		public System.Windows.Forms.ListBox lbxROAct;
		private System.Windows.Forms.GroupBox gbRHAct;
		public System.Windows.Forms.RadioButton rbRHOr;
		public System.Windows.Forms.RadioButton rbRHAnd;
		public System.Windows.Forms.CheckBox cbRHAct;
		public System.Windows.Forms.ListBox lbxRHAct;
		private System.Windows.Forms.GroupBox gbRMisc;
		public System.Windows.Forms.ListBox lbxRMisc;
		public System.Windows.Forms.CheckBox cbRMisc;
		/// <summary>
		/// Unlike the other groups, this list has no Or/And pair and is paired only with cbAllWin.
		/// </summary>
		public System.Windows.Forms.ListBox lbxTWinnings;
		public System.Windows.Forms.CheckBox cbAllWin;
		/// <summary>
		/// Each buy-in kind has a check box, a label and a floor/ceiling text-box pair (Cash, Chip,
		/// SatCash, SatChip), so changing one kind means touching all four members of its set.
		/// </summary>
		public System.Windows.Forms.CheckBox cbBICard;
		public System.Windows.Forms.CheckBox cbBISatChip;
		public System.Windows.Forms.CheckBox cbBISatCash;
		public System.Windows.Forms.CheckBox cbBIFree;
		public System.Windows.Forms.CheckBox cbBIChip;
		public System.Windows.Forms.Label lblBISatChip;
		public System.Windows.Forms.Label lblBISatCash;
		public System.Windows.Forms.Label lblBIChip;
		public System.Windows.Forms.Label lblBICash;
		public System.Windows.Forms.TextBox txtBISatChipCeiling;
		public System.Windows.Forms.TextBox txtBISatCashCeiling;
		public System.Windows.Forms.TextBox txtBIChipCeiling;
		public System.Windows.Forms.TextBox txtBICashCeiling;
		public System.Windows.Forms.TextBox txtBISatChipFloor;
		public System.Windows.Forms.TextBox txtBISatCashFloor;
		public System.Windows.Forms.TextBox txtBIChipFloor;
		public System.Windows.Forms.TextBox txtBICashFloor;
		/// <summary>
		/// Used to load and save filter settings. ShowDialog returns DialogResult.OK only when the
		/// user confirms, so FileName should be used only after checking that result.
		/// </summary>
		public System.Windows.Forms.OpenFileDialog ofdFilter;
		public System.Windows.Forms.SaveFileDialog sfdFilter;
		public System.Windows.Forms.CheckBox cbBICash;
		private System.Windows.Forms.GroupBox gbHoleCards;

        /// <summary>
        /// Instruction labels. label1 to label3 keep default designer names, so only their
        /// placement shows which group each one explains.
        /// </summary>
        private Label lblPFMiscInstruct;
        private Label lblPFBetInstruct;
        private Label label1;
        private Label label2;
        private Label label3;

        /// <summary>
        /// The page and its controls are private, unlike most groups, so only the form itself can
        /// read these check boxes and lists. Each of the three group boxes pairs one CheckBox with
        /// one ListBox.
        /// </summary>
        private TabPage tpHV;
        private GroupBox gbFHV;
        private GroupBox gbRHV;
        private GroupBox gbTHV;
        private CheckBox cbRHV;
        private CheckBox cbTHV;
        private CheckBox cbFHV;
        private ListBox lbxRHV;
        private ListBox lbxTHV;
        private ListBox lbxFHV;

        private TabPage tpDraws;
        /// <summary>
        /// Lays gbFlopDraws and gbTurnDraws out in table cells, so they resize with the page rather
        /// than keeping fixed positions.
        /// </summary>
        private TableLayoutPanel tlpDraws;
        private GroupBox gbFlopDraws;
        private GroupBox gbTurnDraws;
        /// <summary>
        /// Private label on the draws page. Its text and visibility are whatever the designer or
        /// form code sets.
        /// </summary>
        private Label lblTRFilterWarning;
        /// <summary>
        /// Names mix singular and plural (lbxFlopDraw and cbFlopDraws, cbTurnDraw and
        /// lbxTurnDraws). References from other code must use them exactly as written.
        /// </summary>
        public ListBox lbxFlopDraw;
        public CheckBox cbFlopDraws;
        public CheckBox cbTurnDraw;
        public ListBox lbxTurnDraws;

		#endregion

		#region Dispose

		/// <summary>
		/// Standard dispose pattern. With disposing true, managed resources are released, and
		/// base.Dispose always runs last so the window handle and child controls are cleaned up.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposing is false when called from a finalizer. Managed objects such as the
			// container may already be finalized by then and must not be touched.
			if( disposing )
			{
				// Guard needed because components is null when the designer added no non-visual
				// components.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Must run for both values of disposing. Control.Dispose(true) disposes the child
			// controls in the Controls collection, which covers the control fields above once they
			// are added there.
			base.Dispose( disposing );
		}
		#endregion

        #region Fields

        /// <summary>
        /// Declared with no initializer, so it is null until assigned, and reading it before then
        /// throws NullReferenceException. With the default comparer, keys are case-sensitive
        /// ordinal strings, so "AKs" and "aks" are different entries. Add throws on a duplicate
        /// key, while the indexer overwrites it.
        /// </summary>
        public Dictionary<string, bool> dicHoleCards;

        #endregion
    }
}
