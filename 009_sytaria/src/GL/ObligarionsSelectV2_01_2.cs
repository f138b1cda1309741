/*
 * Builds an income-and-expense report for one company and date range inside an embedded DevExpress
 * spreadsheet. The constructor reads the company id and name from the report description, and Init
 * picks last month, which triggers the first refresh. Rfl checks both dates and calls the DW
 * service twice, once with mode "I" and once with "O". It then clears the first worksheet and
 * writes the two lists side by side with their totals and a balance. While it runs, inRflState
 * disables the filter and action buttons and a wait popup is shown; both exit paths of Rfl reset
 * this.
 */
namespace sytaria.GL {
	using System;
	using System.Linq;
	using System.Windows.Forms;
	using DevExpress.Spreadsheet;
	using DevExpress.Utils.Menu;
	using DevExpress.XtraBars;
	using DevExpress.XtraEditors.Repository;
	using enolasoapclient.AldedorSvc;
	using welnerio;
	using welnerio.Services;

	public class ObligarionsSelectV2_01_2 : DevExpress.XtraEditors.XtraUserControl, IReportPanel {
		IMainForm mainForm;
		RoleContainer role;
		DwReportDescription dwReportDescription;
		DWService dWService;
		/// <summary>
		/// True while Rfl is running; UpdateControlsVsInRflState disables the editors and buttons
		/// from this flag so a second refresh cannot be started mid-run.
		/// </summary>
		bool inRflState;
		WaitComponent waitComponent;
		int companyId;
		String companyName;
		/// <summary>
		/// Rows fetched with mode "I"; they fill the left-hand "Приходи" table and feed the
		/// balance.
		/// </summary>
		System.Collections.Generic.List<ObligarionsSelectV2DTO> C1In;
		/// <summary>
		/// Rows fetched with mode "O"; they fill the right-hand "Разходи" table and are subtracted
		/// in the balance.
		/// </summary>
		System.Collections.Generic.List<ObligarionsSelectV2DTO> C1Ot;
		System.ComponentModel.IContainer components = null;

		public ObligarionsSelectV2_01_2() {
			InitializeComponent();
		}

		public ObligarionsSelectV2_01_2(IMainForm MainForm, RoleContainer Role, DwReportDescription DwReportDescription) {
			InitializeComponent();

			this.mainForm = MainForm;
			this.role = Role;
			this.dwReportDescription = DwReportDescription;
			this.dWService = new DWService(this.mainForm,this.role);
			this.waitComponent = new WaitComponent();
			this.excel.Document.Worksheets[0].Name = "Приходи и разходи";
			// Both CompanyId and CompanyName must be present in the description's parameters,
			// because Find returns null when no item matches and reading Value would then throw.
			this.companyId = Convert.ToInt32(DwReportDescription.Parameters.Items.Find(w=>w.Name=="CompanyId").Value);
			this.companyName = DwReportDescription.Parameters.Items.Find(w=>w.Name=="CompanyName").Value;
		}

		

		public void Init() {
			// The handler ignores its arguments, so passing null is harmless; it sets the range to
			// the previous calendar month and refreshes.
			btnDatesSetLastMonth_ItemClick(this,null);
		}

