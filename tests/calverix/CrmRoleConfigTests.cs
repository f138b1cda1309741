/*
 * Opens the CRM role page, switches one flag on its private configuration and calls that flag's
 * changed handler directly. Exactly one stored configuration must follow, carrying the role key,
 * the module's client id 4 and the flag.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using calverix.QuataZa.Inserts.CRM;
using Xunit;

namespace tests
{
    /// <summary>
    /// calverix's CRM role setup: a switched page is saved in the role's configuration of the
    /// chosen module.
    /// </summary>
    public class CalverixCrmRoleConfigTests
    {
        [Fact]
        public void ASwitchedPageIsSavedForTheRoleAndModule()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var panel = new CRMRoleConfig())
            {
                server.Store.Save(new BrirenexModuleContainer { BrirenexModuleId = 4, CompanyName = "Енола ООД" });
                panel.Exec(host, server.MainForm, server.Role);
                // The page's private configuration object, which the handler below saves.
                var config = (CrmManagerRoleConfig)typeof(CRMRoleConfig).GetField("config", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel);
                config.DailyActivityPage_Enabled = true;

                // Null sender and empty args, so only the handler's save is tested, not the editor
                // that would raise it.
                typeof(CRMRoleConfig).GetMethod("DailyActivityPage_EnabledEdit_CheckedChanged", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(panel, new object[] { null, EventArgs.Empty });

                Assert.Empty(server.Errors);
                // Single requires the change to yield exactly one stored record.
                var stored = server.Store.Items(typeof(CrmManagerRoleConfig)).Cast<CrmManagerRoleConfig>().Single();
                // Client id 4 comes from the module container saved above.
                Assert.Equal(new object[] { "test", 4, true }, new object[] { stored.RoleKey, stored.ClientId1, stored.DailyActivityPage_Enabled });
            }
        }
    }
}
