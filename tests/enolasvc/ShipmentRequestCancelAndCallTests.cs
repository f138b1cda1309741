/*
 * Covers three writes on shipment requests: cancelling request 1 through its cancellation form,
 * undoing that cancel through the CRM service, and creating a request from a saved incoming call.
 * The first two tests share CancelRequest1, which drives the form's OK handler by reflection. Each
 * test seeds its own StandInServer store and reads the result back from stored rows, CRM actions
 * or a loaded request container. Status texts are checked either on the stored row or through the
 * status lookup resolver.
 */
using System;
using System.Linq;
using System.Reflection;
using enolasoapclient.AldedorSvc;
using welnerio.LookupResolvers;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// What a write changes: a cancelled shipment request as the editor reads it from its CRM action and activated again from the
    /// desk, and the request an incoming call makes for a customer with no earlier request.
    /// </summary>
    public class EnolasvcShipmentRequestCancelAndCallTests
    {
        /// <summary>
        /// Actions 2 and 6 each hold their own copy of a request, both with the Register status.
        /// Cancelling request 1 should change the copy in action 2. The copy in action 6 should
        /// keep its status, even though the stored request 3 is Offered.
        /// </summary>
        [Fact]
        public void CancelledRequestReachesItsCopyInTheCrmAction()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new ShipmentRequestContainer { ShipmentRequestId = 1, Status = ShipmentRequestStatusTypes.Opened, StatusName = "отворено" });
                server.Store.Save(new ShipmentRequestContainer { ShipmentRequestId = 3, Status = ShipmentRequestStatusTypes.Offered, StatusName = "оферирано" });
                server.Store.Save(new ShipmentRequestContainer { ShipmentRequestId = 5, Status = ShipmentRequestStatusTypes.Closed, StatusName = "отказано" });
                server.Store.Save(new ShipmentRequestCancelationContainer { ShipmentRequestId = 5, CancelationReason = "Клиентът се отказа от превоза" });
                server.Store.Save(new CRMActionShipmentRequestContainer { CRMActionId = 2, CRMAccountId = 1, ShipmentRequestContainer = new ShipmentRequestContainer { ShipmentRequestId = 1, Status = ShipmentRequestStatusTypes.Register } });
                server.Store.Save(new CRMActionShipmentRequestContainer { CRMActionId = 6, CRMAccountId = 1, ShipmentRequestContainer = new ShipmentRequestContainer { ShipmentRequestId = 3, Status = ShipmentRequestStatusTypes.Register } });
                // Request 5 is already cancelled, with a reason and an action of its own. It sits
                // beside the request that is cancelled.
                server.Store.Save(new CRMActionShipmentRequestContainer { CRMActionId = 7, CRMAccountId = 3, ShipmentRequestContainer = new ShipmentRequestContainer { ShipmentRequestId = 5, Status = ShipmentRequestStatusTypes.FinalyOffer, StatusName = "отказано" } });
                CancelRequest1(server);

                Assert.Empty(server.Errors);
                var service = new CRMService(server.MainForm, server.Role);
                var names = ShpmentRequestStatusLookupResolver.GetResolverAsDictionary();
                // Statuses are turned into text through the lookup resolver's dictionary, so the
                // check covers the status code of the action's copy rather than its StatusName.
                Assert.Equal("отказано", names[service.GetActionByShipmentRequestId(1).ShipmentRequestContainer.Status]);
                Assert.Equal("регистрирано", names[service.GetActionByShipmentRequestId(3).ShipmentRequestContainer.Status]);
                Assert.Equal(ShipmentRequestStatusTypes.Closed, server.Store.Items(typeof(ShipmentRequestContainer)).Cast<ShipmentRequestContainer>().Single(r => r.ShipmentRequestId == 1).Status);
            }
        }

        /// <summary>
        /// Opens the cancellation form for request 1, writes a reason into its private memo field
        /// and invokes its private OK click handler with a null sender. The form is disposed once
        /// the handler returns.
        /// </summary>
        private static void CancelRequest1(StandInServer server)
        {
            using (var form = new selvano.ShipmentRequest.ShipmentRequestCancelationForm(server.MainForm, server.Role, new CrmManagerConfig(), 1))
            {
                ((DevExpress.XtraEditors.MemoEdit)typeof(selvano.ShipmentRequest.ShipmentRequestCancelationForm).GetField("reasonEdit", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Text = "Цената е висока";
                typeof(selvano.ShipmentRequest.ShipmentRequestCancelationForm).GetMethod("btnOk_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
            }
        }

        /// <summary>
        /// The undo is given the status the row holds after the cancel. It is expected to restore
        /// Opened with its text "отворено".
        /// </summary>
        [Fact]
        public void ActivatedRequestGetsBackItsStateAndItsText()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new ShipmentRequestContainer { ShipmentRequestId = 1, Status = ShipmentRequestStatusTypes.Opened, StatusName = "отворено" });
                server.Store.Save(new ShipmentRequestContainer { ShipmentRequestId = 5, Status = ShipmentRequestStatusTypes.Closed, StatusName = "отказано" });
                server.Store.Save(new ShipmentRequestCancelationContainer { ShipmentRequestId = 5, CancelationReason = "Клиентът се отказа от превоза" });
                CancelRequest1(server);
                // The asserts after the undo read this same row object, fetched before the undo,
                // so they expect the store's row to be changed in place.
                var row = server.Store.Items(typeof(ShipmentRequestContainer)).Cast<ShipmentRequestContainer>().Single(r => r.ShipmentRequestId == 1);
                Assert.Equal("отказано", row.StatusName);

                new CRMService(server.MainForm, server.Role).CancelShipmentRequestUndo(1, row.Status);

                Assert.Empty(server.Errors);
                Assert.Equal(ShipmentRequestStatusTypes.Opened, row.Status);
                Assert.Equal("отворено", row.StatusName);
            }
        }

        /// <summary>
        /// Customer 2 (subject 2, account 5) has no request yet, while customers 1 and 6 do.
        /// Account 2 uses a name close to customer 1's. The new request must take its customer and
        /// account names from subject 2 and account 5, not from another row.
        /// </summary>
        [Fact]
        public void RequestFromAnIncomingCallTakesTheNamesOfACustomerWithNoEarlierRequest()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new SubjectContainer { SubjectId = 1, Name = "Енола ООД" });
                server.Store.Save(new SubjectContainer { SubjectId = 2, Name = "Алфа Транс ЕООД" });
                server.Store.Save(new SubjectContainer { SubjectId = 6, Name = "Марица Транс ЕООД" });
                server.Store.Save(new CRMAccountBrowserContainer { CRMAccountId = 1, SubjectId = 1, SubjectName = "Енола ООД" });
                server.Store.Save(new CRMAccountBrowserContainer { CRMAccountId = 2, SubjectId = 5, SubjectName = "Енола ООД (дубликат)" });
                server.Store.Save(new CRMAccountBrowserContainer { CRMAccountId = 3, SubjectId = 6, SubjectName = "Марица Транс ЕООД" });
                server.Store.Save(new CRMAccountBrowserContainer { CRMAccountId = 5, SubjectId = 2, SubjectName = "Алфа Транс ЕООД" });
                server.Store.Save(new Srg { ShipmentRequestId = 1, CustomerId = 1, CRMAccountId = 1 });
                server.Store.Save(new Srg { ShipmentRequestId = 2, CustomerId = 6, CRMAccountId = 3 });
                server.Store.Save(new ShipmentRequestContainer { ShipmentRequestId = 1, CustomerName = "Енола ООД", CRMAccountName = "Енола ООД", Status = ShipmentRequestStatusTypes.Opened, StatusName = "отворено" });
                server.Store.Save(new ShipmentRequestContainer { ShipmentRequestId = 2, CustomerName = "Марица Транс ЕООД", CRMAccountName = "Марица Транс ЕООД", Status = ShipmentRequestStatusTypes.Register, StatusName = "регистрирано" });
                // The saved call becomes the parent action of the new request, linked by its
                // CRMActionId.
                var call = new selvano.Controllers.Actions.IncomingPhonecallController(server.MainForm, server.Role).Save(new CRMActionContactContainer { CRMAccountId = 5, ContactType = CRMActionContactType.PhoneCall_1 });
                var service = new CRMService(server.MainForm, server.Role);

                var made = service.SrgLoad(new SrgLoadReq
                {
                    ShipmentRequestId = service.SrgCreate(new SrgCreateReq { CreateCrmAction = true, CrmParentActionId = call.CRMActionId, CustomerId = 2 }).Srg.ShipmentRequestId,
                    ReturnContainer = true
                }).ShipmentContainer;

                Assert.Empty(server.Errors);
                Assert.Equal("Алфа Транс ЕООД", made.CustomerName);
                Assert.Equal("Алфа Транс ЕООД", made.CRMAccountName);
                Assert.Equal("регистрирано", made.StatusName);
            }
        }
    }
}