		public void Rfl() {
			SetInRflState();
			bool updateBegun = false;
			try {
				// An empty date field stops the refresh before any service call, and the controls
				// are re-enabled before returning.
				if (this.begDateEdit.EditValue==null || this.endDateEdit.EditValue==null) {
					this.mainForm.GetLogger().LogError("Попълването на полетата 'От дата' и 'До дата' е задължително",true);
					ResetInRflState();
					return;
				}
				ObligarionsSelectV2Req req = new ObligarionsSelectV2Req {
					CompanyId = this.companyId,
					BegDate = (DateTime)this.begDateEdit.EditValue,
					EndDate = (DateTime)this.endDateEdit.EditValue,
					Exclude_1 = "novat",
					Mode = "I"
				};
				// Only the Items list of each response is kept. Both requests share the same
				// company, dates and exclusion value and differ only in Mode.
				C1In = this.dWService.ObligarionsSelectV2(req).Items;
				req = new ObligarionsSelectV2Req {
					CompanyId = this.companyId,
					BegDate = (DateTime)this.begDateEdit.EditValue,
					EndDate = (DateTime)this.endDateEdit.EditValue,
					Exclude_1 = "novat",
					Mode = "O"
				};
				C1Ot = this.dWService.ObligarionsSelectV2(req).Items;
				// The update batch starts only after both service calls succeed, and updateBegun
				// records this so EndUpdate below is not called unmatched.
				this.excel.BeginUpdate();
				updateBegun = true;
				// Clearing the used data range removes the previous run's rows, which may extend
				// further down than the new ones.
				this.excel.Document.Worksheets[0].Clear(this.excel.Document.Worksheets[0].GetDataRange());
				FormatResults1();
			} catch (ServiceException) {
			} catch (Exception ex) {
				// A ServiceException is caught above without further handling here; any other
				// exception is logged with its message, and the method still reaches EndUpdate and
				// the state reset.
				this.mainForm.GetLogger().LogException(ex.Message,ex,true);
			}
			if (updateBegun)
				this.excel.EndUpdate();
			ResetInRflState();
		}

		private void SetInRflState() {
			this.inRflState = true;
			UpdateControlsVsInRflState();
			this.waitComponent.ShowPP(this,"Изготвяне на справката","Извличане на данните. Моля изчакайте...");
		}

		private void ResetInRflState() {
			this.inRflState = false;
			UpdateControlsVsInRflState();
			this.waitComponent.HidePP();
		}

		/// <summary>
		/// Export and Help are not toggled here; Export stays disabled as set in
		/// InitializeComponent.
		/// </summary>
		private void UpdateControlsVsInRflState() {
			this.btnRefill.Enabled = !this.inRflState;
			this.begDateEdit.Enabled = !this.inRflState;
			this.endDateEdit.Enabled = !this.inRflState;
			this.btnDatesSetThisMonth.Enabled = !this.inRflState;
			this.btnDatesSetLastMonth.Enabled = !this.inRflState;
			this.btnDatesSetThisYear.Enabled = !this.inRflState;
			this.btnSaveReport.Enabled = !this.inRflState;
			this.btnEmailReport.Enabled = !this.inRflState;
		}

		private void FormatResults1() {
			FormatResults1C1();
		}

