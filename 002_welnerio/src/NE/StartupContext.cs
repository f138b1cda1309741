/*
 * Holds the main form, role and message service for startup. The constructor creates a
 * MessageDisplayService, and the other properties start null.
 */
using enolasoapclient.AldedorSvc;

namespace welnerio.NE
{
    public class StartupContext
    {
        public IMainForm MainForm { get; set; }

        public RoleContainer Role { get; set; }


        public IMessageDisplayService MessageDisplayService { get; set; }

        public StartupContext()
        {
            MessageDisplayService = new MessageDisplayService();
        }
    }
}
