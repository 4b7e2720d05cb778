using System;
using System.IO;
using System.Reflection;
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
