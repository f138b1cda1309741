/*
 * Opens application modules as MDI child windows inside the main form, through one shared instance
 * that is created once with the main form and fetched afterwards. StartModule takes a startup
 * record and looks up its role in Program.Roles. It then searches the open forms for one whose Tag
 * carries the same Id, and brings that form to the front instead of opening a second copy.
 * Otherwise it switches on the module type to a private helper, which builds the matching form
 * with the main form and role, parents it to the main window, shows it and tags it with the
 * startup record. The startupInfo and role fields carry state from StartModule into those helpers,
 * so the helpers only make sense after StartModule has set both fields in the same call.
 */
using System.Linq;

using enolasoapclient.AldedorSvc;

namespace dalnovel
{
    /// <summary>
    /// Implements the menu's module starter interface. Callers get the instance through
    /// CreateStarter and GetStarter because the constructor is private.
    /// </summary>
    public class ModuleStarterService : welnerio.ApplicationMenu.IModuleStarterService
    {
        #region Properties and Vars

        /// <summary>
        /// The single shared instance. It is null until CreateStarter runs, and each later
        /// CreateStarter call replaces it.
        /// </summary>
        private static ModuleStarterService starter;

        /// <summary>
        /// Host window used to list and focus open forms, and the MDI parent of every new module
        /// form.
        /// </summary>
        private welnerio.IMainForm mainForm;

        /// <summary>
        /// Startup record of the module being started. It is overwritten on each StartModule call,
        /// and the helpers attach it to the new form's Tag.
        /// </summary>
        private UserModuleStatupInfo startupInfo;
        /// <summary>
        /// Role whose Key matched startupInfo.RoleKey. It is passed into each new form's
        /// constructor.
        /// </summary>
        private RoleContainer role;

        #endregion Properties and Vars

        /// <summary>
        /// Must run before GetStarter returns anything usable. Calling it again discards the
        /// previous instance along with its stored startup record and role.
        /// </summary>
        public static void CreateStarter(welnerio.IMainForm MainForm)
        {
            starter = new ModuleStarterService(MainForm);
        }

        /// <summary>
        /// Returns null if CreateStarter has not been called yet.
        /// </summary>
        public static ModuleStarterService GetStarter()
        {
            return starter;
        }

        private ModuleStarterService(welnerio.IMainForm MainForm)
        {
            mainForm = MainForm;
        }

