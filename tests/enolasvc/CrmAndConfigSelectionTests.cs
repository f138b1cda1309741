/*
 * Checks what StandInServer's reads return for several screens and services. Each result is read
 * through the screen's private BindingSource or through the service response. The screen tests
 * refill a list and use WaitFor on its binding source before asserting, while the other tests call
 * welnerio services directly. Each test stores only the containers its read must choose between,
 * so a wrong selection shows up as an extra or missing id.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// What the server stand-in's reads select, through the lists that show them: the CRM actions list's set id,
    /// the import filter of kind 0, the accounts of a sender's e-mail, a role's own startup modules
    /// and the key accounts' requests.
    /// </summary>
    public class EnolasvcCrmAndConfigSelectionTests
    {
        /// <summary>
        /// Reads a private instance field by name through reflection.
        /// </summary>
        private static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void ActionsListShowsNewActionsBesideTheSetsFirst()
        {
            using (var server = new StandInServer())
            {
                // Action 1 is a new phone call and action 7 a planned meeting. Both are assigned
                // to employee 1, the only allowed employee in the config below.
                server.Store.Save(new CRMActionContactContainer { CRMActionId = 1, CRMAccountId = 1, ContactType = CRMActionContactType.PhoneCall_1, Status = CRMActionStatusTypes.New, ResponsableEmployeeId = 1, PreparationComments = "Цена до Букурещ" });
                server.Store.Save(new CRMActionMeetingContainer { CRMActionId = 7, CRMAccountId = 3, Status = CRMActionStatusTypes.Planned, ResponsableEmployeeId = 1, MeetingSubject = "Годишен договор" });

                using (var list = new selvano.DailyActionsControl(server.MainForm, server.Role))
                {
                    list.CrmManagerConfig = new CrmManagerConfig { CrmSetId = 1, AllowedEmployees = new List<EmployeeContainer> { new EmployeeContainer { EmployeeId = 1 } } };
                    // ShowUncompleted is the command used, and the two stored actions are New and
                    // Planned.
                    list.TryRefillAll(ActionsControlCommandTypes.ShowUncompleted, true, true, null);
                    var actions = (BindingSource)Field(list, "DailyActionsBindingSource");
                    // A count above one means both actions arrived. The ids are sorted before
                    // comparing, so the list's own order does not matter.
                    server.WaitFor(() => actions.Count > 1);

                    Assert.Empty(server.Errors);
                    Assert.Equal(new[] { 1, 7 }, actions.Cast<selvano.Controllers.DailyActionsView>().Select(a => a.Container.CRMActionId).OrderBy(i => i));
                }
            }
        }

        [Fact]
        public void ImportTakesTheFilterOfKindZeroItNames()
        {
            // A temporary file gives the form an existing path to import from. It is deleted after
            // the server is disposed.
            string file = Path.GetTempFileName();
            using (var server = new StandInServer())
            {
                // Two filters are stored, with ClientId1 5 and 1. The form's catalog names filter
                // 5, so its class is the one expected.
                server.Store.Save(new ImportExportFilter { ClientId1 = 5, Name = "Външна наличност от Excel", FilterType = ImportExportFilterTypes.DeliveryOrderType, FilterClass = ImportExportFilterClasses.WmsExternalInventory });
                server.Store.Save(new ImportExportFilter { ClientId1 = 1, Name = "Складови адреси от Excel", FilterType = ImportExportFilterTypes.Warehouses, FilterClass = ImportExportFilterClasses.Excel });

                using (var form = new dordania.ImportExport.ExternalInventoryImportSf(server.MainForm, server.Role, 1))
                {
                    ((BindingSource)Field(form, "importExportFiltersBindingSource")).DataSource = new List<ImportExportFilterCatalogItem> { new ImportExportFilterCatalogItem { FilterId = 5, Name = "Външна наличност от Excel", TypeId = ImportExportFilterTypes.DeliveryOrderType } };
                    ((Control)Field(form, "ImportFileNameEdit")).Text = file;
                    // CheckPrerequires is private and is invoked by reflection with no arguments.
                    // The form's filter field is read right after it.
                    form.GetType().GetMethod("CheckPrerequires", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);

                    Assert.Empty(server.Errors);
                    Assert.Equal(ImportExportFilterClasses.WmsExternalInventory, ((ImportExportFilter)Field(form, "filter")).FilterClass);
                }
            }
            File.Delete(file);
        }

        [Fact]
        public void SendersEmailFindsTheAccountsOfItsContacts()
        {
            using (var server = new StandInServer())
            {
                // Two accounts each have one contact with its own e-mail. The search uses the
                // second contact's address and should return only account 5.
                server.Store.Save(new CRMAccountBrowserContainer { CRMAccountId = 3, SubjectName = "Марица Транс ЕООД" });
                server.Store.Save(new CRMAccountBrowserContainer { CRMAccountId = 5, SubjectName = "Алфа Транс ЕООД" });
                server.Store.Save(new CRMContactContainer { CRMContactId = 1, CRMAccountId = 3, PersonName = "Иван Петров", Email = "office@maritza-trans.bg" });
                server.Store.Save(new CRMContactContainer { CRMContactId = 2, CRMAccountId = 5, PersonName = "Мария Георгиева", Email = "office@alfa-trans.bg" });

                var crm = new welnerio.Services.CRMService(server.MainForm, server.Role);
                var found = crm.CrmAccountsByEmailSearch(new CrmAccountsByEmailSearchReq { Email = "office@alfa-trans.bg" });

                Assert.Empty(server.Errors);
                Assert.Equal(new[] { 5 }, found.Items.Select(a => a.CRMAccountId));
            }
        }

        [Fact]
        public void EachRoleLoadsItsOwnStartupModules()
        {
            using (var server = new StandInServer())
            {
                // Save stores a configuration with Autostart left false. Keep stores one with
                // Autostart true under RoleKey CUST.
                server.Store.Save(new StartupRoleConfiguration { StatupInfo = new List<ModuleStatupInfo> { new ModuleStatupInfo { ModuleName = "Пратки на клиента", IsEnabled = true } } });
                server.Store.Keep(new StartupRoleConfiguration { StatupInfo = new List<ModuleStatupInfo> { new ModuleStatupInfo { ModuleName = "Пратки на клиента", IsEnabled = true, Autostart = true } } },
                    new KeyValuePair<string, object>("RoleKey", "CUST"));

                var config = new welnerio.Services.ConfigurationService(server.MainForm, server.Role);
                // CUST gets its own kept configuration, while WEB, which has none kept, gets the
                // saved one without Autostart.
                var own = config.LoadStartupRoleConfiguration("CUST");
                var other = config.LoadStartupRoleConfiguration("WEB");

                Assert.Empty(server.Errors);
                Assert.True(own.StatupInfo.Single().Autostart);
                Assert.False(other.StatupInfo.Single().Autostart);
            }
        }

        [Fact]
        public void KeyAccountsListTheRequestsOfTheirActions()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new ShipmentRequestContainer { ShipmentRequestId = 1, Status = ShipmentRequestStatusTypes.Opened, CRMAccountName = "Енола ООД" });
                server.Store.Save(new ShipmentRequestContainer { ShipmentRequestId = 2, Status = ShipmentRequestStatusTypes.Opened, CRMAccountName = "Марица Транс ЕООД" });
                // Request 1 is linked to account 1 through action 2, and request 2 to account 3
                // through action 4. Account ids are matched only through these actions.
                server.Store.Save(new CRMActionShipmentRequestContainer { CRMActionId = 2, CRMAccountId = 1, ShipmentRequestContainer = new ShipmentRequestContainer { ShipmentRequestId = 1 } });
                server.Store.Save(new CRMActionShipmentRequestContainer { CRMActionId = 4, CRMAccountId = 3, ShipmentRequestContainer = new ShipmentRequestContainer { ShipmentRequestId = 2 } });

                using (var browser = new selvano.ShipmentRequest.ShipmentRequestBrowserControl(server.MainForm, server.Role, new CrmManagerConfig(), false))
                {
                    var requests = (BindingSource)Field(browser, "shipmentRequestsBindingSource");
                    var opened = new List<ShipmentRequestStatusTypes> { ShipmentRequestStatusTypes.Opened };
                    // AllPeriod is used so that no date restriction can hide a request.
                    browser.TryRefillRequestsListByCrmIds(new List<int> { 3 }, opened, new AldedorListRestriction { RestrictionType = AldedorEnumsAldedorListRestrictions.AllPeriod });
                    server.WaitFor(() => requests.Count > 0);
                    // The ids are copied now because the next call refills the same binding
                    // source.
                    var third = requests.Cast<ShipmentRequestContainer>().Select(r => r.ShipmentRequestId).ToList();
                    browser.TryRefillRequestsListByCrmIds(new List<int> { 1 }, opened, new AldedorListRestriction { RestrictionType = AldedorEnumsAldedorListRestrictions.AllPeriod });
                    // After the first refill the count is already above zero, so this wait is on
                    // request 2 leaving the list instead.
                    server.WaitFor(() => requests.Cast<ShipmentRequestContainer>().All(r => r.ShipmentRequestId != 2));

                    Assert.Empty(server.Errors);
                    Assert.Equal(new[] { 2 }, third);
                    Assert.Equal(new[] { 1 }, requests.Cast<ShipmentRequestContainer>().Select(r => r.ShipmentRequestId));
                }
            }
        }
    }
}
