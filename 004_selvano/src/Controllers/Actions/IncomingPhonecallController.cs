/*
 * Saves incoming phone call contact containers through the CRM service's Save command and opens
 * the create and edit dialogs for them. Save follows the same checks as the complaint save, and
 * TrySave turns any failure into a logged or displayed error plus a null result.
 */
using enolasoapclient.AldedorSvc;

using welnerio;
using welnerio.Exceptions;

using selvano.IncomingPhoneCall;

using System;

namespace selvano.Controllers.Actions
{
    public class IncomingPhonecallController
    {
        IMainForm mainForm;
        RoleContainer role;

        public IncomingPhonecallController(IMainForm MainForm, RoleContainer Role)
        { mainForm = MainForm; role = Role; }

        /// <summary>
        /// The server's copy of the container replaces the argument and is returned; if it is not a
        /// CRMActionContactContainer, the as cast yields null.
        /// </summary>
        public CRMActionContactContainer Save(CRMActionContactContainer Container)
        {
            using (var client=new IenolasvcClient())
            {
                var response = client.CRM_ActionsControl(new CRM_ActionsControlRequest
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ActionsControlCommandTypes.Save,
                    Container = Container
                });
                 if (response == null) throw new ServiceCallCompletedWithInternalErrors("IncomingPhonecallController.Save", string.Format("сървъра не върна резултат (1)"));
                if (response.Log == null) throw new ServiceCallCompletedWithInternalErrors("IncomingPhonecallController.Save", string.Format("сървъра не върна резултат (2)"));
                if (response.Log.ErrorCount > 0) throw new ServiceCallCompletedWithServerErrors("IncomingPhonecallController.Save", response.Log, "Запис на входящ разговор", "Проблем при запис на входящ разговор");
                // Checked last, after the error count, so a save the server rejected surfaces its
                // log instead of this message.
                if (response.Container == null) throw new ServiceCallCompletedWithInternalErrors("IncomingPhonecallController.Save", string.Format("сървъра не върна резултат (3)"));
                Container = response.Container as CRMActionContactContainer;
            }
            return Container;
        }
        /// <summary>
        /// Returns null on any failure after logging it; server errors also show the server's
        /// messages through the main form.
        /// </summary>
        public CRMActionContactContainer TrySave(CRMActionContactContainer Container)
        {
            try
            {
                return Save(Container);
            }
            catch (ServiceCallCompletedWithInternalErrors exc)
            {
                mainForm.GetLogger().LogException(exc.ServiceName, exc, true);
            }
            catch (ServiceCallCompletedWithServerErrors exc)
            {
                mainForm.GetLogger().LogException(exc.ServiceName, exc, false);
                mainForm.ShowProcessMessages(exc.ServiceCallProcedureLog, exc.ErrorTitle, exc.ProcedureName);
            }

            catch (Exception exc)
            {
                mainForm.GetLogger().LogException("IncomingPhonecallController.TrySave", exc, true);
            }
            return null;
        }

        /// <summary>
        /// Opens the create dialog modally and disposes it when it closes; its dialog result is not
        /// read.
        /// </summary>
        public void CreateIncomingPhonecall(CrmManagerConfig Config)
        {
            using (var w = new IncomingPhoneCallCreateForm(mainForm, role,Config ))
                w.ShowDialog();
        }
        /// <summary>
        /// Opens the edit dialog modally for an existing call container and disposes it afterwards;
        /// the dialog result is ignored.
        /// </summary>
        public void EditIncomingPhonecall(CrmManagerConfig Config,CRMActionContactContainer Container)
        {
            using (var w = new IncomingPhoneCallEditForm(mainForm, role, Config,Container))
                w.ShowDialog();
        }

    }
}