        /// <summary>
        /// Start Module and activate him in mainform
        /// </summary>
        /// <param name="StartupInfo">StartupInfo for the Modul to start</param>
        public void StartModule(UserModuleStatupInfo StartupInfo)
        {
            // Stored in a field rather than passed as an argument, because the Start helpers take
            // no parameters and read it from here.
            startupInfo = StartupInfo;
            // Takes the first role whose Key equals RoleKey, so if several roles share a key the
            // later ones are ignored. If none match, role stays null and the start is refused
            // below.
            role = Program.Roles.Where(w => w.Key == startupInfo.RoleKey).FirstOrDefault();
            if (role == null)
                throw new welnerio.Exceptions.ModuleStartException();

            //Check if Module has already been opend - then put it to foreground
            try
            {
                // Walks a list copy of the open forms. Example: if startupInfo.Id is 7 and an open
                // form's Tag holds a record with Id 7, that form is focused and the method returns
                // without creating anything.
                foreach (System.Windows.Forms.Form Form in mainForm.GetOpenedForms().ToList())
                {
                    // The cast expects each open form to carry a UserModuleStatupInfo in Tag, as
                    // every helper here sets it. A null or differently typed Tag makes this line
                    // throw, and the empty catch then ends the whole search.
                    if (((UserModuleStatupInfo)Form.Tag).Id == startupInfo.Id)
                    {
                        mainForm.FocusOnForm(Form);
                        return;
                    }
                }
            }
            catch { }

            // Reached when no open form matched, or when the search threw and was swallowed; in
            // both cases a new form opens. The switch has no default branch, so a module type not
            // listed here opens nothing and raises no error.
            switch (startupInfo.ModuleType)
            {
                case ModuleTypes.CarrierDocument_Manager:
                    StartCdManager();
                    break;
                case ModuleTypes.CreditLimit_Controlling:
                    StartCreditLimitControlling();
                    break;
                case ModuleTypes.Crm_Accounts_Merge_Form:
                    StartCrmAccountsMergeForm();
                    break;
                case ModuleTypes.Crm_CallList_Manager:
                    StartCrmCallListManager();
                    break;
                case ModuleTypes.Crm_Customer_Service:
                    StartCrmCustomerService();
                    break;
                case ModuleTypes.Crm_Keyaccount:
                    StartCrmKeyAccount();
                    break;
                case ModuleTypes.Crm_Manager:
                    StartCrmManager();
                    break;
                case ModuleTypes.Crm_Speditor:
                    StartCrmSpeditor();
                    break;
                case ModuleTypes.Invoice_Overdue_Alerts_Browser:
                    StartInvoiceOverdueAlertsBrowser();
                    break;
                case ModuleTypes.Of_Manager:
                    StartOfManager();
                    break;
                case ModuleTypes.Subjects_Manager:
                    StartSubjectsManager();
                    break;
                case ModuleTypes.Brirenex_ediIn_TripsBrowser:
                    StartBrirenexEDIIncomingTripsBrowser();
                    break;
                case ModuleTypes.Brirenex_ediOut_TripsBrowser:
                    StartBrirenexEDIOutgoingTripsBrowser();
                    break;
                case ModuleTypes.Brirenex_Manager:
                    StartBrirenexManager();
                    break;
                case ModuleTypes.Ts_Manager:
                    StartTransportSchemaManager();
                    break;
                case ModuleTypes.Wms_Manager:
                    StartWmsManager();
                    break;
                case ModuleTypes.ProcessControlForm:
                    StartProcessControlForm();
                    break;
                case ModuleTypes.NDocArchiver:
                    StartNDocArchiver();
                    break;
                case ModuleTypes.FinancialControllingManager:
                    StartFinancialControllingManager();
                    break;
                case ModuleTypes.FinancialControllingManager2:
                    StartFinancialControllingManager2();
                    break;
                case ModuleTypes.ReportsContainerForm:
                    StartReportsContainerForm();
                    break;
                case ModuleTypes.ManagerInterface:
                    StartManagerInterfaceForm();
                    break;
                case ModuleTypes.DealFinanceManager:
                    StartDealFinanceManagerForm();
                    break;
                case ModuleTypes.AirtransportManager:
                    StartAirtransportManagerForm();
                    break;
                case ModuleTypes.SeatransportManager:
                    StartSeatransportManagerForm();
                    break;
                case ModuleTypes.CodManager:
                    StartCodManagerForm();
                    break;
                case ModuleTypes.CodManager2:
                    StartCodManager2Form();
                    break;
                case ModuleTypes.UmsManager:
                    StartUmsManagerForm();
                    break;
            }
        }

        #region Start Modules Actions

        /// <summary>
        /// The same pattern is repeated by the helpers below. Each constructs the form with
        /// mainForm and role, makes it an MDI child of the main window, and shows it. It then sets
        /// Tag to the startup record, so that a later StartModule call with the same Id finds this
        /// form instead of opening another one.
        /// </summary>
        private void StartCdManager()
        {
            norrevik.CD.CdManagerForm form = new norrevik.CD.CdManagerForm(mainForm, role) { MdiParent = mainForm.GetMainForm() };
            form.Show();
            form.Tag = startupInfo;
        }
        private void StartFinancialControllingManager()
        {
            zendelio.FinancialControlling.FcManager form = new zendelio.FinancialControlling.FcManager(mainForm, role) { MdiParent = mainForm.GetMainForm() };
            form.Show();
            form.Tag = startupInfo;
        }
        /// <summary>
        /// Opens FcManager2, a separate form type from the FcManager opened just above, chosen by
        /// its own module type value.
        /// </summary>
        private void StartFinancialControllingManager2()
        {
            zendelio.FinancialControlling.FcManager2 form = new zendelio.FinancialControlling.FcManager2(mainForm, role) { MdiParent = mainForm.GetMainForm() };
            form.Show();
            form.Tag = startupInfo;
        }
        private void StartCreditLimitControlling()
        {
            zendelio.FinancialControlling.CreditLimitControllingForm form = new zendelio.FinancialControlling.CreditLimitControllingForm(mainForm, role) { MdiParent = mainForm.GetMainForm() };
            form.Show();
            form.Tag = startupInfo;
        }
        private void StartCrmAccountsMergeForm()
        {
            selvano.CRMAccountsMergeForm form = new selvano.CRMAccountsMergeForm(mainForm, role) { MdiParent = mainForm.GetMainForm() };
            form.Show();
            form.Tag = startupInfo;
        }

