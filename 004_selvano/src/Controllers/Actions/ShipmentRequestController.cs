/*
 * Creates shipment request actions in the CRM and opens the shipment request editor on them. The
 * account comes either from a search dialog or from the account of an existing action. Either way,
 * the core overload fills a new container and, when asked, saves it through CRMService before the
 * editor form opens on it. A separate path calls the service's SrgCreate with CreateCrmAction set
 * and opens a different editor by the returned id. The Try overloads log failures through the main
 * form, show server error logs and return null instead of throwing.
 */
using System;
using welnerio.Exceptions;
using enolasoapclient.AldedorSvc;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms.VisualStyles;
using selvano.ShipmentRequest;
using welnerio;

namespace selvano.Controllers.Actions
{
    public class ShipmentRequestController
    {
        /// <summary>
        /// Main form that supplies the current employee, the logger and the message display; it is
        /// passed, together with the role, to the service and to each dialog.
        /// </summary>
        private IMainForm mainForm;
        private RoleContainer role;

        public ShipmentRequestController(IMainForm MainForm, RoleContainer Role)
        {
            this.mainForm = MainForm;
            this.role = Role;
        }

        /// <summary>
        /// Builds a new shipment request action of the account in the given thread (0: a thread of
        /// its own), registered now by the current employee; with SaveCrmsShipmentRequest it is saved
        /// at once and the server's copy is returned, else the editor saves it.
        /// </summary>
        public CRMActionShipmentRequestContainer CreateCrmShipmentRequest(int CrmAccountId, int ThreadId, int CustomerId, int CompanyAccountingId, int BrirenexModuleId, bool SaveCrmsShipmentRequest)
        {
            CRMActionShipmentRequestContainer Container = new CRMActionShipmentRequestContainer()
            {
                CRMAccountId = CrmAccountId,
                CRMParentActionId = ThreadId,
                AccountSubjectId = CustomerId,
                Status = CRMActionStatusTypes.New,
                RegisteredOn = DateTime.Now,
                ResponsableEmployeeId = mainForm.GetEmployeeInfo().EmployeeId,
                ShipmentRequestContainer = new ShipmentRequestContainer() { Status = ShipmentRequestStatusTypes.Register }
            };

            // Without saving, the container is returned as built and holds only the values set
            // above; the editor then receives it unsaved.
            if (!SaveCrmsShipmentRequest) { return Container; }

            // The cast is explicit, so a result of another type throws InvalidCastException, which
            // the Try wrapper logs as a general exception.
            return (CRMActionShipmentRequestContainer)new welnerio.Services.CRMService(mainForm, role).SaveAccountAction(Container);
        }

        /// <summary>
        /// Non-throwing wrapper: errors are logged (server errors also shown) and null is returned.
        /// </summary>
        public CRMActionShipmentRequestContainer TryCreateCrmShipmentRequest(int CrmAccountId, int ThreadId, int CustomerId, int CompanyAccountingId, int BrirenexModuleId, bool SaveCrmsShipmentRequest)
        {
            try
            {
                return CreateCrmShipmentRequest(CrmAccountId, ThreadId, CustomerId, CompanyAccountingId, BrirenexModuleId, SaveCrmsShipmentRequest);
            }
            catch (ServiceCallCompletedWithInternalErrors ex)
            {
                mainForm.GetLogger().LogException(ex.ServiceName, ex, true);
            }
            catch (ServiceCallCompletedWithServerErrors ex2)
            {
                mainForm.GetLogger().LogException(ex2.ServiceName, ex2, false);
                mainForm.ShowProcessMessages(ex2.ServiceCallProcedureLog, ex2.ErrorTitle, ex2.ProcedureName);
            }
            catch (Exception ex3)
            {
                mainForm.GetLogger().LogException("CRMShipmentRequestController.TryCreateCrmShipmentRequest", ex3, true);
            }

            return null;
        }
        
        /// <summary>
        /// Returns null when the user closes the search without OK. Otherwise it returns, after the
        /// editor closes, the same object that was handed to the editor.
        /// </summary>
        public CRMActionShipmentRequestContainer CreateCrmShipmentRequest(CrmManagerConfig Config, int ThreadId, bool SaveCrmsShipmentRequest)
        {
            CRMActionShipmentRequestContainer Container;
            CRMAccountBrowserContainer Account = null;

            using (AccountSerach2 form = new AccountSerach2(mainForm, role, Config))
            {
                if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return null;
                }

                Account = form.SelectedAccount;
            }

            // Account fields map to parameters in order: the CRM account id, then the SubjectId as
            // the customer id; company accounting and BRIRENEX module ids come from Config.
            Container = CreateCrmShipmentRequest(Account.CRMAccountId, ThreadId, Account.SubjectId, Config.CrmSetCompanyAccountingId, Config.BrirenexModuleId, SaveCrmsShipmentRequest);

            // This is null only when saving returned null, and then no editor is opened.
            if (Container == null) { return Container; }

