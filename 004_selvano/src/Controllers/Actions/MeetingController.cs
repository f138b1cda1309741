/*
 * Wraps the CRM actions service for meetings. Each service method opens a fresh IenolasvcClient
 * and sends one CRM_ActionsControl request carrying the main form's session key, the role key, a
 * command and a meeting container. It turns a missing response, a missing log, logged errors or a
 * missing container into typed exceptions. Each Try variant calls its plain counterpart and hands
 * those exceptions to the main form's logger, also showing the server log for server-side errors,
 * so callers get null or a normal return instead. The create, edit and report methods only pick an
 * account when needed and open the matching modal form, while cancel and reactivate ask for
 * confirmation before calling the service.
 */
using welnerio.Exceptions;


using zendelio;

using enolasoapclient.AldedorSvc;

using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;


namespace selvano.Controllers.Actions
{
    public class MeetingController
    {
        /// <summary>
        /// Supplies the session key for every request, plus the logger and the process-message
        /// display used by the Try wrappers.
        /// </summary>
        private welnerio.IMainForm mainForm;
        /// <summary>
        /// Its Key is sent as RoleKey in every request, and the role is also passed on to the
        /// search and editor forms.
        /// </summary>
        private RoleContainer role;

        public MeetingController(welnerio.IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
        }

        #region CRMActionMeetingContainer

        /// <summary>
        /// Sends the container with the ActionMeetingAdd command and returns the server's copy. The
        /// checks run in order (null response, null log, logged errors, null container), and each
        /// one throws before the next is read. A response with both errors and no container
        /// therefore reports the server errors. If the returned container is of another type, the
        /// as cast yields null and Save returns null without throwing.
        /// </summary>
        public CRMActionMeetingContainer Save(CRMActionMeetingContainer Container)
        {
            // A new client is created for each call and is disposed by the using block once the
            // response has been checked.
            using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
            {
                enolasoapclient.AldedorSvc.CRM_ActionsControlResponse response = client.CRM_ActionsControl(
                    new enolasoapclient.AldedorSvc.CRM_ActionsControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.AldedorSvc.ActionsControlCommandTypes.ActionMeetingAdd,
                        Container = Container
                    }
                    );

                // The numbered messages (1) to (3) tell which check failed: no response, no log,
                // or no container.
                if (response == null) throw new ServiceCallCompletedWithInternalErrors("MeetingController.Save", string.Format("сървъра не върна резултат (1)"));
                if (response.Log == null) throw new ServiceCallCompletedWithInternalErrors("MeetingController.Save", string.Format("сървъра не върна резултат (2)"));
                // The whole server log travels with the exception so that the Try wrapper can
                // display it; the two strings passed here are the title and procedure name shown
                // to the user.
                if (response.Log.ErrorCount > 0) throw new ServiceCallCompletedWithServerErrors("MeetingController.Save", response.Log, "Запис на входящ разговор", "Проблем при запис на входящ разговор");
                if (response.Container == null) throw new ServiceCallCompletedWithInternalErrors("MeetingController.Save", string.Format("сървъра не върна резултат (3)"));

                // Reassigns only the local parameter; the caller's reference still points at the
                // object it passed in.
                Container = response.Container as CRMActionMeetingContainer;
            }
            return Container;
        }

        /// <summary>
        /// No exception escapes. On success it returns Save's result, which may itself be null from
        /// the cast. On any failure it logs and returns null, so a caller cannot tell a failed call
        /// from a container of unexpected type.
        /// </summary>
        public CRMActionMeetingContainer TrySave(CRMActionMeetingContainer Container)
        {
            try
            {
                return Save(Container);
            }
            catch (ServiceCallCompletedWithInternalErrors exI)
            {
                mainForm.GetLogger().LogException(exI.ServiceName, exI, true);
            }
            catch (ServiceCallCompletedWithServerErrors exA)
            {
                // Server-side errors are logged with false and the server's procedure log is shown
                // to the user; internal and unexpected errors are only logged.
                mainForm.GetLogger().LogException(exA.ServiceName, exA, false);
                mainForm.ShowProcessMessages(exA.ServiceCallProcedureLog, exA.ErrorTitle, exA.ProcedureName);
            }
            catch (Exception ex)
            {
                // Catches exceptions of any other type and logs them under this method's name,
                // because only the two service exception types carry a ServiceName.
                mainForm.GetLogger().LogException("MeetingController.TrySave", ex, true);
            }
            return null;
        }

