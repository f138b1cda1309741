/*
 * Five xUnit tests each open a StandInServer, save into its Store the records a screen or service
 * reads, and drive the welnerio code through public calls or reflection on private handlers and
 * fields. Each test then reads the result back from a private BindingSource or PropertyGrid. Every
 * test also asserts that server.Errors stayed empty, so a screen that shows its data but hit an
 * error on the way still fails. Private members are looked up with NonPublic | Instance on the
 * type named; if a field or handler is renamed, GetField or GetMethod returns null and the test
 * throws instead of asserting.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// The Subjects manager's company list, its route-point library, the credit exposition import and export, the document archiver and the UMS window against the server stand-in.
    /// </summary>
    public class SubjectsAndNDocTests
    {
        [Fact]
        public void CompaniesShowUnderTheSubjectsManagersOwnFilter()
        {
            using (var server = new StandInServer())
            {
                // The role configuration, the payment conditions and the payment-condition config
                // are saved before the browser is constructed, alongside the one company the list
                // is expected to return.
                server.Store.Save(new SubjectsRoleConfiguration { CompanyInfoPermissions = new CompanyInfoPermissions() });
                server.Store.Save(new SubjectPaymentConditions());
                server.Store.Save(new BrirenexConfig { CustomerPaymentConditions = new List<CustomerPaymentCondition>() });
                server.Store.Save(new CompanyContainer { Name = "Алфа Транс ЕООД", RowIndex = "0032-HasPurchases" });
                // The browser is disposed at the end of its using block, before the server that
                // backs it.
                using (var browser = new welnerio.Subjects.Companies.CompanyListBrowser(server.MainForm, server.Role))
                {
                    // The filter asks for companies only, of the for-review kind, and the single
                    // saved company is expected back under it.
                    browser.GetSubjectsList(new SubjectListFilterConditions { FilterType = SubjectListFiltersTypes.OnlyCompanies_ForReview, ShowCompanies = true });
                    // companiesBindingSource is private, so it is read by reflection on
                    // CompanyListBrowser itself; with these flags GetField does not find a private
                    // field declared on a base class.
                    var companies = (BindingSource)typeof(welnerio.Subjects.Companies.CompanyListBrowser).GetField("companiesBindingSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(browser);
                    // The rows are awaited with WaitFor rather than asserted at once, since they
                    // are not expected to be there when GetSubjectsList returns.
                    server.WaitFor(() => companies.Count > 0);

                    Assert.Empty(server.Errors);
                    Assert.Equal("Алфа Транс ЕООД", companies.Cast<CompanyContainer>().Single().Name);
                }
            }
        }

        [Fact]
        public void RoutePointLibraryIsListedAndRebuilt()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new RoutePointLibItemContainer { CcCompanyName = "Делта ГмбХ", LupCountryCode = "DE", LupPostCode = "80331", LupSiteName = "Мюнхен" });
                // The third constructor argument is passed as null.
                using (var lup = new welnerio.Subjects.Inserts.LupManager(server.MainForm, server.Role, null))
                {
                    // Refill lists the saved route point and RebuildRoutePointLib runs over it;
                    // the single item and its site name are then expected in routePointLibItemsBS,
                    // asserted without waiting.
                    lup.Refill();
                    lup.RebuildRoutePointLib();
                    var items = (BindingSource)typeof(welnerio.Subjects.Inserts.LupManager).GetField("routePointLibItemsBS", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(lup);

                    Assert.Empty(server.Errors);
                    Assert.Equal("Мюнхен", items.Cast<RoutePointLibItemContainer>().Single().LupSiteName);
                }
            }
        }

        [Fact]
        public void DocumentAssociatedWithAShipmentLeavesTheUnassociatedList()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new NDocDTO { Barcode = "ND0000001", Title = "Сканиран CMR 0001", Connectors = new List<Connector>() });
                server.Store.Save(new NDocDTO { Barcode = "ND0000002", Title = "Сканирана фактура 0002", Connectors = new List<Connector>() });
                server.Store.Save(new ShipmentContainer { CustomerName = "Алфа ООД" });
                using (var form = new welnerio.NDoc.NDocArchiver(server.MainForm, server.Role))
                {
                    // The private refresh button is clicked through PerformClick, and both saved
                    // documents are then counted at once with no wait, so the load is expected to
                    // finish inside the click.
                    var field = typeof(welnerio.NDoc.NDocArchiver).GetField("btnRfl1", BindingFlags.NonPublic | BindingFlags.Instance);
                    ((DevExpress.XtraBars.BarButtonItem)field.GetValue(form)).PerformClick();
                    var docs = (BindingSource)typeof(welnerio.NDoc.NDocArchiver).GetField("doc1BS", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    Assert.Equal(2, docs.Count);

                    // Dialogs.OnShown is handed the callback for the association form, and the
                    // using block brackets the one call that opens that form, so the callback
                    // belongs to that call only.
                    using (Dialogs.OnShown<welnerio.NDoc.NDocAssosiateToShipmentForm>(f =>
                    {
                        // btnSearch_Click is looked up on BaseType because it is a private method
                        // of the form's base class, which reflection on the derived type does not
                        // return; sender and event args are both null.
                        f.GetType().BaseType.GetMethod("btnSearch_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, null });
                        // Setting DialogResult on the shown modal form closes it with OK.
                        f.DialogResult = DialogResult.OK;
                    }))
                    {
                        // The connect handler is invoked directly with a null sender and null
                        // args, as a click on the bar item would reach it.
                        typeof(welnerio.NDoc.NDocArchiver).GetMethod("btnConnectWithShipment_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });
                    }

                    Assert.Empty(server.Errors);
                    // ND0000001 is at the list's current position when connect runs, and only
                    // ND0000002 is expected to remain among the unassociated documents.
                    Assert.Equal("ND0000002", docs.Cast<NDocDTO>().Single().Barcode);
                }
            }
        }

        [Fact]
        public void CreditExpositionImportAndExportAreAcceptedByTheServer()
        {
            using (var server = new StandInServer())
            {
                // Import and export run back to back on one SubjectService; the test checks only
                // that neither of them left an error on the server.
                var service = new welnerio.Services.SubjectService(server.MainForm, server.Role);
                service.CreditExpositionImport();
                service.CreditExpositionExport();

                Assert.Empty(server.Errors);
            }
        }

        [Fact]
        public void UmsWindowShowsTheServersAnswer()
        {
            using (var server = new StandInServer())
            using (var form = new welnerio.UMS.UmsManagerForm(server.MainForm, server.Role))
            {
                // Rfl is private and takes no arguments, so it is invoked with a null argument
                // array.
                typeof(welnerio.UMS.UmsManagerForm).GetMethod("Rfl", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                var grid = (PropertyGrid)typeof(welnerio.UMS.UmsManagerForm).GetField("commandsGrid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

                Assert.Empty(server.Errors);
                // The grid's SelectedObject is expected to be the UmsCommandsSelectRes the server
                // answered with, shown as it came.
                Assert.IsType<UmsCommandsSelectRes>(grid.SelectedObject);
            }
        }
    }
}
