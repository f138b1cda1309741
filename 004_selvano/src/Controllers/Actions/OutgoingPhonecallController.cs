/*
 * Runs outgoing phone-call actions of the CRM from the client: it opens the create, schedule, edit
 * and process dialogs, and it sends save, cancel and reactivate commands to the service's
 * CRM_ActionsControl operation. Each server call builds a request that carries the session key
 * from the main form and the role key. It then checks the response in a fixed order: no response,
 * no log, errors reported by the server, and for saving, no returned container. Save, cancel and
 * reactivate each have a Try twin that catches those exceptions, logs them through the main form's
 * logger and shows server error logs to the user. The overloads that take a parent action fill in
 * a container and hand it to the matching edit dialog rather than saving it themselves.
 */
using System;
using enolasoapclient.AldedorSvc;
using welnerio;
using Exceptions = welnerio.Exceptions;

namespace selvano.Controllers.Actions
{
    public class OutgoingPhonecallController
    {
        /// <summary>
        /// Main form that supplies the session key, the current employee, the logger and the
        /// message display to the methods here.
        /// </summary>
        private IMainForm mainForm;
        /// <summary>
        /// Role whose key goes into every service request and which is passed on to each dialog.
        /// </summary>
        private RoleContainer role;

        public OutgoingPhonecallController(IMainForm MainForm, RoleContainer Role)
        {
            this.mainForm = MainForm;
            this.role = Role;
        }

        /// <summary>
        /// Sends the container with the SaveCRMActionContact command and returns the server's copy,
        /// not the object passed in. A fresh client is opened for each call and disposed by the
        /// using block, even when one of the checks below throws.
        /// </summary>
        public CRMActionContactContainer Save(CRMActionContactContainer Container)
        {
            using (IenolasvcClient client = new IenolasvcClient())
            {
                CRM_ActionsControlResponse Res = client.CRM_ActionsControl(new CRM_ActionsControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ActionsControlCommandTypes.SaveCRMActionContact,
                    Container = Container
                });

                // The numbers (1), (2) and (3) in the messages tell apart which of the three
                // missing-data checks fired.
                if (Res == null) { throw new Exceptions.ServiceCallCompletedWithInternalErrors("OutgoingPhonecallController.Save", String.Format("сървъра не върна резултат (1)", new object[] { })); }
                if (Res.Log == null) { throw new Exceptions.ServiceCallCompletedWithInternalErrors("OutgoingPhonecallController.Save", String.Format("сървъра не върна резултат (2)", new object[] { })); }

                // Any error count above zero is a failure, even if the server also sent a
                // container. The log travels inside the exception so that TrySave can show it.
                if (Res.Log.ErrorCount > 0)
                {
                    throw new Exceptions.ServiceCallCompletedWithServerErrors(
                        "OutgoingPhonecallController.Save", 
                        Res.Log, 
                        "Запис на изходящ разговор",
                        "Проблем при запис на изходящ разговор"
                    );
                }
    
                if (Res.Container == null) { throw new Exceptions.ServiceCallCompletedWithInternalErrors("OutgoingPhonecallController.Save", String.Format("сървъра не върна резултат (3)", new object[] { })); }
                // The as cast gives null instead of throwing when the server returns a container
                // of another type, so this method can return null without an exception.
                Container = (Res.Container as CRMActionContactContainer);
            }

            return Container;
        }

        /// <summary>
        /// Returns the saved container, or null after any failure; nothing is rethrown, so callers
        /// must check for null.
        /// </summary>
        public CRMActionContactContainer TrySave(CRMActionContactContainer Container)
        {
            try
            { 
                return Save(Container);
            }
            catch (Exceptions.ServiceCallCompletedWithInternalErrors ex)
            {
                // Internal errors (no response, no log or no container) are logged with the flag
                // true and are not shown as process messages.
                mainForm.GetLogger().LogException(ex.ServiceName, ex, true);
            }
            catch (Exceptions.ServiceCallCompletedWithServerErrors ex)
            {
                // Server errors are logged with the flag false, and their procedure log is shown
                // to the user with the title and procedure name the exception carries.
                mainForm.GetLogger().LogException(ex.ServiceName, ex, false);
                mainForm.ShowProcessMessages(ex.ServiceCallProcedureLog, ex.ErrorTitle, ex.ProcedureName);
            }
            catch (Exception ex)
            {
                // Any other exception, such as a communication failure, is logged under this
                // method's own name with the flag true.
                mainForm.GetLogger().LogException("OutgoingPhonecallController.TrySave", ex, true);
            }

            return null;
        }

