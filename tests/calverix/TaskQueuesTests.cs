using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using calverix.QuataZa.Inserts.WMS;
using Xunit;

namespace tests
{
    /// <summary>
    /// calverix's WMS task queues (J106): a deactivated queue comes back inactive; a deleted queue leaves
    /// the active list and stands in the deleted one.
    /// </summary>
    public class CalverixTaskQueuesTests
    {
        [Fact]
        public void DeactivatedQueueComesBackInactive()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var panel = new WmsTaskQueueManager())
            {
                server.Store.Save(new WmsTaskQueueContainer { WmsTaskQueueId = 1, QueueType = WmsTaskQueueTypes.user, IsActive = true });
                panel.Exec(host, server.MainForm, server.Role);
                var queues = (BindingSource)typeof(WmsTaskQueueManager).GetField("wmsTaskQueuesBindingSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel);
                Assert.True(queues.Cast<WmsTaskQueueContainer>().Single().IsActive);

                Button(panel, "btnDeactivateQueue").PerformClick();

                Assert.Empty(server.Errors);
                Assert.False(queues.Cast<WmsTaskQueueContainer>().Single().IsActive);
            }
        }

        [Fact]
        public void DeletedQueueMovesToTheDeletedFilter()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var panel = new WmsTaskQueueManager())
            {
                server.Store.Save(new WmsTaskQueueContainer { WmsTaskQueueId = 1, EmployeeName = "Приемане", QueueType = WmsTaskQueueTypes.user, IsActive = true });
                server.Store.Save(new WmsTaskQueueContainer { WmsTaskQueueId = 2, EmployeeName = "Изписване", QueueType = WmsTaskQueueTypes.user, IsActive = false });
                panel.Exec(host, server.MainForm, server.Role);
                var queues = (BindingSource)typeof(WmsTaskQueueManager).GetField("wmsTaskQueuesBindingSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel);
                queues.Position = 1;

                Button(panel, "btnDeleteQueue").PerformClick();
                var active = queues.Cast<WmsTaskQueueContainer>().Select(q => q.EmployeeName).ToList();
                Button(panel, "btnFilter2").PerformClick();

                Assert.Empty(server.Errors);
                Assert.Equal(new[] { "Приемане" }, active);
                Assert.Equal(new[] { "Изписване" }, queues.Cast<WmsTaskQueueContainer>().Select(q => q.EmployeeName));
            }
        }

        private static DevExpress.XtraBars.BarItem Button(WmsTaskQueueManager panel, string name)
        {
            return (DevExpress.XtraBars.BarItem)typeof(WmsTaskQueueManager).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel);
        }
    }
}
