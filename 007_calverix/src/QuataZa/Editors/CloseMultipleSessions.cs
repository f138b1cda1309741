/*
 * Lists the given sessions and, on OK, asks the server to close each one with the SessionClose
 * command, using one service client. A null response, or a response whose log the logger counts as
 * having errors, stops the loop and makes Accept return false. Sessions earlier in the list stay
 * closed, and later ones are not tried.
 */
using System.Collections.Generic;
using enolasoapclient.AldedorSvc;
using welnerio;
using calverix.Utils;

namespace calverix.QuataZa.Editors
{
    /// <summary>
    /// Затваря служебно показаните сесии, при OK, една по една; грешка спира затварянето.
    /// </summary>
    public class CloseMultipleSessions : PlainDialog
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private List<SessionLogContainer> sessions;

        public CloseMultipleSessions(IMainForm MainForm, RoleContainer Role, List<SessionLogContainer> Sessions)
        {
            mainForm = MainForm;
            role = Role;
            sessions = Sessions;
            // Sessions must not be null, since its Count is read for the title.
            Text = string.Format("Затваряне на {0} сесии", Sessions.Count);
            ShowItems(sessions, false);
        }

        protected override bool Accept()
        {
            using (IenolasvcClient client = new IenolasvcClient())
            {
                foreach (SessionLogContainer session in sessions)
                {
                    // Each request carries the main form's current session key and the role key.
                    // The same AdditionalData note is sent for every session.
                    INFR_SessionControlResponse response = client.INFR_SessionControl(new INFR_SessionControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = SessionControlCommandTypes.SessionClose,
                        SessionId = session.SessionLogId,
                        AdditionalData = "служебно закрита"
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError("Вътрешна грешка (CloseMultipleSessions.Accept) - сървъра не върна резултат (1)", true);
                        return false;
                    }
                    // A count above zero ends the run at this session. With three sessions and an
                    // error on the second, the first is closed and the third is never sent.
                    if (mainForm.GetLogger().LogAldedorResponse("Затваряне на сесия", response.Log, true) > 0) return false;
                }
            }
            return true;
        }
    }
}
