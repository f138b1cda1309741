/*
 * Saves three actions on account 1: action 2, action 5 whose parent is 2, and action 7, which has
 * no parent. It then refills the daily activity control by thread 2 and reads the control's
 * private binding source through reflection. Once rows appear, it checks that the server logged no
 * errors and that the sorted ids are exactly 2 and 5, which leaves 7 out.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// selvano's daily activity list: a thread lists its first action and the ones that answer it, not
    /// another thread's.
    /// </summary>
    public class SelvanoActionThreadSelectionTests
    {
        [Fact]
        public void ThreadListsItsOwnActionsOnly()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new CRMActionContactContainer { CRMActionId = 2, CRMAccountId = 1, ContactType = CRMActionContactType.EmailFromClient, PreparationComments = "Запитване до Солун" });
                server.Store.Save(new CRMActionContactContainer { CRMActionId = 5, CRMParentActionId = 2, CRMAccountId = 1, ContactType = CRMActionContactType.EmailToClient, PreparationComments = "Отговор за Солун" });
                server.Store.Save(new CRMActionContactContainer { CRMActionId = 7, CRMAccountId = 1, ContactType = CRMActionContactType.PhoneCall_1, PreparationComments = "Обаждане за Букурещ" });

                using (var list = new selvano.DailyActionsControl(server.MainForm, server.Role))
                {
                    list.TryRefillByThread(2);
                    var actions = (BindingSource)list.GetType().GetField("DailyActionsBindingSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(list);
                    // Rows can appear after TryRefillByThread returns, so WaitFor polls the count
                    // before any assertion reads the list.
                    server.WaitFor(() => actions.Count > 0);

                    Assert.Empty(server.Errors);
                    // OrderBy makes the comparison independent of the order in which the control
                    // lists the rows.
                    Assert.Equal(new[] { 2, 5 }, actions.Cast<selvano.Controllers.DailyActionsView>().Select(a => a.Container.CRMActionId).OrderBy(i => i));
                }
            }
        }
    }
}
