using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace WelviTia.Tests
{
    /// <summary>
    /// A fresh work folder for a test; tests that change the shared settings run one at a time.
    /// </summary>
    public static class TestWork
    {
        public static string NewDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "wvt-" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// A new main window, shown and loaded as at the program's start. FullyLoaded is static and
        /// set by the last Load, so it is cleared first: a new window starts unloaded.
        /// </summary>
        public static fclsMain StartMain()
        {
            typeof(fclsMain).GetField("FullyLoaded", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
            fclsMain main = new fclsMain();
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>
        /// A form's control or an object's field by name, public or not.
        /// </summary>
        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }
    }

    [CollectionDefinition("WorkDir", DisableParallelization = true)]
    public class WorkDirCollection
    {
    }
}
