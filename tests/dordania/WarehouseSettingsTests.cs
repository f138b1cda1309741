/*
 * Checks the warehouse window's finances page, the workstation and personal preferences, and the
 * process control window, each against a StandInServer seeded per test. The private combos,
 * binding sources and editors are reached through Private. Handlers are either called directly or
 * triggered by showing the form. The finances test waits for the window's start to finish and
 * discards what it logged before switching pages. The preference tests check that loaded values
 * are shown and that edited values reach either the store or the config object passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// The warehouse's finances (dordania.Finances.FinancesManager), opened from the warehouse window's "Финанси"
    /// page: the common company's periods are listed by their names, the first the server lists is opened, and a chosen
    /// period lists its own deals.
    /// </summary>
    public class DordaniaWarehouseFinancesTests
    {
        /// <summary>
        /// The two periods of company 4 share their dates and CompanyAccountingId 1 and differ only
        /// by Id and name. Deal 1 belongs to period 1 and deal 2 to period 2, so each period lists
        /// a single, distinct correspondent.
        /// </summary>
        [Fact]
        public void PeriodsAreListedByNameTheFirstIsOpenedAndAChosenOneListsItsDeals()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new WmsCommonConfig { CompanyId = 4 });
                server.Store.Save(new GlRoleConfiguration { ActionMap = new ActionMap() });
                server.Store.Save(new AccountingPeriodContainer { AccountingPeriodId = 1, CompanyId = 4, CompanyAccountingId = 1, Name = "Финансови позиции 12/2026", BegDate = new DateTime(2026, 12, 1), EndDate = new DateTime(2026, 12, 31) });
                server.Store.Save(new AccountingPeriodContainer { AccountingPeriodId = 2, CompanyId = 4, CompanyAccountingId = 1, Name = "Финансови документи 12/2026", BegDate = new DateTime(2026, 12, 1), EndDate = new DateTime(2026, 12, 31) });
                server.Store.Save(new DealContainer { DealId = 1, AccountingPeriodId = 1, CompanyAccountingId = 1, CorespondentName = "Енола ООД", DealProps = new DealProps() });
                server.Store.Save(new DealContainer { DealId = 2, AccountingPeriodId = 2, CompanyAccountingId = 1, CorespondentName = "Алфа Транс ЕООД", DealProps = new DealProps() });
                var config = new WmsWarehouseConfig { WarehouseId = 2 };
                var roleConfig = new WmsWarehouseRoleConfig { RoleKey = "test", WarehouseId = 2 };
                // The template's role template carries RoleKey "test", the same key as roleConfig.
                server.Store.Save(new WarehoseConfigTemplate { Config = config, RoleTemplates = new List<WarehoseConfigRoleTemplate> { new WarehoseConfigRoleTemplate { RoleKey = "test", Config = roleConfig } } });
                using (var form = new dordania.WarehouseManagerForm(server.MainForm, server.Role, config, roleConfig))
                {
                    form.Show();
                    // inInitialization is polled so that the page switch happens only after the
                    // window's start has finished.
                    server.WaitFor(() => !Private.Get<bool>(form, "inInitialization"));
                    // The window's start asks the main window for settings the test host doesn't give: only the finances' own errors count.
                    server.Errors.Clear();
                    // The finances page is selected through the ribbon, as a user would, before
                    // the manager's fields are read.
                    Private.Get<DevExpress.XtraBars.Ribbon.RibbonControl>(form, "RibbonControl").SelectedPage = Private.Get<DevExpress.XtraBars.Ribbon.RibbonPage>(form, "FinansesPage");
                    var manager = Private.Get<dordania.Finances.FinancesManager>(form, "financesManager");
                    var periods = Private.Get<ComboBox>(manager, "periodsCombo");
                    // The deals are read from the positions insert held by the manager, two
                    // private fields down.
                    var deals = Private.Get<BindingSource>(Private.Get<zendelio.OperationalFinance.Inserts.OfFinancePositionsInsert>(manager, "financePositionsInsert"), "dealsBindingSource");

                    // The periods are shown by name in the order the server lists them. Deal 1
                    // being shown means period 1, listed first, is the one opened.
                    Assert.Equal(new[] { "Финансови позиции 12/2026", "Финансови документи 12/2026" }, periods.Items.Cast<object>().Select(periods.GetItemText));
                    Assert.Equal("Енола ООД", deals.Cast<DealContainer>().Single().CorespondentName);
                    // Choosing the second period must replace the deal list with period 2's single
                    // deal.
                    periods.SelectedIndex = 1;

                    Assert.Empty(server.Errors);
                    Assert.Equal("Алфа Транс ЕООД", deals.Cast<DealContainer>().Single().CorespondentName);
                }
            }
        }
    }

    /// <summary>
    /// The warehouse preferences (dordania.WarehouseManagerFormPreferences): the workstation's printers per
    /// paper document are loaded and a changed printer is saved back; the list refresh options are those of the
    /// personal config.
    /// </summary>
    public class DordaniaWarehousePreferencesTests
    {
        /// <summary>
        /// One workstation record is stored, with one packing-list printer and an empty article
        /// printer list.
        /// </summary>
        [Fact]
        public void WorkstationPrintersAreLoadedAndAChangedPrinterIsSaved()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new WorkstationMdo
                {
                    WmsPickingPaperDocumentsPrinters = new List<WmsPickingPaperDocumentsPrinter> { new WmsPickingPaperDocumentsPrinter { PaperDocumentType = PickingPaperDocumentTypes.PackingList, PrinterName = "P1" } },
                    WmsArticlePaperDocumentPrinters = new List<WmsArticlePaperDocumentPrinter>()
                });
                using (var form = new dordania.WarehouseManagerFormPreferences(new WmsManager1PersonalConfig(), server.MainForm, server.Role))
                {
                    Private.Call(form, "LoadWorkstationMdo");
                    var printers = Private.Get<BindingSource>(form, "pickingPaperDocumentsPrintersBindingSource");
                    var printer = printers.Cast<WmsPickingPaperDocumentsPrinter>().Single();
                    Assert.Equal("P1", printer.PrinterName);

                    // The printer is changed in place on the object held by the binding source
                    // before SaveWorkstationMdo runs.
                    printer.PrinterName = "P2";
                    Private.Call(form, "SaveWorkstationMdo");

                    Assert.Empty(server.Errors);
                    // Single() requires the store to hold exactly one WorkstationMdo after the
                    // save.
                    var saved = (WorkstationMdo)server.Store.Items(typeof(WorkstationMdo)).Single();
                    Assert.Equal("P2", saved.WmsPickingPaperDocumentsPrinters.Single().PrinterName);
                }
            }
        }

        [Fact]
        public void TheListRefreshOptionsShowTheConfigAndKeepAChange()
        {
            // The config object is passed in and read back after editing, so the form must write
            // to this same instance.
            var config = new WmsManager1PersonalConfig { AutorefreshShipmentRequestList = true, AutorefreshInterval = 5 };
            using (var server = new StandInServer())
            using (var form = new dordania.WarehouseManagerFormPreferences(config, server.MainForm, server.Role))
            {
                form.Show();
                var autorefresh = Private.Get<DevExpress.XtraEditors.CheckEdit>(form, "checkEdit4");
                var period = Private.Get<DevExpress.XtraEditors.SpinEdit>(form, "spinEdit1");
                Assert.True(autorefresh.Checked);
                // EditValue is held as an object, so it is converted before being compared with 5.
                Assert.Equal(5m, Convert.ToDecimal(period.EditValue));

                autorefresh.Checked = false;
                period.EditValue = 10m;
                // ValidateChildren is called so that the edited values are committed to config
                // before it is read.
                form.ValidateChildren();

                Assert.False(config.AutorefreshShipmentRequestList);
                // The decimal 10 entered in the spin editor is expected back as the interval 10.
                Assert.Equal(10, config.AutorefreshInterval);
            }
        }
    }

    /// <summary>
    /// The process control window (dordania.ProcessControl.ProcessControlForm): the process monitor and the
    /// active task queues, filled when the window opens.
    /// </summary>
    public class DordaniaProcessControlTests
    {
        /// <summary>
        /// A default process monitor and one active queue, 3, are stored, and showing the form must
        /// fill both grids.
        /// </summary>
        [Fact]
        public void OpeningTheWindowFillsTheMonitorAndTheTaskQueues()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new WMSProcessMonitor());
                server.Store.Save(new WmsTaskQueueContainer { WmsTaskQueueId = 3, QueueTypeName = "Набиране", IsActive = true });
                using (var form = new dordania.ProcessControl.ProcessControlForm(server.MainForm, server.Role))
                {
                    form.Show();
                    var queues = Private.Get<DataGridView>(form, "taskQueuesGrid");
                    // The queue grid's DataSource is awaited because it is set some time after
                    // Show.
                    server.WaitFor(() => queues.DataSource != null);

                    Assert.Empty(server.Errors);
                    Assert.NotNull(Private.Get<PropertyGrid>(form, "processMonitorGrid").SelectedObject);
                    // The cast requires the DataSource to be a List<WmsTaskQueueContainer>; any
                    // other list type fails the test.
                    Assert.Equal(3, ((List<WmsTaskQueueContainer>)queues.DataSource).Single().WmsTaskQueueId);
                }
            }
        }
    }
}
