using System;
using System.Linq;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// The overdue-alerts window (zendelio InvoiceOverdueAlertsBrowser), opened as the module starter opens it in dalnovel's
    /// shell, fills the shell, so that its alerts grid shows each alert's row for the user to click.
    /// </summary>
    public class ZendelioOverdueAlertsWindowTests
    {
        [Fact]
        public void TheAlertsWindowFillsTheShellAndShowsEachAlertsRow()
        {
            using (var server = new StandInServer())
            {
                for (int i = 1; i <= 3; i++)
                    server.Store.Save(new InvoiceOverdueAlert { InvoiceOverdueAlertId = i, InvoiceId = i, InvoiceNumber = "000000000" + i, InvoiceCustomerId = i, NextNotificationDate = new DateTime(2026, 12, 20) });
                typeof(dalnovel.MainForm).Assembly.GetType("dalnovel.Program").GetField("Logger").SetValue(null, new dalnovel.Infrastructure.Logger());
                using (var shell = new dalnovel.MainForm { WindowState = FormWindowState.Normal, Size = new System.Drawing.Size(1400, 900) })
                {
                    shell.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), shell, "MainFormSimple_Load");
                    shell.Show();
                    var browser = new zendelio.FinancialControlling.InvoiceOverdueAlertsBrowser(server.MainForm, server.Role) { MdiParent = shell };
                    browser.Show();
                    var alerts = Private.Get<BindingSource>(Private.Get<object>(browser, "invoiceOverdueAlertsControl"), "invoiceOverdueAlertsBindingSource");
                    // The test's main form has no personal configuration to give (the window logs it under a borrowed name).
                    server.WaitFor(() => server.Errors.RemoveAll(e => e.Contains("ShipmentRequestBrowserForCustomerServiceForm.Try")) >= 0 && alerts.Count == 3);
                    Application.DoEvents();

                    Assert.Empty(server.Errors);

                    var client = shell.Controls.OfType<MdiClient>().Single();
                    Assert.True(browser.Width >= client.ClientSize.Width && browser.Height >= client.ClientSize.Height, browser.Size + " in " + client.ClientSize);
                    var grid = (DataGridView)typeof(DevExpress.XtraGrid.GridControl).GetField("Grid", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .GetValue(Private.Get<DevExpress.XtraGrid.GridControl>(Private.Get<object>(browser, "invoiceOverdueAlertsControl"), "invoiceOverdueAlertsGrid"));
                    Assert.True(grid.GetRowDisplayRectangle(2, true).Height > 0);
                }
            }
        }
    }
}
