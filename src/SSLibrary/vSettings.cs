/*
 * Holds the main window's saved state in static fields behind instance properties, so every
 * vSettings instance reads and writes the same values. Initialize sets the defaults, Load reads a
 * key=value file in the work folder, and Save writes that file back. When the file is missing,
 * Load sets nothing, so the defaults come only from an earlier Initialize. On any other failure,
 * Load calls Initialize itself.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace SSLibrary
{
    /// <summary>
    /// The main window's saved state. The values are shared, so that the static Load and Save
    /// reach what the main window reads and writes through its instance.
    /// </summary>
    public class vSettings
    {
        /// <summary>
        /// The backing fields are static; each property below only passes through to one of them.
        /// </summary>
        private static bool bAutoRefresh;
        private static DateTime dtMainStart;
        private static DateTime dtMainEnd;
        private static int iMainDateFilter;
        private static decimal dMainDays;
        private static int iMainView;
        private static bool bMainFolded;
        private static bool bFilterOn;
        private static int iTCMainIndex;
        private static decimal dMaxImport;
        private static int iGraphView;
        private static string sHHReview;
        private static int iMainWidth;
        private static int iMainHeight;
        private static string sMainWindowState;
        private static bool bDecimalSeparator;

        public bool AutoRefresh { get { return bAutoRefresh; } set { bAutoRefresh = value; } }
        public DateTime MainStart { get { return dtMainStart; } set { dtMainStart = value; } }
        public DateTime MainEnd { get { return dtMainEnd; } set { dtMainEnd = value; } }
        public int MainDateFilter { get { return iMainDateFilter; } set { iMainDateFilter = value; } }
        public decimal MainDays { get { return dMainDays; } set { dMainDays = value; } }
        public int MainView { get { return iMainView; } set { iMainView = value; } }
        public bool MainFolded { get { return bMainFolded; } set { bMainFolded = value; } }
        public bool FilterOn { get { return bFilterOn; } set { bFilterOn = value; } }
        public int TCMainIndex { get { return iTCMainIndex; } set { iTCMainIndex = value; } }
        public decimal MaxImport { get { return dMaxImport; } set { dMaxImport = value; } }
        public int GraphView { get { return iGraphView; } set { iGraphView = value; } }
        public string HHReview { get { return sHHReview; } set { sHHReview = value; } }
        public int MainWidth { get { return iMainWidth; } set { iMainWidth = value; } }
        public int MainHeight { get { return iMainHeight; } set { iMainHeight = value; } }
        public string MainWindowState { get { return sMainWindowState; } set { sMainWindowState = value; } }
        public bool DecimalSeparator { get { return bDecimalSeparator; } set { bDecimalSeparator = value; } }

        private static string SettingsFile
        {
            // Read on each call, so it follows the current vDir.strWorkDir.
            get { return vDir.strWorkDir + "SSSet.ssd"; }
        }

        public static void Initialize()
        {
            bAutoRefresh = true;
            dtMainStart = new DateTime(2000, 1, 1);
            // MainEnd defaults to today's date as of the moment Initialize runs, not to a fixed
            // date.
            dtMainEnd = DateTime.Today;
            iMainDateFilter = 10;
            dMainDays = 1;
            iMainView = 0;
            bMainFolded = false;
            bFilterOn = false;
            iTCMainIndex = 0;
            dMaxImport = 20;
            iGraphView = 0;
            sHHReview = "Error";
            iMainWidth = 800;
            iMainHeight = 600;
            sMainWindowState = "Normal";
            bDecimalSeparator = false;
        }

        /// <summary>
        /// Reads the saved state; false when nothing was saved or the file cannot be read.
        /// </summary>
        public static bool Load()
        {
            try
            {
                if (!File.Exists(SettingsFile))
                {
                    // Returns without touching any field, unlike the failure path below, which
                    // resets everything to defaults.
                    return false;
                }
                Dictionary<string, string> v = new Dictionary<string, string>();
                foreach (string line in File.ReadAllLines(SettingsFile))
                {
                    int eq = line.IndexOf('=');
                    // Lines without '=' or starting with it are skipped. The split is at the first
                    // '=', so a value may itself contain '=', and a repeated key keeps its last
                    // value.
                    if (eq > 0)
                    {
                        v[line.Substring(0, eq)] = line.Substring(eq + 1);
                    }
                }
                CultureInfo ci = CultureInfo.InvariantCulture;
                // A missing key throws KeyNotFoundException and a bad value throws
                // FormatException; either sends control to the catch, which discards the values
                // already set here.
                bAutoRefresh = Boolean.Parse(v["AutoRefresh"]);
                // Dates are read with the invariant culture, matching the "s" pattern
                // (yyyy-MM-ddTHH:mm:ss) that Save writes, so the file reads the same under any
                // regional setting.
                dtMainStart = DateTime.Parse(v["MainStart"], ci);
                dtMainEnd = DateTime.Parse(v["MainEnd"], ci);
                iMainDateFilter = Int32.Parse(v["MainDateFilter"]);
                dMainDays = Decimal.Parse(v["MainDays"], ci);
                iMainView = Int32.Parse(v["MainView"]);
                bMainFolded = Boolean.Parse(v["MainFolded"]);
                bFilterOn = Boolean.Parse(v["FilterOn"]);
                iTCMainIndex = Int32.Parse(v["TCMainIndex"]);
                dMaxImport = Decimal.Parse(v["MaxImport"], ci);
                iGraphView = Int32.Parse(v["GraphView"]);
                sHHReview = v["HHReview"];
                // a window closed while minimized saved its minimized size
                iMainWidth = Math.Max(Int32.Parse(v["MainWidth"]), 400);
                // For example, a saved height of 120 becomes 300, while 700 stays 700.
                iMainHeight = Math.Max(Int32.Parse(v["MainHeight"]), 300);
                sMainWindowState = v["MainWindowState"];
                bDecimalSeparator = Boolean.Parse(v["DecimalSeparator"]);
                return true;
            }
            catch (Exception)
            {
                // Restores every default, so a half-read file never leaves a mix of saved and
                // default values.
                Initialize();
                return false;
            }
        }

        public static void Save()
        {
            CultureInfo ci = CultureInfo.InvariantCulture;
            // Booleans are written as True or False, which Boolean.Parse reads back. Dates and
            // decimals use the invariant culture, so Load can parse them whatever the user's
            // culture.
            File.WriteAllLines(SettingsFile, new string[] {
                "AutoRefresh=" + bAutoRefresh,
                "MainStart=" + dtMainStart.ToString("s", ci),
                "MainEnd=" + dtMainEnd.ToString("s", ci),
                "MainDateFilter=" + iMainDateFilter,
                "MainDays=" + dMainDays.ToString(ci),
                "MainView=" + iMainView,
                "MainFolded=" + bMainFolded,
                "FilterOn=" + bFilterOn,
                "TCMainIndex=" + iTCMainIndex,
                "MaxImport=" + dMaxImport.ToString(ci),
                "GraphView=" + iGraphView,
                "HHReview=" + sHHReview,
                "MainWidth=" + iMainWidth,
                "MainHeight=" + iMainHeight,
                "MainWindowState=" + sMainWindowState,
                "DecimalSeparator=" + bDecimalSeparator });
        }
    }
}
