/*
 * Stores three overdue alerts: two for invoices of one customer and one for another customer's
 * invoice. Shows an InvoiceOverdueAlertsControl, then twice moves the next notification date of
 * the alert with id 1 through the change-date dialog. The change lambda focuses that alert and
 * registers a dialog handler that fills the date and a comment and invokes one of the dialog's
 * buttons by name. It then invokes the control's manual-date click handler and returns every
 * stored alert's date keyed by alert id. The first run uses the per-invoice button and the second
 * the per-customer one.
 */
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
    /// An overdue alert's next notification date moved for one invoice reaches that invoice's alert only, which the request names
    /// by DocumentId and the alerts hold as InvoiceId; moved for all of a customer's documents it reaches the alerts of that customer,
    /// which the request names by CustomerId and the alerts hold as InvoiceCustomerId, and no other.
    /// </summary>
    public class CalverixOverdueAlertsStateTests
    {
        /// <summary>
        /// Generic form of the reflection read, casting the private field to the control type the
        /// caller needs.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void NextNotificationDateMovesForTheInvoiceOrTheCustomersAlertsOnly()
        {
            using (var server = new StandInServer())
            {
                // Alert ids and invoice ids don't coincide: alert 3 holds invoice 2 and alert 2
                // holds invoice 7. The asserts can therefore tell a match on InvoiceId from a
                // match on the alert's own id.
                server.Store.Save(new InvoiceOverdueAlert { InvoiceOverdueAlertId = 1, InvoiceId = 1, InvoiceNumber = "0000000001", InvoiceCustomerId = 1, InvoiceCustomerName = "Алфа ООД", NextNotificationDate = new DateTime(2026, 12, 20) });
                server.Store.Save(new InvoiceOverdueAlert { InvoiceOverdueAlertId = 3, InvoiceId = 2, InvoiceNumber = "0000000002", InvoiceCustomerId = 1, InvoiceCustomerName = "Алфа ООД", NextNotificationDate = new DateTime(2026, 12, 22) });
                server.Store.Save(new InvoiceOverdueAlert { InvoiceOverdueAlertId = 2, InvoiceId = 7, InvoiceNumber = "0000000007", InvoiceCustomerId = 3, InvoiceCustomerName = "Бета АД", NextNotificationDate = new DateTime(2026, 12, 20) });
                using (var host = new Form())
                using (var control = new InvoiceOverdueAlertsControl(server.MainForm, server.Role) { Parent = host, Dock = DockStyle.Fill })
                {
                    host.Show();
                    var alerts = Field<BindingSource>(control, "invoiceOverdueAlertsBindingSource");
                    control.Refill();
                    // The alerts are waited for after Refill rather than read straight away, so
                    // the focus step below finds all three.
                    server.WaitFor(() => alerts.Count == 3);
                    Func<DateTime, string, System.Collections.Generic.Dictionary<int, DateTime>> change = (date, button) =>
                    {
                        // The alert is located by id and its index taken with IndexOf, so the test
                        // doesn't depend on the order the control lists alerts in.
                        alerts.Position = alerts.IndexOf(alerts.Cast<InvoiceOverdueAlert>().Single(a => a.InvoiceOverdueAlertId == 1));
                        var dialog = Dialogs.OnShown<InvoiceOverdueAlertChangeNextNtfDateForm>(f =>
                        {
                            Field<DevExpress.XtraEditors.DateEdit>(f, "nextNtfDateEdit").DateTime = date;
                            Field<DevExpress.XtraEditors.MemoEdit>(f, "nextNtfDateCommentsEdit").Text = "По договор";
                            // The button's click handler is picked by name, so one lambda serves
                            // both the per-invoice and the per-customer case.
                            f.GetType().GetMethod(button, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
                        });
                        control.GetType().GetMethod("btnSetNextDateManual_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { null, null });
                        dialog.Stop();
                        // Dates are read back from the store, not from the control's list, so the
                        // asserts check what was saved.
                        return server.Store.Items(typeof(InvoiceOverdueAlert)).Cast<InvoiceOverdueAlert>().ToDictionary(a => a.InvoiceOverdueAlertId, a => a.NextNotificationDate);
                    };

                    var dates = change(new DateTime(2026, 12, 28), "btnMakeExceptionByInvoice_Click");
                    // Per invoice: alert 1, for invoice 1, takes the new date. Alert 3, another
                    // invoice of the same customer, keeps its own date.
                    Assert.Equal(new DateTime(2026, 12, 28), dates[1]);
                    Assert.Equal(new DateTime(2026, 12, 22), dates[3]);
                    dates = change(new DateTime(2027, 1, 15), "btnMakeExceptionByCustomer_Click");
                    // The test's main form has no personal configuration or settings permission to give (the control logs it under a borrowed name).
                    server.Errors.RemoveAll(e => e.Contains("ShipmentRequestBrowserForCustomerServiceForm.Try"));
                    Assert.Empty(server.Errors);
                    // Per customer: both alerts of customer 1 take the later date. Alert 2, of
                    // customer 3, keeps the date it was stored with.
                    Assert.Equal(new DateTime(2027, 1, 15), dates[1]);
                    Assert.Equal(new DateTime(2027, 1, 15), dates[3]);
                    Assert.Equal(new DateTime(2026, 12, 20), dates[2]);
                }
            }
        }
    }
}
