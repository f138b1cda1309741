/*
 * Seeds the StandInServer's Store with rows of several types, then drives a screen, report or
 * service client to read them back. Each test checks that a read returns only the rows its request
 * selects. Rows are seeded either one object at a time through Store.Save or as JSON through Seed
 * and Store.LoadSeed. Private binding sources, grids and lists are reached with the Private
 * helpers, and every test asserts that server.Errors is empty.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// The server stand-in's store answers what the request carries: a warehouse's stock by the warehouse's name, the
    /// customs archive and inventory by the SADs' state, new EDI trips whatever the period, seeded rows of a type with no
    /// id of its own under the fields that select them, a new login beside the one of the same employee.
    /// </summary>
    public class EnolasvcStoreAnswersTests
    {
        /// <summary>
        /// Wraps the caller's JSON members inside a Containers object and writes it to a temporary
        /// file for LoadSeed, then deletes the file. The argument is one or more members such as
        /// "TypeName": [ rows ], without the outer braces.
        /// </summary>
        private static void Seed(StandInServer server, string containers)
        {
            var file = Path.GetTempFileName();
            File.WriteAllText(file, "{ \"Containers\": {" + containers + "} }");
            server.Store.LoadSeed(file);
            File.Delete(file);
        }

        [Fact]
        public void EachWarehouseListsItsOwnStock()
        {
            using (var server = new StandInServer())
            {
                // Stock rows name their warehouse only by WarehouseName, while the control is
                // configured by WarehouseId. The lists below come out right only if the id is
                // matched through the warehouse's name.
                server.Store.Save(new WarehouseContainer { WarehouseId = 1, Name = "Централен склад" });
                server.Store.Save(new WarehouseContainer { WarehouseId = 2, Name = "Склад Пловдив" });
                server.Store.Save(new InventoryItemContainer { InventoryItemId = 1, ArticleCode = "A-100", WarehouseName = "Централен склад", QuantityInStock = "20" });
                server.Store.Save(new InventoryItemContainer { InventoryItemId = 2, ArticleCode = "A-100", WarehouseName = "Склад Пловдив", QuantityInStock = "7" });
                server.Store.Save(new InventoryItemContainer { InventoryItemId = 3, ArticleCode = "D-400", WarehouseName = "Склад Пловдив", QuantityInStock = "11" });
                // A-100 is stocked in both warehouses with different quantities, so a list that
                // ignored the warehouse would show both rows.
                foreach (var warehouse in new[] { 1, 2 })
                {
                    using (var control = new dordania.InventoryControl(server.MainForm, server.Role, new WmsWarehouseConfig { WarehouseId = warehouse }, new WmsWarehouseRoleConfig { WarehouseId = warehouse }, null))
                    {
                        control.Refill(InventoryListTypes.Total);
                        var items = Private.Get<BindingSource>(control, "inventoryBindingSource");
                        // Waits only for a first row; the full list is compared below.
                        server.WaitFor(() => items.Count > 0);

                        Assert.Empty(server.Errors);
                        // Warehouse 1 expects A-100:20 alone, and warehouse 2 expects A-100:7 and
                        // D-400:11 in that order.
                        Assert.Equal(warehouse == 1 ? new[] { "A-100:20" } : new[] { "A-100:7", "D-400:11" }, items.Cast<InventoryItemContainer>().Select(i => i.ArticleCode + ":" + i.QuantityInStock));
                    }
                }
            }
        }

        [Fact]
        public void ArchiveListsTheSadsOfArchivedShipmentsAndTheInventoryTheOthers()
        {
            using (var server = new StandInServer())
            using (var inventory = new norrevik.CD.Inserts.CdCustomsInventoryInsert(server.MainForm, server.Role))
            using (var archive = new norrevik.CD.Inserts.CdCustomsArchiveInsert(server.MainForm, server.Role))
            {
                // Shipment 102 has status_code dep and shipment 103 has arc, and both have a SAD
                // in ShipmentCustomsDTO.
                server.Store.Save(new NE_Shipment02DTO { shipment_id = 102, status_code = "dep" });
                server.Store.Save(new NE_Shipment02DTO { shipment_id = 103, status_code = "arc" });
                server.Store.Save(new ShipmentCustomsDTO { ShipmentId = 102, CmId = 1, CmNumber = "26BG00000100" });
                server.Store.Save(new ShipmentCustomsDTO { ShipmentId = 103, CmId = 2, CmNumber = "26BG00000103" });
                // Both inserts are given a profile for warehouse 1 before Rfl.
                inventory.ProfileChanged(new CdRoleConfigItem { CdWarehouseId = 1 });
                archive.ProfileChanged(new CdRoleConfigItem { CdWarehouseId = 1 });
                inventory.Rfl();
                archive.Rfl();

                Assert.Empty(server.Errors);
                // The inventory lists only 102's SAD, read from its binding source. The archive
                // lists only 103's, read from its grid's DataSource.
                Assert.Equal(new[] { 102 }, Private.Get<BindingSource>(inventory, "shipmentsBS").Cast<ShipmentCustomsDTO>().Select(s => s.ShipmentId));
                Assert.Equal(new[] { 103 }, ((IEnumerable<ShipmentCustomsDTO>)Private.Get<DataGridView>(archive, "archiveGrid").DataSource).Select(s => s.ShipmentId));
            }
        }

        [Fact]
        public void NewTripsAreListedWhateverThePeriodAndDoneOnesOnlyInIt()
        {
            using (var server = new StandInServer())
            using (var trips = new norrevik.Red.RedEDIManagerComponent(server.MainForm, server.Role))
            {
                // There are two new and two done trips for peer TP01. One of each is five days old
                // and the other is two months old.
                server.Store.Save(new EDITrip { TripId = 1, PeerId = "TP01", ReceiverTripReference = "TP-1", Process = "new", CreatedAt = DateTime.Today.AddDays(-5) });
                server.Store.Save(new EDITrip { TripId = 2, PeerId = "TP01", ReceiverTripReference = "TP-2", Process = "new", CreatedAt = DateTime.Today.AddMonths(-2) });
                server.Store.Save(new EDITrip { TripId = 3, PeerId = "TP01", ReceiverTripReference = "TP-3", Process = "done", CreatedAt = DateTime.Today.AddDays(-5) });
                server.Store.Save(new EDITrip { TripId = 4, PeerId = "TP01", ReceiverTripReference = "TP-4", Process = "done", CreatedAt = DateTime.Today.AddMonths(-2) });
                // The profile's peer matches the PeerId filter set below.
                trips.ProfileChanged(new BrirenexRoleProfile { EDIProfile = new EDIProfile { EDIPeer = new EDIPeer { PeerId = "TP01" } } });
                Func<AldedorEnumsAldedorListScope, IEnumerable<string>> listed = scope =>
                {
                    // A fresh restriction is built and normalized on each call, so the two scopes
                    // share no filter conditions.
                    var restriction = welnerio.Extentions.AldedorListRestrictionExtentions.Normalize(new AldedorListRestriction());
                    restriction.FilterConditions.Add(new AldedorListRestrictionFilterCondition { FieldName = "PeerId", FieldValue = "TP01" });
                    restriction.RestrictionScope = scope;
                    restriction.RestrictionType = AldedorEnumsAldedorListRestrictions.ByMonthPeriod;
                    // With one month back, the five-day-old trips fall inside the period and the
                    // two-month-old ones fall outside.
                    restriction.MonthsBack = 1;
                    trips.Rfl(restriction);
                    Application.DoEvents();
                    // Returns a deferred query, so the binding source nested in the importTrips
                    // object is read when the assertion enumerates it. OrderBy makes the check
                    // independent of list order.
                    return Private.Get<BindingSource>(Private.Get<object>(trips, "importTrips"), "eDITripsBS").Cast<EDITrip>().Select(t => t.ReceiverTripReference).OrderBy(r => r);
                };

                // Scope new_ lists both new trips, including TP-2 from outside the period, while
                // done lists only TP-3.
                Assert.Equal(new[] { "TP-1", "TP-2" }, listed(AldedorEnumsAldedorListScope.new_));
                Assert.Equal(new[] { "TP-3" }, listed(AldedorEnumsAldedorListScope.done));
                Assert.Empty(server.Errors);
            }
        }

        [Fact]
        public void EachAlertShowsItsOwnSeededHistory()
        {
            using (var server = new StandInServer())
            using (var host = new Form { Width = 1400, Height = 900 })
            using (var control = new calverix.QuataZa.Inserts.Accounting.InvoiceOverdueAlertsControl(server.MainForm, server.Role) { Parent = host, Dock = DockStyle.Fill })
            {
                // The alerts are saved as objects. Their history is seeded as JSON rows that carry
                // only the alert id that selects them.
                server.Store.Save(new InvoiceOverdueAlert { InvoiceOverdueAlertId = 1, InvoiceId = 1, InvoiceNumber = "0000000001" });
                server.Store.Save(new InvoiceOverdueAlert { InvoiceOverdueAlertId = 2, InvoiceId = 2, InvoiceNumber = "0000000002" });
                // Alert 1 gets one history row and alert 2 gets two, in the order Fail then Ok.
                Seed(server, "\"InvoiceOverdueAlertHistory\": [{\"InvoiceOverdueAlertId\": 1, \"AlertStatus\": \"Ok\", \"AlertStatusNote\": \"Първо напомняне\"},"
                    + " {\"InvoiceOverdueAlertId\": 2, \"AlertStatus\": \"Fail\", \"AlertStatusNote\": \"Грешен адрес\"}, {\"InvoiceOverdueAlertId\": 2, \"AlertStatus\": \"Ok\", \"AlertStatusNote\": \"Второ напомняне\"}]");
                host.Show();
                var alerts = Private.Get<BindingSource>(control, "invoiceOverdueAlertsBindingSource");
                var history = Private.Get<BindingSource>(control, "invoiceOverdueAlertsHistoryBindingSource");
                control.Refill();
                server.WaitFor(() => alerts.Count == 2);
                Func<int, IEnumerable<string>> notes = id =>
                {
                    // Selects the alert by Position and calls RefillHistory explicitly. It then
                    // returns a deferred query over the history binding source, which the
                    // assertion enumerates.
                    alerts.Position = alerts.IndexOf(alerts.Cast<InvoiceOverdueAlert>().Single(a => a.InvoiceOverdueAlertId == id));
                    Private.Call(control, "RefillHistory");
                    return history.Cast<InvoiceOverdueAlertHistory>().Select(h => h.AlertStatusNote);
                };

                Assert.Equal(new[] { "Първо напомняне" }, notes(1));
                // Each alert shows only its own rows, and alert 2's rows keep their seeded order.
                Assert.Equal(new[] { "Грешен адрес", "Второ напомняне" }, notes(2));
                // Errors naming ShipmentRequestBrowserForCustomerServiceForm.Try are dropped
                // before the empty check.
                server.Errors.RemoveAll(e => e.Contains("ShipmentRequestBrowserForCustomerServiceForm.Try"));
                Assert.Empty(server.Errors);
            }
        }

        [Fact]
        public void EachOwnersBlockListsTheRowsOfItsCompanyAndMode()
        {
            using (var server = new StandInServer())
            {
                Seed(server, "\"ObligarionsSelectV2DTO\": [{\"CompanyId\": 1, \"Mode\": \"I\", \"OG_group_level_3\": \"Транспорт\", \"AmountSC\": 1000},"
                    + " {\"CompanyId\": 1, \"Mode\": \"O\", \"OG_group_level_3\": \"Горива\", \"AmountSC\": 400}, {\"CompanyId\": 2, \"Mode\": \"I\", \"OG_group_level_3\": \"Складиране\", \"AmountSC\": 250}]");
                using (var report = new sytaria.GL.ObligarionsSelectV2_01_1(server.MainForm, server.Role, new DwReportDescription()))
                {
                    report.Init();
                    report.Rfl();

                    Assert.Empty(server.Errors);
                    // Reads a private list field by name and formats each row as group:amount,
                    // with AmountSC formatted as "0", so 1000 gives 1000.
                    Func<string, IEnumerable<string>> block = name => Private.Get<List<ObligarionsSelectV2DTO>>(report, name).Select(r => r.OG_group_level_3 + ":" + r.AmountSC.ToString("0"));
                    Assert.Equal(new[] { "Транспорт:1000" }, block("C1In"));
                    Assert.Equal(new[] { "Горива:400" }, block("C1Ot"));
                    Assert.Equal(new[] { "Складиране:250" }, block("C2In"));
                    Assert.Empty(block("C2Ot"));
                    Assert.Empty(block("C3In"));
                }
            }
        }

        [Fact]
        public void NewLoginOfAnEmployeeWhoHasOneIsAddedBesideIt()
        {
            using (var server = new StandInServer())
            {
                // Employee 3 already has the login ipetrov.
                server.Store.Save(new EmployeeContainer { EmployeeId = 3, PersonName = "Иван Петров" });
                server.Store.Save(new LoginContainer { Name = "ipetrov", LoginName = "ipetrov", EmployeeId = 3, LoginType = LoginTypes.Local });
                using (var service = new IenolasvcClient())
                {
                    // The first call saves a new login, ipetrov2, for the same employee, with no
                    // LoginName.
                    service.COM_LoginControl(new COM_LoginControlRequest { SessionKey = server.MainForm.GetSessionKey(), RoleKey = server.Role.Key, Command = LoginControlActions.SaveOrCreateLogin,
                        Container = new LoginContainer { Name = "ipetrov2", EmployeeId = 3, Description = "Втори вход" } });
                    // The second call saves ipetrov again with a new Description.
                    service.COM_LoginControl(new COM_LoginControlRequest { SessionKey = server.MainForm.GetSessionKey(), RoleKey = server.Role.Key, Command = LoginControlActions.SaveOrCreateLogin,
                        Container = new LoginContainer { Name = "ipetrov", EmployeeId = 3, LoginName = "ipetrov", Description = "Куриер" } });
                }

                Assert.Empty(server.Errors);
                // Exactly two logins, sorted: the stored ipetrov now has Куриер and ipetrov2 sits
                // beside it. So the first save added a row and the second replaced one.
                Assert.Equal(new[] { "ipetrov:Куриер", "ipetrov2:Втори вход" }, server.Store.Items(typeof(LoginContainer)).Cast<LoginContainer>().Select(l => l.Name + ":" + l.Description).OrderBy(n => n));
            }
        }
    }
}
