using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// A new (or copied) shipment is listed as a new one: its list row takes the status code that stored rows give a new
    /// shipment, so the "Нови" toggle lists it and the "Анулирани" or "Архивирани" one does not, until it is cancelled itself.
    /// A warehouse made by the wizard reads the template chosen for it, the other warehouse its own. A new shipment's row has a
    /// route leg of its own, by which it is planned into a course. A new deal's properties are those its template's deals all hold.
    /// </summary>
    public class EnolasvcNewItemValuesTests
    {
        [Fact]
        public void SavedShipmentIsListedUnderNewOnlyNotUnderCanceledOrArchived()
        {
            using (var server = new StandInServer())
            {
                // There is one stored row per status code: 101 dep, 102 new, 105 can. The
                // NE_Shipment02DTO rows carry the status code that the select filters on.
                server.Store.Save(new ShipmentContainer { ShipmentId = 101, ShipmentIndex = "0001-Road|^", CustomerName = "Алфа ООД" });
                server.Store.Save(new ShipmentContainer { ShipmentId = 102, ShipmentIndex = "0001-Road|^", CustomerName = "Бета АД" });
                server.Store.Save(new ShipmentContainer { ShipmentId = 105, ShipmentIndex = "0001-Road|^", CustomerName = "Гама ЕООД" });
                server.Store.Save(new NE_Shipment02DTO { shipment_id = 101, status_code = "dep", customer_name = "Алфа ООД" });
                server.Store.Save(new NE_Shipment02DTO { shipment_id = 102, status_code = "new", customer_name = "Бета АД" });
                server.Store.Save(new NE_Shipment02DTO { shipment_id = 105, status_code = "can", customer_name = "Гама ЕООД" });
                var service = new BrirenexService(server.MainForm, server.Role);

                // The new shipment has every section set to an empty object and SaveAll true. The
                // returned Governor carries the id the save assigned.
                var id = service.SaveShipment(new SgSaveReq
                {
                    Governor = new Sg
                    {
                        Main = new Main { ShipmentIndex = "0001-Road|^", CustomerName = "Делта ГмбХ" }, Lp = new Lp(), Up = new Up(), Memo = new Memo(),
                        Ref = new Ref { References = new List<SpRef>() }, Fin = new Fin(), Customs = new SgCustoms(), Tugs = new SpTugs { Items = new List<SpTug>() }
                    },
                    SaveAll = true
                }).Governor.ShipmentId;
                // Selects by a single status code with no line codes. Ids are ordered so the
                // comparison does not depend on the order of the read.
                System.Func<string, List<int>> listed = code => service.NE_ShipmentsSelect(new NE_ShipmentsSelectReq { LineCodes = new List<string>(), StatusCodes = new List<string> { code } })
                    .Res.Select(r => r.shipment_id).OrderBy(i => i).ToList();

                Assert.Empty(server.Errors);
                // The new shipment's id must sort after 102 among the "new" rows. It must appear
                // neither under "can" nor under "arc", where no stored row is.
                Assert.Equal(new[] { 102, id }, listed("new"));
                Assert.Equal(new[] { 105 }, listed("can"));
                Assert.Empty(listed("arc"));
            }
        }

        [Fact]
        public void CopyStaysNewWhenTheOriginalIsConfirmedOrCancelledAndIsListedCancelledAfterItsOwnCancel()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new ShipmentContainer { ShipmentId = 301, ShipmentIndex = "0002-Air|^", CustomerName = "Алфа ООД" });
                server.Store.Save(new Sg { ShipmentId = 301, Main = new Main { ShipmentIndex = "0002-Air|^", CustomerName = "Алфа ООД" } });
                server.Store.Save(new ShipmentContainer { ShipmentId = 302, ShipmentIndex = "0002-Air|^", CustomerName = "Бета АД" });
                server.Store.Save(new Sg { ShipmentId = 302, Main = new Main { ShipmentIndex = "0002-Air|^", CustomerName = "Бета АД" } });
                server.Store.Save(new NE_Shipment03DTO { shipment_id = 301, status_code = "new", customer_name = "Алфа ООД" });
                server.Store.Save(new NE_Shipment03DTO { shipment_id = 302, status_code = "dep", customer_name = "Бета АД" });
                server.Store.Save(new NE_Shipment03DTO { shipment_id = 305, status_code = "can", customer_name = "Гама ЕООД" });
                var service = new BrirenexService(server.MainForm, server.Role);
                // Loading 301 and clearing its ShipmentId makes the following save create a
                // separate shipment with its own id, a copy of 301.
                var copy = service.LoadShipment(new SgLoadReq { ShipmentId = 301 }).Sg;
                copy.ShipmentId = 0;
                var id = service.SaveShipment(new SgSaveReq { Governor = copy, SaveAll = true }).Governor.ShipmentId;
                System.Func<string, List<int>> listed = code => service.NE_ShipmentsAvioSelect(new NE_ShipmentsAvioSelectReq { LineCodes = new List<string>(), StatusCodes = new List<string> { code } })
                    .Shipments.Select(r => r.shipment_id).OrderBy(i => i).ToList();

                // Confirming the original must leave both the original and the copy in the "new"
                // list of the air select.
                service.ShipmentConfirm(new ShipmentConfirmReq { ShipmentId = 301, CompanyId = 1 });
                Assert.Equal(new[] { 301, id }, listed("new"));
                // Cancelling the original takes only the original out of "new"; the copy stays
                // there until it is cancelled itself.
                service.ShipmentCancel(new ShipmentCancelReq { ShipmentId = 301 });
                Assert.Equal(new[] { id }, listed("new"));
                service.ShipmentCancel(new ShipmentCancelReq { ShipmentId = id });
                Assert.Empty(listed("new"));
                // The expected ids are sorted too, because the copy's id may sort before or after
                // 305, which has had status can from the start.
                Assert.Equal(new[] { 301, 305, id }.OrderBy(i => i), listed("can"));
                Assert.Empty(server.Errors);
            }
        }

        [Fact]
        public void WarehouseMadeByTheWizardReadsTheTemplateChosenForIt()
        {
            using (var server = new StandInServer())
            {
                // Warehouse 1 and its template are stored. The template handed to the wizard has
                // the same warehouse id and name as warehouse 1's.
                server.Store.Save(new WarehouseContainer { WarehouseId = 1, Name = "Централен склад", WarehouseGroupId = 1 });
                server.Store.Save(new WarehoseConfigTemplate { TemplateName = "Централен склад", Config = new WmsWarehouseConfig { WarehouseId = 1, WarehouseName = "Централен склад" },
                    RoleTemplates = new List<WarehoseConfigRoleTemplate>() });
                using (var wizard = new calverix.Editors.AddNew3PLWarehouseWizardForm(server.MainForm, server.Role))
                {
                    var template = new WarehoseConfigTemplate { TemplateName = "Централен склад", Config = new WmsWarehouseConfig { WarehouseId = 1, WarehouseName = "Централен склад" },
                        RoleTemplates = new List<WarehoseConfigRoleTemplate>() };
                    // customerParams is set through reflection to the new warehouse's group, name
                    // and chosen template, and CreateNewWarehouse is then called directly.
                    typeof(calverix.Editors.AddNew3PLWarehouseWizardForm).GetField("customerParams", BindingFlags.NonPublic | BindingFlags.Instance)
                        .SetValue(wizard, new AddNew3PLWarehouseWizardContainer { WarehouseGroupId = 1, WarehouseName = "Енола ООД - София", ConfigTemplate = template });
                    typeof(calverix.Editors.AddNew3PLWarehouseWizardForm).GetMethod("CreateNewWarehouse", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(wizard, null);
                }
                // The read the warehouses' configuration window (WarehouseConfigurationControl.RefillDetails) makes.
                System.Func<int, WmsWarehouseConfig> config = id =>
                {
                    // A fresh service client is created for each read and disposed by the using
                    // block. The ?. turns a missing template into a null config rather than an
                    // exception.
                    using (var client = new IenolasvcClient())
                    {
                        return client.WMS_WarehouseControl(new WMS_WarehouseControlRequest { SessionKey = server.MainForm.GetSessionKey(), RoleKey = server.Role.Key,
                            Command = WarehouseControlCommandTypes.CommandType_getWarehouseConfigTemplate, WarehouseId = id }).WarehoseConfigTemplate?.Config;
                    }
                };

                Assert.Empty(server.Errors);
                // The new warehouse, read as id 2, must carry its own name even though its
                // template names warehouse 1. Warehouse 1 must keep its own name.
                Assert.Equal("Енола ООД - София", config(2)?.WarehouseName);
                Assert.Equal("Централен склад", config(1)?.WarehouseName);
            }
        }

        [Fact]
        public void NewShipmentIsPlannedIntoACourseByItsOwnRouteLeg()
        {
            using (var server = new StandInServer())
            {
                // The stored rows hold route legs 1001 and 1002. Shipment 101 has no course link,
                // and 102 is linked to course 201.
                server.Store.Save(new ShipmentContainer { ShipmentId = 101, ShipmentIndex = "0001-Road|^" });
                server.Store.Save(new ShipmentContainer { ShipmentId = 102, ShipmentIndex = "0001-Road|^", CourseLinkId = 201 });
                server.Store.Save(new NE_Shipment02DTO { shipment_id = 101, status_code = "new", shipment_route_leg_id = 1001 });
                server.Store.Save(new NE_Shipment02DTO { shipment_id = 102, status_code = "dep", shipment_route_leg_id = 1002, CourseLinkId = 201 });
                var service = new BrirenexService(server.MainForm, server.Role);
                var id = service.SaveShipment(new SgSaveReq
                {
                    Governor = new Sg
                    {
                        Main = new Main { ShipmentIndex = "0001-Road|^", CustomerName = "Делта ГмбХ" }, Lp = new Lp(), Up = new Up(), Memo = new Memo(),
                        Ref = new Ref { References = new List<SpRef>() }, Fin = new Fin(), Customs = new SgCustoms(), Tugs = new SpTugs { Items = new List<SpTug>() }
                    },
                    SaveAll = true
                }).Governor.ShipmentId;
                // With both code lists empty, the read returns all three rows, as the final
                // assertion expects.
                System.Func<List<NE_Shipment02DTO>> listed = () => service.NE_ShipmentsSelect(new NE_ShipmentsSelectReq { LineCodes = new List<string>(), StatusCodes = new List<string>() }).Res;
                var leg = listed().Single(r => r.shipment_id == id).shipment_route_leg_id;

                service.NE_CourseShipmentLegAdd(new NE_CourseShipmentLegAddReq { CourseId = 201, ShipmentLegId = leg });

                Assert.Empty(server.Errors);
                // The new row's leg is 1003, the next after the stored 1001 and 1002. Adding that
                // leg to course 201 links only the new row, while 101 keeps 0 and 102 keeps its
                // own 201.
                Assert.Equal(1003, leg);
                Assert.Equal(new[] { "101 0", "102 201", id + " 20101" }, listed().OrderBy(r => r.shipment_id).Select(r => r.shipment_id + " " + r.CourseLinkId));
            }
        }

        [Fact]
        public void NewDealTakesThePropertiesItsTemplatesDealsAllHold()
        {
            using (var server = new StandInServer())
            {
                // Template 1's deals share finance center 11 but differ in service group (TR and
                // SK). Template 2's deal has TR and center 12 and must not count for template 1.
                server.Store.Save(new DealContainer { DealId = 1, TemplateId = 1, DealProps = new DealProps { ServiceGroup = "TR", AllowedFinanceCenters = new List<int> { 11 } } });
                server.Store.Save(new DealContainer { DealId = 2, TemplateId = 1, DealProps = new DealProps { ServiceGroup = "SK", AllowedFinanceCenters = new List<int> { 11 } } });
                server.Store.Save(new DealContainer { DealId = 4, TemplateId = 2, DealProps = new DealProps { ServiceGroup = "TR", AllowedFinanceCenters = new List<int> { 12 } } });

                // The new deal names template 1 and carries no DealProps of its own. The third
                // constructor argument is null.
                new AccountingService(server.MainForm, server.Role, null).SaveDeal(new DealContainer { AccountingPeriodId = 1, CompanyAccountingId = 1, TemplateId = 1, CorespondentId = 2 });

                Assert.Empty(server.Errors);
                // Ids 1, 2 and 4 are already stored, so the new deal is the single one with an id
                // above 4.
                var made = server.Store.Items(typeof(DealContainer)).Cast<DealContainer>().Single(d => d.DealId > 4);
                Assert.Equal(new[] { 11 }, made.DealProps.AllowedFinanceCenters);
                // The service group comes out empty because template 1's deals do not agree on it,
                // while finance center 11, held by both, is taken.
                Assert.Equal("", made.DealProps.ServiceGroup);
            }
        }
    }
}
