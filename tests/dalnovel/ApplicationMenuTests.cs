/*
 * Tests that toggling autostart in the module tile menu is written back to the server. A stored
 * startup configuration holds one module with autostart off for the role. The menu is shown and
 * its toggle handler is invoked. A fresh configuration service then reads the saved configuration
 * and expects autostart on.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// The module tile menu: its list and the autostart flag that the next start reads.
    /// </summary>
    public class ApplicationMenuTests
    {
        [Fact]
        public void AutostartToggleIsKeptForTheNextStart()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new StartupUserConfiguration
                {
                    StatupInfo = new List<UserModuleStatupInfo> { new UserModuleStatupInfo { RoleKey = "test", ModuleType = ModuleTypes.NDocArchiver, ModuleName = "Архив на документи", Autostart = false } }
                });
                using (var menu = new welnerio.ApplicationMenu.ApplicationMenuControl(server.MainForm, server.Role))
                {
                    menu.ShowApplicationMenuControl();
                    // The handler is called with null arguments and flips the autostart of the
                    // module the menu has current.
                    typeof(welnerio.ApplicationMenu.ApplicationMenuControl).GetMethod("btnAlterAutostart_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(menu, new object[] { null, null });
                }

                Assert.Empty(server.Errors);
                // A new service instance reads the configuration back from the server, so the
                // result does not come from the menu's own copy.
                var saved = new welnerio.Services.ConfigurationService(server.MainForm, server.Role).LoadStartupUserConfiguration();
                Assert.True(saved.StatupInfo.Single().Autostart);
            }
        }
    }
}
