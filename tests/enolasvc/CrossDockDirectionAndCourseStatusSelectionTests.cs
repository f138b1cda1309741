using System;
using System.Collections.Generic;
using System.Linq;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// What the server stand-in's reads select, through the lists that show them: the cross-dock terminal's receiving and
    /// expedition lists by their direction and vehicles toggle, the BRIRENEX courses by a status no course is in.
    /// </summary>
    public class EnolasvcCrossDockDirectionAndCourseStatusSelectionTests
    {
        [Fact]
        public void CrossDockListsKeepTheVehiclesOfTheirDirection()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new RoadCourseContainer { CourseId = 201 });
                server.Store.Save(new ExternalTransportDTO { ExternalTransportId = 501, TransportCdType = ExternalTransportCdTypes.Receiving });
                server.Store.Save(new ExternalTransportDTO { ExternalTransportId = 502, TransportCdType = ExternalTransportCdTypes.Expedition });
                // The item ids repeat the course and transport ids saved above. That lets each
                // transport's direction decide whether its item appears in a list.
                foreach (var item in new[] { new CDItemDTO { ItemId = 201, ItemTypeId = 1 }, new CDItemDTO { ItemId = 501, ItemTypeId = 3 }, new CDItemDTO { ItemId = 502, ItemTypeId = 3 } })
                    server.Store.Save(item);
                var service = new CDWarehouseService(server.MainForm, server.Role);
                // As the kind toggles send them: the receiving list's vehicles are ShowExternalTransports, the expedition list's ShowExtrans.
                Func<bool, bool, List<int>> receiving = (courses, vehicles) => service.CDItemsForReceivingGet(new CDItemsForReceivingGetReq { IndexFilters = new List<string>(), ShowCourses = courses, ShowExternalTransports = vehicles })
                    .Items.Select(i => i.ItemId).OrderBy(i => i).ToList();
                // Each lambda sets the vehicle toggle under the property name its request type
                // has. Both reduce the answer to ascending item ids.
                Func<bool, bool, List<int>> expedition = (courses, vehicles) => service.CDItemsForExpeditionGet(new CDItemsForExpeditionGetReq { IndexFilters = new List<string>(), ShowCourses = courses, ShowExtrans = vehicles })
                    .Items.Select(i => i.ItemId).OrderBy(i => i).ToList();

                // With both toggles on, each list holds course 201 plus only the transport of its
                // own direction: 501 for receiving and 502 for expedition.
                Assert.Equal(new[] { 201, 501 }, receiving(true, true));
                Assert.Equal(new[] { 201, 502 }, expedition(true, true));
                // Turning courses off drops item 201 and leaves only the expedition transport.
                Assert.Equal(new[] { 502 }, expedition(false, true));
                Assert.Empty(server.Errors);
            }
        }

        [Fact]
        public void CoursesOfAStatusNoCourseIsInAreNone()
        {
            using (var server = new StandInServer())
            {
                // Status names are stored in the same form the requests pass as StatusCodes.
                server.Store.Save(new NE_CourseDTO { CourseId = 201, CourseStatusName = "new" });
                server.Store.Save(new NE_CourseDTO { CourseId = 202, CourseStatusName = "dep" });
                var service = new BrirenexService(server.MainForm, server.Role);
                Func<string[], List<int>> courses = codes => service.NE_CoursesSelect(new NE_CoursesSelectReq { LineCodes = new List<string> { "BGDE" }, StatusCodes = codes.ToList() })
                    .Res.Select(c => c.CourseId).OrderBy(i => i).ToList();

                Assert.Equal(new[] { 201 }, courses(new[] { "new" }));
                // Several codes act as any-of: "arv" matches no course, "dep" matches course 202,
                // so only 202 comes back.
                Assert.Equal(new[] { 202 }, courses(new[] { "arv", "dep" }));
                // A status no course holds gives an empty list rather than all courses.
                Assert.Empty(courses(new[] { "arv" }));
                Assert.Empty(server.Errors);
            }
        }
    }
}
