/*
 * Opens the modal attachment browser for either a CRM account or a CRM action. The dialog title is
 * built from the subject name or the account name. A failure while creating or showing the dialog
 * is logged through the main form's logger and not rethrown.
 */
using System;
using System.ServiceModel;
using System.Windows.Forms;
using welnerio;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using enolasoapclient;
using selvano.Editors;
using welnerio.Exceptions;

namespace selvano.Controllers.Actions
{
    public class ActionAttachments
    {
        #region Member variables        

        private IMainForm mainForm;        
        private RoleContainer role;
        /// <summary>
        /// Stored from the constructor together with the form and the role.
        /// </summary>
        private CrmManagerConfig config;

        #endregion

        #region Constructor

        public ActionAttachments(
                    IMainForm MainForm,
                    RoleContainer Role, 
                    CrmManagerConfig Config)
        {
            this.mainForm = MainForm;
            this.role = Role;
            this.config = Config;
        }

        #endregion

        #region Main business methods

        /// <summary>
        /// account must not be null, because both the dialog title and the log message in the catch
        /// read account.SubjectName. The form is disposed when the dialog closes.
        /// </summary>
        public void TryShowAttachmentsFE(CRMAccountBrowserContainer account)
        {
            try
            {
                using (AccountAttachmentBrowser form = new AccountAttachmentBrowser(
                                                                    mainForm, 
                                                                    role, 
                                                                    account, 
                                                                    string.Format("Прикачени документи клиент {0}", account.SubjectName)))
                {
                    form.ShowDialog();
                }
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(string.Format("Показване на прикачени документи на клиент {0}", account.SubjectName), exc, true);
            }
        }


        /// <summary>
        /// The same flow for an action: the title and the log message use action.AccountName, so
        /// action must not be null.
        /// </summary>
        public void TryShowAttachmentsFE(CRMActionContainer action)
        {
            try
            {
                using (AccountAttachmentBrowser form = new AccountAttachmentBrowser(
                                                                        mainForm,
                                                                        role,
                                                                        action,
                                                                        string.Format("Прикачени документи към на клиент {0}", action.AccountName)))
                {
                    form.ShowDialog();
                }
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(string.Format("Показване на прикачени документи на клиент {0}", action.AccountName), exc, true);
            }
        }

        #endregion
    }
}