		private void FormatResults1C1() {
			// All column indexes are offsets from startCol: columns 0–1 hold income, 4–5 hold
			// expenses, and 2–3 are left empty as a gap.
			int startCol = 0;
			// Set before the widths so that 200 and 80 are read as points.
			this.excel.Document.Unit = DevExpress.Office.DocumentUnit.Point;
			this.excel.Document.Worksheets[0].Columns[startCol+0].Width = 200;
			this.excel.Document.Worksheets[0].Columns[startCol+1].Width = 80;
			this.excel.Document.Worksheets[0].Columns[startCol+4].Width = 200;
			this.excel.Document.Worksheets[0].Columns[startCol+5].Width = 80;
			Cell cell;
			cell = this.excel.Document.Worksheets[0].Cells[0,startCol+1];
			cell.Font.Bold = true;
			cell.Value = this.companyName;
			cell = this.excel.Document.Worksheets[0].Cells[1,startCol+1];
			cell.Font.Bold = true;
			cell.Value = "Приходи";
			cell = this.excel.Document.Worksheets[0].Cells[1,startCol+4];
			cell.Font.Bold = true;
			cell.Value = "Разходи";
			this.excel.Document.Worksheets[0].Cells[2,startCol+0].Value = "Тип";
			this.excel.Document.Worksheets[0].Cells[2,startCol+1].Value = "Сума";
			this.excel.Document.Worksheets[0].Cells[2,startCol+4].Value = "Тип";
			this.excel.Document.Worksheets[0].Cells[2,startCol+5].Value = "Сума";
			// Rows 0–2 hold the company name, table titles and column headers, so data starts at
			// row 3 for both tables.
			int row = 3;
			foreach(var item in this.C1In) {
				this.excel.Document.Worksheets[0].Cells[row,startCol+0].Value = item.OG_group_level_3;
				this.excel.Document.Worksheets[0].Cells[row,startCol+1].SetValue(item.AmountSC);
				row ++;
			}
			// The total row goes directly under the last item; with an empty list it lands on row
			// 3 and Sum yields 0.
			cell = this.excel.Document.Worksheets[0].Cells[row,startCol+0];
			cell.Font.Bold = true;
			cell.Value = "Общо";
			this.excel.Document.Worksheets[0].Cells[row,startCol+1].SetValue(this.C1In.Sum(s=>s.AmountSC));
			// row is moved past the income total, but rowOt below is left on the expense total
			// row, so the two counters are offset by one.
			row ++;
			int rowOt = 3;
			foreach(var item in this.C1Ot) {
				this.excel.Document.Worksheets[0].Cells[rowOt,startCol+4].Value = item.OG_group_level_3;
				this.excel.Document.Worksheets[0].Cells[rowOt,startCol+5].SetValue(item.AmountSC);
				rowOt ++;
			}
			cell = this.excel.Document.Worksheets[0].Cells[rowOt,startCol+4];
			cell.Font.Bold = true;
			cell.Value = "Общо";
			this.excel.Document.Worksheets[0].Cells[rowOt,startCol+5].SetValue(this.C1Ot.Sum(s=>s.AmountSC));
			// For example, 4 income items use rows 3–6 with the total on 7, leaving row at 8, and
			// 2 expense items use rows 3–4 with the total on 5, leaving rowOt at 5. Max(8,5)+1+1
			// gives 10, so the balance sits below both tables with blank rows between.
			int rowBalance = (Math.Max(row,rowOt)+1)+1;
			this.excel.Document.Worksheets[0].Cells[rowBalance,startCol+4].Font.Bold = true;
			this.excel.Document.Worksheets[0].Cells[rowBalance,startCol+4].Value = "Баланс";
			// The balance is the income sum minus the expense sum, both recomputed from the
			// fetched lists.
			this.excel.Document.Worksheets[0].Cells[rowBalance,startCol+5].SetValue(this.C1In.Sum(s=>s.AmountSC)-this.C1Ot.Sum(s=>s.AmountSC));
		}

		private void btnRefill_ItemClick(object sender,ItemClickEventArgs e) {
			Rfl();
		}

		private void btnDatesSetThisMonth_ItemClick(object sender,ItemClickEventArgs e) {
			DateTime dt = DateTime.Now;
			this.begDateEdit.EditValue = new DateTime(dt.Year,dt.Month,1);
			// The end value is the first day of the next month, so the range runs from the start
			// of this month to the start of the next one.
			this.endDateEdit.EditValue = new DateTime(dt.Year,dt.Month,1).AddMonths(1);
			this.Rfl();
		}

		private void btnDatesSetLastMonth_ItemClick(object sender,ItemClickEventArgs e) {
			DateTime dt = DateTime.Now;
			// AddMonths(-1) handles January by stepping back to December of the previous year.
			this.begDateEdit.EditValue = new DateTime(dt.Year,dt.Month,1).AddMonths(-1);
			this.endDateEdit.EditValue = new DateTime(dt.Year,dt.Month,1);
			this.Rfl();
		}

		private void btnDatesSetThisYear_ItemClick(object sender,ItemClickEventArgs e) {
			DateTime dt = DateTime.Now;
			this.begDateEdit.EditValue = new DateTime(dt.Year,1,1);
			// The range runs from the start of this year to the start of the next year.
			this.endDateEdit.EditValue = new DateTime(dt.Year,1,1).AddYears(1);
			this.Rfl();
		}

		private void begDateEdit_EditValueChanged(object sender,EventArgs e) {
		}

		private void endDateEdit_EditValueChanged(object sender,EventArgs e) {
		}

