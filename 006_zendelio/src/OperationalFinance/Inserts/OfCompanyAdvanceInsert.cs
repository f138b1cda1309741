/*
 * Shows the company advance entries of one accounting period in an upper grid, and the cash or
 * bank payments of the selected entry in a lower grid. The host builds it with the main form and
 * role, then calls Exec, which docks it and loads the list; ProcessCommand "Rfl" reloads it later.
 * Each change of current row restarts a timer, and only the timer's tick fetches payments, so fast
 * scrolling makes one service call after the last change. A row menu edits an entry in a modal
 * form or cancels it, and a full reload follows either one.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace zendelio.OperationalFinance.Inserts
{
	public class OfCompanyAdvanceInsert : XtraUserControl, IOfInsert
	{
		private IMainForm mainForm;

		private RoleContainer role;

		private AccountingPeriodContainer accountingPeriod;

		private welnerio.Services.AccountingService service;

		/// <summary>
		/// The entry whose payments are shown. The timer sets it, and the menu handlers set it
		/// again. It is null when there is no current row.
		/// </summary>
		private ExternalNoteContainer currentExternalNote;

		private IContainer components;

		private SplitContainerControl splitContainerControl1;

		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;

		private DevExpress.XtraTab.XtraTabPage xtraTabPage3;

		private GridControl documentsGrid;

		private GridView documentsView;

		private DevExpress.XtraGrid.Columns.GridColumn colDocNum;

		private DevExpress.XtraGrid.Columns.GridColumn colDocDate;

		private DevExpress.XtraGrid.Columns.GridColumn colCustomer;

		private DevExpress.XtraGrid.Columns.GridColumn colTotalAmount;

		private DevExpress.XtraGrid.Columns.GridColumn colCurrency;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;

		private DevExpress.XtraGrid.Columns.GridColumn colCreatorName;

		private GridControl documentPaymentsGrid;

		private GridView documentPaymentsView;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;

		private DevExpress.XtraTab.XtraTabControl accDocumentsListTabControl;

		private DevExpress.XtraTab.XtraTabPage tabExDocSimple;

		private DevExpress.XtraLayout.LayoutControl layoutControl1;

		private DevExpress.XtraEditors.SearchControl searchControl1;

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

		private BindingSource externalNotesBindingSource;

		/// <summary>
		/// A Windows Forms timer with its default interval, used as a one-shot delay: each tick
		/// disables it.
		/// </summary>
		private Timer detailsRefil;

		private DevExpress.XtraBars.BarManager bm;

		private DevExpress.XtraBars.BarDockControl barDockControlTop;

		private DevExpress.XtraBars.BarDockControl barDockControlBottom;

		private DevExpress.XtraBars.BarDockControl barDockControlLeft;

		private DevExpress.XtraBars.BarDockControl barDockControlRight;

		private DevExpress.XtraGrid.Columns.GridColumn colMenu1;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit menuEdit1;

		private DevExpress.XtraBars.PopupMenu documentsPopup;

		private DevExpress.XtraBars.BarButtonItem btnEditExternalNote;

		private DevExpress.XtraBars.BarButtonItem btnCancelExternalDoc;

		private DevExpress.XtraBars.BarSubItem barSubItem1;

		private DevExpress.XtraGrid.Columns.GridColumn colIsCanceled;

		private DevExpress.XtraGrid.Columns.GridColumn colIsPayed;

		private BindingSource paymentsBindingSource;

		private DevExpress.XtraGrid.Columns.GridColumn colDescription;
		private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;

		public OfCompanyAdvanceInsert()
		{
			InitializeComponent();
		}

		public OfCompanyAdvanceInsert(IMainForm MainForm, RoleContainer Role)
			: this()
		{
			accDocumentsListTabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
			mainForm = MainForm;
			role = Role;
			// Every service call in this control goes through this one instance.
			service = new welnerio.Services.AccountingService(mainForm, role, null);
		}

		public void Exec(Control Parent, AccountingPeriodContainer AccountingPeriod)
		{
			base.Parent = Parent;
			base.Dock = DockStyle.Fill;
			BringToFront();
			// The period must be stored before Rfl runs, because Rfl reads its id.
			accountingPeriod = AccountingPeriod;
			Rfl();
		}

		public void ProcessCommand(string Command, object Param, object Sender)
		{
			// The command name is compared exactly. Any other command is ignored.
			if (Command == "Rfl")
			{
				Rfl();
			}
		}

		private void Rfl()
		{
			try
			{
				// Any failure, including a call before Exec, empties the grid. The service shows
				// its own errors.
				externalNotesBindingSource.DataSource = service.GetExternalNotesForAp(accountingPeriod.AccountingPeriodId, ExternalDocumentClasses.CompanyAdvanceEntry);
			}
			catch
			{
				// Setting a type instead of a list keeps the grid bound to ExternalNoteContainer's
				// properties while showing no rows.
				externalNotesBindingSource.DataSource = typeof(ExternalNoteContainer);
			}
			// The payments follow the new list even when it comes back empty.
			externalNotesBindingSource_CurrentChanged(this, EventArgs.Empty);
		}

		private void RflDetails()
		{
			RflPayments();
		}

		private void RflPayments()
		{
			try
			{
				// Only reached from the tick, with a non-null entry. A failure empties the
				// payments grid rather than leaving the previous entry's rows.
				paymentsBindingSource.DataSource = service.GetCashOrBankTransactionsForExternalNote(currentExternalNote.ExternalNoteId);
			}
			catch
			{
				paymentsBindingSource.DataSource = null;
			}
		}

		private void ShowContextMenu()
		{
			// With an empty list, Current is null, so no menu opens.
			if (externalNotesBindingSource.Current is ExternalNoteContainer)
			{
				documentsPopup.ShowPopup(Cursor.Position);
			}
		}

		private void externalNotesBindingSource_CurrentChanged(object sender, EventArgs e)
		{
			// Switching the timer off and on restarts its countdown. A burst of row changes
			// therefore produces one tick, after the last change.
			detailsRefil.Enabled = false;
			detailsRefil.Enabled = true;
		}

		private void detailsRefil_Tick(object sender, EventArgs e)
		{
			detailsRefil.Enabled = false;
			// The current row is read again when the timer fires, because the row that raised the
			// event may no longer be current. If the list is empty the result is null, and the
			// payments grid is emptied.
			currentExternalNote = externalNotesBindingSource.Current as ExternalNoteContainer;
			if (!(currentExternalNote == null))
			{
				RflDetails();
			}
			else
			{
				paymentsBindingSource.DataSource = null;
			}
		}

		private void menuEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			ShowContextMenu();
		}

		private void documentsView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
		{
			// Only row and user-area menus open the entry popup. Other menu types are left
			// unchanged.
			if (e.MenuType == GridMenuType.Row || e.MenuType == GridMenuType.User)
			{
				ShowContextMenu();
			}
		}

		private void btnEditExternalNote_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				currentExternalNote = externalNotesBindingSource.Current as ExternalNoteContainer;
				if (!(currentExternalNote == null))
				{
					// The dialog result is not checked, so the list reloads after any close. An
					// exception from the form is swallowed, and the list is left as it was.
					using (AccountingDocuments.Editors.ExNoteEditorForm01 exNoteEditorForm = new AccountingDocuments.Editors.ExNoteEditorForm01(mainForm, role, currentExternalNote.ExternalNoteId))
					{
						((Form)exNoteEditorForm).ShowDialog();
						Rfl();
					}
				}
			}
			catch
			{
			}
		}

		private void btnCancelExternalDoc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				currentExternalNote = externalNotesBindingSource.Current as ExternalNoteContainer;
				if (!(currentExternalNote == null))
				{
					// A document whose ExternalSystemDocumentType is "aldedor" is refused with a
					// message. Only other document types reach the confirmation.
					if (currentExternalNote.ExternalSystemDocumentType == "aldedor")
					{
						XtraMessageBox.Show(string.Format("Проблем при анулиране на {0} от дата {1}, доставчик {2}, клиент {3}. На анулиране подлежат само външни документи.", currentExternalNote.DocNum, currentExternalNote.DocDate.ToShortDateString(), currentExternalNote.SupplierName, currentExternalNote.CustomerName), "Анулиране", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
					else if (XtraMessageBox.Show(string.Format("Избрахте анулиране на {0} от дата {1}, доставчик {2}, клиент {3}. Моля потвърдете.", currentExternalNote.DocNum, currentExternalNote.DocDate.ToShortDateString(), currentExternalNote.SupplierName, currentExternalNote.CustomerName), "Анулиране", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						// If cancelling throws, the reload is skipped. After a reload, rows whose
						// IsCanceled is true are drawn struck through by the grid rule.
						service.CancelExternalNote(currentExternalNote.ExternalNoteId);
						Rfl();
					}
				}
			}
			catch
			{
			}
		}

		protected override void Dispose(bool disposing)
		{
			// components owns the binding sources, the timer, the bar manager and the popup, so
			// disposing it releases them.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Stacks the searchable entry grid above a payments tab whose panel is fixed at 300
		/// pixels; at 885 pixels tall, the upper tab control gets 580. Format rules strike out rows
		/// with IsCanceled true and italicize rows with IsPayed true. The popup has Edit on top,
		/// and Cancel inside a submenu after a separator. gridColumn10, 12, 14, 15 and 16 have no
		/// field and are hidden. The total's format ###,###,##0.00 shows 1234.5 as 1,234.50.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraGrid.GridFormatRule gridFormatRule = new DevExpress.XtraGrid.GridFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue = new DevExpress.XtraEditors.FormatConditionRuleValue();
			DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject = new DevExpress.Utils.SerializableAppearanceObject();
			splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
			accDocumentsListTabControl = new DevExpress.XtraTab.XtraTabControl();
			tabExDocSimple = new DevExpress.XtraTab.XtraTabPage();
			documentsGrid = new DevExpress.XtraGrid.GridControl();
			externalNotesBindingSource = new System.Windows.Forms.BindingSource(components);
			documentsView = new DevExpress.XtraGrid.Views.Grid.GridView();
			colDocNum = new DevExpress.XtraGrid.Columns.GridColumn();
			colDocDate = new DevExpress.XtraGrid.Columns.GridColumn();
			colCustomer = new DevExpress.XtraGrid.Columns.GridColumn();
			colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			colTotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			colCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
			colCreatorName = new DevExpress.XtraGrid.Columns.GridColumn();
			colMenu1 = new DevExpress.XtraGrid.Columns.GridColumn();
			colIsCanceled = new DevExpress.XtraGrid.Columns.GridColumn();
			colIsPayed = new DevExpress.XtraGrid.Columns.GridColumn();
			menuEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			searchControl1 = new DevExpress.XtraEditors.SearchControl();
			layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
			documentPaymentsGrid = new DevExpress.XtraGrid.GridControl();
			paymentsBindingSource = new System.Windows.Forms.BindingSource(components);
			documentPaymentsView = new DevExpress.XtraGrid.Views.Grid.GridView();
			gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
			detailsRefil = new System.Windows.Forms.Timer(components);
			bm = new DevExpress.XtraBars.BarManager(components);
			barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			btnEditExternalNote = new DevExpress.XtraBars.BarButtonItem();
			btnCancelExternalDoc = new DevExpress.XtraBars.BarButtonItem();
			barSubItem1 = new DevExpress.XtraBars.BarSubItem();
			documentsPopup = new DevExpress.XtraBars.PopupMenu(components);
			colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)splitContainerControl1).BeginInit();
			splitContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)accDocumentsListTabControl).BeginInit();
			accDocumentsListTabControl.SuspendLayout();
			tabExDocSimple.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)documentsGrid).BeginInit();
			((System.ComponentModel.ISupportInitialize)externalNotesBindingSource).BeginInit();
			((System.ComponentModel.ISupportInitialize)documentsView).BeginInit();
			((System.ComponentModel.ISupportInitialize)menuEdit1).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
			layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)searchControl1.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
			((System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
			xtraTabControl1.SuspendLayout();
			xtraTabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)documentPaymentsGrid).BeginInit();
			((System.ComponentModel.ISupportInitialize)paymentsBindingSource).BeginInit();
			((System.ComponentModel.ISupportInitialize)documentPaymentsView).BeginInit();
			((System.ComponentModel.ISupportInitialize)bm).BeginInit();
			((System.ComponentModel.ISupportInitialize)documentsPopup).BeginInit();
			SuspendLayout();
			colIsCanceled.FieldName = "IsCanceled";
			colIsCanceled.Name = "colIsCanceled";
			colIsPayed.FieldName = "IsPayed";
			colIsPayed.Name = "colIsPayed";
			splitContainerControl1.Dock = DockStyle.Fill;
			splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
			splitContainerControl1.Horizontal = false;
			splitContainerControl1.Location = new System.Drawing.Point(0, 0);
			splitContainerControl1.Name = "splitContainerControl1";
			splitContainerControl1.Panel1.Controls.Add(accDocumentsListTabControl);
			splitContainerControl1.Panel1.Text = "Panel1";
			splitContainerControl1.Panel2.Controls.Add(xtraTabControl1);
			splitContainerControl1.Panel2.Text = "Panel2";
			splitContainerControl1.Size = new System.Drawing.Size(1351, 885);
			splitContainerControl1.SplitterPosition = 300;
			splitContainerControl1.TabIndex = 0;
			splitContainerControl1.Text = "splitContainerControl1";
			accDocumentsListTabControl.Dock = DockStyle.Fill;
			accDocumentsListTabControl.Location = new System.Drawing.Point(0, 0);
			accDocumentsListTabControl.Name = "accDocumentsListTabControl";
			accDocumentsListTabControl.SelectedTabPage = tabExDocSimple;
			accDocumentsListTabControl.Size = new System.Drawing.Size(1351, 580);
			accDocumentsListTabControl.TabIndex = 1;
			accDocumentsListTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[1]
			{
				tabExDocSimple
			});
			tabExDocSimple.Controls.Add(documentsGrid);
			tabExDocSimple.Controls.Add(layoutControl1);
			tabExDocSimple.Name = "tabExDocSimple";
			tabExDocSimple.Size = new System.Drawing.Size(1345, 552);
			tabExDocSimple.Text = "xtraTabPage4";
			documentsGrid.DataSource = externalNotesBindingSource;
			documentsGrid.Dock = DockStyle.Fill;
			documentsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
			documentsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			documentsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
			documentsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			documentsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
			documentsGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
			documentsGrid.Location = new System.Drawing.Point(0, 29);
			documentsGrid.MainView = documentsView;
			documentsGrid.Name = "documentsGrid";
			documentsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[1]
			{
				menuEdit1
			});
			documentsGrid.Size = new System.Drawing.Size(1345, 523);
			documentsGrid.TabIndex = 0;
			documentsGrid.UseEmbeddedNavigator = true;
			documentsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1]
			{
				documentsView
			});
			externalNotesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ExternalNoteContainer);
			externalNotesBindingSource.CurrentChanged += new System.EventHandler(externalNotesBindingSource_CurrentChanged);
			documentsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[16]
			{
				colDocNum,
				colDocDate,
				colCustomer,
				colDescription,
				colCustomerName,
				colTotalAmount,
				colCurrency,
				gridColumn10,
				gridColumn12,
				gridColumn14,
				gridColumn15,
				gridColumn16,
				colCreatorName,
				colMenu1,
				colIsCanceled,
				colIsPayed
			});
			gridFormatRule.ApplyToRow = true;
			gridFormatRule.Column = colIsCanceled;
			gridFormatRule.Name = "Format0";
			formatConditionRuleValue.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Strikeout);
			formatConditionRuleValue.Appearance.Options.UseFont = true;
			formatConditionRuleValue.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
			formatConditionRuleValue.Value1 = true;
			gridFormatRule.Rule = formatConditionRuleValue;
			gridFormatRule2.ApplyToRow = true;
			gridFormatRule2.Column = colIsPayed;
			gridFormatRule2.Name = "Format1";
			formatConditionRuleValue2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Italic);
			formatConditionRuleValue2.Appearance.Options.UseFont = true;
			formatConditionRuleValue2.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
			formatConditionRuleValue2.Value1 = true;
			gridFormatRule2.Rule = formatConditionRuleValue2;
			documentsView.FormatRules.Add(gridFormatRule);
			documentsView.FormatRules.Add(gridFormatRule2);
			documentsView.GridControl = documentsGrid;
			documentsView.Name = "documentsView";
			documentsView.OptionsSelection.EnableAppearanceFocusedCell = false;
			documentsView.OptionsView.ShowDetailButtons = false;
			documentsView.OptionsView.ShowGroupPanel = false;
			documentsView.OptionsView.ShowIndicator = false;
			documentsView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(documentsView_PopupMenuShowing);
			colDocNum.Caption = "Номер";
			colDocNum.FieldName = "DocNum";
			colDocNum.Name = "colDocNum";
			colDocNum.OptionsColumn.AllowEdit = false;
			colDocNum.OptionsColumn.FixedWidth = true;
			colDocNum.OptionsColumn.ReadOnly = true;
			colDocNum.Visible = true;
			colDocNum.VisibleIndex = 0;
			colDocNum.Width = 116;
			colDocDate.Caption = "Дата";
			colDocDate.FieldName = "DocDate";
			colDocDate.Name = "colDocDate";
			colDocDate.OptionsColumn.AllowEdit = false;
			colDocDate.OptionsColumn.FixedWidth = true;
			colDocDate.OptionsColumn.ReadOnly = true;
			colDocDate.Visible = true;
			colDocDate.VisibleIndex = 1;
			colDocDate.Width = 100;
			colCustomer.Caption = "От фирма";
			colCustomer.FieldName = "SupplierName";
			colCustomer.MinWidth = 200;
			colCustomer.Name = "colCustomer";
			colCustomer.OptionsColumn.AllowEdit = false;
			colCustomer.OptionsColumn.ReadOnly = true;
			colCustomer.Visible = true;
			colCustomer.VisibleIndex = 3;
			colCustomer.Width = 429;
			colDescription.Caption = "Допълнителни данни";
			colDescription.FieldName = "Description";
			colDescription.Name = "colDescription";
			colDescription.Visible = true;
			colDescription.VisibleIndex = 5;
			colDescription.Width = 1232;
			colTotalAmount.AppearanceCell.BackColor = System.Drawing.Color.LightGreen;
			colTotalAmount.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
			colTotalAmount.AppearanceCell.Options.UseBackColor = true;
			colTotalAmount.AppearanceCell.Options.UseFont = true;
			colTotalAmount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
			colTotalAmount.AppearanceHeader.Options.UseFont = true;
			colTotalAmount.Caption = "Сума";
			colTotalAmount.DisplayFormat.FormatString = "###,###,##0.00";
			colTotalAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			colTotalAmount.FieldName = "TotalAmount";
			colTotalAmount.Name = "colTotalAmount";
			colTotalAmount.OptionsColumn.AllowEdit = false;
			colTotalAmount.OptionsColumn.FixedWidth = true;
			colTotalAmount.OptionsColumn.ReadOnly = true;
			colTotalAmount.Visible = true;
			colTotalAmount.VisibleIndex = 6;
			colCurrency.Caption = "Валута";
			colCurrency.FieldName = "CurrencyCode";
			colCurrency.Name = "colCurrency";
			colCurrency.OptionsColumn.AllowEdit = false;
			colCurrency.OptionsColumn.FixedWidth = true;
			colCurrency.OptionsColumn.ReadOnly = true;
			colCurrency.Visible = true;
			colCurrency.VisibleIndex = 7;
			colCurrency.Width = 60;
			gridColumn10.Caption = "Условия на плащане";
			gridColumn10.Name = "gridColumn10";
			gridColumn10.OptionsColumn.AllowEdit = false;
			gridColumn10.OptionsColumn.FixedWidth = true;
			gridColumn10.OptionsColumn.ReadOnly = true;
			gridColumn10.Width = 118;
			gridColumn12.Caption = "Банка";
			gridColumn12.Name = "gridColumn12";
			gridColumn12.OptionsColumn.AllowEdit = false;
			gridColumn12.OptionsColumn.FixedWidth = true;
			gridColumn12.OptionsColumn.ReadOnly = true;
			gridColumn12.Width = 101;
			gridColumn14.Caption = "Пл.";
			gridColumn14.Name = "gridColumn14";
			gridColumn14.OptionsColumn.AllowEdit = false;
			gridColumn14.OptionsColumn.FixedWidth = true;
			gridColumn14.OptionsColumn.ReadOnly = true;
			gridColumn14.Width = 30;
			gridColumn15.Caption = "Ан.";
			gridColumn15.Name = "gridColumn15";
			gridColumn15.OptionsColumn.AllowEdit = false;
			gridColumn15.OptionsColumn.FixedWidth = true;
			gridColumn15.OptionsColumn.ReadOnly = true;
			gridColumn15.Width = 30;
			gridColumn16.Caption = "Пр.";
			gridColumn16.Name = "gridColumn16";
			gridColumn16.OptionsColumn.AllowEdit = false;
			gridColumn16.OptionsColumn.FixedWidth = true;
			gridColumn16.OptionsColumn.ReadOnly = true;
			gridColumn16.Width = 32;
			colCreatorName.Caption = "Създал";
			colCreatorName.FieldName = "CreatedByName";
			colCreatorName.Name = "colCreatorName";
			colCreatorName.OptionsColumn.AllowEdit = false;
			colCreatorName.OptionsColumn.FixedWidth = true;
			colCreatorName.OptionsColumn.ReadOnly = true;
			colCreatorName.Visible = true;
			colCreatorName.VisibleIndex = 8;
			colCreatorName.Width = 200;
			colMenu1.Caption = " ";
			colMenu1.ColumnEdit = menuEdit1;
			colMenu1.Name = "colMenu1";
			colMenu1.OptionsColumn.FixedWidth = true;
			colMenu1.Visible = true;
			colMenu1.VisibleIndex = 2;
			colMenu1.Width = 30;
			menuEdit1.AutoHeight = false;
			menuEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::zendelio.Images.menuAcc16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject, "", null, null, true)
			});
			menuEdit1.Name = "menuEdit1";
			menuEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			menuEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(menuEdit1_ButtonClick);
			layoutControl1.AutoScroll = false;
			layoutControl1.Controls.Add(searchControl1);
			layoutControl1.Dock = DockStyle.Top;
			layoutControl1.Location = new System.Drawing.Point(0, 0);
			layoutControl1.Name = "layoutControl1";
			layoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
			layoutControl1.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Tahoma", 10.25f);
			layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
			layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
			layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
			layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			layoutControl1.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
			layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
			layoutControl1.OptionsView.UseSkinIndents = false;
			layoutControl1.Root = layoutControlGroup1;
			layoutControl1.Size = new System.Drawing.Size(1345, 29);
			layoutControl1.TabIndex = 1;
			layoutControl1.Text = "layoutControl1";
			searchControl1.Client = documentsGrid;
			searchControl1.Location = new System.Drawing.Point(52, 5);
			searchControl1.Name = "searchControl1";
			searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[2]
			{
				new DevExpress.XtraEditors.Repository.ClearButton(),
				new DevExpress.XtraEditors.Repository.SearchButton()
			});
			searchControl1.Properties.Client = documentsGrid;
			searchControl1.Properties.NullValuePrompt = " ";
			searchControl1.Size = new System.Drawing.Size(1288, 20);
			searchControl1.StyleController = layoutControl1;
			searchControl1.TabIndex = 0;
			layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			layoutControlGroup1.GroupBordersVisible = false;
			layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[1]
			{
				layoutControlItem1
			});
			layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			layoutControlGroup1.Name = "layoutControlGroup1";
			layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
			layoutControlGroup1.Size = new System.Drawing.Size(1345, 30);
			layoutControlGroup1.Text = "layoutControlGroup1";
			layoutControlGroup1.TextVisible = false;
			layoutControlItem1.Control = searchControl1;
			layoutControlItem1.CustomizationFormText = "Търсене";
			layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			layoutControlItem1.Name = "layoutControlItem1";
			layoutControlItem1.Size = new System.Drawing.Size(1345, 30);
			layoutControlItem1.Text = "Търсене";
			layoutControlItem1.TextSize = new System.Drawing.Size(42, 13);
			xtraTabControl1.Dock = DockStyle.Fill;
			xtraTabControl1.Location = new System.Drawing.Point(0, 0);
			xtraTabControl1.Name = "xtraTabControl1";
			xtraTabControl1.SelectedTabPage = xtraTabPage3;
			xtraTabControl1.Size = new System.Drawing.Size(1351, 300);
			xtraTabControl1.TabIndex = 0;
			xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[1]
			{
				xtraTabPage3
			});
			xtraTabPage3.Controls.Add(documentPaymentsGrid);
			xtraTabPage3.Name = "xtraTabPage3";
			xtraTabPage3.Size = new System.Drawing.Size(1345, 272);
			xtraTabPage3.Text = "Плащания";
			documentPaymentsGrid.DataSource = paymentsBindingSource;
			documentPaymentsGrid.Dock = DockStyle.Fill;
			documentPaymentsGrid.Location = new System.Drawing.Point(0, 0);
			documentPaymentsGrid.MainView = documentPaymentsView;
			documentPaymentsGrid.Name = "documentPaymentsGrid";
			documentPaymentsGrid.Size = new System.Drawing.Size(1345, 272);
			documentPaymentsGrid.TabIndex = 0;
			documentPaymentsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1]
			{
				documentPaymentsView
			});
			paymentsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CashOrBankAccountTransactionContainer);
			documentPaymentsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[5]
			{
				gridColumn27,
				gridColumn28,
				gridColumn29,
				gridColumn31,
				gridColumn32
			});
			documentPaymentsView.GridControl = documentPaymentsGrid;
			documentPaymentsView.Name = "documentPaymentsView";
			documentPaymentsView.OptionsSelection.EnableAppearanceFocusedCell = false;
			documentPaymentsView.OptionsView.ShowDetailButtons = false;
			documentPaymentsView.OptionsView.ShowGroupPanel = false;
			documentPaymentsView.OptionsView.ShowIndicator = false;
			gridColumn27.Caption = "Дата";
			gridColumn27.FieldName = "TransactionDate";
			gridColumn27.Name = "gridColumn27";
			gridColumn27.OptionsColumn.AllowEdit = false;
			gridColumn27.OptionsColumn.FixedWidth = true;
			gridColumn27.OptionsColumn.ReadOnly = true;
			gridColumn27.Visible = true;
			gridColumn27.VisibleIndex = 0;
			gridColumn27.Width = 100;
			gridColumn28.Caption = "Сума";
			gridColumn28.FieldName = "Amount";
			gridColumn28.Name = "gridColumn28";
			gridColumn28.OptionsColumn.AllowEdit = false;
			gridColumn28.OptionsColumn.FixedWidth = true;
			gridColumn28.OptionsColumn.ReadOnly = true;
			gridColumn28.Visible = true;
			gridColumn28.VisibleIndex = 1;
			gridColumn29.Caption = "Валута";
			gridColumn29.FieldName = "CurrencyCode";
			gridColumn29.Name = "gridColumn29";
			gridColumn29.OptionsColumn.AllowEdit = false;
			gridColumn29.OptionsColumn.FixedWidth = true;
			gridColumn29.OptionsColumn.ReadOnly = true;
			gridColumn29.Visible = true;
			gridColumn29.VisibleIndex = 2;
			gridColumn31.Caption = "Каса/Банка";
			gridColumn31.FieldName = "AccountExtendedName";
			gridColumn31.Name = "gridColumn31";
			gridColumn31.OptionsColumn.AllowEdit = false;
			gridColumn31.OptionsColumn.FixedWidth = true;
			gridColumn31.OptionsColumn.ReadOnly = true;
			gridColumn31.Visible = true;
			gridColumn31.VisibleIndex = 3;
			gridColumn31.Width = 300;
			gridColumn32.Caption = "Забележка";
			gridColumn32.FieldName = "Note";
			gridColumn32.MinWidth = 200;
			gridColumn32.Name = "gridColumn32";
			gridColumn32.OptionsColumn.AllowEdit = false;
			gridColumn32.OptionsColumn.ReadOnly = true;
			gridColumn32.Visible = true;
			gridColumn32.VisibleIndex = 4;
			gridColumn32.Width = 793;
			detailsRefil.Tick += new System.EventHandler(detailsRefil_Tick);
			bm.AllowHtmlText = true;
			bm.DockControls.Add(barDockControlTop);
			bm.DockControls.Add(barDockControlBottom);
			bm.DockControls.Add(barDockControlLeft);
			bm.DockControls.Add(barDockControlRight);
			bm.Form = this;
			bm.Items.AddRange(new DevExpress.XtraBars.BarItem[3]
			{
				btnEditExternalNote,
				btnCancelExternalDoc,
				barSubItem1
			});
			bm.MaxItemId = 10;
			barDockControlTop.CausesValidation = false;
			barDockControlTop.Dock = DockStyle.Top;
			barDockControlTop.Location = new System.Drawing.Point(0, 0);
			barDockControlTop.Size = new System.Drawing.Size(1351, 0);
			barDockControlBottom.CausesValidation = false;
			barDockControlBottom.Dock = DockStyle.Bottom;
			barDockControlBottom.Location = new System.Drawing.Point(0, 885);
			barDockControlBottom.Size = new System.Drawing.Size(1351, 0);
			barDockControlLeft.CausesValidation = false;
			barDockControlLeft.Dock = DockStyle.Left;
			barDockControlLeft.Location = new System.Drawing.Point(0, 0);
			barDockControlLeft.Size = new System.Drawing.Size(0, 885);
			barDockControlRight.CausesValidation = false;
			barDockControlRight.Dock = DockStyle.Right;
			barDockControlRight.Location = new System.Drawing.Point(1351, 0);
			barDockControlRight.Size = new System.Drawing.Size(0, 885);
			btnEditExternalNote.Caption = "<size=+2><b>Редактиране</b></size><br>На редактиране подлежат само неплатени външни документи.";
			btnEditExternalNote.Id = 0;
			btnEditExternalNote.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
			btnEditExternalNote.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			btnEditExternalNote.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
			btnEditExternalNote.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			btnEditExternalNote.Name = "btnEditExternalNote";
			btnEditExternalNote.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnEditExternalNote_ItemClick);
			btnCancelExternalDoc.Caption = "<size=+2><b>Анулиране</b></size><br>На анулиране подлежат само външни документи.";
			btnCancelExternalDoc.Id = 2;
			btnCancelExternalDoc.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
			btnCancelExternalDoc.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			btnCancelExternalDoc.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
			btnCancelExternalDoc.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			btnCancelExternalDoc.Name = "btnCancelExternalDoc";
			btnCancelExternalDoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnCancelExternalDoc_ItemClick);
			barSubItem1.Caption = "<size=+2><b>Допълнителни действия</b></size><br>Рядко използвани и потенциално опасни действия.";
			barSubItem1.Id = 3;
			barSubItem1.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
			barSubItem1.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			barSubItem1.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
			barSubItem1.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[1]
			{
				new DevExpress.XtraBars.LinkPersistInfo(btnCancelExternalDoc)
			});
			barSubItem1.Name = "barSubItem1";
			documentsPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[2]
			{
				new DevExpress.XtraBars.LinkPersistInfo(btnEditExternalNote),
				new DevExpress.XtraBars.LinkPersistInfo(barSubItem1, true)
			});
			documentsPopup.Manager = bm;
			documentsPopup.Name = "documentsPopup";
			colCustomerName.Caption = "Към фирма";
			colCustomerName.FieldName = "CustomerName";
            colCustomerName.Name = "colCustomerName";
            colCustomerName.Visible = true;
            colCustomerName.VisibleIndex = 4;
            colCustomerName.Width = 605;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(splitContainerControl1);
			base.Controls.Add(barDockControlLeft);
			base.Controls.Add(barDockControlRight);
			base.Controls.Add(barDockControlBottom);
			base.Controls.Add(barDockControlTop);
			base.Name = "OfCompanyAdvanceInsert";
			base.Size = new System.Drawing.Size(1351, 885);
			((System.ComponentModel.ISupportInitialize)splitContainerControl1).EndInit();
			splitContainerControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)accDocumentsListTabControl).EndInit();
			accDocumentsListTabControl.ResumeLayout(false);
			tabExDocSimple.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)documentsGrid).EndInit();
			((System.ComponentModel.ISupportInitialize)externalNotesBindingSource).EndInit();
			((System.ComponentModel.ISupportInitialize)documentsView).EndInit();
			((System.ComponentModel.ISupportInitialize)menuEdit1).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
			layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)searchControl1.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
			((System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
			xtraTabControl1.ResumeLayout(false);
			xtraTabPage3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)documentPaymentsGrid).EndInit();
			((System.ComponentModel.ISupportInitialize)paymentsBindingSource).EndInit();
			((System.ComponentModel.ISupportInitialize)documentPaymentsView).EndInit();
			((System.ComponentModel.ISupportInitialize)bm).EndInit();
			((System.ComponentModel.ISupportInitialize)documentsPopup).EndInit();
			ResumeLayout(false);
		}
	}
}
