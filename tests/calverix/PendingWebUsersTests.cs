using System;
using System.Reflection;
using calverix.QuataZa.Browsers;
using Xunit;

namespace tests
{
    /// <summary>
    /// The portal's users awaiting activation (calverix WwwPendingUsersForm): a server that can't be reached when the form's
    /// startup timer loads the list is logged, not thrown out of the timer's tick.
    /// </summary>
    public class PendingWebUsersTests
    {
        [Fact]
        public void AnUnreachableServerIsLoggedWhenTheListLoads()
        {
            var server = new StandInServer();
            server.Dispose();
            using (var form = new WwwPendingUsersForm(server.MainForm, server.Role))
            {
                typeof(WwwPendingUsersForm).GetMethod("startup_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });

                Assert.Single(server.Errors);
                Assert.StartsWith("LogException", server.Errors[0]);
            }
        }
    }
}
