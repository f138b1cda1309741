/*
 * Static helpers for CRM actions, accounts, shipment requests and e-mails. Each one builds a
 * request carrying the session key and the role key, calls one SOAP operation and checks the
 * reply. Some start by asking the user for input in a dialog. After a successful change, an
 * optional IMessageReceiver gets "OK" so the caller can react. Server-reported errors are shown
 * through ShowProcessMessages or logged, and exceptions become message boxes or log entries.
 * GetAccountsByEmails is the only method that lets exceptions reach its caller.
 */
using System;
using System.Collections.Generic;

using welnerio.Email;
using DevExpress.XtraGrid.Columns;
using enolasoapclient.AldedorSvc;
using welnerio;



namespace selvano.Controllers
{
    public static class ActivityController
    {
  
        /// <summary>
        /// Lets the user choose a new responsible employee for the action and sends the change
        /// together with the full action container. The receiver is told "OK" only when the server
        /// reports no errors.
        /// </summary>
        public static void ChangeActionResponsableEmployee(
                        IMainForm MainForm,
                        RoleContainer Role,
                        CrmManagerConfig Config,
                        IMessageReceiver MessageReceiver,
                        CRMActionContainer Action)
        {
            using (Editors.SelectEmployeeForm form = new Editors.SelectEmployeeForm())
            {
                // The list is a copy, so RemoveAll does not change Config.AllowedEmployees. For
                // example, allowed ids 3, 7 and 9 with responsible employee 7 give the choices 3
                // and 9, so the current employee cannot be picked again.
                List<EmployeeContainer> allowedEmployees = new List<EmployeeContainer>();
                allowedEmployees.AddRange(Config.AllowedEmployees);
                allowedEmployees.RemoveAll(p => p.EmployeeId == Action.ResponsableEmployeeId);
                form.EmployeeList = allowedEmployees;


                // If the dialog is cancelled, no server call is made.
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    try
                    {
                        using (IenolasvcClient proxy = new IenolasvcClient())
                        {
                            CRM_ActionsControlResponse response = proxy.CRM_ActionsControl(
                                new CRM_ActionsControlRequest()
                                {
                                    SessionKey = MainForm.GetSessionKey(),
                                    RoleKey = Role.Key,
                                    Command = ActionsControlCommandTypes.ChangeResponsableEmployee,
                                    Container = Action,
                                    NewResponsableEmployee = form.SelectedEmployee.EmployeeId
                                });

                            // These exceptions go to the catch below and appear in its message
                            // box. The reply is checked in this order: null reply (1), missing
                            // container (2), missing log (3).
                            if (response == null) throw new Exception("вътрешна грешка 1");
                            if (response.Container == null) throw new Exception("вътрешна грешка 2");
                            if (response.Log == null) throw new Exception("вътрешна грешка 3");
                            // Returning here skips ProcessMessage, so the receiver is not told
                            // about a failed change.
                            if (response.Log.ErrorCount > 0)
                            {
                                MainForm.ShowProcessMessages(response.Log, "", "");
                                return;
                            }

                            // The receiver is optional. It gets the text "OK" and two null
                            // arguments.
                            if (MessageReceiver != null)
                                MessageReceiver.ProcessMessage("OK", null, null);
                        }

                    }
                    catch (Exception exc)
                    {
                        // Shows every exception, including the internal ones thrown above, as a
                        // formatted error box; nothing is rethrown.
                        DevExpress.XtraEditors.XtraMessageBox.Show(
                            string.Format("{0}", 
                                    welnerio.ExceptionMessageFormatter
                                                .FormatExceptionMessage(exc)), "", 
                            System.Windows.Forms.MessageBoxButtons.OK, 
                            System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            }
        }


        /// <summary>
        /// The dialog lists candidates for the action's account and excludes the action itself.
        /// Only ids are sent: the action's id and the chosen item's CRMActionId as the new thread
        /// member.
        /// </summary>
        public static void ChangeActionThread(
                       IMainForm MainForm,
                       RoleContainer Role,
                       CrmManagerConfig Config,
                       IMessageReceiver MessageReceiver,
                       CRMActionContainer Action)
        {
            using (Editors.ActionThreadChangeForm form = new Editors.ActionThreadChangeForm(MainForm, Role, Action.CRMAccountId, Action.CRMActionId))
            {
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    CRMActionContainer newThreadMember = form.GetSelectedItem();
                    // OK with no selected item ends the method silently, without a server call.
                    if (newThreadMember == null) return;

                    try
                    {
                        using (IenolasvcClient proxy = new IenolasvcClient())
                        {
                            CRM_ActionsControlResponse response = proxy.CRM_ActionsControl(
                                new CRM_ActionsControlRequest()
                                {
                                    SessionKey = MainForm.GetSessionKey(),
                                    RoleKey = Role.Key,
                                    Command = ActionsControlCommandTypes.ChangeActionThread,
                                    CRMActionId = Action.CRMActionId,
                                    NewThreadMemeberId = newThreadMember.CRMActionId
                                });

                            // The reply's container is not used here, so unlike the
                            // responsible-employee change there is no container check.
                            if (response == null) throw new Exception("вътрешна грешка 1");
                            if (response.Log == null) throw new Exception("вътрешна грешка 3");
                            if (response.Log.ErrorCount > 0)
                            {
                                MainForm.ShowProcessMessages(response.Log, "Проблем при преместване в друга нишка", "Преместване в друга нишка");
                                return;
                            }

                            if (MessageReceiver != null)
                                MessageReceiver.ProcessMessage("OK", null, null);
                        }

                    }
                    catch (Exception exc)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(
                            string.Format("Проблем при преместване в друга нишка: {0}",
                                    welnerio.ExceptionMessageFormatter
                                                .FormatExceptionMessage(exc)),
                            "Преместване в друга нишка",
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// The request carries only the action id and is sent without asking the user anything.
        /// Server errors are shown with their own title, and success notifies the receiver.
        /// </summary>
        public static void RemoveFromThread(
                       IMainForm MainForm,
                       RoleContainer Role,
                       CrmManagerConfig Config,
                       IMessageReceiver MessageReceiver,
                       CRMActionContainer Action)
        {
            using (Editors.ActionThreadChangeForm form = new Editors.ActionThreadChangeForm(MainForm, Role, Action.CRMAccountId, Action.CRMActionId))
            {

                try
                {
                    using (IenolasvcClient proxy = new IenolasvcClient())
                    {
                        CRM_ActionsControlResponse response = proxy.CRM_ActionsControl(
                            new CRM_ActionsControlRequest()
                            {
                                SessionKey = MainForm.GetSessionKey(),
                                RoleKey = Role.Key,
                                Command = ActionsControlCommandTypes.RemoveActionFromThread,
                                CRMActionId = Action.CRMActionId
                            });

                        if (response == null) throw new Exception("вътрешна грешка 1");
                        if (response.Log == null) throw new Exception("вътрешна грешка 3");
                        if (response.Log.ErrorCount > 0)
                        {
                            MainForm.ShowProcessMessages(response.Log, "Проблем при изключване от нишка", "Изключване от нишка");
                            return;
                        }

                        if (MessageReceiver != null)
                            MessageReceiver.ProcessMessage("OK", null, null);
                    }

                }
                catch (Exception exc)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(
                        string.Format("Проблем при изключване от нишка: {0}",
                                welnerio.ExceptionMessageFormatter
                                            .FormatExceptionMessage(exc)),
                        "Изключване от нишка",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }


        /// <summary>
        /// Sends the whole action container for deletion. No confirmation is asked in this method.
        /// The receiver gets "OK" only when the reply has no logged errors.
        /// </summary>
        public static void DeleteAction(
                        IMainForm MainForm,
                        RoleContainer Role,
                        CrmManagerConfig Config,
                        IMessageReceiver MessageReceiver,                        
                       CRMActionContainer Action)
        {
                try
                {
                    using (IenolasvcClient proxy = new IenolasvcClient())
                    {
                        CRM_ActionsControlResponse response = proxy.CRM_ActionsControl(
                            new CRM_ActionsControlRequest()
                            {
                                SessionKey = MainForm.GetSessionKey(),
                                RoleKey = Role.Key,
                                Command = ActionsControlCommandTypes.DeleteAction,
                                Container = Action
                            });

                        if (response == null) throw new Exception("вътрешна грешка 1");
                        if (response.Log == null) throw new Exception("вътрешна грешка 3");
                        if (response.Log.ErrorCount > 0)
                        {
                            MainForm.ShowProcessMessages(response.Log, "Проблем при изтриване на действие", "Изтриване на действие");
                            return;
                        }

                        if (MessageReceiver != null)
                            MessageReceiver.ProcessMessage("OK", null, null);
                    }

                }
                catch (Exception exc)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(
                        string.Format("Проблем при изтриване на действие: {0}",
                                welnerio.ExceptionMessageFormatter
                                            .FormatExceptionMessage(exc)),
                        "Изтриване на действие",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);
                }
            
        }



        /// <summary>
        /// Returns the account's browser container, or null on any failure.
        /// </summary>
        public static CRMAccountBrowserContainer LoadAccountAsBrowserContainer(
                        IMainForm MainForm,
                        RoleContainer Role,
                        CrmManagerConfig Config,
                        IMessageReceiver MessageReceiver,
                        int CRMAccountId)
        {
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    CRM_AccountControlResponse response = proxy.CRM_AccountControl(
                        new CRM_AccountControlRequest()
                        {
                            SessionKey = MainForm.GetSessionKey(),
                            RoleKey = Role.Key,
                            Command = AccountControlCommandTypes.LoadCRMAccountAsBrowserContainer,
                            CRMAccountId = CRMAccountId
                        });

                    if (response == null) throw new Exception("вътрешна грешка 1");
                    // The container is checked before the log, so a reply with no container is
                    // reported as error 2 even if its log has errors.
                    if (response.AccountBrowserContainer == null) throw new Exception("вътрешна грешка 2");
                    if (response.Log == null) throw new Exception("вътрешна грешка 3");
                    if (response.Log.ErrorCount > 0)
                    {
                        MainForm.ShowProcessMessages(response.Log, "", "");
                        // Server errors are shown first. The throw then sends control to the catch
                        // below, which shows a message box as well, and the method falls through
                        // to return null.
                        throw new welnerio.Exceptions.PassException();
                    }

                    return response.AccountBrowserContainer;
                }
            }
            catch (Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    string.Format("Проблем при запис на заявка: {0}",
                            welnerio.ExceptionMessageFormatter
                                        .FormatExceptionMessage(exc)), 
                    "Запис на заявка",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
            }

            return null;
        }


        /// <summary>
        /// Returns response.Container after a reply without errors. The container is not
        /// null-checked, so null can come back from a successful call as well as from a failure.
        /// </summary>
        public static CRMActionContainer GetActionById(
                        IMainForm MainForm,
                        RoleContainer Role,
                        int ActionId)
        {
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    CRM_ActionsControlResponse response = proxy.CRM_ActionsControl(
                        new CRM_ActionsControlRequest()
                        {
                            SessionKey = MainForm.GetSessionKey(),
                            RoleKey = Role.Key,
                            Command = ActionsControlCommandTypes.LoadAction,
                            CRMActionId = ActionId
                        });

                    if (response == null) throw new Exception("вътрешна грешка 1");
                    if (response.Log == null) throw new Exception("вътрешна грешка 3");
                    if (response.Log.ErrorCount > 0)
                    {
                        MainForm.ShowProcessMessages(response.Log, "Проблем при изтриване на действие", "Изтриване на действие");
                        return null;
                    }

                    return response.Container;
                }

            }
            catch (Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    string.Format("Проблем при изтриване на действие: {0}",
                            welnerio.ExceptionMessageFormatter
                                        .FormatExceptionMessage(exc)),
                    "Изтриване на действие",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
            }

            return null;
        }


        /// <summary>
        /// Has the server create an offer from the action's shipment request. On success it opens
        /// the e-mail send form for that request with the OfferEmail document type.
        /// Action.ShipmentRequestContainer must be set, because its id is read for both steps.
        /// </summary>
        public static void GenerateOfferByShipmentRequest(
                        IMainForm MainForm,
                        RoleContainer Role,
                        CrmManagerConfig Config,
                        IMessageReceiver MessageReceiver,
                        CRMActionShipmentRequestContainer Action)
        {
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentRequestControlResponse response = proxy.BRIRENEX_ShipmentRequestControl(
                        new BRIRENEX_ShipmentRequestControlRequest()
                        {
                            SessionKey = MainForm.GetSessionKey(),
                            RoleKey = Role.Key,
                            Command = BRIRENEX_ShipmentRequestControlCommandTypes.CreateOfferByRequest,
                            ShipmentRequestId = Action.ShipmentRequestContainer.ShipmentRequestId,   
                            CRMActionId = Action.CRMActionId
                        });

                    if (response == null)
                    {
                        // A null reply is logged and the e-mail form is not opened.
                        MainForm.GetLogger().LogError(string.Format("Създаване на оферта по запитване - сървъра не върна резултат (1)"), true);
                        return;
                    }

                    // A count above zero from LogAldedorResponse ends the method before the e-mail
                    // form opens.
                    if (MainForm.GetLogger().LogAldedorResponse("Създаване на оферта по запитване", response.Log, true) > 0) return;

                    // The form is opened inside the proxy's using block, so the proxy stays open
                    // until the dialog closes.
                    using (Email.EmailSendForm1 sendform = new Email.EmailSendForm1(
                                                                    MainForm, 
                                                                    Role, 
                                                                    Action.ShipmentRequestContainer.ShipmentRequestId, 
                                                                    DocumentCatalogItemTypes.OfferEmail))
                    {
                        sendform.ShowDialog();
                    }
                }

            }
            catch (Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    string.Format("{0}", 
                        welnerio.ExceptionMessageFormatter.FormatExceptionMessage(exc)),
                    "", 
                    System.Windows.Forms.MessageBoxButtons.OK, 
                    System.Windows.Forms.MessageBoxIcon.Error);
            }
        }



