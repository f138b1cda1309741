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
    /// What the server stand-in's reads select, through the lists that show them: the EDI trips of a period or of a
    /// number of months back, a warehouse group's suppliers and customers and the control block of the delivery
    /// order received.
    /// </summary>
    public class EnolasvcEdiTripsAndWarehouseSelectionTests
    {
        [Fact]
        public void TripsListKeepsTheTripsOfTheRestrictionsPeriod()
        {
            using (var server = new StandInServer())
            {
                // Trips 1 and 3 are 5 days old and trip 2 is 75 days old; trip 3 belongs to peer
                // TP02.
                server.Store.Save(new EDITrip { TripId = 1, PeerId = "TP01", CreatedAt = DateTime.Today.AddDays(-5) });
                server.Store.Save(new EDITrip { TripId = 2, PeerId = "TP01", CreatedAt = DateTime.Today.AddDays(-75) });
                server.Store.Save(new EDITrip { TripId = 3, PeerId = "TP02", CreatedAt = DateTime.Today.AddDays(-5) });
                var service = new EDIService(server.MainForm, server.Role);
                // Every query adds a PeerId = TP01 filter to the restriction, so trip 3 never
                // appears. The ids come back sorted, making the asserts independent of the
                // service's order.
                Func<AldedorListRestriction, List<int>> trips = restriction =>
                {
                    restriction.FilterConditions = new List<AldedorListRestrictionFilterCondition> { new AldedorListRestrictionFilterCondition { FieldName = "PeerId", FieldValue = "TP01" } };
                    return service.GetIncomingTrips(restriction).Select(t => t.TripId).OrderBy(i => i).ToList();
                };
                // period(from, to) spans from "from" days ago to "to" days ago, so period(80, 60)
                // runs from 80 to 60 days back.
                Func<int, int, AldedorListRestriction> period = (from, to) => new AldedorListRestriction
                {
                    RestrictionType = AldedorEnumsAldedorListRestrictions.DateFromTo, BegDate = DateTime.Today.AddDays(-from), EndDate = DateTime.Today.AddDays(-to)
                };
                // As the trips browsers send it: a number of months back from today.
                Func<int, AldedorListRestriction> back = n => new AldedorListRestriction { RestrictionType = AldedorEnumsAldedorListRestrictions.MonthsBack, MonthsBack = n };

                // The last 10 days hold only trip 1; 80 to 60 days back holds only trip 2, at 75
                // days.
                Assert.Equal(new[] { 1 }, trips(period(10, 0)));
                Assert.Equal(new[] { 2 }, trips(period(80, 60)));
                // One month back excludes the 75-day-old trip 2, while three months back includes
                // it.
                Assert.Equal(new[] { 1 }, trips(back(1)));
                Assert.Equal(new[] { 1, 2 }, trips(back(3)));
                // All, as a count of months past any date (the EDI trips page of the road manager).
                Assert.Equal(new[] { 1, 2 }, trips(back(99999999)));
                Assert.Empty(server.Errors);
            }
        }

        [Fact]
        public void IncomingTripsAreThoseTheCompanyReceivesAndOutgoingThoseItSends()
        {
            using (var server = new StandInServer())
            {
                // Subject 1 is the company named in the role config, and its name is the receiver
                // of trip 1 and the sender of trip 3.
                server.Store.Save(new SubjectContainer { SubjectId = 1, Name = "Енола ООД" });
                server.Store.Save(new BrirenexRoleConfig { ConfigManagers = new ConfigManagers { CompanyId = 1 } });
                server.Store.Save(new EDITrip { TripId = 1, PeerId = "TP01", Sender = "Транс Партнер ГмбХ", Receiver = "Енола ООД", CreatedAt = DateTime.Today });
                server.Store.Save(new EDITrip { TripId = 3, PeerId = "TP01", Sender = "Енола ООД", Receiver = "Транс Партнер ГмбХ", CreatedAt = DateTime.Today });
                var service = new EDIService(server.MainForm, server.Role);
                var restriction = new AldedorListRestriction { RestrictionType = AldedorEnumsAldedorListRestrictions.MonthsBack, MonthsBack = 1 };

                // Both trips are dated today, inside one month back, so only the sender and
                // receiver decide which list each trip falls in.
                Assert.Equal(new[] { 1 }, service.GetIncomingTrips(restriction).Select(t => t.TripId));
                Assert.Equal(new[] { 3 }, service.GetOutgoingTrips(restriction).Select(t => t.TripId));
                Assert.Empty(server.Errors);
            }
        }

        [Fact]
        public void WarehouseGroupsSuppliersAndCustomersAreEachTheirGroupsMembers()
        {
            using (var server = new StandInServer())
            {
                // Group 1 and group 2 each have a single member.
                server.Store.Save(new GroupContainer { GroupId = 1, Name = "Доставчици на склада", Items = new List<GroupItemContainer> { new GroupItemContainer { GroupId = 1, SubjectId = 2, SubjectName = "Алфа Транс ЕООД" } } });
                server.Store.Save(new GroupContainer { GroupId = 2, Name = "Клиенти на склада", Items = new List<GroupItemContainer> { new GroupItemContainer { GroupId = 2, SubjectId = 3, SubjectName = "Бета Логистик АД" } } });
                var service = new SubjectService(server.MainForm, server.Role);

                // Single requires each group's read to return exactly its one member; group 1 is
                // read as suppliers and group 2 as customers.
                Assert.Equal("Алфа Транс ЕООД", service.GetWmsWaregouseSuppliers(1, true, true).Items.Single().SubjectName);
                Assert.Equal("Бета Логистик АД", service.GetWmsWaregouseCustomers(2, true, true).Items.Single().SubjectName);
                Assert.Empty(server.Errors);
            }
        }

        [Fact]
        public void ReceivingControlBlockIsTheOneOfTheOrderReceived()
        {
            using (var server = new StandInServer())
            {
                // Orders built here carry no status; order 1 has 10 of A-100 and order 2 has 4.
                Func<int, decimal, DeliveryOrderContainer> order = (id, quantity) => new DeliveryOrderContainer
                {
                    DeliveryOrderId = id, WarehouseId = 1, DocumentTypeCode = "DO", DocumentNumber = "ПД-000" + id,
                    Items = new List<DeliveryOrderItemContainer> { new DeliveryOrderItemContainer { LineNumber = 1, ArticleId = 1, ArticleCode = "A-100", QuantityDocument = quantity } }
                };
                server.Store.Save(order(1, 10));
                server.Store.Save(order(2, 4));
                // The only stored control block has 10 of A-100, matching order 1's quantity.
                server.Store.Save(new DeliveryControlBlockContainer { DeliveryControlBlockId = 1, WarehouseId = 1, ReceivingProcedureId = "Uni",
                    Items = new List<DeliveryControlBlockItemContainer> { new DeliveryControlBlockItemContainer { ArticleId = 1, ArticleCode = "A-100", ArticleName = "Кашон вода 6x1,5 л", QuantityDocument = 10 } } });
                // Opens the receiving form for an order with quantity 0, runs its private
                // LoadControlBlock by reflection and returns its private controlBlock field.
                Func<int, DeliveryControlBlockContainer> block = id =>
                {
                    using (var form = new dordania.Receiving.ReceivingByOrderSimpleForm(server.MainForm, server.Role, new WmsWarehouseConfig(), new WmsWarehouseRoleConfig(), order(id, 0)))
                    {
                        form.GetType().GetMethod("LoadControlBlock", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                        return (DeliveryControlBlockContainer)form.GetType().GetField("controlBlock", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    }
                };

                // Order 2 is loaded first, so it cannot pick up a block that order 1 made.
                var second = block(2);
                var first = block(1);

                Assert.Empty(server.Errors);
                // Order 2 gets a block of its own with 4 and an id other than 1, while order 1
                // gets stored block 1 with 10.
                Assert.Equal(4m, second.Items.Single().QuantityDocument);
                Assert.NotEqual(1, second.DeliveryControlBlockId);
                Assert.Equal(1, first.DeliveryControlBlockId);
                Assert.Equal(10m, first.Items.Single().QuantityDocument);
            }
        }
    }
}
