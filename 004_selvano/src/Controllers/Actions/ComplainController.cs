/*
 * Saves complaint containers through the CRM service's Save command and opens the register, edit
 * and process dialogs for complaints, passing them the shared main form, role and config. Save
 * throws on a missing or failed response, while TrySave logs or displays the failure and returns
 * null. A new complaint under an existing action is prefilled here before its edit form opens.
 */
using enolasoapclient.AldedorSvc;

using welnerio;
using welnerio.Exceptions;

using selvano.Complain;

using System;

namespace selvano.Controllers.Actions
{
    public class ComplainController
    {
        IMainForm mainForm;
        RoleContainer role;

        public ComplainController(IMainForm MainForm, RoleContainer Role)
        { mainForm = MainForm; role = Role; }

        /// <summary>
        /// Returns the container the server sent back, not the one passed in, so values set by the
        /// server are picked up; a response container of some other type turns into null through
        /// the as cast instead of throwing.
        /// </summary>
        public CRMActionComplainContainer Save(CRMActionComplainContainer Container)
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
                 if (response == null) throw new ServiceCallCompletedWithInternalErrors("ComplainController.Save", string.Format("сървъра не върна резултат (1)"));
                if (response.Log == null) throw new ServiceCallCompletedWithInternalErrors("ComplainController.Save", string.Format("сървъра не върна резултат (2)"));
                if (response.Log.ErrorCount > 0) throw new ServiceCallCompletedWithServerErrors("ComplainController.Save", response.Log, "Запис на оплакване", "Проблем при запис на оплакване");
                // The container check comes after the error check, so a failed save reports the
                // server log rather than this internal error.
                if (response.Container == null) throw new ServiceCallCompletedWithInternalErrors("ComplainController.Save", string.Format("сървъра не върна резултат (3)"));
                Container = response.Container as CRMActionComplainContainer;
            }
            return Container;
        }
        /// <summary>
        /// A null result means the save failed and the error has already been logged or shown, so
        /// callers must check for it.
        /// </summary>
        public CRMActionComplainContainer TrySave(CRMActionComplainContainer Container)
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
                mainForm.GetLogger().LogException("ComplainController.TrySave", exc, true);
            }
            return null;
        }

        public void RegisterComplain(CrmManagerConfig Config)
        {
            using (var w = new ComplainRegisterForm(mainForm, role, Config))
                w.ShowDialog();
        }
        public void RegisterComplain(CrmManagerConfig Config, CRMActionContainer ParentAction)
        {
            // Prefilled as a new complaint owned by the current employee on the parent's account.
            // The parent link goes to the parent's own parent when that id is positive, else to
            // the parent itself: parent 57 with parent 12 gives 12, and parent 57 with parent 0
            // gives 57.
            var container = new CRMActionComplainContainer
            {
                Status = CRMActionStatusTypes.New,
                Priority = 2,
                ResponsableEmployeeId = mainForm.GetEmployeeInfo().EmployeeId,
                CRMAccountId = ParentAction.CRMAccountId,
                 CRMParentActionId= ParentAction.CRMParentActionId >0 ? ParentAction.CRMParentActionId: ParentAction.CRMActionId
            };

            using (var w = new ComplainEditForm(mainForm, role, Config, container))
                w.ShowDialog();
        }
        public void EditComplain(CrmManagerConfig Config, CRMActionComplainContainer Complain)
        {
            using (var w = new ComplainEditForm(mainForm, role, Config, Complain))
                w.ShowDialog();
        }

        public void ProcessComplain(CrmManagerConfig Config, CRMActionComplainContainer Complain)
        {
            using (var w = new ComplainProcessForm(mainForm, role, Config, Complain))
                w.ShowDialog();
        }
    }
}
