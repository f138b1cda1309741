/*
 * Shows the deals of one accounting period and the finance positions (obligations) of the selected
 * deal, and launches the editors and wizards that create, change, invoice and cancel them. Exec
 * attaches the control, loads the role's GL configuration through EnforceActionMap and then loads
 * deals through Rfl. Moving to another deal restarts the detailsRefill timer, and its tick loads
 * that deal's obligations and reapplies the action map. The glRoleConfiguration field is shared
 * state: it drives which buttons are enabled and supplies the per-template currency and obligation
 * library to the new income and cost editors. Many actions read the current rows from the two
 * binding sources and return quietly when none is selected; they drop ServiceException without a
 * message and log other exceptions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Exceptions;
using welnerio.Services;
using welnerio.Utils;
using zendelio.AccountingDocuments.Editors;
using zendelio.AccountingDocuments.Wizards;
using zendelio.OperationalFinance.Deal;
using zendelio.OperationalFinance.FinancePositions;

namespace zendelio.OperationalFinance.Inserts
{
    public partial class OfFinancePositionsInsert : XtraUserControl, IOfInsert
    {
        /// <summary>
        /// Host window and role passed to every service, editor and wizard created here; only the
        /// two-argument constructor sets them.
        /// </summary>
        private IMainForm mainForm;
        private RoleContainer role;
        /// <summary>
        /// Period set in Exec. Its ids scope the deal query and new deals. Its CompanyId decides
        /// whether an edited obligation counts as a cost, and its index supplies the wizards'
        /// FolderOu.
        /// </summary>
        private AccountingPeriodContainer accountingPeriod;
        private AccountingService service;
        private SubjectService subjectService;
        private ConfigurationService cService;
        /// <summary>
        /// EnforceActionMap reloads this on every call. It holds the role-level action map and the
        /// per-template GlDealConfigs read by NewIncome, NewCost and obligationsPopup_BeforePopup,
        /// and it stays null until the first successful load.
        /// </summary>
        private GlRoleConfiguration glRoleConfiguration;

        #region Fabrics
        /// <summary>
        /// Builds the UI only; the host, role and services stay null, so Exec and the actions need
        /// the two-argument constructor.
        /// </summary>
        public OfFinancePositionsInsert()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates the three service clients once; every later call from this control reuses them.
        /// </summary>
        public OfFinancePositionsInsert(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            service = new AccountingService(mainForm, role, null);
            subjectService = new SubjectService(mainForm, role);
            cService = new ConfigurationService(mainForm, role);
        }
        #endregion

        /// <summary>
        /// Entry point: attaches the control fill-docked to the given parent, remembers the period,
        /// then applies permissions before loading deals. EnforceActionMap must run first because
        /// it loads glRoleConfiguration, which the new income and cost actions and the obligations
        /// menu read. On a first call there is no current deal yet, so it ends in DisableAllActions
        /// and only btnNewDeal follows the role flag.
        /// </summary>
        public void Exec(Control Parent, AccountingPeriodContainer AccountingPeriod)
        {
            base.Parent = Parent;
            Dock = DockStyle.Fill;
            BringToFront();
            this.accountingPeriod = AccountingPeriod;
#pragma warning disable DF0030
            EnforceActionMap();
#pragma warning restore DF0030
            // Loads the deals. Assigning the new list changes the current deal, which starts the
            // timer that loads obligations and reapplies the per-deal action map.
            Rfl();
        }

        /// <summary>
        /// Dispatches string commands from the host. Matching is exact and case-sensitive; any
        /// other command is ignored, and Param and Sender are not used.
        /// </summary>
        public void ProcessCommand(string Command, object Param, object Sender)
        {
            if (Command == "Rfl") Rfl();
            else if (Command == "AddDeal") AddDeal();
            else if (Command == "PrepareInvoice") PrepareInvoice();
            else if (Command == "PrepareCostdoc") PrepareCostdoc();
        }

        /// <summary>
        /// Replaces the deal list for the period's AccountingPeriodId and CompanyAccountingId, then
        /// enables or disables the deal actions by row count. A ServiceException is dropped without
        /// a message and skips the enabling step, so the button states stay as they were. Other
        /// exceptions are logged through the host.
        /// </summary>
        public void Rfl()
        {
            try
            {
                dealsBindingSource.DataSource = service.GetDealsByPeriod(accountingPeriod.AccountingPeriodId, accountingPeriod.CompanyAccountingId);
                #pragma warning disable DF0030
                EnableActionsAccordingDealCount();
                #pragma warning restore DF0030
                
            }
            catch (ServiceException) { }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(Exc.Message), Exc, true);
            }
        }

        /// <summary>
        /// Reloads the obligations grid for the current deal. With no current deal it returns and
        /// the previous list stays on screen. Every exception is swallowed without a message.
        /// </summary>
        private void RflObligations()
        {
            try
            {
                DealContainer deal = dealsBindingSource.Current as DealContainer;
                if (deal == null) { return; }
                obligationsBindingSource.DataSource = service.GetDealObligations(deal.DealId);
            }
            catch
            { }
        }

        #region Деал

        /// <summary>
        /// Seeds an empty deal with the period's two ids and opens the new-deal editor; the deal
        /// list is reloaded only when the editor returns OK.
        /// </summary>
        public void AddDeal()
        {
            try
            {
                DealContainer deal = new DealContainer();
                deal.AccountingPeriodId = accountingPeriod.AccountingPeriodId;
                deal.CompanyAccountingId = accountingPeriod.CompanyAccountingId;

                DealEditor01FormParams param = new DealEditor01FormParams();
                param.MainForm = mainForm;
                param.Role = role;
                param.Deal = deal;
                param.Title = "Нова сделка";

                using (DealEditor01Form frm = new DealEditor01Form(param))
                {
                    if (frm.ShowDialog() != DialogResult.OK) { return; }
                    Rfl();
                }
            }
            catch (ServiceException) { }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(Exc.Message), Exc, true);
            }
        }

        /// <summary>
        /// Opens the edit dialog on the bound deal object itself, together with the accounting
        /// period, which the new-deal path does not pass.
        /// </summary>
        public void EditDeal()
        {
            try
            {
                DealContainer deal = dealsBindingSource.Current as DealContainer;
                if (deal == null) { return; }
                DealEditor01FormParams param = new DealEditor01FormParams();
                param.MainForm = mainForm;
                param.Role = role;
                param.Deal = deal;
                param.Title = "Редактиране на сделка";
                param.AccountingPeriod = accountingPeriod;

                using (DealEditor02Form frm = new DealEditor02Form(param))
                {
                    // Both outcomes reload the list from the service. The grid is rebuilt whether
                    // the editor saved or was cancelled, which replaces the object that was handed
                    // to it.
                    if (frm.ShowDialog() != DialogResult.OK) { Rfl(); return; }
                    Rfl();
                }
            }
            catch (ServiceException) { }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(Exc.Message), Exc, true);
            }
        }

        /// <summary>
        /// Asks for confirmation showing the template and correspondent, then cancels the deal on
        /// the service and reloads. AbortException and ServiceException end the action without a
        /// message.
        /// </summary>
        public void CancelDeal()
        {
            try
            {
                DealContainer deal = dealsBindingSource.Current as DealContainer;
                if (deal == null) { return; }
                if (XtraMessageBox.Show(string.Format("Избрахте изтриване на сделка {0}, {1}. Моля потвърдете.", deal.TemplateName, deal.CorespondentName),
                    "Изтриване на сделка", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                service.CancelDeal(deal.DealId);
                Rfl();
            }
            catch (AbortException) { }
            catch (ServiceException) { }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(Exc.Message), Exc, true);
            }
        }

        #endregion

        #region Задължения

        /// <summary>
        /// Creates an income position for the current deal. The company behind the accounting is
        /// the supplier and the deal's correspondent is the customer, the reverse of NewCost.
        /// Defaults come from the matching GlDealConfig, the deal's properties and the editor
        /// configuration. After OK the deal's totals are refreshed from the service and the
        /// obligations reloaded.
        /// </summary>
        public void NewIncome()
        {
            try
            {
                DealContainer deal = dealsBindingSource.Current as DealContainer;
                if (deal == null) { return; }

                // Two service round-trips happen before the editor opens: one for the company
                // behind the accounting and one for the correspondent subject.
                CompanyAccountingContainer company = service.GetАccountingById(accountingPeriod.CompanyAccountingId);
                SubjectContainer subject = subjectService.UsapiLoadSubject(deal.CorespondentId);
                ObligationContainer obligation = new ObligationContainer();
                obligation.DealId = deal.DealId;
                obligation.ObligationType = ObligationTypes.Headline;
                obligation.SupplierId = company.CompanyId;
                obligation.SupplierName = company.CompanyName;
                obligation.CustomerId = subject.SubjectId;
                obligation.CustomerName = subject.NormalizedName;
                obligation.CurrencyCode = "EUR";

                // A deal template's config is matched on both template id and company accounting;
                // when none matches, the currency stays EUR and the editor keeps its default
                // ObligationLibrary.
                GlDealConfig dealConfig = glRoleConfiguration.GlDealConfigs.Where(w => w.Id == deal.TemplateId &&
                    w.CaId == deal.CompanyAccountingId).FirstOrDefault();
                
                if (dealConfig != null && dealConfig.DefaultCurrency != null)
                {
                    obligation.CurrencyCode = dealConfig.DefaultCurrency;
                }

                // Fixed RowIndex for new income positions; NewCost assigns a different fixed
                // value.
                obligation.RowIndex = "0020-TsIncome|^";


                IndexProcessor idxProcessor = new IndexProcessor(this.accountingPeriod.AccountingPeriodIndex);
                FinancePositionEditorConfiguration conf =
                    new FinancePositionEditorConfiguration(FinancePositionEditorConfiguration.FinancePositionEditorInitTypes.ForDealIncomeAmount);
                conf.SelectedField = FinancePositionEditorConfiguration.FinancePositionEditorSelectedField.Article;
                conf.Ap = accountingPeriod;

                // When income and cost use different service groups, the income group
                // ServiceGroupI is used; otherwise the shared ServiceGroup. For example,
                // HasDiffersntIcServiceGroups = true, ServiceGroupI = 5 and ServiceGroup = 2 gives
                // 5, while false gives 2.
                if (deal.DealProps.HasDiffersntIcServiceGroups)
                {
                    conf.ServiceGroupId = deal.DealProps.ServiceGroupI;
                }
                else
                {
                    conf.ServiceGroupId = deal.DealProps.ServiceGroup;
                }

                // A deal with an exclusive correspondent sets CanEditCustomer to false, so the
                // customer stays the deal's correspondent.
                conf.CanEditCustomer = !deal.ExclusiveCorespondent;
                conf.AllowedFinanceCentersIds = deal.DealProps.AllowedFinanceCenters;
                conf.CaId = accountingPeriod.CompanyAccountingId;
                // Without a matching config, ObligationLibrary is left at the configuration's own
                // value.
                if (dealConfig != null) conf.ObligationLibrary = dealConfig.ObligationLibrary;
                
                


                using (FinancePositionEditor03Form frm = new FinancePositionEditor03Form(mainForm, role, obligation, conf))
                {
                    // Cancel only reloads the obligations; the deal totals stay as they were.
                    if (frm.ShowDialog() != DialogResult.OK) { RflObligations(); return; }
                    // The six BC/SC totals are copied from a fresh LoadDeal into the bound row
                    // object instead of calling Rfl. The deal list is not replaced, so the current
                    // deal does not move and the timer-driven refresh does not fire.
                    DealContainer reloadedDeal = service.LoadDeal(deal.DealId);
                    deal.IncomeBC = reloadedDeal.IncomeBC;
                    deal.IncomeSC = reloadedDeal.IncomeSC;
                    deal.CostBC = reloadedDeal.CostBC;
                    deal.CostSC = reloadedDeal.CostSC;
                    deal.ProfitBC = reloadedDeal.ProfitBC;
                    deal.ProfitSC = reloadedDeal.ProfitSC;
                    RflObligations();
                }
            }
            catch (ServiceException) { }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(Exc.Message), Exc, true);
            }
        }

        /// <summary>
        /// Mirror of NewIncome for a cost. The correspondent is the supplier and the company behind
        /// the accounting is the customer. The editor opens in ForDealCostAmount mode and uses the
        /// cost group ServiceGroupC when the groups differ. CanEditSupplier is the flag an
        /// exclusive correspondent locks. The config lookup matches both template id and company
        /// accounting, as in NewIncome.
        /// </summary>
        public void NewCost()
        {
            try
            {
                DealContainer deal = dealsBindingSource.Current as DealContainer;
                if (deal == null) { return; }

                CompanyAccountingContainer company = service.GetАccountingById(accountingPeriod.CompanyAccountingId);
                SubjectContainer subject = subjectService.UsapiLoadSubject(deal.CorespondentId);

                ObligationContainer oblg = new  ObligationContainer();
                oblg.DealId = deal.DealId;
                oblg.ObligationType = ObligationTypes.Headline;
                oblg.SupplierId = subject.SubjectId;
                oblg.SupplierName = subject.NormalizedName;
                oblg.CustomerId = company.CompanyId;
                oblg.CustomerName = company.CompanyName;
                oblg.CurrencyCode = "EUR";
                GlDealConfig dealConfig = glRoleConfiguration.GlDealConfigs.FirstOrDefault(w => w.Id == deal.TemplateId && w.CaId == deal.CompanyAccountingId);

                if (dealConfig != null && dealConfig.DefaultCurrency != null)
                {
                    oblg.CurrencyCode = dealConfig.DefaultCurrency;
                }

                // Fixed RowIndex for new cost positions, distinct from the income one.
                oblg.RowIndex = "0021-TsCost|^";

                IndexProcessor idxProcessor = new IndexProcessor(this.accountingPeriod.AccountingPeriodIndex);
                FinancePositionEditorConfiguration conf =
                    new FinancePositionEditorConfiguration(FinancePositionEditorConfiguration.FinancePositionEditorInitTypes.ForDealCostAmount);
                conf.SelectedField = FinancePositionEditorConfiguration.FinancePositionEditorSelectedField.Article;
                conf.Ap = accountingPeriod;

                if (deal.DealProps.HasDiffersntIcServiceGroups)
                {
                    conf.ServiceGroupId = deal.DealProps.ServiceGroupC;
                }
                else
                {
                    conf.ServiceGroupId = deal.DealProps.ServiceGroup;
                }

                conf.CanEditSupplier = !deal.ExclusiveCorespondent;
                conf.AllowedFinanceCentersIds = deal.DealProps.AllowedFinanceCenters;
                conf.CaId = accountingPeriod.CompanyAccountingId;
                if (dealConfig != null) conf.ObligationLibrary = dealConfig.ObligationLibrary;

                using (FinancePositionEditor03Form frm = new FinancePositionEditor03Form(mainForm, role, oblg, conf))
                {
                    // Same refresh as NewIncome: on OK the totals are copied into the bound deal,
                    // and the obligations are reloaded on both outcomes.
                    if (frm.ShowDialog() != DialogResult.OK) { RflObligations(); return; }
                    DealContainer reloadedDeal = service.LoadDeal(deal.DealId);
                    deal.IncomeBC = reloadedDeal.IncomeBC;
                    deal.IncomeSC = reloadedDeal.IncomeSC;
                    deal.CostBC = reloadedDeal.CostBC;
                    deal.CostSC = reloadedDeal.CostSC;
                    deal.ProfitBC = reloadedDeal.ProfitBC;
                    deal.ProfitSC = reloadedDeal.ProfitSC;
                    RflObligations();
                }
            }
            catch (ServiceException) { }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(Exc.Message), Exc, true);
            }
        }

        /// <summary>
        /// Opens the position editor on the current obligation with focus on UnitPrice. A position
        /// already tied to a financial document (FdId &gt; 0) is refused with a logged error.
        /// </summary>
        public void EditObligation()
        {
            try
            {
                ObligationContainer obligation = obligationsBindingSource.Current as ObligationContainer;
                if (obligation == null) { return; }

                if (obligation.FdId > 0)
                {
                    mainForm.GetLogger().LogError("Финансовата позиция е фактурирана и не подлежи на редакция", true);
                    return;
                }


                // A deal must also be current; its properties choose the service group and the
                // lock flags below.
                DealContainer deal = dealsBindingSource.Current as DealContainer;
                if (deal == null) { return; }

                IndexProcessor idxProcessor = new IndexProcessor(this.accountingPeriod.AccountingPeriodIndex);

                FinancePositionEditorConfiguration conf;
                // The customer decides cost or income. NewCost puts the accounting's company in
                // CustomerId, so a position whose customer equals the period's CompanyId is opened
                // as a cost: CustomerId 17 with CompanyId 17 takes this branch, and any other
                // customer is treated as income. Unlike the new-position paths, no
                // ObligationLibrary is set in either branch.
                if (obligation.CustomerId == accountingPeriod.CompanyId)
                {
                    conf = new FinancePositionEditorConfiguration(FinancePositionEditorConfiguration.FinancePositionEditorInitTypes.ForDealCostAmount);
                    conf.SelectedField = FinancePositionEditorConfiguration.FinancePositionEditorSelectedField.UnitPrice;
                    conf.Ap = accountingPeriod;
                    

                    if (deal.DealProps.HasDiffersntIcServiceGroups)
                    {
                        conf.ServiceGroupId = deal.DealProps.ServiceGroupC;
                    }
                    else
                    {
                        conf.ServiceGroupId = deal.DealProps.ServiceGroup;
                    }

                    conf.CanEditSupplier = !deal.ExclusiveCorespondent;
                    conf.AllowedFinanceCentersIds = deal.DealProps.AllowedFinanceCenters;
                    conf.CaId = accountingPeriod.CompanyAccountingId;
                }
                else
                {
                    conf = new FinancePositionEditorConfiguration(FinancePositionEditorConfiguration.FinancePositionEditorInitTypes.ForDealIncomeAmount);
                    conf.SelectedField = FinancePositionEditorConfiguration.FinancePositionEditorSelectedField.UnitPrice;
                    conf.Ap = accountingPeriod;
                    

                    if (deal.DealProps.HasDiffersntIcServiceGroups)
                    {
                        conf.ServiceGroupId = deal.DealProps.ServiceGroupI;
                    }
                    else
                    {
                        conf.ServiceGroupId = deal.DealProps.ServiceGroup;
                    }
                    
                    
                    conf.CanEditCustomer = !deal.ExclusiveCorespondent;
                    conf.AllowedFinanceCentersIds = deal.DealProps.AllowedFinanceCenters;
                    conf.CaId = accountingPeriod.CompanyAccountingId;
                }


                using (FinancePositionEditor03Form frm = new FinancePositionEditor03Form(mainForm, role, obligation, conf))
                {
                    // Same totals refresh as the new-position paths.
                    if (frm.ShowDialog() != DialogResult.OK) { RflObligations(); return; }
                    DealContainer reloadedDeal = service.LoadDeal(deal.DealId);
                    deal.IncomeBC = reloadedDeal.IncomeBC;
                    deal.IncomeSC = reloadedDeal.IncomeSC;
                    deal.CostBC = reloadedDeal.CostBC;
                    deal.CostSC = reloadedDeal.CostSC;
                    deal.ProfitBC = reloadedDeal.ProfitBC;
                    deal.ProfitSC = reloadedDeal.ProfitSC;
                    RflObligations();
                }
            }
            catch (ServiceException) { }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(Exc.Message), Exc, true);
            }
        }

        /// <summary>
        /// Deletes the current obligation after a confirmation that shows article, amount and
        /// currency. A position with a financial document is refused before the prompt. Afterwards
        /// only the obligations are reloaded.
        /// </summary>
        public void DeleteObligation()
        {
            try
            {
                ObligationContainer obligation = obligationsBindingSource.Current as ObligationContainer;
                if (obligation == null) { return; }
                if (obligation.FdId > 0)
                {
                    mainForm.GetLogger().LogError("Финансовата позиция е фактурирана и не подлежи на изтриване", true);
                    return;
                }
                if (XtraMessageBox.Show(string.Format("Избрахте изтриване на {0} ({1}, {2})",
                    obligation.ArticleName, obligation.Amount, obligation.CurrencyCode),
                    "Изтриване на финансова позиция", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                service.DeleteObligation(obligation.ObligationId, false);
                RflObligations();
            }
            catch (AbortException) { }
            catch (ServiceException) { }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(Exc.Message), Exc, true);
            }
        }

        #endregion

        #region Финансов документ

        /// <summary>
        /// Runs the invoice wizard for the current deal, using the period index key 0101_FolderOu
        /// for its folder. The first form's dialog result picks the follow-up: Yes opens the
        /// proforma wizard, which loads the deal's obligations itself; No opens the external-note
        /// wizard on the obligations held by the first form; any other result goes straight to the
        /// reload. There is no try block here, so exceptions propagate to the caller.
        /// </summary>
        private void PrepareInvoice()
        {
            DealContainer deal = dealsBindingSource.Current as DealContainer;
            if (deal == null) { return; }

            PrepareInvoiceOptions wizardOptions = new PrepareInvoiceOptions();
            IndexProcessor idxProcessor = new IndexProcessor(this.accountingPeriod.AccountingPeriodIndex);
            wizardOptions.FolderOu = idxProcessor.GetIndexValue("0101_FolderOu");

            using (PrepareInvoice01Form frm = new PrepareInvoice01Form(mainForm, role, wizardOptions))
            {
                // RflDealObligations returns how many obligations it loaded. Zero means nothing to
                // invoice, so an info message is shown and no wizard opens.
                if (frm.RflDealObligations(deal.DealId, true) == 0)
                {
                    mainForm.GetLogger().LogInfo("По избраната позиция няма нищо за фактуриране", true);
                    return;
                }

                DialogResult res = frm.ShowDialog();
                if (res == DialogResult.Yes)
                {
                    using (PrepareProforma01Form prfrm = new PrepareProforma01Form(mainForm, role, wizardOptions))
                    {
                        if (prfrm.RflDealObligations(deal.DealId, true) == 0)
                        {
                            mainForm.GetLogger().LogInfo("По избраната позиция няма нищо за фактуриране", true);
                            // Returning here also skips the final RflObligations.
                            return;
                        }

                        prfrm.ShowDialog();
                    }
                }

                if (res == DialogResult.No)
                {
                    using (PrepareExternalNote01Form prenfrm = new PrepareExternalNote01Form(mainForm, role, wizardOptions, frm.GetObligations()))
                    {
                        prenfrm.ShowDialog();
                    }
                }
                RflObligations();
            }
        }

        /// <summary>
        /// Cost-side counterpart of PrepareInvoice. It loads the deal's cost obligations into the
        /// costdoc wizard and stops with an info message when there are none. On a Yes result it
        /// continues into the costdoc proforma wizard, which reloads the obligations itself; this
        /// path has no external-note branch.
        /// </summary>
        private void PrepareCostdoc()
        {
            DealContainer deal = dealsBindingSource.Current as DealContainer;
            if (deal == null) { return; }


            PrepareCostdocOptions wizardOptions = new PrepareCostdocOptions();
            IndexProcessor idxProcessor = new IndexProcessor(accountingPeriod.AccountingPeriodIndex);
            wizardOptions.FolderOu = idxProcessor.GetIndexValue("0101_FolderOu");

            using (PrepareCostdoc01Form frm = new PrepareCostdoc01Form(mainForm, role, wizardOptions))
            {
                if (frm.RflDealObligations(deal.DealId, 0, true) == 0)
                {
                    mainForm.GetLogger().LogInfo("По избраната позиция няма разходи за оправдаване.", true);
                    return;
                }

                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    using (PrepareCostdocProforma01Form prfrm = new PrepareCostdocProforma01Form(mainForm, role, wizardOptions))
                    {
                        if (prfrm.RflDealObligations(deal.DealId, 0, true) == 0)
                        {
                            mainForm.GetLogger().LogInfo("По избраната позиция няма разходи за оправдаване.", true);
                            return;
                        }

                        prfrm.ShowDialog();
                    }
                }
                RflObligations();
            }
        }



        /// <summary>
        /// Creates one external note covering only the current obligation, in that obligation's
        /// currency, at 0% VAT and for the current period. It then enables detailsRefill, so the
        /// next tick reloads the obligations and reapplies the action map. Any exception is
        /// swallowed without a message.
        /// </summary>
        private void CreateExNote()
        {
            try
            {
                DealContainer deal = dealsBindingSource.Current as DealContainer;
                if (deal == null) { return; }
                ObligationContainer obligation = obligationsBindingSource.Current as ObligationContainer;
                if (obligation == null) { return; }

                List<int> ids = new List<int>();
                ids.Add(obligation.ObligationId);
                service.CreateExternalNote(ids, new CreateInvoiceOptions()
                {
                    CurrencyCode = obligation.CurrencyCode,
                    ExternalSystemName = "aldedor",
                    ExternalSystemDocumentType = "InternalNote",
                    VatPercent = 0.0m,
                    ApId = accountingPeriod.AccountingPeriodId
                });
                detailsRefill.Enabled = true;
            }
            catch
            { }
        }

        /// <summary>
        /// Opens the editor for the financial document attached to the current obligation. Invoices
        /// open with unit prices hidden, and cost documents reload the obligations after the editor
        /// closes. FdId 0 and every other FdType do nothing.
        /// </summary>
        private void EditFd()
        {
            try
            {
                ObligationContainer obligation = obligationsBindingSource.Current as ObligationContainer;
                if (obligation == null) { return; }
                if (obligation.FdId == 0) return;
                
                if (obligation.FdType == ObligationFdTypes.Invoice)
                {
                    using (InvoiceEditor01Form frm = new InvoiceEditor01Form(mainForm, role, obligation.FdId,
                            new FdDocumentEditorFormSettings() { ShowUnitPrice = false }))
                    {
                        frm.ShowDialog();
                    }
                }
                if (obligation.FdType == ObligationFdTypes.Costdoc)
                {
                    using (CostdocEditor01Form frm = new CostdocEditor01Form(mainForm, role, obligation.FdId))
                    {
                        frm.ShowDialog();
                        RflObligations();
                    }

                }
            }
            catch (ServiceException) { }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(Exc.Message), Exc, true);
            }
        }

        #endregion

        #region Ui Events

        /// <summary>
        /// With no deals, the obligations list is emptied and the deal-level actions are switched
        /// off; otherwise they are all switched on.
        /// </summary>
        private void EnableActionsAccordingDealCount()
        {
            if (dealsBindingSource.Count == 0)
            {
                // Emptying the obligations source keeps positions of a deal from the previous list
                // off the screen when the reloaded period has no deals.
                obligationsBindingSource.Clear();
                btnEditDeal.Enabled = false;
                btnNewIncome.Enabled = false;
                btnNewIncome1.Enabled = false;
                btnNewCost.Enabled = false;
                btnNewCost1.Enabled = false;
                btnPrepareInvoice.Enabled = false;
                btnPrepareInvoice1.Enabled = false;
                btnEnterCostDocument.Enabled = false;
                btnEnterCostDocument1.Enabled = false;
                this.barSubItem1.Enabled = false;
                btnCancelDeal.Enabled = false;
            }
            else
            {
                EnableActionsAccordingToSecurityRules();
            }
        }

        /// <summary>
        /// Enables the same eleven deal-level items that the zero-count branch disables, without
        /// consulting glRoleConfiguration. The template map is applied afterwards by
        /// EnforceActionMap on the timer tick.
        /// </summary>
        private void EnableActionsAccordingToSecurityRules()
        {
            btnEditDeal.Enabled = true;
            btnNewIncome.Enabled = true;
            btnNewIncome1.Enabled = true;
            btnNewCost.Enabled = true;
            btnNewCost1.Enabled = true;
            btnPrepareInvoice.Enabled = true;
            btnPrepareInvoice1.Enabled = true;
            btnEnterCostDocument.Enabled = true;
            btnEnterCostDocument1.Enabled = true;
            this.barSubItem1.Enabled = true;
            btnCancelDeal.Enabled = true;
        }

        /// <summary>
        /// Reloads glRoleConfiguration from the configuration service on every call, then applies
        /// two layers. The role's map sets creating, editing and cancelling deals; the current
        /// deal's template map sets the position and document actions. The template config is the
        /// first whose Id equals the deal's TemplateId, without the CaId check used in NewIncome
        /// and NewCost. No current deal, no matching config or any exception ends in
        /// DisableAllActions, which overrides the edit and cancel deal flags just set.
        /// </summary>
        private void EnforceActionMap()
        {
            try
            {
                glRoleConfiguration = cService.LoadGlRoleConfiguration();
                btnNewDeal.Enabled = glRoleConfiguration.ActionMap.CanCreateDeals;
                btnEditDeal.Enabled = glRoleConfiguration.ActionMap.CanEditDeals;
                btnCancelDeal.Enabled = glRoleConfiguration.ActionMap.CanDeleteDeals;
                DealContainer deal = dealsBindingSource.Current as DealContainer;
                if (deal != null)
                {
                    GlDealConfig dealConfig = glRoleConfiguration.GlDealConfigs.FirstOrDefault(w => w.Id == deal.TemplateId);

                    if (dealConfig != null)
                    {
                        btnNewIncome.Enabled = dealConfig.ActionMap.CanMakeNewIncome;
                        btnNewIncome1.Enabled = dealConfig.ActionMap.CanMakeNewIncome;
                        btnNewIncome2.Enabled = dealConfig.ActionMap.CanMakeNewIncome;
                        btnNewCost.Enabled = dealConfig.ActionMap.CanMakeNewCost;
                        btnNewCost1.Enabled = dealConfig.ActionMap.CanMakeNewCost;
                        btnNewCost2.Enabled = dealConfig.ActionMap.CanMakeNewCost;


                        btnEditObligation.Enabled = dealConfig.ActionMap.CanEditObligation;
                        btnDeleteObligation.Enabled = dealConfig.ActionMap.CanDeleteObligation;
                        btnPrepareInvoice.Enabled = dealConfig.ActionMap.CanMakeNewInvoice;
                        btnPrepareInvoice1.Enabled = dealConfig.ActionMap.CanMakeNewInvoice;
                        btnPrepareInvoice2.Enabled = dealConfig.ActionMap.CanMakeNewInvoice;
                        btnEnterCostDocument.Enabled = dealConfig.ActionMap.CanMakeNewCostdoc;
                        btnEnterCostDocument1.Enabled = dealConfig.ActionMap.CanMakeNewCostdoc;
                        btnEnterCostDocument2.Enabled = dealConfig.ActionMap.CanMakeNewCostdoc;
 
                        btnCancelFdInvoice.Enabled = dealConfig.ActionMap.CanCancelInvoice;
                        btnCancelFdProforma.Enabled = dealConfig.ActionMap.CanCancelProforma;
                        btnCancelFdCostdoc.Enabled = dealConfig.ActionMap.CanCancelCostdoc;
                        btnCancelFdCostdocProforma.Enabled = dealConfig.ActionMap.CanCancelCostdocProforma;
                        btnCancelFdExternalNote.Enabled = dealConfig.ActionMap.CanCancelExternalNote;
                        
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
        /// Turns off every position and document action and the deal edit and cancel buttons.
        /// btnNewDeal, barSubItem1, btnFdSubItem and btnCreateExNote are left untouched. btnEditFd2
        /// and btnCreateExNote are recomputed each time the obligations menu opens.
        /// </summary>
        private void DisableAllActions()
        {
            btnEditDeal.Enabled = false;
            btnCancelDeal.Enabled = false;
            
            btnNewIncome.Enabled = false;
            btnNewIncome1.Enabled = false;
            btnNewIncome2.Enabled = false;
            btnNewCost.Enabled = false;
            btnNewCost1.Enabled = false;
            btnNewCost2.Enabled = false;

            btnEditObligation.Enabled = false;
            btnDeleteObligation.Enabled = false;
            btnPrepareInvoice.Enabled = false;
            btnPrepareInvoice1.Enabled = false;
            btnPrepareInvoice2.Enabled = false;
            btnEnterCostDocument.Enabled = false;
            btnEnterCostDocument1.Enabled = false;
            btnEnterCostDocument2.Enabled = false;
            btnEditFd2.Enabled = false;
            
            
            btnCancelFdInvoice.Enabled = false;
            btnCancelFdProforma.Enabled = false;
            btnCancelFdCostdoc.Enabled = false;
            btnCancelFdCostdocProforma.Enabled = false;
            btnCancelFdExternalNote.Enabled = false;
        }

        private void btnEditDeal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditDeal();
        }

        private void freeFpView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User)
            {
                this.dealsPopup.ShowPopup(Control.MousePosition);
            }
        }

        /// <summary>
        /// The row button in the deals grid opens the same menu as a right-click, at the mouse
        /// position.
        /// </summary>
        private void dealsMenuEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.dealsPopup.ShowPopup(Control.MousePosition);
        }

        private void freeFpView_DoubleClick(object sender, EventArgs e)
        {
            EditDeal();
        }

        private void btnNewIncome_Click(object sender, EventArgs e)
        {
            NewIncome();
        }

        private void btnPrepareInvoice_Click(object sender, EventArgs e)
        {
            PrepareInvoice();
        }

        /// <summary>
        /// Restarting the timer debounces row changes. Turning Enabled off and on resets its
        /// countdown, so moving quickly through several deals triggers one obligations load for the
        /// row where the cursor stops.
        /// </summary>
        private void dealsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            detailsRefill.Enabled = false;
            detailsRefill.Enabled = true;
        }

        /// <summary>
        /// Runs once per restart because it stops the timer first. A cancelled deal still gets its
        /// obligations loaded, but every action is disabled instead of applying the template map.
        /// CreateExNote reuses this path by enabling the timer.
        /// </summary>
        private void detailsRefill_Tick(object sender, EventArgs e)
        {
            detailsRefill.Enabled = false;
            DealContainer deal = dealsBindingSource.Current as DealContainer;
            if (deal == null) { return; }
            RflObligations();
            if (deal.IsCanceled) { DisableAllActions(); return; }
            EnforceActionMap();
        }

        /// <summary>
        /// Only the Row and User menu types open the obligations menu; other menu types pass
        /// through unchanged.
        /// </summary>
        private void obligationsView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User)
            {
                this.obligationsPopup.ShowPopup(Control.MousePosition);
            }
        }

        private void obligationsMenuEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.obligationsPopup.ShowPopup(Control.MousePosition);
        }

        private void btnEditObligation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditObligation();
        }

        private void btnNewCost_Click(object sender, EventArgs e)
        {
            NewCost();
        }

        private void btnEnterCostDocument_Click(object sender, EventArgs e)
        {
            PrepareCostdoc();
        }

        /// <summary>
        /// A double-click edits the current obligation, with the same refusal for positions that
        /// have a financial document.
        /// </summary>
        private void obligationsView_DoubleClick(object sender, EventArgs e)
        {
            EditObligation();
        }

        /// <summary>
        /// Recomputes the obligations menu for the current obligation each time it opens. Edit and
        /// delete need FdId 0 and the template's permission, while editing the document needs a
        /// nonzero FdId. All five cancel items are hidden, then only the one matching FdType is
        /// shown; their Enabled state still comes from EnforceActionMap. Any exception is swallowed
        /// and the menu opens with the states set so far.
        /// </summary>
        private void obligationsPopup_BeforePopup(object sender, CancelEventArgs e)
        {
            try
            {
                ObligationContainer obligation = obligationsBindingSource.Current as ObligationContainer;
                if (obligation == null) { return; }
                
                DealContainer deal = dealsBindingSource.Current as DealContainer;
                if (deal == null) { return; }
                // Same template-only match as EnforceActionMap. Without a config, a freshly
                // constructed GlDealConfigActionMap is used, so each permission takes that type's
                // default value.
                GlDealConfig dealConfig = glRoleConfiguration.GlDealConfigs.FirstOrDefault(w => w.Id == deal.TemplateId);
                if (dealConfig == null)
                {
                    dealConfig = new GlDealConfig()
                    {
                        ActionMap = new GlDealConfigActionMap()
                    };
                }

                btnEditObligation.Enabled = obligation.FdId == 0 && dealConfig.ActionMap.CanEditObligation;
                btnDeleteObligation.Enabled = obligation.FdId == 0 && dealConfig.ActionMap.CanDeleteObligation;
                btnEditFd2.Enabled = obligation.FdId != 0;
            

                btnCancelFdInvoice.Visibility = BarItemVisibility.Never;
                btnCancelFdProforma.Visibility = BarItemVisibility.Never;
                btnCancelFdCostdoc.Visibility = BarItemVisibility.Never;
                btnCancelFdCostdocProforma.Visibility = BarItemVisibility.Never;
                btnCancelFdExternalNote.Visibility = BarItemVisibility.Never;


                if (obligation.FdId > 0)
                {

                    switch (obligation.FdType)
                    {
                        case ObligationFdTypes.Invoice:
                            btnCancelFdInvoice.Visibility = BarItemVisibility.Always;
                            break;
                        case ObligationFdTypes.Proforma:
                            btnCancelFdProforma.Visibility = BarItemVisibility.Always;
                            break;
                        case ObligationFdTypes.Costdoc:
                            btnCancelFdCostdoc.Visibility = BarItemVisibility.Always;
                            break;
                        case ObligationFdTypes.CostdocProforma:
                            btnCancelFdCostdocProforma.Visibility = BarItemVisibility.Always;
                            break;
                        case ObligationFdTypes.ExternalNote:
                            // External notes are the only type whose cancel item is also hidden
                            // when the permission flag is off.
                            btnCancelFdExternalNote.Visibility = dealConfig.ActionMap.CanCancelExternalNote ? BarItemVisibility.Always : BarItemVisibility.Never;
                            break;
                    }
                }

                // Payment authorisation depends on the destination type: income services use
                // CanMakeExNoteI, cost services use CanMakeExNoteC, and any other Odt leaves it
                // disabled.
                btnCreateExNote.Enabled = false;
                if (obligation.Odt == ObligationDestinationTypes.IncomeService)
                {
                    btnCreateExNote.Enabled = dealConfig.ActionMap.CanMakeExNoteI;
                }
                if (obligation.Odt == ObligationDestinationTypes.CostService)
                {
                    btnCreateExNote.Enabled = dealConfig.ActionMap.CanMakeExNoteC;
                }
            }
            catch
            {
                
            }
        }

        private void btnDeleteObligation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DeleteObligation();
        }

        private void fdMenuEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            EditFd();
        }

        private void btnNewDeal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddDeal();
        }

        /// <summary>
        /// Only the Row and User menu types open the deals menu; other menu types pass through
        /// unchanged.
        /// </summary>
        private void dealsView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User)
            {
                this.dealsPopup.ShowPopup(Control.MousePosition);
            }
        }

        private void btnNewIncome1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            NewIncome();
        }

        private void btnNewCost1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            NewCost();
        }

        private void btnPrepareInvoice1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PrepareInvoice();
        }

        private void btnEnterCostDocument1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PrepareCostdoc();
        }

        private void btnCancelDeal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CancelDeal();
        }

        private void btnNewIncome2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            NewIncome();
        }

        private void btnNewCost2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            NewCost();
        }

        private void btnPrepareInvoice2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PrepareInvoice();
        }

        private void btnEnterCostDocument2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PrepareCostdoc();
        }

        private void btnEditFd2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditFd();
        }

        /// <summary>
        /// Cancels an invoice after the guards and confirmation. The invoice is cancelled first and
        /// a cancellation document is then created for the same id; if the first call throws, the
        /// second never runs. A full Rfl follows so the deal totals are reloaded. AbortException
        /// and every other exception end silently.
        /// </summary>
        private void btnCancelFdInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ObligationContainer obligation = obligationsBindingSource.Current as ObligationContainer;
                if (obligation == null) { return; }
                if (obligation.FdId == 0) return;
                if (obligation.FdType != ObligationFdTypes.Invoice) return;
                if (XtraMessageBox.Show(string.Format("Избрахте анулиране на фактура {0}. Моля потвърдете.",
                    obligation.FdSummary),
                    "Анулиране на финансов документ", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    != DialogResult.Yes) { return; }

                service.InvoiceCancel(new InvoiceCancelReq() { InvoiceId = obligation.FdId });
                service.CancellationDocumentCreate(new CancellationDocumentCreateReq() { InvoiceId = obligation.FdId });
                Rfl();
            }
            catch (AbortException) { }
            catch
            { }
        }

        private void btnCancelFdProforma_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Cancels an attached cost document after confirmation and reloads the deals. Unlike the
        /// invoice handler, unexpected exceptions here are logged.
        /// </summary>
        private void btnCancelFdCostdoc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ObligationContainer obligation = obligationsBindingSource.Current as ObligationContainer;
                if (obligation == null) { return; }
                if (obligation.FdId == 0) return;
                if (obligation.FdType != ObligationFdTypes.Costdoc) return;
                if (XtraMessageBox.Show(string.Format("Избрахте анулиране на фактура за разход {0}. Моля потвърдете.",
                    obligation.FdSummary),
                    "Анулиране на финансов документ", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    != DialogResult.Yes) { return; }

                service.CancelCostdoc(obligation.FdId);
                Rfl();
            }
            catch (AbortException) { }
            catch (ServiceException) { }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(Exc.Message), Exc, true);
            }
        }

        /// <summary>
        /// Same guard, confirm and reload flow for a cost-document proforma; every exception ends
        /// silently.
        /// </summary>
        private void btnCancelFdCostdocProforma_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ObligationContainer obligation = obligationsBindingSource.Current as ObligationContainer;
                if (obligation == null) { return; }
                if (obligation.FdId == 0) return;
                if (obligation.FdType != ObligationFdTypes.CostdocProforma) return;
                if (XtraMessageBox.Show(string.Format("Избрахте анулиране на проформа за разход {0}. Моля потвърдете.",
                    obligation.FdSummary),
                    "Анулиране на финансов документ", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    != DialogResult.Yes) { return; }

                service.CancelCostdocProforma(obligation.FdId);
                Rfl();
            }
            catch (AbortException) { }
            catch
            { }
        }

        /// <summary>
        /// Same flow for an external note. The FdType check stops it from cancelling a document of
        /// another type, whatever triggered the click.
        /// </summary>
        private void btnCancelFdExternalNote_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ObligationContainer obligation = obligationsBindingSource.Current as ObligationContainer;
                if (obligation == null) { return; }
                if (obligation.FdId == 0) return;
                if (obligation.FdType != ObligationFdTypes.ExternalNote) return;
                if (XtraMessageBox.Show(string.Format("Избрахте анулиране на основание за плащане {0}. Моля потвърдете.",
                    obligation.FdSummary),
                    "Анулиране на финансов документ", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    != DialogResult.Yes) { return; }

                service.CancelExternalNote(obligation.FdId);
                Rfl();
            }
            catch (AbortException) { }
            catch
            { }
        }

        private void btnCreateExNote_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CreateExNote();
        }




        #endregion
    }
}
