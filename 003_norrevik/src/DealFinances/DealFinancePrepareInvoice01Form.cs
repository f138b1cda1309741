/*
 * Runs a three-page wizard that turns a customer's open obligations into an invoice or a proforma.
 * Page one searches customers, page two loads that customer's obligations so the user can tick
 * rows, and page three picks a document type and currency before calling the accounting service.
 * Users cannot switch tabs themselves: code moves between pages by clearing blockWizardTabChange,
 * setting SelectedTabPage, then setting it again. Currencies load once from a timer after Load.
 * The wizard state lives in shared fields (selectedSubject, selected type and currency, the bound
 * lists). Closing asks for confirmation unless forceExit was set by a successful create.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using enolasoapclient.AldedorSvc;

namespace norrevik.DealFinances
{
	public partial class DealFinancePrepareInvoice01Form : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Supplies the services' main form and role, the profit centers, customer, folder and
		/// warehouse ids, the printer and the shipment locator; the parameterless constructor
		/// leaves it null, so nearly every method here needs the other constructor.
		/// </summary>
		private DealFinancePrepareInvoice01FormContext context;
		private welnerio.Services.AccountingService accountingService;
		private welnerio.Services.CommonService commonService;
		private welnerio.WaitComponent waitComponent;
		/// <summary>
		/// While true, xtraTabControl1_SelectedPageChanging cancels every tab switch, including
		/// clicks on the tab headers.
		/// </summary>
		private bool blockWizardTabChange;

		private SubjectObligationsSummaryContainer selectedSubject;
		/// <summary>
		/// Sum of Amount over selected rows, as entered in each row's own currency; it is used only
		/// to reject a zero or negative selection on page two.
		/// </summary>
		private decimal totalAmount;
		/// <summary>
		/// Selected BookingAmount and StatisticalAmount totals, shown in the page-three heading
		/// l31.
		/// </summary>
		private decimal totalAmountBc;
		private decimal totalAmountSc;
		private InvoiceTypeContainer selectedInvoiceType;
		private ProformaTypeContainer selectedProformaType;
		private CurrencyContainer selectedCurrency;
		/// <summary>
		/// Full list from init_Tick; currencyListRestricted is a filtered copy, so the full list is
		/// never altered and can be rebound after the filter.
		/// </summary>
		private List<CurrencyContainer> currencyList;
		private List<CurrencyContainer> currencyListRestricted;
		private ProformaContainer proforma;

		/// <summary>
		/// Set only after a document is created, just before DialogResult closes the form, so
		/// FormClosing skips CloseQuery.
		/// </summary>
		private bool forceExit = false;

		public DealFinancePrepareInvoice01Form()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Builds both services from the context, hides the wait panel, and keeps Next and the
		/// customer grid disabled until a search has run.
		/// </summary>
		public DealFinancePrepareInvoice01Form(DealFinancePrepareInvoice01FormContext Context)
		{
			InitializeComponent();

			this.context = Context;

			this.accountingService = new welnerio.Services.AccountingService(
				Context.MainForm,
				Context.Role,
				(welnerio.IMessageReceiver)null);

			this.commonService = new welnerio.Services.CommonService(
				Context.MainForm,
				Context.Role);

			this.waitComponent = new welnerio.WaitComponent();
			this.waitComponent.HidePP();

			this.btnP1Next.Enabled = false;
			this.uninvoicedCustomersGrid.Enabled = false;

			this.blockWizardTabChange = true;
		}

		/// <summary>
		/// Runs on the search box's buffered EditValueChanged, which the designer sets to fire one
		/// second after typing stops. Normalized text shorter than three characters returns early
		/// and leaves the previous results in the grid. For example, "ab" triggers no call and
		/// "abc" triggers one search.
		/// </summary>
		private void RflCustomersList()
		{
			try
			{
				// A null EditValue makes ToString throw, which lands in the catch below.
				string st = welnerio.Utils.Misc.Normalize(uninvoicedCustomersSearchEdit.EditValue.ToString());
				if (st.Length < 3)
				{
					return;
				}

				this.btnP1Next.Enabled = false;
				this.btnP1Cancel.Enabled = false;
				this.uninvoicedCustomersGrid.Enabled = false;

				this.waitComponent.ShowPP(
					this.uninvoicedCustomersGrid,
					"Извличане на задължения",
					"Извличане на задължения на клиенти...");

				// Replaces the whole grid source with the returned items; the rows are
				// SubjectObligationsSummaryContainer objects, as the designer types customersBS.
				this.customersBS.DataSource = accountingService.CompaniesForInvoice02Select(
					new CompaniesForInvoice02SelectReq()
					{
						FinanceCentersIds = context.SupplierProfitCentersIds,
						DoSearch = true,
						SearchString = st,
					}).Items;

				this.waitComponent.HidePP();

				this.btnP1Next.Enabled = true;
				this.btnP1Cancel.Enabled = true;
				this.uninvoicedCustomersGrid.Enabled = true;
			}
			catch (Exception ex)
			{
				// Controls are re-enabled on failure too, so the user can edit the text and retry.
				this.waitComponent.HidePP();

				this.btnP1Next.Enabled = true;
				this.btnP1Cancel.Enabled = true;
				this.uninvoicedCustomersGrid.Enabled = true;
				this.context.MainForm.GetLogger().LogError(ex.Message, true);
			}
		}

		/// <summary>
		/// Skips page one for a customer already known from context.CustomerId. It loads the
		/// company and builds a subject that holds only id, name and registration numbers, then
		/// jumps to page two and loads its obligations. A ServiceException returns without logging.
		/// </summary>
		public void SkipPage1()
		{
			try
			{
				this.blockWizardTabChange = false;

				var cns = commonService.MivatixLoadCompany(new MivatixLoadReq() { SubjectId = context.CustomerId });

				this.selectedSubject = new SubjectObligationsSummaryContainer()
				{
					SubjectId = context.CustomerId,
					SubjectName = cns.Mivatix.Main.Name,
					SubjectReg = cns.Mivatix.Main.RegNum,
					SubjectVat = cns.Mivatix.Main.VatNum,
				};
				this.l21.Text = this.selectedSubject.SubjectName;

				this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;

				this.blockWizardTabChange = true;

				this.RflObligations();
			}
			catch (welnerio.Services.ServiceException)
			{
				return;
			}
			catch (Exception ex)
			{
				this.context.MainForm.GetLogger().LogException(ex.Message, ex, true);
			}
		}

		/// <summary>
		/// Loads obligations for the chosen subject within the context's profit centers. On an
		/// error it logs, and the grid keeps whatever list it had before.
		/// </summary>
		private void RflObligations()
		{
			try
			{
				this.customerObligationsBindingSource.DataSource = this.accountingService.FinancePositionsForInvoice02Select(
					new FinancePositionsForInvoice02SelectReq()
					{
						FinanceCentersIds = this.context.SupplierProfitCentersIds,
						CustomerId = this.selectedSubject.SubjectId,
					}).Obligations;

				RflConObjSummary();
			}
			catch (Exception ex)
			{
				this.context.MainForm.GetLogger().LogError(ex.Message, true);
			}
		}

		/// <summary>
		/// Setting DialogResult closes the form through FormClosing, so the user still confirms.
		/// All three Cancel buttons are wired here through btnP1Cancel_Click.
		/// </summary>
		private void Cancel()
		{
			this.DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Ticks every obligation, so page two opens with all rows selected. It also writes a short
		/// source label into each row. The checks run in order and later ones overwrite earlier
		/// ones: a row with ShipmentId 5 and DealId 9 ends as "сделка 9". A row with no positive id
		/// keeps its old ConObjSummary. The cast needs the source to be a
		/// List&lt;ObligationContainer&gt;, which RflObligations assigns.
		/// </summary>
		private void RflConObjSummary()
		{
			if (this.customerObligationsBindingSource.DataSource == null)
			{
				return;
			}

			if (this.customerObligationsBindingSource.Count == 0)
			{
				return;
			}

			foreach (var obl in (List<ObligationContainer>)this.customerObligationsBindingSource.DataSource)
			{
				obl.IsSelected = true;

				if (obl.ShipmentId > 0)
				{
					obl.ConObjSummary = string.Format("пратка {0}", obl.ShipmentId);
				}

				if (obl.CourseId > 0)
				{
					obl.ConObjSummary = string.Format("курс {0}", obl.CourseId);
				}

				if (obl.DealId > 0)
				{
					obl.ConObjSummary = string.Format("сделка {0}", obl.DealId);
				}
			}

			// The list items were changed in place and a plain List raises no change events, so
			// the grid only shows the new values after this reset.
			this.customerObligationsBindingSource.ResetBindings(false);

		}

		/// <summary>
		/// Reached from the row or column popup menu or Ctrl+A. Any exception is swallowed, and an
		/// empty source returns at once.
		/// </summary>
		private void SelectAllObligations()
		{
			try
			{
				if (this.customerObligationsBindingSource.Count == 0)
				{
					return;
				}

				foreach (var o in (List<ObligationContainer>)this.customerObligationsBindingSource.DataSource)
				{
					o.IsSelected = true;
				}

				this.customerObligationsBindingSource.ResetBindings(false);
			}
			catch { }
		}

		private void DeselectAllObligations()
		{
			try
			{
				if (this.customerObligationsBindingSource.Count == 0)
				{
					return;
				}

				foreach (var o in (List<ObligationContainer>)this.customerObligationsBindingSource.DataSource)
				{
					o.IsSelected = false;
				}

				this.customerObligationsBindingSource.ResetBindings(false);
			}
			catch { }
		}

		/// <summary>
		/// Both check edits share RadioGroupIndex 200, so at most one is checked. If neither is
		/// checked, the button does nothing.
		/// </summary>
		private void Finish()
		{
			if (this.chkInvoiceSelected.Checked)
			{
				this.MakeInvoice();
			}

			if (this.chkProformaSelected.Checked)
			{
				this.MakeProforma();
			}

		}

		/// <summary>
		/// Validation failures show a message and return, leaving the form open on page three. The
		/// supplier id comes from the first selected obligation only.
		/// </summary>
		private void MakeInvoice()
		{

			if (this.selectedInvoiceType == null)
			{
				XtraMessageBox.Show(
					string.Format("Не е избран тип на долкумента. Моля изберете тип на документа."),
					"Издване на фактура",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
				return;
			}

			if (this.selectedCurrency == null)
			{
				XtraMessageBox.Show(
					string.Format("Не е избрана валута на документа. Моля изберете валута на документа."),
					"Издване на фактура",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
				return;
			}

			var obls = ((List<ObligationContainer>)this.customerObligationsBindingSource.DataSource)
				.Where(w => w.IsSelected)
				.ToList();

			if (obls.Count == 0)
			{
				XtraMessageBox.Show(
					string.Format("Не са избрани финансови позиции."),
					"Издване на фактура",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);

				return;
			}

			try
			{
				// Buttons stay disabled and the wait panel stays up only for the service call; the
				// finally block restores them on every path.
				this.btnP3Next.Enabled = false;
				this.btnP3Prev.Enabled = false;
				this.btnP3Cancel.Enabled = false;

				this.waitComponent.ShowPP(
					this,
					"Създаване на фактура",
					"Създаване на фактура, моля изчакайте...");

				var invoiceCreateRes = this.accountingService.InvoiceCreate(
					new InvoiceCreateReq()
					{
						SupplierId = obls[0].SupplierId,
						CustomerId = this.selectedSubject.SubjectId,
						DocType = this.selectedInvoiceType.InvoiceTypeId,
						DocCurrency = this.selectedCurrency.A3Code,
						FolderOu = context.FolderOu,
						ObligationsIds = obls.Select(s => s.ObligationId).ToList(),
						HardCopyTypeReq = new InvoiceCreateHardCopyTypeReq()
						{
							CreationType = InvoiceCreationTypes.swsp_POST_XSLXReport_AldedorSW,
							HardCopyType = InvoiceHardCopyTypes.R_INVOICE_ORIGINAL,
						},
						UseHardCopyTypeReq = true,
						CDWarehouseId = context.CDWarehouseId,
						ClientConformationApprovalOverride = true,
					});

				// The returned document is printed unless the result says no paper copy is made.
				if (!(invoiceCreateRes.NoInvoicePaperCopy))
				{
					this.context.NDocProcessor.Print(invoiceCreateRes.NDoc);
				}
				
				forceExit = true;
				this.DialogResult = DialogResult.OK;
				return;
			}
			catch(welnerio.Services.ServiceException)
			{
				// None keeps the modal form open after a failed create, so the user can change the
				// choices and try again.
				this.DialogResult = DialogResult.None;
				return;
				
			}
			catch(Exception ex)
			{
				this.context.MainForm.GetLogger().LogException(ex.Message, ex, true);
				this.DialogResult = DialogResult.None;
				return;
			}
			finally
			{
				this.waitComponent.HidePP();

				this.btnP3Next.Enabled = true;
				this.btnP3Prev.Enabled = true;
				this.btnP3Cancel.Enabled = true;
			}

		}


		/// <summary>
		/// Unlike MakeInvoice, this has no empty-selection check. Reaching page three needs
		/// btnP2Next_Click, which rejects a selection whose total is not positive, and going back
		/// to page two means passing through it again.
		/// </summary>
		private void MakeProforma()
		{
			if(this.selectedProformaType == null)
			{
				XtraMessageBox.Show(
					string.Format("Не е избран тип на долкумента. Моля изберете тип на документа."),
					"Издване на проформа",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);

				return;
			}

			if (this.selectedCurrency == null)
			{
				XtraMessageBox.Show(
					string.Format("Не е избрана валута на документа. Моля изберете валута на документа."),
					"Издване на фактура",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
				return;
			}

			try
			{
					proforma = accountingService.CreateProforma(
						((List<ObligationContainer>)customerObligationsBindingSource.DataSource)
							.Where(w => w.IsSelected)
							.Select(s => s.ObligationId)
							.ToList(),
						new CreateProformaOptions()
						{
							TypeId = selectedProformaType.ProformaTypeId,
							CurrencyCode = selectedCurrency.A3Code,
							FolderOu = context.FolderOu
						});

				// A null result is turned into an exception so that it goes through the same
				// catch, which keeps the form open. On success the form closes without asking
				// the user to confirm.
				if(proforma == null)
				{
					throw new welnerio.Services.ServiceException();
				}

				forceExit = true;
				this.DialogResult = DialogResult.OK;
			}
			catch(welnerio.Services.ServiceException)
			{
				this.DialogResult = DialogResult.None;
			}
			catch(Exception ex)
			{
				this.context.MainForm.GetLogger().LogException(ex.Message, ex, true);
				this.DialogResult = DialogResult.None;
			}
		}

		/// <summary>
		/// Returns true only when the user presses OK.
		/// </summary>
		private bool CloseQuery()
		{
			return (XtraMessageBox.Show(
				string.Format("Избрахте прекъсване на процедурата по фактуриране. Моля потвърдете."),
				"Прекъсване на фактурирането",
				MessageBoxButtons.OKCancel,
				MessageBoxIcon.Question) == DialogResult.OK);
		}

		/// <summary>
		/// Only starts the timer, so currency loading runs on the first tick, after the form is
		/// shown.
		/// </summary>
		private void PrepareInvoice03Form_Load(object sender, EventArgs e)
		{
			this.init.Enabled = true;
		}

		private void init_Tick(object sender, EventArgs e)
		{
			// Turning the timer off first makes this body run once.
			this.init.Enabled = false;

			try
			{
				this.currencyList = commonService.GetCurrencyList();
				currenciesBindingSource.DataSource = currencyList;
				
			}
			catch (welnerio.Services.ServiceException)
			{
				// Close goes through FormClosing with forceExit false, so the user is asked to
				// confirm even here.
				this.Close();
				return;
			}
			catch (Exception ex)
			{
				this.context.MainForm.GetLogger().LogException(ex.Message, ex, true);
			}

			this.ActiveControl = this.uninvoicedCustomersSearchEdit;
		}

		private void btnP1Cancel_Click(object sender, EventArgs e)
		{
			this.Cancel();
		}

		/// <summary>
		/// Also wired to double-click on the customer grid. With no current row it returns and the
		/// page lock stays set.
		/// </summary>
		private void btnP1Next_Click(object sender, EventArgs e)
		{
			// A double-click on the customer grid also lands here. With no current row the method
			// returns and page one stays.
			this.selectedSubject = customersBS.Current as SubjectObligationsSummaryContainer;
			if (this.selectedSubject == null)
			{
				return;
			}

			this.l21.Text = selectedSubject.SubjectName;
			this.blockWizardTabChange = false;
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;
			this.blockWizardTabChange = true;

			this.RflObligations();
		}

		private void btnP2Next_Click(object sender, EventArgs e)
		{
			// Commits a pending checkbox edit in the focused row before the sums read IsSelected.
			this.customerObligationsView.CloseEditor();
			this.customerObligationsView.UpdateCurrentRow();

			totalAmount = ((List<ObligationContainer>)this.customerObligationsBindingSource.DataSource)
					.Where(w => w.IsSelected)
					.Sum(s => s.Amount);

			// The total is in mixed currencies, so it only separates zero and negative from
			// positive. For example, selected amounts 100 and -150 give -50, which triggers the
			// negative message.
			if (totalAmount == decimal.Zero)
			{
				XtraMessageBox.Show(
					string.Format("Не са избрани финансови позиции за фактуриране. Моля изберете финансови позиции."),
					"Фактуриране",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
				return;
			}

			if (totalAmount < decimal.Zero)
			{
				XtraMessageBox.Show(
					string.Format("Сумата от избраните финансови позиции за фактуриране е отрицателна. Моля изберете финансови позиции така, че сумата за фактуриране да е положителна."),
					"Фактуриране",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
				return;
			}

			totalAmountBc = ((List<ObligationContainer>)this.customerObligationsBindingSource.DataSource)
					.Where(w => w.IsSelected)
					.Sum(s => s.BookingAmount);

			totalAmountSc = ((List<ObligationContainer>)this.customerObligationsBindingSource.DataSource)
				.Where(w => w.IsSelected)
				.Sum(s => s.StatisticalAmount);

			this.l31.Text = string.Format(
					"{0}{1}Задължения: {2:###,###,##0.00} лева, ({3:###,###,##0.00} EUR)",
					 this.selectedSubject.SubjectName,
					 Environment.NewLine,
					totalAmountBc,
					totalAmountSc);

			// Type lists are fetched again each time page three is entered and are restricted to
			// sales types.
			invoiceTypesBindingSource.DataSource = accountingService.GetInvoiceTypes().Where(w => w.InvoiceTypeClass == InvoiceTypeClassTypes.Sales).ToList();
			proformaTypesBindingSource.DataSource = accountingService.GetProformaTypes().Where(w => w.ProformaTypeClass == ProformaTypeClassTypes.Sales).ToList();

			// Clearing both editors fires their EditValueChanged handlers, which null the chosen
			// types and blank l1 to l4.
			this.selectInvoiceTypeEdit.EditValue = null;
			this.selectProformaTypeEdit.EditValue = null;

			this.blockWizardTabChange = false;
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage3;
			this.blockWizardTabChange = true;
		}

		/// <summary>
		/// Going back keeps the loaded data; only the page changes.
		/// </summary>
		private void btnP2Prev_Click(object sender, EventArgs e)
		{
			this.blockWizardTabChange = false;
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
			this.blockWizardTabChange = true;
		}

		private void btnP3Prev_Click(object sender, EventArgs e)
		{
			this.blockWizardTabChange = false;
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;
			this.blockWizardTabChange = true;
		}

		private void uninvoicedCustomersSearchEdit_EditValueChanged(object sender, EventArgs e)
		{
			RflCustomersList();
		}

		private void xtraTabControl1_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
		{
			if (this.blockWizardTabChange)
			{
				e.Cancel = true;
				return;
			}
		}

		private void btnObligationsSelectAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.SelectAllObligations();
		}

		private void btnObligationsDeselectAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.DeselectAllObligations();
		}

		/// <summary>
		/// Replaces the grid's row and column menus with the select and deselect popup, shown at
		/// the mouse position.
		/// </summary>
		private void customerObligationsView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
		{
			if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
			{
				this.obligationsPopup.ShowPopup(Cursor.Position);
			}
		}

		/// <summary>
		/// Commits each checkbox click at once, so the unbound selected-amount columns and the
		/// footer sums built on them update right away.
		/// </summary>
		private void isSelectedEdit_CheckedChanged(object sender, EventArgs e)
		{
			this.customerObligationsView.CloseEditor();
			this.customerObligationsView.UpdateCurrentRow();
		}

		/// <summary>
		/// Acts only for the button being checked; the radio group unchecks the other one. Clearing
		/// the proforma and currency editors fires their handlers, which reset selectedProformaType
		/// and selectedCurrency.
		/// </summary>
		private void chkInvoiceSelected_CheckedChanged(object sender, EventArgs e)
		{
			if (this.chkInvoiceSelected.Checked)
			{
				this.selectInvoiceTypeEdit.Enabled = true;
				this.selectProformaTypeEdit.Enabled = false;

				this.selectProformaTypeEdit.EditValue = null;
				this.selectedCurrencyEdit.EditValue = null;
			}
		}

		private void chkProformaSelected_CheckedChanged(object sender, EventArgs e)
		{
			if (this.chkProformaSelected.Checked)
			{
				this.selectInvoiceTypeEdit.Enabled = false;

				this.selectInvoiceTypeEdit.EditValue = null;

				this.selectProformaTypeEdit.Enabled = true;

				this.selectedCurrencyEdit.EditValue = null;
			}
		}

		/// <summary>
		/// Rebuilds the currency choices for the chosen type and writes its details into l1 to l4
		/// as HTML text. The chosen currency is reset every time.
		/// </summary>
		private void selectInvoiceTypeEdit_EditValueChanged(object sender, EventArgs e)
		{
			this.selectedInvoiceType = this.selectInvoiceTypeEdit.EditValue as InvoiceTypeContainer;
			if (this.selectedInvoiceType == null)
			{
				this.l1.Text = null;
				this.l2.Text = null;
				this.l3.Text = null;
				this.l4.Text = null;

				return;
			}

			if(!string.IsNullOrEmpty(selectedInvoiceType.ForbiddenCurrencyCode))
			{
				currencyListRestricted = new List<CurrencyContainer>();
				// Works on a copy, so removing the forbidden code leaves currencyList whole for
				// types without a restriction.
				currencyListRestricted.AddRange(currencyList);
				currencyListRestricted.RemoveAll(w => w.A3Code == selectedInvoiceType.ForbiddenCurrencyCode);

				currenciesBindingSource.DataSource = currencyListRestricted;
			}
			else
			{
				currenciesBindingSource.DataSource = currencyList;
			}

			//1.1 Проверка за фиксирана валута
			this.selectedCurrencyEdit.EditValue = null;
			this.selectedCurrencyEdit.Enabled = true;

			if (!string.IsNullOrEmpty(this.selectedInvoiceType.CurrencyCode))
			{
				// The fixed currency is looked up in the list now bound. If it is missing there,
				// the editor stays empty and enabled, and the user must pick one.
				var cur = ((List<CurrencyContainer>)currenciesBindingSource.DataSource).Where(w => w.A3Code == this.selectedInvoiceType.CurrencyCode).FirstOrDefault();
				if (cur != null)
				{
					this.selectedCurrencyEdit.EditValue = cur;
					this.selectedCurrencyEdit.Enabled = false;
				}
			}

			//2 Изписване на типовете
			this.l1.Text = string.Format("<b>{0}</b> - {1} ({2})",
				this.selectedInvoiceType.Code,
				this.selectedInvoiceType.Name,
				this.selectedInvoiceType.Abbr);

			var currencyText = "";
			// Picks the currency line: the fixed code when the type has one, otherwise the code it
			// excludes.
			if (this.selectedInvoiceType.HasCurrency)
			{
				currencyText = string.Format("<b>Валута: </b> {0}", this.selectedInvoiceType.CurrencyCode);
			}
			else
			{
				currencyText = string.Format("<b>Валута: </b> всякаква валута, различна от {0}", this.selectedInvoiceType.ForbiddenCurrencyCode);
			}

			this.l2.Text = string.Format("{0}, <b>Процент ДДС: </b> {1:0.00}",
				currencyText,
				this.selectedInvoiceType.VatPercent);

			this.l3.Text = this.selectedInvoiceType.Description;

			this.l4.Text = string.Format("{0}",
				this.selectedInvoiceType.VatStatment);

		}

		/// <summary>
		/// Mirrors the invoice-type handler for proforma types, using the same labels and currency
		/// editor.
		/// </summary>
		private void selectProformaTypeEdit_EditValueChanged(object sender, EventArgs e)
		{
			this.selectedProformaType = this.selectProformaTypeEdit.EditValue as ProformaTypeContainer;

			if (this.selectedProformaType == null)
			{
				this.l1.Text = null;
				this.l2.Text = null;
				this.l3.Text = null;
				this.l4.Text = null;

				return;
			}

			if (!string.IsNullOrEmpty(selectedProformaType.ForbiddenCurrencyCode))
			{
				currencyListRestricted = new List<CurrencyContainer>();
				currencyListRestricted.AddRange(currencyList);
				currencyListRestricted.RemoveAll(w => w.A3Code == selectedProformaType.ForbiddenCurrencyCode);

				currenciesBindingSource.DataSource = currencyListRestricted;
			}
			else
			{
				currenciesBindingSource.DataSource = currencyList;
			}

			//1.1 Проверка за фиксирана валута
			this.selectedCurrencyEdit.EditValue = null;
			this.selectedCurrencyEdit.Enabled = true;

			if (!string.IsNullOrEmpty(this.selectedProformaType.CurrencyCode))
			{
				var cur = ((List<CurrencyContainer>)currenciesBindingSource.DataSource).Where(w => w.A3Code == this.selectedProformaType.CurrencyCode).FirstOrDefault();
				if (cur != null)
				{
					this.selectedCurrencyEdit.EditValue = cur;
					this.selectedCurrencyEdit.Enabled = false;
				}
			}

			this.l1.Text = string.Format("<b>{0}</b> - {1} ({2})",
				this.selectedProformaType.Code,
				this.selectedProformaType.Name,
				this.selectedProformaType.Abbr);

			var currencyText = "";
			if (this.selectedProformaType.HasCurrency)
			{
				currencyText = string.Format("<b>Валута: </b> {0}", this.selectedProformaType.CurrencyCode);
			}
			else
			{
				currencyText = string.Format("<b>Валута: </b> всякаква валута, различна от {0}", this.selectedProformaType.ForbiddenCurrencyCode);
			}

			this.l2.Text = string.Format("{0}, <b>Процент ДДС: </b> {1:0.00}",
				currencyText,
				this.selectedProformaType.VatPercent);

			this.l3.Text = this.selectedProformaType.Description;

			this.l4.Text = string.Format("{0}",
				this.selectedProformaType.VatStatment);

		}

		private void btnP3Next_Click(object sender, EventArgs e)
		{
			this.Finish();
		}

		private void PrepareInvoice03Form_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Every close goes through this, including Cancel, which sets DialogResult. Only a
			// created invoice or proforma skips the confirmation.
			if (!forceExit)
			{
				e.Cancel = !this.CloseQuery();
			}
		}

		/// <summary>
		/// MakeInvoice and MakeProforma read the currency from this field, not from the editor.
		/// </summary>
		private void selectedCurrencyEdit_EditValueChanged(object sender, EventArgs e)
		{
			this.selectedCurrency = selectedCurrencyEdit.EditValue as CurrencyContainer;
		}

		/// <summary>
		/// Acts on the binding source's current row. It opens the shipment only when the row has a
		/// positive ShipmentId and the context provides a locator; otherwise the click does
		/// nothing.
		/// </summary>
		private void infoEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			var obl = this.customerObligationsBindingSource.Current as ObligationContainer;
			if (obl == null)
			{
				return;
			}

			if (obl.ShipmentId > 0 && this.context.ShipmentLocator != null)
			{
				this.context.ShipmentLocator.Locate(obl.ShipmentId);
			}
		}
	}
}
