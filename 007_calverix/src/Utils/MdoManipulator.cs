/*
 * Loads or saves an Mdo container through the service, using a new client for each call, the
 * session key from the main form and the key of the role given to the constructor. Both methods
 * check the response the same way: a missing response or a missing log throws, and logged errors
 * are passed to the main form to show. Load returns the container the service sent back, or null
 * after errors; Save returns nothing.
 */
using enolasoapclient.AldedorSvc;
using welnerio;
using System;

namespace calverix.Utils
{
    public class MdoManipulator
    {
        private IMainForm MainForm;
        private RoleContainer Role;

        public MdoManipulator(IMainForm MainForm, RoleContainer Role)
        {
            this.MainForm = MainForm;
            this.Role = Role;
        }

        public Mdo Load(Mdo Mdo)
        {
            using (IenolasvcClient eclient = new IenolasvcClient())
            {
                COM_MdoControlResponse Response = eclient.COM_MdoControl(new COM_MdoControlRequest
                {
                    SessionKey = MainForm.GetSessionKey(),
                    RoleKey = this.Role.Key,
                    Command = MdoControlActions.LoadMdo,
                    Container = Mdo,
                });
                if (Response == null) { throw new Exception("вътрешна грешка 1"); }
                if (Response.Log == null) { throw new Exception("вътрешна грешка 3"); }
                if (Response.Log.ErrorCount> 0)
                {
                    MainForm.ShowProcessMessages(Response.Log, "", "");
                    // Returns null instead of the container that was passed in, so a caller can
                    // tell a failed load from a successful one; the errors have already been
                    // shown.
                    return null;
                }
                // On success, the caller's container is replaced by the one the service returned.
                Mdo = Response.Container;
            }
            return Mdo;
        }
    

        public void Save(Mdo Mdo)
        {
            using (IenolasvcClient eclient = new IenolasvcClient())
            {
                COM_MdoControlResponse Response = eclient.COM_MdoControl(new COM_MdoControlRequest
                {
                    SessionKey = MainForm.GetSessionKey(),
                    RoleKey = this.Role.Key,
                    Command = MdoControlActions.SaveMdo,
                    Container = Mdo,
                });
                if (Response == null) { throw new Exception("вътрешна грешка 1"); }
                if (Response.Log == null) { throw new Exception("вътрешна грешка 3"); }
                // A failed save does not throw. The only sign of it is the message shown here, so
                // the caller cannot detect it from the return value.
                if (Response.Log.ErrorCount> 0)
                {
                    MainForm.ShowProcessMessages(Response.Log, "", "");
                }
            }
        }
    }
}
