using System;
using System.Collections.Generic;
using System.Linq;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// CRM writes the server stand-in keeps as the program's lists read them: a change of an action's account, a chat
    /// message's date and author, e-mails attached to a thread.
    /// </summary>
    public class EnolasvcCrmWritesTests
    {
        /// <summary>
        /// Stamps the request with this server's current session key and its role's key, then makes
        /// one call on a client that is disposed right after. The response is returned, but the
        /// tests here check the store instead.
        /// </summary>
        private static CRM_ActionsControlResponse Send(StandInServer server, CRM_ActionsControlRequest request)
        {
            request.SessionKey = server.MainForm.GetSessionKey();
            request.RoleKey = server.Role.Key;
            using (var client = new IenolasvcClient())
            {
                return client.CRM_ActionsControl(request);
            }
        }

        [Fact]
        public void ChangedAccountMovesOnlyThatActionAndNamesIt()
        {
            using (var server = new StandInServer())
            {
                // Two accounts and two actions, both actions on account 3. Action 51 is the
                // control case: it must keep account 3 and its old name.
                server.Store.Save(new CRMAccountBrowserContainer { CRMAccountId = 1, SubjectName = "Енола ООД" });
                server.Store.Save(new CRMAccountBrowserContainer { CRMAccountId = 3, SubjectName = "Марица Транс ЕООД" });
                server.Store.Save(new CRMActionContainer { CRMActionId = 50, CRMAccountId = 3, AccountName = "Марица Транс ЕООД" });
                server.Store.Save(new CRMActionContainer { CRMActionId = 51, CRMAccountId = 3, AccountName = "Марица Транс ЕООД" });

                // As ActionController.ChangeActionAccount sends it.
                Send(server, new CRM_ActionsControlRequest { Command = ActionsControlCommandTypes.ChangeAccount, CRMActionId = 50, CRMAccountId = 1 });

                Assert.Empty(server.Errors);
                // Keyed by action id, so a duplicate id in the store would make ToDictionary throw
                // instead of passing.
                var actions = server.Store.Items(typeof(CRMActionContainer)).Cast<CRMActionContainer>().ToDictionary(a => a.CRMActionId);
                // Joining id and name checks both fields at once. Action 50's account id must
                // become 1, and its AccountName must follow to account 1's SubjectName.
                Assert.Equal("1 Енола ООД", actions[50].CRMAccountId + " " + actions[50].AccountName);
                Assert.Equal("3 Марица Транс ЕООД", actions[51].CRMAccountId + " " + actions[51].AccountName);
            }
        }

        [Fact]
        public void ChatMessageIsDatedAndSignedByTheSession()
        {
            using (var server = new StandInServer())
            {
                // The assertion below expects the session's employee to resolve to this record's
                // name.
                server.Store.Save(new EmployeeContainer { EmployeeId = 1, PersonName = "Иван Иванов" });
                var service = new welnerio.Services.CommonService(server.MainForm, server.Role);

                // The added item carries only ChatId, so the RegDate and RegByName checked below
                // can only come from the server's write.
                service.AddChatItem(new ChatItemContainer { ChatId = 7 });
                var items = service.GetChatItems(7);

                Assert.Empty(server.Errors);
                // Only the date part is compared, so the time of day the server stamps does not
                // matter. Single also proves that exactly one item came back for chat 7.
                Assert.Equal(DateTime.Today, items.Single().RegDate.Date);
                Assert.Equal("Иван Иванов", items.Single().RegByName);
            }
        }

        [Fact]
        public void EmailsAttachedToAThreadAreConnected()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new CRMActionContainer { CRMActionId = 3, CRMAccountId = 3 });
                server.Store.Save(new EmailMessage { EmailMessageId = 1, CRMStatus = "Registered" });
                server.Store.Save(new EmailMessage { EmailMessageId = 2, CRMStatus = "Registered" });
                // A read sent before the attach; its answer is not checked.
                Send(server, new CRM_ActionsControlRequest { Command = ActionsControlCommandTypes.CrmGetConnectedEmails });

                // As EmailsAttacherForm sends it.
                Send(server, new CRM_ActionsControlRequest { Command = ActionsControlCommandTypes.CRM_AttachEmailMessagesToThread, CRMActionId = 3, EmailMessageIds = new List<int> { 1 } });

                Assert.Empty(server.Errors);
                // Sorting the joined strings makes the check independent of order. Message 1 must
                // become Connected, while message 2, which is not in EmailMessageIds, must stay
                // Registered.
                Assert.Equal(new[] { "1 Connected", "2 Registered" }, server.Store.Items(typeof(EmailMessage)).Cast<EmailMessage>().Select(m => m.EmailMessageId + " " + m.CRMStatus).OrderBy(s => s));
            }
        }
    }
}
