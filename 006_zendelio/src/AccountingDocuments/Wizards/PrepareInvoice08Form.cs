/*
 * Implements a two-page wizard dialog that lets a user pick warehouse finance obligations for an
 * accounting period and turn the selection into an invoice through the accounting service. The
 * constructor builds service clients from the supplied context and locks tab switching. On Load, a
 * timer defers loading of the warehouse config, title, currency list and obligations until the
 * form is shown. Page one lists current-period obligations and, when the server returns any,
 * obligations from other periods in a second grid; the IsSelected flag in both grids drives the
 * totals and the ids sent to the server. Page two chooses document kind, type and currency, and
 * closing asks for confirmation unless an invoice was created.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.EntityInfo;
using welnerio.NDoc;
using welnerio.Services;
using welnerio.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace zendelio.AccountingDocuments.Wizards
{
	public class PrepareInvoice08Form : XtraForm
	{
		/// <summary>
		/// Supplies main form, role, warehouse config, accounting period and the detailed-hard-copy
		/// flag. Only the parameterised constructor assigns it, and the methods here dereference it
		/// without checks.
		/// </summary>
		private PrepareInvoice08FormContext context;

		private AccountingService accountingService;

		private CommonService commonService;

		private WaitComponent waitComponent;

		/// <summary>
		/// While true, SelectedPageChanging cancels every tab switch, so clicking tab headers
		/// cannot skip a step. The navigation code clears it only around its own SelectedTabPage
		/// assignment and then sets it again.
		/// </summary>
		private bool blockWizardTabChange;

		/// <summary>
		/// Sums of the selected rows from both grids, filled by the first page's Next button. This
		/// Amount total drives the zero and negative checks, while the Bc and Sc totals only feed
		/// the summary label.
		/// </summary>
		private decimal totalAmount;

		private decimal totalAmountBc;

		private decimal totalAmountSc;

		/// <summary>
		/// Mirrors the type lookup's EditValue through EditValueChanged. Null means no type is
		/// chosen, and MakeInvoice refuses to proceed.
		/// </summary>
		private InvoiceTypeContainer selectedInvoiceType;

		private ProformaTypeContainer selectedProformaType;

		/// <summary>
		/// Mirrors the currency lookup. Every type change resets it to null unless the type fixes a
		/// currency.
		/// </summary>
		private CurrencyContainer selectedCurrency;

		/// <summary>
		/// Holds the full list from the common service. currencyListRestricted is a fresh copy
		/// minus a type's forbidden code, rebuilt on each type change so this list itself is never
		/// altered.
		/// </summary>
		private List<CurrencyContainer> currencyList;

		private List<CurrencyContainer> currencyListRestricted;

		private InvoiceContainer invoice;

		private ProformaContainer proforma;

		/// <summary>
		/// Set only after an invoice is created without error, so FormClosing skips the
		/// confirmation when the OK result closes the dialog.
		/// </summary>
		private bool forceExit;

		/// <summary>
		/// Loaded once at startup. Its FinanceConfig.FdOu becomes the invoice folder; it stays null
		/// if loading fails.
		/// </summary>
		private WmsConfig wmsConfig;

		private IContainer components = null;

		private XtraTabControl xtraTabControl1;

		private XtraTabPage xtraTabPage2;

		private XtraTabPage xtraTabPage3;

		private PanelControl panelControl3;

		private PanelControl panelControl4;

		private SimpleButton btnP2Cancel;

		private SimpleButton btnP1Next;

		private SimpleButton btnP1Prev;

		private PanelControl panelControl5;

		private PanelControl panelControl6;

		private SimpleButton btnP3Cancel;

		private SimpleButton btnP3Next;

		private SimpleButton btnP3Prev;

		private DevExpress.XtraGrid.GridControl obligationsGrid;

		private DevExpress.XtraGrid.Views.Grid.GridView obligationsView;

		private DevExpress.XtraGrid.Columns.GridColumn colIsSelected;

		private DevExpress.XtraGrid.Columns.GridColumn colArticleName;

		private DevExpress.XtraGrid.Columns.GridColumn colAmount;

		private DevExpress.XtraGrid.Columns.GridColumn colCurrency;

		private DevExpress.XtraGrid.Columns.GridColumn colBookingAmount;

		private DevExpress.XtraGrid.Columns.GridColumn colStatisticalAmount;

		private DevExpress.XtraGrid.Columns.GridColumn colConObjSummary;

		private System.Windows.Forms.Timer init;

		private PanelControl panelControl7;

		private LabelControl l21;

		private BindingSource obligationsBS;

		private BarManager bm;

		private BarDockControl barDockControlTop;

		private BarDockControl barDockControlBottom;

		private BarDockControl barDockControlLeft;

		private BarDockControl barDockControlRight;

		private BarButtonItem btnObligationsSelectAll;

		private BarButtonItem btnObligationsDeselectAll;

		private PopupMenu obligationsPopup;

		private DevExpress.XtraGrid.Columns.GridColumn colBookingAmountSelected;

		private RepositoryItemCheckEdit isSelectedEdit;

		private DevExpress.XtraGrid.Columns.GridColumn colStatisticalAmountSelected;

		private GridLookUpEdit selectProformaTypeEdit;

		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

		private GridLookUpEdit selectInvoiceTypeEdit;

		private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;

		private CheckEdit chkProformaSelected;

		private CheckEdit chkInvoiceSelected;

		private BindingSource proformaTypesBS;

		private BindingSource invoiceTypesBS;

		private DevExpress.XtraGrid.Columns.GridColumn colCode;

		private PanelControl panelControl8;

		private LabelControl l31;

		private DevExpress.XtraGrid.Columns.GridColumn colDescription;

		private DevExpress.XtraGrid.Columns.GridColumn colCode1;

		private DevExpress.XtraGrid.Columns.GridColumn colDescription1;

		private PanelControl panelControl9;

		private LabelControl l4;

		private LabelControl l3;

		private LabelControl l2;

		private LabelControl l1;

		private LabelControl labelControl1;

		private SearchLookUpEdit selectedCurrencyEdit;

		private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;

		private BindingSource currenciesBS;

		private DevExpress.XtraGrid.Columns.GridColumn colA3Code;

		private DevExpress.XtraGrid.Columns.GridColumn colNameNL;

		private DevExpress.XtraGrid.Columns.GridColumn colInfo;

		private RepositoryItemButtonEdit infoEdit;

		private GroupControl prevPeriodsPanel;

		private DevExpress.XtraGrid.GridControl obligationsOldGrid;

		private DevExpress.XtraGrid.Views.Grid.GridView obligationsOldView;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

		private RepositoryItemCheckEdit isSelectedOldEdit;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;

		private RepositoryItemButtonEdit infoOldEdit;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;

		private BindingSource obligationsOldBS;

		private BarButtonItem btnObligationsOldSelectAll;

		private BarButtonItem btnObligationsOldDeselectAll;

		private PopupMenu obligationsOldPopup;

		public PrepareInvoice08Form()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Hides the other-periods panel until RflObligations finds rows, binds both service
		/// clients to the context's main form and role, ensures the wait popup is hidden, and arms
		/// the tab-change block.
		/// </summary>
		public PrepareInvoice08Form(PrepareInvoice08FormContext Context)
		{
			InitializeComponent();
			prevPeriodsPanel.Visible = false;
			context = Context;
			accountingService = new AccountingService(Context.MainForm, Context.Role, null);
			commonService = new CommonService(Context.MainForm, Context.Role);
			waitComponent = new WaitComponent();
			waitComponent.HidePP();
			blockWizardTabChange = true;
		}

		/// <summary>
		/// Loads the configuration for the context's warehouse. A ServiceException is dropped
		/// without logging and other exceptions are logged; either way wmsConfig keeps its previous
		/// value.
		/// </summary>
		private void RflWmsConfig()
		{
			try
			{
				WmsConfigLoadRes wmsConfigLoadRes = new WmsWarehouseService(context.MainForm, context.Role).WmsConfigLoad(new WmsConfigLoadReq
				{
					WarehouseId = context.WmsWarehouseConfig.WarehouseId
				});
				wmsConfig = wmsConfigLoadRes.WmsConfig;
			}
			catch (ServiceException)
			{
			}
			catch (Exception ex)
			{
				context.MainForm.GetLogger().LogException(ex.Message, ex, true);
			}
		}

		private void RflTitle()
		{
			try
			{
				// The label allows HTML, so the br tag puts the warehouse name and the period
				// dates on separate lines.
				l21.Text = string.Format("Фактуриране на задължения за склад {0} <br> период {1}-{2}", context.WmsWarehouseConfig.WarehouseName, context.AccountingPeriod.BegDate.ToShortDateString(), context.AccountingPeriod.EndDate.ToShortDateString());
			}
			catch (Exception ex)
			{
				context.MainForm.GetLogger().LogException(ex.Message, ex, true);
			}
		}

		/// <summary>
		/// Binds the currency lookup to the full list. This has to run before any type selection,
		/// because the type handlers copy currencyList.
		/// </summary>
		private void RflCurrencyList()
		{
			try
			{
				currencyList = commonService.GetCurrencyList();
				currenciesBS.DataSource = currencyList;
			}
			catch (ServiceException)
			{
			}
			catch (Exception ex)
			{
				context.MainForm.GetLogger().LogException(ex.Message, ex, true);
			}
		}

		/// <summary>
		/// Requests obligations for the context's period and warehouse. ObligationsInPeriod fills
		/// the main grid; OtherObligations, when non-empty, fills the second grid and shows its
		/// panel. A null obligationsOldBS.DataSource is the marker the rest of the form checks
		/// before reading that second list.
		/// </summary>
		private void RflObligations()
		{
			try
			{
				FinancePositionsForInvoiceSelectRes financePositionsForInvoiceSelectRes = new WmsWarehouseService(context.MainForm, context.Role).FinancePositionsForInvoiceSelect(new FinancePositionsForInvoiceSelectReq
				{
					AccountingPeriodId = context.AccountingPeriod.AccountingPeriodId,
					WarehouseId = context.WmsWarehouseConfig.WarehouseId
				});
				obligationsBS.DataSource = financePositionsForInvoiceSelectRes.ObligationsInPeriod;
				if (financePositionsForInvoiceSelectRes.OtherObligations.Count > 0)
				{
					prevPeriodsPanel.Visible = true;
					obligationsOldBS.DataSource = financePositionsForInvoiceSelectRes.OtherObligations;
				}
				else
				{
					obligationsOldBS.DataSource = null;
				}
			}
			catch (ServiceException)
			{
			}
			catch (Exception ex)
			{
				context.MainForm.GetLogger().LogException(ex.Message, ex, true);
			}
		}

		/// <summary>
		/// Setting DialogResult on a modal form starts closing it. Closing goes through
		/// FormClosing, which asks for confirmation because forceExit is still false.
		/// </summary>
		private void Cancel()
		{
			base.DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Flags every item of the underlying list, including rows hidden by the grid's auto-filter
		/// row, then ResetBindings repaints the checkboxes and footer sums. An empty source returns
		/// early; that includes the design-time Type source, which the List cast could not handle.
		/// Any other exception is swallowed.
		/// </summary>
		private void SelectAllObligations()
		{
			try
			{
				if (obligationsBS.Count == 0)
				{
					return;
				}
				foreach (ObligationContainer item in (List<ObligationContainer>)obligationsBS.DataSource)
				{
					item.IsSelected = true;
				}
				obligationsBS.ResetBindings(metadataChanged: false);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Works like SelectAllObligations but clears the flag on every item of the period list.
		/// </summary>
		private void DeselectAllObligations()
		{
			try
			{
				if (obligationsBS.Count == 0)
				{
					return;
				}
				foreach (ObligationContainer item in (List<ObligationContainer>)obligationsBS.DataSource)
				{
					item.IsSelected = false;
				}
				obligationsBS.ResetBindings(metadataChanged: false);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Does the same for the other-periods list. Count is 0 while its DataSource is null, so
		/// the early return covers a grid that was never loaded.
		/// </summary>
		private void SelectAllObligationsOld()
		{
			try
			{
				if (obligationsOldBS.Count == 0)
				{
					return;
				}
				foreach (ObligationContainer item in (List<ObligationContainer>)obligationsOldBS.DataSource)
				{
					item.IsSelected = true;
				}
				obligationsOldBS.ResetBindings(metadataChanged: false);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Clears the flag on every item of the other-periods list, with the same empty-source
		/// guard.
		/// </summary>
		private void DeselectAllObligationsOld()
		{
			try
			{
				if (obligationsOldBS.Count == 0)
				{
					return;
				}
				foreach (ObligationContainer item in (List<ObligationContainer>)obligationsOldBS.DataSource)
				{
					item.IsSelected = false;
				}
				obligationsOldBS.ResetBindings(metadataChanged: false);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Runs the creation path that matches the radio pair. Both checks share a radio group, so
		/// at most one of them is checked.
		/// </summary>
		private void Finish()
		{
			if (chkInvoiceSelected.Checked)
			{
				MakeInvoice();
			}
			if (chkProformaSelected.Checked)
			{
				MakeProforma();
			}
		}

		/// <summary>
		/// Validates type and currency first, showing a message and returning before any button is
		/// touched. It then disables the page buttons and shows the wait popup while it builds and
		/// sends the request. The finally block restores buttons and popup on every path, and only
		/// a run without exceptions sets forceExit and closes with OK.
		/// </summary>
		private void MakeInvoice()
		{
			if (selectedInvoiceType == null)
			{
				XtraMessageBox.Show(string.Format("Не е избран тип на долкумента. Моля изберете тип на документа."), "Издване на фактура", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			if (selectedCurrency == null)
			{
				XtraMessageBox.Show(string.Format("Не е избрана валута на документа. Моля изберете валута на документа."), "Издване на фактура", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			try
			{
				btnP3Next.Enabled = false;
				btnP3Prev.Enabled = false;
				btnP3Cancel.Enabled = false;
				waitComponent.ShowPP(this, "Създаване на фактура", "Създаване на фактура, моля изчакайте...");
				// The warehouse group supplies the parties: its operator becomes the supplier and
				// its owner the customer.
				WarehouseGroupContainer warehouseGroupContainer = new WmsWarehouseService(context.MainForm, context.Role).WarehouseGroupGet(new WarehouseGroupGetReq
				{
					WarehouseGroupId = context.WmsWarehouseConfig.WarehouseGroupId
				});
				// The ids come from the selected rows of the period list. This reads
				// wmsConfig.FinanceConfig, so if the config failed to load, the exception lands in
				// the catch below and the dialog stays open.
				InvoiceCreateReq invoiceCreateReq = new InvoiceCreateReq
				{
					SupplierId = warehouseGroupContainer.WarehouseGroupOperatorId,
					CustomerId = warehouseGroupContainer.WarehouseGroupOwnerId,
					DocType = selectedInvoiceType.InvoiceTypeId,
					DocCurrency = selectedCurrency.A3Code,
					FolderOu = wmsConfig.FinanceConfig.FdOu,
					WarehouseId = context.WmsWarehouseConfig.WarehouseId,
					WarehouseGroupId = context.WmsWarehouseConfig.WarehouseGroupId,
					ObligationsIds = (from s in ((List<ObligationContainer>)obligationsBS.DataSource).Where((ObligationContainer w) => w.IsSelected)
					select s.ObligationId).ToList()
				};
				// The hard copy is Detailed when the context asks for it and BobsValues otherwise,
				// always created ByObligation.
				invoiceCreateReq.UseHardCopyTypeReq = true;
				invoiceCreateReq.HardCopyTypeReq = new InvoiceCreateHardCopyTypeReq
				{
					CreationType = InvoiceCreationTypes.ByObligation,
					HardCopyType = (context.UseDetailedHardCopy ? InvoiceHardCopyTypes.Detailed : InvoiceHardCopyTypes.BobsValues)
				};
				// Selected ids from the other-period grid are appended only when that grid was
				// loaded; its DataSource is null otherwise.
				if (obligationsOldBS.DataSource != null)
				{
					invoiceCreateReq.ObligationsIds.AddRange((from s in ((List<ObligationContainer>)obligationsOldBS.DataSource).Where((ObligationContainer w) => w.IsSelected)
					select s.ObligationId).ToList());
				}
				InvoiceCreateRes invoiceCreateRes = accountingService.InvoiceCreate(invoiceCreateReq);
				// Prints the returned document unless the response says no paper copy is wanted.
				if (!invoiceCreateRes.NoInvoicePaperCopy)
				{
					new NDocProcessor(context.MainForm, context.Role).Print(invoiceCreateRes.NDoc);
				}
			}
			catch (Exception ex)
			{
				// Only non-service exceptions are logged here. A ServiceException passes silently
				// to the reset below.
				if (!(ex is ServiceException))
				{
					context.MainForm.GetLogger().LogException(ex.Message, ex, true);
				}
				// DialogResult None keeps the dialog open, so the user can change the choice and
				// retry.
				base.DialogResult = DialogResult.None;
				return;
			}
			finally
			{
				waitComponent.HidePP();
				btnP3Next.Enabled = true;
				btnP3Prev.Enabled = true;
				btnP3Cancel.Enabled = true;
			}
			forceExit = true;
			base.DialogResult = DialogResult.OK;
		}

		private void MakeProforma()
		{
		}

		/// <summary>
		/// Returns true only when the user confirms with OK.
		/// </summary>
		private bool CloseQuery()
		{
			return XtraMessageBox.Show(string.Format("Избрахте прекъсване на процедурата по фактуриране. Моля потвърдете."), "Прекъсване на фактурирането", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK;
		}

		/// <summary>
		/// Only starts the timer. The data loads on the first tick, after the form has been shown.
		/// </summary>
		private void PrepareInvoice03Form_Load(object sender, EventArgs e)
		{
			init.Enabled = true;
		}

		/// <summary>
		/// Disables itself first so loading runs exactly once. The config and currency list are in
		/// place before page two can use them, and focus moves to the obligations grid last.
		/// </summary>
		private void init_Tick(object sender, EventArgs e)
		{
			init.Enabled = false;
			RflWmsConfig();
			RflTitle();
			RflCurrencyList();
			RflObligations();
			base.ActiveControl = obligationsGrid;
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			Cancel();
		}

		/// <summary>
		/// CloseEditor and UpdateCurrentRow push a checkbox still in edit into its row object;
		/// otherwise the last click could be missing from the sums. Example: selected Amounts
		/// 100.00 and -30.00 total 70.00 and pass. A lone -30.00 is refused as negative, and no
		/// selection totals 0 and is refused as empty.
		/// </summary>
		private void btnP1Next_Click(object sender, EventArgs e)
		{
			obligationsView.CloseEditor();
			obligationsView.UpdateCurrentRow();
			totalAmount = ((List<ObligationContainer>)obligationsBS.DataSource).Where((ObligationContainer w) => w.IsSelected).Sum((ObligationContainer s) => s.Amount);
			totalAmountBc = ((List<ObligationContainer>)obligationsBS.DataSource).Where((ObligationContainer w) => w.IsSelected).Sum((ObligationContainer s) => s.BookingAmount);
			totalAmountSc = ((List<ObligationContainer>)obligationsBS.DataSource).Where((ObligationContainer w) => w.IsSelected).Sum((ObligationContainer s) => s.StatisticalAmount);
			if (obligationsOldBS.DataSource != null)
			{
				totalAmount += ((List<ObligationContainer>)obligationsOldBS.DataSource).Where((ObligationContainer w) => w.IsSelected).Sum((ObligationContainer s) => s.Amount);
				totalAmountBc += ((List<ObligationContainer>)obligationsOldBS.DataSource).Where((ObligationContainer w) => w.IsSelected).Sum((ObligationContainer s) => s.BookingAmount);
				totalAmountSc += ((List<ObligationContainer>)obligationsOldBS.DataSource).Where((ObligationContainer w) => w.IsSelected).Sum((ObligationContainer s) => s.StatisticalAmount);
			}
			if (totalAmount == 0m)
			{
				XtraMessageBox.Show(string.Format("Не са избрани финансови позиции за фактуриране. Моля изберете финансови позиции."), "Фактуриране", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			if (totalAmount < 0m)
			{
				XtraMessageBox.Show(string.Format("Сумата от избраните финансови позиции за фактуриране е отрицателна. Моля изберете финансови позиции така, че сумата за фактуриране да е положителна."), "Фактуриране", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			// The ###,###,##0.00 pattern groups thousands and keeps two decimals. Under comma
			// grouping, 1234567.5 shows as 1,234,567.50.
			l31.Text = $"{context.WmsWarehouseConfig.WarehouseName}{Environment.NewLine}Задължения: {totalAmountBc:###,###,##0.00} лева, ({totalAmountSc:###,###,##0.00} EUR)";
			// Only Normal-class invoice and proforma types are offered. Both lists are reloaded
			// from the service on every forward step.
			invoiceTypesBS.DataSource = accountingService.GetInvoiceTypes().Where((InvoiceTypeContainer w) => w.InvoiceTypeClass == InvoiceTypeClassTypes.Normal).ToList();
			proformaTypesBS.DataSource = (from w in accountingService.GetProformaTypes()
			where w.ProformaTypeClass == ProformaTypeClassTypes.Normal
			select w).ToList();
			// Clearing a previously picked type raises EditValueChanged, which nulls the cached
			// type and empties the four info labels.
			selectInvoiceTypeEdit.EditValue = null;
			selectProformaTypeEdit.EditValue = null;
			// The block is lifted only for this programmatic switch and restored right after.
			blockWizardTabChange = false;
			xtraTabControl1.SelectedTabPage = xtraTabPage3;
			blockWizardTabChange = true;
		}

		/// <summary>
		/// Returns to page one. Page-two choices persist until the next forward step resets the
		/// type pickers.
		/// </summary>
		private void btnP3Prev_Click(object sender, EventArgs e)
		{
			blockWizardTabChange = false;
			xtraTabControl1.SelectedTabPage = xtraTabPage2;
			blockWizardTabChange = true;
		}

		private void btnP3Next_Click(object sender, EventArgs e)
		{
			Finish();
		}

		private void btnObligationsSelectAll_ItemClick(object sender, ItemClickEventArgs e)
		{
			SelectAllObligations();
		}

		private void btnObligationsDeselectAll_ItemClick(object sender, ItemClickEventArgs e)
		{
			DeselectAllObligations();
		}

		private void btnObligationsOldSelectAll_ItemClick(object sender, ItemClickEventArgs e)
		{
			SelectAllObligationsOld();
		}

		private void btnObligationsOldDeselectAll_ItemClick(object sender, ItemClickEventArgs e)
		{
			DeselectAllObligationsOld();
		}

		/// <summary>
		/// Cancels every page change while the flag is set, whatever its source.
		/// </summary>
		private void xtraTabControl1_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
		{
			if (blockWizardTabChange)
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Shows the select/deselect menu at the cursor only for right-clicks on rows or column
		/// headers.
		/// </summary>
		private void customerObligationsView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
		{
			if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
			{
				obligationsPopup.ShowPopup(Cursor.Position);
			}
		}

		private void obligationsOldView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
		{
			if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
			{
				obligationsOldPopup.ShowPopup(Cursor.Position);
			}
		}

		/// <summary>
		/// Commits the checkbox at once, so the unbound selected-amount columns and their footer
		/// sums update immediately rather than when the row loses focus.
		/// </summary>
		private void isSelectedEdit_CheckedChanged(object sender, EventArgs e)
		{
			obligationsView.CloseEditor();
			obligationsView.UpdateCurrentRow();
		}

		private void isSelectedOldEdit_CheckedChanged(object sender, EventArgs e)
		{
			obligationsOldView.CloseEditor();
			obligationsOldView.UpdateCurrentRow();
		}

		/// <summary>
		/// Acts only when this check becomes checked; the other radio's handler ignores its own
		/// unchecking. It leaves any invoice type picked earlier in place while clearing the
		/// proforma type and the currency.
		/// </summary>
		private void chkInvoiceSelected_CheckedChanged(object sender, EventArgs e)
		{
			if (chkInvoiceSelected.Checked)
			{
				selectInvoiceTypeEdit.Enabled = true;
				selectProformaTypeEdit.Enabled = false;
				selectProformaTypeEdit.EditValue = null;
				selectedCurrencyEdit.EditValue = null;
			}
		}

		private void chkProformaSelected_CheckedChanged(object sender, EventArgs e)
		{
			if (chkProformaSelected.Checked)
			{
				selectInvoiceTypeEdit.Enabled = false;
				selectInvoiceTypeEdit.EditValue = null;
				selectProformaTypeEdit.Enabled = true;
				selectedCurrencyEdit.EditValue = null;
			}
		}

		/// <summary>
		/// A null type clears the labels and returns, leaving the currency list as it was. A
		/// forbidden code filters a copy of the full list: BGN, EUR, USD with EUR forbidden leaves
		/// BGN and USD. If the type names a currency found in the current list, it is preselected
		/// and the picker is locked; otherwise the picker stays open and empty.
		/// </summary>
		private void selectInvoiceTypeEdit_EditValueChanged(object sender, EventArgs e)
		{
			selectedInvoiceType = (selectInvoiceTypeEdit.EditValue as InvoiceTypeContainer);
			if (selectedInvoiceType == null)
			{
				l1.Text = null;
				l2.Text = null;
				l3.Text = null;
				l4.Text = null;
				return;
			}
			if (!string.IsNullOrEmpty(selectedInvoiceType.ForbiddenCurrencyCode))
			{
				currencyListRestricted = new List<CurrencyContainer>();
				currencyListRestricted.AddRange(currencyList);
				currencyListRestricted.RemoveAll((CurrencyContainer w) => w.A3Code == selectedInvoiceType.ForbiddenCurrencyCode);
				currenciesBS.DataSource = currencyListRestricted;
			}
			else
			{
				currenciesBS.DataSource = currencyList;
			}
			selectedCurrencyEdit.EditValue = null;
			selectedCurrencyEdit.Enabled = true;
			if (!string.IsNullOrEmpty(selectedInvoiceType.CurrencyCode))
			{
				CurrencyContainer currencyContainer = ((List<CurrencyContainer>)currenciesBS.DataSource).Where((CurrencyContainer w) => w.A3Code == selectedInvoiceType.CurrencyCode).FirstOrDefault();
				if (currencyContainer != null)
				{
					selectedCurrencyEdit.EditValue = currencyContainer;
					selectedCurrencyEdit.Enabled = false;
				}
			}
			l1.Text = $"<b>{selectedInvoiceType.Code}</b> - {selectedInvoiceType.Name} ({selectedInvoiceType.Abbr})";
			string text = "";
			// HasCurrency picks the text: either the fixed currency code, or the wording that any
			// currency other than the forbidden code is allowed.
			text = ((!selectedInvoiceType.HasCurrency) ? $"<b>Валута: </b> всякаква валута, различна от {selectedInvoiceType.ForbiddenCurrencyCode}" : $"<b>Валута: </b> {selectedInvoiceType.CurrencyCode}");
			l2.Text = $"{text}, <b>Процент ДДС: </b> {selectedInvoiceType.VatPercent:0.00}";
			l3.Text = selectedInvoiceType.Description;
			l4.Text = $"{selectedInvoiceType.VatStatment}";
		}

		/// <summary>
		/// Applies the invoice-type logic to proforma types, sharing the same four labels and
		/// currency picker.
		/// </summary>
		private void selectProformaTypeEdit_EditValueChanged(object sender, EventArgs e)
		{
			selectedProformaType = (selectProformaTypeEdit.EditValue as ProformaTypeContainer);
			if (selectedProformaType == null)
			{
				l1.Text = null;
				l2.Text = null;
				l3.Text = null;
				l4.Text = null;
				return;
			}
			if (!string.IsNullOrEmpty(selectedProformaType.ForbiddenCurrencyCode))
			{
				currencyListRestricted = new List<CurrencyContainer>();
				currencyListRestricted.AddRange(currencyList);
				currencyListRestricted.RemoveAll((CurrencyContainer w) => w.A3Code == selectedProformaType.ForbiddenCurrencyCode);
				currenciesBS.DataSource = currencyListRestricted;
			}
			else
			{
				currenciesBS.DataSource = currencyList;
			}
			selectedCurrencyEdit.EditValue = null;
			selectedCurrencyEdit.Enabled = true;
			if (!string.IsNullOrEmpty(selectedProformaType.CurrencyCode))
			{
				CurrencyContainer currencyContainer = ((List<CurrencyContainer>)currenciesBS.DataSource).Where((CurrencyContainer w) => w.A3Code == selectedProformaType.CurrencyCode).FirstOrDefault();
				if (currencyContainer != null && currencyContainer != null)
				{
					selectedCurrencyEdit.EditValue = currencyContainer;
					selectedCurrencyEdit.Enabled = false;
				}
			}
			l1.Text = $"<b>{selectedProformaType.Code}</b> - {selectedProformaType.Name} ({selectedProformaType.Abbr})";
			string text = "";
			text = ((!selectedProformaType.HasCurrency) ? $"<b>Валута: </b> всякаква валута, различна от {selectedProformaType.ForbiddenCurrencyCode}" : $"<b>Валута: </b> {selectedProformaType.CurrencyCode}");
			l2.Text = $"{text}, <b>Процент ДДС: </b> {selectedProformaType.VatPercent:0.00}";
			l3.Text = selectedProformaType.Description;
			l4.Text = $"{selectedProformaType.VatStatment}";
		}

		private void selectedCurrencyEdit_EditValueChanged(object sender, EventArgs e)
		{
			selectedCurrency = (selectedCurrencyEdit.EditValue as CurrencyContainer);
		}

		/// <summary>
		/// Shows the SpecialConditions text of the binding source's current row in an information
		/// box; with no current row nothing is shown.
		/// </summary>
		private void infoEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			try
			{
				ObligationContainer obligationContainer = obligationsBS.Current as ObligationContainer;
				if (obligationContainer != null)
				{
					XtraMessageBox.Show(obligationContainer.SpecialConditions, "Информация", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			catch (Exception ex)
			{
				context.MainForm.GetLogger().LogException(ex.Message, ex, true);
			}
		}

		/// <summary>
		/// Does the same for the other-periods grid, reading obligationsOldBS.Current.
		/// </summary>
		private void infoOldEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			try
			{
				ObligationContainer obligationContainer = obligationsOldBS.Current as ObligationContainer;
				if (obligationContainer != null)
				{
					XtraMessageBox.Show(obligationContainer.SpecialConditions, "Информация", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			catch (Exception ex)
			{
				context.MainForm.GetLogger().LogException(ex.Message, ex, true);
			}
		}

		/// <summary>
		/// Unless forceExit is set, every close path (the Cancel buttons or the title bar) asks for
		/// confirmation, and declining cancels the close.
		/// </summary>
		private void PrepareInvoice03Form_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!forceExit)
			{
				e.Cancel = !CloseQuery();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. In each grid, the two hidden unbound columns yield BookingAmount or
		/// StatisticalAmount only for checked rows and zero otherwise. The footers sum those
		/// columns, so they show totals of the selection rather than of all rows. Each grid's popup
		/// menu offers select all on Ctrl+A and clear on Ctrl+U.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.Utils.SerializableAppearanceObject appearance = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject appearance2 = new DevExpress.Utils.SerializableAppearanceObject();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(zendelio.AccountingDocuments.Wizards.PrepareInvoice08Form));
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
			this.obligationsGrid = new DevExpress.XtraGrid.GridControl();
			this.obligationsBS = new System.Windows.Forms.BindingSource(this.components);
			this.obligationsView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
			this.isSelectedEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.colArticleName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBookingAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStatisticalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colConObjSummary = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colInfo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.infoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.colBookingAmountSelected = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStatisticalAmountSelected = new DevExpress.XtraGrid.Columns.GridColumn();
			this.prevPeriodsPanel = new DevExpress.XtraEditors.GroupControl();
			this.obligationsOldGrid = new DevExpress.XtraGrid.GridControl();
			this.obligationsOldBS = new System.Windows.Forms.BindingSource(this.components);
			this.obligationsOldView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.isSelectedOldEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.infoOldEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
			this.l21 = new DevExpress.XtraEditors.LabelControl();
			this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
			this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
			this.btnP2Cancel = new DevExpress.XtraEditors.SimpleButton();
			this.btnP1Next = new DevExpress.XtraEditors.SimpleButton();
			this.btnP1Prev = new DevExpress.XtraEditors.SimpleButton();
			this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
			this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
			this.l4 = new DevExpress.XtraEditors.LabelControl();
			this.l3 = new DevExpress.XtraEditors.LabelControl();
			this.l2 = new DevExpress.XtraEditors.LabelControl();
			this.l1 = new DevExpress.XtraEditors.LabelControl();
			this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
			this.selectedCurrencyEdit = new DevExpress.XtraEditors.SearchLookUpEdit();
			this.bm = new DevExpress.XtraBars.BarManager(this.components);
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.btnObligationsSelectAll = new DevExpress.XtraBars.BarButtonItem();
			this.btnObligationsDeselectAll = new DevExpress.XtraBars.BarButtonItem();
			this.btnObligationsOldSelectAll = new DevExpress.XtraBars.BarButtonItem();
			this.btnObligationsOldDeselectAll = new DevExpress.XtraBars.BarButtonItem();
			this.currenciesBS = new System.Windows.Forms.BindingSource(this.components);
			this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colA3Code = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNameNL = new DevExpress.XtraGrid.Columns.GridColumn();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.l31 = new DevExpress.XtraEditors.LabelControl();
			this.selectProformaTypeEdit = new DevExpress.XtraEditors.GridLookUpEdit();
			this.proformaTypesBS = new System.Windows.Forms.BindingSource(this.components);
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.chkInvoiceSelected = new DevExpress.XtraEditors.CheckEdit();
			this.selectInvoiceTypeEdit = new DevExpress.XtraEditors.GridLookUpEdit();
			this.invoiceTypesBS = new System.Windows.Forms.BindingSource(this.components);
			this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.chkProformaSelected = new DevExpress.XtraEditors.CheckEdit();
			this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
			this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
			this.btnP3Cancel = new DevExpress.XtraEditors.SimpleButton();
			this.btnP3Next = new DevExpress.XtraEditors.SimpleButton();
			this.btnP3Prev = new DevExpress.XtraEditors.SimpleButton();
			this.init = new System.Windows.Forms.Timer(this.components);
			this.obligationsPopup = new DevExpress.XtraBars.PopupMenu(this.components);
			this.obligationsOldPopup = new DevExpress.XtraBars.PopupMenu(this.components);
			((System.ComponentModel.ISupportInitialize)this.xtraTabControl1).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.xtraTabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.obligationsGrid).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.obligationsBS).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.obligationsView).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.isSelectedEdit).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.infoEdit).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.prevPeriodsPanel).BeginInit();
			this.prevPeriodsPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.obligationsOldGrid).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.obligationsOldBS).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.obligationsOldView).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.isSelectedOldEdit).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.infoOldEdit).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.panelControl7).BeginInit();
			this.panelControl7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.panelControl3).BeginInit();
			this.panelControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.panelControl4).BeginInit();
			this.panelControl4.SuspendLayout();
			this.xtraTabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.panelControl9).BeginInit();
			this.panelControl9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.panelControl8).BeginInit();
			this.panelControl8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.selectedCurrencyEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.bm).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.currenciesBS).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.searchLookUpEdit1View).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.selectProformaTypeEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.proformaTypesBS).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.gridView1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.chkInvoiceSelected.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.selectInvoiceTypeEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.invoiceTypesBS).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.gridLookUpEdit1View).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.chkProformaSelected.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.panelControl5).BeginInit();
			this.panelControl5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.panelControl6).BeginInit();
			this.panelControl6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.obligationsPopup).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.obligationsOldPopup).BeginInit();
			base.SuspendLayout();
			this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
			this.xtraTabControl1.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
			this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;
			this.xtraTabControl1.Size = new System.Drawing.Size(1012, 611);
			this.xtraTabControl1.TabIndex = 0;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[2] { this.xtraTabPage2, this.xtraTabPage3 });
			this.xtraTabControl1.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(xtraTabControl1_SelectedPageChanging);
			this.xtraTabPage2.Controls.Add(this.obligationsGrid);
			this.xtraTabPage2.Controls.Add(this.prevPeriodsPanel);
			this.xtraTabPage2.Controls.Add(this.panelControl7);
			this.xtraTabPage2.Controls.Add(this.panelControl3);
			this.xtraTabPage2.Name = "xtraTabPage2";
			this.xtraTabPage2.Size = new System.Drawing.Size(853, 605);
			this.xtraTabPage2.Text = "Избор на задължения";
			this.obligationsGrid.DataSource = this.obligationsBS;
			this.obligationsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.obligationsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.obligationsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.obligationsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.obligationsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.obligationsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
			this.obligationsGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
			this.obligationsGrid.Location = new System.Drawing.Point(0, 73);
			this.obligationsGrid.MainView = this.obligationsView;
			this.obligationsGrid.Name = "obligationsGrid";
			this.obligationsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[2] { this.isSelectedEdit, this.infoEdit });
			this.obligationsGrid.Size = new System.Drawing.Size(853, 257);
			this.obligationsGrid.TabIndex = 2;
			this.obligationsGrid.UseEmbeddedNavigator = true;
			this.obligationsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1] { this.obligationsView });
			this.obligationsBS.DataSource = typeof(enolasoapclient.AldedorSvc.ObligationContainer);
			this.obligationsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[10] { this.colIsSelected, this.colArticleName, this.colAmount, this.colCurrency, this.colBookingAmount, this.colStatisticalAmount, this.colConObjSummary, this.colInfo, this.colBookingAmountSelected, this.colStatisticalAmountSelected });
			this.obligationsView.GridControl = this.obligationsGrid;
			this.obligationsView.Name = "obligationsView";
			this.obligationsView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.obligationsView.OptionsView.ShowAutoFilterRow = true;
			this.obligationsView.OptionsView.ShowFooter = true;
			this.obligationsView.OptionsView.ShowGroupPanel = false;
			this.obligationsView.OptionsView.ShowIndicator = false;
			this.obligationsView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(customerObligationsView_PopupMenuShowing);
			this.colIsSelected.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.colIsSelected.AppearanceHeader.Options.UseFont = true;
			this.colIsSelected.AppearanceHeader.Options.UseTextOptions = true;
			this.colIsSelected.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colIsSelected.Caption = "*";
			this.colIsSelected.ColumnEdit = this.isSelectedEdit;
			this.colIsSelected.FieldName = "IsSelected";
			this.colIsSelected.Name = "colIsSelected";
			this.colIsSelected.OptionsColumn.FixedWidth = true;
			this.colIsSelected.Visible = true;
			this.colIsSelected.VisibleIndex = 0;
			this.colIsSelected.Width = 30;
			this.isSelectedEdit.AutoHeight = false;
			this.isSelectedEdit.Name = "isSelectedEdit";
			this.isSelectedEdit.CheckedChanged += new System.EventHandler(isSelectedEdit_CheckedChanged);
			this.colArticleName.Caption = "Услуга";
			this.colArticleName.FieldName = "ArticleName";
			this.colArticleName.Name = "colArticleName";
			this.colArticleName.OptionsColumn.AllowEdit = false;
			this.colArticleName.OptionsColumn.ReadOnly = true;
			this.colArticleName.Visible = true;
			this.colArticleName.VisibleIndex = 1;
			this.colArticleName.Width = 251;
			this.colAmount.AppearanceCell.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.colAmount.AppearanceCell.Options.UseBackColor = true;
			this.colAmount.Caption = "Сума";
			this.colAmount.DisplayFormat.FormatString = "###,###,##0.00";
			this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colAmount.FieldName = "Amount";
			this.colAmount.Name = "colAmount";
			this.colAmount.OptionsColumn.AllowEdit = false;
			this.colAmount.OptionsColumn.FixedWidth = true;
			this.colAmount.OptionsColumn.ReadOnly = true;
			this.colAmount.Visible = true;
			this.colAmount.VisibleIndex = 2;
			this.colAmount.Width = 100;
			this.colCurrency.Caption = "Валута";
			this.colCurrency.FieldName = "CurrencyCode";
			this.colCurrency.Name = "colCurrency";
			this.colCurrency.OptionsColumn.AllowEdit = false;
			this.colCurrency.OptionsColumn.FixedWidth = true;
			this.colCurrency.OptionsColumn.ReadOnly = true;
			this.colCurrency.Visible = true;
			this.colCurrency.VisibleIndex = 3;
			this.colCurrency.Width = 80;
			this.colBookingAmount.AppearanceCell.BackColor = System.Drawing.Color.GreenYellow;
			this.colBookingAmount.AppearanceCell.Options.UseBackColor = true;
			this.colBookingAmount.Caption = "Сума [лв.]";
			this.colBookingAmount.DisplayFormat.FormatString = "###,###,##0.00";
			this.colBookingAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colBookingAmount.FieldName = "BookingAmount";
			this.colBookingAmount.Name = "colBookingAmount";
			this.colBookingAmount.OptionsColumn.AllowEdit = false;
			this.colBookingAmount.OptionsColumn.FixedWidth = true;
			this.colBookingAmount.OptionsColumn.ReadOnly = true;
			this.colBookingAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[1] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colBookingAmountSelected", "{0:###,###,##0.00}") });
			this.colBookingAmount.Visible = true;
			this.colBookingAmount.VisibleIndex = 4;
			this.colBookingAmount.Width = 100;
			this.colStatisticalAmount.AppearanceCell.BackColor = System.Drawing.Color.GreenYellow;
			this.colStatisticalAmount.AppearanceCell.Options.UseBackColor = true;
			this.colStatisticalAmount.Caption = "Сума [EUR]";
			this.colStatisticalAmount.DisplayFormat.FormatString = "###,###,##0.00";
			this.colStatisticalAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colStatisticalAmount.FieldName = "StatisticalAmount";
			this.colStatisticalAmount.Name = "colStatisticalAmount";
			this.colStatisticalAmount.OptionsColumn.AllowEdit = false;
			this.colStatisticalAmount.OptionsColumn.FixedWidth = true;
			this.colStatisticalAmount.OptionsColumn.ReadOnly = true;
			this.colStatisticalAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[1] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colStatisticalAmountSelected", "{0:###,###,##0.00}") });
			this.colStatisticalAmount.Visible = true;
			this.colStatisticalAmount.VisibleIndex = 5;
			this.colStatisticalAmount.Width = 120;
			this.colConObjSummary.Caption = "Коментар";
			this.colConObjSummary.FieldName = "SpecialConditions";
			this.colConObjSummary.Name = "colConObjSummary";
			this.colConObjSummary.OptionsColumn.AllowEdit = false;
			this.colConObjSummary.OptionsColumn.ReadOnly = true;
			this.colConObjSummary.Visible = true;
			this.colConObjSummary.VisibleIndex = 6;
			this.colConObjSummary.Width = 95;
			this.colInfo.Caption = " ";
			this.colInfo.ColumnEdit = this.infoEdit;
			this.colInfo.Name = "colInfo";
			this.colInfo.OptionsColumn.FixedWidth = true;
			this.colInfo.Visible = true;
			this.colInfo.VisibleIndex = 7;
			this.colInfo.Width = 30;
			this.infoEdit.AutoHeight = false;
			appearance.Options.UseTextOptions = true;
			appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.infoEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.info1_16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearance, "", null, null, true) });
			this.infoEdit.Name = "infoEdit";
			this.infoEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.infoEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(infoEdit_ButtonClick);
			this.colBookingAmountSelected.Caption = "gridColumn6";
			this.colBookingAmountSelected.DisplayFormat.FormatString = "0.00";
			this.colBookingAmountSelected.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colBookingAmountSelected.FieldName = "colBookingAmountSelected";
			this.colBookingAmountSelected.Name = "colBookingAmountSelected";
			this.colBookingAmountSelected.UnboundExpression = "Iif([IsSelected] == True, [BookingAmount], 0)";
			this.colBookingAmountSelected.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
			this.colStatisticalAmountSelected.Caption = "gridColumn6";
			this.colStatisticalAmountSelected.FieldName = "colStatisticalAmountSelected";
			this.colStatisticalAmountSelected.Name = "colStatisticalAmountSelected";
			this.colStatisticalAmountSelected.UnboundExpression = "Iif([IsSelected] == True, [StatisticalAmount], 0)";
			this.colStatisticalAmountSelected.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
			this.prevPeriodsPanel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
			this.prevPeriodsPanel.Appearance.Options.UseFont = true;
			this.prevPeriodsPanel.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.prevPeriodsPanel.AppearanceCaption.Options.UseFont = true;
			this.prevPeriodsPanel.Controls.Add(this.obligationsOldGrid);
			this.prevPeriodsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.prevPeriodsPanel.Location = new System.Drawing.Point(0, 330);
			this.prevPeriodsPanel.Name = "prevPeriodsPanel";
			this.prevPeriodsPanel.Size = new System.Drawing.Size(853, 239);
			this.prevPeriodsPanel.TabIndex = 4;
			this.prevPeriodsPanel.Text = "Задължения от предходни периоди";
			this.obligationsOldGrid.DataSource = this.obligationsOldBS;
			this.obligationsOldGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.obligationsOldGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.obligationsOldGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.obligationsOldGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.obligationsOldGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.obligationsOldGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
			this.obligationsOldGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
			this.obligationsOldGrid.Location = new System.Drawing.Point(2, 21);
			this.obligationsOldGrid.MainView = this.obligationsOldView;
			this.obligationsOldGrid.Name = "obligationsOldGrid";
			this.obligationsOldGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[2] { this.isSelectedOldEdit, this.infoOldEdit });
			this.obligationsOldGrid.Size = new System.Drawing.Size(849, 216);
			this.obligationsOldGrid.TabIndex = 2;
			this.obligationsOldGrid.UseEmbeddedNavigator = true;
			this.obligationsOldGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1] { this.obligationsOldView });
			this.obligationsOldBS.DataSource = typeof(enolasoapclient.AldedorSvc.ObligationContainer);
			this.obligationsOldView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[10] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5, this.gridColumn6, this.gridColumn7, this.gridColumn8, this.gridColumn9, this.gridColumn10 });
			this.obligationsOldView.GridControl = this.obligationsOldGrid;
			this.obligationsOldView.Name = "obligationsOldView";
			this.obligationsOldView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.obligationsOldView.OptionsView.ShowAutoFilterRow = true;
			this.obligationsOldView.OptionsView.ShowFooter = true;
			this.obligationsOldView.OptionsView.ShowGroupPanel = false;
			this.obligationsOldView.OptionsView.ShowIndicator = false;
			this.obligationsOldView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(obligationsOldView_PopupMenuShowing);
			this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.gridColumn1.AppearanceHeader.Options.UseFont = true;
			this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn1.Caption = "*";
			this.gridColumn1.ColumnEdit = this.isSelectedOldEdit;
			this.gridColumn1.FieldName = "IsSelected";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.OptionsColumn.FixedWidth = true;
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 0;
			this.gridColumn1.Width = 30;
			this.isSelectedOldEdit.AutoHeight = false;
			this.isSelectedOldEdit.Name = "isSelectedOldEdit";
			this.isSelectedOldEdit.CheckedChanged += new System.EventHandler(isSelectedOldEdit_CheckedChanged);
			this.gridColumn2.Caption = "Услуга";
			this.gridColumn2.FieldName = "ArticleName";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.OptionsColumn.AllowEdit = false;
			this.gridColumn2.OptionsColumn.ReadOnly = true;
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 1;
			this.gridColumn2.Width = 251;
			this.gridColumn3.AppearanceCell.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.gridColumn3.AppearanceCell.Options.UseBackColor = true;
			this.gridColumn3.Caption = "Сума";
			this.gridColumn3.DisplayFormat.FormatString = "###,###,##0.00";
			this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn3.FieldName = "Amount";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.OptionsColumn.AllowEdit = false;
			this.gridColumn3.OptionsColumn.FixedWidth = true;
			this.gridColumn3.OptionsColumn.ReadOnly = true;
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 2;
			this.gridColumn3.Width = 100;
			this.gridColumn4.Caption = "Валута";
			this.gridColumn4.FieldName = "CurrencyCode";
			this.gridColumn4.Name = "gridColumn4";
			this.gridColumn4.OptionsColumn.AllowEdit = false;
			this.gridColumn4.OptionsColumn.FixedWidth = true;
			this.gridColumn4.OptionsColumn.ReadOnly = true;
			this.gridColumn4.Visible = true;
			this.gridColumn4.VisibleIndex = 3;
			this.gridColumn4.Width = 80;
			this.gridColumn5.AppearanceCell.BackColor = System.Drawing.Color.GreenYellow;
			this.gridColumn5.AppearanceCell.Options.UseBackColor = true;
			this.gridColumn5.Caption = "Сума [лв.]";
			this.gridColumn5.DisplayFormat.FormatString = "###,###,##0.00";
			this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn5.FieldName = "BookingAmount";
			this.gridColumn5.Name = "gridColumn5";
			this.gridColumn5.OptionsColumn.AllowEdit = false;
			this.gridColumn5.OptionsColumn.FixedWidth = true;
			this.gridColumn5.OptionsColumn.ReadOnly = true;
			this.gridColumn5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[1] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colBookingAmountSelected", "{0:###,###,##0.00}") });
			this.gridColumn5.Visible = true;
			this.gridColumn5.VisibleIndex = 4;
			this.gridColumn5.Width = 100;
			this.gridColumn6.AppearanceCell.BackColor = System.Drawing.Color.GreenYellow;
			this.gridColumn6.AppearanceCell.Options.UseBackColor = true;
			this.gridColumn6.Caption = "Сума [EUR]";
			this.gridColumn6.DisplayFormat.FormatString = "###,###,##0.00";
			this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn6.FieldName = "StatisticalAmount";
			this.gridColumn6.Name = "gridColumn6";
			this.gridColumn6.OptionsColumn.AllowEdit = false;
			this.gridColumn6.OptionsColumn.FixedWidth = true;
			this.gridColumn6.OptionsColumn.ReadOnly = true;
			this.gridColumn6.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[1] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colStatisticalAmountSelected", "{0:###,###,##0.00}") });
			this.gridColumn6.Visible = true;
			this.gridColumn6.VisibleIndex = 5;
			this.gridColumn6.Width = 120;
			this.gridColumn7.Caption = "Коментар";
			this.gridColumn7.FieldName = "SpecialConditions";
			this.gridColumn7.Name = "gridColumn7";
			this.gridColumn7.OptionsColumn.AllowEdit = false;
			this.gridColumn7.OptionsColumn.ReadOnly = true;
			this.gridColumn7.Visible = true;
			this.gridColumn7.VisibleIndex = 6;
			this.gridColumn7.Width = 95;
			this.gridColumn8.Caption = " ";
			this.gridColumn8.ColumnEdit = this.infoOldEdit;
			this.gridColumn8.Name = "gridColumn8";
			this.gridColumn8.OptionsColumn.FixedWidth = true;
			this.gridColumn8.Visible = true;
			this.gridColumn8.VisibleIndex = 7;
			this.gridColumn8.Width = 30;
			this.infoOldEdit.AutoHeight = false;
			appearance2.Options.UseTextOptions = true;
			appearance2.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.infoOldEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.info1_16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearance2, "", null, null, true) });
			this.infoOldEdit.Name = "infoOldEdit";
			this.infoOldEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.infoOldEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(infoOldEdit_ButtonClick);
			this.gridColumn9.Caption = "gridColumn6";
			this.gridColumn9.DisplayFormat.FormatString = "0.00";
			this.gridColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn9.FieldName = "colBookingAmountSelected";
			this.gridColumn9.Name = "gridColumn9";
			this.gridColumn9.UnboundExpression = "Iif([IsSelected] == True, [BookingAmount], 0)";
			this.gridColumn9.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
			this.gridColumn10.Caption = "gridColumn6";
			this.gridColumn10.FieldName = "colStatisticalAmountSelected";
			this.gridColumn10.Name = "gridColumn10";
			this.gridColumn10.UnboundExpression = "Iif([IsSelected] == True, [StatisticalAmount], 0)";
			this.gridColumn10.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
			this.panelControl7.Controls.Add(this.l21);
			this.panelControl7.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl7.Location = new System.Drawing.Point(0, 0);
			this.panelControl7.Name = "panelControl7";
			this.panelControl7.Size = new System.Drawing.Size(853, 73);
			this.panelControl7.TabIndex = 3;
			this.l21.AllowHtmlString = true;
			this.l21.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.l21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.l21.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.l21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.l21.Dock = System.Windows.Forms.DockStyle.Top;
			this.l21.Location = new System.Drawing.Point(2, 2);
			this.l21.Name = "l21";
			this.l21.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
			this.l21.Size = new System.Drawing.Size(849, 58);
			this.l21.TabIndex = 0;
			this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl3.Controls.Add(this.panelControl4);
			this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl3.Location = new System.Drawing.Point(0, 569);
			this.panelControl3.Name = "panelControl3";
			this.panelControl3.Size = new System.Drawing.Size(853, 36);
			this.panelControl3.TabIndex = 1;
			this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl4.Controls.Add(this.btnP2Cancel);
			this.panelControl4.Controls.Add(this.btnP1Next);
			this.panelControl4.Controls.Add(this.btnP1Prev);
			this.panelControl4.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelControl4.Location = new System.Drawing.Point(563, 0);
			this.panelControl4.Name = "panelControl4";
			this.panelControl4.Size = new System.Drawing.Size(290, 36);
			this.panelControl4.TabIndex = 0;
			this.btnP2Cancel.Location = new System.Drawing.Point(208, 7);
			this.btnP2Cancel.Name = "btnP2Cancel";
			this.btnP2Cancel.Size = new System.Drawing.Size(75, 23);
			this.btnP2Cancel.TabIndex = 0;
			this.btnP2Cancel.Text = "Отказ";
			this.btnP2Cancel.Click += new System.EventHandler(btnCancel_Click);
			this.btnP1Next.Location = new System.Drawing.Point(84, 7);
			this.btnP1Next.Name = "btnP1Next";
			this.btnP1Next.Size = new System.Drawing.Size(75, 23);
			this.btnP1Next.TabIndex = 0;
			this.btnP1Next.Text = "Напред >>";
			this.btnP1Next.Click += new System.EventHandler(btnP1Next_Click);
			this.btnP1Prev.Enabled = false;
			this.btnP1Prev.Location = new System.Drawing.Point(3, 7);
			this.btnP1Prev.Name = "btnP1Prev";
			this.btnP1Prev.Size = new System.Drawing.Size(75, 23);
			this.btnP1Prev.TabIndex = 0;
			this.btnP1Prev.Text = "<< Назад";
			this.xtraTabPage3.Controls.Add(this.panelControl9);
			this.xtraTabPage3.Controls.Add(this.panelControl8);
			this.xtraTabPage3.Controls.Add(this.panelControl5);
			this.xtraTabPage3.Name = "xtraTabPage3";
			this.xtraTabPage3.Size = new System.Drawing.Size(853, 605);
			this.xtraTabPage3.Text = "Избор на тип на документа";
			this.panelControl9.Controls.Add(this.l4);
			this.panelControl9.Controls.Add(this.l3);
			this.panelControl9.Controls.Add(this.l2);
			this.panelControl9.Controls.Add(this.l1);
			this.panelControl9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl9.Location = new System.Drawing.Point(0, 225);
			this.panelControl9.Name = "panelControl9";
			this.panelControl9.Size = new System.Drawing.Size(853, 344);
			this.panelControl9.TabIndex = 5;
			this.l4.AllowHtmlString = true;
			this.l4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.l4.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
			this.l4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.l4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.l4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.l4.Location = new System.Drawing.Point(34, 205);
			this.l4.Name = "l4";
			this.l4.Size = new System.Drawing.Size(771, 72);
			this.l4.TabIndex = 0;
			this.l3.AllowHtmlString = true;
			this.l3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.l3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
			this.l3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.l3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.l3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.l3.Location = new System.Drawing.Point(34, 110);
			this.l3.Name = "l3";
			this.l3.Size = new System.Drawing.Size(771, 72);
			this.l3.TabIndex = 0;
			this.l2.AllowHtmlString = true;
			this.l2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.l2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
			this.l2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.l2.Location = new System.Drawing.Point(34, 66);
			this.l2.Name = "l2";
			this.l2.Size = new System.Drawing.Size(771, 25);
			this.l2.TabIndex = 0;
			this.l1.AllowHtmlString = true;
			this.l1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.l1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
			this.l1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.l1.Location = new System.Drawing.Point(34, 27);
			this.l1.Name = "l1";
			this.l1.Size = new System.Drawing.Size(771, 25);
			this.l1.TabIndex = 0;
			this.panelControl8.Controls.Add(this.selectedCurrencyEdit);
			this.panelControl8.Controls.Add(this.labelControl1);
			this.panelControl8.Controls.Add(this.l31);
			this.panelControl8.Controls.Add(this.selectProformaTypeEdit);
			this.panelControl8.Controls.Add(this.chkInvoiceSelected);
			this.panelControl8.Controls.Add(this.selectInvoiceTypeEdit);
			this.panelControl8.Controls.Add(this.chkProformaSelected);
			this.panelControl8.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl8.Location = new System.Drawing.Point(0, 0);
			this.panelControl8.Name = "panelControl8";
			this.panelControl8.Size = new System.Drawing.Size(853, 225);
			this.panelControl8.TabIndex = 4;
			this.selectedCurrencyEdit.Location = new System.Drawing.Point(150, 188);
			this.selectedCurrencyEdit.MenuManager = this.bm;
			this.selectedCurrencyEdit.Name = "selectedCurrencyEdit";
			this.selectedCurrencyEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.selectedCurrencyEdit.Properties.DataSource = this.currenciesBS;
			this.selectedCurrencyEdit.Properties.DisplayMember = "A3Code";
			this.selectedCurrencyEdit.Properties.NullText = "Изберете валута на документа";
			this.selectedCurrencyEdit.Properties.View = this.searchLookUpEdit1View;
			this.selectedCurrencyEdit.Size = new System.Drawing.Size(199, 20);
			this.selectedCurrencyEdit.TabIndex = 5;
			this.selectedCurrencyEdit.EditValueChanged += new System.EventHandler(selectedCurrencyEdit_EditValueChanged);
			this.bm.DockControls.Add(this.barDockControlTop);
			this.bm.DockControls.Add(this.barDockControlBottom);
			this.bm.DockControls.Add(this.barDockControlLeft);
			this.bm.DockControls.Add(this.barDockControlRight);
			this.bm.Form = this;
			this.bm.Items.AddRange(new DevExpress.XtraBars.BarItem[4] { this.btnObligationsSelectAll, this.btnObligationsDeselectAll, this.btnObligationsOldSelectAll, this.btnObligationsOldDeselectAll });
			this.bm.MaxItemId = 4;
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Size = new System.Drawing.Size(1012, 0);
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 611);
			this.barDockControlBottom.Size = new System.Drawing.Size(1012, 0);
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 611);
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(1012, 0);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 611);
			this.btnObligationsSelectAll.Caption = "Избери всички";
			this.btnObligationsSelectAll.Id = 0;
			this.btnObligationsSelectAll.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A);
			this.btnObligationsSelectAll.Name = "btnObligationsSelectAll";
			this.btnObligationsSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnObligationsSelectAll_ItemClick);
			this.btnObligationsDeselectAll.Caption = "Премахни избора";
			this.btnObligationsDeselectAll.Id = 1;
			this.btnObligationsDeselectAll.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U);
			this.btnObligationsDeselectAll.Name = "btnObligationsDeselectAll";
			this.btnObligationsDeselectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnObligationsDeselectAll_ItemClick);
			this.btnObligationsOldSelectAll.Caption = "Избери всички";
			this.btnObligationsOldSelectAll.Id = 2;
			this.btnObligationsOldSelectAll.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A);
			this.btnObligationsOldSelectAll.Name = "btnObligationsOldSelectAll";
			this.btnObligationsOldSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnObligationsOldSelectAll_ItemClick);
			this.btnObligationsOldDeselectAll.Caption = "Премахни избора";
			this.btnObligationsOldDeselectAll.Id = 3;
			this.btnObligationsOldDeselectAll.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U);
			this.btnObligationsOldDeselectAll.Name = "btnObligationsOldDeselectAll";
			this.btnObligationsOldDeselectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnObligationsOldDeselectAll_ItemClick);
			this.currenciesBS.DataSource = typeof(enolasoapclient.AldedorSvc.CurrencyContainer);
			this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[2] { this.colA3Code, this.colNameNL });
			this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
			this.searchLookUpEdit1View.OptionsBehavior.Editable = false;
			this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.searchLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
			this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			this.searchLookUpEdit1View.OptionsView.ShowIndicator = false;
			this.colA3Code.FieldName = "A3Code";
			this.colA3Code.Name = "colA3Code";
			this.colA3Code.OptionsColumn.FixedWidth = true;
			this.colA3Code.Visible = true;
			this.colA3Code.VisibleIndex = 0;
			this.colNameNL.FieldName = "NameNL";
			this.colNameNL.Name = "colNameNL";
			this.colNameNL.Visible = true;
			this.colNameNL.VisibleIndex = 1;
			this.labelControl1.Location = new System.Drawing.Point(65, 191);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(36, 13);
			this.labelControl1.TabIndex = 4;
			this.labelControl1.Text = "Валута";
			this.l31.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.l31.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.l31.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.l31.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.l31.Dock = System.Windows.Forms.DockStyle.Top;
			this.l31.Location = new System.Drawing.Point(2, 2);
			this.l31.Name = "l31";
			this.l31.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
			this.l31.Size = new System.Drawing.Size(849, 79);
			this.l31.TabIndex = 0;
			this.selectProformaTypeEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.selectProformaTypeEdit.Enabled = false;
			this.selectProformaTypeEdit.Location = new System.Drawing.Point(150, 149);
			this.selectProformaTypeEdit.Name = "selectProformaTypeEdit";
			this.selectProformaTypeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.selectProformaTypeEdit.Properties.DataSource = this.proformaTypesBS;
			this.selectProformaTypeEdit.Properties.DisplayMember = "CodeAndDescription";
			this.selectProformaTypeEdit.Properties.NullText = " Изберете вид на документа";
			this.selectProformaTypeEdit.Properties.PopupFormMinSize = new System.Drawing.Size(900, 460);
			this.selectProformaTypeEdit.Properties.View = this.gridView1;
			this.selectProformaTypeEdit.Size = new System.Drawing.Size(696, 20);
			this.selectProformaTypeEdit.TabIndex = 3;
			this.selectProformaTypeEdit.EditValueChanged += new System.EventHandler(selectProformaTypeEdit_EditValueChanged);
			this.proformaTypesBS.DataSource = typeof(enolasoapclient.AldedorSvc.ProformaTypeContainer);
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[2] { this.colCode1, this.colDescription1 });
			this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView1.OptionsView.ShowColumnHeaders = false;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.OptionsView.ShowIndicator = false;
			this.colCode1.FieldName = "Code";
			this.colCode1.Name = "colCode1";
			this.colCode1.OptionsColumn.FixedWidth = true;
			this.colCode1.Visible = true;
			this.colCode1.VisibleIndex = 0;
			this.colCode1.Width = 60;
			this.colDescription1.FieldName = "Description";
			this.colDescription1.Name = "colDescription1";
			this.colDescription1.Visible = true;
			this.colDescription1.VisibleIndex = 1;
			this.colDescription1.Width = 340;
			this.chkInvoiceSelected.EditValue = true;
			this.chkInvoiceSelected.Location = new System.Drawing.Point(65, 113);
			this.chkInvoiceSelected.MenuManager = this.bm;
			this.chkInvoiceSelected.Name = "chkInvoiceSelected";
			this.chkInvoiceSelected.Properties.Caption = "Фактура";
			this.chkInvoiceSelected.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.chkInvoiceSelected.Properties.RadioGroupIndex = 200;
			this.chkInvoiceSelected.Size = new System.Drawing.Size(75, 19);
			this.chkInvoiceSelected.TabIndex = 2;
			this.chkInvoiceSelected.CheckedChanged += new System.EventHandler(chkInvoiceSelected_CheckedChanged);
			this.selectInvoiceTypeEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.selectInvoiceTypeEdit.Location = new System.Drawing.Point(150, 113);
			this.selectInvoiceTypeEdit.MenuManager = this.bm;
			this.selectInvoiceTypeEdit.Name = "selectInvoiceTypeEdit";
			this.selectInvoiceTypeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.selectInvoiceTypeEdit.Properties.DataSource = this.invoiceTypesBS;
			this.selectInvoiceTypeEdit.Properties.DisplayMember = "CodeAndDescription";
			this.selectInvoiceTypeEdit.Properties.NullText = "Изберете вид на документа";
			this.selectInvoiceTypeEdit.Properties.PopupFormMinSize = new System.Drawing.Size(900, 460);
			this.selectInvoiceTypeEdit.Properties.View = this.gridLookUpEdit1View;
			this.selectInvoiceTypeEdit.Size = new System.Drawing.Size(696, 20);
			this.selectInvoiceTypeEdit.TabIndex = 3;
			this.selectInvoiceTypeEdit.EditValueChanged += new System.EventHandler(selectInvoiceTypeEdit_EditValueChanged);
			this.invoiceTypesBS.DataSource = typeof(enolasoapclient.AldedorSvc.InvoiceTypeContainer);
			this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[2] { this.colCode, this.colDescription });
			this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
			this.gridLookUpEdit1View.OptionsBehavior.Editable = false;
			this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
			this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			this.gridLookUpEdit1View.OptionsView.ShowIndicator = false;
			this.colCode.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.colCode.AppearanceCell.Options.UseFont = true;
			this.colCode.FieldName = "Code";
			this.colCode.Name = "colCode";
			this.colCode.OptionsColumn.FixedWidth = true;
			this.colCode.Visible = true;
			this.colCode.VisibleIndex = 0;
			this.colCode.Width = 60;
			this.colDescription.FieldName = "Description";
			this.colDescription.Name = "colDescription";
			this.colDescription.Visible = true;
			this.colDescription.VisibleIndex = 1;
			this.chkProformaSelected.Location = new System.Drawing.Point(65, 149);
			this.chkProformaSelected.Name = "chkProformaSelected";
			this.chkProformaSelected.Properties.Caption = "Проформа";
			this.chkProformaSelected.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.chkProformaSelected.Properties.RadioGroupIndex = 200;
			this.chkProformaSelected.Size = new System.Drawing.Size(75, 19);
			this.chkProformaSelected.TabIndex = 2;
			this.chkProformaSelected.TabStop = false;
			this.chkProformaSelected.CheckedChanged += new System.EventHandler(chkProformaSelected_CheckedChanged);
			this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl5.Controls.Add(this.panelControl6);
			this.panelControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl5.Location = new System.Drawing.Point(0, 569);
			this.panelControl5.Name = "panelControl5";
			this.panelControl5.Size = new System.Drawing.Size(853, 36);
			this.panelControl5.TabIndex = 1;
			this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl6.Controls.Add(this.btnP3Cancel);
			this.panelControl6.Controls.Add(this.btnP3Next);
			this.panelControl6.Controls.Add(this.btnP3Prev);
			this.panelControl6.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelControl6.Location = new System.Drawing.Point(563, 0);
			this.panelControl6.Name = "panelControl6";
			this.panelControl6.Size = new System.Drawing.Size(290, 36);
			this.panelControl6.TabIndex = 0;
			this.btnP3Cancel.Location = new System.Drawing.Point(208, 7);
			this.btnP3Cancel.Name = "btnP3Cancel";
			this.btnP3Cancel.Size = new System.Drawing.Size(75, 23);
			this.btnP3Cancel.TabIndex = 0;
			this.btnP3Cancel.Text = "Отказ";
			this.btnP3Cancel.Click += new System.EventHandler(btnCancel_Click);
			this.btnP3Next.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.btnP3Next.Appearance.Options.UseFont = true;
			this.btnP3Next.Location = new System.Drawing.Point(84, 7);
			this.btnP3Next.Name = "btnP3Next";
			this.btnP3Next.Size = new System.Drawing.Size(97, 23);
			this.btnP3Next.TabIndex = 0;
			this.btnP3Next.Text = "Фактуриране";
			this.btnP3Next.Click += new System.EventHandler(btnP3Next_Click);
			this.btnP3Prev.Location = new System.Drawing.Point(3, 7);
			this.btnP3Prev.Name = "btnP3Prev";
			this.btnP3Prev.Size = new System.Drawing.Size(75, 23);
			this.btnP3Prev.TabIndex = 0;
			this.btnP3Prev.Text = "<< Назад";
			this.btnP3Prev.Click += new System.EventHandler(btnP3Prev_Click);
			this.init.Tick += new System.EventHandler(init_Tick);
			this.obligationsPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[2]
			{
				new DevExpress.XtraBars.LinkPersistInfo(this.btnObligationsSelectAll),
				new DevExpress.XtraBars.LinkPersistInfo(this.btnObligationsDeselectAll)
			});
			this.obligationsPopup.Manager = this.bm;
			this.obligationsPopup.Name = "obligationsPopup";
			this.obligationsOldPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[2]
			{
				new DevExpress.XtraBars.LinkPersistInfo(this.btnObligationsOldSelectAll),
				new DevExpress.XtraBars.LinkPersistInfo(this.btnObligationsOldDeselectAll)
			});
			this.obligationsOldPopup.Manager = this.bm;
			this.obligationsOldPopup.Name = "obligationsOldPopup";
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(1012, 611);
			base.Controls.Add(this.xtraTabControl1);
			base.Controls.Add(this.barDockControlLeft);
			base.Controls.Add(this.barDockControlRight);
			base.Controls.Add(this.barDockControlBottom);
			base.Controls.Add(this.barDockControlTop);
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.MinimumSize = new System.Drawing.Size(1000, 650);
			base.Name = "PrepareInvoice08Form";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Фактуриране";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(PrepareInvoice03Form_FormClosing);
			this.Load += new System.EventHandler(PrepareInvoice03Form_Load);
			((System.ComponentModel.ISupportInitialize)this.xtraTabControl1).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.obligationsGrid).EndInit();
			((System.ComponentModel.ISupportInitialize)this.obligationsBS).EndInit();
			((System.ComponentModel.ISupportInitialize)this.obligationsView).EndInit();
			((System.ComponentModel.ISupportInitialize)this.isSelectedEdit).EndInit();
			((System.ComponentModel.ISupportInitialize)this.infoEdit).EndInit();
			((System.ComponentModel.ISupportInitialize)this.prevPeriodsPanel).EndInit();
			this.prevPeriodsPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.obligationsOldGrid).EndInit();
			((System.ComponentModel.ISupportInitialize)this.obligationsOldBS).EndInit();
			((System.ComponentModel.ISupportInitialize)this.obligationsOldView).EndInit();
			((System.ComponentModel.ISupportInitialize)this.isSelectedOldEdit).EndInit();
			((System.ComponentModel.ISupportInitialize)this.infoOldEdit).EndInit();
			((System.ComponentModel.ISupportInitialize)this.panelControl7).EndInit();
			this.panelControl7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.panelControl3).EndInit();
			this.panelControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.panelControl4).EndInit();
			this.panelControl4.ResumeLayout(false);
			this.xtraTabPage3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.panelControl9).EndInit();
			this.panelControl9.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.panelControl8).EndInit();
			this.panelControl8.ResumeLayout(false);
			this.panelControl8.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.selectedCurrencyEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.bm).EndInit();
			((System.ComponentModel.ISupportInitialize)this.currenciesBS).EndInit();
			((System.ComponentModel.ISupportInitialize)this.searchLookUpEdit1View).EndInit();
			((System.ComponentModel.ISupportInitialize)this.selectProformaTypeEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.proformaTypesBS).EndInit();
			((System.ComponentModel.ISupportInitialize)this.gridView1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.chkInvoiceSelected.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.selectInvoiceTypeEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.invoiceTypesBS).EndInit();
			((System.ComponentModel.ISupportInitialize)this.gridLookUpEdit1View).EndInit();
			((System.ComponentModel.ISupportInitialize)this.chkProformaSelected.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.panelControl5).EndInit();
			this.panelControl5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.panelControl6).EndInit();
			this.panelControl6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.obligationsPopup).EndInit();
			((System.ComponentModel.ISupportInitialize)this.obligationsOldPopup).EndInit();
			base.ResumeLayout(false);
		}
	}
}
