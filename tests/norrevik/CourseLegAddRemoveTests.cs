/*
 * Checks, through the service calls alone, that adding a leg to course 201 puts its shipment in
 * that course's shipment list, that removing the leg empties the list again, and that shipment
 * 102, linked to course 202 from the start, stays on 202. The steps must run in this order: add,
 * select, remove, select. Each list is read between the calls that change it.
 */
using System.Linq;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// A leg added to a course is listed among the course's shipments, and leaves them when removed; a leg of another
    /// course stays where it is.
    /// </summary>
    public class NorrevikCourseLegAddRemoveTests
    {
        [Fact]
        public void AddedLegIsListedOnItsCourseUntilRemoved()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new RoadCourseContainer { CourseId = 201 });
                server.Store.Save(new RoadCourseContainer { CourseId = 202 });
                server.Store.Save(new NE_Shipment02DTO { shipment_id = 101, shipment_route_leg_id = 1001, customer_name = "Алфа ООД" });
                // Shipment 102 already carries CourseLinkId 202 and is never added or removed. It
                // is the control case: course 202's list must show it whatever happens to course
                // 201.
                server.Store.Save(new NE_Shipment02DTO { shipment_id = 102, shipment_route_leg_id = 1002, CourseLinkId = 202, customer_name = "Бета АД" });
                var service = new BrirenexService(server.MainForm, server.Role);

                service.NE_CourseShipmentLegAdd(new NE_CourseShipmentLegAddReq { CourseId = 201, ShipmentLegId = 1001 });
                var added = service.NE_RoadCourseShipmentsSelect(new NE_RoadCourseShipmentsSelectReq { CourseId = 201 }).Shipments.Select(s => s.shipment_id).ToList();
                service.NE_CourseShipmentLegRemove(new NE_CourseShipmentLegRemoveReq { CourseId = 201, ShipmentLegId = 1001 });
                var removed = service.NE_RoadCourseShipmentsSelect(new NE_RoadCourseShipmentsSelectReq { CourseId = 201 }).Shipments.Select(s => s.shipment_id).ToList();
                var other = service.NE_RoadCourseShipmentsSelect(new NE_RoadCourseShipmentsSelectReq { CourseId = 202 }).Shipments.Select(s => s.shipment_id).ToList();

                Assert.Empty(server.Errors);
                Assert.Equal(new[] { 101 }, added);
                Assert.Empty(removed);
                Assert.Equal(new[] { 102 }, other);
            }
        }
    }
}
