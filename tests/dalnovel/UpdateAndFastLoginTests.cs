/*
 * Covers what Program does before the main window: turning away an outdated client, the fast-login
 * .lod cache, and reading a broken .lod file. The fast-login test changes the FastLogin setting
 * and a file under LocalApplicationData, and its finally block puts both back.
 */
using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using welnerio.Exceptions;
using Xunit;

namespace tests
{
    /// <summary>
    /// Program's start before the main window: the fast login's .lod cache and the outdated-client branch.
    /// </summary>
    public class UpdateAndFastLoginTests
    {
        static readonly Type program = typeof(dalnovel.MainForm).Assembly.GetType("dalnovel.Program");

        [Fact]
        public void OutdatedClientIsSentToTheUpdate()
        {
            using (var server = new StandInServer())
            {
                // A minimum front-end version of 99.0 makes the client count as outdated, so
                // sign-in throws UpdateRequestException carrying the store's UpdateUri.
                server.Store.MinimumFrontEndVersion = "99.0";
                server.Store.UpdateUri = "http://localhost/update";

                var e = Assert.Throws<UpdateRequestException>(() => SignInTests.CreateSession("тест", "парола"));
                Assert.Equal("http://localhost/update", e.UpdateUrl);
            }
        }

        [Fact]
        public void FastLoginAsksOnceAndThenSignsInFromTheLodFile()
        {
            var settings = (ApplicationSettingsBase)program.Assembly.GetType("dalnovel.Properties.Settings").GetProperty("Default").GetValue(null);
            var getLogonId = program.GetMethod("GetLogonId", BindingFlags.NonPublic | BindingFlags.Static);
            // The cache name is the assembly path with ':', '\' and '/' turned into '_' and ".exe"
            // turned into ".lod"; for C:\app\dalnovel.exe this gives C__app_dalnovel.lod.
            string lod = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Dalnelix",
                program.Assembly.Location.Replace(':', '_').Replace("\\", "_").Replace('/', '_').Replace(".exe", ".lod"));
            // Deleting the file first means the first GetLogonId finds no cache and has to show
            // the login form.
            File.Delete(lod);
            settings["FastLogin"] = true;
            program.GetField("altUserName", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, "");
            try
            {
                // While this hook is in place, the LoginForm is filled in and closed with OK as
                // soon as it is shown.
                using (Dialogs.OnShown<dalnovel.LoginForm>(f =>
                {
                    f.Controls.Find("userNameEdit", true)[0].Text = "тест";
                    f.Controls.Find("passwordEdit", true)[0].Text = "парола";
                    f.DialogResult = DialogResult.OK;
                }))
                {
                    getLogonId.Invoke(null, null);
                }
                Assert.True(File.Exists(lod));

                // UserName is cleared, so the value found afterwards can only have come from the
                // .lod file.
                program.GetProperty("UserName").SetValue(null, "");
                // Any dialog would be answered Cancel; the empty result means none was shown.
                Assert.Empty(Dialogs.Answer(() => getLogonId.Invoke(null, null), DialogResult.Cancel));
                Assert.Equal("тест", program.GetProperty("UserName").GetValue(null));
            }
            finally
            {
                // The setting is changed in memory only, with no Save, so resetting it here is
                // enough.
                settings["FastLogin"] = false;
                File.Delete(lod);
            }
        }

        [Fact]
        public void UnreadableLodFileLeavesNoDecryptedCopy()
        {
            string lod = Path.GetTempFileName();
            // The text is not a .lod file; GetConfiguration(lod, true) must fail on it and must
            // not leave lod + ".z" behind.
            File.WriteAllText(lod, "not a lod file..");
            try
            {
                Assert.ThrowsAny<Exception>(() => dalnovel.Sepa.GetConfiguration(lod, true));
                Assert.False(File.Exists(lod + ".z"));
            }
            finally
            {
                File.Delete(lod);
                File.Delete(lod + ".z");
            }
        }
    }
}
