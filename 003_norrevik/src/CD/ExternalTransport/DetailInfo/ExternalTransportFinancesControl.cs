/*
 * A WinForms user control that lists the income and cost obligations of one external transport in
 * two grids side by side. It lets the user create, edit and delete those positions and start the
 * invoicing and cost-document wizards. Rfl(int) stores the transport id, loads every obligation
 * through brirenexService, splits them by RowIndex marker into an income list and a cost list, and
 * binds each list to its BindingSource. Each action that can change data calls Rfl again
 * afterwards. ProfileChanged has to supply cdRoleConfigItem before the create actions or wizards
 * run, because they read the role profile from it. SetAsPartOfSearchWindow switches to a mode
 * where the top buttons are disabled, double-clicks do nothing and the row menus offer only an
 * edit guarded by an access code.
 */
using DevExpress.Office.Utils;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Exceptions;
using welnerio.Services;
using welnerio.Utils;
using zendelio.AccountingDocuments.Wizards;
using zendelio.OperationalFinance.FinancePositions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace norrevik.CD.ExternalTransport.DetailInfo
{
	public class ExternalTransportFinancesControl : XtraUserControl
	{
		/// <summary>
		/// Host form, set only by the two-argument constructor; it is passed to every service and
		/// editor form and supplies the logger used in the catch blocks.
		/// </summary>
		private welnerio.IMainForm mainForm;

		private RoleContainer role;

		/// <summary>
		/// Assigned only in ProfileChanged; NewIncome, NewCost, the editor forms and both wizards
		/// read CdBrirenexRoleProfile from it for currency, company, finance center, row indexes
		/// and FolderOu.
		/// </summary>
		private CdRoleConfigItem cdRoleConfigItem;

		/// <summary>
		/// Every obligation returned by the last successful load, before it is split into the
		/// income and cost lists.
		/// </summary>
		private List<ObligationContainer> exBrirovioObligations;
		/// <summary>
		/// Rows whose RowIndex contains the income marker; this list instance is the DataSource of
		/// incomesBindingSource.
		/// </summary>
		private List<ObligationContainer> exBrirovioObligationsP;
		/// <summary>
		/// Rows whose RowIndex contains the cost marker; this list instance is the DataSource of
		/// costsBindingSource.
		/// </summary>
		private List<ObligationContainer> exBrirovioObligationsN;

		/// <summary>
		/// Transport whose obligations are shown; set by the public Rfl and sent as the id to every
		/// load request and wizard.
		/// </summary>
		private int exBrirovioId;
		private ObligationService service;
		private BrirenexService brirenexService;
		private AccountingService accService;
		private SecurityService securityService;
		/// <summary>
		/// Layout selector for the split container: 0 shows incomes only, 1 shows costs only, 2
		/// shows both; the constructor starts it at 2.
		/// </summary>
		private int panelsVisibilityMode;
		/// <summary>
		/// Each BeforePopup handler copies this into e.Cancel, so while it is true the income,
		/// invoice, cost and costdoc menus do not open.
		/// </summary>
		private bool isArc;
		/// <summary>
		/// Chooses between the regular popups and the admin popups and blocks double-click editing;
		/// only SetAsPartOfSearchWindow sets it to true.
		/// </summary>
		private bool IsPartOfSearchWindow = false;
		/// <summary>
		/// Access code that passed the admin-mode check, cached so that later admin edits in this
		/// control, income or cost, skip the prompt; reset to empty on AbortException.
		/// </summary>
		private string uac;

		/// <summary>
		/// Owns the binding sources, the bar manager and the popup menus created with it, and is
		/// disposed in Dispose.
		/// </summary>
		private IContainer components;

		private DevExpress.XtraEditors.PanelControl panelControl1;

		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;

		private DevExpress.XtraGrid.GridControl incomesGrid;

		private DevExpress.XtraGrid.Views.Grid.GridView incomesView;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;

		private DevExpress.XtraGrid.GridControl costGrid;

		private DevExpress.XtraGrid.Views.Grid.GridView costView;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;

		private DevExpress.XtraEditors.SimpleButton btnNewIncome;

		private DevExpress.XtraEditors.PanelControl panelControl2;

		private DevExpress.XtraEditors.SimpleButton btnNewCost;

		private DevExpress.XtraEditors.SimpleButton btnInvoiceP;

		private DevExpress.XtraEditors.SimpleButton btnInvoiceN;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit menuPEdit;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit menuNEdit;

		/// <summary>
		/// Its Current item is the selected income row for edit, delete and the popup handlers, and
		/// labelControl1 binds its text to that row's SpecialConditions.
		/// </summary>
		private BindingSource incomesBindingSource;

		/// <summary>
		/// Its Current item is the selected cost row for edit, delete, cancel and the popup
		/// handlers, and labelControl2 binds its text to that row's SpecialConditions.
		/// </summary>
		private BindingSource costsBindingSource;

		/// <summary>
		/// Bar manager that holds every popup menu item; the popups render through it.
		/// </summary>
		private BarManager bm;

		private BarDockControl barDockControlTop;

		private BarDockControl barDockControlBottom;

		private BarDockControl barDockControlLeft;

		private BarDockControl barDockControlRight;

		private BarButtonItem btnEditIncomePosition;

		private PopupMenu incomePopup;

		private PopupMenu costPopup;

		private DevExpress.XtraEditors.PanelControl panelControl3;

		private DevExpress.XtraEditors.SimpleButton btnFinFIlter;

		private DevExpress.XtraEditors.PanelControl panelControl4;

		private DevExpress.XtraEditors.LabelControl labelControl1;

		private DevExpress.XtraEditors.PanelControl panelControl5;

		private DevExpress.XtraEditors.LabelControl labelControl2;

		private BarButtonItem btnNewIncome1;

		private BarButtonItem btnDeleteIncome;

		private BarButtonItem btnInvoiceP1;

		private BarSubItem btnIncomeAdditionalActionsSubMenu;

		private BarButtonItem btnNewCost1;

		private BarButtonItem btnEditCost;

		private BarButtonItem btnInvoiceN1;

		private BarSubItem btnCostAdditionalActionsSubMenu;

		private BarButtonItem btnDeleteCost;

		private BarButtonItem btnEditInvoice;

		private BarButtonItem btnPrintInvoice;

		private BarButtonItem btnSendByEmailInvoice;

		private BarSubItem btnInvoiceOrProformaAdditionalActionsSubMenu;

		private PopupMenu invoicePopup;

		private RepositoryItemButtonEdit invoiceMenuEdit;

		private BarSubItem btnInvoiceAdditionalActionsSubMenu;

		private BarButtonItem btnCancelInviceOrProforma;

		private BarButtonItem barButtonItem5;

		private BarButtonItem barButtonItem4;

		private RepositoryItemButtonEdit costdocMenuEdit;

		private BarButtonItem btnEditCostdoc;

		private BarSubItem btnCostdocAdditionalActionsSubMenu;

		private BarButtonItem btnCancelCostdocOrProforma;

		private BarButtonItem btnCostdocP1;

		private PopupMenu costdocPopup;

		private BarButtonItem btnCostdocProformaP1;

		private BarButtonItem btnAdminIncomeEdit;

		private BarButtonItem btnAdminCostEdit;

		private PopupMenu adminIncomePopup;

		private PopupMenu adminCostPopup;

		/// <summary>
		/// Constructor for the designer: it builds only the controls, so the services, mainForm and
		/// role stay unset.
		/// </summary>
		public ExternalTransportFinancesControl()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Creates all services with the same host form and role, then applies visibility mode 2 so
		/// both grids are visible from the start.
		/// </summary>
		public ExternalTransportFinancesControl(welnerio.IMainForm MainForm, RoleContainer Role)
		{
			this.InitializeComponent();
			this.mainForm = MainForm;
			this.role = Role;
			this.service = new ObligationService(this.mainForm, this.role);
			this.brirenexService = new BrirenexService(this.mainForm, this.role, null);
			this.accService = new AccountingService(this.mainForm, this.role, null);
			this.securityService = new SecurityService(this.mainForm, this.role);
			this.panelsVisibilityMode = 2;
			this.SetPanelsVisibility();
            IsPartOfSearchWindow = false;
		}

		/// <summary>
		/// Stores the id before reloading so that later create, edit and wizard actions target the
		/// same transport. ServiceException is swallowed silently and other exceptions are logged.
		/// </summary>
		public void Rfl(int ExBrirovioId)
		{
			try
			{
				this.exBrirovioId = ExBrirovioId;
				this.Rfl();
			}
			catch (ServiceException)
			{
			}
			catch (Exception exception)
			{
				this.mainForm.GetLogger().LogException(exception.Message, exception, true);
			}
		}

		/// <summary>
		/// Loads the obligations and splits them into two lists by RowIndex substring. For example,
		/// a RowIndex that contains "0020-TsIncome" goes to incomes and one that contains
		/// "0021-TsCost" goes to costs. A null RowIndex, or one with neither marker, appears in
		/// neither grid. Any failure is swallowed, so the previous lists stay bound.
		/// </summary>
		private void Rfl()
		{
			try
			{
                ExternalTransportObligationsLoadRes res = this.brirenexService.ExternalTransportObligationsLoad(new ExternalTransportObligationsLoadReq() { ExternalTransportId = exBrirovioId });
                exBrirovioObligations = res.Obligations;
				// The null test comes before Contains so that rows without a RowIndex are skipped
				// rather than throwing; Contains is an ordinal, case-sensitive substring match.
				exBrirovioObligationsP = exBrirovioObligations.Where(w => w.RowIndex != null && w.RowIndex.Contains("0020-TsIncome")).ToList();
				exBrirovioObligationsN = exBrirovioObligations.Where(w => w.RowIndex != null && w.RowIndex.Contains("0021-TsCost")).ToList();


				// Replacing the DataSource with the new lists makes both grids rebind, so focus
				// returns to each grid's first row.
				this.incomesBindingSource.DataSource = exBrirovioObligationsP;
				this.costsBindingSource.DataSource = exBrirovioObligationsN;
			}
			catch
			{
			}
		}

		private List<ObligationContainer> GetObligations(int type)
		{
			return new List<ObligationContainer>();
		}

		/// <summary>
		/// Builds a blank income template and opens the position editor on it. The template has
		/// amount 0, quantity 1, the main type, the profile's default currency, the carrier as
		/// customer, the profile company as supplier and the default finance center as supplier
		/// profit center. The grids reload after the dialog closes, whatever its result.
		/// </summary>
		private void NewIncome()
		{
			try
			{
				ObligationContainer obligationContainer = new ObligationContainer();
				ExternalTransportLoadRes externalTransportLoadRe = this.brirenexService.ExternalTransportLoad(new ExternalTransportLoadReq()
				{
					ExternalTransportId = this.exBrirovioId
				});
				obligationContainer.Amount = 0;
				obligationContainer.BalanceAmount = 0;
				obligationContainer.CurrencyCode = this.cdRoleConfigItem.CdBrirenexRoleProfile.DefaultCurrencyCode;
				// A transport without a carrier gives CustomerId 0.
				obligationContainer.CustomerId = externalTransportLoadRe.ExternalTransportDTO.CarrierId.GetValueOrDefault();
				obligationContainer.CustomerName = externalTransportLoadRe.ExternalTransportDTO.CarrierName;

				obligationContainer.ObligationType = new ObligationTypes?(ObligationTypes._1_Main);
				obligationContainer.Quantity = 1;

				obligationContainer.ExternalTransportId = this.exBrirovioId;
				// The row index comes from the profile's IncomeOt; Rfl shows the saved row in the
				// income grid only if this value contains the income marker.
				obligationContainer.RowIndex = cdRoleConfigItem.CdBrirenexRoleProfile.IncomeOt.RowIndex;
				SubjectService subjectService = new SubjectService(this.mainForm, this.role);
				SubjectContainer subjectContainer = subjectService.UsapiLoadSubject(this.cdRoleConfigItem.CdBrirenexRoleProfile.CompanyId);
				// If the subject load returns null, the supplier fields stay unset and the editor
				// opens with them empty.
				if (subjectContainer != null)
				{
					obligationContainer.SupplierId = subjectContainer.SubjectId;
					obligationContainer.SupplierName = subjectContainer.NormalizedName;
				}
				SubjectContainer subjectContainer1 = subjectService.UsapiLoadSubject(this.cdRoleConfigItem.CdBrirenexRoleProfile.DefaultFinanceCenterId);
				if (subjectContainer1 != null)
				{
					obligationContainer.SupplierProfitCenterId = subjectContainer1.SubjectId;
					obligationContainer.SupplierProfitCenterName = subjectContainer1.NormalizedName;
				}
				using (norrevik.CD.ExternalTransport.DetailInfo.Editors.ExBrirovioFinancePositionEditorForm exBrirovioFinancePositionEditorForm = new norrevik.CD.ExternalTransport.DetailInfo.Editors.ExBrirovioFinancePositionEditorForm(this.mainForm, this.role, this.cdRoleConfigItem, obligationContainer))

				{
					exBrirovioFinancePositionEditorForm.ShowDialog();
					this.Rfl();
				}

			}
			catch (ServiceException)
			{
			}
			catch (Exception exception)
			{
				this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(exception.Message, new object[0]), exception, true);
			}
		}

		/// <summary>
		/// Mirror of NewIncome with the roles swapped. The carrier becomes the supplier, the
		/// profile company the customer and the default finance center the customer profit center.
		/// RowIndex comes from the profile's CostOt.
		/// </summary>
		private void NewCost()
		{
			try
			{
				ObligationContainer obligationContainer = new ObligationContainer();
				ExternalTransportLoadRes externalTransportLoadRe = this.brirenexService.ExternalTransportLoad(new ExternalTransportLoadReq()
				{
					ExternalTransportId = this.exBrirovioId
				});
				obligationContainer.Amount = 0;
				obligationContainer.BalanceAmount = 0;
				obligationContainer.CurrencyCode = this.cdRoleConfigItem.CdBrirenexRoleProfile.DefaultCurrencyCode;
                // A transport without a carrier gives SupplierId 0.
                obligationContainer.SupplierId = externalTransportLoadRe.ExternalTransportDTO.CarrierId.GetValueOrDefault();
				obligationContainer.SupplierName = externalTransportLoadRe.ExternalTransportDTO.CarrierName;

				obligationContainer.ObligationType = new ObligationTypes?(ObligationTypes._1_Main);

				obligationContainer.Quantity = 1;
                obligationContainer.ExternalTransportId = this.exBrirovioId;
				obligationContainer.RowIndex = cdRoleConfigItem.CdBrirenexRoleProfile.CostOt.RowIndex;
				SubjectService subjectService = new SubjectService(this.mainForm, this.role);
				SubjectContainer subjectContainer = subjectService.UsapiLoadSubject(this.cdRoleConfigItem.CdBrirenexRoleProfile.CompanyId);
                if (subjectContainer != null)
                {
                    obligationContainer.CustomerId = subjectContainer.SubjectId;
                    obligationContainer.CustomerName = subjectContainer.NormalizedName;
                }
				SubjectContainer subjectContainer1 = subjectService.UsapiLoadSubject(this.cdRoleConfigItem.CdBrirenexRoleProfile.DefaultFinanceCenterId);
                if (subjectContainer1 != null)
                {
                    obligationContainer.CustomerProfitCenterId = subjectContainer1.SubjectId;
                    obligationContainer.CustomerProfitCenterName = subjectContainer1.NormalizedName;
                }
				using (norrevik.CD.ExternalTransport.DetailInfo.Editors.ExBrirovioFinancePositionEditorForm exBrirovioFinancePositionEditorForm = new norrevik.CD.ExternalTransport.DetailInfo.Editors.ExBrirovioFinancePositionEditorForm(this.mainForm, this.role, this.cdRoleConfigItem, obligationContainer))

				{
					exBrirovioFinancePositionEditorForm.ShowDialog();
					this.Rfl();
				}

			}
			catch (ServiceException)
			{
			}
			catch (Exception exception)
			{
				this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(exception.Message, new object[0]), exception, true);
			}
		}

		/// <summary>
		/// Opens the position editor on the bound income row itself, not a copy made here. A
		/// position with FdId above zero already has a financial document, so editing is refused
		/// with a logged error. No selection (Current null) does nothing.
		/// </summary>
		public void EditIncome()
		{

			try
			{
					ObligationContainer obligationContainer = this.incomesBindingSource.Current as ObligationContainer;
					if (obligationContainer == null)
					{
						return;
					}
					if (obligationContainer.FdId>0)
					{
						this.mainForm.GetLogger().LogError("Финансовата позиция е фактурирана и не подлежи на редакция.", true);
						return;
					}

                using (norrevik.CD.ExternalTransport.DetailInfo.Editors.ExBrirovioFinancePositionEditorForm exBrirovioFinancePositionEditorForm = new norrevik.CD.ExternalTransport.DetailInfo.Editors.ExBrirovioFinancePositionEditorForm(mainForm, role, cdRoleConfigItem, obligationContainer))
                {
                    exBrirovioFinancePositionEditorForm.ShowDialog();
                    this.Rfl();
                }
			}

			catch (ServiceException)
			{
			}
			catch (Exception exception)
			{
				this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(exception.Message, new object[0]), exception, true);
			}
		}

		/// <summary>
		/// Same flow as EditIncome for the cost grid; FdId above zero blocks editing with a logged
		/// error.
		/// </summary>
		public void EditCost()
		{

			try
			{
					ObligationContainer obligationContainer = this.costsBindingSource.Current as ObligationContainer;
					if (obligationContainer == null)
					{
						return;
					}
					if (obligationContainer.FdId > 0)
					{
						this.mainForm.GetLogger().LogError("По финансовата позиция е въведена фактура за разход. Позицията не подлежи на редакция.", true);
						return;
					}

                using (norrevik.CD.ExternalTransport.DetailInfo.Editors.ExBrirovioFinancePositionEditorForm exBrirovioFinancePositionEditorForm = new norrevik.CD.ExternalTransport.DetailInfo.Editors.ExBrirovioFinancePositionEditorForm(mainForm, role, cdRoleConfigItem, obligationContainer))
                {
                    exBrirovioFinancePositionEditorForm.ShowDialog();
                    this.Rfl();
                }
			}

			catch (ServiceException)
			{
			}
			catch (Exception exception)
			{
				this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(exception.Message, new object[0]), exception, true);
			}
		}

		/// <summary>
		/// Only stores the profile; nothing reloads. Call it before any create action or wizard,
		/// because those read the profile without checking it.
		/// </summary>
		public void ProfileChanged(CdRoleConfigItem CdRoleConfigItem)
		{
			try
			{
				this.cdRoleConfigItem = CdRoleConfigItem;
			}
			catch
			{
			}
		}

		/// <summary>
		/// The three ifs are independent, so a mode outside 0..2 changes nothing. Modes 0 and 1
		/// collapse the cost or income panel. Mode 2 sets CollapsePanel to None, so Collapsed has
		/// no effect and both panels show. The toggle button icon follows the mode.
		/// </summary>
		private void SetPanelsVisibility()
		{
			if (this.panelsVisibilityMode == 0)
			{
				this.btnFinFIlter.Image = Images.finIncome16;
				this.splitContainerControl1.CollapsePanel = SplitCollapsePanel.Panel2;
				this.splitContainerControl1.Collapsed = true;
			}
			if (this.panelsVisibilityMode == 1)
			{
				this.btnFinFIlter.Image = Images.finCost16;
				this.splitContainerControl1.CollapsePanel = SplitCollapsePanel.Panel1;
				this.splitContainerControl1.Collapsed = true;
			}
			if (this.panelsVisibilityMode == 2)
			{
				this.btnFinFIlter.Image = Images.finAll16;
				this.splitContainerControl1.CollapsePanel = SplitCollapsePanel.None;
				this.splitContainerControl1.Collapsed = true;
			}
		}

		private void RotatePanelsVisibility()
		{
			// Cycles through the modes: from 2, (2+1)%3 = 0, then 1, then back to 2.
			this.panelsVisibilityMode = (this.panelsVisibilityMode + 1) % 3;
			this.SetPanelsVisibility();
		}

		/// <summary>
		/// Runs the invoice wizard. The return value of RflExBrirovioObligations is compared with 0 as
		/// an item count, and 0 stops the wizard with an info message. If the first form closes
		/// with Yes, the proforma wizard runs next for the same run. The grids are reloaded afterwards,
		/// also when that second step finds nothing and the method returns early.
		/// </summary>
		private void PrepareInvoice()
		{
			PrepareInvoiceOptions prepareInvoiceOption = new PrepareInvoiceOptions();
			// The wizard options take their FolderOu from the profile, so ProfileChanged must have
			// run before this point.
			prepareInvoiceOption.FolderOu = this.cdRoleConfigItem.CdBrirenexRoleProfile.FolderOu;
			using (PrepareInvoice01Form prepareInvoice01Form = new PrepareInvoice01Form(this.mainForm, this.role, prepareInvoiceOption))
			{
				if (prepareInvoice01Form.RflExBrirovioObligations(exBrirovioId,true) == 0)
				{
					this.mainForm.GetLogger().LogInfo("По избрания курс няма нищо за фактуриране", true);
				}
				else
				{
					if (prepareInvoice01Form.ShowDialog() == DialogResult.Yes)
					{
						// The proforma wizard reuses the same options object as the invoice
						// wizard.
						using (PrepareProforma01Form prepareProforma01Form = new PrepareProforma01Form(this.mainForm, this.role, prepareInvoiceOption))
						{
							if (prepareProforma01Form.RflExBrirovioObligations(exBrirovioId,true) == 0)
							{
								this.mainForm.GetLogger().LogInfo("По избраната пратка няма нищо за фактуриране", true);
								this.Rfl();
								return;
							}
							else
							{
								prepareProforma01Form.ShowDialog();
							}
						}
					}
					this.Rfl();
				}
			}
		}

		/// <summary>
		/// Runs the cost-document wizard for this transport with its proforma button hidden. A zero
		/// result from RflExBrirovioObligations logs an info message and returns without reloading.
		/// Otherwise the dialog is shown and the grids reload after the form is disposed.
		/// </summary>
		private void PrepareCostdoc()
		{
            PrepareCostdocOptions prepareCostdocOption = new PrepareCostdocOptions();
            prepareCostdocOption.FolderOu = this.cdRoleConfigItem.CdBrirenexRoleProfile.FolderOu;

            using (PrepareCostdoc01Form prepareCostdocForm = new PrepareCostdoc01Form(this.mainForm, this.role, prepareCostdocOption))
			{
				// The proforma button is hidden before the obligations are loaded, so the form
				// never offers it here.
				prepareCostdocForm.HideProformaButton();
				if (prepareCostdocForm.RflExBrirovioObligations(exBrirovioId, true) == 0)
				{
					this.mainForm.GetLogger().LogInfo("По избраната позиция няма разходи за оправдаване.", true);
					return;
				}
				else
				{
					prepareCostdocForm.ShowDialog();
				}
			}
            this.Rfl();
		}

		private void PrepareCostdocProforma()
		{
        }


        private void EditInvoiceOrProforma()
		{
		}

		/// <summary>
		/// BindingSource.Clear removes the items from the underlying lists. Bound to the P and N
		/// lists, it empties those lists themselves, while exBrirovioObligations keeps its rows
		/// until the next Rfl.
		/// </summary>
		public void ClearDs()
		{
			try
			{
				this.incomesBindingSource.Clear();
				this.costsBindingSource.Clear();
			}
			catch
			{
			}
		}

        /// <summary>
        /// Switches one way into search-window mode, since no member sets IsPartOfSearchWindow back
        /// to false. The four top buttons are disabled, and the row menus switch to the admin
        /// popups.
        /// </summary>
        public void SetAsPartOfSearchWindow()
        {
            this.IsPartOfSearchWindow = true;
            this.btnNewIncome.Enabled = false;
            this.btnNewCost.Enabled = false;
            this.btnInvoiceP.Enabled = false;
            this.btnInvoiceN.Enabled = false;
        }

        private void btnNewIncome_Click(object sender, EventArgs e)
		{
			this.NewIncome();
		}

		private void btnEditIncomePosition_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.EditIncome();
		}

		/// <summary>
		/// Replaces the grid's own menu only for the Row and User menu types; for any other type
		/// the event is left to the grid. Cursor.Position gives screen coordinates, which ShowPopup
		/// expects.
		/// </summary>
		private void incomesView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
		{
			if (e.MenuType == GridMenuType.Row || e.MenuType == GridMenuType.User)
			{

                if (IsPartOfSearchWindow)
                {
                    this.adminIncomePopup.ShowPopup(Cursor.Position);
                }
                else
                {
                    this.incomePopup.ShowPopup(Cursor.Position);
                }
			}
			
		}

		/// <summary>
		/// The menu button column opens the same popup as a right-click, chosen the same way by
		/// mode.
		/// </summary>
		private void menuPEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
            if (IsPartOfSearchWindow)
            {
                this.adminIncomePopup.ShowPopup(Cursor.Position);
            }
            else
            {
                this.incomePopup.ShowPopup(Cursor.Position);
            }
			
		}

		private void btnNewCost_Click(object sender, EventArgs e)
		{
			this.NewCost();
		}

		private void btnFinFIlter_Click(object sender, EventArgs e)
		{
			this.RotatePanelsVisibility();
		}

		private void btnNewIncome1_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.NewIncome();
		}

		/// <summary>
		/// In search mode only the code-checked admin editor is offered, so a double-click must not
		/// open the regular income editor.
		/// </summary>
		private void incomesView_DoubleClick(object sender, EventArgs e)
		{
            if (IsPartOfSearchWindow)
            {
                return;
            }

			this.EditIncome();
		}

		/// <summary>
		/// Cost-grid counterpart of menuPEdit_ButtonClick.
		/// </summary>
		private void menuNEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
            if (IsPartOfSearchWindow)
            {
                this.adminCostPopup.ShowPopup(Cursor.Position);
            }
            else
            {
                this.costPopup.ShowPopup(Cursor.Position);
            }
		}

		/// <summary>
		/// Cost-grid counterpart of incomesView_PopupMenuShowing, with the same menu-type filter
		/// and mode routing.
		/// </summary>
		private void costView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
		{
			if (e.MenuType == GridMenuType.Row || e.MenuType == GridMenuType.User)
			{
                if (IsPartOfSearchWindow)
                {
                    this.adminCostPopup.ShowPopup(Cursor.Position);
                }
				else
                {
                    this.costPopup.ShowPopup(Cursor.Position);
                }
			}		
		}

		private void btnNewCost1_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.NewCost();
		}

		private void btnEditCost_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.EditCost();
		}

		/// <summary>
		/// As in incomesView_DoubleClick, a double-click does nothing in search-window mode.
		/// </summary>
		private void costView_DoubleClick(object sender, EventArgs e)
		{
            if (IsPartOfSearchWindow)
            {
                return;
            }

			this.EditCost();
		}

		private void btnInvoiceP_Click(object sender, EventArgs e)
		{
			this.PrepareInvoice();
		}

		private void btnInvoiceP1_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.PrepareInvoice();
		}

		/// <summary>
		/// Unlike the other grid buttons, this does not check IsPartOfSearchWindow, so the invoice
		/// popup opens in either mode.
		/// </summary>
		private void invoiceMenuEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			this.invoicePopup.ShowPopup(Cursor.Position);
		}

		private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.EditInvoiceOrProforma();
		}

		/// <summary>
		/// Switches the invoice items by the row's state. Without a document (FdId 0 or less), the
		/// invoicing item shows and the invoice-actions submenu hides; otherwise the reverse. With
		/// no current row, the visibility stays as it was last set. e.Cancel is set before the
		/// checks, so while isArc is true the menu stays closed.
		/// </summary>
		private void incomePopup_BeforePopup(object sender, CancelEventArgs e)
		{
			try
			{
				e.Cancel = this.isArc;
				ObligationContainer obligationContainer = this.incomesBindingSource.Current as ObligationContainer;
				if (obligationContainer == null)
				{
					return;
				}
				if (obligationContainer.FdId <= 0)
				{
					this.btnInvoiceOrProformaAdditionalActionsSubMenu.Visibility = BarItemVisibility.Never;
					this.btnInvoiceP1.Visibility = BarItemVisibility.Always;
				}
				else
				{
					this.btnInvoiceOrProformaAdditionalActionsSubMenu.Visibility = BarItemVisibility.Always;
					this.btnInvoiceP1.Visibility = BarItemVisibility.Never;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// The same FdId switch for the invoice cell popup: invoicing when there is no document, or
		/// edit, print, e-mail and more actions when there is one. It reads incomesBindingSource,
		/// so it follows the focused income row.
		/// </summary>
		private void invoicePopup_BeforePopup(object sender, CancelEventArgs e)
		{
			try
			{
				e.Cancel = this.isArc;
				ObligationContainer obligationContainer = this.incomesBindingSource.Current as ObligationContainer;
				if (obligationContainer == null)
				{
					return;
				}
				if (obligationContainer.FdId <= 0)
				{
					this.btnInvoiceP1.Visibility = BarItemVisibility.Always;
					this.btnEditInvoice.Visibility = BarItemVisibility.Never;
					this.btnPrintInvoice.Visibility = BarItemVisibility.Never;
					this.btnSendByEmailInvoice.Visibility = BarItemVisibility.Never;
					this.btnInvoiceAdditionalActionsSubMenu.Visibility = BarItemVisibility.Never;
				}
				else
				{
					this.btnInvoiceP1.Visibility = BarItemVisibility.Never;
					this.btnEditInvoice.Visibility = BarItemVisibility.Always;
					this.btnPrintInvoice.Visibility = BarItemVisibility.Always;
					this.btnSendByEmailInvoice.Visibility = BarItemVisibility.Always;
					this.btnInvoiceAdditionalActionsSubMenu.Visibility = BarItemVisibility.Always;
				}
			}
			catch
			{
			}
		}

		private void btnInvoiceN_Click(object sender, EventArgs e)
		{
			this.PrepareCostdoc();
		}

		/// <summary>
		/// The document column button does nothing in search mode.
		/// </summary>
		private void costdocMenuEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
            if (IsPartOfSearchWindow)
            {
                return;
            }
			this.costdocPopup.ShowPopup(Cursor.Position);
		}

		/// <summary>
		/// With no cost document (FdId 0 or less), only the entry items for an invoice or proforma
		/// show. Once one exists, only edit and the submenu that holds cancel show.
		/// </summary>
		private void costdocPopup_BeforePopup(object sender, CancelEventArgs e)
		{
			try
			{
				e.Cancel = this.isArc;
				ObligationContainer obligationContainer = this.costsBindingSource.Current as ObligationContainer;
				if (obligationContainer == null)
				{
					return;
				}
				if (obligationContainer.FdId <= 0)
				{
					this.btnCostdocP1.Visibility = BarItemVisibility.Always;
					this.btnCostdocProformaP1.Visibility = BarItemVisibility.Always;
					this.btnEditCostdoc.Visibility = BarItemVisibility.Never;
					this.btnCostdocAdditionalActionsSubMenu.Visibility = BarItemVisibility.Never;
				}
				else
				{
					this.btnCostdocP1.Visibility = BarItemVisibility.Never;
					this.btnCostdocProformaP1.Visibility = BarItemVisibility.Never;
					this.btnEditCostdoc.Visibility = BarItemVisibility.Always;
					this.btnCostdocAdditionalActionsSubMenu.Visibility = BarItemVisibility.Always;
				}
			}
			catch
			{
			}
		}

		private void btnCostdocP1_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.PrepareCostdoc();
		}

		/// <summary>
		/// Asks for confirmation with the article, the amount to two decimals and the currency; for
		/// example, Amount 12.5 shows as "12.50". It then deletes through accService and reloads.
		/// The second argument is true only when RowIndex contains "0100-OrgTrf".
		/// </summary>
		private void btnDeleteIncome_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				ObligationContainer obligationContainer = this.incomesBindingSource.Current as ObligationContainer;
				if (obligationContainer == null)
				{
					return;
				}
				if (XtraMessageBox.Show(string.Format("Избрахте изтриване на приходна позиция {0}, {1:0.00} {2}. Моля потвърдете.", obligationContainer.ArticleName, obligationContainer.Amount, obligationContainer.CurrencyCode), "Изтриване на приход", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				{
					return;
				}
				this.accService.DeleteObligation(obligationContainer.ObligationId,obligationContainer.RowIndex.Contains("0100-OrgTrf"));
				this.Rfl();
			}
			catch (ServiceException)
			{
			}
			catch (Exception exception)
			{
				this.mainForm.GetLogger().LogException(exception.Message, exception, true);
			}
		}

		/// <summary>
		/// Cost-grid counterpart of btnDeleteIncome_ItemClick, with the same confirmation format
		/// and the same "0100-OrgTrf" flag.
		/// </summary>
		private void btnDeleteCost_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				ObligationContainer obligationContainer = this.costsBindingSource.Current as ObligationContainer;
				if (obligationContainer == null)
				{
					return;
				}
				if (XtraMessageBox.Show(string.Format("Избрахте изтриване на разходна позиция {0}, {1:0.00} {2}. Моля потвърдете.", obligationContainer.ArticleName, obligationContainer.Amount, obligationContainer.CurrencyCode), "Изтриване на разход", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				{
					return;
				}
				this.accService.DeleteObligation(obligationContainer.ObligationId, obligationContainer.RowIndex.Contains("0100-OrgTrf"));
				this.Rfl();
			}
			catch (ServiceException)
			{
			}
			catch (Exception exception)
			{
				this.mainForm.GetLogger().LogException(exception.Message, exception, true);
			}
		}

		private void btnEditCostdoc_ItemClick(object sender, ItemClickEventArgs e)
		{
		}

		private void btnInvoiceN1_ItemClick(object sender, ItemClickEventArgs e)
		{
		}

		/// <summary>
		/// Cancels the document linked to the selected cost row. FdId 0 means there is none, so
		/// nothing happens. Invoice and proforma types each load the document by FdId, confirm with
		/// its number, date and supplier, call their own cancel method and reload. Any other FdType
		/// does nothing, and AbortException is swallowed silently.
		/// </summary>
		private void btnCancelCostdocOrProforma_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				ObligationContainer obligationContainer = this.costsBindingSource.Current as ObligationContainer;
				if (obligationContainer == null)
				{
					return;
				}
                if (obligationContainer.FdId == 0)
                {
                    return;
                }
                // The two ifs are separate, so only the branch that matches FdType runs, and a
                // declined confirmation returns before any cancel call.
                if (obligationContainer.FdType == ObligationFdTypes._1_Invoice)
                {
                    CostdocContainer costdocContainer = this.accService.LoadCostdoc(obligationContainer.FdId);
                    if (XtraMessageBox.Show(string.Format("Избрахте изтриване на {0} от дата {1}, доставчик {2}", costdocContainer.DocNum, costdocContainer.DocDate.ToShortDateString(), costdocContainer.SupplierName), "Анулиране на насрещна фактура", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        return;
                    }
                    this.accService.CancelCostdoc(costdocContainer.CostdocId);
                    this.Rfl();
                }
                if (obligationContainer.FdType == ObligationFdTypes._3_Proforma)
                {
                    CostdocContainer costdocContainer1 = this.accService.LoadCostdoc(obligationContainer.FdId);
                    if (XtraMessageBox.Show(string.Format("Избрахте изтриване на {0} от дата {1}, доставчик {2}", costdocContainer1.DocNum, costdocContainer1.DocDate.ToShortDateString(), costdocContainer1.SupplierName), "Анулиране на насрещна проформа фактура", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        return;
                    }
                    this.accService.CancelCostdocProforma(costdocContainer1.CostdocId);
                    this.Rfl();
                }
            }
			catch (AbortException)
			{
			}
			catch (ServiceException)
			{
			}
			catch (Exception exception)
			{
				this.mainForm.GetLogger().LogException(exception.Message, exception, true);
			}
		}
		private void btnCostdocProformaP1_ItemClick(object sender, ItemClickEventArgs e)
		{
            this.PrepareCostdocProforma();
        }

		/// <summary>
		/// The cost menu has no FdId-based items, so only the isArc cancel applies.
		/// </summary>
		private void costPopup_BeforePopup(object sender, CancelEventArgs e)
		{
			e.Cancel = this.isArc;
		}

		/// <summary>
		/// Admin edit of the selected income row. The cached code is normalized and, if empty,
		/// prompted for and checked against the "shipment_obligation_admin_mode" rule. A refused
		/// code shows a message and stays uncached. An accepted code is cached and written into the
		/// row's Uac before FinancePositionEditor21AForm opens. Unlike EditIncome, there is no FdId
		/// check here.
		/// </summary>
		private void btnAdminIncomeEdit_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
                ObligationContainer obligation = this.incomesBindingSource.Current as ObligationContainer;
                if (obligation == null)
                {
                    return;
                }
                this.uac = Misc.Normalize(this.uac);
				if (this.uac.Length == 0)
				{
					string enteredUac = UacForm.UacCheck();
					if (!this.securityService.CheckUacRule(enteredUac, "shipment_obligation_admin_mode").IsGranted)
					{
						XtraMessageBox.Show("Предоставения код няма достъп до процедурата по служебно редактиране на финансова позиция.", "Служебно редактиране на финансова позиция.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					this.uac = enteredUac;
				}
                obligation.Uac = this.uac;
				using (FinancePositionEditor21AForm financePositionEditor21AForm = new FinancePositionEditor21AForm(this.mainForm, this.role, obligation))
				{
					financePositionEditor21AForm.ShowDialog();
					this.Rfl();
				}
			}
			catch (AbortException)
			{
				// Clearing the cache makes the next admin edit prompt for a code again.
				this.uac = "";
			}
			catch (ServiceException)
			{
			}
			catch (Exception exception)
			{
				this.mainForm.GetLogger().LogException(exception.Message, exception, true);
			}
		}

		/// <summary>
		/// Cost-grid counterpart of btnAdminIncomeEdit_ItemClick. It shares the same uac field, so
		/// a code accepted on either grid serves both.
		/// </summary>
		private void btnAdminCostEdit_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
                ObligationContainer obligation = this.costsBindingSource.Current as ObligationContainer;
                if (obligation == null)
                {
                    return;
                }
                this.uac = Misc.Normalize(this.uac);
                if (this.uac.Length == 0)
                {
                    string enteredUac = UacForm.UacCheck();
                    if (!this.securityService.CheckUacRule(enteredUac, "shipment_obligation_admin_mode").IsGranted)
                    {
                        XtraMessageBox.Show("Предоставения код няма достъп до процедурата по служебно редактиране на финансова позиция към пратка", "Служебно редактиране на финансова позиция към пратка", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    this.uac = enteredUac;
                }
                obligation.Uac = this.uac;
				using (FinancePositionEditor21AForm financePositionEditor21AForm = new FinancePositionEditor21AForm(this.mainForm, this.role, obligation))
				{
					financePositionEditor21AForm.ShowDialog();
					this.Rfl();
				}
			}
			catch (AbortException)
			{
				this.uac = "";
			}
			catch (ServiceException)
			{
			}
			catch (Exception exception)
			{
				this.mainForm.GetLogger().LogException(exception.Message, exception, true);
			}
		}

		/// <summary>
		/// Disposing components also disposes the binding sources, the bar manager and the popups
		/// registered with it, before the base control disposes its child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout: a top panel with the new income, new cost, invoicing and cost-invoice
		/// buttons and the visibility toggle, and a split container with incomes on the left and
		/// costs on the right. Each grid's FieldName values must match ObligationContainer
		/// properties. The popups link items owned by bm, and btnEditInvoice is wired to
		/// barButtonItem1_ItemClick.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnFinFIlter = new DevExpress.XtraEditors.SimpleButton();
            this.btnInvoiceN = new DevExpress.XtraEditors.SimpleButton();
            this.btnInvoiceP = new DevExpress.XtraEditors.SimpleButton();
            this.btnNewCost = new DevExpress.XtraEditors.SimpleButton();
            this.btnNewIncome = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.incomesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.incomesGrid = new DevExpress.XtraGrid.GridControl();
            this.incomesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.invoiceMenuEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.menuPEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.costGrid = new DevExpress.XtraGrid.GridControl();
            this.costsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.costView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.costdocMenuEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.menuNEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.bm = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnEditIncomePosition = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewIncome1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteIncome = new DevExpress.XtraBars.BarButtonItem();
            this.btnInvoiceP1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnIncomeAdditionalActionsSubMenu = new DevExpress.XtraBars.BarSubItem();
            this.btnNewCost1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditCost = new DevExpress.XtraBars.BarButtonItem();
            this.btnInvoiceN1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnCostAdditionalActionsSubMenu = new DevExpress.XtraBars.BarSubItem();
            this.btnDeleteCost = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.btnSendByEmailInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.btnInvoiceOrProformaAdditionalActionsSubMenu = new DevExpress.XtraBars.BarSubItem();
            this.btnInvoiceAdditionalActionsSubMenu = new DevExpress.XtraBars.BarSubItem();
            this.btnCancelInviceOrProforma = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditCostdoc = new DevExpress.XtraBars.BarButtonItem();
            this.btnCostdocAdditionalActionsSubMenu = new DevExpress.XtraBars.BarSubItem();
            this.btnCancelCostdocOrProforma = new DevExpress.XtraBars.BarButtonItem();
            this.btnCostdocP1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnCostdocProformaP1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnAdminIncomeEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnAdminCostEdit = new DevExpress.XtraBars.BarButtonItem();
            this.incomePopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.costPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.invoicePopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.costdocPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.adminIncomePopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.adminCostPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.incomesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.incomesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.incomesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceMenuEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuPEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.costGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costdocMenuEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuNEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.incomePopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoicePopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costdocPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adminIncomePopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adminCostPopup)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Controls.Add(this.btnInvoiceN);
            this.panelControl1.Controls.Add(this.btnInvoiceP);
            this.panelControl1.Controls.Add(this.btnNewCost);
            this.panelControl1.Controls.Add(this.btnNewIncome);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1128, 26);
            this.panelControl1.TabIndex = 0;
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.btnFinFIlter);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl3.Location = new System.Drawing.Point(1094, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(32, 22);
            this.panelControl3.TabIndex = 3;
            // 
            // btnFinFIlter
            // 
            this.btnFinFIlter.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnFinFIlter.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFinFIlter.Image = global::norrevik.Images.invoice16;
            this.btnFinFIlter.Location = new System.Drawing.Point(0, 0);
            this.btnFinFIlter.Name = "btnFinFIlter";
            this.btnFinFIlter.Size = new System.Drawing.Size(24, 22);
            this.btnFinFIlter.TabIndex = 2;
            this.btnFinFIlter.Click += new System.EventHandler(this.btnFinFIlter_Click);
            // 
            // btnInvoiceN
            // 
            this.btnInvoiceN.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnInvoiceN.Image = global::norrevik.Images.invoice16;
            this.btnInvoiceN.Location = new System.Drawing.Point(338, 3);
            this.btnInvoiceN.Name = "btnInvoiceN";
            this.btnInvoiceN.Size = new System.Drawing.Size(136, 20);
            this.btnInvoiceN.TabIndex = 2;
            this.btnInvoiceN.Text = "Фактура за разход";
            this.btnInvoiceN.Click += new System.EventHandler(this.btnInvoiceN_Click);
            // 
            // btnInvoiceP
            // 
            this.btnInvoiceP.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnInvoiceP.Image = global::norrevik.Images.invoice16;
            this.btnInvoiceP.Location = new System.Drawing.Point(227, 3);
            this.btnInvoiceP.Name = "btnInvoiceP";
            this.btnInvoiceP.Size = new System.Drawing.Size(105, 20);
            this.btnInvoiceP.TabIndex = 2;
            this.btnInvoiceP.Text = "Фактуриране";
            this.btnInvoiceP.Click += new System.EventHandler(this.btnInvoiceP_Click);
            // 
            // btnNewCost
            // 
            this.btnNewCost.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnNewCost.Image = global::norrevik.Images.finCost16;
            this.btnNewCost.Location = new System.Drawing.Point(116, 3);
            this.btnNewCost.Name = "btnNewCost";
            this.btnNewCost.Size = new System.Drawing.Size(105, 20);
            this.btnNewCost.TabIndex = 2;
            this.btnNewCost.Text = "Нов разход";
            this.btnNewCost.Click += new System.EventHandler(this.btnNewCost_Click);
            // 
            // btnNewIncome
            // 
            this.btnNewIncome.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnNewIncome.Image = global::norrevik.Images.finIncome16;
            this.btnNewIncome.Location = new System.Drawing.Point(5, 3);
            this.btnNewIncome.Name = "btnNewIncome";
            this.btnNewIncome.Size = new System.Drawing.Size(105, 20);
            this.btnNewIncome.TabIndex = 2;
            this.btnNewIncome.Text = "Нов приход";
            this.btnNewIncome.Click += new System.EventHandler(this.btnNewIncome_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.panelControl2.Location = new System.Drawing.Point(480, 3);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(3, 19);
            this.panelControl2.TabIndex = 1;
            // 
            // incomesBindingSource
            // 
            this.incomesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ObligationContainer);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Collapsed = true;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 26);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.incomesGrid);
            this.splitContainerControl1.Panel1.Controls.Add(this.panelControl4);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerControl1.Panel2.Controls.Add(this.costGrid);
            this.splitContainerControl1.Panel2.Controls.Add(this.panelControl5);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1128, 384);
            this.splitContainerControl1.SplitterPosition = 564;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // incomesGrid
            // 
            this.incomesGrid.DataSource = this.incomesBindingSource;
            this.incomesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.incomesGrid.Location = new System.Drawing.Point(0, 0);
            this.incomesGrid.MainView = this.incomesView;
            this.incomesGrid.Name = "incomesGrid";
            this.incomesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.menuPEdit,
            this.invoiceMenuEdit});
            this.incomesGrid.Size = new System.Drawing.Size(564, 356);
            this.incomesGrid.TabIndex = 0;
            this.incomesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.incomesView});
            // 
            // incomesView
            // 
            this.incomesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn13});
            this.incomesView.GridControl = this.incomesGrid;
            this.incomesView.Name = "incomesView";
            this.incomesView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.incomesView.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.incomesView.OptionsView.ShowGroupPanel = false;
            this.incomesView.OptionsView.ShowIndicator = false;
            this.incomesView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.incomesView_PopupMenuShowing);
            this.incomesView.DoubleClick += new System.EventHandler(this.incomesView_DoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Услуга";
            this.gridColumn1.FieldName = "ArticleName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 84;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Сума";
            this.gridColumn2.FieldName = "Amount";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.FixedWidth = true;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Валута";
            this.gridColumn3.FieldName = "CurrencyCode";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.FixedWidth = true;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 60;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Доставчик";
            this.gridColumn4.FieldName = "SupplierFullName";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            this.gridColumn4.Width = 89;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Клиент";
            this.gridColumn5.FieldName = "CustomerFullName";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            this.gridColumn5.Width = 89;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Фактура";
            this.gridColumn6.ColumnEdit = this.invoiceMenuEdit;
            this.gridColumn6.FieldName = "FdSummary";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 6;
            this.gridColumn6.Width = 90;
            // 
            // invoiceMenuEdit
            // 
            this.invoiceMenuEdit.AutoHeight = false;
            this.invoiceMenuEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::norrevik.Images.accInvoice16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.invoiceMenuEdit.Name = "invoiceMenuEdit";
            this.invoiceMenuEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.invoiceMenuEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.invoiceMenuEdit_ButtonClick);
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = " ";
            this.gridColumn13.ColumnEdit = this.menuPEdit;
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.FixedWidth = true;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 1;
            this.gridColumn13.Width = 30;
            // 
            // menuPEdit
            // 
            this.menuPEdit.AutoHeight = false;
            this.menuPEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::norrevik.Images.menu16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.menuPEdit.Name = "menuPEdit";
            this.menuPEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.menuPEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.menuPEdit_ButtonClick);
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.labelControl1);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl4.Location = new System.Drawing.Point(0, 356);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(564, 28);
            this.panelControl4.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.incomesBindingSource, "SpecialConditions", true));
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(2, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(560, 24);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "...";
            // 
            // costGrid
            // 
            this.costGrid.DataSource = this.costsBindingSource;
            this.costGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.costGrid.Location = new System.Drawing.Point(0, 0);
            this.costGrid.MainView = this.costView;
            this.costGrid.Name = "costGrid";
            this.costGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.menuNEdit,
            this.costdocMenuEdit});
            this.costGrid.Size = new System.Drawing.Size(555, 352);
            this.costGrid.TabIndex = 1;
            this.costGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.costView});
            // 
            // costsBindingSource
            // 
            this.costsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ObligationContainer);
            // 
            // costView
            // 
            this.costView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn14});
            this.costView.GridControl = this.costGrid;
            this.costView.Name = "costView";
            this.costView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.costView.OptionsView.ShowGroupPanel = false;
            this.costView.OptionsView.ShowIndicator = false;
            this.costView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.costView_PopupMenuShowing);
            this.costView.DoubleClick += new System.EventHandler(this.costView_DoubleClick);
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Услуга";
            this.gridColumn7.FieldName = "ArticleName";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 0;
            this.gridColumn7.Width = 82;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Сума";
            this.gridColumn8.FieldName = "Amount";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.FixedWidth = true;
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 2;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Валута";
            this.gridColumn9.FieldName = "CurrencyCode";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.FixedWidth = true;
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 3;
            this.gridColumn9.Width = 60;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Доставчик";
            this.gridColumn10.FieldName = "SupplierFullName";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 4;
            this.gridColumn10.Width = 86;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Клиент";
            this.gridColumn11.FieldName = "CustomerFullName";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 5;
            this.gridColumn11.Width = 86;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Фактура";
            this.gridColumn12.ColumnEdit = this.costdocMenuEdit;
            this.gridColumn12.FieldName = "FdSummary";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 6;
            this.gridColumn12.Width = 89;
            // 
            // costdocMenuEdit
            // 
            this.costdocMenuEdit.AutoHeight = false;
            this.costdocMenuEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::norrevik.Images.accInvoice16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.costdocMenuEdit.Name = "costdocMenuEdit";
            this.costdocMenuEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.costdocMenuEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.costdocMenuEdit_ButtonClick);
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = " ";
            this.gridColumn14.ColumnEdit = this.menuNEdit;
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.FixedWidth = true;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 1;
            this.gridColumn14.Width = 30;
            // 
            // menuNEdit
            // 
            this.menuNEdit.AutoHeight = false;
            this.menuNEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::norrevik.Images.menu16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.menuNEdit.Name = "menuNEdit";
            this.menuNEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.menuNEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.menuNEdit_ButtonClick);
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.labelControl2);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl5.Location = new System.Drawing.Point(0, 352);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(555, 28);
            this.panelControl5.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.costsBindingSource, "SpecialConditions", true));
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl2.Location = new System.Drawing.Point(2, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(551, 24);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "...";
            // 
            // bm
            // 
            this.bm.DockControls.Add(this.barDockControlTop);
            this.bm.DockControls.Add(this.barDockControlBottom);
            this.bm.DockControls.Add(this.barDockControlLeft);
            this.bm.DockControls.Add(this.barDockControlRight);
            this.bm.Form = this;
            this.bm.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnEditIncomePosition,
            this.btnNewIncome1,
            this.btnDeleteIncome,
            this.btnInvoiceP1,
            this.btnIncomeAdditionalActionsSubMenu,
            this.btnNewCost1,
            this.btnEditCost,
            this.btnInvoiceN1,
            this.btnCostAdditionalActionsSubMenu,
            this.btnDeleteCost,
            this.btnEditInvoice,
            this.btnPrintInvoice,
            this.btnSendByEmailInvoice,
            this.btnInvoiceOrProformaAdditionalActionsSubMenu,
            this.btnCancelInviceOrProforma,
            this.btnInvoiceAdditionalActionsSubMenu,
            this.barButtonItem4,
            this.barButtonItem5,
            this.btnEditCostdoc,
            this.btnCostdocAdditionalActionsSubMenu,
            this.btnCostdocP1,
            this.btnCancelCostdocOrProforma,
            this.btnCostdocProformaP1,
            this.btnAdminIncomeEdit,
            this.btnAdminCostEdit});
            this.bm.MaxItemId = 27;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1128, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 410);
            this.barDockControlBottom.Size = new System.Drawing.Size(1128, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 410);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1128, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 410);
            // 
            // btnEditIncomePosition
            // 
            this.btnEditIncomePosition.Caption = "Редактиране";
            this.btnEditIncomePosition.Id = 0;
            this.btnEditIncomePosition.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnEditIncomePosition.ItemInMenuAppearance.Disabled.Options.UseFont = true;
            this.btnEditIncomePosition.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnEditIncomePosition.ItemInMenuAppearance.Hovered.Options.UseFont = true;
            this.btnEditIncomePosition.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnEditIncomePosition.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.btnEditIncomePosition.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnEditIncomePosition.ItemInMenuAppearance.Pressed.Options.UseFont = true;
            this.btnEditIncomePosition.Name = "btnEditIncomePosition";
            this.btnEditIncomePosition.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditIncomePosition_ItemClick);
            // 
            // btnNewIncome1
            // 
            this.btnNewIncome1.Caption = "Нов приход";
            this.btnNewIncome1.Id = 1;
            this.btnNewIncome1.Name = "btnNewIncome1";
            this.btnNewIncome1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewIncome1_ItemClick);
            // 
            // btnDeleteIncome
            // 
            this.btnDeleteIncome.Caption = "Изтриване";
            this.btnDeleteIncome.Id = 2;
            this.btnDeleteIncome.Name = "btnDeleteIncome";
            this.btnDeleteIncome.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteIncome_ItemClick);
            // 
            // btnInvoiceP1
            // 
            this.btnInvoiceP1.Caption = "Фактуриране";
            this.btnInvoiceP1.Id = 3;
            this.btnInvoiceP1.Name = "btnInvoiceP1";
            this.btnInvoiceP1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnInvoiceP1_ItemClick);
            // 
            // btnIncomeAdditionalActionsSubMenu
            // 
            this.btnIncomeAdditionalActionsSubMenu.Caption = "Допълнителни действия";
            this.btnIncomeAdditionalActionsSubMenu.Id = 4;
            this.btnIncomeAdditionalActionsSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDeleteIncome)});
            this.btnIncomeAdditionalActionsSubMenu.Name = "btnIncomeAdditionalActionsSubMenu";
            // 
            // btnNewCost1
            // 
            this.btnNewCost1.Caption = "Нов разход";
            this.btnNewCost1.Id = 5;
            this.btnNewCost1.Name = "btnNewCost1";
            this.btnNewCost1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewCost1_ItemClick);
            // 
            // btnEditCost
            // 
            this.btnEditCost.Caption = "Редактиране";
            this.btnEditCost.Id = 6;
            this.btnEditCost.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnEditCost.ItemInMenuAppearance.Disabled.Options.UseFont = true;
            this.btnEditCost.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnEditCost.ItemInMenuAppearance.Hovered.Options.UseFont = true;
            this.btnEditCost.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnEditCost.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.btnEditCost.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnEditCost.ItemInMenuAppearance.Pressed.Options.UseFont = true;
            this.btnEditCost.Name = "btnEditCost";
            this.btnEditCost.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditCost_ItemClick);
            // 
            // btnInvoiceN1
            // 
            this.btnInvoiceN1.Caption = "Въвеждане на фактура за разход";
            this.btnInvoiceN1.Id = 7;
            this.btnInvoiceN1.Name = "btnInvoiceN1";
            this.btnInvoiceN1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnInvoiceN1_ItemClick);
            // 
            // btnCostAdditionalActionsSubMenu
            // 
            this.btnCostAdditionalActionsSubMenu.Caption = "Допълнителни действия";
            this.btnCostAdditionalActionsSubMenu.Id = 9;
            this.btnCostAdditionalActionsSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDeleteCost)});
            this.btnCostAdditionalActionsSubMenu.Name = "btnCostAdditionalActionsSubMenu";
            // 
            // btnDeleteCost
            // 
            this.btnDeleteCost.Caption = "Изтриване";
            this.btnDeleteCost.Id = 10;
            this.btnDeleteCost.Name = "btnDeleteCost";
            this.btnDeleteCost.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteCost_ItemClick);
            // 
            // btnEditInvoice
            // 
            this.btnEditInvoice.Caption = "Редактиране на фактура (проформа)";
            this.btnEditInvoice.Id = 11;
            this.btnEditInvoice.Name = "btnEditInvoice";
            this.btnEditInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // btnPrintInvoice
            // 
            this.btnPrintInvoice.Caption = "Печат на фактура (проформа)";
            this.btnPrintInvoice.Id = 12;
            this.btnPrintInvoice.Name = "btnPrintInvoice";
            // 
            // btnSendByEmailInvoice
            // 
            this.btnSendByEmailInvoice.Caption = "Изпращане по e-mail на фактура (проформа)";
            this.btnSendByEmailInvoice.Id = 13;
            this.btnSendByEmailInvoice.Name = "btnSendByEmailInvoice";
            // 
            // btnInvoiceOrProformaAdditionalActionsSubMenu
            // 
            this.btnInvoiceOrProformaAdditionalActionsSubMenu.Caption = "Действия с фактура (проформа)";
            this.btnInvoiceOrProformaAdditionalActionsSubMenu.Id = 14;
            this.btnInvoiceOrProformaAdditionalActionsSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSendByEmailInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInvoiceAdditionalActionsSubMenu)});
            this.btnInvoiceOrProformaAdditionalActionsSubMenu.Name = "btnInvoiceOrProformaAdditionalActionsSubMenu";
            // 
            // btnInvoiceAdditionalActionsSubMenu
            // 
            this.btnInvoiceAdditionalActionsSubMenu.Caption = "Допълнителни действия";
            this.btnInvoiceAdditionalActionsSubMenu.Id = 16;
            this.btnInvoiceAdditionalActionsSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancelInviceOrProforma),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4)});
            this.btnInvoiceAdditionalActionsSubMenu.Name = "btnInvoiceAdditionalActionsSubMenu";
            // 
            // btnCancelInviceOrProforma
            // 
            this.btnCancelInviceOrProforma.Caption = "Анулиране";
            this.btnCancelInviceOrProforma.Id = 15;
            this.btnCancelInviceOrProforma.Name = "btnCancelInviceOrProforma";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Издаване на дебитно известие";
            this.barButtonItem5.Id = 18;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Издаване на кредитно известие";
            this.barButtonItem4.Id = 17;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // btnEditCostdoc
            // 
            this.btnEditCostdoc.Caption = "Редактиране на фактура (проформа) за разход";
            this.btnEditCostdoc.Id = 20;
            this.btnEditCostdoc.Name = "btnEditCostdoc";
            this.btnEditCostdoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditCostdoc_ItemClick);
            // 
            // btnCostdocAdditionalActionsSubMenu
            // 
            this.btnCostdocAdditionalActionsSubMenu.Caption = "Допълнителни действия";
            this.btnCostdocAdditionalActionsSubMenu.Id = 21;
            this.btnCostdocAdditionalActionsSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancelCostdocOrProforma)});
            this.btnCostdocAdditionalActionsSubMenu.Name = "btnCostdocAdditionalActionsSubMenu";
            // 
            // btnCancelCostdocOrProforma
            // 
            this.btnCancelCostdocOrProforma.Caption = "Анулиране";
            this.btnCancelCostdocOrProforma.Id = 23;
            this.btnCancelCostdocOrProforma.Name = "btnCancelCostdocOrProforma";
            this.btnCancelCostdocOrProforma.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelCostdocOrProforma_ItemClick);
            // 
            // btnCostdocP1
            // 
            this.btnCostdocP1.Caption = "Въвеждане на фактура за разход";
            this.btnCostdocP1.Id = 22;
            this.btnCostdocP1.Name = "btnCostdocP1";
            this.btnCostdocP1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCostdocP1_ItemClick);
            // 
            // btnCostdocProformaP1
            // 
            this.btnCostdocProformaP1.Caption = "Въвеждане на проформа фактура за разход";
            this.btnCostdocProformaP1.Id = 24;
            this.btnCostdocProformaP1.Name = "btnCostdocProformaP1";
            this.btnCostdocProformaP1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCostdocProformaP1_ItemClick);
            // 
            // btnAdminIncomeEdit
            // 
            this.btnAdminIncomeEdit.Caption = "Редактиране";
            this.btnAdminIncomeEdit.Id = 25;
            this.btnAdminIncomeEdit.Name = "btnAdminIncomeEdit";
            this.btnAdminIncomeEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdminIncomeEdit_ItemClick);
            // 
            // btnAdminCostEdit
            // 
            this.btnAdminCostEdit.Caption = "Редактиране";
            this.btnAdminCostEdit.Id = 26;
            this.btnAdminCostEdit.Name = "btnAdminCostEdit";
            this.btnAdminCostEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdminCostEdit_ItemClick);
            // 
            // incomePopup
            // 
            this.incomePopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNewIncome1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditIncomePosition),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInvoiceP1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInvoiceOrProformaAdditionalActionsSubMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnIncomeAdditionalActionsSubMenu, true)});
            this.incomePopup.Manager = this.bm;
            this.incomePopup.Name = "incomePopup";
            this.incomePopup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.incomePopup_BeforePopup);
            // 
            // costPopup
            // 
            this.costPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNewCost1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditCost),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInvoiceN1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCostAdditionalActionsSubMenu, true)});
            this.costPopup.Manager = this.bm;
            this.costPopup.Name = "costPopup";
            this.costPopup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.costPopup_BeforePopup);
            // 
            // invoicePopup
            // 
            this.invoicePopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSendByEmailInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInvoiceAdditionalActionsSubMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInvoiceP1)});
            this.invoicePopup.Manager = this.bm;
            this.invoicePopup.Name = "invoicePopup";
            this.invoicePopup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.invoicePopup_BeforePopup);
            // 
            // costdocPopup
            // 
            this.costdocPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditCostdoc),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCostdocAdditionalActionsSubMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCostdocP1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCostdocProformaP1)});
            this.costdocPopup.Manager = this.bm;
            this.costdocPopup.Name = "costdocPopup";
            this.costdocPopup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.costdocPopup_BeforePopup);
            // 
            // adminIncomePopup
            // 
            this.adminIncomePopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAdminIncomeEdit)});
            this.adminIncomePopup.Manager = this.bm;
            this.adminIncomePopup.Name = "adminIncomePopup";
            // 
            // adminCostPopup
            // 
            this.adminCostPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAdminCostEdit)});
            this.adminCostPopup.Manager = this.bm;
            this.adminCostPopup.Name = "adminCostPopup";
            // 
            // ExternalTransportFinancesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ExternalTransportFinancesControl";
            this.Size = new System.Drawing.Size(1128, 410);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.incomesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.incomesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.incomesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceMenuEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuPEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.costGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costdocMenuEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuNEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.incomePopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoicePopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costdocPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adminIncomePopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adminCostPopup)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
