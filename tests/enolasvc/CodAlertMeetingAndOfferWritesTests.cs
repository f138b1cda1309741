/*
 * Checks what the program's writes leave in the StandInServer store. The tests cover a confirmed
 * COD protocol's stamp, an overdue alert written off and then restored through the alerts control
 * and its dialogs, a meeting saved from the planned meeting editor, and an offer generated for a
 * shipment request. The UI tests open the real forms, and Dialogs.OnShown fills and submits each
 * dialog when it appears. The Call helper triggers private click handlers directly. Results are
 * read straight from the store, and errors logged from
 * ShipmentRequestBrowserForCustomerServiceForm.Try are removed before the error check.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using calverix.QuataZa.Editors;
using calverix.QuataZa.Inserts.Accounting;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// What the server stand-in's writes leave where the program shows it: a confirmed COD payout protocol's stamp, a written-off
    /// overdue alert's flags, a new meeting's responsible employee and the offer e-mail made for a shipment request.
    /// </summary>
    public class EnolasvcCodAlertMeetingAndOfferWritesTests
    {
        /// <summary>
        /// Reads a private instance field declared on the owner's runtime type and casts it to T.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Walks up from the runtime type until it finds a type that declares a non-public instance
        /// method with this name, then invokes it with args, so handlers declared on a base form
        /// are reached too. If no type in the chain has the name, BaseType runs out and the loop
        /// ends in a NullReferenceException.
        /// </summary>
        private static void Call(object owner, string name, params object[] args)
        {
            var type = owner.GetType();
            while (type.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance) == null)
            {
                type = type.BaseType;
            }
            type.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }

        [Fact]
        public void ConfirmedPayoutProtocolIsStampedByTheEmployee()
        {
            using (var server = new StandInServer())
            {
                // The ConformedBy stamp checked below must equal this employee's name.
                server.Store.Save(new EmployeeContainer { EmployeeId = 1, PersonName = "Иван Иванов" });
                server.Store.Save(new CodProtocol3DTO { CodProtocol3Id = 1, DocNum = "P3-0001", Amount = 150 });
                server.Store.Save(new CodProtocol3DTO { CodProtocol3Id = 3, DocNum = "P3-0003", Amount = 90 });
                var service = new BrirenexService(server.MainForm, server.Role);

                service.CodP3Confirm(new CodP3ConfirmReq { CodProtocol3Id = 3 });

                Assert.Empty(server.Errors);
                // The empty select request is expected to return both protocols; they are keyed by
                // id so each can be checked directly.
                var rows = service.CodP3Select(new CodP3SelectReq()).Protocols.ToDictionary(p => p.CodProtocol3Id);
                Assert.NotNull(rows[3].ConformedAt);
                Assert.Equal("Иван Иванов", rows[3].ConformedBy);
                Assert.Null(rows[1].ConformedAt);
            }
        }

        [Fact]
        public void WrittenOffAlertIsAbandonedUntilRestored()
        {
            using (var server = new StandInServer())
            {
                // Alerts 1 and 2 start active; alert 3 is already written off, with final state,
                // abandoned flag and mark text set.
                server.Store.Save(new InvoiceOverdueAlert { InvoiceOverdueAlertId = 1, InvoiceId = 1, InvoiceNumber = "0000000001", InvoiceCustomerId = 1, NextNotificationType = "" });
                server.Store.Save(new InvoiceOverdueAlert { InvoiceOverdueAlertId = 2, InvoiceId = 2, InvoiceNumber = "0000000002", InvoiceCustomerId = 2, NextNotificationType = "" });
                server.Store.Save(new InvoiceOverdueAlert { InvoiceOverdueAlertId = 3, InvoiceId = 3, InvoiceNumber = "0000000003", InvoiceCustomerId = 3, NextNotificationType = "InFinalState",
                    InvoiceAbandoned = true, InvoiceCanceledAbandonedText = "О" });
                using (var host = new Form())
                using (var control = new InvoiceOverdueAlertsControl(server.MainForm, server.Role) { Parent = host, Dock = DockStyle.Fill })
                {
                    host.Show();
                    var alerts = Field<BindingSource>(control, "invoiceOverdueAlertsBindingSource");
                    control.Refill();
                    // Refill may finish later, so the test waits for three bound rows before
                    // picking one.
                    server.WaitFor(() => alerts.Count == 3);
                    // Moving Position makes alert 1 the current row, which the write-off handler
                    // below is expected to act on.
                    alerts.Position = alerts.List.Cast<InvoiceOverdueAlert>().ToList().FindIndex(a => a.InvoiceId == 1);
                    // Renders the stored alert as next type, abandoned flag and mark joined by |,
                    // e.g. an untouched active alert gives |False|.
                    Func<int, string> shown = id => server.Store.Items(typeof(InvoiceOverdueAlert)).Cast<InvoiceOverdueAlert>().Where(a => a.InvoiceId == id)
                        .Select(a => a.NextNotificationType + "|" + a.InvoiceAbandoned + "|" + a.InvoiceCanceledAbandonedText).Single();
                    // Registered before the click: the write-off form gets its comment filled in
                    // and InvoiceOnly chosen through its private Choose. Stop ends the
                    // registration once the handler returns.
                    var dialog = Dialogs.OnShown<InvoiceOverdueAlertAbandonForm>(f =>
                    {
                        Field<TextBox>(f, "abandonCommentsEdit").Text = "Отписана";
                        Call(f, "Choose", InvoiceOverdueAlertAbandonForm.ExitCodes.InvoiceOnly);
                    });
                    // The private toolbar handler is invoked directly, with null for both sender
                    // and event arguments.
                    Call(control, "btnSetInFinalStateManual_ItemClick", null, null);
                    dialog.Stop();

                    // After the write-off, alert 1 matches seeded alert 3 (final state, abandoned,
                    // same mark), and alert 2 is untouched.
                    Assert.Equal("InFinalState|True|О", shown(1));
                    Assert.Equal("|False|", shown(2));

                    // Switches to the closed list, so the restore handler finds alert 1 among the
                    // rows it can select.
                    Field<DevExpress.XtraBars.BarButtonItem>(control, "btnShowClosed").Down = true;
                    Field<DevExpress.XtraBars.BarButtonItem>(control, "btnShowActive").Down = false;
                    control.Refill();
                    alerts.Position = alerts.List.Cast<InvoiceOverdueAlert>().ToList().FindIndex(a => a.InvoiceId == 1);
                    dialog = Dialogs.OnShown<InvoiceOverdueAlertAbandonBackForm>(f =>
                    {
                        Field<DevExpress.XtraEditors.MemoEdit>(f, "activationCommentsEdit").Text = "Платена";
                        // The restore form is given an activation comment and submitted through
                        // its per-invoice button handler.
                        Call(f, "btnMakeExceptionByInvoice_Click", null, EventArgs.Empty);
                    });
                    Call(control, "btnRestoreFromFinalStateManual_ItemClick", null, null);
                    dialog.Stop();

                    // Only errors logged from ShipmentRequestBrowserForCustomerServiceForm.Try are
                    // dropped; any other error still fails the test.
                    server.Errors.RemoveAll(e => e.Contains("ShipmentRequestBrowserForCustomerServiceForm.Try"));
                    Assert.Empty(server.Errors);
                    // Restoring clears alert 1 back to |False|, while alert 3, which was not
                    // selected, keeps its write-off state.
                    Assert.Equal("|False|", shown(1));
                    Assert.Equal("InFinalState|True|О", shown(3));
                }
            }
        }

        [Fact]
        public void SeededWrittenOffAlertActivatedLeavesTheClosedOnesAndItsMark()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new InvoiceOverdueAlert { InvoiceOverdueAlertId = 1, InvoiceId = 1, InvoiceNumber = "0000000001", InvoiceCustomerId = 1, NextNotificationType = "" });
                server.Store.Save(new InvoiceOverdueAlert { InvoiceOverdueAlertId = 3, InvoiceId = 3, InvoiceNumber = "0000000003", InvoiceCustomerId = 3, NextNotificationType = "InFinalState",
                    InvoiceAbandoned = true, InvoiceCanceledAbandonedText = "О" });
                using (var host = new Form())
                using (var control = new InvoiceOverdueAlertsControl(server.MainForm, server.Role) { Parent = host, Dock = DockStyle.Fill })
                {
                    host.Show();
                    var alerts = Field<BindingSource>(control, "invoiceOverdueAlertsBindingSource");
                    // The test starts on the closed list, which must hold only the seeded
                    // written-off alert 3.
                    Field<DevExpress.XtraBars.BarButtonItem>(control, "btnShowClosed").Down = true;
                    Field<DevExpress.XtraBars.BarButtonItem>(control, "btnShowActive").Down = false;
                    control.Refill();
                    server.WaitFor(() => alerts.Count == 1);
                    var dialog = Dialogs.OnShown<InvoiceOverdueAlertAbandonBackForm>(f =>
                    {
                        Field<DevExpress.XtraEditors.MemoEdit>(f, "activationCommentsEdit").Text = "Платена";
                        Call(f, "btnMakeExceptionByInvoice_Click", null, EventArgs.Empty);
                    });
                    // No Position is set, so the restore acts on whichever row is current in the
                    // single-row list.
                    Call(control, "btnRestoreFromFinalStateManual_ItemClick", null, null);
                    dialog.Stop();
                    // Refilled after the restore, the closed list must become empty.
                    control.Refill();
                    server.WaitFor(() => alerts.Count == 0);

                    server.Errors.RemoveAll(e => e.Contains("ShipmentRequestBrowserForCustomerServiceForm.Try"));
                    Assert.Empty(server.Errors);
                    Assert.Equal(0, alerts.Count);
                    var restored = server.Store.Items(typeof(InvoiceOverdueAlert)).Cast<InvoiceOverdueAlert>().Single(a => a.InvoiceId == 3);
                    Assert.False(restored.InvoiceAbandoned);
                    // The restored alert loses both its abandoned flag and its mark text.
                    Assert.True(string.IsNullOrEmpty(restored.InvoiceCanceledAbandonedText));
                }
            }
        }

        [Fact]
        public void NewMeetingNamesItsResponsibleEmployee()
        {
            using (var server = new StandInServer())
            {
                // Two employees exist; the saved meeting must name the first one, without any
                // editor field choosing it in this test.
                server.Store.Save(new EmployeeContainer { EmployeeId = 1, PersonName = "Иван Иванов" });
                server.Store.Save(new EmployeeContainer { EmployeeId = 2, PersonName = "Мария Петрова" });
                server.Store.Save(new CRMAccountBrowserContainer { CRMAccountId = 3, SubjectName = "Марица Транс ЕООД" });
                // The editor is opened for account 3, the seeded CRM account whose SubjectName the
                // meeting must carry.
                using (var form = new selvano.Meeting.MeetingPlannedEditorForm(server.MainForm, server.Role, new CrmManagerConfig(), 3, 0))
                {
                    // Find searches child controls recursively, and Single requires exactly one
                    // control named MeetingSubjectEdit.
                    form.Controls.Find("MeetingSubjectEdit", true).Single().Text = "Годишен договор";
                    Call(form, "btnOk_Click", null, EventArgs.Empty);
                }

                Assert.Empty(server.Errors);
                // Single requires the OK handler to have stored exactly one meeting.
                var meeting = server.Store.Items(typeof(CRMActionMeetingContainer)).Cast<CRMActionMeetingContainer>().Single();
                Assert.Equal("Иван Иванов", meeting.ResponsableEmployeeName);
                Assert.Equal("Марица Транс ЕООД", meeting.AccountName);
            }
        }

        [Fact]
        public void OfferIsMadeForTheRequestItIsCreatedBy()
        {
            using (var server = new StandInServer())
            {
                foreach (var id in new[] { 1, 2 })
                {
                    server.Store.Save(new ShipmentRequestContainer { ShipmentRequestId = id, CustomerName = id == 1 ? "Енола ООД" : "Марица Транс ЕООД", ToSiteName = id == 1 ? "Букурещ" : "Солун" });
                    // Each request also has a shipment, 101 and 102; the final count requires that
                    // generating the offer adds no shipment.
                    server.Store.Save(new ShipmentContainer { ShipmentId = 100 + id, ShipmentRequestId = id });
                }
                var action = new CRMActionShipmentRequestContainer { CRMActionId = 4, CRMAccountId = 3, ShipmentRequestContainer = new ShipmentRequestContainer { ShipmentRequestId = 2 } };

                Dialogs.Answer(() => selvano.Controllers.ActivityController.GenerateOfferByShipmentRequest(server.MainForm, server.Role, new CrmManagerConfig(), null, action), DialogResult.Cancel);

                // First takes the earliest stored offer; it must carry action 4's id and request
                // 2's destination, not request 1's.
                var offer = server.Store.Items(typeof(ShipmentRequestOfferConformationContainer)).Cast<ShipmentRequestOfferConformationContainer>().First();
                Assert.Equal(4, offer.CRMActionShipmentRequestId);
                Assert.Contains("Солун", offer.PlainEmailText);
                Assert.DoesNotContain("Букурещ", offer.PlainEmailText);
                Assert.Equal(2, server.Store.Items(typeof(ShipmentContainer)).Count());
            }
        }
    }
}