        /// <summary>
        /// Uses the same request shape and the same checks as Save but with the ActionMeetingLoad
        /// command. The passed container is sent as is, and the server's container is returned in
        /// its place.
        /// </summary>
        public CRMActionMeetingContainer Load(CRMActionMeetingContainer Container)
        {
            using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
            {
                enolasoapclient.AldedorSvc.CRM_ActionsControlResponse response = client.CRM_ActionsControl(
                    new enolasoapclient.AldedorSvc.CRM_ActionsControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.AldedorSvc.ActionsControlCommandTypes.ActionMeetingLoad,
                        Container = Container
                    }
                    );

                if (response == null) throw new ServiceCallCompletedWithInternalErrors("MeetingController.Load", string.Format("сървъра не върна резултат (1)"));
                if (response.Log == null) throw new ServiceCallCompletedWithInternalErrors("MeetingController.Load", string.Format("сървъра не върна резултат (2)"));
                if (response.Log.ErrorCount > 0) throw new ServiceCallCompletedWithServerErrors("MeetingController.Load", response.Log, "Зареждане на информацията за среща", "Проблем при зареждане на информацията за среща");
                if (response.Container == null) throw new ServiceCallCompletedWithInternalErrors("MeetingController.Load", string.Format("сървъра не върна резултат (3)"));

                Container = response.Container as CRMActionMeetingContainer;
            }
            return Container;
        }

        /// <summary>
        /// Mirrors TrySave around Load: it returns null on any failure after logging, and server
        /// errors are also shown to the user.
        /// </summary>
        public CRMActionMeetingContainer TryLoad(CRMActionMeetingContainer Container)
        {
            try
            {
                return Load(Container);
            }
            catch (ServiceCallCompletedWithInternalErrors exI)
            {
                mainForm.GetLogger().LogException(exI.ServiceName, exI, true);
            }
            catch (ServiceCallCompletedWithServerErrors exA)
            {
                mainForm.GetLogger().LogException(exA.ServiceName, exA, false);
                mainForm.ShowProcessMessages(exA.ServiceCallProcedureLog, exA.ErrorTitle, exA.ProcedureName);
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("MeetingController.TryLoad", ex, true);
            }
            return null;
        }

        #endregion

        #region Conducted

        /// <summary>
        /// CRMAccountId 0 means no account was given. In that case the account search dialog is
        /// shown and its selected account is used. Closing that dialog without OK ends the method
        /// with no editor opened. The editor is always given 0 as the parent action id.
        /// </summary>
        public void CreateConductedMeeting(CrmManagerConfig Config, int CRMAccountId = 0)
        {
            CRMAccountBrowserContainer SelectedAccount = null;

            if (CRMAccountId == 0)
            {
                using (AccountSerach2 frm = new AccountSerach2(mainForm, role, Config))
                {
                    if (frm.ShowDialog() != DialogResult.OK) return;

                    SelectedAccount = frm.SelectedAccount;
                }

                CRMAccountId = SelectedAccount.CRMAccountId;
            }

            using (selvano.Meeting.MeetingConductedEditorForm frm = new selvano.Meeting.MeetingConductedEditorForm(mainForm, role, Config, CRMAccountId, 0))
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the editor for the parent's account with a parent id one level up when one exists.
        /// For example, CRMParentActionId 12 with CRMActionId 57 gives 12, while CRMParentActionId
        /// 0 with CRMActionId 57 gives 57. A follow-up of a follow-up is therefore attached to that
        /// follow-up's parent rather than to it.
        /// </summary>
        public void CreateConductedMeeting(CrmManagerConfig Config, CRMActionContainer ParentAction)
        {
            int ParentActionId = ParentAction.CRMParentActionId > 0 ? ParentAction.CRMParentActionId : ParentAction.CRMActionId;

            using (selvano.Meeting.MeetingConductedEditorForm frm = new selvano.Meeting.MeetingConductedEditorForm(mainForm, role, Config, ParentAction.CRMAccountId, ParentActionId))
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the conducted-meeting editor on an existing meeting; this method itself sends
        /// nothing to the service.
        /// </summary>
        public void EditConductedMeeting(CrmManagerConfig Config, CRMActionMeetingContainer Meeting)
        {
            using (selvano.Meeting.MeetingConductedEditorForm frm = new selvano.Meeting.MeetingConductedEditorForm(mainForm, role, Config, Meeting))
            {
                frm.ShowDialog();
            }
        }

        #endregion Conducted

        #region Planned

        /// <summary>
        /// Planned counterpart of the conducted create, with the same zero-id account search and
        /// the same handling of a cancelled dialog, but it opens the planned-meeting editor.
        /// </summary>
        public void CreatePlannedMeeting(CrmManagerConfig Config, int CRMAccountId = 0)
        {
            CRMAccountBrowserContainer SelectedAccount = null;

            if (CRMAccountId == 0)
            {
                using (AccountSerach2 frm = new AccountSerach2(mainForm, role, Config))
                {
                    if (frm.ShowDialog() != DialogResult.OK) return;

                    SelectedAccount = frm.SelectedAccount;
                }

                CRMAccountId = SelectedAccount.CRMAccountId;
            }

            using (selvano.Meeting.MeetingPlannedEditorForm frm = new selvano.Meeting.MeetingPlannedEditorForm(mainForm, role, Config, CRMAccountId, 0))
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Uses the same parent id choice as the conducted overload: the parent's parent when
        /// CRMParentActionId is positive, otherwise the parent's own id.
        /// </summary>
        public void CreatePlannedMeeting(CrmManagerConfig Config, CRMActionContainer ParentAction)
        {
            int ParentActionId = ParentAction.CRMParentActionId > 0 ? ParentAction.CRMParentActionId : ParentAction.CRMActionId;

            using (selvano.Meeting.MeetingPlannedEditorForm frm = new selvano.Meeting.MeetingPlannedEditorForm(mainForm, role, Config, ParentAction.CRMAccountId, ParentActionId))
            {
                frm.ShowDialog();
            }
        }

        public void EditPlannedMeeting(CrmManagerConfig Config, CRMActionMeetingContainer Meeting)
        {
            using (selvano.Meeting.MeetingPlannedEditorForm frm = new selvano.Meeting.MeetingPlannedEditorForm(mainForm, role, Config, Meeting))
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the process form for an existing planned meeting; unlike cancel, no status check
        /// is made here.
        /// </summary>
        public void ReportPlannedMeeting(CrmManagerConfig Config, CRMActionMeetingContainer Meeting)
        {
            using (selvano.Meeting.MeetingPlannedProcessForm frm = new selvano.Meeting.MeetingPlannedProcessForm(mainForm, role, Config, Meeting))
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Unlike Save and Load, no container is read back, so success means only that the log
        /// holds no errors, and nothing from the response updates the passed Meeting. Exceptions
        /// from the checks propagate; TryCancelPlannedMeeting has them logged and shown.
        /// </summary>
        public void CancelPlannedMeeting(CRMActionMeetingContainer Meeting)
        {
            // Only a planned meeting (Planned, or Scheduled as the planned-meeting editor saves it and
            // the daily list and the planner show it) can be cancelled; any other status returns
            // silently before asking the user.
            if (Meeting.Status != enolasoapclient.AldedorSvc.CRMActionStatusTypes.Planned && Meeting.Status != enolasoapclient.AldedorSvc.CRMActionStatusTypes.Scheduled) return;

            // The user must answer Yes; any other answer returns before the service is called.
            if (XtraMessageBox.Show(string.Format("Избрахте отмяна на пранирана среща с клиент {0}. Моля потвърдете.", Meeting.AccountName),
                "Отмяна на планирана среща", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;


            using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
            {
                enolasoapclient.AldedorSvc.CRM_ActionsControlResponse response = client.CRM_ActionsControl(
                    new enolasoapclient.AldedorSvc.CRM_ActionsControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.AldedorSvc.ActionsControlCommandTypes.ActionPlannedMeetingCancel,
                        Container = Meeting
                    }
                    );

                if (response == null) throw new ServiceCallCompletedWithInternalErrors("MeetingController.CancelPlannedMeeting", string.Format("сървъра не върна резултат (1)"));
                if (response.Log == null) throw new ServiceCallCompletedWithInternalErrors("MeetingController.CancelPlannedMeeting", string.Format("сървъра не върна резултат (2)"));
                if (response.Log.ErrorCount > 0) throw new ServiceCallCompletedWithServerErrors("MeetingController.CancelPlannedMeeting", response.Log, "Зареждане на информацията за среща", "Проблем при зареждане на информацията за среща");
            }
        }

        /// <summary>
        /// Wraps CancelPlannedMeeting with the same three-way handling as TrySave. A rejected
        /// status or a declined confirmation returns normally, so the caller cannot tell it apart
        /// from a successful cancel.
        /// </summary>
        public void TryCancelPlannedMeeting(CRMActionMeetingContainer Meeting)
        {
            try
            {
                CancelPlannedMeeting(Meeting);
            }
            catch (ServiceCallCompletedWithInternalErrors exI)
            {
                mainForm.GetLogger().LogException(exI.ServiceName, exI, true);
            }
            catch (ServiceCallCompletedWithServerErrors exA)
            {
                mainForm.GetLogger().LogException(exA.ServiceName, exA, false);
                mainForm.ShowProcessMessages(exA.ServiceCallProcedureLog, exA.ErrorTitle, exA.ProcedureName);
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("MeetingController.CancelPlannedMeeting", ex, true);
            }
        }

        /// <summary>
        /// Reverses a cancel: only a Canceled meeting proceeds, then the user confirms, then the
        /// ActionPlannedMeetingCancelBack command is sent. As with cancel, only the response and
        /// its log are checked, and no container is read back.
        /// </summary>
        public void CancelPlannedMeetingBack(CRMActionMeetingContainer Meeting)
        {
            if (Meeting.Status != enolasoapclient.AldedorSvc.CRMActionStatusTypes.Canceled) return;

            if (XtraMessageBox.Show(string.Format("Избрахте активиране на отменена среща с клиент {0}. Моля потвърдете.", Meeting.AccountName),
                "Активиране на отменена среща среща", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;


            using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
            {
                enolasoapclient.AldedorSvc.CRM_ActionsControlResponse response = client.CRM_ActionsControl(
                    new enolasoapclient.AldedorSvc.CRM_ActionsControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.AldedorSvc.ActionsControlCommandTypes.ActionPlannedMeetingCancelBack,
                        Container = Meeting
                    }
                    );

                if (response == null) throw new ServiceCallCompletedWithInternalErrors("MeetingController.CancelPlannedMeetingBack", string.Format("сървъра не върна резултат (1)"));
                if (response.Log == null) throw new ServiceCallCompletedWithInternalErrors("MeetingController.CancelPlannedMeetingBack", string.Format("сървъра не върна резултат (2)"));
                if (response.Log.ErrorCount > 0) throw new ServiceCallCompletedWithServerErrors("MeetingController.CancelPlannedMeetingBack", response.Log, "Зареждане на информацията за среща", "Проблем при зареждане на информацията за среща");
            }
        }

        /// <summary>
        /// Same handling as TryCancelPlannedMeeting: it returns normally on success, on a skipped
        /// status or declined confirmation, and after a logged failure alike.
        /// </summary>
        public void TryCancelPlannedMeetingBack(CRMActionMeetingContainer Meeting)
        {
            try
            {
                CancelPlannedMeetingBack(Meeting);
            }
            catch (ServiceCallCompletedWithInternalErrors exI)
            {
                mainForm.GetLogger().LogException(exI.ServiceName, exI, true);
            }
            catch (ServiceCallCompletedWithServerErrors exA)
            {
                mainForm.GetLogger().LogException(exA.ServiceName, exA, false);
                mainForm.ShowProcessMessages(exA.ServiceCallProcedureLog, exA.ErrorTitle, exA.ProcedureName);
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("MeetingController.CancelPlannedMeetingBack", ex, true);
            }
        }
        #endregion Planned
    }
}
