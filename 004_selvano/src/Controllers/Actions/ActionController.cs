/*
 * Sends single-action commands (delete, undelete, complete, activate, change account) to the CRM
 * service through one shared operation, CRM_ActionsControl, varying only the Command and its
 * payload. Each plain method opens its own service client and stamps the request with the main
 * form's session key and the stored role key. It turns a missing response, a missing log or a log
 * with errors into one of two exception types. Each Try-prefixed twin calls the plain method and
 * absorbs every exception, logging it and, for server-side errors, also showing the server's
 * messages, so callers get no success signal.
 */
using System;

using enolasoapclient.AldedorSvc;

using welnerio.Exceptions;


using welnerio;
using welnerio.Forms;

namespace selvano.Controllers.Actions
{
   public class ActionController
    {
        /// <summary>
        /// Supplies the session key, logger and message display, and is read on every call, so a
        /// session key that changes between calls is picked up by the next request.
        /// </summary>
        IMainForm mainForm;
        /// <summary>
        /// Role whose Key goes with every request; it is set once in the constructor and held for
        /// the controller's lifetime.
        /// </summary>
        RoleContainer role;

        public ActionController(IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
        }
        /// <summary>
        /// Deletes the given action on the server; returns normally only when a response came back
        /// with a log holding zero errors, and throws otherwise.
        /// </summary>
        public void DeleteAction(CRMActionContainer Action)
        {
            // The client is disposed at the end of the block, also when one of the checks below
            // throws.
            using (var client = new IenolasvcClient())
            {
                var response = client.CRM_ActionsControl(new CRM_ActionsControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ActionsControlCommandTypes.DeleteAction,
                    Container = Action
                } );
                // The checks must run in this order because each one dereferences what the
                // previous one tested: null response, then null Log, then Log.ErrorCount; the
                // numbered suffix in the message tells which check failed.
                if (response == null) throw new ServiceCallCompletedWithInternalErrors("ActionController.DeleteAction", string.Format("сървъра не върна резултат (1)"));
                if (response.Log == null) throw new ServiceCallCompletedWithInternalErrors("ActionController.DeleteAction", string.Format("сървъра не върна резултат (2)"));
                // Server-reported errors carry the whole log so the Try wrapper can display it;
                // the two extra strings travel on the exception and are handed to
                // ShowProcessMessages.
                if (response.Log.ErrorCount > 0) throw new ServiceCallCompletedWithServerErrors("ActionController.DeleteAction", response.Log, "Изтриване на входящ разговор", "Проблем при запис на входящ разговор");

            }
        }
        /// <summary>
        /// Calls DeleteAction and swallows any failure, so the caller cannot tell from the return
        /// whether the delete happened.
        /// </summary>
        public void TryDeleteAction(CRMActionContainer Action)
        {
            try
            {
                DeleteAction(Action);
            }
            catch (ServiceCallCompletedWithInternalErrors exc)
            {
                // Internal errors (no response or no log) are only logged, with the flag set to
                // true.
                mainForm.GetLogger().LogException(exc.ServiceName, exc, true);
            }
            catch (ServiceCallCompletedWithServerErrors exc)
            {
                // Server errors are logged with the flag set to false, and then the server's log
                // is shown to the user through ShowProcessMessages.
                mainForm.GetLogger().LogException(exc.ServiceName, exc, false);
                mainForm.ShowProcessMessages(exc.ServiceCallProcedureLog, exc.ErrorTitle, exc.ProcedureName);
            }

            catch (Exception exc)
            {
                // Any other exception, such as one thrown by the client itself, is logged under
                // this method's own name because a plain Exception has no ServiceName; this catch
                // must stay last, since C# rejects a base-type catch placed before catches that it
                // would also match.
                mainForm.GetLogger().LogException("ActionController.TryDeleteAction", exc, true);
            }
        }