        private void StartCrmCallListManager()
        {
            selvano.CallLists.StandartCallListForm form = new selvano.CallLists.StandartCallListForm(mainForm, role) { MdiParent = mainForm.GetMainForm() };
            form.Show();
            form.Tag = startupInfo;
        }

        private void StartCrmCustomerService()
        {
            selvano.ShipmentRequest.Srb2CsForm form = new selvano.ShipmentRequest.Srb2CsForm(mainForm, role) { MdiParent = mainForm.GetMainForm() };
            form.Show();
            form.Tag = startupInfo;
        }

        private void StartCrmKeyAccount()
        {
            // Unlike the other helpers, it also reads CrmKeyAccount from startupInfo.Parameters.
            // Parameters must therefore be set for this module type; a null here throws outside
            // the try block, so the exception reaches the caller.
            selvano.ShipmentRequest.ShipmentRequestBrowserForKeyAccountsForm form = new selvano.ShipmentRequest.ShipmentRequestBrowserForKeyAccountsForm(mainForm, role, startupInfo.Parameters.CrmKeyAccount) { MdiParent = mainForm.GetMainForm() };
            form.Show();
            form.Tag = startupInfo;
        }

        private void StartCrmManager()
        {
            selvano.CrmManagerForm form = new selvano.CrmManagerForm(mainForm, role) { MdiParent = mainForm.GetMainForm() };
            form.Show();
            form.Tag = startupInfo;
        }

