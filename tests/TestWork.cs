using System;
using System.IO;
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
    }

    [CollectionDefinition("WorkDir", DisableParallelization = true)]
    public class WorkDirCollection
    {
    }
}