        /// <summary>
        /// Mirror of DeleteAction using the UnDeleteAction command, with the same checks and
        /// exceptions under its own name and strings.
        /// </summary>
        public void UnDeleteAction(CRMActionContainer Action)
        {
            using (var client = new IenolasvcClient())
            {
                var response = client.CRM_ActionsControl(new CRM_ActionsControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ActionsControlCommandTypes.UnDeleteAction,
                    Container = Action
                });
                if (response == null) throw new ServiceCallCompletedWithInternalErrors("ActionController.UnDeleteAction", string.Format("сървъра не върна резултат (1)"));
                if (response.Log == null) throw new ServiceCallCompletedWithInternalErrors("ActionController.UnDeleteAction", string.Format("сървъра не върна резултат (2)"));
                if (response.Log.ErrorCount > 0) throw new ServiceCallCompletedWithServerErrors("ActionController.UnDeleteAction", response.Log, "Възстановяване на входящ разговор", "Проблем при запис на входящ разговор");

            }
        }
        /// <summary>
        /// Same swallowing pattern as TryDeleteAction, wrapped around UnDeleteAction.
        /// </summary>
        public void TryUnDeleteAction(CRMActionContainer Action)
        {
            try
            {
                UnDeleteAction(Action);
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
                mainForm.GetLogger().LogException("ActionController.TryUnDeleteAction", exc, true);
            }
        }

        /// <summary>
        /// Lets the user pick an account in a search dialog, then asks the server to move action
        /// ActionId to that account; unlike the other commands it sends ids rather than a
        /// Container.
        /// </summary>
        public void ChangeActionAccount(CrmManagerConfig Config, int ActionId)
        {
            CRMAccountBrowserContainer account = null;
            // The dialog is disposed before the service call, and only the selected account
            // reference is kept from it.
            using (var s = new AccountSerach2(mainForm, role, Config))
            {
                // Any result other than OK, such as the user closing the dialog, returns without
                // contacting the server and without throwing, so the Try wrapper logs nothing.
                if (s.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                account = s.SelectedAccount;
            }
            using (var client = new IenolasvcClient())
            {
                var response = client.CRM_ActionsControl(new CRM_ActionsControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ActionsControlCommandTypes.ChangeAccount,
                    CRMActionId=ActionId,
                    CRMAccountId=account.CRMAccountId
                });
                if (response == null) throw new ServiceCallCompletedWithInternalErrors("ActionController.ChangeActionAccount", string.Format("сървъра не върна резултат (1)"));
                if (response.Log == null) throw new ServiceCallCompletedWithInternalErrors("ActionController.ChangeActionAccount", string.Format("сървъра не върна резултат (2)"));
                if (response.Log.ErrorCount > 0) throw new ServiceCallCompletedWithServerErrors("ActionController.ChangeActionAccount", response.Log, "Смяна на клиента", "Проблем при смяна на клиента");

            }
        }
        /// <summary>
        /// Wraps ChangeActionAccount: a cancelled dialog and a successful change both return
        /// silently, and failures are logged or shown as in TryDeleteAction.
        /// </summary>
        public void TryChangeActionAccount(CrmManagerConfig Config, int ActionId)
        {
            try
            {
                ChangeActionAccount(Config, ActionId);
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
                mainForm.GetLogger().LogException("ActionController.TryChangeActionAccount", exc, true);
            }
        }

        /// <summary>
        /// Sends the CompleteAction command for the given container; the checks and exceptions
        /// follow DeleteAction.
        /// </summary>
        public void CompleteAction(CRMActionContainer Action)
        {
            using (var client = new IenolasvcClient())
            {
                var response = client.CRM_ActionsControl(new CRM_ActionsControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ActionsControlCommandTypes.CompleteAction,
                    Container = Action
                });
                if (response == null) throw new ServiceCallCompletedWithInternalErrors("ActionController.CompleteAction", string.Format("сървъра не върна резултат (1)"));
                if (response.Log == null) throw new ServiceCallCompletedWithInternalErrors("ActionController.CompleteAction", string.Format("сървъра не върна резултат (2)"));
                if (response.Log.ErrorCount > 0) throw new ServiceCallCompletedWithServerErrors("ActionController.CompleteAction", response.Log, "Изтриване на входящ разговор", "Проблем при запис на входящ разговор");

            }
        }
        /// <summary>
        /// Swallowing wrapper for CompleteAction, with the same handling as the other Try methods.
        /// </summary>
        public void TryCompleteAction(CRMActionContainer Action)
        {
            try
            {
                CompleteAction(Action);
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
                mainForm.GetLogger().LogException("ActionController.TryCompleteAction", exc, true);
            }
        }

        /// <summary>
        /// Sends the ActivateAction command with the container; the validation mirrors
        /// DeleteAction.
        /// </summary>
        public void ActivateAction(CRMActionContainer Action)
        {
            using (var client = new IenolasvcClient())
            {
                var response = client.CRM_ActionsControl(new CRM_ActionsControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ActionsControlCommandTypes.ActivateAction,
                    Container = Action
                } );
                if (response == null) throw new ServiceCallCompletedWithInternalErrors("ActionController.ActivateAction", string.Format("сървъра не върна резултат (1)"));
                if (response.Log == null) throw new ServiceCallCompletedWithInternalErrors("ActionController.ActivateAction", string.Format("сървъра не върна резултат (2)"));
                if (response.Log.ErrorCount > 0) throw new ServiceCallCompletedWithServerErrors("ActionController.ActivateAction", response.Log, "Изтриване на входящ разговор", "Проблем при запис на входящ разговор");

            }
        }
        /// <summary>
        /// Swallowing wrapper for ActivateAction; the caller gets no indication of failure.
        /// </summary>
        public void TryActivateAction(CRMActionContainer Action)
        {
            try
            {
                ActivateAction(Action);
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
                mainForm.GetLogger().LogException("ActionController.TryActivateAction", exc, true);
            }
        }

    }
}
