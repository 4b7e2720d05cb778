/*
 * Orders the rows of the form's grids by column header. dgvCStats_SortCompare serves the two stats
 * grids and keeps a "Total:" row last, and dgvCHands_SortCompare serves every other grid. Both
 * turn cell text into decimals, dates, times or decimal keys from clsSortCompares before
 * comparing. After a column sort, dgv_Sorted sorts the rows again by calling the matching handler
 * through RowSorter and then rebuilds the grid. ImportObject pairs a file name with a network
 * name.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ZedGraph;
using SSLibrary;
using Npgsql;

namespace WelviTia
{
  public partial class fclsMain : Form
  {
    /// <summary>
    /// Plain holder: both public fields are set from the constructor's arguments as given.
    /// </summary>
    public class ImportObject
    {
      public string FileName;
      public string Network;
      public ImportObject (string _file, string _network)
      {
        FileName = _file;
        Network = _network;
      }
    }

    /// <summary>
    /// Static, so a single flag is shared by every fclsMain instance; it starts false.
    /// </summary>
    private static bool FullyLoaded = false;

    /// <summary>
    /// Compares two rows through a grid's SortCompare handler, for dgv_Sorted; an unhandled
    /// comparison compares the values as text.
    /// </summary>
    private class RowSorter : System.Collections.IComparer
    {
      private DataGridViewColumn column;
      private DataGridViewSortCompareEventHandler handler;
      public RowSorter(DataGridViewColumn _column, DataGridViewSortCompareEventHandler _handler)
      {
        column = _column;
        handler = _handler;
      }
      public int Compare(object x, object y)
      {
        DataGridViewRow row1 = (DataGridViewRow)x;
        DataGridViewRow row2 = (DataGridViewRow)y;
        // Fresh event args are built for each pair of rows, carrying both rows' indexes, so a
        // handler can look at other cells of those rows, as dgvCStats_SortCompare does with cell
        // 0.
        DataGridViewSortCompareEventArgs e = new DataGridViewSortCompareEventArgs(column,
          row1.Cells[column.Index].Value, row2.Cells[column.Index].Value, row1.Index, row2.Index);
        handler(column.DataGridView, e);
        // Convert.ToString turns a null cell into an empty string, so the text fallback works on
        // empty cells.
        return e.Handled ? e.SortResult : string.Compare(Convert.ToString(e.CellValue1), Convert.ToString(e.CellValue2));
      }
    }

    private void dgvCStats_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
    {
      DataGridView dgv = sender as DataGridView;
      // The "Total:" row must stay last: it compares greater than any other row, or smaller in a
      // descending sort, whose results the grid turns round. Cell 0 must hold a value, or
      // ToString throws on null.
      if (dgv.Rows[e.RowIndex1].Cells[0].Value.ToString() == "Total:" || dgv.Rows[e.RowIndex2].Cells[0].Value.ToString() == "Total:")
      {
        // Example: row 1 is "Total:" and row 2 is not, giving 1 - 0 = 1, so row 1 sorts after row
        // 2; two "Total:" rows give 0.
        e.SortResult = (dgv.Rows[e.RowIndex1].Cells[0].Value.ToString() == "Total:" ? 1 : 0) - (dgv.Rows[e.RowIndex2].Cells[0].Value.ToString() == "Total:" ? 1 : 0);
        if (dgv.SortOrder == SortOrder.Descending)
          e.SortResult = -e.SortResult;
        e.Handled = true;
        return;
      }

      // Null cells reach the cases below as empty text, which the default case reads as 0.
      string cstring1 = "";
      string cstring2 = "";
      if (e.CellValue1 != null)
      {
        cstring1 = e.CellValue1.ToString();
      }
      if (e.CellValue2 != null)
      {
        cstring2 = e.CellValue2.ToString();
      }

      switch (e.Column.HeaderText)
      {
        case "Position":
          // clsSortCompares maps each position, day, hand and M-zone text to a decimal key, so
          // these columns compare as numbers and not alphabetically.
          e.SortResult = decimal.Compare(clsSortCompares.PosSort(cstring1), clsSortCompares.PosSort(cstring2));
          e.Handled = true;
          break;
        case "Big Blind":
          // Only "$" is stripped, so "$0.50" parses to 0.50.
          e.SortResult = decimal.Compare(decimal.Parse(cstring1.Replace("$", "")), decimal.Parse(cstring2.Replace("$", "")));
          e.Handled = true;
          break;
        case "Hole Cards":
          e.SortResult = string.Compare(clsSortCompares.HoleSort(cstring1), clsSortCompares.HoleSort(cstring2));
          e.Handled = true;
          break;
        case "Day of the Week":
          e.SortResult = decimal.Compare(clsSortCompares.DaySort(cstring1), clsSortCompares.DaySort(cstring2));
          e.Handled = true;
          break;
        case "Hand":
          e.SortResult = decimal.Compare(clsSortCompares.HandSort(cstring1), clsSortCompares.HandSort(cstring2));
          e.Handled = true;
          break;
        case "M-Zone":
          e.SortResult = decimal.Compare(clsSortCompares.MZoneSort(cstring1), clsSortCompares.MZoneSort(cstring2));
          e.Handled = true;
          break;
        case "Duration":
          e.SortResult = TimeSpan.Compare(TimeSpan.Parse(cstring1), TimeSpan.Parse(cstring2));
          e.Handled = true;
          break;
        case "Date":
        case "Time Started":
          // Both headers hold date text and share one case; DateTime.Parse uses the current
          // culture.
          e.SortResult = DateTime.Compare(DateTime.Parse(cstring1), DateTime.Parse(cstring2));
          e.Handled = true;
          break;
        case "File":
          // Left unhandled, so the grid, or RowSorter, falls back to comparing the file names as
          // text.
          e.Handled = false;
          break;
        default:
          // Both "$" and "%" are stripped, so "12.5%" gives 12.5, and a blank or whitespace-only
          // cell counts as 0 and sorts among the zeros.
          decimal dValue1 = 0;
          decimal dValue2 = 0;
          if (cstring1.Trim() != "")
          {
            dValue1 = decimal.Parse(cstring1.Replace("$", "").Replace("%", ""));
          }
          if (cstring2.Trim() != "")
          {
            dValue2 = decimal.Parse(cstring2.Replace("$", "").Replace("%", ""));
          }
          e.SortResult = decimal.Compare(dValue1, dValue2);
          e.Handled = true;
          break;
      }
    }

    /// <summary>
    /// Mono sorts a clicked column without raising SortCompare, so the rows are sorted again
    /// through the grid's handler, with a "Total:" row put back at the bottom.
    /// </summary>
    private void dgv_Sorted(object sender, EventArgs e)
    {
      DataGridView dgv = sender as DataGridView;
      // This flag chooses both whether a "Total:" row is kept apart and which handler does the
      // comparing.
      bool stats = dgv == dgvCStats || dgv == dgvTStats;
      System.Collections.ArrayList rows = new System.Collections.ArrayList();
      DataGridViewRow total = null;
      // The "Total:" row is held out so that it plays no part in the sort itself.
      foreach (DataGridViewRow r in dgv.Rows)
      {
        if (stats && r.Cells[0].Value != null && r.Cells[0].Value.ToString() == "Total:")
          total = r;
        else
          rows.Add(r);
      }
      rows.Sort(new RowSorter(dgv.SortedColumn, stats ? new DataGridViewSortCompareEventHandler(dgvCStats_SortCompare) : dgvCHands_SortCompare));
      // RowSorter always yields ascending order, so a descending sort reverses the list
      // afterwards.
      if (dgv.SortOrder == SortOrder.Descending)
        rows.Reverse();
      // The "Total:" row is appended after the reversal, so it ends up last in either order.
      if (total != null)
        rows.Add(total);
      // The rows are cleared and added back as the sorted array, which fixes their displayed
      // order.
      dgv.Rows.Clear();
      dgv.Rows.AddRange((DataGridViewRow[])rows.ToArray(typeof(DataGridViewRow)));
    }

    private void dgvCHands_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
    {
      string cstring1 = "";
      string cstring2 = "";
      if (e.CellValue1 != null)
      {
        cstring1 = e.CellValue1.ToString();
      }
      if (e.CellValue2 != null)
      {
        cstring2 = e.CellValue2.ToString();
      }

      switch (e.Column.HeaderText)
      {
        case "Position":
          e.SortResult = decimal.Compare(clsSortCompares.PosSort(cstring1), clsSortCompares.PosSort(cstring2));
          e.Handled = true;
          break;
        case "PF Action":
        case "Flop Action":
        case "Turn Action":
        case "River Action":
        case "VP$IP":
        case "PFR":
        case "3-Bet":
        case "Saw Flop":
        case "WTSD":
        case "Squeeze Possible":
        case "Squeeze":
        case "Marked":
          // These columns compare as raw text with string.Compare, with no mapping.
          e.SortResult = string.Compare(cstring1, cstring2);
          e.Handled = true;
          break;
        case "Hole Cards":
          e.SortResult = string.Compare(clsSortCompares.HoleSort(cstring1), clsSortCompares.HoleSort(cstring2));
          e.Handled = true;
          break;
        case "Flop":
        case "Turn":
        case "River":
          // clsSortCompares maps the street card text to decimal keys.
          e.SortResult = decimal.Compare(clsSortCompares.StreetCardSort(cstring1), clsSortCompares.StreetCardSort(cstring2));
          e.Handled = true;
          break;
        case "Hand":
          e.SortResult = decimal.Compare(clsSortCompares.HandSort(cstring1), clsSortCompares.HandSort(cstring2));
          e.Handled = true;
          break;
        case "Street All-In":
          e.SortResult = decimal.Compare(clsSortCompares.StreetAISort(cstring1), clsSortCompares.StreetAISort(cstring2));
          e.Handled = true;
          break;
        case "Date / Time":
          e.SortResult = DateTime.Compare(DateTime.Parse(cstring1), DateTime.Parse(cstring2));
          e.Handled = true;
          break;
        default:
          // Unlike the stats handler, only "$" is stripped here, and blank cells count as 0.
          decimal dValue1 = 0;
          decimal dValue2 = 0;
          if (cstring1.Trim() != "")
          {
            dValue1 = decimal.Parse(cstring1.Replace("$", ""));
          }
          if (cstring2.Trim() != "")
          {
            dValue2 = decimal.Parse(cstring2.Replace("$", ""));
          }
          e.SortResult = decimal.Compare(dValue1, dValue2);
          e.Handled = true;
          break;
      }
    }

  }
}
