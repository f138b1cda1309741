using System.Collections.Generic;
using System.Linq;
using enolasoapclient.AldedorSvc;
using norrevik.CD.ExternalTransport;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// What the server stand-in's reads select after a link write: the shipments a vehicle's editor adds to it are its shipments, and the
    /// customs declaration by a vehicle lists those and not another vehicle's; a course's shipments are those linked to it.
    /// </summary>
    public class EnolasvcLinkedShipmentsSelectionTests
    {
        [Fact]
        public void CourseShipmentsAreThoseLinkedToTheCourse()
        {
            using (var server = new StandInServer())
            {
                // Shipment 101 has no course link and 103 is linked to course 202, so the read for
                // 201 must return 102 alone; a read returning every linked row, or every row,
                // would fail.
                server.Store.Save(new ShipmentContainer { ShipmentId = 101, CustomerName = "Алфа ООД" });
                server.Store.Save(new ShipmentContainer { ShipmentId = 102, CustomerName = "Бета АД", CourseLinkId = 201 });
                server.Store.Save(new ShipmentContainer { ShipmentId = 103, CustomerName = "Гама ЕООД", CourseLinkId = 202 });

                var shipments = new BrirenexService(server.MainForm, server.Role).GetCourseShipments(201);

                Assert.Empty(server.Errors);
                Assert.Equal(new[] { 102 }, shipments.Select(s => s.ShipmentId));
            }
        }

        [Fact]
        public void DeclarationShipmentsOfAVehicleAreThoseAddedToIt()
        {
            using (var server = new StandInServer())
            {
                // Both vehicles are in the same warehouse, so the declaration read cannot tell
                // them apart by warehouse and has to go by the vehicle each shipment was added to.
                server.Store.Save(new ExternalTransportDTO { ExternalTransportId = 501, CDWarehouseId = 1 });
                server.Store.Save(new ExternalTransportDTO { ExternalTransportId = 502, CDWarehouseId = 1 });
                server.Store.Save(new ShipmentContainer { ShipmentId = 101, CustomerName = "Алфа ООД" });
                server.Store.Save(new ShipmentContainer { ShipmentId = 102, CustomerName = "Бета АД" });
                // Each shipment is stored both as a list row and as a declaration row, so the
                // editor's read and the declaration's read each have a row to select for every id.
                server.Store.Save(new SadShipmentDTO { ShipmentId = 101, CustomerName = "Алфа ООД" });
                server.Store.Save(new SadShipmentDTO { ShipmentId = 102, CustomerName = "Бета АД" });
                var service = new BrirenexService(server.MainForm, server.Role);
                // As the receiving vehicle editor's ExternalTransportManager sends them, and CdRcvInsert the declaration's read.
                var vehicles = new[] { 501, 502 }.ToDictionary(v => v, v => new ExternalTransportManager(server.MainForm, server.Role, new CdRoleConfigItem { CdWarehouseId = 1 }, v));
                List<int> Declared(int vehicle) => service.SadShipmentsExtransSelect(new SadShipmentsExtransSelectReq { ObjectId = vehicle, SelectType = SadShipmentsExtransSelectTypes.byExtransId })
                    .Shipments.Select(s => s.ShipmentId).ToList();

                vehicles[501].AddShipment(101);
                vehicles[502].AddShipment(102);

                // The editor's read must carry the customer name along with the id, not the id
                // alone.
                Assert.Equal(new[] { "101 Алфа ООД" }, vehicles[501].ShipmentsSelect().Select(s => s.ShipmentId + " " + s.CustomerName));
                Assert.Equal(new[] { 102 }, vehicles[502].ShipmentsSelect().Select(s => s.ShipmentId));
                Assert.Equal(new[] { 101 }, Declared(501));
                Assert.Equal(new[] { 102 }, Declared(502));
                // Removing the only shipment added to vehicle 502 must leave its list empty.
                vehicles[502].RemoveShipment(102);
                Assert.Empty(vehicles[502].ShipmentsSelect());
                Assert.Empty(server.Errors);
            }
        }
    }
}