        private void StartCrmSpeditor()
        {
            selvano.ShipmentRequest.Srb2SpForm form = new selvano.ShipmentRequest.Srb2SpForm(mainForm, role) { MdiParent = mainForm.GetMainForm() };
            form.Show();
            form.Tag = startupInfo;
        }
        private void StartInvoiceOverdueAlertsBrowser()
        {
            zendelio.FinancialControlling.InvoiceOverdueAlertsBrowser form = new zendelio.FinancialControlling.InvoiceOverdueAlertsBrowser(mainForm, role) { MdiParent = mainForm.GetMainForm() };
            form.Show();
            form.Tag = startupInfo;
        }
        private void StartOfManager()
        {
            zendelio.OperationalFinance.OfPrimeManager form = new zendelio.OperationalFinance.OfPrimeManager(mainForm, role) { MdiParent = mainForm.GetMainForm() };
            form.Show();
            form.Tag = startupInfo;
        }
        private void StartSubjectsManager()
        {
            welnerio.Subjects.SubjectBrowser form = new welnerio.Subjects.SubjectBrowser(mainForm, role) { MdiParent = mainForm.GetMainForm() };
            form.Show();
            form.Tag = startupInfo;
        }
        private void StartBrirenexEDIIncomingTripsBrowser()
        {
            norrevik.Red.BrirenexEDIIncomingTripsBrowser form = new norrevik.Red.BrirenexEDIIncomingTripsBrowser(mainForm, role) { MdiParent = mainForm.GetMainForm() };
            form.Show();
            form.Tag = startupInfo;
        }
        private void StartBrirenexEDIOutgoingTripsBrowser()
        {
            norrevik.Red.BrirenexEDIOutgoingTripsBrowser form = new norrevik.Red.BrirenexEDIOutgoingTripsBrowser(mainForm, role) { MdiParent = mainForm.GetMainForm() };
            form.Show();
            form.Tag = startupInfo;


        }
        private void StartBrirenexManager()
        {

            // This form takes a StartupContext object that bundles mainForm and role instead of
            // two constructor arguments. For that reason MdiParent is assigned as a separate
            // statement, still before Show.
            norrevik.NE.BrirenexManager.NE_BrirenexManagerForm form = new norrevik.NE.BrirenexManager.NE_BrirenexManagerForm(new welnerio.NE.StartupContext() { MainForm = mainForm, Role = role });
            form.MdiParent = mainForm.GetMainForm();
            form.Show();
            form.Tag = startupInfo;
        }
        private void StartTransportSchemaManager()
        {

        }
        private void StartWmsManager()
        {
            // The Wms_Manager module type opens NavigatorForm, so the form name does not match the
            // module type. Trace from the switch when looking for which form a type opens.
            dordania.Navigator.NavigatorForm form = new dordania.Navigator.NavigatorForm(mainForm, role) { MdiParent = mainForm.GetMainForm() };
            form.Show();
            form.Tag = startupInfo;
        }
        private void StartProcessControlForm()
        {
            dordania.ProcessControl.ProcessControlForm form = new dordania.ProcessControl.ProcessControlForm(mainForm, role) { MdiParent = mainForm.GetMainForm() };
            form.Show();
            form.Tag = startupInfo;
        }
        private void StartNDocArchiver()
        {
            welnerio.NDoc.NDocArchiver form = new welnerio.NDoc.NDocArchiver(mainForm, role) { MdiParent = mainForm.GetMainForm() };
            form.Show();
            form.Tag = startupInfo;
        }
        private void StartReportsContainerForm()
        {
            // The ReportsContainerForm module type maps to ReportsManagerForm_02 rather than to a
            // form with the same name.
            sytaria.ReportsManagerForm_02 form = new sytaria.ReportsManagerForm_02(mainForm, role) { MdiParent = mainForm.GetMainForm() };
            form.Show();
            form.Tag = startupInfo;
        }
        private void StartManagerInterfaceForm()
        {
            norrevik.ManagerInterface.ManagerInterfaceForm form = new norrevik.ManagerInterface.ManagerInterfaceForm(mainForm, role) { MdiParent = mainForm.GetMainForm() };
            form.Show();
            form.Tag = startupInfo;
        }
        private void StartDealFinanceManagerForm()
        {
            norrevik.DealFinances.DealFinanceManagerForm form = new norrevik.DealFinances.DealFinanceManagerForm(mainForm, role) { MdiParent = mainForm.GetMainForm() };
            form.Show();
            form.Tag = startupInfo;
        }
        private void StartAirtransportManagerForm()
        {
            norrevik.Airtransport.AirtransportManagerForm form = new norrevik.Airtransport.AirtransportManagerForm(mainForm, role) { MdiParent = mainForm.GetMainForm() };
            form.Show();
            form.Tag = startupInfo;
        }
        private void StartSeatransportManagerForm()
        {
            norrevik.SeaTransport.SeatransportManagerForm form = new norrevik.SeaTransport.SeatransportManagerForm(mainForm, role) { MdiParent = mainForm.GetMainForm() };
            form.Show();
            form.Tag = startupInfo;
        }
        private void StartCodManagerForm()
        {
            norrevik.COD.CodManagerForm form = new norrevik.COD.CodManagerForm(mainForm, role) { MdiParent = mainForm.GetMainForm() };
            form.Show();
            form.Tag = startupInfo;
        }
        private void StartCodManager2Form()
        {
            // CodManager2 opens a form from a different namespace than the CodManagerForm above,
            // though both take the same mainForm and role arguments.
            zendelio.COD.CodManager2Form form = new zendelio.COD.CodManager2Form(mainForm, role) { MdiParent = mainForm.GetMainForm() };
            form.Show();
            form.Tag = startupInfo;
        }
        private void StartUmsManagerForm()
        {
            // Last branch of the switch. Like the others, it finishes by tagging the form with
            // startupInfo, which keeps the duplicate check in StartModule working for this module.
            welnerio.UMS.UmsManagerForm form = new welnerio.UMS.UmsManagerForm(mainForm, role) { MdiParent = mainForm.GetMainForm() };
            form.Show();
            form.Tag = startupInfo;
        }
        #endregion Start Modules Actions


    }
}
