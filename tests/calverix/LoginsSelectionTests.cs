/*
 * Creates two logins through the logins browser's new-user button, one after the other, with one
 * login already stored. Each time the login editor dialog is filled by reflection inside the
 * handler passed to Dialogs.OnShown, which is registered before the click that opens the dialog.
 * After a click on the filter button, the list must hold all three names, and the server must have
 * logged no errors.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using calverix.QuataZa.Editors;
using calverix.QuataZa.Inserts.Administrative;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// calverix's logins browser: two logins made one after the other are both listed.
    /// </summary>
    public class CalverixLoginsSelectionTests
    {
        private static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private static void NewLogin(LoginsBrowser browser, string name)
        {
            var editor = Dialogs.OnShown<LoginEditorForm>(f =>
            {
                var nameEdit = (DevExpress.XtraEditors.TextEdit)Field(f, "NameTextEdit");
                nameEdit.EditValue = name;
                // Binding.WriteValue pushes the new EditValue through the control's first binding
                // to its data source at once, so the login object carries the name before OK is
                // pressed.
                nameEdit.DataBindings[0].WriteValue();
                ((DevExpress.XtraEditors.TextEdit)Field(f, "PasswordEdit")).Text = "парола1";
                ((DevExpress.XtraEditors.TextEdit)Field(f, "PasswordConformationEdit")).Text = "парола1";
                ((DevExpress.XtraEditors.SimpleButton)Field(f, "BtnOk")).PerformClick();
                // The form is closed after the OK click handler has run, so the dialog ends and
                // the button click that opened it can return.
                f.Close();
            });
            ((DevExpress.XtraBars.BarItem)Field(browser, "btnNewUser")).PerformClick();
            editor.Stop();
        }

        [Fact]
        public void TwoNewLoginsAreBothListed()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var browser = new LoginsBrowser())
            {
                server.Store.Save(new LoginContainer { Name = "admin", EmployeeId = 1, LoginType = LoginTypes.Local });
                browser.Exec(host, server.MainForm, server.Role);

                NewLogin(browser, "ivan");
                NewLogin(browser, "maria");
                ((DevExpress.XtraBars.BarItem)Field(browser, "btnFilterByType99")).PerformClick();

                Assert.Empty(server.Errors);
                // The names are sorted so that only membership is compared, not the order the
                // browser lists logins in.
                Assert.Equal(new[] { "admin", "ivan", "maria" }, ((BindingSource)Field(browser, "loginsBindingSource")).Cast<LoginContainer>().Select(l => l.Name).OrderBy(n => n));
            }
        }
    }
}
