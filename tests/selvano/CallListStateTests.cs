using System.Collections.Generic;
using System.Linq;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// The everyday shared call list: an item closed after its call leaves the active items and is listed among the closed,
    /// with when, also one closed with a negative result; one kept open for a call back stays active; one cancelled among the cancelled.
    /// </summary>
    public class SelvanoCallListStateTests
    {
        [Fact]
        public void ClosedAndCancelledItemsAreListedUnderTheirScopes()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new CallListItemContainer { CallListItemId = 1, SubjectId = 1, SubjectName = "Енола ООД" });
                server.Store.Save(new CallListItemContainer { CallListItemId = 2, SubjectId = 3, SubjectName = "Марица Транс ЕООД" });
                server.Store.Save(new CallListItemContainer { CallListItemId = 3, SubjectId = 4, SubjectName = "Гама Трейд ООД" });
                server.Store.Save(new CallListItemContainer { CallListItemId = 4, SubjectId = 5, SubjectName = "Алфа Транс ЕООД" });
                var crm = new CRMService(server.MainForm, server.Role);

                crm.EverydaySharedCloseItem(1);
                crm.EverydaySharedCancelItem(2);
                crm.EverydaySharedCloseItemNegative(4, new CallListItemNegativeResult { NegativeResultDescription = "NoShipmentThisWeek", CloseItem = true });
                crm.EverydaySharedCloseItemNegative(3, new CallListItemNegativeResult { NegativeResultDescription = "NoAnswer", CloseItem = false });

                System.Func<AldedorEnumsAldedorListScope, IEnumerable<string>> scope = s => crm.EverydaySharedGetItems(new AldedorListRestriction { RestrictionScope = s }).Select(i => i.SubjectName);
                Assert.Empty(server.Errors);
                Assert.Equal(new[] { "Гама Трейд ООД" }, scope(AldedorEnumsAldedorListScope.Active));
                Assert.Equal(new[] { "Енола ООД", "Алфа Транс ЕООД" }, scope(AldedorEnumsAldedorListScope.Closed));
                Assert.Equal(new[] { "Марица Транс ЕООД" }, scope(AldedorEnumsAldedorListScope.Canceled));
                Assert.NotNull(server.Store.Items(typeof(CallListItemContainer)).Cast<CallListItemContainer>().Single(i => i.CallListItemId == 1).ClosedAt);
            }
        }
    }
}