        public void CreateOutgoingPhonecall(CrmManagerConfig Config)
        {
            // Opens the create dialog with no prefilled container; it gets only the main form, the
            // role and the config.
            using (OutgoingPhoneCall.OutgoingPhoneCallCreateForm form = new OutgoingPhoneCall.OutgoingPhoneCallCreateForm(mainForm, role, Config))
            {
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Prepares a follow-up call in the same thread as ParentAction. Nothing is saved here; the
        /// edit dialog receives the unsaved container.
        /// </summary>
        public void CreateOutgoingPhonecall(CrmManagerConfig Config, CRMActionContainer ParentAction)
        {
            // A parent that already sits in a thread (parent id > 0) passes on its thread root;
            // otherwise the parent itself becomes the root. For example, action 57 with
            // CRMParentActionId 12 gives 12, and action 12 with CRMParentActionId 0 also gives 12,
            // so calls made from any member of a thread hang off the same root.
            CRMActionContactContainer Container = new CRMActionContactContainer()
            {
                ContactType = CRMActionContactType.Phone,
                Status = CRMActionStatusTypes.New,
                Priority = 2,
                ResponsableEmployeeId = mainForm.GetEmployeeInfo().EmployeeId,
                CRMAccountId = ParentAction.CRMAccountId,
                CRMParentActionId = ParentAction.CRMParentActionId > 0 ? ParentAction.CRMParentActionId : ParentAction.CRMActionId
            };
            
            EditOutgoingPhonecall(Config, Container);
        }

        public void ScheduleOutgoingPhonecall(CrmManagerConfig Config)
        {
            using (OutgoingPhoneCall.OutgoingPhoneCallScheduleForm form = new OutgoingPhoneCall.OutgoingPhoneCallScheduleForm(mainForm, role, Config))
            {
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Fills in the container the same way as the create overload, but with status Planned, and
        /// sends it to the schedule edit dialog instead of the plain edit dialog.
        /// </summary>
        public void ScheduleOutgoingPhonecall(CrmManagerConfig Config, CRMActionContainer ParentAction)
        {
            CRMActionContactContainer Container = new CRMActionContactContainer()
            {
                ContactType = CRMActionContactType.Phone,
                Status = CRMActionStatusTypes.Planned,
                Priority = 2,
                ResponsableEmployeeId = mainForm.GetEmployeeInfo().EmployeeId,
                CRMAccountId = ParentAction.CRMAccountId,
                CRMParentActionId = ParentAction.CRMParentActionId > 0 ? ParentAction.CRMParentActionId : ParentAction.CRMActionId
            };

            EditScheduleOutgoingPhonecall(Config, Container);
        }

        /// <summary>
        /// The dialog handles saving; this method returns nothing and does not report whether the
        /// user saved.
        /// </summary>
        public void EditOutgoingPhonecall(CrmManagerConfig Config, CRMActionContactContainer Container)
        {
            using (OutgoingPhoneCall.OutgoingPhoneCallEditForm form = new OutgoingPhoneCall.OutgoingPhoneCallEditForm(mainForm, role, Config, Container))
            {
                form.ShowDialog();
            }
        }

        public void EditScheduleOutgoingPhonecall(CrmManagerConfig Config, CRMActionContactContainer Container)
        {
            using (OutgoingPhoneCall.OutgoingPhoneCallScheduleEditForm form = new OutgoingPhoneCall.OutgoingPhoneCallScheduleEditForm(mainForm, role, Config, Container))
            {
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the processing dialog on an existing call, passing the container as it is.
        /// </summary>
        public void ProcessScheduledOutgoingPhonecall(CrmManagerConfig Config, CRMActionContactContainer Container)
        {
            using (OutgoingPhoneCall.OutgoingPhoneCallProcessForm form = new OutgoingPhoneCall.OutgoingPhoneCallProcessForm(mainForm, role, Config, Container))
            {
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Only a planned call (Planned, or Scheduled as the schedule forms save it and the daily
        /// list and the planner show it) can be cancelled; any other status returns silently with
        /// no prompt and no server call. The server is contacted only after the user answers Yes.
        /// </summary>
        public void CancelPlannedOutgoingCall(CRMActionContactContainer Call)
        {
            if (Call.Status != CRMActionStatusTypes.Planned && Call.Status != CRMActionStatusTypes.Scheduled) { return; }
            if (DevExpress.XtraEditors.XtraMessageBox.Show(String.Format("Избрахте отмяна на праниран разговор с клиент {0}. Моля потвърдете.", Call.AccountName), "Отмяна на планиран разговор", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes) { return; }

            // This point is reached only after the status check and a Yes answer, so a No answer
            // or a call that isn't planned never opens a client.
            using (IenolasvcClient client = new IenolasvcClient())
            {
                CRM_ActionsControlResponse Res = client.CRM_ActionsControl(new CRM_ActionsControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ActionsControlCommandTypes.CancelPlannedOutgoingCall,
                    Container = Call
                });

                if (Res == null) { throw new Exceptions.ServiceCallCompletedWithInternalErrors("OutgoingPhonecallController.CancelPlannedOutgoingCall", String.Format("сървъра не върна резултат (1)", new object[] { })); }
                if (Res.Log == null) { throw new Exceptions.ServiceCallCompletedWithInternalErrors("OutgoingPhonecallController.CancelPlannedOutgoingCall", String.Format("сървъра не върна резултат (2)", new object[] { })); }

                // Errors are thrown together with the log so that TryCancelPlannedOutgoingCall can
                // display them. On success nothing is returned, and Call is not updated locally.
                if (Res.Log.ErrorCount > 0)
                {
                    throw new Exceptions.ServiceCallCompletedWithServerErrors(
                        "OutgoingPhonecallController.CancelPlannedOutgoingCall",
                        Res.Log,
                        "Отмяна на планиран разговор",
                        "Проблем при зареждане на информацията за среща"
                    );
                }
            }
        }

        /// <summary>
        /// Catches every exception from the cancel and logs it; server errors are also shown, while
        /// internal and other errors are only logged.
        /// </summary>
        public void TryCancelPlannedOutgoingCall(CRMActionContactContainer Call)
        {
            try
            {
                CancelPlannedOutgoingCall(Call);
            }
            catch (Exceptions.ServiceCallCompletedWithInternalErrors ex)
            {
                mainForm.GetLogger().LogException(ex.ServiceName, ex, true);
            }
            catch (Exceptions.ServiceCallCompletedWithServerErrors ex)
            {
                mainForm.GetLogger().LogException(ex.ServiceName, ex, false);
                mainForm.ShowProcessMessages(ex.ServiceCallProcedureLog, ex.ErrorTitle, ex.ProcedureName);
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("OutgoingPhonecallController.CancelPlannedOutgoingCall", ex, true);
            }
        }
        
        /// <summary>
        /// Reverses the cancel: only a Canceled call confirmed with Yes is sent with the
        /// CancelBackCancelledOutgoingCall command. Any other status returns at once with no prompt
        /// and no server call, and Call's own fields are left unchanged.
        /// </summary>
        public void CancelPlannedOutgoingCallBack(CRMActionContactContainer Call)
        {
            if (Call.Status != CRMActionStatusTypes.Canceled) { return; }
            if (DevExpress.XtraEditors.XtraMessageBox.Show(String.Format("Избрахте активиране на отменен разговор с клиент {0}. Моля потвърдете.", Call.AccountName), "Активиране на отменен разговор", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes) { return; }

            using (IenolasvcClient client = new IenolasvcClient())
            {
                CRM_ActionsControlResponse Res = client.CRM_ActionsControl(new CRM_ActionsControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ActionsControlCommandTypes.CancelBackCancelledOutgoingCall,
                    Container = Call
                });

                if (Res == null) { throw new Exceptions.ServiceCallCompletedWithInternalErrors("OutgoingPhonecallController.CancelPlannedOutgoingCallBack", String.Format("сървъра не върна резултат (1)", new object[] { })); }
                if (Res.Log == null) { throw new Exceptions.ServiceCallCompletedWithInternalErrors("OutgoingPhonecallController.CancelPlannedOutgoingCallBack", String.Format("сървъра не върна резултат (2)", new object[] { })); }

                // Follows the same check order as the cancel: null response, then null log, then
                // an error count above zero.
                if (Res.Log.ErrorCount > 0)
                {
                    throw new Exceptions.ServiceCallCompletedWithServerErrors(
                        "OutgoingPhonecallController.CancelPlannedOutgoingCallBack",
                        Res.Log,
                        "Активиране на отменен разговор",
                        "Проблем при зареждане на информацията за среща"
                    );
                }
            }
        }

        /// <summary>
        /// Uses the same catch pattern as TrySave but returns nothing, so callers cannot tell
        /// whether the reactivation succeeded.
        /// </summary>
        public void TryCancelPlannedOutgoingCallBack(CRMActionContactContainer Call)
        {
            try
            {
                CancelPlannedOutgoingCallBack(Call);
            }
            catch (Exceptions.ServiceCallCompletedWithInternalErrors ex)
            {
                mainForm.GetLogger().LogException(ex.ServiceName, ex, true);
            }
            catch (Exceptions.ServiceCallCompletedWithServerErrors ex)
            {
                mainForm.GetLogger().LogException(ex.ServiceName, ex, false);
                mainForm.ShowProcessMessages(ex.ServiceCallProcedureLog, ex.ErrorTitle, ex.ProcedureName);
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("OutgoingPhonecallController.CancelPlannedOutgoingCallBack", ex, true);
            }
        }

    }
}
