using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using calverix.QuataZa.Inserts.WMS;
using Xunit;

namespace tests
{
    /// <summary>
    /// calverix's WMS task queues (J106): a deactivated queue comes back inactive.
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

                ((DevExpress.XtraBars.BarItem)typeof(WmsTaskQueueManager).GetField("btnDeactivateQueue", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel)).PerformClick();

                Assert.Empty(server.Errors);
                Assert.False(queues.Cast<WmsTaskQueueContainer>().Single().IsActive);
            }
        }
    }
}
