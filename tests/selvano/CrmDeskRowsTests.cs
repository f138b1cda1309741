/*
 * Three independent checks that CRM desk actions change what the listing calls return. Processing
 * one of two registered e-mails must produce an action with a non-zero id and move only that mail
 * from the registered list to the connected list. Processing one call-list item must set its
 * processing time and the processing employee's name, while the other item keeps no time. Lifting
 * one of two group exceptions must keep it in the Removed scope with its comment, remover and
 * time, and leave the other without RemovedAt.
 */
using System.Collections.Generic;
using System.Linq;
using enolasoapclient.AldedorSvc;
using selvano.Controllers;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// What the CRM desks do reaches the rows they list: an incoming e-mail processed into an account's request leaves the
    /// registered e-mails and is listed among the processed; a call-list item processed shows who processed it and when;
    /// a customer's call-list exception lifted is kept, listed among the removed with who, when and why, not dropped.
    /// </summary>
    public class SelvanoCrmDeskRowsTests
    {
        [Fact]
        public void ProcessedEmailIsListedAsProcessedAndTheOtherStaysRegistered()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new EmailMessage { EmailMessageId = 1, From = "office@maritza-trans.bg", Subject = "Пловдив - Солун", CRMStatus = "Registered" });
                server.Store.Save(new EmailMessage { EmailMessageId = 2, From = "office@alfa-trans.bg", Subject = "София - Букурещ", CRMStatus = "Registered" });
                // The Emailator is built before processing but queried only afterwards, so its
                // lists have to reflect the processed state.
                var emailator = new Emailator(server.MainForm, server.Role);

                // Only mail 2's id is sent, with 3 as the second argument; the returned action
                // must carry a non-zero CRMActionId.
                var action = new CRMService(server.MainForm, server.Role).ProcessSelectedEmails(new List<EmailMessage> { new EmailMessage { EmailMessageId = 2 } }, 3);

                Assert.Empty(server.Errors);
                Assert.NotEqual(0, action.CRMActionId);
                Assert.Equal(new[] { "Пловдив - Солун" }, emailator.GetRegistered(new List<string>()).Select(e => e.Subject));
                // Mail 2 must come back from GetConnected called with 7, while mail 1 is the only
                // mail still registered.
                Assert.Equal(new[] { "София - Букурещ" }, emailator.GetConnected(7, new List<string>()).Select(e => e.Subject));
            }
        }

        [Fact]
        public void ProcessedCallListItemShowsWhoProcessedItAndWhen()
        {
            using (var server = new StandInServer())
            {
                // Employee 1 is seeded so that ProcessedByName on the processed item can resolve
                // to that employee's name.
                server.Store.Save(new EmployeeContainer { EmployeeId = 1, PersonName = "Администратор на системата" });
                server.Store.Save(new CallListItemContainer { CallListItemId = 1, SubjectId = 1, SubjectName = "Енола ООД" });
                server.Store.Save(new CallListItemContainer { CallListItemId = 2, SubjectId = 3, SubjectName = "Марица Транс ЕООД" });
                var crm = new CRMService(server.MainForm, server.Role);

                // The item is passed as a new container with the same id and subject, not the
                // stored instance, so the stored row has to be matched and updated by its id.
                var processed = crm.EverydaySharedProcessItem(new CallListItemContainer { CallListItemId = 1, SubjectId = 1, SubjectName = "Енола ООД" });

                var items = crm.EverydaySharedGetItems(new AldedorListRestriction { RestrictionScope = AldedorEnumsAldedorListScope.Active });
                Assert.Empty(server.Errors);
                Assert.NotNull(processed.ProcessedAt);
                Assert.Equal("Администратор на системата", items.Single(i => i.CallListItemId == 1).ProcessedByName);
                Assert.Null(items.Single(i => i.CallListItemId == 2).ProcessedAt);
            }
        }

        [Fact]
        public void LiftedExceptionIsListedAsRemovedWithWhoWhenAndWhy()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new EmployeeContainer { EmployeeId = 1, PersonName = "Администратор на системата" });
                server.Store.Save(new GroupItemContainer { GroupItemId = 1, GroupId = 1, SubjectId = 2, SubjectName = "Алфа Транс ЕООД" });
                server.Store.Save(new GroupItemContainer { GroupItemId = 2, GroupId = 1, SubjectId = 8, SubjectName = "Делта Логистик ООД" });
                var crm = new CRMService(server.MainForm, server.Role);

                // The removal goes through SubjectService, not the CRM service that does the
                // listing, and carries the comment that the Removed scope has to show.
                new SubjectService(server.MainForm, server.Role).RemoveFromSubjectsGroup(new GroupItemContainer { GroupItemId = 1, GroupId = 1, SubjectId = 2, CommentOnRemoval = "Възобновиха обажданията" });

                var removed = crm.LoadEverydaySharedCallListBlockedUsersGroupItems(new AldedorListRestriction { RestrictionScope = AldedorEnumsAldedorListScope.Removed });
                Assert.Empty(server.Errors);
                var lifted = removed.Single(i => i.GroupItemId == 1);
                Assert.Equal("Алфа Транс ЕООД", lifted.SubjectName);
                Assert.Equal("Възобновиха обажданията", lifted.CommentOnRemoval);
                Assert.Equal("Администратор на системата", lifted.RemovedByName);
                Assert.False(string.IsNullOrEmpty(lifted.RemovedAt));
                // Group item 2 is never removed, so its RemovedAt has to stay null in the store.
                Assert.Null(server.Store.Items(typeof(GroupItemContainer)).Cast<GroupItemContainer>().Single(i => i.GroupItemId == 2).RemovedAt);
            }
        }
    }
}
