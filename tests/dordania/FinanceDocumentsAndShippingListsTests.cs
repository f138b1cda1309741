/*
 * Two list tests, one for the navigator and one for the warehouse window. Each seeds the server's
 * store and reads the DataGridView inside a DevExpress grid control. The finance test loads an
 * accounting period, lists two invoices and prints the second. The shipping test opens the
 * shipping module from its ribbon button and waits for both stored shipments to appear.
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
    /// The navigator's finance documents (dordania.Finances.FinanceDocumentsBrowserControl02): a documents period
    /// lists its invoices in the grid, and "Печат" prints the invoice the user picked there.
    /// </summary>
    public class DordaniaFinanceDocumentsListTests
    {
        [Fact]
        public void TheInvoicePickedInTheListIsPrinted()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new WmsCommonConfig { CompanyId = 4 });
                // The period's CompanyId matches the 4 given in the common config saved above.
                server.Store.Save(new AccountingPeriodContainer { AccountingPeriodId = 3, CompanyId = 4, AccountingPeriodIndex = "0076_CommonFd", BegDate = new DateTime(2026, 12, 1), EndDate = new DateTime(2026, 12, 31) });
                foreach (var id in new[] { 1, 2 })
                {
                    // Each invoice is paired with a document whose connector points at its
                    // InvoiceId. For id 1, "000000000" + 1 gives the number 0000000001 and the
                    // title Фактура 0000000001.
                    server.Store.Save(new InvoiceContainer { InvoiceId = id, DocNum = "000000000" + id, CustomerName = id == 1 ? "Алфа ООД" : "Бета АД" });
                    server.Store.Save(new NDocDTO { NDocId = 10 + id, NDocType = NDocTypes.ACC_INVOICE, Title = "Фактура 000000000" + id,
                        Connectors = new List<Connector> { new Connector { ConnectorType = NDocConnectorTypes.InvoiceId, Id = id } } });
                }
                using (var form = new dordania.Navigator.NavigatorForm(server.MainForm, server.Role))
                {
                    form.RflWmsCommonAccountingPeriodsGet();
                    // The private timer handler is run once directly, with empty event arguments,
                    // instead of waiting for the timer to fire.
                    Private.Call(form, "changeInsert_Tick", null, EventArgs.Empty);
                    var control = Private.Get<dordania.Finances.FinanceDocumentsBrowserControl02>(form, "financeDocumentsBrowserControl02");
                    var grid = control.Controls.OfType<DevExpress.XtraGrid.GridControl>().Single().Controls.OfType<DataGridView>().Single();
                    var number = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "DocNum");

                    Assert.Equal(new[] { "0000000001", "0000000002" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[number.Index].FormattedValue));
                    // Making a cell of row 1 current picks the second invoice, 0000000002, which
                    // the print must follow.
                    grid.CurrentCell = grid.Rows[1].Cells[number.Index];
                    // Answers OK to the dialog the print shows and returns the titles of the
                    // dialogs shown; the single expected title belongs to invoice 2's document.
                    var shown = Dialogs.Answer(() => Private.Call(form, "btnFdPrint_ItemClick", null, null), DialogResult.OK);

                    Assert.Empty(server.Errors);
                    Assert.Equal(new[] { "Фактура 0000000002" }, shown);
                }
            }
        }
    }

    /// <summary>
    /// The warehouse window's shipping module (dordania.ShippingModule.ShippingModuleManagerComponent): opened from
    /// its ribbon button, it shows the last month's shipments in its grid.
    /// </summary>
    public class DordaniaShippingModuleListTests
    {
        [Fact]
        public void TheShipmentsAreShownWhenTheModuleIsOpened()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new ShipmentContainer { ShipmentId = 5, CustomerName = "Бета АД", ConsigneeName = "Гама ГмбХ" });
                server.Store.Save(new ShipmentContainer { ShipmentId = 6, CustomerName = "Алфа ООД", ConsigneeName = "Делта ГмбХ" });
                var config = new WmsWarehouseConfig { WarehouseId = 2 };
                var roleConfig = new WmsWarehouseRoleConfig { RoleKey = "test", WarehouseId = 2, PdaExecShippingManager = true };
                server.Store.Save(new WarehoseConfigTemplate { Config = config, RoleTemplates = new List<WarehoseConfigRoleTemplate> { new WarehoseConfigRoleTemplate { RoleKey = "test", Config = roleConfig } } });
                using (var form = new dordania.WarehouseManagerForm(server.MainForm, server.Role, config, roleConfig))
                {
                    form.Show();
                    // Waits until the private inInitialization flag is cleared before the errors
                    // raised during the window's start are discarded.
                    server.WaitFor(() => !Private.Get<bool>(form, "inInitialization"));
                    // The window's start asks the main window for settings the test host doesn't give: only the module's own errors count.
                    server.Errors.Clear();
                    // Setting Down on the ribbon button acts as the click that opens the module.
                    Private.Get<DevExpress.XtraBars.BarButtonItem>(form, "btnExecShippingModuleManager").Down = true;
                    var component = Private.Get<dordania.ShippingModule.ShippingModuleManagerComponent>(form, "shippingModule");
                    var grid = component.Controls.OfType<DevExpress.XtraGrid.GridControl>().Single().Controls.OfType<DataGridView>().Single();
                    // The grid is polled until both stored shipments are in it, because the list
                    // fills after the module opens.
                    server.WaitFor(() => grid.RowCount == 2);
                    var customer = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "CustomerName");

                    Assert.Empty(server.Errors);
                    // The expected order, Бета then Алфа, is the order in which the shipments were
                    // saved, not alphabetical order.
                    Assert.Equal(new[] { "Бета АД", "Алфа ООД" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[customer.Index].FormattedValue));
                }
            }
        }
    }
}
