/*
 * Checks three writes by reading back what StandInServer's store holds afterwards. Each test fills
 * the store with containers and then calls the service, either directly through BrirenexService or
 * over the IenolasvcClient proxy using the main form's session key. It then asserts on the stored
 * items and on server.Errors. Each test builds and disposes its own StandInServer inside a using
 * block, so ids such as 101 or 2 belong to that test alone.
 */
using System.Linq;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// What a write changes: a confirmed shipment answers its confirmation document; a login's default role is the one last set; a shipment made from a request is written into that request and its action's copy.
    /// </summary>
    public class EnolasvcConfirmationRoleAndRequestStateTests
    {
        [Fact]
        public void ConfirmedShipmentAnswersItsConfirmationDocument()
        {
            using (var server = new StandInServer())
            {
                // Two shipments are stored so that the connector check at the end can tell that
                // the document points at 102 and not at the other shipment.
                server.Store.Save(new ShipmentContainer { ShipmentId = 101, CustomerName = "Алфа ООД" });
                server.Store.Save(new ShipmentContainer { ShipmentId = 102, CustomerName = "Бета АД" });
                // A document is already in the store. The lookup below uses the NDocId returned in
                // the response, so the test does not depend on which id the new document receives.
                server.Store.Save(new NDocDTO { NDocId = 1, Title = "Сканиран CMR 0001", NDocFormat = "PDF", Connectors = new System.Collections.Generic.List<Connector>() });
                // The third constructor argument is passed as null, while the other tests in these
                // files use the two-argument constructor.
                var service = new BrirenexService(server.MainForm, server.Role, null);

                var confirmed = service.ShipmentConfirm(new ShipmentConfirmReq { ShipmentId = 102, CompanyId = 1 });

                Assert.Empty(server.Errors);
                Assert.True(confirmed.ConformationDocumentCreated);
                // Single throws if the store holds zero or several documents with the returned id,
                // so this also checks that the confirmation document was saved exactly once.
                var document = server.Store.Items(typeof(NDocDTO)).Cast<NDocDTO>().Single(d => d.NDocId == confirmed.NDoc.NDocId);
                // The new document has exactly one connector, and its Id is the confirmed
                // shipment's id, 102.
                Assert.Equal(102, document.Connectors.Single().Id);
                Assert.Contains("102", confirmed.NDoc.Title);
            }
        }
        [Fact]
        public void LoginsDefaultRoleIsTheOneLastSet()
        {
            using (var server = new StandInServer())
            {
                // The login holds both role keys, and ADMIN starts as the default through the
                // IsDefault flag on its stored RoleContainer.
                server.Store.Logins.Add(new enolasvc.Login { Name = "ivan", Roles = { "ADMIN", "OPER" } });
                server.Store.Save(new RoleContainer { RoleId = 1, Key = "ADMIN", Name = "Администратор", IsDefault = true });
                server.Store.Save(new RoleContainer { RoleId = 2, Key = "OPER", Name = "Оператор" });
                using (var client = new IenolasvcClient())
                {
                    // SetDefaultRole names the login through its container and the role through
                    // RequestedRoleKey.
                    client.COM_LoginControl(new COM_LoginControlRequest { SessionKey = server.MainForm.GetSessionKey(), Command = LoginControlActions.SetDefaultRole,
                        Container = new LoginContainer { Name = "ivan" }, RequestedRoleKey = "OPER" });
                    // OnlyAssigned with the login name lists just the roles that login holds,
                    // which is both of them here.
                    var roles = client.COM_RoleControl(new COM_RoleControlRequest { SessionKey = server.MainForm.GetSessionKey(), RoleKey = server.Role.Key, Command = RoleControlActions.List,
                        GetScope = GetRolesScopes.OnlyAssigned, Login = "ivan" }).Items;

                    // Only OPER is default afterwards, so setting OPER also cleared ADMIN's stored
                    // IsDefault. The count check below shows ADMIN is still listed, not removed.
                    Assert.Equal(new[] { "OPER" }, roles.Where(r => r.IsDefault).Select(r => r.Key));
                    Assert.Equal(2, roles.Count);
                }
                Assert.Empty(server.Errors);
            }
        }
        [Fact]
        public void ShipmentMadeFromARequestIsWrittenIntoItAndItsActionsCopy()
        {
            using (var server = new StandInServer())
            {
                // Each request exists twice: once on its own and once as the copy nested inside a
                // CRM action. The test expects both copies of request 2 to be written, and neither
                // copy of request 1.
                server.Store.Save(new ShipmentContainer { ShipmentId = 101, CustomerName = "Алфа ООД" });
                server.Store.Save(new ShipmentRequestContainer { ShipmentRequestId = 1, CustomerName = "Енола ООД" });
                server.Store.Save(new ShipmentRequestContainer { ShipmentRequestId = 2, CustomerName = "Марица Транс ЕООД" });
                server.Store.Save(new CRMActionShipmentRequestContainer { CRMActionId = 2, CRMAccountId = 1, ShipmentRequestContainer = new ShipmentRequestContainer { ShipmentRequestId = 1, CustomerName = "Енола ООД" } });
                server.Store.Save(new CRMActionShipmentRequestContainer { CRMActionId = 4, CRMAccountId = 3, ShipmentRequestContainer = new ShipmentRequestContainer { ShipmentRequestId = 2, CustomerName = "Марица Транс ЕООД" } });
                using (var client = new IenolasvcClient())
                {
                    // CreateShipment runs on request 2 only, and the new shipment's id is taken
                    // from the response's ShipmentContainer.
                    var made = client.BRIRENEX_ShipmentRequestControl(new BRIRENEX_ShipmentRequestControlRequest { SessionKey = server.MainForm.GetSessionKey(), RoleKey = server.Role.Key,
                        Command = BRIRENEX_ShipmentRequestControlCommandTypes.CreateShipment, ShipmentRequestId = 2 }).ShipmentContainer.ShipmentId;

                    // The requests start with ShipmentId 0. A zero result would let the equality
                    // checks below pass against untouched requests, so it is ruled out first.
                    Assert.NotEqual(0, made);
                    var requests = server.Store.Items(typeof(ShipmentRequestContainer)).Cast<ShipmentRequestContainer>().ToList();
                    Assert.Equal(made, requests.Single(r => r.ShipmentRequestId == 2).ShipmentId);
                    // Request 1 keeps 0, showing that the write touches only the named request.
                    Assert.Equal(0, requests.Single(r => r.ShipmentRequestId == 1).ShipmentId);
                    var actions = server.Store.Items(typeof(CRMActionShipmentRequestContainer)).Cast<CRMActionShipmentRequestContainer>().ToList();
                    Assert.Equal(made, actions.Single(a => a.CRMActionId == 4).ShipmentRequestContainer.ShipmentId);
                    // Action 2's nested copy of request 1 also stays at 0.
                    Assert.Equal(0, actions.Single(a => a.CRMActionId == 2).ShipmentRequestContainer.ShipmentId);
                }
                Assert.Empty(server.Errors);
            }
        }
    }
}
