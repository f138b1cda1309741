using enolasoapclient.AldedorSvc;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// A free CMR made for a course or a shipment's CMR is of a CMR kind that the document processor edits
    /// (CMR_EUROPEAN_UNION), not the bare CMR value it refuses to edit.
    /// </summary>
    public class NorrevikCourseCmrKindTests
    {
        [Fact]
        public void FreeCourseCmrIsMadeOfAnEditableCmrKind()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new RoadCourseContainer { CourseId = 201 });
                var service = new BrirenexService(server.MainForm, server.Role);

                var course = service.RoadCourseEmptyCMRCreate(new RoadCourseEmptyCMRCreateReq { CourseId = 201, ForwarderId = 1, SrcCDWarehouseId = 1 });
                var shipment = service.ShipmentCMRCreate(new ShipmentCMRCreateReq { ShipmentRouteLegId = 7 });

                Assert.Empty(server.Errors);
                Assert.NotEqual(0, course.Doc.NDocId);
                Assert.Equal(NDocTypes.CMR_EUROPEAN_UNION, course.Doc.NDocType);
                Assert.Equal(NDocTypes.CMR_EUROPEAN_UNION, shipment.Doc.NDocType);
            }
        }
    }
}
