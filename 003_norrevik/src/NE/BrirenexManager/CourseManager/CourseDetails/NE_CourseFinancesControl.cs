/*
 * Shows the income and cost finance positions of one road course in two grids and lets the user
 * add, edit, delete, invoice and register cost documents for them. After construction with a
 * StartupContext, a caller supplies the line with SetLine and the course with Rfl; Rfl loads the
 * course, sets the archive and button state and calls RefillObligations, which fetches every
 * obligation of the course and splits them into the income and cost lists bound to the grids.
 * Every action that can change data ends by calling RefillObligations again. Popup menus are
 * rebuilt in their BeforePopup handlers from the focused row's document id, the archive flag and
 * the restrictions stored by EnforceUiRestrictions. Editing an already documented position goes
 * through an access-code check whose code is cached for the control's lifetime.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Exceptions;
using welnerio.NE;
using welnerio.Services;
using welnerio.Utils;
using norrevik.NE.BrirenexManager.CourseManager.CourseEditors;
using zendelio.AccountingDocuments.Editors;
using zendelio.AccountingDocuments.Wizards;
using zendelio.OperationalFinance.FinancePositions;

namespace norrevik.NE.BrirenexManager.CourseManager.CourseDetails
{
	public partial class NE_CourseFinancesControl : XtraUserControl
	{
		StartupContext startupContext;
		/// <summary>
		/// Every obligation returned for the course; the two lists below are filtered views of it.
		/// </summary>
		List<ObligationContainer> courseObligations;
		/// <summary>
		/// Income rows only, bound to incomesBindingSource.
		/// </summary>
		List<ObligationContainer> courseObligationsP;
		/// <summary>
		/// Cost rows only, bound to costsBindingSource.
		/// </summary>
		List<ObligationContainer> courseObligationsN;
		int courseId;
		BrirenexService brirenexService;
		AccountingService accService;
		ObligationService service;
		/// <summary>
		/// Which grid panels show: 0 incomes only, 1 costs only, 2 both; kept in range by
		/// RotatePanelsVisibility.
		/// </summary>
		int panelsVisibilityMode;
		/// <summary>
		/// True when the loaded course has an archive date; it cancels the income, cost, invoice
		/// and cost-document popups.
		/// </summary>
		bool isArc;
		bool IsPartOfSearchWindow;
		/// <summary>
		/// Access code cached after a granted admin-edit check and shared by the income and cost
		/// admin edits; reset by an AbortException in either.
		/// </summary>
		string uac;
		SecurityService securityService;
		/// <summary>
		/// Null until EnforceUiRestrictions receives a non-null value; the BeforePopup handlers
		/// treat null as "nothing hidden".
		/// </summary>
		CourseObligationsUiRestrictions uiRestrictions;

		/// <summary>
		/// Must be set through SetLine before any new, edit or invoicing action, since they read
		/// its currency, row indexes, company, finance center and folder.
		/// </summary>
		NE_McoBrirenexLine line;

		/// <summary>
		/// Leaves startupContext and all services unset, so every method that loads or saves data
		/// needs the other constructor.
		/// </summary>
		public NE_CourseFinancesControl()
		{
			InitializeComponent();
		}

		public NE_CourseFinancesControl(StartupContext StartupContext)
		{
			InitializeComponent();
			startupContext = StartupContext;
			service = new ObligationService(startupContext.MainForm, startupContext.Role);
			brirenexService = new BrirenexService(startupContext.MainForm, startupContext.Role, null);
			accService = new AccountingService(startupContext.MainForm, startupContext.Role, null);
			securityService = new SecurityService(startupContext.MainForm, startupContext.Role);
			// Mode 2 starts with both grids visible; the first filter click moves to mode 0.
			panelsVisibilityMode = 2;
			SetPanelsVisibility();
			IsPartOfSearchWindow = false;
		}

		public void SetLine(NE_McoBrirenexLine Line)
		{
			line = Line;
		}

		public void Rfl(int CourseId)
		{
			// A zero id is ignored and the previously shown course and rows stay in place.
			if (CourseId == 0) return;
			try
			{
				// Stored before loading so RefillObligations and the dialogs use this course even
				// if the load below fails.
				courseId = CourseId;
				RoadCourseContainer course = brirenexService.LoadRoadCourse(CourseId);
				IndexProcessor idx = new IndexProcessor(course.CourseIndex);
				isArc = course.ArchivedAt.HasValue;
				// The four toolbar buttons are enabled only for a live course outside the search
				// window, so calling Rfl after SetAsPartOfSearchWindow keeps them disabled.
				btnNewIncome.Enabled = !isArc && !IsPartOfSearchWindow;
				btnNewCost.Enabled = !isArc && !IsPartOfSearchWindow;
				btnInvoiceP.Enabled = !isArc && !IsPartOfSearchWindow;
				btnInvoiceN.Enabled = !isArc && !IsPartOfSearchWindow;
				RefillObligations();
			}
			catch (ServiceException) { }
			catch (Exception e)
			{
				startupContext.MainForm.GetLogger().LogException(e.Message, e, true);
			}
		}

		/// <summary>
		/// Reloads from the service and rebinds both grids; on any failure both grids are emptied
		/// through ClearDs instead of keeping stale rows.
		/// </summary>
		private void RefillObligations()
		{
			try
			{
				courseObligations = service.GetCourseObligations(courseId);
				// A row goes to the income list when its RowIndex contains this marker; rows with
				// a null RowIndex or with neither marker appear in no grid, and one with both
				// markers would appear in both.
				courseObligationsP = courseObligations.Where(w => w.RowIndex != null && w.RowIndex.Contains("0020-TsIncome")).ToList();
				courseObligationsN = courseObligations.Where(w => w.RowIndex != null && w.RowIndex.Contains("0021-TsCost")).ToList();
				incomesBindingSource.DataSource = courseObligationsP;
				costsBindingSource.DataSource = courseObligationsN;
			}
			catch (ServiceException) { ClearDs(); }
			catch (Exception e)
			{
				ClearDs();
				startupContext.MainForm.GetLogger().LogException(e.Message, e, true);
			}
		}

		List<ObligationContainer> GetObligations(int a)
		{
			return new List<ObligationContainer>();
		}

		/// <summary>
		/// Builds a prefilled income position and opens the income editor; for income the carrier
		/// is the customer and the line's company and finance center are the supplier side.
		/// </summary>
		void NewIncome()
		{
			try
			{
				ObligationContainer obD = new ObligationContainer();
				RoadCourseContainer course = brirenexService.LoadRoadCourse(courseId);
				// Stops without a dialog when the course can no longer be loaded.
				if (course == null) return;

				// The new position starts at amount 0 and quantity 1 in the line's default
				// currency; the editor is where the user fills in the real values.
				obD.Amount = 0;
				obD.BalanceAmount = 0;
				obD.CurrencyCode = line.DefCurrencyCode;
				obD.CustomerId = course.CarrierId;
				obD.CustomerName = course.CarrierName;

				obD.ObligationType = ObligationTypes.Payable;
				obD.Quantity = 1;

				obD.CourseId = courseId;
				obD.RowIndex = line.IncomeOt.RowIndex;

				var subSrv = new SubjectService(startupContext.MainForm, startupContext.Role);
				var comp = subSrv.UsapiLoadSubject(line.CompanyId);
				// The supplier side stays empty when the subject load returns null; the editor
				// still opens.
				if (comp != null)
				{
					obD.SupplierId = comp.SubjectId;
					obD.SupplierName = comp.NormalizedName;
				}
				var fcntr = subSrv.UsapiLoadSubject(line.DefaultFinanceCenterId);
				if (fcntr != null)
				{
					obD.SupplierProfitCenterId = fcntr.SubjectId;
					obD.SupplierProfitCenterName = fcntr.NormalizedName;
				}

				using (var f = FinancePositionEditor21Form.CreateForIncome(startupContext.MainForm, startupContext.Role, line, obD))
				{
					f.ShowDialog();
					// Refill runs whatever the dialog result, so a cancelled editor costs only a
					// reload.
					RefillObligations();
				}
			}
			catch (ServiceException) { }
			catch (Exception e)
			{
				startupContext.MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(e.Message), e, true);
			}
		}

		/// <summary>
		/// Mirror of NewIncome with the parties swapped: the carrier becomes the supplier and the
		/// company and finance center become the customer side.
		/// </summary>
		void NewCost()
		{
			try
			{
				ObligationContainer obD = new ObligationContainer();
				RoadCourseContainer course = brirenexService.LoadRoadCourse(courseId);
				if (course == null) return;

				obD.Amount = 0;
				obD.BalanceAmount = 0;
				obD.CurrencyCode = line.DefCurrencyCode;
				obD.SupplierId = course.CarrierId;
				obD.SupplierName = course.CarrierName;

				obD.ObligationType = ObligationTypes.Payable;
				obD.Quantity = 1;

				obD.CourseId = courseId;
				obD.RowIndex = line.CostOt.RowIndex;

				var subSrv = new SubjectService(startupContext.MainForm, startupContext.Role);
				var comp = subSrv.UsapiLoadSubject(line.CompanyId);
				if (comp != null)
				{
					obD.CustomerId = comp.SubjectId;
					obD.CustomerName = comp.NormalizedName;
				}
				var fcntr = subSrv.UsapiLoadSubject(line.DefaultFinanceCenterId);
				if (fcntr != null)
				{
					obD.CustomerProfitCenterId = fcntr.SubjectId;
					obD.CustomerProfitCenterName = fcntr.NormalizedName;
				}

				using (var f = FinancePositionEditor21Form.CreateForCost(startupContext.MainForm, startupContext.Role, line, obD))
				{
					f.ShowDialog();
					RefillObligations();
				}
			}
			catch (ServiceException) { }
			catch (Exception e)
			{
				startupContext.MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(e.Message), e, true);
			}
		}

		/// <summary>
		/// Opens the editor for the focused income row unless the row already has a finance
		/// document.
		/// </summary>
		public void EditIncome()
		{
			try
			{
				ObligationContainer obD = incomesBindingSource.Current as ObligationContainer;
				if (obD == null) return;
				// A positive FdId means a document is attached; the user gets an error and is sent
				// to the admin edit, which works on the same focused row and asks for an access
				// code.
				if (obD.FdId > 0)
				{
					startupContext.MainForm.GetLogger().LogError("Финансовата позиция е фактурирана и подлежи на редакция през административна процедура.", true);
					btnAdminIncomeEdit_ItemClick(this, null);
					return;
				}
				using (var f = FinancePositionEditor21Form.CreateForIncome(startupContext.MainForm, startupContext.Role, line, obD))
				{
					f.ShowDialog();
					RefillObligations();
				}
			}
			catch (ServiceException) { }
			catch (Exception e)
			{
				startupContext.MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(e.Message), e, true);
			}
		}

		/// <summary>
		/// Same flow as EditIncome for the focused cost row, redirecting documented rows to the
		/// cost admin edit.
		/// </summary>
		public void EditCost()
		{
			try
			{
				ObligationContainer obD = costsBindingSource.Current as ObligationContainer;
				if (obD == null) return;
				if (obD.FdId > 0)
				{
					startupContext.MainForm.GetLogger().LogError("По финансовата позиция е въведена фактура за разход. Позицията подлежи на редакция през административна процедура.", true);
					btnAdminCostEdit_ItemClick(this, null);
					return;
				}

				using (var f = FinancePositionEditor21Form.CreateForCost(startupContext.MainForm, startupContext.Role, line, obD))
				{
					f.ShowDialog();
					RefillObligations();
				}
			}
			catch (ServiceException) { }
			catch (Exception e)
			{
				startupContext.MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(e.Message), e, true);
			}
		}

		/// <summary>
		/// Each mode picks the filter button image and which split panel collapses; mode 0 hides
		/// the cost panel, mode 1 hides the income panel, mode 2 names no panel to collapse so both
		/// grids stay in view.
		/// </summary>
		void SetPanelsVisibility()
		{
			if (panelsVisibilityMode == 0)
			{
				btnFinFIlter.Image = Images.finIncome16;
				splitContainerControl1.CollapsePanel = SplitCollapsePanel.Panel2;
				splitContainerControl1.Collapsed = true;
			}

			if (panelsVisibilityMode == 1)
			{
				btnFinFIlter.Image = Images.finCost16;
				splitContainerControl1.CollapsePanel = SplitCollapsePanel.Panel1;
				splitContainerControl1.Collapsed = true;
			}

			if (panelsVisibilityMode == 2)
			{
				btnFinFIlter.Image = Images.finAll16;
				splitContainerControl1.CollapsePanel = SplitCollapsePanel.None;
				splitContainerControl1.Collapsed = true;
			}
		}

		void RotatePanelsVisibility()
		{
			// Cycles 2 → 0 → 1 → 2; for example from mode 1, (1 + 1) % 3 gives 2.
			panelsVisibilityMode = (panelsVisibilityMode + 1) % 3;
			SetPanelsVisibility();
		}

		/// <summary>
		/// Runs the invoicing flow for the whole course, optionally followed by a proforma step.
		/// </summary>
		void PrepareInvoice()
		{
			PrepareInvoiceOptions opt = new PrepareInvoiceOptions();
			opt.FolderOu = line.FolderOu;
			using (PrepareInvoice01Form f = new PrepareInvoice01Form(startupContext.MainForm, startupContext.Role, opt))
			{
				// A count of zero means there is nothing to invoice; the method returns with an
				// info message and without a refill.
				if (f.RflCourseObligations(courseId, true) == 0)
				{
					startupContext.MainForm.GetLogger().LogInfo("По избрания курс няма нищо за фактуриране", true);
					return;
				}
				// Only a Yes result from the invoice form leads on to the proforma form, which
				// loads the course obligations again and shows its own info message when it finds
				// none.
				if (f.ShowDialog() == DialogResult.Yes)
				{
					using (PrepareProforma01Form pform = new PrepareProforma01Form(startupContext.MainForm, startupContext.Role, opt))
					{
						if (pform.RflCourseObligations(courseId, true) == 0)
						{
							startupContext.MainForm.GetLogger().LogInfo("По избраната пратка няма нищо за фактуриране", true);
							RefillObligations();
							return;
						}
						pform.ShowDialog();
					}
				}
				RefillObligations();
			}
		}

		/// <summary>
		/// Registers a cost document against the course's cost obligations; the proforma button of
		/// the form is hidden so only a real cost document can be entered here.
		/// </summary>
		void PrepareCostdoc()
		{
			PrepareCostdocOptions opt = new PrepareCostdocOptions();
			opt.FolderOu = line.FolderOu;
			using (PrepareCostdoc01Form f = new PrepareCostdoc01Form(startupContext.MainForm, startupContext.Role, opt))
			{
				f.HideProformaButton();
				// With nothing to cover, it returns early and skips the refill.
				if (f.RflCourseObligations(courseId, true) == 0)
				{
					startupContext.MainForm.GetLogger().LogInfo("По избраната позиция няма разходи за оправдаване.", true);
					return;
				}
				f.ShowDialog();
			}
			RefillObligations();
		}

		/// <summary>
		/// Same flow as PrepareCostdoc with the proforma form, used by the cost-document popup.
		/// </summary>
		void PrepareCostdocProforma()
		{
			PrepareCostdocOptions opt = new PrepareCostdocOptions();
			opt.FolderOu = line.FolderOu;
			using (PrepareCostdocProforma01Form f = new PrepareCostdocProforma01Form(startupContext.MainForm, startupContext.Role, opt))
			{
				if (f.RflCourseObligations(courseId, true) == 0)
				{
					startupContext.MainForm.GetLogger().LogInfo("По избраната позиция няма разходи за оправдаване.", true);
					return;
				}
				f.ShowDialog();
			}
			RefillObligations();
		}

		/// <summary>
		/// Opens the invoice editor for the focused income row's document; rows without a document
		/// and document types other than Invoice do nothing.
		/// </summary>
		void EditInvoiceOrProforma()
		{
			try
			{
				ObligationContainer obD = incomesBindingSource.Current as ObligationContainer;
				if (obD == null) return;
				if (obD.FdId == 0) return;

				if (obD.FdType == ObligationFdTypes.Invoice)
				{
					var opdata = new FdDocumentEditorFormSettings();
					// The editor is opened with unit prices hidden.
					opdata.ShowUnitPrice = false;
					using (var f = new InvoiceEditor01Form(startupContext.MainForm, startupContext.Role, obD.FdId, opdata))
						f.ShowDialog();
				}
			}
			catch (ServiceException) { }
			catch (Exception e)
			{
				startupContext.MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(e.Message), e, true);
			}
		}

		/// <summary>
		/// Empties both grids; any exception from clearing is swallowed so it can run inside other
		/// catch blocks.
		/// </summary>
		public void ClearDs()
		{
			try
			{
				incomesBindingSource.Clear();
				costsBindingSource.Clear();
			}
			catch { }
		}

		/// <summary>
		/// Switches the control to read-mostly mode: toolbar buttons are disabled, double-click
		/// editing stops and the row menus show only the admin edit.
		/// </summary>
		public void SetAsPartOfSearchWindow()
		{
			IsPartOfSearchWindow = true;
			btnNewIncome.Enabled = false;
			btnNewCost.Enabled = false;
			btnInvoiceP.Enabled = false;
			btnInvoiceN.Enabled = false;
		}

		/// <summary>
		/// Hides buttons and menu items the caller forbids and stores the restrictions for the
		/// BeforePopup handlers; a null argument is ignored and leaves earlier restrictions in
		/// force.
		/// </summary>
		public void EnforceUiRestrictions(CourseObligationsUiRestrictions Restrictions)
		{
			if (Restrictions == null) return;
			uiRestrictions = Restrictions;
			btnNewIncome.Visible = !Restrictions.HideIncomeNew;
			btnNewIncome1.Visibility = Restrictions.HideIncomeNew ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
			btnEditIncomePosition.Visibility = Restrictions.HideIncomeEdit ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
			btnDeleteIncome.Visibility = Restrictions.HideIncomeDelete ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;

			btnInvoiceP.Visible = !Restrictions.HideInvoiceCreate;
			btnInvoiceP1.Visibility = Restrictions.HideInvoiceCreate ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
			btnEditInvoice.Visibility = Restrictions.HideInvoiceEdit ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
			btnPrintInvoice.Visibility = Restrictions.HideInvoicePrint ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
			btnSendByEmailInvoice.Visibility = Restrictions.HideInvoiceSendByEmail ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
			btnCancelInviceOrProforma.Visibility = Restrictions.HideInvoiceCancel ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
			btnDebitNoteNew.Visibility = Restrictions.HideInvoiceMakeDebitNote ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
			btnCreditNoteNew.Visibility = Restrictions.HideInvoiceMakeCreditNote ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;

			btnNewCost.Visible = !Restrictions.HideCostNew;
			btnNewCost1.Visibility = Restrictions.HideCostNew ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
			btnEditCost.Visibility = Restrictions.HideCostEdit ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
			btnDeleteCost.Visibility = Restrictions.HideCostDelete ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
			btnInvoiceN.Visible = !Restrictions.HideCostDocumentRegister;
			btnInvoiceN1.Visibility = Restrictions.HideCostDocumentRegister ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;

			// The invoice submenu is hidden only when all three of its items (cancel, debit note,
			// credit note) are hidden, so it never opens empty.
			btnInvoiceAdditionalActionsSubMenu.Visibility = Restrictions.HideInvoiceCancel
				&& Restrictions.HideInvoiceMakeDebitNote && Restrictions.HideInvoiceMakeCreditNote
				? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
		}

		/// <summary>
		/// Maps a hidden flag to menu visibility: true gives Never, false gives Always.
		/// </summary>
		private DevExpress.XtraBars.BarItemVisibility VisibleUnless(bool hidden)
		{
			return hidden ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
		}

		#region Events

		private void btnNewIncome_Click(object sender, EventArgs e)
		{
			NewIncome();
		}

		private void btnEditIncomePosition_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			EditIncome();
		}

		private void incomesView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
		{
			// Only row and user menu requests open a popup; other grid menus such as column
			// headers are left to the grid.
			if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User)
			{
				// In the search window the admin popup, which holds only the admin edit, replaces
				// the full income menu; it has no BeforePopup handler, so the archive flag does
				// not block it.
				if (IsPartOfSearchWindow)
				{
					adminIncomePopup.ShowPopup(System.Windows.Forms.Cursor.Position);
					return;
				}
				incomePopup.ShowPopup(System.Windows.Forms.Cursor.Position);
			}
		}

		private void menuPEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (IsPartOfSearchWindow)
			{
				adminIncomePopup.ShowPopup(System.Windows.Forms.Cursor.Position);
				return;
			}
			incomePopup.ShowPopup(System.Windows.Forms.Cursor.Position);
		}

		private void btnNewCost_Click(object sender, EventArgs e)
		{
			NewCost();
		}

		private void btnFinFIlter_Click(object sender, EventArgs e)
		{
			RotatePanelsVisibility();
		}

		private void btnNewIncome1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			NewIncome();
		}

		private void incomesView_DoubleClick(object sender, EventArgs e)
		{
			// Double-click editing is off in the search window; editing there goes through the
			// admin popup.
			if (IsPartOfSearchWindow) return;
			EditIncome();
		}

		private void menuNEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (IsPartOfSearchWindow)
			{
				adminCostPopup.ShowPopup(System.Windows.Forms.Cursor.Position);
				return;
			}
			costPopup.ShowPopup(System.Windows.Forms.Cursor.Position);
		}

		private void costView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
		{
			if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User)
			{
				if (IsPartOfSearchWindow)
				{
					adminCostPopup.ShowPopup(System.Windows.Forms.Cursor.Position);
					return;
				}
				costPopup.ShowPopup(System.Windows.Forms.Cursor.Position);
			}
		}

		private void btnNewCost1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			NewCost();
		}

		private void btnEditCost_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			EditCost();
		}

		private void costView_DoubleClick(object sender, EventArgs e)
		{
			if (IsPartOfSearchWindow) return;
			EditCost();
		}

		private void btnInvoiceP_Click(object sender, EventArgs e)
		{
			PrepareInvoice();
		}

		private void btnInvoiceP1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			PrepareInvoice();
		}

		/// <summary>
		/// Opens for any row and in any mode; the visibility of its items is decided in
		/// invoicePopup_BeforePopup.
		/// </summary>
		private void invoiceMenuEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			invoicePopup.ShowPopup(System.Windows.Forms.Cursor.Position);
		}

		private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			EditInvoiceOrProforma();
		}

		private void incomePopup_BeforePopup(object sender, CancelEventArgs e)
		{
			try
			{
				// Set before the row check so an archived course cancels the menu even when no row
				// is focused.
				e.Cancel = isArc;
				ObligationContainer obD = incomesBindingSource.Current as ObligationContainer;
				if (obD == null) return;
				// Without a document the invoice actions submenu is hidden and invoicing is
				// offered unless restricted; with a document it is the reverse, so a row is never
				// invoiced twice from this menu.
				if (obD.FdId <= 0)
				{
					btnInvoiceOrProformaAdditionalActionsSubMenu.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
					btnInvoiceP1.Visibility = VisibleUnless(uiRestrictions != null && uiRestrictions.HideInvoiceCreate);
				}
				else
				{
					btnInvoiceOrProformaAdditionalActionsSubMenu.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
					btnInvoiceP1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
				}
			}
			catch { }
		}

		private void invoicePopup_BeforePopup(object sender, CancelEventArgs e)
		{
			try
			{
				e.Cancel = isArc;
				ObligationContainer obD = incomesBindingSource.Current as ObligationContainer;
				if (obD == null) return;
				// A row without a document shows only the invoicing entry; a documented row shows
				// edit, print, e-mail and the extra actions, each still subject to the stored
				// restrictions.
				if (obD.FdId <= 0)
				{
					btnInvoiceP1.Visibility = VisibleUnless(uiRestrictions != null && uiRestrictions.HideInvoiceCreate);
					btnEditInvoice.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
					btnPrintInvoice.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
					btnSendByEmailInvoice.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
					btnInvoiceAdditionalActionsSubMenu.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
				}
				else
				{
					btnInvoiceP1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
					btnEditInvoice.Visibility = VisibleUnless(uiRestrictions != null && uiRestrictions.HideInvoiceEdit);
					btnPrintInvoice.Visibility = VisibleUnless(uiRestrictions != null && uiRestrictions.HideInvoicePrint);
					btnSendByEmailInvoice.Visibility = VisibleUnless(uiRestrictions != null && uiRestrictions.HideInvoiceSendByEmail);
					// Hidden only when restrictions exist and all three extra actions are hidden,
					// matching EnforceUiRestrictions.
					btnInvoiceAdditionalActionsSubMenu.Visibility = VisibleUnless(uiRestrictions != null && uiRestrictions.HideInvoiceCancel
						&& uiRestrictions.HideInvoiceMakeDebitNote && uiRestrictions.HideInvoiceMakeCreditNote);
				}
			}
			catch { }
		}

		private void btnInvoiceN_Click(object sender, EventArgs e)
		{
			PrepareCostdoc();
		}

		private void costdocMenuEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// No cost-document menu in the search window.
			if (IsPartOfSearchWindow) return;
			costdocPopup.ShowPopup(System.Windows.Forms.Cursor.Position);
		}

		private void costdocPopup_BeforePopup(object sender, CancelEventArgs e)
		{
			try
			{
				e.Cancel = isArc;
				ObligationContainer obD = costsBindingSource.Current as ObligationContainer;
				if (obD == null) return;
				// No restrictions apply here: an undocumented cost row offers the two entry forms,
				// a documented one offers edit and the cancel submenu.
				if (obD.FdId <= 0)
				{
					btnCostdocP1.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
					btnCostdocProformaP1.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
					btnEditCostdoc.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
					btnCostdocAdditionalActionsSubMenu.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
				}
				else
				{
					btnCostdocP1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
					btnCostdocProformaP1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
					btnEditCostdoc.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
					btnCostdocAdditionalActionsSubMenu.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
				}
			}
			catch { }
		}

		private void btnCostdocP1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			PrepareCostdoc();
		}

		private void btnDeleteIncome_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				// Deletion asks for Yes/No confirmation showing article, amount with two decimals
				// and currency, for example "Fuel, 12.50 EUR"; any other answer leaves the row
				// untouched.
				ObligationContainer obD = incomesBindingSource.Current as ObligationContainer;
				if (obD == null) return;
				if (XtraMessageBox.Show(string.Format("Избрахте изтриване на приходна позиция {0}, {1:0.00} {2}. Моля потвърдете.",
					obD.ArticleName, obD.Amount, obD.CurrencyCode), "Изтриване на приход", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
				// The second argument is true only when the row's RowIndex contains this marker;
				// rows in the grid always have a non-null RowIndex because RefillObligations
				// filters out nulls.
				accService.DeleteObligation(obD.ObligationId, obD.RowIndex.Contains("0100-OrgTrf"));
				RefillObligations();
			}
			catch (ServiceException) { }
			catch (Exception ex)
			{
				startupContext.MainForm.GetLogger().LogException(ex.Message, ex, true);
			}
		}

		private void btnDeleteCost_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				ObligationContainer obD = costsBindingSource.Current as ObligationContainer;
				if (obD == null) return;
				if (XtraMessageBox.Show(string.Format("Избрахте изтриване на разходна позиция {0}, {1:0.00} {2}. Моля потвърдете.",
					obD.ArticleName, obD.Amount, obD.CurrencyCode), "Изтриване на разход", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
				accService.DeleteObligation(obD.ObligationId, obD.RowIndex.Contains("0100-OrgTrf"));
				RefillObligations();
			}
			catch (ServiceException) { }
			catch (Exception ex)
			{
				startupContext.MainForm.GetLogger().LogException(ex.Message, ex, true);
			}
		}

		private void btnEditCostdoc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{

		}

		private void btnInvoiceN1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{

		}

		/// <summary>
		/// Cancels the cost document attached to the focused cost row after showing its number,
		/// date and supplier for confirmation.
		/// </summary>
		private void btnCancelCostdocOrProforma_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				ObligationContainer obD = costsBindingSource.Current as ObligationContainer;
				if (obD == null) return;
				// Rows without a document are ignored.
				if (obD.FdId == 0) return;

				// Costdoc and CostdocProforma use separate cancel calls; any other document type
				// falls through both branches and does nothing.
				if (obD.FdType == ObligationFdTypes.Costdoc)
				{
					var costdoc = accService.LoadCostdoc(obD.FdId);
					if (XtraMessageBox.Show(string.Format("Избрахте изтриване на {0} от дата {1}, доставчик {2}",
						costdoc.DocNum, costdoc.DocDate.ToShortDateString(), costdoc.SupplierName),
						"Анулиране на насрещна фактура", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
					accService.CancelCostdoc(costdoc.CostdocId);
					RefillObligations();
				}

				if (obD.FdType == ObligationFdTypes.CostdocProforma)
				{
					var costdoc = accService.LoadCostdoc(obD.FdId);
					if (XtraMessageBox.Show(string.Format("Избрахте изтриване на {0} от дата {1}, доставчик {2}",
						costdoc.DocNum, costdoc.DocDate.ToShortDateString(), costdoc.SupplierName),
						"Анулиране на насрещна проформа фактура", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
					accService.CancelCostdocProforma(costdoc.CostdocId);
					RefillObligations();
				}
			}
			catch (AbortException) { }
			catch (ServiceException) { }
			catch (Exception ex)
			{
				startupContext.MainForm.GetLogger().LogException(ex.Message, ex, true);
			}
		}

		private void btnCostdocProformaP1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			PrepareCostdocProforma();
		}

		private void costPopup_BeforePopup(object sender, CancelEventArgs e)
		{
			// The cost menu has fixed items, so the only check is to block it for archived
			// courses.
			e.Cancel = isArc;
		}

		/// <summary>
		/// Opens the admin editor for the focused income row, which is the only way to change a
		/// position that already has a document.
		/// </summary>
		private void btnAdminIncomeEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				ObligationContainer obD = incomesBindingSource.Current as ObligationContainer;
				if (obD == null) return;
				// After normalizing, a zero-length code means none is cached, so the user is
				// prompted and the code is checked against the admin-mode rule.
				uac = Misc.Normalize(uac);
				if (uac.Length == 0)
				{
					string enteredUac = UacForm.UacCheck();
					// A denied code shows a warning and is not cached, so the next attempt prompts
					// again.
					if (!securityService.CheckUacRule(enteredUac, "shipment_obligation_admin_mode").IsGranted)
					{
						XtraMessageBox.Show("Предоставения код няма достъп до процедурата по служебно редактиране на финансова позиция.",
							"Служебно редактиране на финансова позиция.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
					// A granted code is cached and reused by both admin edits without prompting
					// while this control lives.
					uac = enteredUac;
				}
				// The code travels with the obligation into the admin editor.
				obD.Uac = uac;
				using (var f = new FinancePositionEditor21AForm(startupContext.MainForm, startupContext.Role, obD))
				{
					f.ShowDialog();
					RefillObligations();
				}
			}
			catch (AbortException) { uac = ""; }
			catch (ServiceException) { }
			catch (Exception ex)
			{
				startupContext.MainForm.GetLogger().LogException(ex.Message, ex, true);
			}
		}

		/// <summary>
		/// Same flow as the income admin edit for the focused cost row, sharing the same cached
		/// access code.
		/// </summary>
		private void btnAdminCostEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				ObligationContainer obD = costsBindingSource.Current as ObligationContainer;
				if (obD == null) return;
				uac = Misc.Normalize(uac);
				if (uac.Length == 0)
				{
					string enteredUac = UacForm.UacCheck();
					if (!securityService.CheckUacRule(enteredUac, "shipment_obligation_admin_mode").IsGranted)
					{
						XtraMessageBox.Show("Предоставения код няма достъп до процедурата по служебно редактиране на финансова позиция.",
							"Служебно редактиране на финансова позиция.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
					uac = enteredUac;
				}
				obD.Uac = uac;
				using (var f = new FinancePositionEditor21AForm(startupContext.MainForm, startupContext.Role, obD))
				{
					f.ShowDialog();
					RefillObligations();
				}
			}
			catch (AbortException) { uac = ""; }
			catch (ServiceException) { }
			catch (Exception ex)
			{
				startupContext.MainForm.GetLogger().LogException(ex.Message, ex, true);
			}
		}


		#endregion


	}
}
