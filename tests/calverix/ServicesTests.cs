/*
 * Creates a new service group through the services panel's new-group button, with the editor
 * dialog answered by a handler registered with Dialogs.OnShown. It then reads the panel's private
 * group binding source to check that the group was stored and listed under the only company
 * accounting seeded.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using calverix.QuataZa.Inserts.Accounting;
using Xunit;

namespace tests
{
    /// <summary>
    /// calverix's accounting services: a service group made in its editor is saved for the chosen
    /// company accounting and listed.
    /// </summary>
    public class CalverixServicesTests
    {
        [Fact]
        public void NewServiceGroupIsSavedForTheAccounting()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var panel = new ServicesControl())
            {
                server.Store.Save(new CompanyAccountingContainer { CompanyAccountingId = 4, CompanyId = 7, CompanyName = "Енола ООД" });
                panel.Exec(host, server.MainForm, server.Role);
                // The handler fills in the group the editor returns and closes the editor with OK.
                // It is registered before the click, because the click opens the editor.
                Dialogs.OnShown<AccountingGroupEditorForm>(form =>
                {
                    var group = form.GetArticleGroup();
                    group.Code = "WH";
                    group.Name = "Складови услуги";
                    form.DialogResult = DialogResult.OK;
                });

                ((DevExpress.XtraBars.BarItem)typeof(ServicesControl).GetField("btnNewGroup", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel)).PerformClick();

                Assert.Empty(server.Errors);
                var groups = (BindingSource)typeof(ServicesControl).GetField("articleGroupsBindingSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel);
                var listed = groups.Cast<ArticleGroupContainer>().Single();
                Assert.Equal("Складови услуги", listed.Name);
                // 4 is the seeded CompanyAccountingId, not the CompanyId 7, so the group is tied
                // to the accounting.
                Assert.Equal(4, listed.CompanyAccountingId);
            }
        }
    }
}
