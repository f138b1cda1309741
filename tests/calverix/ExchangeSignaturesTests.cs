/*
 * Opens the Exchange signatures page with nothing stored, answers the template editor with a name
 * padded by spaces, and clicks the new-template button. The page must then list one template whose
 * name is the typed one with the spaces removed.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using calverix.QuataZa.Inserts.Common;
using Xunit;

namespace tests
{
    /// <summary>
    /// calverix's Exchange e-mail signature templates: a template named in its editor is created
    /// on the server and listed.
    /// </summary>
    public class CalverixExchangeSignaturesTests
    {
        [Fact]
        public void NamedTemplateIsCreatedAndListed()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var panel = new ExchangeWerServicesControl())
            {
                panel.Exec(host, server.MainForm, server.Role);
                // The editor's handler sets its private name box and accepts the editor.
                Dialogs.OnShown<EmailSignatureEditorForm>(form =>
                {
                    ((TextBox)typeof(EmailSignatureEditorForm).GetField("nameEdit", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Text = " Подпис на търговците ";
                    // Accepting the editor is what makes the page create the template.
                    form.DialogResult = DialogResult.OK;
                });

                ((DevExpress.XtraBars.BarItem)typeof(ExchangeWerServicesControl).GetField("btnNewEmailSignatureTemplate", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel)).PerformClick();

                Assert.Empty(server.Errors);
                var templates = (BindingSource)typeof(ExchangeWerServicesControl).GetField("emailSignatureTemplatesBindingSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel);
                // The padding is removed: " Подпис на търговците " becomes "Подпис на търговците".
                Assert.Equal(new[] { "Подпис на търговците" }, templates.Cast<EmailSignatureTemplate>().Select(t => t.Name));
            }
        }
    }
}
