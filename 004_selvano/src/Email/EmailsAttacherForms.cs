/*
 * Two dialogs attach a set of selected e-mails to a thread. Each runs its whole flow as soon as it
 * is shown and closes with OK or Cancel, depending on the outcome. Both first ask for a customer
 * account through a search dialog. The base form then lets the user pick one of that account's
 * action threads and sends the message ids to the service. The derived form instead asks
 * IncomingEmails to create a new thread with the e-mails attached. The form adds no controls of
 * its own, so its DialogResult is what the caller reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using selvano.Controllers.Actions;

namespace selvano.Email
{
    /// <summary>
    /// Attaches the selected e-mails to an existing thread: the customer is chosen (account search), then
    /// one of its actions as the thread, and the e-mails are attached to it.
    /// </summary>
    public class EmailsAttacherForm : XtraForm
    {
        protected IMainForm mainForm;
        protected RoleContainer role;
        protected CrmManagerConfig config;
        protected List<EmailMessage> emails;

        public EmailsAttacherForm(IMainForm MainForm, RoleContainer Role, CrmManagerConfig Config, List<EmailMessage> SelectedEmails)
        {
            mainForm = MainForm;
            role = Role;
            config = Config;
            emails = SelectedEmails;
            Text = "Прикачване на имейли";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(300, 60);
            // Attach runs only after the form is displayed. Assigning DialogResult then closes
            // this modal form with the outcome.
            Shown += (s, e) => { DialogResult = Attach() ? DialogResult.OK : DialogResult.Cancel; };
        }

        /// <summary>
        /// Returns null when the search is not closed with OK. The search dialog is disposed on
        /// both paths.
        /// </summary>
        protected CRMAccountBrowserContainer SelectAccount()
        {
            using (var search = new AccountSerach2(mainForm, role, config))
            {
                if (search.ShowDialog() != DialogResult.OK)
                    return null;
                return search.SelectedAccount;
            }
        }

        protected virtual bool Attach()
        {
            var account = SelectAccount();
            if (account == null) return false;
            CRMActionContainer thread;
            using (var threads = new Editors.ActionThreadChangeForm(mainForm, role, account.CRMAccountId, 0))
            {
                if (threads.ShowDialog() != DialogResult.OK) return false;
                thread = threads.GetSelectedItem();
            }
            // A picker closed with OK but with no selected item also aborts with false.
            if (thread == null) return false;
            try
            {
                using (var client = new IenolasvcClient())
                {
                    // The request targets the parent action whenever the picked item has one above
                    // zero. For example, parent 0 and action 57 sends 57, while parent 40 and
                    // action 57 sends 40.
                    CRM_ActionsControlResponse result = client.CRM_ActionsControl(new CRM_ActionsControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ActionsControlCommandTypes.CRM_AttachEmailMessagesToThread,
                        CRMActionId = thread.CRMParentActionId > 0 ? thread.CRMParentActionId : thread.CRMActionId,
                        EmailMessageIds = emails.Select(m => m.EmailMessageId).ToList()
                    });
                    // Succeeds only with a non-null response whose log yields exactly zero from
                    // LogAldedorResponse. Otherwise the dialog closes with Cancel.
                    return result != null && mainForm.GetLogger().LogAldedorResponse("Прикачване на имейли", result.Log, true) == 0;
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("EmailsAttacherForm", ex, true);
                return false;
            }
        }
    }

    /// <summary>
    /// Opens a new thread for the chosen customer with the selected e-mails attached.
    /// </summary>
    public class EmailsAttacherForm2 : EmailsAttacherForm
    {
        public EmailsAttacherForm2(IMainForm MainForm, RoleContainer Role, CrmManagerConfig Config, List<EmailMessage> SelectedEmails)
            : base(MainForm, Role, Config, SelectedEmails)
        {
        }

        protected override bool Attach()
        {
            var account = SelectAccount();
            if (account == null) return false;
            // The outcome rests only on whether TryCreateThreadAndAttachEmails returns non-null. A
            // null return closes the dialog with Cancel.
            return new IncomingEmails(mainForm, role, config).TryCreateThreadAndAttachEmails(emails, account.CRMAccountId) != null;
        }
    }
}