        /// <summary>
        /// All the work of choosing an existing thread and attaching the selected e-mails happens
        /// inside EmailsAttacherForm; this method only shows it modally.
        /// </summary>
        public static void SelectThreadAndAttach(
                                IMainForm MainForm,
                                RoleContainer Role,
                                CrmManagerConfig Config,
                                List<EmailMessage> SelectedEmails)
        {
            using (Email.EmailsAttacherForm form = new Email.EmailsAttacherForm(
                                                                            MainForm,
                                                                            Role,
                                                                            Config,
                                                                            SelectedEmails))
            {
                form.ShowDialog();
            }
        }


        /// <summary>
        /// Same as SelectThreadAndAttach but with EmailsAttacherForm2, which is used for the path
        /// that creates a new thread.
        /// </summary>
        public static void CreateThreadAndAttach(
                                IMainForm MainForm,
                                RoleContainer Role,
                                CrmManagerConfig Config,
                                List<EmailMessage> SelectedEmails)
        {
            using (Email.EmailsAttacherForm2 form = new Email.EmailsAttacherForm2(
                                                                            MainForm,
                                                                            Role,
                                                                            Config,
                                                                            SelectedEmails))
            {
                form.ShowDialog();
            }            
        }


        /// <summary>
        /// Makes one server call per message, with a new proxy each time, looking up accounts by
        /// the sender address em.From. Results are merged and deduplicated by CRMAccountId, keeping
        /// the first one seen. For example, replies [10, 12] and [12, 15] give [10, 12, 15]. A bad
        /// reply returns the accounts gathered so far. There is no try block, so exceptions reach
        /// the caller.
        /// </summary>
        public static List<CRMAccountBrowserContainer> GetAccountsByEmails(
                                                            IMainForm mainForm, 
                                                            RoleContainer role, 
                                                            List<EmailMessage> Emails)
        {
            List<CRMAccountBrowserContainer> result = new List<CRMAccountBrowserContainer>();

            // Both a null list and an empty list return an empty list without calling the server.
            if (Emails == null) return result;
            if (Emails.Count == 0) return result;

            // Two messages from the same sender cause two calls, but the deduplication below stops
            // their accounts from being added twice.
            foreach (EmailMessage em in Emails)
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    CRM_AccountControlResponse response = proxy.CRM_AccountControl(
                        new CRM_AccountControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = AccountControlCommandTypes.GetAccountsByEmail,
                            Email = em.From,
                        });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (selvano.Controllers.ActivityController.GetAccountsByEmails) - сървъра не върна резултат (1)"), true);
                        return result;
                    }

                    if (response.Items == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (selvano.Controllers.ActivityController.GetAccountsByEmails) - сървъра не върна резултат (2)"), true);
                        return result;
                    }

                    // Any logged error stops the lookup, as in the more-than-zero checks
                    // elsewhere, and the reply's items are not added.
                    if (mainForm.GetLogger().LogAldedorResponse("Търсене на маркетинг акаунт по e-mai", response.Log, true) > 0) return result;

                    foreach (CRMAccountBrowserContainer account in response.Items)
                    {
                        // Find is a linear search, so each added account is checked against every
                        // account already in the result.
                        if (result.Find(p => p.CRMAccountId == account.CRMAccountId) == null)
                        {
                            result.Add(account);
                        }
                    }
                }
            }

            return result;
        }



        /// <summary>
        /// Marks the shipment request's workbench as read. A null reply, logged server errors and
        /// exceptions are all logged, and nothing is returned. The caller cannot tell whether the
        /// request was marked.
        /// </summary>
        public static void SetAsRead(
                            IMainForm mainForm,
                            RoleContainer role,
                            int ShipmentRequestId)
        {
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentRequestControlResponse response = proxy.BRIRENEX_ShipmentRequestControl(
                        new BRIRENEX_ShipmentRequestControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = BRIRENEX_ShipmentRequestControlCommandTypes.SetShipmentRequestWorkBenchAsRead,
                            ShipmentRequestId = ShipmentRequestId
                        });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (ShipmentRequestBrowserControl.SetAsRead) - сървъра не върна резултат (1)"), true);
                        return;
                    }


                    if (mainForm.GetLogger().LogAldedorResponse("Отбелязване като прочетено", response.Log, true) > 0) return;
                }
            }
            catch (Exception exc)
            {
                // Exceptions are logged under the method's own name and not shown in a message
                // box, unlike the action helpers above.
                mainForm.GetLogger().LogException("ActivityController.SetAsRead", exc, true);
            }
        }
    }
}
