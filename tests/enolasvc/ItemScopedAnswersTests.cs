/*
 * Checks that answers stay scoped to the item the request names: a warehouse's own parameters, the
 * documents of one shipment or course, a new terminal shipment's status and the terminal
 * inventory, a SAD's manifest data, and COD protocols by their confirmation. Each test seeds a
 * StandInServer's Store and asserts that server.Errors stayed empty. Several tests reach private
 * members of WinForms editors by reflection, setting a field and invoking Accept or
 * CreateNewWarehouse, so the save runs without any user input; renaming those members makes
 * GetField or GetMethod return null and the test fail.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// The server stand-in's answers that follow what the request carries: a warehouse's own parameters, the documents of
    /// one shipment or course, the terminal's new shipment and inventory, a SAD's manifest data, COD protocols
    /// by their own state.
    /// </summary>
    public class EnolasvcItemScopedAnswersTests
    {
        [Fact]
        public void SavedParametersOfAWizardWarehouseLeaveTheFirstWarehouseItsOwn()
        {
            using (var server = new StandInServer())
            {
                // Warehouse 1 and, below, its config template with WorksWithLot left unset.
                server.Store.Save(new WarehouseContainer { WarehouseId = 1, Name = "Централен склад", WarehouseGroupId = 1 });
                // Builds a config template for a warehouse id and name; its TemplateName is the
                // first warehouse's name for every id.
                Func<int, string, WarehoseConfigTemplate> template = (id, name) => new WarehoseConfigTemplate { TemplateName = "Централен склад",
                    Config = new WmsWarehouseConfig { WarehouseId = id, WarehouseName = name }, RoleTemplates = new List<WarehoseConfigRoleTemplate>() };
                server.Store.Save(template(1, "Централен склад"));
                // The wizard's private customerParams is set and CreateNewWarehouse invoked,
                // making a second warehouse from a template whose config still names warehouse 1.
                using (var wizard = new calverix.Editors.AddNew3PLWarehouseWizardForm(server.MainForm, server.Role))
                {
                    typeof(calverix.Editors.AddNew3PLWarehouseWizardForm).GetField("customerParams", BindingFlags.NonPublic | BindingFlags.Instance)
                        .SetValue(wizard, new AddNew3PLWarehouseWizardContainer { WarehouseGroupId = 1, WarehouseName = "Енола ООД - София", ConfigTemplate = template(1, "Централен склад") });
                    typeof(calverix.Editors.AddNew3PLWarehouseWizardForm).GetMethod("CreateNewWarehouse", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(wizard, null);
                }
                // Reads a warehouse's config template through the SOAP client; ?. gives a null
                // config when no template is returned.
                Func<int, WmsWarehouseConfig> config = id =>
                {
                    using (var client = new IenolasvcClient())
                    {
                        return client.WMS_WarehouseControl(new WMS_WarehouseControlRequest { SessionKey = server.MainForm.GetSessionKey(), RoleKey = server.Role.Key,
                            Command = WarehouseControlCommandTypes.CommandType_getWarehouseConfigTemplate, WarehouseId = id }).WarehoseConfigTemplate?.Config;
                    }
                };
                // Warehouse 2's template with WorksWithLot turned on, saved through the
                // configuration editor's private Accept, which returns true here.
                var second = template(2, "Енола ООД - София");
                second.Config.WorksWithLot = true;
                using (var editor = new calverix.QuataZa.Inserts.WMS.WarehouseConfigurationEditor(server.MainForm, server.Role))
                {
                    editor.SetWarehouseConfigTemplate(second);
                    Assert.True((bool)typeof(calverix.QuataZa.Inserts.WMS.WarehouseConfigurationEditor).GetMethod("Accept", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(editor, null));
                }

                Assert.Empty(server.Errors);
                // Warehouse 1 keeps its name and WorksWithLot false: neither the wizard's template
                // naming warehouse 1 nor the editor's save changed it, and warehouse 2 has its own
                // config with WorksWithLot on.
                Assert.Equal("Централен склад", config(1)?.WarehouseName);
                Assert.False(config(1).WorksWithLot);
                Assert.True(config(2)?.WorksWithLot);
            }
        }

        [Fact]
        public void DocumentsMadeForAShipmentOrACourseAreListedUnderItOnly()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new ShipmentContainer { ShipmentId = 101 });
                server.Store.Save(new ShipmentContainer { ShipmentId = 102 });
                server.Store.Save(new RoadCourseContainer { CourseId = 201 });
                server.Store.Save(new RoadCourseContainer { CourseId = 202 });
                // Shipment 102's leg 1002, which the CMR below is made for.
                server.Store.Save(new ShipmentRouteLegDTO { ShipmentRouteLegId = 1002, ShipmentId = 102, LegType = ShipmentRouteLegTypes.Loading });
                // A document with no connectors, expected to be listed among the unassociated
                // ones.
                server.Store.Save(new NDocDTO { NDocId = 5, Title = "Сканиран CMR без пратка", Connectors = new List<Connector>() });
                var brirenex = new BrirenexService(server.MainForm, server.Role);
                var common = new CommonService(server.MainForm, server.Role);
                // Returns the sorted ids of the documents GetNdocs lists for the id and request
                // type.
                Func<int, GetNdocsRequestTypes, int[]> listed = (id, kind) => common.GetNdocs(new GetNdocsReq { Id = id, RequestType = kind }).NDocs.Select(d => d.NDocId).OrderBy(d => d).ToArray();

                // A loading order for shipment 101, a CMR for leg 1002 of shipment 102, and a
                // loading list for course 202.
                var order = brirenex.ShipmentLoadingOrderCreate(new ShipmentLoadingOrderCreateReq { ShipmentId = 101, CompanyId = 1 }).Doc.NDocId;
                var cmr = brirenex.ShipmentCMRCreate(new ShipmentCMRCreateReq { ShipmentRouteLegId = 1002 }).Doc.NDocId;
                var list = brirenex.RoadCourseLoadingListCreate(new RoadCourseLoadingListCreateReq { CourseId = 202 }).Doc.NDocId;

                Assert.Empty(server.Errors);
                // The CMR is listed under shipment 102 with ShipmentDoc although it was made for
                // the leg; course 201 lists nothing, and the unassociated list holds only document
                // 5, none of the three new documents.
                Assert.Equal(new[] { order }, listed(101, GetNdocsRequestTypes.Shipment));
                Assert.Equal(new[] { cmr }, listed(102, GetNdocsRequestTypes.ShipmentDoc));
                Assert.Empty(listed(201, GetNdocsRequestTypes.RoadCourse));
                Assert.Equal(new[] { list }, listed(202, GetNdocsRequestTypes.RoadCourse));
                Assert.Equal(new[] { 5 }, common.GetNdocs(new GetNdocsReq { RequestType = GetNdocsRequestTypes.GetUnassosiated }).NDocs.Select(d => d.NDocId));
            }
        }

        /// <summary>
        /// Seeds a terminal: shipments 101 to 103 share one index and only 101 links to course 201;
        /// the terminal items are one per shipment in statuses exp, prc and arc, course 201 in prc,
        /// and transport 501 in prc at terminal warehouse 1.
        /// </summary>
        private static void Terminal(StandInServer server)
        {
            server.Store.Save(new ShipmentContainer { ShipmentId = 101, ShipmentIndex = "0001-Road|^0105-Destination-BGDE|^", CourseLinkId = 201 });
            server.Store.Save(new ShipmentContainer { ShipmentId = 102, ShipmentIndex = "0001-Road|^0105-Destination-BGDE|^" });
            server.Store.Save(new ShipmentContainer { ShipmentId = 103, ShipmentIndex = "0001-Road|^0105-Destination-BGDE|^" });
            server.Store.Save(new RoadCourseContainer { CourseId = 201 });
            server.Store.Save(new ExternalTransportDTO { ExternalTransportId = 501, CDWarehouseId = 1 });
            server.Store.Save(new CDItemDTO { ItemId = 101, ItemTypeId = 2, ItemType = "Shipment", Status = "exp", Details = "пратка 101" });
            server.Store.Save(new CDItemDTO { ItemId = 102, ItemTypeId = 2, ItemType = "Shipment", Status = "prc", Details = "пратка 102" });
            server.Store.Save(new CDItemDTO { ItemId = 103, ItemTypeId = 2, ItemType = "Shipment", Status = "arc", Details = "пратка 103" });
            server.Store.Save(new CDItemDTO { ItemId = 201, ItemTypeId = 1, ItemType = "Course", Status = "prc", Details = "курс 201" });
            server.Store.Save(new CDItemDTO { ItemId = 501, ItemTypeId = 3, Status = "prc", Details = "превозно средство 501" });
        }

        [Fact]
        public void NewTerminalShipmentIsListedUnderTheFirstStatusOnlyAndTheInventoryHoldsTheReceivedShipments()
        {
            using (var server = new StandInServer())
            {
                Terminal(server);
                var terminal = new CDWarehouseService(server.MainForm, server.Role);
                // Returns the sorted ids of the items terminal warehouse 1 offers for receiving,
                // filtered by the given status codes.
                Func<string[], int[]> listed = codes => terminal.CDItemsForReceivingGet(new CDItemsForReceivingGetReq { CdWarehouseId = 1, IndexFilters = codes.ToList() })
                    .Items.Select(i => i.ItemId).OrderBy(i => i).ToArray();
                listed(new[] { "exp", "prc" });

                // Saves a new shipment with every section present but empty and SaveAll on, and
                // takes its new id from the answer's Governor.
                var made = new BrirenexService(server.MainForm, server.Role).SaveShipment(new SgSaveReq { Governor = new Sg { Main = new Main { ShipmentIndex = "0001-Road|^0105-Destination-BGDE|^", CustomerName = "Алфа ООД" }, Lp = new Lp(), Up = new Up(), Memo = new Memo(),
                    Ref = new Ref { References = new List<SpRef>() }, Fin = new Fin(), Customs = new SgCustoms(), Tugs = new SpTugs { Items = new List<SpTug>() } }, SaveAll = true }).Governor.ShipmentId;
                // Single() requires exactly one terminal item for the new shipment.
                var row = server.Store.Items(typeof(CDItemDTO)).Cast<CDItemDTO>().Single(i => i.ItemId == made);

                Assert.Empty(server.Errors);
                // The new item has status exp, type Shipment and details in the same form as the
                // seeded shipment items.
                Assert.Equal("exp|Shipment|пратка " + made, row.Status + "|" + row.ItemType + "|" + row.Details);
                // The new shipment is offered under exp only, and not under prc or arc.
                Assert.Contains(made, listed(new[] { "exp" }));
                Assert.DoesNotContain(made, listed(new[] { "prc", "arc" }));
                // The inventory holds only shipment 102, the shipment item in prc; 101 in exp, 103
                // in arc, the course, the transport and the new shipment are not in it.
                Assert.Equal(new[] { 102 }, terminal.NE_CdwInventorySelect(new NE_CdwInventorySelectReq { CdWarehouseId = 1 }).Items.Select(i => i.ItemId));
            }
        }

        [Fact]
        public void SadEditorOpensWithTheManifestDataOfItsSadAndSavesThem()
        {
            using (var server = new StandInServer())
            {
                // Manifest CmId 1 belongs to shipment 102 and CmId 2 to shipment 101, so an answer
                // that mixed them up would list the wrong shipment.
                server.Store.Save(new ShipmentCustomsDTO { ShipmentId = 102, CmId = 1, CmNumber = "26BG00000100", CmCaCode = "BG001000", CmDate = new DateTime(2026, 12, 14), CmStatia = 1 });
                server.Store.Save(new ShipmentCustomsDTO { ShipmentId = 101, CmId = 2, CmNumber = "26BG00000200", CmCaCode = "BG002000", CmDate = new DateTime(2026, 12, 15), CmStatia = 1 });
                server.Store.Save(new SadShipmentDTO { ShipmentId = 101, CustomerName = "Алфа ООД" });
                server.Store.Save(new SadShipmentDTO { ShipmentId = 102, CustomerName = "Бета АД" });
                var brirenex = new BrirenexService(server.MainForm, server.Role);
                // Read before the editor saves anything, to check the stored data as seeded.
                var first = brirenex.ShipmentSadInfoSelect(new ShipmentSadInfoSelectReq { CmId = 1 });

                // The editor's private sadInfo is replaced with CmId 1's data under a changed
                // CmNumber, then Accept saves it and returns true.
                using (var editor = new norrevik.Customs.SadEditor(server.MainForm, server.Role, 1, new CdRoleConfigItem { CdWarehouseId = 1 }))
                {
                    var info = brirenex.ShipmentSadInfoSelect(new ShipmentSadInfoSelectReq { CmId = 1 });
                    info.CmNumber = "26BG00000111";
                    typeof(norrevik.Customs.SadEditor).GetField("sadInfo", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(editor, info);
                    Assert.True((bool)typeof(norrevik.Customs.SadEditor).GetMethod("Accept", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(editor, null));
                }
                var second = brirenex.ShipmentSadInfoSelect(new ShipmentSadInfoSelectReq { CmId = 2 });

                Assert.Empty(server.Errors);
                // CmId 1 answers its own number, code and date and lists only shipment 102; after
                // the save it answers the new number, and CmId 2 keeps its number and shipment
                // 101.
                Assert.Equal("26BG00000100|BG001000|14.12.2026|102", first.CmNumber + "|" + first.CmCaCode + "|" + first.CmDate.ToString("dd.MM.yyyy") + "|" + string.Join(",", first.Shipments.Select(s => s.ShipmentId)));
                Assert.Equal("26BG00000111", brirenex.ShipmentSadInfoSelect(new ShipmentSadInfoSelectReq { CmId = 1 }).CmNumber);
                Assert.Equal("26BG00000200|101", second.CmNumber + "|" + string.Join(",", second.Shipments.Select(s => s.ShipmentId)));
            }
        }

        [Fact]
        public void CodProtocolsAreListedUnderTheStateTheirConfirmationStampTells()
        {
            using (var server = new StandInServer())
            {
                // Of each protocol kind, one has no ConformedAt and one is stamped now.
                server.Store.Save(new CodProtocol1DTO { CodProtocol1Id = 1, DocNum = "П1-0001", DocDate = DateTime.Today });
                server.Store.Save(new CodProtocol1DTO { CodProtocol1Id = 2, DocNum = "П1-0002", DocDate = DateTime.Today, ConformedAt = DateTime.Now });
                server.Store.Save(new CodProtocol2DTO { CodProtocol2Id = 1, DocNum = "P2-0001", DocDate = DateTime.Today });
                server.Store.Save(new CodProtocol2DTO { CodProtocol2Id = 2, DocNum = "P2-0002", DocDate = DateTime.Today, ConformedAt = DateTime.Now });
                var brirenex = new BrirenexService(server.MainForm, server.Role);
                // The closed range runs from today to tomorrow, so a ConformedAt of now falls
                // inside it.
                Func<bool, bool, string[]> first = (active, closed) => brirenex.CodP1Select(new CodP1SelectReq { ShowActive = active, ShowClosed = closed, ClosedBegDate = DateTime.Today, ClosedEndDate = DateTime.Today.AddDays(1) })
                    .Protocols.Select(p => p.DocNum).ToArray();
                Func<bool, bool, string[]> second = (active, closed) => brirenex.CodP2Select(new CodP2SelectReq { ShowActive = active, ShowClosedFiltered = closed, ClosedBegDate = DateTime.Today, ClosedEndDate = DateTime.Today.AddDays(1), FilterByWarehouse = true })
                    .Protocols.Select(p => p.DocNum).ToArray();

                // For both kinds, the active view lists only the protocol without ConformedAt and
                // the closed view only the stamped one.
                Assert.Equal(new[] { "П1-0001" }, first(true, false));
                Assert.Equal(new[] { "П1-0002" }, first(false, true));
                Assert.Equal(new[] { "P2-0001" }, second(true, false));
                Assert.Equal(new[] { "P2-0002" }, second(false, true));
                Assert.Empty(server.Errors);
            }
        }
    }
}