		protected override void Dispose( bool disposing ) {
			if( disposing && (components != null) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.begDateEdit = new DevExpress.XtraBars.BarEditItem();
			this.begDateEditRepo = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.endDateEdit = new DevExpress.XtraBars.BarEditItem();
			this.endDateEditRepo = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.btnDatesSetThisMonth = new DevExpress.XtraBars.BarButtonItem();
			this.btnDatesSetLastMonth = new DevExpress.XtraBars.BarButtonItem();
			this.btnDatesSetThisYear = new DevExpress.XtraBars.BarButtonItem();
			this.btnRefill = new DevExpress.XtraBars.BarButtonItem();
			this.btnSaveReport = new DevExpress.XtraBars.BarButtonItem();
			this.btnExportReport = new DevExpress.XtraBars.BarButtonItem();
			this.btnEmailReport = new DevExpress.XtraBars.BarButtonItem();
			this.btnHelp = new DevExpress.XtraBars.BarButtonItem();
			this.spreadsheetCommandBarButtonItem1 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem();
			this.spreadsheetCommandBarButtonItem2 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem();
			this.spreadsheetCommandBarButtonItem3 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem();
			this.spreadsheetCommandBarButtonItem4 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem();
			this.spreadsheetCommandBarButtonItem5 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem();
			this.spreadsheetCommandBarButtonItem6 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem();
			this.spreadsheetCommandBarButtonItem7 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem();
			this.spreadsheetCommandBarButtonItem8 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem();
			this.spreadsheetCommandBarButtonItem9 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem();
			this.spreadsheetCommandBarButtonItem10 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem();
			this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.fileRibbonPage1 = new DevExpress.XtraSpreadsheet.UI.FileRibbonPage();
			this.commonRibbonPageGroup1 = new DevExpress.XtraSpreadsheet.UI.CommonRibbonPageGroup();
			this.infoRibbonPageGroup1 = new DevExpress.XtraSpreadsheet.UI.InfoRibbonPageGroup();
			this.excel = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
			this.spreadsheetBarController1 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetBarController();
			((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.begDateEditRepo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.begDateEditRepo.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.endDateEditRepo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.endDateEditRepo.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spreadsheetBarController1)).BeginInit();
			this.SuspendLayout();
			// 
			// ribbonControl1
			// 
			this.ribbonControl1.AutoSizeItems = true;
			this.ribbonControl1.ExpandCollapseItem.Id = 0;
			this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.begDateEdit,
            this.endDateEdit,
            this.btnDatesSetThisMonth,
            this.btnDatesSetLastMonth,
            this.btnDatesSetThisYear,
            this.btnRefill,
            this.btnSaveReport,
            this.btnExportReport,
            this.btnEmailReport,
            this.btnHelp,
            this.spreadsheetCommandBarButtonItem1,
            this.spreadsheetCommandBarButtonItem2,
            this.spreadsheetCommandBarButtonItem3,
            this.spreadsheetCommandBarButtonItem4,
            this.spreadsheetCommandBarButtonItem5,
            this.spreadsheetCommandBarButtonItem6,
            this.spreadsheetCommandBarButtonItem7,
            this.spreadsheetCommandBarButtonItem8,
            this.spreadsheetCommandBarButtonItem9,
            this.spreadsheetCommandBarButtonItem10});
			this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
			this.ribbonControl1.MaxItemId = 24;
			this.ribbonControl1.Name = "ribbonControl1";
			this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.fileRibbonPage1});
			this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.begDateEditRepo,
            this.endDateEditRepo});
			this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
			this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonControl1.Size = new System.Drawing.Size(1385, 117);
			this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
			// 
			// begDateEdit
			// 
			this.begDateEdit.Caption = "От дата";
			this.begDateEdit.Edit = this.begDateEditRepo;
			this.begDateEdit.Id = 1;
			this.begDateEdit.Name = "begDateEdit";
			this.begDateEdit.Width = 150;
			this.begDateEdit.EditValueChanged += new EventHandler(begDateEdit_EditValueChanged);
			// 
			// begDateEditRepo
			// 
			this.begDateEditRepo.AutoHeight = false;
			this.begDateEditRepo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.begDateEditRepo.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.begDateEditRepo.Name = "begDateEditRepo";
			// 
			// endDateEdit
			// 
			this.endDateEdit.Caption = "До дата";
			this.endDateEdit.Edit = this.endDateEditRepo;
			this.endDateEdit.Id = 2;
			this.endDateEdit.Name = "endDateEdit";
			this.endDateEdit.Width = 150;
			this.endDateEdit.EditValueChanged += new EventHandler(endDateEdit_EditValueChanged);
			// 
			// endDateEditRepo
			// 
			this.endDateEditRepo.AutoHeight = false;
			this.endDateEditRepo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.endDateEditRepo.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.endDateEditRepo.Name = "endDateEditRepo";
			// 
			// btnDatesSetThisMonth
			// 
			this.btnDatesSetThisMonth.Caption = "Този месец";
			this.btnDatesSetThisMonth.Glyph = Images.filter_16;
			this.btnDatesSetThisMonth.Id = 6;
			this.btnDatesSetThisMonth.Name = "btnDatesSetThisMonth";
			this.btnDatesSetThisMonth.ItemClick += new ItemClickEventHandler(btnDatesSetThisMonth_ItemClick);
			// 
			// btnDatesSetLastMonth
			// 
			this.btnDatesSetLastMonth.Caption = "Миналия месец";
			this.btnDatesSetLastMonth.Glyph = Images.filter_16;
			this.btnDatesSetLastMonth.Id = 7;
			this.btnDatesSetLastMonth.Name = "btnDatesSetLastMonth";
			this.btnDatesSetLastMonth.ItemClick += new ItemClickEventHandler(btnDatesSetLastMonth_ItemClick);
			// 
			// btnDatesSetThisYear
			// 
			this.btnDatesSetThisYear.Caption = "Тази година";
			this.btnDatesSetThisYear.Glyph = Images.filter_16;
			this.btnDatesSetThisYear.Id = 8;
			this.btnDatesSetThisYear.Name = "btnDatesSetThisYear";
			this.btnDatesSetThisYear.ItemClick += new ItemClickEventHandler(btnDatesSetThisYear_ItemClick);
			// 
			// btnRefill
			// 
			this.btnRefill.Caption = "Опресняване";
			this.btnRefill.Id = 9;
			this.btnRefill.LargeGlyph = Images.refresh_48;
			this.btnRefill.Name = "btnRefill";
			this.btnRefill.ItemClick += new ItemClickEventHandler(btnRefill_ItemClick);
			// 
			// btnSaveReport
			// 
			this.btnSaveReport.Caption = "Запис";
			this.btnSaveReport.Id = 10;
			this.btnSaveReport.LargeGlyph = Images.save_50;
			this.btnSaveReport.Name = "btnSaveReport";
			// 
			// btnExportReport
			// 
			this.btnExportReport.Caption = "Експорт";
			this.btnExportReport.Enabled = false;
			this.btnExportReport.Id = 11;
			this.btnExportReport.LargeGlyph = Images.export_50;
			this.btnExportReport.Name = "btnExportReport";
			// 
			// btnEmailReport
			// 
			this.btnEmailReport.Caption = "Изпращане по e-mail";
			this.btnEmailReport.Id = 12;
			this.btnEmailReport.LargeGlyph = Images.email_50;
			this.btnEmailReport.Name = "btnEmailReport";
			// 
			// btnHelp
			// 
			this.btnHelp.Caption = "Помощ";
			this.btnHelp.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.btnHelp.Id = 13;
			this.btnHelp.LargeGlyph = Images.help_50;
			this.btnHelp.Name = "btnHelp";
			// 
			// spreadsheetCommandBarButtonItem1
			// 
			this.spreadsheetCommandBarButtonItem1.CommandName = "FileNew";
			this.spreadsheetCommandBarButtonItem1.Id = 14;
			this.spreadsheetCommandBarButtonItem1.Name = "spreadsheetCommandBarButtonItem1";
			// 
			// spreadsheetCommandBarButtonItem2
			// 
			this.spreadsheetCommandBarButtonItem2.CommandName = "FileOpen";
			this.spreadsheetCommandBarButtonItem2.Id = 15;
			this.spreadsheetCommandBarButtonItem2.Name = "spreadsheetCommandBarButtonItem2";
			// 
			// spreadsheetCommandBarButtonItem3
			// 
			this.spreadsheetCommandBarButtonItem3.CommandName = "FileSave";
			this.spreadsheetCommandBarButtonItem3.Id = 16;
			this.spreadsheetCommandBarButtonItem3.Name = "spreadsheetCommandBarButtonItem3";
			// 
			// spreadsheetCommandBarButtonItem4
			// 
			this.spreadsheetCommandBarButtonItem4.CommandName = "FileSaveAs";
			this.spreadsheetCommandBarButtonItem4.Id = 17;
			this.spreadsheetCommandBarButtonItem4.Name = "spreadsheetCommandBarButtonItem4";
			// 
			// spreadsheetCommandBarButtonItem5
			// 
			this.spreadsheetCommandBarButtonItem5.CommandName = "FileQuickPrint";
			this.spreadsheetCommandBarButtonItem5.Id = 18;
			this.spreadsheetCommandBarButtonItem5.Name = "spreadsheetCommandBarButtonItem5";
			// 
			// spreadsheetCommandBarButtonItem6
			// 
			this.spreadsheetCommandBarButtonItem6.CommandName = "FilePrint";
			this.spreadsheetCommandBarButtonItem6.Id = 19;
			this.spreadsheetCommandBarButtonItem6.Name = "spreadsheetCommandBarButtonItem6";
			// 
			// spreadsheetCommandBarButtonItem7
			// 
			this.spreadsheetCommandBarButtonItem7.CommandName = "FilePrintPreview";
			this.spreadsheetCommandBarButtonItem7.Id = 20;
			this.spreadsheetCommandBarButtonItem7.Name = "spreadsheetCommandBarButtonItem7";
			// 
			// spreadsheetCommandBarButtonItem8
			// 
			this.spreadsheetCommandBarButtonItem8.CommandName = "FileUndo";
			this.spreadsheetCommandBarButtonItem8.Id = 21;
			this.spreadsheetCommandBarButtonItem8.Name = "spreadsheetCommandBarButtonItem8";
			// 
			// spreadsheetCommandBarButtonItem9
			// 
			this.spreadsheetCommandBarButtonItem9.CommandName = "FileRedo";
			this.spreadsheetCommandBarButtonItem9.Id = 22;
			this.spreadsheetCommandBarButtonItem9.Name = "spreadsheetCommandBarButtonItem9";
			// 
			// spreadsheetCommandBarButtonItem10
			// 
			this.spreadsheetCommandBarButtonItem10.CommandName = "FileShowDocumentProperties";
			this.spreadsheetCommandBarButtonItem10.Id = 23;
			this.spreadsheetCommandBarButtonItem10.Name = "spreadsheetCommandBarButtonItem10";
			// 
			// ribbonPage1
			// 
			this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
			this.ribbonPage1.Name = "ribbonPage1";
			this.ribbonPage1.Text = "Действия";
			// 
			// ribbonPageGroup1
			// 
			this.ribbonPageGroup1.ItemLinks.Add(this.begDateEdit);
			this.ribbonPageGroup1.ItemLinks.Add(this.endDateEdit);
			this.ribbonPageGroup1.ItemLinks.Add(this.btnDatesSetThisMonth, true);
			this.ribbonPageGroup1.ItemLinks.Add(this.btnDatesSetLastMonth);
			this.ribbonPageGroup1.ItemLinks.Add(this.btnDatesSetThisYear);
			this.ribbonPageGroup1.ItemLinks.Add(this.btnRefill, true);
			this.ribbonPageGroup1.Name = "ribbonPageGroup1";
			this.ribbonPageGroup1.Text = "Филтър";
			// 
			// fileRibbonPage1
			// 
			this.fileRibbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.commonRibbonPageGroup1,
            this.infoRibbonPageGroup1});
			this.fileRibbonPage1.Name = "fileRibbonPage1";
			this.fileRibbonPage1.Text = "Excel";
			// 
			// commonRibbonPageGroup1
			// 
			this.commonRibbonPageGroup1.ItemLinks.Add(this.spreadsheetCommandBarButtonItem1);
			this.commonRibbonPageGroup1.ItemLinks.Add(this.spreadsheetCommandBarButtonItem2);
			this.commonRibbonPageGroup1.ItemLinks.Add(this.spreadsheetCommandBarButtonItem3);
			this.commonRibbonPageGroup1.ItemLinks.Add(this.spreadsheetCommandBarButtonItem4);
			this.commonRibbonPageGroup1.ItemLinks.Add(this.spreadsheetCommandBarButtonItem5);
			this.commonRibbonPageGroup1.ItemLinks.Add(this.spreadsheetCommandBarButtonItem6);
			this.commonRibbonPageGroup1.ItemLinks.Add(this.spreadsheetCommandBarButtonItem7);
			this.commonRibbonPageGroup1.ItemLinks.Add(this.spreadsheetCommandBarButtonItem8);
			this.commonRibbonPageGroup1.ItemLinks.Add(this.spreadsheetCommandBarButtonItem9);
			this.commonRibbonPageGroup1.Name = "commonRibbonPageGroup1";
			// 
			// infoRibbonPageGroup1
			// 
			this.infoRibbonPageGroup1.ItemLinks.Add(this.spreadsheetCommandBarButtonItem10);
			this.infoRibbonPageGroup1.Name = "infoRibbonPageGroup1";
			// 
			// excel
			// 
			this.excel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.excel.Location = new System.Drawing.Point(0, 117);
			this.excel.MenuManager = this.ribbonControl1;
			this.excel.Name = "excel";
			this.excel.Size = new System.Drawing.Size(1385, 685);
			this.excel.TabIndex = 4;
			this.excel.Text = "spreadsheetControl1";
			// 
			// spreadsheetBarController1
			// 
			this.spreadsheetBarController1.BarItems.Add(this.spreadsheetCommandBarButtonItem1);
			this.spreadsheetBarController1.BarItems.Add(this.spreadsheetCommandBarButtonItem2);
			this.spreadsheetBarController1.BarItems.Add(this.spreadsheetCommandBarButtonItem3);
			this.spreadsheetBarController1.BarItems.Add(this.spreadsheetCommandBarButtonItem4);
			this.spreadsheetBarController1.BarItems.Add(this.spreadsheetCommandBarButtonItem5);
			this.spreadsheetBarController1.BarItems.Add(this.spreadsheetCommandBarButtonItem6);
			this.spreadsheetBarController1.BarItems.Add(this.spreadsheetCommandBarButtonItem7);
			this.spreadsheetBarController1.BarItems.Add(this.spreadsheetCommandBarButtonItem8);
			this.spreadsheetBarController1.BarItems.Add(this.spreadsheetCommandBarButtonItem9);
			this.spreadsheetBarController1.BarItems.Add(this.spreadsheetCommandBarButtonItem10);
			this.spreadsheetBarController1.Control = this.excel;
			// 
			// ObligarionsSelectV2_01
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.excel);
			this.Controls.Add(this.ribbonControl1);
			this.Name = "ObligarionsSelectV2_01";
			this.Size = new System.Drawing.Size(1385, 802);
			((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.begDateEditRepo.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.begDateEditRepo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.endDateEditRepo.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.endDateEditRepo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spreadsheetBarController1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
		private DevExpress.XtraBars.BarEditItem begDateEdit;
		private DevExpress.XtraBars.BarEditItem endDateEdit;
		private RepositoryItemDateEdit begDateEditRepo;
		private RepositoryItemDateEdit endDateEditRepo;
		private BarButtonItem btnDatesSetThisMonth;
		private BarButtonItem btnDatesSetLastMonth;
		private BarButtonItem btnDatesSetThisYear;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
		private BarButtonItem btnRefill;
		private BarButtonItem btnSaveReport;
		private BarButtonItem btnExportReport;
		private BarButtonItem btnEmailReport;
		private BarButtonItem btnHelp;
		private DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem1;
		private DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem2;
		private DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem3;
		private DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem4;
		private DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem5;
		private DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem6;
		private DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem7;
		private DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem8;
		private DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem9;
		private DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem10;
		private DevExpress.XtraSpreadsheet.UI.FileRibbonPage fileRibbonPage1;
		private DevExpress.XtraSpreadsheet.UI.CommonRibbonPageGroup commonRibbonPageGroup1;
		private DevExpress.XtraSpreadsheet.UI.InfoRibbonPageGroup infoRibbonPageGroup1;
		private DevExpress.XtraSpreadsheet.SpreadsheetControl excel;
		private DevExpress.XtraSpreadsheet.UI.SpreadsheetBarController spreadsheetBarController1;
	}
}
