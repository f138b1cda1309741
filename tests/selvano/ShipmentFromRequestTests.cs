/*
 * Fills the store with a role config, payment conditions, one language, one account and one
 * transport line. It saves a shipment request and a CRM action carrying a copy of it, then opens
 * the request editor on that action. Startup_Tick is called directly so the editor's startup work
 * has run before the test fills the six party fields. "Създаване на пратка" is then triggered
 * through its handler, with a Dialogs handler accepting the transport-line dialog. The test checks
 * the errors the server recorded and whether a shipment was stored.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// selvano's shipment-request editor: "Създаване на пратка" asks for the payment conditions the look-up lists from the
    /// role's configuration, and with one chosen makes the shipment on the transport line picked for the request.
    /// </summary>
    public class SelvanoShipmentFromRequestTests
    {
        [Fact]
        public void ShipmentIsMadeOnlyWithAPaymentConditionChosenFromTheLookUp()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new CrmRoleConfig());
                // Two conditions. The last one, P30 with 30 deferred days, is the one chosen
                // later, and its Name is the text asserted on the look-up.
                server.Store.Save(new BrirenexConfig { CustomerPaymentConditions = new System.Collections.Generic.List<CustomerPaymentCondition> { new CustomerPaymentCondition { Code = "P00", Name = "В брой" }, new CustomerPaymentCondition { Code = "P30", Name = "30 дни отложено плащане", DaysOfDeferredPayment = 30 } } });
                server.Store.Save(new ShipmentRequestRoleConfig { RoleKey = "test" });
                server.Store.Save(new LanguageItem { LanguageCode = "bg-BG", Language = "Български" });
                server.Store.Save(new CRMAccountBrowserContainer { CRMAccountId = 3, SubjectId = 3, SubjectName = "Марица Транс ЕООД" });
                server.Store.Save(new BrirenexTransportLines { SystemId = 20, ModuleId = 421, Authorized = true, Lines = new System.Collections.Generic.List<BrirenexTransportLine> { new BrirenexTransportLine { TransportLineId = 2, LineName = "Пловдив - Солун", Destination = "BG-GR" } } });
                // A registered request with IsTsExecuted set and a transport-service price filled
                // in, unlike the unpriced request in the second test.
                var evaluated = new ShipmentRequestContainer { ShipmentRequestId = 2, Version = 2, Status = ShipmentRequestStatusTypes.Register, FromCountryCode = "BG", FromPostCode = "4000", ToCountryCode = "GR", ToPostCode = "54622", LoadingDateFrom = DateTime.Today.AddDays(2), Weight = 1500, IsTsExecuted = true, TsPrice = "1450.00", TsPriceCurrency = "EUR" };
                server.Store.Save(evaluated);
                // The action holds the result of CopyObject rather than the instance saved above.
                var request = new CRMActionShipmentRequestContainer { CRMActionId = 4, CRMAccountId = 3, AccountName = "Марица Транс ЕООД", PreferedLanguage = "bg-BG", ShipmentRequestContainer = welnerio.Utils.Misc.CopyObject(evaluated) };
                server.Store.Save(request);

                using (var editor = new selvano.ShipmentRequest.ShipmentRequestEditorForm3(server.MainForm, server.Role, new CrmManagerConfig { AllowedEmployees = new System.Collections.Generic.List<EmployeeContainer>() }, request, false))
                {
                    editor.Show();
                    // Calls the startup handler directly so its work is done before the fields are
                    // set.
                    Call(editor, "Startup_Tick", null, EventArgs.Empty);
                    foreach (var party in new[] { "consignerNameEdit", "lpCompanyNameEdit", "fromAddressEdit", "consigneeNameEdit", "upCompanyNameEdit", "toAddressEdit" })
                        Field<DevExpress.XtraEditors.TextEdit>(editor, party).EditValue = "Марица Транс ЕООД";
                    var conditions = Field<DevExpress.XtraEditors.LookUpEdit>(editor, "paymentConditionsEdit");

                    // First attempt with no payment condition: exactly one error, naming the
                    // field's label, and no shipment stored.
                    Call(editor, "BtnMakeShipmentOrder_ItemClick", null, null);
                    Assert.Contains("'Условия на плащане'", server.Errors.Single());
                    Assert.Empty(server.Store.Items(typeof(ShipmentContainer)));

                    // Cleared so the final Assert.Empty checks only the second attempt.
                    server.Errors.Clear();
                    // The look-up's data source is a BindingSource of the configured conditions.
                    // Last picks P30, the second one saved.
                    conditions.EditValue = ((BindingSource)conditions.Properties.DataSource).Cast<CustomerPaymentCondition>().Last().Code;
                    // Accepts the transport-line dialog with OK as soon as it is shown.
                    using (Dialogs.OnShown<selvano.ShipmentRequest.MakeShipmentFromShipmentRequestForm>(lines => lines.DialogResult = DialogResult.OK))
                    {
                        Call(editor, "BtnMakeShipmentOrder_ItemClick", null, null);
                    }
                    Assert.Equal("30 дни отложено плащане", conditions.Text);
                }

                Assert.Empty(server.Errors);
                // A stored shipment with a nonzero id shows that the second attempt went through.
                Assert.NotEqual(0, server.Store.Items(typeof(ShipmentContainer)).Cast<ShipmentContainer>().Single().ShipmentId);
            }
        }

        [Fact]
        public void NoShipmentIsMadeForAnUnpricedRequestWithOneFieldEmpty()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new CrmRoleConfig());
                server.Store.Save(new BrirenexConfig { CustomerPaymentConditions = new System.Collections.Generic.List<CustomerPaymentCondition> { new CustomerPaymentCondition { Code = "P00", Name = "В брой" } } });
                server.Store.Save(new ShipmentRequestRoleConfig { RoleKey = "test" });
                server.Store.Save(new LanguageItem { LanguageCode = "bg-BG", Language = "Български" });
                server.Store.Save(new CRMAccountBrowserContainer { CRMAccountId = 3, SubjectId = 3, SubjectName = "Марица Транс ЕООД" });
                server.Store.Save(new BrirenexTransportLines { SystemId = 20, ModuleId = 421, Authorized = true, Lines = new System.Collections.Generic.List<BrirenexTransportLine> { new BrirenexTransportLine { TransportLineId = 2, LineName = "Пловдив - Солун", Destination = "BG-GR" } } });
                // The same request without IsTsExecuted or a transport-service price. No payment
                // condition is chosen in this test.
                var unpriced = new ShipmentRequestContainer { ShipmentRequestId = 2, Version = 2, Status = ShipmentRequestStatusTypes.Register, FromCountryCode = "BG", FromPostCode = "4000", ToCountryCode = "GR", ToPostCode = "54622", LoadingDateFrom = DateTime.Today.AddDays(2), Weight = 1500 };
                server.Store.Save(unpriced);
                var request = new CRMActionShipmentRequestContainer { CRMActionId = 4, CRMAccountId = 3, AccountName = "Марица Транс ЕООД", PreferedLanguage = "bg-BG", ShipmentRequestContainer = welnerio.Utils.Misc.CopyObject(unpriced) };
                server.Store.Save(request);

                using (var editor = new selvano.ShipmentRequest.ShipmentRequestEditorForm3(server.MainForm, server.Role, new CrmManagerConfig { AllowedEmployees = new System.Collections.Generic.List<EmployeeContainer>() }, request, false))
                {
                    editor.Show();
                    Call(editor, "Startup_Tick", null, EventArgs.Empty);
                    foreach (var party in new[] { "consignerNameEdit", "lpCompanyNameEdit", "fromAddressEdit", "consigneeNameEdit", "upCompanyNameEdit", "toAddressEdit" })
                        Field<DevExpress.XtraEditors.TextEdit>(editor, party).EditValue = "Марица Транс ЕООД";

                    // The dialog handler is in place in case the editor reaches that dialog. The
                    // assertions require only the payment-condition error and no stored shipment.
                    using (Dialogs.OnShown<selvano.ShipmentRequest.MakeShipmentFromShipmentRequestForm>(lines => lines.DialogResult = DialogResult.OK))
                    {
                        Call(editor, "BtnMakeShipmentOrder_ItemClick", null, null);
                    }
                    // Contains is used rather than Single, so other errors recorded alongside the
                    // payment-condition one do not fail the test.
                    Assert.Contains(server.Errors, e => e.Contains("'Условия на плащане'"));
                    Assert.Empty(server.Store.Items(typeof(ShipmentContainer)));
                }
            }
        }

        /// <summary>
        /// These helpers see only non-public instance members of the runtime type. An unknown name
        /// yields null, and the next call throws.
        /// </summary>
        private static void Call(object target, string method, params object[] args)
        {
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }
    }
}
