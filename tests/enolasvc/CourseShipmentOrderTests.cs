/*
 * Checks the order of shipments inside a road course through BrirenexService called directly. Legs
 * are added to two courses, a course is read back sorted by OrderInCourse, and one link is moved
 * up. The stored NE_Shipment02DTO rows relate each route leg id to its shipment, so adding leg
 * 1003 to course 201 puts shipment 103 there, as the asserts expect.
 */
using System.Linq;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// A course's order: shipments planned into a course get links of their own, and a link moved up swaps its order with the one before it in the same course.
    /// </summary>
    public class EnolasvcCourseShipmentOrderTests
    {
        [Fact]
        public void PlannedShipmentMovedUpSwapsItsOrderWithThePreviousOneOfItsCourse()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new RoadCourseContainer { CourseId = 201 });
                server.Store.Save(new RoadCourseContainer { CourseId = 202 });
                server.Store.Save(new NE_Shipment02DTO { shipment_id = 101, shipment_route_leg_id = 1001, customer_name = "Алфа ООД" });
                server.Store.Save(new NE_Shipment02DTO { shipment_id = 102, shipment_route_leg_id = 1002, customer_name = "Бета АД" });
                server.Store.Save(new NE_Shipment02DTO { shipment_id = 103, shipment_route_leg_id = 1003, customer_name = "Гама ЕООД" });
                var service = new BrirenexService(server.MainForm, server.Role);
                // Legs 1001 and 1003 go to course 201, with 1002 added to course 202 between them.
                // A move that swapped with the previously added link regardless of course would
                // therefore show up.
                service.NE_CourseShipmentLegAdd(new NE_CourseShipmentLegAddReq { CourseId = 201, ShipmentLegId = 1001 });
                service.NE_CourseShipmentLegAdd(new NE_CourseShipmentLegAddReq { CourseId = 202, ShipmentLegId = 1002 });
                service.NE_CourseShipmentLegAdd(new NE_CourseShipmentLegAddReq { CourseId = 201, ShipmentLegId = 1003 });
                // The helper sorts by OrderInCourse, so the asserted order comes from the stored
                // order values and not from the order in which the service returns rows.
                System.Func<int, System.Collections.Generic.List<NE_Shipment02DTO>> course = id => service.NE_RoadCourseShipmentsSelect(new NE_RoadCourseShipmentsSelectReq { CourseId = id })
                    .Shipments.OrderBy(s => s.OrderInCourse).ToList();
                // planned is a list taken before the move, so it keeps the order 101, 103 asserted
                // below.
                var planned = course(201);

                service.MoveShipmentLinkUp(planned.Single(s => s.shipment_id == 103).CourseLinkId);

                Assert.Empty(server.Errors);
                Assert.Equal(new[] { 101, 103 }, planned.Select(s => s.shipment_id));
                // Two distinct CourseLinkId values show that each planned shipment got a link of
                // its own.
                Assert.Equal(2, planned.Select(s => s.CourseLinkId).Distinct().Count());
                // After 103's link moves up, 103 comes first in course 201, and course 202 still
                // holds only 102.
                Assert.Equal(new[] { 103, 101 }, course(201).Select(s => s.shipment_id));
                Assert.Equal(new[] { 102 }, course(202).Select(s => s.shipment_id));
            }
        }
    }
}