            using (ShipmentRequestEditorForm3 form = new ShipmentRequestEditorForm3(mainForm, role, Config, Container, true))
            {
                form.ShowDialog();
            }

            return Container;
        }
        
        /// <summary>
        /// Follows the same flow as the previous overload, but the account is looked up by the id
        /// on the given action instead of being chosen by the user.
        /// </summary>
        public CRMActionShipmentRequestContainer CreateCrmShipmentRequest(CrmManagerConfig Config, CRMActionContainer container, bool SaveCrmsShipmentRequest)
        {
            CRMActionShipmentRequestContainer Container;
            CRMAccountBrowserContainer Account = null;
            AccountController ctlAccount = new AccountController(mainForm, role);

            Account = ctlAccount.TryGetAccountById(container.CRMAccountId);
            // If no account comes back, nothing is created and null is returned without any
            // prompt.
            if (Account == null) { return null; }

            // The new request joins the action's thread. An action with CRMParentActionId 0 is a
            // thread root and its own id is used (id 40 with parent 0 gives 40); otherwise the
            // parent id is used (id 41 with parent 40 gives 40).
            int ThreadId = container.CRMParentActionId == 0 ? container.CRMActionId : container.CRMParentActionId;

            Container = CreateCrmShipmentRequest(
                Account.CRMAccountId, ThreadId, Account.SubjectId, Config.CrmSetCompanyAccountingId, Config.BrirenexModuleId, SaveCrmsShipmentRequest);

            if (Container == null) { return Container; }

            using (ShipmentRequestEditorForm3 form = new ShipmentRequestEditorForm3(mainForm, role, Config, Container, true))
            {
                form.ShowDialog();
            }

            return Container;
        }
        
        /// <summary>
        /// Here the service call creates the request instead of it being built locally; the editor
        /// is then opened by id, and nothing is returned to the caller.
        /// </summary>
        public void CreateCrmShipmentRequest1(CrmManagerConfig Config, CRMActionContainer container, bool SaveCrmsShipmentRequest)
        {
            CRMAccountBrowserContainer Account = null;
            AccountController ctlAccount = new AccountController(mainForm, role);

            Account = ctlAccount.TryGetAccountById(container.CRMAccountId);
            if (Account == null) { return; }
                        
            int ThreadId = container.CRMParentActionId == 0 ? container.CRMActionId : container.CRMParentActionId;

            var svc = new welnerio.Services.CRMService(mainForm, role, null);
            // CrmParentActionId is the given action's own id, and only the customer id comes from
            // the looked-up account.
            SrgCreateRes srg = svc.SrgCreate(new SrgCreateReq
            {
                CreateCrmAction = true,
                CrmParentActionId = container.CRMActionId,
                CustomerId = Account.SubjectId
            });

            // The editor gets only the shipment request id from the response, not a container or
            // the config.
            using (ShipmentRequestEditorForm4 form = new ShipmentRequestEditorForm4(mainForm, role, srg.Srg.ShipmentRequestId))
            {
                form.ShowDialog();
            }
        }
        
        /// <summary>
        /// Wraps the search-dialog overload; null here means either a cancelled selection or a
        /// logged failure, and callers cannot tell the two apart.
        /// </summary>
        public CRMActionShipmentRequestContainer TryCreateCrmShipmentRequest(CrmManagerConfig Config, int ThreadId, bool SaveCrmsShipmentRequest)
        {
            try
            {
                return CreateCrmShipmentRequest(Config, ThreadId, SaveCrmsShipmentRequest);
            }
            catch (ServiceCallCompletedWithInternalErrors ex)
            {
                mainForm.GetLogger().LogException(ex.ServiceName, ex, true);
            }
            catch (ServiceCallCompletedWithServerErrors ex2)
            {
                mainForm.GetLogger().LogException(ex2.ServiceName, ex2, false);
                mainForm.ShowProcessMessages(ex2.ServiceCallProcedureLog, ex2.ErrorTitle, ex2.ProcedureName);
            }
            catch (Exception ex3)
            {
                mainForm.GetLogger().LogException("CRMShipmentRequestController.TryCreateCrmShipmentRequest", ex3, true);
            }

            return null;
        }

        /// <summary>
        /// CalledFromCustomerServiceBrowser goes into the form argument where the create paths pass
        /// true.
        /// </summary>
        public void EditShipmentRequest(CrmManagerConfig Config, CRMActionShipmentRequestContainer Container, bool CalledFromCustomerServiceBrowser, bool EnableAdministrativeMode, bool IsUnread)
        {
            using (ShipmentRequestEditorForm3 form = new ShipmentRequestEditorForm3(mainForm, role, Config, Container, CalledFromCustomerServiceBrowser))
            {
                // Admin mode is switched on before ShowDialog, so it is already in effect when the
                // dialog opens.
                if (EnableAdministrativeMode) { form.SetAdminMode(); }
                form.ShowDialog();
            }
        }
    }
}
