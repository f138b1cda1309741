/*
 * Saves two call-list items and one exception in group 1, then marks item 1 as handled on another
 * channel through the CRM service. It reads each list scope back: item 1 must be Closed, item 2
 * still Active, and the Active exceptions must hold both the earlier customer and item 1's
 * customer.
 */
using System.Collections.Generic;
using System.Linq;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// The everyday shared call list's "По друг канал": the item is closed, the other stays active, and its customer is listed
    /// among the customer exceptions beside those there before.
    /// </summary>
    public class SelvanoCallListOtherChannelTests
    {
        [Fact]
        public void ItemOnOtherChannelIsClosedAndItsCustomerListedAmongTheExceptions()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new CallListItemContainer { CallListItemId = 1, SubjectId = 1, SubjectName = "Енола ООД" });
                server.Store.Save(new CallListItemContainer { CallListItemId = 2, SubjectId = 6, SubjectName = "Марица Транс ЕООД" });
                server.Store.Save(new GroupItemContainer { GroupItemId = 1, GroupId = 1, SubjectId = 2, SubjectName = "Алфа Транс ЕООД" });
                var crm = new CRMService(server.MainForm, server.Role);

                // Only item 1 is passed, so item 2, which is never touched, shows that the change
                // stays on one item.
                crm.EverydaySharedSetOnOtherChannel(1);

                System.Func<AldedorEnumsAldedorListScope, IEnumerable<string>> scope = s => crm.EverydaySharedGetItems(new AldedorListRestriction { RestrictionScope = s }).Select(i => i.SubjectName);
                Assert.Empty(server.Errors);
                Assert.Equal(new[] { "Марица Транс ЕООД" }, scope(AldedorEnumsAldedorListScope.Active));
                Assert.Equal(new[] { "Енола ООД" }, scope(AldedorEnumsAldedorListScope.Closed));
                var exceptions = crm.LoadEverydaySharedCallListBlockedUsersGroupItems(new AldedorListRestriction { RestrictionScope = AldedorEnumsAldedorListScope.Active });
                // Each entry is formatted as group id, a space, then subject name, so both entries
                // must be in group 1 and appear in this order.
                Assert.Equal(new[] { "1 Алфа Транс ЕООД", "1 Енола ООД" }, exceptions.Select(i => i.GroupId + " " + i.SubjectName));
            }
        }
    }
}
