using System.Collections.Generic;
using System.Linq;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// What the server stand-in's reads select: the daily actions of the employees the CRM manager's "Мои" sends, all with its
    /// employee filter off; the customs declaration's shipments of a course, by the stored shipments on it.
    /// </summary>
    public class EnolasvcDailyActionsAndDeclarationSelectionTests
    {
        [Fact]
        public void DailyActionsOfTheAllowedEmployeesOnlyWhenFiltered()
        {
            using (var server = new StandInServer())
            {
                // Two different action container types answer one read, so the result must merge
                // them. Employee 2 is not in AllowedEmployees.
                server.Store.Save(new CRMActionContactContainer { CRMActionId = 1, ResponsableEmployeeId = 1 });
                server.Store.Save(new CRMActionShipmentRequestContainer { CRMActionId = 4, ResponsableEmployeeId = 2 });
                // As DailyActionsControl.TryRefill sends them for "Мои" (filter on) and "Всички" (filter off, the checked employees).
                List<int> Actions(bool filtered)
                {
                    using (var client = new IenolasvcClient())
                    {
                        // The session and role keys are filled inline here. AllowedEmployees is
                        // always {1}; only the filter flag changes between calls.
                        return client.CRM_ActionsControl(new CRM_ActionsControlRequest { SessionKey = server.MainForm.GetSessionKey(), RoleKey = server.Role.Key,
                            Command = ActionsControlCommandTypes.ShowUncompleted, FilterByResponsableEmployees = filtered, AllowedEmployees = new List<int> { 1 } })
                            .Items.Select(i => i.CRMActionId).OrderBy(i => i).ToList();
                    }
                }

                // With the filter on, only action 1 comes back, because its responsible employee
                // is in AllowedEmployees.
                Assert.Equal(new[] { 1 }, Actions(true));
                // With the filter off, AllowedEmployees no longer limits the answer, and action 4
                // of employee 2 appears too.
                Assert.Equal(new[] { 1, 4 }, Actions(false));
                Assert.Empty(server.Errors);
            }
        }

        [Fact]
        public void DeclarationShipmentsOfACourseAreThoseOnIt()
        {
            using (var server = new StandInServer())
            {
                // Shipment 101 has no CourseLinkId, so only 102 is linked to course 201. The SAD
                // records with the same ids carry the customer names.
                server.Store.Save(new NE_Shipment02DTO { shipment_id = 101 });
                server.Store.Save(new NE_Shipment02DTO { shipment_id = 102, CourseLinkId = 201 });
                server.Store.Save(new SadShipmentDTO { ShipmentId = 101, CustomerName = "Алфа ООД" });
                server.Store.Save(new SadShipmentDTO { ShipmentId = 102, CustomerName = "Бета АД" });
                var service = new BrirenexService(server.MainForm, server.Role);

                // The NE shipments' CourseLinkId decides which ids belong to the course. The
                // objects returned are the SAD shipments with those ids.
                var shipments = service.SadShipmentsExtransSelect(new SadShipmentsExtransSelectReq { ObjectId = 201, SelectType = SadShipmentsExtransSelectTypes.byCourseId }).Shipments;
                Assert.Equal(new[] { 102 }, shipments.Select(s => s.ShipmentId));
                // No shipment links to course 202, so its answer is empty.
                Assert.Empty(service.SadShipmentsExtransSelect(new SadShipmentsExtransSelectReq { ObjectId = 202, SelectType = SadShipmentsExtransSelectTypes.byCourseId }).Shipments);
                Assert.Empty(server.Errors);
            }
        }
    }
}
