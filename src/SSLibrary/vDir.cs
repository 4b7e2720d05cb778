using System;
using System.IO;

namespace SSLibrary
{
    /// <summary>
    /// The work, archive and report folders. Only the archive folder can be changed by the user,
    /// so it alone is kept, in a file at the default work folder.
    /// </summary>
    public static class vDir
    {
        private static string sReport = Default + @"Reports\";
        private static string sWork = Default;
        private static string sArchive = Default + @"Archive\";

        private static string Default
        {
            get { return Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\SSPT\"; }
        }

        private static string DirFile
        {
            get { return Default + "SSDir.ssd"; }
        }

        /// <summary>
        /// Each folder ends with a backslash, since the callers join file names straight onto it.
        /// </summary>
        private static string WithSlash(string dir)
        {
            if (dir == null || dir.EndsWith(@"\") || dir.EndsWith("/"))
            {
                return dir;
            }
            return dir + @"\";
        }

        public static string strReportDir
        {
            get { return sReport; }
            set { sReport = WithSlash(value); }
        }

        public static string strWorkDir
        {
            get { return sWork; }
            set { sWork = WithSlash(value); }
        }

        public static string strArchiveDir
        {
            get { return sArchive; }
            set { sArchive = WithSlash(value); }
        }

        /// <summary>
        /// Reads the saved archive folder; false when nothing was saved.
        /// </summary>
        public static bool Load()
        {
            try
            {
                if (!File.Exists(DirFile))
                {
                    return false;
                }
                string saved = File.ReadAllText(DirFile).Trim();
                if (saved == "")
                {
                    return false;
                }
                strArchiveDir = saved;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static void Save()
        {
            Directory.CreateDirectory(Default);
            File.WriteAllText(DirFile, strArchiveDir);
        }
    }
}
