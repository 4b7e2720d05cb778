/*
 * Keeps an in-memory registry of hand-history import folders and stores it as one tab-separated
 * line per folder in the work folder. Every static method locks the shared list itself, so changes
 * from different threads do not interleave. LoadFolders replaces the list from the file and
 * SaveFolders writes it back. The other methods find, add, change or remove entries by
 * description, which serves as the key.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace SSLibrary
{
    /// <summary>
    /// One hand-history import folder, and the registry of all of them, kept in the work folder.
    /// </summary>
    public class vFolders
    {
        public string fDesc;
        public string fNetwork;
        public string fDir;
        public bool fRB;
        public bool fSub;
        public decimal fPercentage;
        public int SID;

        /// <summary>
        /// Shared by all instances and also used as the lock object for every access.
        /// </summary>
        private static List<vFolders> lFolders = new List<vFolders>();

        /// <summary>
        /// Read on each call, so a change of vDir.strWorkDir moves where the next load or save
        /// goes.
        /// </summary>
        private static string FolderFile
        {
            get { return vDir.strWorkDir + "SSFol.ssd"; }
        }

        public static void Initialize()
        {
            lock (lFolders)
            {
                lFolders.Clear();
            }
        }

        public static void LoadFolders()
        {
            lock (lFolders)
            {
                try
                {
                    // With no file the list is left as it was, not emptied.
                    if (!File.Exists(FolderFile))
                    {
                        return;
                    }
                    // The list is cleared only once the file exists. If a later line fails to
                    // parse, the exception ends the loop and the folders read before it stay.
                    lFolders.Clear();
                    foreach (string line in File.ReadAllLines(FolderFile))
                    {
                        string[] f = line.Split('\t');
                        // Lines with fewer than seven tab-separated fields are skipped.
                        if (f.Length < 7)
                        {
                            continue;
                        }
                        vFolders vf = new vFolders();
                        vf.fDesc = f[0];
                        vf.fNetwork = f[1];
                        vf.fDir = f[2];
                        vf.fRB = Boolean.Parse(f[3]);
                        vf.fSub = Boolean.Parse(f[4]);
                        vf.fPercentage = Decimal.Parse(f[5], CultureInfo.InvariantCulture);
                        vf.SID = Int32.Parse(f[6]);
                        lFolders.Add(vf);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        public static void SaveFolders()
        {
            List<string> lines = new List<string>();
            // The lines are built under the lock, but the file is written after the lock is
            // released.
            lock (lFolders)
            {
                foreach (vFolders vf in lFolders)
                {
                    lines.Add(String.Join("\t", vf.fDesc, vf.fNetwork, vf.fDir, vf.fRB.ToString(), vf.fSub.ToString(),
                        vf.fPercentage.ToString(CultureInfo.InvariantCulture), vf.SID.ToString()));
                }
            }
            File.WriteAllLines(FolderFile, lines.ToArray());
        }

        public static vFolders[] GetAllFolders()
        {
            lock (lFolders)
            {
                // The array is a new copy, but its entries are the registry's own objects, so
                // changing their fields changes the registry.
                return lFolders.ToArray();
            }
        }

        public static vFolders GetDirectory(string desc)
        {
            lock (lFolders)
            {
                // Returns null when no folder has this description; if the file held duplicates,
                // the first one is returned.
                return lFolders.Find(vf => vf.fDesc == desc);
            }
        }

        /// <summary>
        /// Adds a folder, or replaces the one with the same description, keeping its site id.
        /// </summary>
        public static void AddFolder(string desc, string network, string dir, bool rakeback, bool includeSub, decimal percentage)
        {
            lock (lFolders)
            {
                vFolders vf = lFolders.Find(f => f.fDesc == desc);
                // A new folder keeps SID 0 until UpdateSID sets it.
                if (vf == null)
                {
                    vf = new vFolders();
                    vf.fDesc = desc;
                    lFolders.Add(vf);
                }
                vf.fNetwork = network;
                vf.fDir = dir;
                vf.fRB = rakeback;
                vf.fSub = includeSub;
                vf.fPercentage = percentage;
            }
        }

        public static void Remove(string desc)
        {
            lock (lFolders)
            {
                // Removes every folder with this description, not just the first.
                lFolders.RemoveAll(vf => vf.fDesc == desc);
            }
        }

        public static void UpdateSID(string desc, int siteId)
        {
            lock (lFolders)
            {
                vFolders vf = lFolders.Find(f => f.fDesc == desc);
                // An unknown description is ignored.
                if (vf != null)
                {
                    vf.SID = siteId;
                }
            }
        }
    }
}
