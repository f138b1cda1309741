/*
 * Opens the key-account panel for the one seeded company accounting, adds a checked manager to the
 * panel's private config object and saves with the panel's button. It then checks that the store
 * holds exactly one CrmManagerKACConfig for company 7 that has that manager.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using calverix.QuataZa.Inserts.CRM;
using Xunit;

namespace tests
{
    /// <summary>
    /// calverix's setup panels: the key-account panel edits
    /// the chosen company's CrmManagerKACConfig and stores it.
    /// </summary>
    public class CalverixSetupPanelsTests
    {
        [Fact]
        public void KeyAccountManagersOfTheCompanyAreStored()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var panel = new CrmKACConfig())
            {
                server.Store.Save(new CompanyAccountingContainer { CompanyAccountingId = 1, CompanyId = 7, CompanyName = "Енола ООД" });
                panel.Exec(host, server.MainForm, server.Role);
                host.Show();
                // The test changes the config object the panel holds instead of its grid, so the
                // save must write what is in this object.
                var config = (CrmManagerKACConfig)panel.GetType().GetField("config", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel);
                config.KeyAccountManagers.Add(new CrmManagerKACConfigKAM { PersonName = "Петров", IsChecked = true });

                ((DevExpress.XtraEditors.SimpleButton)panel.GetType().GetField("btnSave", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel)).PerformClick();

                Assert.Empty(server.Errors);
                var stored = server.Store.Items(typeof(CrmManagerKACConfig)).Cast<CrmManagerKACConfig>().Single();
                // ClientId1 carries the seeded CompanyId 7, not the CompanyAccountingId 1.
                Assert.Equal(7, stored.ClientId1);
                Assert.Equal(new[] { "Петров" }, stored.KeyAccountManagers.Select(k => k.PersonName));
            }
        }
    }
}
