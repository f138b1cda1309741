/*
 * Shows the finance deals of one accounting period in an upper grid and, in a lower tab, the
 * obligations (income and cost items) of the selected deal. It also opens the editor and invoicing
 * dialogs that change them. Exec stores the period, loads the role's configuration through
 * EnforceActionMap and calls Rfl to load the deals. Each change of the current deal restarts the
 * detailsRefill timer, and its tick loads that deal's obligations and sets which buttons are
 * enabled. Most actions read the current items of dealsBindingSource and obligationsBindingSource,
 * plus the shared accountingPeriod and glRoleConfiguration fields. The three-argument constructor
 * and then Exec must run before any action, because the services and the period are null until
 * then.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using welnerio.Services;
using welnerio.Utils;
using welnerio.Exceptions;
using zendelio.OperationalFinance.Deal;
using zendelio.OperationalFinance.FinancePositions;
using zendelio.AccountingDocuments.Wizards;
using welnerio;
using enolasoapclient;
using AldedorSvc = enolasoapclient.AldedorSvc;
using DevExpress.XtraGrid.Columns;
using System.ComponentModel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraEditors;
using zendelio.OperationalFinance.Inserts;

namespace dordania.Finances
{
    public partial class FinancePositionsBrowserControl02 : DevExpress.XtraEditors.XtraUserControl, IOfInsert
    {
        /// <summary>
        /// The host form, used for its logger and handed to every dialog and service this control
        /// creates.
        /// </summary>
        IMainForm mainForm = null;
        AldedorSvc.RoleContainer role = null;
        /// <summary>
        /// Set only by Exec; every service query and every new obligation takes its period and
        /// company ids from here.
        /// </summary>
        AldedorSvc.AccountingPeriodContainer accountingPeriod = null;
        AccountingService service = null;
        SubjectService subjectService = null;
        ConfigurationService cService = null;
        /// <summary>
        /// Loaded by EnforceActionMap and null until its first call. NewIncome, NewCost and
        /// obligationsPopup_BeforePopup look up deal templates in it without reloading it.
        /// </summary>
        AldedorSvc.GlRoleConfiguration glRoleConfiguration = null;

        /// <summary>
        /// Exec calls it to switch ribbon groups, so a control built with the parameterless
        /// constructor throws in Exec.
        /// </summary>
        Navigator.NavigatorForm navigatorForm = null;

        /// <summary>
        /// Runs only the designer setup. The services, role and navigator stay null, so Exec and
        /// the service-backed actions fail on this instance.
        /// </summary>
        public FinancePositionsBrowserControl02()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the three services from the same main form and role, so every call made through
        /// them uses the same role.
        /// </summary>
        public FinancePositionsBrowserControl02(IMainForm MainForm, AldedorSvc.RoleContainer Role, Navigator.NavigatorForm NavigatorForm)
        {
            InitializeComponent();

            mainForm = MainForm;
            role = Role;

            navigatorForm = NavigatorForm;

            service = new AccountingService(mainForm, role);
            subjectService = new SubjectService(mainForm, role);
            cService = new ConfigurationService(mainForm, role);

        }

        /// <summary>
        /// Docks the control into the given parent and brings it to the front. It then shows the
        /// finance-position ribbon group and hides the other one, stores the period, loads the role
        /// configuration and fills the deals grid.
        /// </summary>
        public void Exec(Control Parent, AldedorSvc.AccountingPeriodContainer AccountingPeriod)
        {
            this.Parent = Parent;
            this.Dock = DockStyle.Fill;
            this.BringToFront();

            navigatorForm.SetFdRibbonPageGroupWisible(false);
            navigatorForm.SetFpRibbonPageGroupWisible(true);

            accountingPeriod = AccountingPeriod;

            // Runs before Rfl, so glRoleConfiguration is loaded even if the period has no deals.
            // Rfl runs it again when it finds deals.
            EnforceActionMap();

            Rfl();
        }

        /// <summary>
        /// Accepts every command and does nothing with it.
        /// </summary>
        public void ProcessCommand(String Command, Object Param, Object Sender)
        {
        }

        /// <summary>
        /// Replaces the deals list with the service's deals for the stored period and company, then
        /// enables or disables the actions by deal count. Any exception is swallowed, which leaves
        /// the previous list and button states as they were. Callers use it after dialogs that may
        /// add or change deals.
        /// </summary>
        public void Rfl()
        {
            try
            {
                // A new DataSource moves the binding position, which raises CurrentChanged and so
                // starts the obligations reload through detailsRefill.
                dealsBindingSource.DataSource = service.GetDealsByPeriod(accountingPeriod.AccountingPeriodId, accountingPeriod.CompanyAccountingId);

                EnableActionsAccordingDealCount();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reloads the obligations grid for the current deal and leaves it unchanged when no deal
        /// is current or the service call throws. Every obligation dialog calls it after closing,
        /// whether the user saved or cancelled.
        /// </summary>
        private void RflObligations()
        {
            try
            {
                AldedorSvc.DealContainer deal = dealsBindingSource.Current as AldedorSvc.DealContainer;

                if (deal == null)
                {
                    return;
                }

                obligationsBindingSource.DataSource = service.GetDealObligations(deal.DealId);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens DealEditor01Form on a blank deal tied to the current period and company, and
        /// rebinds the deals list only when the dialog returns OK.
        /// </summary>
        public void AddDeal()
        {
            try
            {
                //Default entity
                AldedorSvc.DealContainer deal = new AldedorSvc.DealContainer();
                deal.AccountingPeriodId = accountingPeriod.AccountingPeriodId;
                deal.CompanyAccountingId = accountingPeriod.CompanyAccountingId;

                //Form params                                         
                DealEditor01FormParams p = new DealEditor01FormParams();
                p.MainForm = mainForm;
                p.Role = role;
                p.Deal = deal;
                p.Title = "Нова сделка";

                using (DealEditor01Form form = new DealEditor01Form(p))
                {
                    if (form.ShowDialog() != DialogResult.OK)//OK = Save; Cancel=Undo;
                    {
                        return;
                    }

                    Rfl();
                }
            }
            catch (ServiceException)
            {
            }
            catch (Exception x)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(x.Message), x, true);
            }
        }

        /// <summary>
        /// Edits the current deal in DealEditor02Form, which, unlike AddDeal, also receives the
        /// accounting period. The deals list is reloaded whether the dialog returns OK or not.
        /// </summary>
        public void EditDeal()
        {
            try
            {
                AldedorSvc.DealContainer deal = dealsBindingSource.Current as AldedorSvc.DealContainer;

                if (deal == null)
                {
                    return;
                }

                //Form params                                         
                DealEditor01FormParams p = new DealEditor01FormParams();
                p.MainForm = mainForm;
                p.Role = role;
                p.Deal = deal;
                p.Title = "Редактиране на сделка";
                p.AccountingPeriod = accountingPeriod;

                using (DealEditor02Form form = new DealEditor02Form(p))
                {
                    if (form.ShowDialog() != DialogResult.OK)//OK = Save; Cancel=Undo;
                    {                                                
                        Rfl();
                            return;
                    }                    
                    Rfl();
                }
            }
            catch (ServiceException)
            {
            }
            catch (Exception x)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(x.Message), x, true);
            }
        }

        /// <summary>
        /// Builds a default income obligation for the current deal and opens it in
        /// FinancePositionEditor03Form. On OK it copies the new totals into the deal row and
        /// reloads the obligations. The company is the supplier and the deal's correspondent is the
        /// customer, which is the opposite of NewCost.
        /// </summary>
        public void NewIncome()
        {
            try
            {
                AldedorSvc.DealContainer deal = dealsBindingSource.Current as AldedorSvc.DealContainer;

                if (deal == null)
                {
                    return;
                }

                AldedorSvc.CompanyAccountingContainer company = service.GetАccountingById(accountingPeriod.CompanyAccountingId);
                AldedorSvc.SubjectContainer client = subjectService.UsapiLoadSubject(deal.CorespondentId);

                AldedorSvc.ObligationContainer o = new AldedorSvc.ObligationContainer();                
                o.DealId = deal.DealId;
                o.ObligationType = AldedorSvc.ObligationTypes.otIncome1;
                o.SupplierId = company.CompanyId;
                o.SupplierName = company.CompanyName;

                // Uses the deal's first allowed finance center as the supplier profit center, and
                // only when the service's finance-center list contains that id. An empty allowed
                // list, or an id not in the list, leaves both profit-center fields unset.
                if(deal.DealProps.AllowedFinanceCenters.Count>0)
                {
                    AldedorSvc.CompanyFinanceCenterContainer ou = null;
                    ou = subjectService.UsapiGetFinanceCenters().Where(w => w.SubjectId == deal.DealProps.AllowedFinanceCenters[0]).FirstOrDefault();
                    if (ou != null)
                    {
                        o.SupplierProfitCenterId = ou.SubjectId;
                        o.SupplierProfitCenterName = ou.NormalizedName;
                    }
                }

                o.AccountingPeriodId = accountingPeriod.AccountingPeriodId;
                o.CustomerId = client.SubjectId;
                o.CustomerName = client.NormalizedName;
                // EUR is the fallback, replaced below by the template's default currency when it
                // has one. For example, a template configured with "USD" gives "USD", and a
                // template whose DefaultCurrency is null keeps "EUR".
                o.CurrencyCode = "EUR";



                // The template is matched on both TemplateId and CompanyAccountingId. This depends
                // on glRoleConfiguration having been loaded; if it is null, the generic catch logs
                // the exception.
                AldedorSvc.GlDealConfig dealConfig = glRoleConfiguration.GlDealConfigs.Where(w => w.Id == deal.TemplateId && w.CaId == deal.CompanyAccountingId).FirstOrDefault();

                if (dealConfig != null)
                {
                    if (dealConfig.DefaultCurrency != null)
                    {
                        o.CurrencyCode = dealConfig.DefaultCurrency;
                    }
                }

                o.RowIndex = "0020-TsIncome|^";

                IndexProcessor ip = new IndexProcessor(accountingPeriod.AccountingPeriodIndex);

                FinancePositionEditorConfiguration c = new FinancePositionEditorConfiguration(FinancePositionEditorConfiguration.FinancePositionEditorInitTypes.IncomeFP);
                c.SelectedField = FinancePositionEditorConfiguration.FinancePositionEditorSelectedField.ArticleName;
                c.Ap = accountingPeriod;

                // A deal with separate income and cost service groups gives its income group
                // (ServiceGroupI) here. Otherwise the shared ServiceGroup is used.
                if (deal.DealProps.HasDiffersntIcServiceGroups)
                {
                    c.ServiceGroupId = deal.DealProps.ServiceGroupI;
                }
                else
                {
                    c.ServiceGroupId = deal.DealProps.ServiceGroup;
                }

                // A deal bound to one exclusive correspondent locks the customer field, so the
                // income can only go to that correspondent.
                c.CanEditCustomer = !deal.ExclusiveCorespondent;
                c.AllowedFinanceCentersIds = deal.DealProps.AllowedFinanceCenters;
                c.CaId = accountingPeriod.CompanyAccountingId;

                // Without a matching template config, ObligationLibrary keeps whatever default the
                // configuration object has.
                if (dealConfig != null)
                {
                    c.ObligationLibrary = dealConfig.ObligationLibrary;
                }

                using (FinancePositionEditor03Form form = new FinancePositionEditor03Form(mainForm, role, o, c))
                {
                    if (form.ShowDialog() != DialogResult.OK)
                    {
                        //reаct mode = No edit;
                        RflObligations();
                        return;
                    }

                    //On OK;                                                    
                    //Refresh Deal
                    {
                        // Reloads the deal and copies its six total fields into the instance
                        // already in the list. This is instead of calling Rfl, which would replace
                        // the whole list and move the current row.
                        AldedorSvc.DealContainer ns = service.LoadDeal(deal.DealId);

                        deal.IncomeBC = ns.IncomeBC;
                        deal.IncomeSC = ns.IncomeSC;
                        deal.CostBC = ns.CostBC;
                        deal.CostSC = ns.CostSC;
                        deal.ProfitBC = ns.ProfitBC;
                        deal.ProfitSC = ns.ProfitSC;
                    }

                    //Refresh obligations
                    RflObligations();
                }
            }
            catch (ServiceException)
            {
                return;
            }
            catch (Exception x)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(x.Message), x, true);
                return;
            }
        }

        /// <summary>
        /// Mirrors NewIncome for a cost: the correspondent is the supplier and the company is the
        /// customer. It uses the cost service group and locks the supplier instead of the customer.
        /// No profit center is set here.
        /// </summary>
        public void NewCost()
        {
            try
            {
                AldedorSvc.DealContainer deal = dealsBindingSource.Current as AldedorSvc.DealContainer;

                if (deal == null)
                {
                    return;
                }

                AldedorSvc.CompanyAccountingContainer company = service.GetАccountingById(accountingPeriod.CompanyAccountingId);
                AldedorSvc.SubjectContainer client = subjectService.UsapiLoadSubject(deal.CorespondentId);

                AldedorSvc.ObligationContainer o = new AldedorSvc.ObligationContainer();
                o.DealId = deal.DealId;
                o.ObligationType = AldedorSvc.ObligationTypes.otIncome1;
                o.SupplierId = client.SubjectId;
                o.SupplierName = client.NormalizedName;
                o.CustomerId = company.CompanyId;
                o.CustomerName = company.CompanyName;
                o.CurrencyCode = "EUR";


                AldedorSvc.GlDealConfig dealConfig = glRoleConfiguration.GlDealConfigs.Where(w => w.Id == deal.TemplateId && w.CaId == deal.CompanyAccountingId).FirstOrDefault();
                if (dealConfig != null)
                {
                    if (dealConfig.DefaultCurrency != null)
                    {
                        o.CurrencyCode = dealConfig.DefaultCurrency;
                    }
                }
                o.RowIndex = "0021-TsCost|^";

                IndexProcessor ip = new IndexProcessor(accountingPeriod.AccountingPeriodIndex);
               
                FinancePositionEditorConfiguration c = new FinancePositionEditorConfiguration(FinancePositionEditorConfiguration.FinancePositionEditorInitTypes.CostFP);
                c.SelectedField = FinancePositionEditorConfiguration.FinancePositionEditorSelectedField.ArticleName;
                c.Ap = accountingPeriod;

                if (deal.DealProps.HasDiffersntIcServiceGroups)
                {
                    c.ServiceGroupId = deal.DealProps.ServiceGroupC;
                }
                else
                {
                    c.ServiceGroupId = deal.DealProps.ServiceGroup;
                }

                // For costs the exclusive-correspondent flag locks the supplier side, which holds
                // the correspondent in this obligation.
                c.CanEditSupplier = !deal.ExclusiveCorespondent;
                c.AllowedFinanceCentersIds = deal.DealProps.AllowedFinanceCenters;

                c.CaId = accountingPeriod.CompanyAccountingId;
                if (dealConfig != null)
                {
                    c.ObligationLibrary = dealConfig.ObligationLibrary;
                }

                using (FinancePositionEditor03Form form = new FinancePositionEditor03Form(mainForm, role, o, c))
                {
                    if (form.ShowDialog() != DialogResult.OK)
                    {
                        //reаct mode = No edit;
                        RflObligations();
                        return;
                    }

                    //On OK;                                                                        
                    //Refresh Deal
                    {
                        // As in NewIncome, the fresh totals are written onto the bound deal so its
                        // BC and SC columns and their footer sums can show the change.
                        AldedorSvc.DealContainer ns = service.LoadDeal(deal.DealId);

                        deal.IncomeBC = ns.IncomeBC;
                        deal.IncomeSC = ns.IncomeSC;
                        deal.CostBC = ns.CostBC;
                        deal.CostSC = ns.CostSC;
                        deal.ProfitBC = ns.ProfitBC;
                        deal.ProfitSC = ns.ProfitSC;
                    }

                    //Refresh obligations
                    RflObligations();
                }
            }
            catch (ServiceException)
            {
                return;
            }
            catch (Exception x)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(x.Message), x, true);
                return;
            }
        }

        /// <summary>
        /// Opens the current obligation in the shared editor, but stops with an error message when
        /// it is already linked to a financial document (FdId above zero). A deal must also be
        /// current, because its props set the editor configuration.
        /// </summary>
        public void EditObligation()
        {
            try
            {
                AldedorSvc.ObligationContainer o = obligationsBindingSource.Current as AldedorSvc.ObligationContainer;

                if (o == null)
                {
                    return;
                }

                if (o.FdId > 0)
                {
                    mainForm.GetLogger().LogError("Финансовата позиция е фактурирана и не подлежи на редакция",true);
                    return;
                }

                AldedorSvc.DealContainer deal = dealsBindingSource.Current as AldedorSvc.DealContainer;                
                
                if (deal == null)
                {
                    return;
                }


                IndexProcessor ip = new IndexProcessor(accountingPeriod.AccountingPeriodIndex);
                
                FinancePositionEditorConfiguration c = null;

                // An obligation whose customer is the period's own company is treated as a cost,
                // matching how NewCost fills CustomerId. For example, with CompanyId 7 an
                // obligation with CustomerId 7 opens as CostFP with ServiceGroupC, and one with
                // CustomerId 12 opens as IncomeFP.
                if (o.CustomerId == accountingPeriod.CompanyId)
                {
                    c = new FinancePositionEditorConfiguration(FinancePositionEditorConfiguration.FinancePositionEditorInitTypes.CostFP);
                    c.SelectedField = FinancePositionEditorConfiguration.FinancePositionEditorSelectedField.SupplierName;
                    c.Ap = accountingPeriod;
                    if (deal.DealProps.HasDiffersntIcServiceGroups)
                    {
                        c.ServiceGroupId = deal.DealProps.ServiceGroupC;
                    }
                    else
                    {
                        c.ServiceGroupId = deal.DealProps.ServiceGroup;
                    }
                    c.CanEditSupplier = !deal.ExclusiveCorespondent;
                    c.AllowedFinanceCentersIds = deal.DealProps.AllowedFinanceCenters;
                    c.CaId = accountingPeriod.CompanyAccountingId;
                }
                else
                {
                    // In both branches the editor opens with the supplier name field selected,
                    // unlike the new-item methods, which select the article name.
                    c = new FinancePositionEditorConfiguration(FinancePositionEditorConfiguration.FinancePositionEditorInitTypes.IncomeFP);
                    c.SelectedField = FinancePositionEditorConfiguration.FinancePositionEditorSelectedField.SupplierName;
                    c.Ap = accountingPeriod;
                    if (deal.DealProps.HasDiffersntIcServiceGroups)
                    {
                        c.ServiceGroupId = deal.DealProps.ServiceGroupI;
                    }
                    else
                    {
                        c.ServiceGroupId = deal.DealProps.ServiceGroup;
                    }
                    c.CanEditCustomer = !deal.ExclusiveCorespondent;
                    c.AllowedFinanceCentersIds = deal.DealProps.AllowedFinanceCenters;
                    c.CaId = accountingPeriod.CompanyAccountingId;
                }


                using (FinancePositionEditor03Form form = new FinancePositionEditor03Form(mainForm, role, o, c))
                {
                    if (form.ShowDialog() != DialogResult.OK)
                    {
                        //reаct mode = No edit;
                        RflObligations();
                        return;
                    }

                    //On OK;                    
                    //Refresh Deal
                    {
                        AldedorSvc.DealContainer ns = service.LoadDeal(deal.DealId);

                        deal.IncomeBC = ns.IncomeBC;
                        deal.IncomeSC = ns.IncomeSC;
                        deal.CostBC = ns.CostBC;
                        deal.CostSC = ns.CostSC;
                        deal.ProfitBC = ns.ProfitBC;
                        deal.ProfitSC = ns.ProfitSC;
                    }

                    //Refresh obligations
                    RflObligations();
                }

            }
            catch (ServiceException)
            {
            }
            catch (Exception x)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(x.Message), x, true);
            }
        }

        /// <summary>
        /// Deletes the current obligation after two checks. It must not be linked to a financial
        /// document, and the user must answer Yes to a prompt showing its article, amount and
        /// currency. It then reloads the obligations list.
        /// </summary>
        public void DeleteObligation()
        {
            try
            {
                AldedorSvc.ObligationContainer o = obligationsBindingSource.Current as AldedorSvc.ObligationContainer;

                if (o == null)
                {
                    return;
                }

                if (o.FdId > 0)
                {
                    mainForm.GetLogger().LogError("Финансовата позиция е фактурирана и не подлежи на изтриване",true);
                    return;
                }


                if (XtraMessageBox.Show(String.Format("Избрахте изтриване на {0} ({1}, {2})", o.ArticleName, o.Amount, o.CurrencyCode)
                    , "Изтриване на финансова позиция"
                    , MessageBoxButtons.YesNo
                    , MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }


                // The second argument is passed as false; the service decides what it controls.
                service.DeleteObligation(o.ObligationId, false);

                RflObligations();
            }
            catch (AbortException)
            {
            }
            catch (ServiceException)
            {
            }            
            catch (Exception x)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(x.Message), x, true);
            }
        }

        /// <summary>
        /// With an empty deals list, clears the obligations and disables the deal-dependent
        /// buttons, leaving btnNewDeal untouched so a first deal can still be created. Otherwise
        /// the role's action map decides.
        /// </summary>
        private void EnableActionsAccordingDealCount()
        {
            if (dealsBindingSource.Count == 0)
            {
                obligationsBindingSource.Clear();
                btnEditDeal.Enabled = false;
                btnNewIncome.Enabled = false;
                btnNewIncome1.Enabled = false;
                btnNewCost.Enabled = false;
                btnNewCost1.Enabled = false;
                btnPrepareInvoice.Enabled = false;
                btnEnterCostDocument.Enabled = false;
                return;
            }

            EnforceActionMap();
        }

        /// <summary>
        /// Reloads the role configuration from the service on each call, then sets the deal-level
        /// buttons from the role's action map and the obligation-level buttons from the current
        /// deal's template. Without a current deal, without a template entry, or when anything
        /// throws, DisableAllActions runs, which also switches off btnEditDeal.
        /// </summary>
        void EnforceActionMap()
        {
            try
            {
                glRoleConfiguration = cService.LoadGlRoleConfiguration();

                btnNewDeal.Enabled = glRoleConfiguration.ActionMap.CanCreateDeals;
                btnEditDeal.Enabled = glRoleConfiguration.ActionMap.CanEditDeals;

                AldedorSvc.DealContainer deal = dealsBindingSource.Current as AldedorSvc.DealContainer;

                if (deal != null)
                {
                    // The template is matched on TemplateId alone, whereas NewIncome and NewCost
                    // also require a matching CompanyAccountingId.
                    AldedorSvc.GlDealConfig dealActionMap = glRoleConfiguration.GlDealConfigs.Where(w=>w.Id == deal.TemplateId).FirstOrDefault();

                    if (dealActionMap != null)
                    {
                        btnNewIncome.Enabled = dealActionMap.ActionMap.CanMakeNewIncome;
                        btnNewIncome1.Enabled = dealActionMap.ActionMap.CanMakeNewIncome;
                        btnNewCost.Enabled = dealActionMap.ActionMap.CanMakeNewCost;
                        btnNewCost1.Enabled = dealActionMap.ActionMap.CanMakeNewCost;
                        btnEditObligation.Enabled = dealActionMap.ActionMap.CanEditObligation;
                        btnDeleteObligation.Enabled = dealActionMap.ActionMap.CanDeleteObligation;
                        btnPrepareInvoice.Enabled = dealActionMap.ActionMap.CanMakeNewInvoice;
                        btnEnterCostDocument.Enabled = dealActionMap.ActionMap.CanMakeNewCostdoc;
                    }
                    else
                    {
                        DisableAllActions();
                    }
                }
                else
                {
                    DisableAllActions();
                }
            }
            catch
            {
                DisableAllActions();
            }
        }

        /// <summary>
        /// Switches off every deal- and obligation-level action but never btnNewDeal, so creating a
        /// deal stays as the role map last set it.
        /// </summary>
        void DisableAllActions()
        {
            btnEditDeal.Enabled = false;
            btnNewIncome.Enabled = false;
            btnNewIncome1.Enabled = false;
            btnNewCost.Enabled = false;
            btnNewCost1.Enabled = false;
            btnEditObligation.Enabled = false;
            btnDeleteObligation.Enabled = false;
            btnPrepareInvoice.Enabled = false;
            btnEnterCostDocument.Enabled = false;
        }

        /// <summary>
        /// Makes invoice
        /// </summary>
        public void MakeInvoice()
        {
            // Hands the current deal, period, role and main form to PrepareInvoice09Form through
            // its context object. Nothing is reloaded after the dialog closes.
            try
            {
                AldedorSvc.DealContainer deal = dealsBindingSource.Current as AldedorSvc.DealContainer;

                if (deal == null)
                {
                    return;
                }

                //Form context

                PrepareInvoice09FormContext c = new PrepareInvoice09FormContext();
                c.MainForm = mainForm;
                c.Role = role;
                c.AccountingPeriod = accountingPeriod;
                c.Deal = deal;

                using (PrepareInvoice09Form form = new PrepareInvoice09Form(c))
                {
                    form.ShowDialog();
                }
            }
            catch (ServiceException)
            {
                return;
            }
            catch (Exception x)
            {
                mainForm.GetLogger().LogException(x.Message, x, true);
                return;
            }
        }

        private void btnEditDeal_ItemClick(object sender, ItemClickEventArgs e)
        {
            EditDeal();
        }

        /// <summary>
        /// Opens the deals popup at the mouse position, but only for row menus and menus on the
        /// view's empty area.
        /// </summary>
        private void freeFpView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User)
            {
                dealsPopup.ShowPopup(Cursor.Position);
            }
        }

        /// <summary>
        /// The glyph button in the deals grid's menu column opens the same deals popup at the
        /// cursor.
        /// </summary>
        private void dealsMenuEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            dealsPopup.ShowPopup(Cursor.Position);
        }

        private void freeFpView_DoubleClick(object sender, EventArgs e)
        {
            EditDeal();
        }

        private void btnNewIncome_Click(object sender, EventArgs e)
        {
            NewIncome();
        }

        /// <summary>
        /// Turning the timer off and on restarts its interval, so quick row changes such as holding
        /// an arrow key lead to one obligations reload after the last change. The designer sets no
        /// Interval, so the timer's default applies.
        /// </summary>
        private void dealsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            detailsRefill.Enabled = false;
            detailsRefill.Enabled = true;
        }

        /// <summary>
        /// Stops the timer first so each restart gives a single reload. It then reloads the
        /// obligations and, for a cancelled deal, disables every action. For other deals it runs
        /// EnforceActionMap, which fetches the role configuration again.
        /// </summary>
        private void detailsRefill_Tick(object sender, EventArgs e)
        {
            detailsRefill.Enabled = false;

            AldedorSvc.DealContainer deal = dealsBindingSource.Current as AldedorSvc.DealContainer;

            if (deal == null)
            {
                return;
            }

            RflObligations();

            if (deal.IsCanceled)
            {
                DisableAllActions();
            }
            else
            {
                EnforceActionMap();
            }
        }

        /// <summary>
        /// Same row and empty-area filter as the deals view, but it opens the obligations popup,
        /// whose BeforePopup handler narrows the edit and delete items.
        /// </summary>
        private void obligationsView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User)
            {
                obligationsPopup.ShowPopup(Cursor.Position);
            }
        }

        private void obligationsMenuEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            obligationsPopup.ShowPopup(Cursor.Position);
        }

        private void btnEditObligation_ItemClick(object sender, ItemClickEventArgs e)
        {
            EditObligation();
        }

        private void btnNewCost_Click(object sender, EventArgs e)
        {
            NewCost();
        }

        private void obligationsView_DoubleClick(object sender, EventArgs e)
        {
            EditObligation();
        }

        /// <summary>
        /// Before the obligations menu opens, editing and deleting are allowed only for items that
        /// are not yet invoiced (FdId zero), and only as far as the deal template's action map
        /// permits them.
        /// </summary>
        private void obligationsPopup_BeforePopup(object sender, CancelEventArgs e)
        {
            // Returns early, leaving the buttons in their last state, when no obligation or no
            // deal is current. A null glRoleConfiguration throws into the empty catch, which also
            // leaves them unchanged.
            try
            {
                AldedorSvc.ObligationContainer o = obligationsBindingSource.Current as AldedorSvc.ObligationContainer;

                if (o == null)
                {
                    return;
                }

                AldedorSvc.DealContainer deal = dealsBindingSource.Current as AldedorSvc.DealContainer;

                if (deal == null)
                {
                    return;
                }

                AldedorSvc.GlDealConfig dealActionMap = glRoleConfiguration.GlDealConfigs.Where(w => w.Id == deal.TemplateId).FirstOrDefault();
                if(dealActionMap == null)
                {
                    // An empty config stands in for a template with no entry, so the checks below
                    // read its default action-map values instead of dereferencing null.
                    dealActionMap = new AldedorSvc.GlDealConfig();
                    dealActionMap.ActionMap = new AldedorSvc.GlDealConfigActionMap();
                }
                
                // For example, an obligation with FdId 0 whose template allows editing gets an
                // enabled edit item, while any positive FdId disables both items whatever the
                // template allows.
                btnEditObligation.Enabled = o.FdId == 0 && dealActionMap.ActionMap.CanEditObligation;
                btnDeleteObligation.Enabled = o.FdId == 0 && dealActionMap.ActionMap.CanDeleteObligation;
            }
            catch(Exception)
            {
            }
        }

        private void btnDeleteObligation_ItemClick(object sender, ItemClickEventArgs e)
        {
            DeleteObligation();
        }

        private void btnNewDeal_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddDeal();
        }

        private void dealsView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User)
            {
                dealsPopup.ShowPopup(Cursor.Position);
            }
        }

        private void btnNewIncome1_ItemClick(object sender, ItemClickEventArgs e)
        {
            NewIncome();
        }

        private void btnNewCost1_ItemClick(object sender, ItemClickEventArgs e)
        {
            NewCost();
        }

        /// <summary>
        /// Runs the invoicing flow for the current deal. The folder option comes from the period
        /// index key "0101_FolderOu". PrepareInvoice01Form loads the deal's obligations and returns
        /// a count, and with a count of zero an info message is shown and no dialog opens.
        /// </summary>
        private void btnPrepareInvoice2_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                AldedorSvc.DealContainer deal = dealsBindingSource.Current as AldedorSvc.DealContainer;

                if (deal == null)
                {
                    return;
                }

                PrepareInvoiceOptions o = new PrepareInvoiceOptions();

                IndexProcessor ip = new IndexProcessor(accountingPeriod.AccountingPeriodIndex);
                o.FolderOu = ip.GetIndexValue("0101_FolderOu");

                using (PrepareInvoice01Form form01 = new PrepareInvoice01Form(mainForm, role, o))
                {

                    if (form01.RflDealObligations(deal.DealId) == 0)
                    {
                        mainForm.GetLogger().LogInfo("По избраната позиция няма нищо за фактуриране", true);
                        return;
                    }

                    // The first dialog's result picks the next step: Yes opens the proforma form
                    // with the same options, No opens the external-note form with the obligations
                    // taken from the first form, and any other result opens neither.
                    DialogResult res = form01.ShowDialog();

                    if (res == DialogResult.Yes)
                    {
                        using (PrepareProforma01Form form02 = new PrepareProforma01Form(mainForm, role, o))
                        {
                            // The proforma form loads the obligations again and stops on zero.
                            // That return also skips the RflObligations call below.
                            if (form02.RflDealObligations(deal.DealId) == 0)
                            {
                                mainForm.GetLogger().LogInfo("По избраната позиция няма нищо за фактуриране", true);
                                return;
                            }

                            form02.ShowDialog();
                        }
                    }


                    if (res == DialogResult.No)
                    {
                        using (PrepareExternalNote01Form form03 = new PrepareExternalNote01Form(mainForm, role, o, form01.GetObligations()))
                        {
                            form03.ShowDialog();
                        }
                    }

                    // Reached after every path except the two zero-count returns, so the list
                    // reflects whatever the dialogs changed.
                    RflObligations();
                }
            }
            catch (ServiceException)
            {
            }
            catch (Exception x)
            {
                mainForm.GetLogger().LogException(x.Message, x, true);
            }
        }

        /// <summary>
        /// Same flow as btnPrepareInvoice2_ItemClick but for cost documents. It passes 0 as the
        /// second RflDealObligations argument and has no step for a No result. A zero count from
        /// either form shows the same info message and skips the final reload.
        /// </summary>
        private void btnEnterCostDocument2_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                AldedorSvc.DealContainer deal = dealsBindingSource.Current as AldedorSvc.DealContainer;

                if (deal == null)
                {
                    return;
                }

                PrepareCostdocOptions o = new PrepareCostdocOptions();

                IndexProcessor ip = new IndexProcessor(accountingPeriod.AccountingPeriodIndex);
                o.FolderOu = ip.GetIndexValue("0101_FolderOu");

                using (PrepareCostdoc01Form form00 = new PrepareCostdoc01Form(mainForm, role, o))
                {
                    if (form00.RflDealObligations(deal.DealId, 0) == 0)
                    {
                        mainForm.GetLogger().LogInfo("По избраната позиция няма разходи за оправдаване.", true);
                        return;
                    }

                    DialogResult res = form00.ShowDialog();

                    if (res == DialogResult.Yes)
                    {
                        using (PrepareCostdocProforma01Form formProforma01 = new PrepareCostdocProforma01Form(mainForm, role, o))
                        {
                            if (formProforma01.RflDealObligations(deal.DealId, 0) == 0)
                            {
                                mainForm.GetLogger().LogInfo("По избраната позиция няма разходи за оправдаване.", true);
                                return;
                            }

                            formProforma01.ShowDialog();
                        }
                    }

                    RflObligations();
                }
            }
            catch (ServiceException)
            {
            }
            catch (Exception x)
            {
                mainForm.GetLogger().LogException(x.Message, x, true);
            }
        }

        /// <summary>
        /// Sends the current obligation alone to CreateExternalNote, with the obligation's
        /// currency, VAT 0, the current period id and fixed external-system names. Both a current
        /// deal and a current obligation are required.
        /// </summary>
        private void btnCreateExNote_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                AldedorSvc.DealContainer deal = dealsBindingSource.Current as AldedorSvc.DealContainer;
                if (deal == null)
                {
                    return;
                }

                AldedorSvc.ObligationContainer o = obligationsBindingSource.Current as AldedorSvc.ObligationContainer;
                if (o == null)
                {
                    return;
                }

               

                List<int> ints = new List<int>();
                ints.Add(o.ObligationId);

                AldedorSvc.CreateInvoiceOptions cio = new AldedorSvc.CreateInvoiceOptions();
                cio.CurrencyCode = o.CurrencyCode;
                cio.ExternalSystemName = "aldedor";
                cio.ExternalSystemDocumentType = "InternalNote";
                cio.VatPercent = 0;
                cio.ApId = accountingPeriod.AccountingPeriodId;

                service.CreateExternalNote(ints, cio);

                // Instead of reloading directly, the timer is started so the next tick reloads the
                // obligations and applies the action map for the current deal again.
                detailsRefill.Enabled = true;

            }
            catch (ServiceException)
            {
            }
            catch (Exception x)
            {
                mainForm.GetLogger().LogException(x.Message, x, true);
            }
        }
    }
}
