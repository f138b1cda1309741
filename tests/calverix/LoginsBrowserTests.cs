/*
 * Tests the logins browser through its private buttons and binding source. One test deletes the
 * selected login and expects it gone from the list but archived in the store. One switches the
 * type buttons and checks which logins are listed. One tries a new login with a taken name and
 * expects a registration message with the editor left open, and the last makes a login and opens
 * it with the edit button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using calverix.QuataZa.Editors;
using calverix.QuataZa.Inserts.Administrative;
using Xunit;

namespace tests
{
    /// <summary>
    /// calverix's logins browser: a deleted login leaves the list; the type buttons keep local or web
    /// logins only; a login just made with "Нов потребител" opens in the editor.
    /// </summary>
    public class CalverixLoginsBrowserTests
    {
        /// <summary>
        /// Reads a private instance field by name through reflection.
        /// </summary>
        private static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Clicks the named bar item as a user would.
        /// </summary>
        private static void Click(object owner, string button)
        {
            ((DevExpress.XtraBars.BarItem)Field(owner, button)).PerformClick();
        }

        /// <summary>
        /// The names in the bound list, in its order, read fresh on each call.
        /// </summary>
        private static List<string> Shown(LoginsBrowser browser)
        {
            return ((BindingSource)Field(browser, "loginsBindingSource")).Cast<LoginContainer>().Select(l => l.Name).ToList();
        }

        [Fact]
        public void DeletedLoginLeavesTheList()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var browser = new LoginsBrowser())
            {
                // Two local logins; the second one is deleted.
                server.Store.Save(new LoginContainer { Name = "ivanov", EmployeeId = 11, LoginType = LoginTypes.Local });
                server.Store.Save(new LoginContainer { Name = "petrova", EmployeeId = 12, LoginType = LoginTypes.Local });
                browser.Exec(host, server.MainForm, server.Role);
                ((BindingSource)Field(browser, "loginsBindingSource")).Position = 1;

                // The confirmation question is answered Yes while the delete button runs.
                Dialogs.Answer(() => Click(browser, "btnDeleteLogin"), DialogResult.Yes);

                Assert.Empty(server.Errors);
                Assert.Equal(new[] { "ivanov" }, Shown(browser));
                // Deleting archives the login: it stays in the store with IsInArchive set.
                Assert.True(server.Store.Items(typeof(LoginContainer)).Cast<LoginContainer>().Single(l => l.Name == "petrova").IsInArchive);
            }
        }

        [Fact]
        public void TypeButtonsKeepLocalOrWebLoginsOnly()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var browser = new LoginsBrowser())
            {
                // One local login and one web login.
                server.Store.Save(new LoginContainer { Name = "ivanov", EmployeeId = 11, LoginType = LoginTypes.Local });
                server.Store.Save(new LoginContainer { Name = "klient@alfa.bg", EmployeeId = 12, LoginType = LoginTypes.Web });
                browser.Exec(host, server.MainForm, server.Role);
                // At first only the local login is listed.
                Assert.Equal(new[] { "ivanov" }, Shown(browser));

                // This button lists web logins only.
                Click(browser, "btnFilterByType2");
                Assert.Equal(new[] { "klient@alfa.bg" }, Shown(browser));

                // This button lists both types, the local one first.
                Click(browser, "btnFilterByType99");
                Assert.Equal(new[] { "ivanov", "klient@alfa.bg" }, Shown(browser));
                Assert.Empty(server.Errors);
            }
        }

        [Fact]
        public void TakenNameKeepsTheNewLoginEditorOpen()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var browser = new LoginsBrowser())
            {
                server.Store.Save(new LoginContainer { Name = "ivanov", EmployeeId = 11, LoginType = LoginTypes.Local });
                browser.Exec(host, server.MainForm, server.Role);
                var shown = new List<string>();
                // Set inside the handler while the editor is still shown.
                var openAfterOk = false;
                using (Dialogs.OnShown<LoginEditorForm>(f =>
                {
                    ((LoginContainer)Field(f, "login")).Name = "ivanov";
                    // Records the messages shown while OK runs.
                    shown = Dialogs.Answer(() => ((Button)Field(f, "BtnOk")).PerformClick());
                    // Read right after OK, so the editor must still be open.
                    openAfterOk = f.Visible;
                    // Closed so that the new-user click can return.
                    f.Close();
                }))
                {
                    Click(browser, "btnNewUser");
                }

                // Exactly one message is expected, the registration one.
                Assert.Equal(new[] { "Регистриране на потребител" }, shown);
                Assert.True(openAfterOk);
            }
        }

        [Fact]
        public void NewLoginOpensInTheEditor()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var browser = new LoginsBrowser())
            {
                // Nothing is saved, so the new login is the only one.
                browser.Exec(host, server.MainForm, server.Role);
                // Names the new login and accepts the editor.
                using (Dialogs.OnShown<LoginEditorForm>(f =>
                {
                    ((LoginContainer)Field(f, "login")).Name = "ivan";
                    ((Button)Field(f, "BtnOk")).PerformClick();
                }))
                {
                    Click(browser, "btnNewUser");
                }
                ((BindingSource)Field(browser, "loginsBindingSource")).Position = Shown(browser).IndexOf("ivan");

                // Records what is shown while the edit button runs.
                var shown = Dialogs.Answer(() => Click(browser, "btnEditLogin"));

                Assert.Empty(server.Errors);
                // The edit title shows that the new login was found and opened.
                Assert.Equal(new[] { "Редактиране на потребител" }, shown);
            }
        }
    }
}
