using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio;
using Xunit;

namespace tests
{
    /// <summary>
    /// The warehouse's finances (dordania.Finances.FinancesManager, J76): the warehouse window is told which finance
    /// group to show for the list in view, and the common company's last period is chosen.
    /// </summary>
    public class DordaniaWarehouseFinancesTests
    {
        private class Window : IMessageReceiver
        {
            public List<string> Messages { get; } = new List<string>();

            public void ProcessMessage(string MessageText, object MessageContent, object Sender)
            {
                Messages.Add(MessageText);
            }
        }

        [Fact]
        public void TheGroupOfTheListInViewIsShownAndTheLastPeriodIsChosen()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new WmsCommonConfig { CompanyId = 4 });
                server.Store.Save(new AccountingPeriodContainer { AccountingPeriodId = 1, CompanyId = 4, BegDate = new DateTime(2026, 11, 1), EndDate = new DateTime(2026, 11, 30) });
                server.Store.Save(new AccountingPeriodContainer { AccountingPeriodId = 2, CompanyId = 4, BegDate = new DateTime(2026, 12, 1), EndDate = new DateTime(2026, 12, 31) });
                var window = new Window();
                using (var form = new Form())
                using (var manager = new dordania.Finances.FinancesManager(server.MainForm, server.Role, new WmsWarehouseConfig { WarehouseId = 2 }, new WmsWarehouseRoleConfig { WarehouseId = 2 }, window) { Parent = form })
                {
                    form.Show();
                    manager.Rfl();
                    Assert.Equal("Set finance Gfa group visible", window.Messages.Last());
                    Assert.Equal(2, Private.Get<AccountingPeriodContainer>(manager, "accountingPeriod").AccountingPeriodId);

                    Private.Get<TabControl>(manager, "tabControl").SelectedIndex = 2;
                    Assert.Equal("Set finance Fd group visible", window.Messages.Last());
                }
            }
        }
    }

    /// <summary>
    /// The warehouse preferences (dordania.WarehouseManagerFormPreferences, J77): the workstation's printers per
    /// paper document are loaded and a changed printer is saved back.
    /// </summary>
    public class DordaniaWarehousePreferencesTests
    {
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

                    printer.PrinterName = "P2";
                    Private.Call(form, "SaveWorkstationMdo");

                    Assert.Empty(server.Errors);
                    var saved = (WorkstationMdo)server.Store.Items(typeof(WorkstationMdo)).Single();
                    Assert.Equal("P2", saved.WmsPickingPaperDocumentsPrinters.Single().PrinterName);
                }
            }
        }
    }

    /// <summary>
    /// The process control window (dordania.ProcessControl.ProcessControlForm, J79): the process monitor and the
    /// active task queues, filled when the window opens.
    /// </summary>
    public class DordaniaProcessControlTests
    {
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
                    server.WaitFor(() => queues.DataSource != null);

                    Assert.Empty(server.Errors);
                    Assert.NotNull(Private.Get<PropertyGrid>(form, "processMonitorGrid").SelectedObject);
                    Assert.Equal(3, ((List<WmsTaskQueueContainer>)queues.DataSource).Single().WmsTaskQueueId);
                }
            }
        }
    }
}
