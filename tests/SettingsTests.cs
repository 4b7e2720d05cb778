/*
 * Checks that login, folder and display settings survive a save and reload, that defaults hold
 * when nothing was saved, and that the login reaches the local database server while its dialog
 * applies changes only on OK. Each test gets its own work folder, and Dispose puts back the work
 * folder and the login fields, so the shared static state that one test changes does not leak into
 * the next.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Npgsql;
using SSLibrary;
using Xunit;

namespace WelviTia.Tests
{
    /// <summary>
    /// The tests change static settings that other test classes also use, and the WorkDir
    /// collection turns off parallel runs, so these tests run one at a time.
    /// </summary>
    [Collection("WorkDir")]
    public class SettingsTests : IDisposable
    {
        /// <summary>
        /// A field initializer runs before the constructor body, so this keeps the work folder as
        /// it was before the constructor points it at a temporary one.
        /// </summary>
        private readonly string oldWork = vDir.strWorkDir;

        public SettingsTests()
        {
            // Saved files land in a new empty folder, so each test starts with nothing saved.
            vDir.strWorkDir = TestWork.NewDir();
        }

        public void Dispose()
        {
            vDir.strWorkDir = oldWork;
            vLogin.Server = "127.0.0.1";
            vLogin.Password = "postgres";
            vLogin.Database = "";
        }

        [Fact]
        public void LoginFoldersAndSettingsReadBackAsSaved()
        {
            vLogin.Server = "db.example";
            vLogin.Database = "My Tracker";
            vLogin.Save();
            // The fields are overwritten before Load, so the assertions pass only if the values
            // come back from the saved file.
            vLogin.Server = "x";
            vLogin.Database = "y";
            vLogin.Load();
            Assert.Equal("db.example", vLogin.Server);
            Assert.Equal("My Tracker", vLogin.Database);

            vFolders.Initialize();
            vFolders.AddFolder("Stars", "PSN", "/tmp/hh", true, false, 27.5m);
            vFolders.UpdateSID("Stars", 4);
            vFolders.SaveFolders();
            // The list is cleared again before LoadFolders, so GetDirectory can find the folder
            // only if it was reloaded from disk.
            vFolders.Initialize();
            vFolders.LoadFolders();
            vFolders f = vFolders.GetDirectory("Stars");
            Assert.Equal(new object[] { "PSN", "/tmp/hh", true, false, 27.5m, 4 },
                new object[] { f.fNetwork, f.fDir, f.fRB, f.fSub, f.fPercentage, f.SID });

            vSettings.Initialize();
            vSettings oSet = new vSettings();
            oSet.MainView = 3;
            oSet.HHReview = "Marked";
            oSet.MainStart = new DateTime(2009, 5, 6);
            vSettings.Save();
            // oSet was created before Initialize and Load, yet the assertions expect the loaded
            // values, so its properties read the shared static settings.
            vSettings.Initialize();
            Assert.True(vSettings.Load());
            Assert.Equal(3, oSet.MainView);
            Assert.Equal("Marked", oSet.HHReview);
            Assert.Equal(new DateTime(2009, 5, 6), oSet.MainStart);
        }

        [Fact]
        public void NothingSavedKeepsDefaults()
        {
            vSettings.Initialize();
            // Load returns false when nothing was saved, and the default date filter of 10 stays
            // in place.
            Assert.False(vSettings.Load());
            Assert.Equal(10, new vSettings().MainDateFilter);
            vFolders.Initialize();
            vFolders.LoadFolders();
            Assert.Empty(vFolders.GetAllFolders());
        }

        [Fact]
        public void LoginOpensLocalServerAndWrongPasswordFails()
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin(true)))
            {
                conn.Open();
            }
            vLogin.Password = "wrong";
            using (NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin(true)))
            {
                // Only a failed Open is checked here, not which exception type it raises.
                Assert.ThrowsAny<Exception>(() => conn.Open());
            }
        }
            [Fact]
        public void LoginDialogStoresAndSavesOnOkOnly()
        {
            using (fclsDBLogin dlg = new fclsDBLogin())
            {
                dlg.Show();
                Assert.Equal("127.0.0.1", TestWork.Field<TextBox>(dlg, "txtServer").Text);
                TestWork.Field<TextBox>(dlg, "txtServer").Text = "other.host";
                // OK both sets vLogin.Server and saves it, which the overwrite and Load below
                // prove.
                TestWork.Field<Button>(dlg, "btnOK").PerformClick();
            }
            Assert.Equal("other.host", vLogin.Server);
            vLogin.Server = "changed";
            vLogin.Load();
            Assert.Equal("other.host", vLogin.Server);

            using (fclsDBLogin dlg = new fclsDBLogin())
            {
                dlg.Show();
                // An unreadable port together with Cancel must leave the port at 5432.
                TestWork.Field<TextBox>(dlg, "txtPort").Text = "not a port";
                TestWork.Field<Button>(dlg, "btnCancel").PerformClick();
            }
            Assert.Equal(5432, vLogin.Port);
        }
    }
}
