/*
 * Loads, creates and edits CRM company accounts for one role, using the main form for the session
 * key, the logger and message display. CreateCrmAccount and EditCrmAccount each get a company
 * object from CommonService and hand it to MivatixCompanyEditor. EditCrmAccount first asks for a
 * UAC code when the company is locked for modifications. GetAccountById calls the SOAP service
 * directly and throws typed exceptions on a bad reply. TryGetAccountById turns those exceptions
 * into log entries and a null result.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using welnerio;
using welnerio.Exceptions;
using selvano.Editors;
using enolasoapclient.AldedorSvc;
using System.Windows.Forms;
using welnerio.Services;
using enolasoapclient;
using welnerio.Subjects.MivatixForms;

namespace selvano.Controllers.Actions
{
    public class AccountController
    {
        #region Member variables

        /// <summary>
        /// Supplies the session key, the logger and ShowProcessMessages to every call in this
        /// class.
        /// </summary>
        private IMainForm mainForm;
        /// <summary>
        /// Its Key goes into each service request, and the role is passed on to every service and
        /// editor created here.
        /// </summary>
        private RoleContainer role;
        private ConfigurationService configurationService;

        #endregion

        #region Constructor

        public AccountController(IMainForm MainForm, RoleContainer Role)
        {
            this.mainForm = MainForm;
            this.role = Role;

            // Built after mainForm and role are assigned, because it is constructed from those two
            // fields.
            configurationService = new ConfigurationService(mainForm, role);
        }

        #endregion

        #region Main business methods



        /// <summary>
        /// Registers a new company as a CRM account: the server creates the company object, the
        /// company editor fills and saves it as a CRM account. Returns the new account's id, or 0
        /// when the editor is cancelled.
        /// </summary>
        public int CreateCrmAccount()
        {
            // The server creates the company object before the dialog opens, so a cancelled dialog
            // still follows a server call.
            Mivatix company = new CommonService(mainForm, role).MivatixCreateCompany();

            // The last argument is true here and false in EditCrmAccount, which is the only
            // difference between the two editor calls apart from the object and the title.
            using (MivatixCompanyEditor f = new MivatixCompanyEditor(mainForm, role, company, "Регистриране на нова фирма", true))
            {
                if (f.ShowDialog() != DialogResult.OK)
                {
                    return 0;
                }

                // The id is read from the object the editor returns through GetCompany, not from
                // the local company that was passed in.
                return f.GetCompany().CRMAccountId;
            }
        }

        /// <summary>
        /// Loads the company by subject id and checks its lock, then opens the editor. Every
        /// exception is logged inside the method, so the caller gets no result and no signal of
        /// success or failure.
        /// </summary>
        public void EditCrmAccount(int SubjectId)
        {
            try
            {
                CommonService commonService = new CommonService(mainForm, role);
                SecurityService securityService = new SecurityService(mainForm, role);

                Mivatix mivatix = commonService.MivatixLoadCompany(new MivatixLoadReq() { SubjectId = SubjectId }).Mivatix;

                // Stays empty unless the company is locked; the code is only asked for and checked
                // in that case.
                string uac = "";
                if (mivatix.LockInfo.LockedForModifications)
                {
                    // UacForm.UacCheck asks for a code, which is tested against the rule
                    // "cat_edit_locked_subject". If the rule is not granted, a warning is shown
                    // and the method returns before the editor opens.
                    uac = UacForm.UacCheck();
                    if (securityService.CheckUacRule(uac, "cat_edit_locked_subject").IsGranted == false)
                    {
                        XtraMessageBox.Show("Предоставения код няма достъп до редактиране на заключен клиент", "Проверка", MessageBoxButtons.OK, MessageBoxIcon.Warning);                   
                        return;
                    }
                }


                using (MivatixCompanyEditor f = new MivatixCompanyEditor(mainForm, role, mivatix, "Редактиране на данните на фирма", false))
                {
                    // OK and Cancel both end the method here; nothing else happens after the
                    // dialog closes.
                    if (f.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                }
            }
            catch (Exception exc)
            {
                // This catches a failure from the load, the UAC check or the editor, and uses the
                // exception message as the log title.
                mainForm.GetLogger().LogException(exc.Message, exc, true);
            }

        }


        /// <summary>
        /// The reply is checked in a fixed order: a null reply (4), then a null log (6), then
        /// server errors, then a null container (5). The bracketed numbers in the messages show
        /// which check failed. The proxy is disposed by the using block on every path.
        /// </summary>
        public CRMAccountBrowserContainer GetAccountById(int AccountId)
        {
            CRMAccountBrowserContainer result = null;

            using (IenolasvcClient proxy = new IenolasvcClient())
            {
                CRM_AccountControlResponse response = proxy.CRM_AccountControl(
                    new CRM_AccountControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = AccountControlCommandTypes.LoadCRMAccountAsBrowserContainer,
                        CRMAccountId = AccountId
                    });

                if (response == null) throw new ServiceCallCompletedWithInternalErrors("AccountController.GetAccountById", string.Format("сървъра не върна резултат (4)"));
                if (response.Log == null) throw new ServiceCallCompletedWithInternalErrors("AccountController.GetAccountById", string.Format("сървъра не върна резултат (6)"));
                // Server errors are checked before the container. A reply that has errors and no
                // container is therefore raised as a server error carrying its log, not as a
                // missing result.
                if (response.Log.ErrorCount > 0)
                {
                    throw new ServiceCallCompletedWithServerErrors("AccountController.GetAccountById", response.Log, "Извличане на маркетинг акаунт", "Проблем при извличане на маркетинг акаунт");
                }

                if (response.AccountBrowserContainer == null) throw new ServiceCallCompletedWithInternalErrors("AccountController.GetAccountById", string.Format("сървъра не върна резултат (5)"));
                result = response.AccountBrowserContainer;
            }

            return result;
        }

        /// <summary>
        /// Returns null on any failure, so null means the account could not be loaded. Internal
        /// errors are logged with the flag set to true. Server errors are logged with false and
        /// their log is then shown through ShowProcessMessages. Any other exception is only logged.
        /// The two specific catches must come before the general one, because C# rejects a catch
        /// that an earlier one makes unreachable.
        /// </summary>
        public CRMAccountBrowserContainer TryGetAccountById(int AccountId)
        {
            try
            {
                return GetAccountById(AccountId);
            }
            catch (ServiceCallCompletedWithInternalErrors seInt)
            {
                mainForm.GetLogger().LogException(seInt.ServiceName, seInt, true);
            }
            catch (ServiceCallCompletedWithServerErrors seSrv)
            {
                mainForm.GetLogger().LogException(seSrv.ServiceName, seSrv, false);
                mainForm.ShowProcessMessages(seSrv.ServiceCallProcedureLog, seSrv.ErrorTitle, seSrv.ProcedureName);
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException("AccountController.TrySave", exc, true);
            }

            return null;
        }




        #endregion
    }
}
