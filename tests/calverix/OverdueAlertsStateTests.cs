using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using calverix.QuataZa.Editors;
using calverix.QuataZa.Inserts.Accounting;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// An overdue alert's next notification date moved for all of a customer's documents reaches the alerts of that customer,
    /// which the request names by CustomerId and the alerts hold as InvoiceCustomerId (J84), and no other.
    /// </summary>
    public class CalverixOverdueAlertsStateTests
    {
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void NextNotificationDateMovesForTheCustomersAlertsOnly()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new InvoiceOverdueAlert { InvoiceOverdueAlertId = 1, InvoiceId = 1, InvoiceNumber = "0000000001", InvoiceCustomerId = 1, InvoiceCustomerName = "Алфа ООД", NextNotificationDate = new DateTime(2026, 12, 20) });
                server.Store.Save(new InvoiceOverdueAlert { InvoiceOverdueAlertId = 2, InvoiceId = 7, InvoiceNumber = "0000000007", InvoiceCustomerId = 3, InvoiceCustomerName = "Бета АД", NextNotificationDate = new DateTime(2026, 12, 20) });
                using (var host = new Form())
                using (var control = new InvoiceOverdueAlertsControl(server.MainForm, server.Role) { Parent = host, Dock = DockStyle.Fill })
                {
                    host.Show();
                    var alerts = Field<BindingSource>(control, "invoiceOverdueAlertsBindingSource");
                    control.Refill();
                    server.WaitFor(() => alerts.Count == 2);
                    alerts.Position = 0;
                    var dialog = Dialogs.OnShown<InvoiceOverdueAlertChangeNextNtfDateForm>(f =>
                    {
                        Field<DevExpress.XtraEditors.DateEdit>(f, "nextNtfDateEdit").DateTime = new DateTime(2027, 1, 15);
                        Field<DevExpress.XtraEditors.MemoEdit>(f, "nextNtfDateCommentsEdit").Text = "По договор";
                        f.GetType().GetMethod("btnMakeExceptionByCustomer_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
                    });

                    control.GetType().GetMethod("btnSetNextDateManual_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { null, null });
                    dialog.Stop();

                    // The test's main form has no personal configuration or settings permission to give (the control logs it under a borrowed name).
                    server.Errors.RemoveAll(e => e.Contains("ShipmentRequestBrowserForCustomerServiceForm.Try"));
                    Assert.Empty(server.Errors);
                    var dates = server.Store.Items(typeof(InvoiceOverdueAlert)).Cast<InvoiceOverdueAlert>().ToDictionary(a => a.InvoiceOverdueAlertId, a => a.NextNotificationDate);
                    Assert.Equal(new DateTime(2027, 1, 15), dates[1]);
                    Assert.Equal(new DateTime(2026, 12, 20), dates[2]);
                }
            }
        }
    }
}
