/*
 * Drives screens, forms and services against a StandInServer whose Store is seeded first, then
 * reads the Store back, so each assertion checks saved state and not only what a screen shows.
 * Private fields are read and private handlers invoked by reflection through Field and Call.
 * Buttons on dialogs are pressed by the start of their caption through Press. Each test builds its
 * own StandInServer in a using block and asserts that server.Errors is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using calverix.QuataZa.Editors;
using calverix.QuataZa.Inserts.Accounting;
using calverix.QuataZa.Inserts.Common;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// State changes the server stand-in writes into the rows that show them: overdue alerts marked by the ids a request carries,
    /// a unit added to a measurement-unit group, a course's financial closing and its undo, a terminal shipment's cancel,
    /// the delivery document a receiving by order ends in and the state a cancelled shipment request takes.
    /// </summary>
    public class EnolasvcStateWrittenIntoRowsTests
    {
        /// <summary>
        /// Reads a non-public instance field by its exact name through reflection. GetField returns
        /// null for an unknown name, so a renamed field shows up here as a NullReferenceException
        /// from GetValue. Private fields declared on a base class of the runtime type are not
        /// found.
        /// </summary>
        private static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Invokes a non-public instance method by name. An empty argument list is passed as null,
        /// which reflection accepts for a parameterless method. Event handlers take their two
        /// arguments, as in Call(form, "btnOk_Click", null, EventArgs.Empty). GetMethod throws
        /// AmbiguousMatchException if the name is overloaded.
        /// </summary>
        private static void Call(object owner, string name, params object[] args)
        {
            owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args.Length == 0 ? null : args);
        }

        /// <summary>
        /// Clicks the first Button among the form's direct child controls whose text starts with
        /// caption. Buttons nested inside panels are not searched, and First throws
        /// InvalidOperationException when no button matches.
        /// </summary>
        private static void Press(Form form, string caption)
        {
            form.Controls.OfType<Button>().First(b => b.Text.StartsWith(caption)).PerformClick();
        }

        [Fact]
        public void ExceptionAndWriteOffMarkOnlyTheAlertsTheirIdsName()
        {
            // Alerts 1 and 2 share customer 1, and alert 3 is customer 2's only invoice. Alert 4
            // already has an exception and the final state. Because of this layout, each step
            // below can show that its change reached the named rows and not the other ones among 1
            // to 3.
            using (var server = new StandInServer())
            {
                server.Store.Save(new InvoiceOverdueAlert { InvoiceOverdueAlertId = 1, InvoiceId = 1, InvoiceNumber = "0000000001", InvoiceCustomerId = 1, InvoiceCustomerName = "Алфа ООД" });
                server.Store.Save(new InvoiceOverdueAlert { InvoiceOverdueAlertId = 2, InvoiceId = 2, InvoiceNumber = "0000000002", InvoiceCustomerId = 1, InvoiceCustomerName = "Алфа ООД" });
                server.Store.Save(new InvoiceOverdueAlert { InvoiceOverdueAlertId = 3, InvoiceId = 3, InvoiceNumber = "0000000003", InvoiceCustomerId = 2, InvoiceCustomerName = "Бета АД" });
                server.Store.Save(new InvoiceOverdueAlert { InvoiceOverdueAlertId = 4, InvoiceId = 4, InvoiceNumber = "0000000004", InvoiceCustomerId = 3, InvoiceCustomerName = "Гама ЕООД",
                    ExceptionType = 1, ExceptionAbr = "Ф", NextNotificationType = "InFinalState", NextNotificationTypeName = "крайно състояние" });
                using (var host = new Form { Width = 1400, Height = 900 })
                using (var control = new InvoiceOverdueAlertsControl(server.MainForm, server.Role) { Parent = host, Dock = DockStyle.Fill })
                {
                    // Showing the host creates the control's window handle before Refill and the
                    // reflective calls below.
                    host.Show();
                    var alerts = (BindingSource)Field(control, "invoiceOverdueAlertsBindingSource");
                    control.Refill();
                    // The rows below are located by IndexOf in this binding source, so all four
                    // seeded alerts must be listed before going on.
                    server.WaitFor(() => alerts.Count == 4);
                    // Reads an alert back from the Store, not from the binding source, so the
                    // checks see what was saved. Single throws if an id is missing or duplicated.
                    Func<int, InvoiceOverdueAlert> stored = id => server.Store.Items(typeof(InvoiceOverdueAlert)).Cast<InvoiceOverdueAlert>().Single(a => a.InvoiceOverdueAlertId == id);

                    // An exception for invoice 2 only (DocumentId → InvoiceId).
                    Application.DoEvents();
                    // The handler called next takes no argument naming the alert, so invoice 2's
                    // row is selected through Position first.
                    alerts.Position = alerts.IndexOf(alerts.Cast<InvoiceOverdueAlert>().Single(a => a.InvoiceId == 2));
                    // The action given to OnShown presses the dialog's button. The returned watch
                    // is stopped once AddException has returned.
                    var dialog = Dialogs.OnShown<InvoiceOverdueAlertMakeExceptionForm>(f => Press(f, "Само за фактура"));
                    Call(control, "AddException");
                    dialog.Stop();
                    // Alerts 1, 2 and 3 give 0, 1 and 0. Alert 1 has the same customer as alert 2
                    // yet stays without an exception, so only the invoice the id named was marked.
                    Assert.Equal(new[] { 0, 1, 0 }, new[] { 1, 2, 3 }.Select(i => stored(i).ExceptionType));
                    // The expected abbreviation is the one alert 4 was seeded with.
                    Assert.Equal("Ф", stored(2).ExceptionAbr);

                    // A write-off of all of customer 2's documents (CustomerId → InvoiceCustomerId).
                    Application.DoEvents();
                    alerts.Position = alerts.IndexOf(alerts.Cast<InvoiceOverdueAlert>().Single(a => a.InvoiceId == 3));
                    // The comment box is filled through its private field before the button is
                    // pressed.
                    dialog = Dialogs.OnShown<InvoiceOverdueAlertAbandonForm>(f =>
                    {
                        ((TextBox)Field(f, "abandonCommentsEdit")).Text = "Фирмата е в несъстоятелност";
                        Press(f, "За всички документи");
                    });
                    Call(control, "AbandonDocument");
                    dialog.Stop();
                    // Customer 2 has only invoice 3, so the write-off for all its documents gives
                    // null, null and InFinalState for alerts 1 to 3. Customer 1's alerts stay
                    // untouched.
                    Assert.Equal(new string[] { null, null, "InFinalState" }, new[] { 1, 2, 3 }.Select(i => stored(i).NextNotificationType));
                    Assert.Equal("крайно състояние", stored(3).NextNotificationTypeName);

                    // The exception of invoice 2 lifted again.
                    Application.DoEvents();
                    alerts.Position = alerts.IndexOf(alerts.Cast<InvoiceOverdueAlert>().Single(a => a.InvoiceId == 2));
                    Call(control, "RemoveException");
                    // Lifting resets both fields the exception set: ExceptionType goes back to 0
                    // and ExceptionAbr to null.
                    Assert.Equal(0, stored(2).ExceptionType);
                    Assert.Null(stored(2).ExceptionAbr);
                    // Errors whose text names ShipmentRequestBrowserForCustomerServiceForm.Try are
                    // removed first, so the empty check tolerates only those.
                    server.Errors.RemoveAll(e => e.Contains("ShipmentRequestBrowserForCustomerServiceForm.Try"));
                    Assert.Empty(server.Errors);
                }
            }
        }

        [Fact]
        public void UnitAddedToAGroupIsAmongThatGroupsItemsOnly()
        {
            using (var server = new StandInServer())
            {
                // BR already belongs to SKU and WEIGHT starts empty. With this layout, adding KG
                // to WEIGHT can be told apart from an add that reaches every group or the wrong
                // one.
                server.Store.Save(new MeasurementUnitContainer { MeasurementUnitId = "BR", Name = "бр." });
                server.Store.Save(new MeasurementUnitContainer { MeasurementUnitId = "KG", Name = "кг" });
                server.Store.Save(new MeasurementUnitGroupContainer { MeasurementUnitGroupId = "SKU", Name = "Складови единици", Items = new List<MeasurementUnitContainer> { new MeasurementUnitContainer { MeasurementUnitId = "BR", Name = "бр." } } });
                server.Store.Save(new MeasurementUnitGroupContainer { MeasurementUnitGroupId = "WEIGHT", Name = "Тегло", Items = new List<MeasurementUnitContainer>() });
                using (var host = new Form())
                using (var panel = new MeasurementUnitsConfig())
                {
                    panel.Exec(host, server.MainForm, server.Role);
                    var units = (BindingSource)Field(panel, "measurementUnitsBindingSource");
                    var groups = (BindingSource)Field(panel, "measurementUnitGroupsBindingSource");
                    // Both lists must be filled before a unit and a group can be selected by id.
                    server.WaitFor(() => units.Count == 2 && groups.Count == 2);
                    // KG and WEIGHT are selected through Position, because the handler takes no
                    // arguments.
                    units.Position = units.IndexOf(units.Cast<MeasurementUnitContainer>().Single(u => u.MeasurementUnitId == "KG"));
                    groups.Position = groups.IndexOf(groups.Cast<MeasurementUnitGroupContainer>().Single(g => g.MeasurementUnitGroupId == "WEIGHT"));

                    // Runs the handler and answers Yes to the dialog it raises.
                    Dialogs.Answer(() => Call(panel, "AddMeasurementUnitToGroup"), DialogResult.Yes);

                    Assert.Empty(server.Errors);
                    // Maps each stored group id to its unit ids joined by commas. ToDictionary
                    // throws if a group id repeats.
                    var items = server.Store.Items(typeof(MeasurementUnitGroupContainer)).Cast<MeasurementUnitGroupContainer>().ToDictionary(g => g.MeasurementUnitGroupId, g => string.Join(",", g.Items.Select(u => u.MeasurementUnitId)));
                    // WEIGHT gains KG while SKU still holds only BR, so only the selected group
                    // changed.
                    Assert.Equal("KG", items["WEIGHT"]);
                    Assert.Equal("BR", items["SKU"]);
                    // The panel's own group list must show KG under WEIGHT as well as the Store.
                    Assert.Contains(groups.Cast<MeasurementUnitGroupContainer>(), g => g.MeasurementUnitGroupId == "WEIGHT" && g.Items.Any(u => u.MeasurementUnitId == "KG"));
                }
            }
        }

        [Fact]
        public void FinancialClosingReachesTheCoursesRowAndIsUndone()
        {
            using (var server = new StandInServer())
            {
                // Each course is seeded both as a RoadCourseContainer and as an NE_CourseDTO. The
                // status function reads the NE_CourseDTO's CourseStatusName.
                server.Store.Save(new RoadCourseContainer { CourseId = 201, CarrierName = "Карго Транс ЕООД" });
                server.Store.Save(new RoadCourseContainer { CourseId = 202, CarrierName = "Делта Карго" });
                server.Store.Save(new NE_CourseDTO { CourseId = 201, CarrierName = "Карго Транс ЕООД", CourseStatusName = "нов" });
                server.Store.Save(new NE_CourseDTO { CourseId = 202, CarrierName = "Делта Карго", CourseStatusName = "нов" });
                var service = new BrirenexService(server.MainForm, server.Role);
                Func<int, string> status = id => server.Store.Items(typeof(NE_CourseDTO)).Cast<NE_CourseDTO>().Single(c => c.CourseId == id).CourseStatusName;

                // Only course 202 is closed: its status becomes Closed while course 201 keeps нов.
                service.RoadCourseFinancialClosingSet(new RoadCourseFinancialClosingSetReq { CourseId = 202 });
                Assert.Equal("Closed", status(202));
                Assert.Equal("нов", status(201));

                // Setting back returns course 202 to the status it was seeded with.
                service.RoadCourseFinancialClosingSetBack(new RoadCourseFinancialClosingSetReq { CourseId = 202 });
                Assert.Equal("нов", status(202));
                Assert.Empty(server.Errors);
            }
        }

        [Fact]
        public void CancelledTerminalShipmentShowsItOnItsReceivingRowOnly()
        {
            using (var server = new StandInServer())
            {
                // Shipments 101 and 102 and course 201 each have a CDItemDTO row with the same
                // ItemId. The shipments' rows have ItemTypeId 2 and the course's row has
                // ItemTypeId 1.
                server.Store.Save(new ShipmentContainer { ShipmentId = 101, ShipmentIndex = "", Status = ShipmentStatusTypes.Register });
                server.Store.Save(new ShipmentContainer { ShipmentId = 102, ShipmentIndex = "", Status = ShipmentStatusTypes.Register });
                server.Store.Save(new RoadCourseContainer { CourseId = 201, CarrierName = "Карго Транс ЕООД" });
                server.Store.Save(new CDItemDTO { ItemId = 101, ItemTypeId = 2 });
                server.Store.Save(new CDItemDTO { ItemId = 102, ItemTypeId = 2 });
                server.Store.Save(new CDItemDTO { ItemId = 201, ItemTypeId = 1 });

                // The cancel is called on the service directly, with no screen, and only for
                // shipment 102.
                new BrirenexService(server.MainForm, server.Role).ShipmentCancel(new ShipmentCancelReq { ShipmentId = 102 });

                Assert.Empty(server.Errors);
                // Rows are keyed by ItemId. Only row 102 gets Canceled, while shipment 101's row
                // and course 201's row stay null.
                var rows = server.Store.Items(typeof(CDItemDTO)).Cast<CDItemDTO>().ToDictionary(r => r.ItemId, r => r.Status);
                Assert.Equal("Canceled", rows[102]);
                Assert.Null(rows[101]);
                Assert.Null(rows[201]);
            }
        }

        [Fact]
        public void CancelledRequestTakesTheStateOfTheRequestsCancelledBefore()
        {
            using (var server = new StandInServer())
            {
                // Request 5 was cancelled before: it is Closed, with its status name and a
                // cancellation record. Request 1 is cancelled here, and request 3 should stay as
                // it is.
                server.Store.Save(new ShipmentRequestContainer { ShipmentRequestId = 1, Status = ShipmentRequestStatusTypes.Opened, StatusName = "отворено" });
                server.Store.Save(new ShipmentRequestContainer { ShipmentRequestId = 3, Status = ShipmentRequestStatusTypes.Offered, StatusName = "оферирано" });
                server.Store.Save(new ShipmentRequestContainer { ShipmentRequestId = 5, Status = ShipmentRequestStatusTypes.Closed, StatusName = "отказано" });
                server.Store.Save(new ShipmentRequestCancelationContainer { ShipmentRequestId = 5, CancelationReason = "Клиентът се отказа от превоза" });
                // The form is built for request id 1, the last constructor argument.
                using (var form = new selvano.ShipmentRequest.ShipmentRequestCancelationForm(server.MainForm, server.Role, new CrmManagerConfig(), 1))
                {
                    ((DevExpress.XtraEditors.MemoEdit)Field(form, "reasonEdit")).Text = "Цената е висока";
                    // The OK handler is called directly, with a null sender and empty arguments,
                    // after the reason text is set through the memo editor's field.
                    Call(form, "btnOk_Click", null, EventArgs.Empty);
                }

                Assert.Empty(server.Errors);
                var requests = server.Store.Items(typeof(ShipmentRequestContainer)).Cast<ShipmentRequestContainer>().ToDictionary(r => r.ShipmentRequestId);
                // Request 1 ends Closed with StatusName отказано, the same pair request 5 holds,
                // while request 3 keeps Offered.
                Assert.Equal(ShipmentRequestStatusTypes.Closed, requests[1].Status);
                Assert.Equal("отказано", requests[1].StatusName);
                Assert.Equal(ShipmentRequestStatusTypes.Offered, requests[3].Status);
            }
        }

        [Fact]
        public void ReceivingByOrderEndsInADeliveryDocumentOfThatOrder()
        {
            using (var server = new StandInServer())
            {
                // Builds an order whose single line has quantity 4 * id, so order 1 has 4 and
                // order 2 has 8.
                Func<int, string, string, DeliveryOrderContainer> order = (id, number, supplier) => new DeliveryOrderContainer
                {
                    DeliveryOrderId = id, WarehouseId = 1, DocumentTypeCode = "DO", DocumentNumber = number, DocumentDate = new DateTime(2026, 12, 10), SupplierName = supplier, CustomerName = "Енола ООД",
                    Items = new List<DeliveryOrderItemContainer> { new DeliveryOrderItemContainer { LineNumber = 1, ArticleId = 1, ArticleCode = "A-100", QuantityDocument = 4 * id } }
                };
                server.Store.Save(order(1, "ПД-0001", "Енола ООД"));
                server.Store.Save(order(2, "ПД-0002", "Бета АД"));
                // Delivery document 2, numbered ДД-0002, is already stored, so the new document's
                // number comes after it.
                server.Store.Save(new DeliveryDocumentContainer { DeliveryDocumentId = 2, WarehouseId = 1, DocumentTypeCode = "DD", DocumentNumber = "ДД-0002", SupplierName = "Доставчик ЕООД", Items = new List<DeliveryDocumentItemContainer>() });
                // The control block's line of 8 matches order 2's quantity.
                server.Store.Save(new DeliveryControlBlockContainer { DeliveryControlBlockId = 1, WarehouseId = 1,
                    Items = new List<DeliveryControlBlockItemContainer> { new DeliveryControlBlockItemContainer { ArticleId = 1, ArticleCode = "A-100", QuantityDocument = 8 } } });
                // The form gets a second order object built with the same values as stored order
                // 2, not the object that was saved.
                using (var form = new dordania.Receiving.ReceivingByOrderSimpleForm(server.MainForm, server.Role, new WmsWarehouseConfig(), new WmsWarehouseRoleConfig(), order(2, "ПД-0002", "Бета АД")))
                {
                    // Load, save and close run in this order, each through its private method.
                    Call(form, "LoadControlBlock");
                    Call(form, "SaveControlBlock");
                    Call(form, "CloseControlBlock");

                    Assert.Empty(server.Errors);
                    // The form's deliveryDocumentId field names the document it made. Single
                    // throws unless exactly one stored document has that id.
                    var made = server.Store.Items(typeof(DeliveryDocumentContainer)).Cast<DeliveryDocumentContainer>().Single(d => d.DeliveryDocumentId == (int)Field(form, "deliveryDocumentId"));
                    // The supplier comes from order 2.
                    Assert.Equal("Бета АД", made.SupplierName);
                    // The number comes after the stored ДД-0002.
                    Assert.Equal("ДД-0003", made.DocumentNumber);
                    Assert.Equal("DD", made.DocumentTypeCode);
                    // The single item carries the control block's 8, which is also order 2's 4 *
                    // 2.
                    Assert.Equal(8m, made.Items.Single().QuantityDocument);
                }
            }
        }
    }
}
