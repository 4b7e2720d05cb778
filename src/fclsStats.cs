/*
 * Lets the user choose which general and hand stats are displayed, and in what order, using two
 * pairs of list boxes, one for available stats and one for displayed stats. On load, each pair is
 * filled from SSLibrary.vDisplayStats: the AllGen or AllHand list minus the current Gen or Hand
 * selection. Double-clicks move a stat between the two lists of a pair, and the up and down
 * buttons reorder the displayed lists. Save writes the displayed lists back to Gen and Hand in
 * their shown order. Cancel and every other control change only the lists on this form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WelviTia {
    public partial class fclsStats : Form {
        public fclsStats() {
            InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Builds fresh Gen and Hand arrays sized to the displayed lists and copies each item's
        /// text in list order, so array position is display order. An empty displayed list stores a
        /// zero-length array.
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e) {
            SSLibrary.vDisplayStats.Gen = new string[lbxDGen.Items.Count];
            for (int i = 0; i < lbxDGen.Items.Count; i++)
                SSLibrary.vDisplayStats.Gen[i] = lbxDGen.Items[i].ToString();
            SSLibrary.vDisplayStats.Hand = new string[lbxDHand.Items.Count];
            for (int i = 0; i < lbxDHand.Items.Count; i++)
                SSLibrary.vDisplayStats.Hand[i] = lbxDHand.Items[i].ToString();
            Close();
        }

        /// <summary>
        /// Every stat is first listed as available; each currently chosen stat is then appended to
        /// the displayed list and removed from the available list. For example, with AllGen {a,b,c}
        /// and Gen {c,a}, the displayed list is c,a and the available list is b.
        /// </summary>
        private void fclsStats_Load(object sender, EventArgs e) {
            for (int i = 0; i < SSLibrary.vDisplayStats.AllGen.Length; i++)
                lbxGenStats.Items.Add(SSLibrary.vDisplayStats.AllGen[i]);
            for (int i = 0; i < SSLibrary.vDisplayStats.AllHand.Length; i++)
                lbxHandStats.Items.Add(SSLibrary.vDisplayStats.AllHand[i]);
            for (int i = 0; i < SSLibrary.vDisplayStats.Gen.Length; i++) {
                lbxDGen.Items.Add(SSLibrary.vDisplayStats.Gen[i]);
                lbxGenStats.Items.Remove(SSLibrary.vDisplayStats.Gen[i]);
            }
            for (int i = 0; i < SSLibrary.vDisplayStats.Hand.Length; i++) {
                lbxDHand.Items.Add(SSLibrary.vDisplayStats.Hand[i]);
                lbxHandStats.Items.Remove(SSLibrary.vDisplayStats.Hand[i]);
            }
        }

        /// <summary>
        /// The negative-index guard covers a double-click with nothing selected. The moved stat is
        /// appended to the end of the displayed list, whatever its position in AllGen.
        /// </summary>
        private void lbxGenStats_DoubleClick(object sender, EventArgs e) {
            if (lbxGenStats.SelectedIndex < 0) return;
            String selectedStat = lbxGenStats.SelectedItem.ToString();
            lbxDGen.Items.Add(selectedStat);
            lbxGenStats.Items.Remove(selectedStat);
        }

        /// <summary>
        /// A stat returned to the available list goes to its end, so that list's order can drift
        /// from AllGen until it is cleared.
        /// </summary>
        private void lbxDGen_DoubleClick(object sender, EventArgs e) {
            if (lbxDGen.SelectedIndex < 0) return;
            String selectedStat = lbxDGen.SelectedItem.ToString();
            lbxGenStats.Items.Add(selectedStat);
            lbxDGen.Items.Remove(selectedStat);
        }

        private void lbxHandStats_DoubleClick(object sender, EventArgs e) {
            if (lbxHandStats.SelectedIndex < 0) return;
            String selectedStat = lbxHandStats.SelectedItem.ToString();
            lbxDHand.Items.Add(selectedStat);
            lbxHandStats.Items.Remove(selectedStat);
        }

        private void lbxDHand_DoubleClick(object sender, EventArgs e) {
            if (lbxDHand.SelectedIndex < 0) return;
            String selectedStat = lbxDHand.SelectedItem.ToString();
            lbxHandStats.Items.Add(selectedStat);
            lbxDHand.Items.Remove(selectedStat);
        }

        /// <summary>
        /// Restores the starting state: every General stat becomes available again in AllGen order,
        /// and none is displayed.
        /// </summary>
        private void btnGenClear_Click(object sender, EventArgs e) {
            lbxDGen.Items.Clear();
            lbxGenStats.Items.Clear();
            for (int i = 0; i < SSLibrary.vDisplayStats.AllGen.Length; i++)
                lbxGenStats.Items.Add(SSLibrary.vDisplayStats.AllGen[i]);
            lbxDGen.Items.Clear();
        }

        /// <summary>
        /// Same reset as for General, using AllHand and the Hand lists.
        /// </summary>
        private void btnHandClear_Click(object sender, EventArgs e) {
            lbxDHand.Items.Clear();
            lbxHandStats.Items.Clear();
            for (int i = 0; i < SSLibrary.vDisplayStats.AllHand.Length; i++)
                lbxHandStats.Items.Add(SSLibrary.vDisplayStats.AllHand[i]);
        }

        /// <summary>
        /// Puts every General stat on display in AllGen order, which discards any custom order set
        /// earlier.
        /// </summary>
        private void btnGenAll_Click(object sender, EventArgs e) {
            lbxGenStats.Items.Clear();
            lbxDGen.Items.Clear();
            for (int i = 0; i < SSLibrary.vDisplayStats.AllGen.Length; i++)
                lbxDGen.Items.Add(SSLibrary.vDisplayStats.AllGen[i]);
        }

        /// <summary>
        /// Same as the General Select All, using AllHand and the Hand lists.
        /// </summary>
        private void btnHandAll_Click(object sender, EventArgs e) {
            lbxHandStats.Items.Clear();
            lbxDHand.Items.Clear();
            for (int i = 0; i < SSLibrary.vDisplayStats.AllHand.Length; i++)
                lbxDHand.Items.Add(SSLibrary.vDisplayStats.AllHand[i]);
        }

        /// <summary>
        /// An index of 0 or less means there is no selection or the item is already at the top.
        /// Example: the selected item at index 2 swaps with index 1, and the selection then follows
        /// it to index 1.
        /// </summary>
        private void btnGenUp_Click(object sender, EventArgs e) {
            if (lbxDGen.SelectedIndex <= 0) return;
            object tempItem = lbxDGen.SelectedItem;
            // The selected item is saved in tempItem first because this assignment overwrites its
            // slot; the two writes then swap it with the item above.
            lbxDGen.Items[lbxDGen.SelectedIndex] = lbxDGen.Items[lbxDGen.SelectedIndex-1];
            lbxDGen.Items[lbxDGen.SelectedIndex-1] = tempItem;
            lbxDGen.SelectedIndex--;
        }

        /// <summary>
        /// Does nothing when no item is selected or the last item is selected, so the index + 1
        /// below always stays inside the list.
        /// </summary>
        private void btnGenDown_Click(object sender, EventArgs e) {
            if (lbxDGen.SelectedIndex < 0 || lbxDGen.SelectedIndex == lbxDGen.Items.Count - 1) return;
            object tempItem = lbxDGen.SelectedItem;
            lbxDGen.Items[lbxDGen.SelectedIndex] = lbxDGen.Items[lbxDGen.SelectedIndex + 1];
            lbxDGen.Items[lbxDGen.SelectedIndex + 1] = tempItem;
            lbxDGen.SelectedIndex++;
        }

        /// <summary>
        /// Mirrors btnGenUp_Click for the Hand displayed list.
        /// </summary>
        private void btnHandUp_Click(object sender, EventArgs e) {
            if (lbxDHand.SelectedIndex <= 0) return;
            object tempItem = lbxDHand.SelectedItem;
            lbxDHand.Items[lbxDHand.SelectedIndex] = lbxDHand.Items[lbxDHand.SelectedIndex - 1];
            lbxDHand.Items[lbxDHand.SelectedIndex - 1] = tempItem;
            lbxDHand.SelectedIndex--;
        }

        /// <summary>
        /// Mirrors btnGenDown_Click for the Hand displayed list.
        /// </summary>
        private void btnHandDown_Click(object sender, EventArgs e) {
            if (lbxDHand.SelectedIndex < 0 || lbxDHand.SelectedIndex == lbxDHand.Items.Count - 1) return;
            object tempItem = lbxDHand.SelectedItem;
            lbxDHand.Items[lbxDHand.SelectedIndex] = lbxDHand.Items[lbxDHand.SelectedIndex + 1];
            lbxDHand.Items[lbxDHand.SelectedIndex + 1] = tempItem;
            lbxDHand.SelectedIndex++;
        }
    }
}
