namespace sytaria.BRIRENEX
{
	partial class BrirenexObligations_02
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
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
			this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.dataPivot = new DevExpress.XtraPivotGrid.PivotGridControl();
			this.dataBS = new System.Windows.Forms.BindingSource(this.components);
			this.fieldPeriodMonthYear = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldServiceName = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldAmountIncSC = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldAmountCstSC = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldBalanceSC = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldSupplierName = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldSupplierFcName = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldCurrencyCode = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldCustomerFcName = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldFinanceCenterInfo = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldC1 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldCourseId = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldCreationDate = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldCustomerName = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldDestination = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldDestinationCountry = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldDestinationImEx = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldDestinationLine = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldDocDate = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldDocNum = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldIsPayed = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldObligationType = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldOriginalShipmentId = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldPeriodDate = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldPeriodMonth = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldPeriodYear = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldServiceGroup = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldShipmentDestination = new DevExpress.XtraPivotGrid.PivotGridField();
			this.dm = new DevExpress.XtraBars.Docking.DockManager(this.components);
			this.fieldsPanel = new DevExpress.XtraBars.Docking.DockPanel();
			this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
			((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.begDateEditRepo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.begDateEditRepo.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.endDateEditRepo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.endDateEditRepo.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataPivot)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dm)).BeginInit();
			this.fieldsPanel.SuspendLayout();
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
			this.btnHelp});
			this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
			this.ribbonControl1.MaxItemId = 14;
			this.ribbonControl1.Name = "ribbonControl1";
			this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
			this.ribbonPage1});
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
			this.begDateEdit.EditValueChanged += new System.EventHandler(this.begDateEdit_EditValueChanged);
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
			this.endDateEdit.EditValueChanged += new System.EventHandler(this.endDateEdit_EditValueChanged);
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
			this.btnDatesSetThisMonth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDatesSetThisMonth_ItemClick);
			// 
			// btnDatesSetLastMonth
			// 
			this.btnDatesSetLastMonth.Caption = "Миналия месец";
			this.btnDatesSetLastMonth.Glyph = Images.filter_16;
			this.btnDatesSetLastMonth.Id = 7;
			this.btnDatesSetLastMonth.Name = "btnDatesSetLastMonth";
			this.btnDatesSetLastMonth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDatesSetLastMonth_ItemClick);
			// 
			// btnDatesSetThisYear
			// 
			this.btnDatesSetThisYear.Caption = "Тази година";
			this.btnDatesSetThisYear.Glyph = Images.filter_16;
			this.btnDatesSetThisYear.Id = 8;
			this.btnDatesSetThisYear.Name = "btnDatesSetThisYear";
			this.btnDatesSetThisYear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDatesSetThisYear_ItemClick);
			// 
			// btnRefill
			// 
			this.btnRefill.Caption = "Опресняване";
			this.btnRefill.Id = 9;
			this.btnRefill.LargeGlyph = Images.refresh_48;
			this.btnRefill.Name = "btnRefill";
			this.btnRefill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefill_ItemClick);
			// 
			// btnSaveReport
			// 
			this.btnSaveReport.Caption = "Запис";
			this.btnSaveReport.Id = 10;
			this.btnSaveReport.LargeGlyph = Images.save_50;
			this.btnSaveReport.Name = "btnSaveReport";
			this.btnSaveReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveReport_ItemClick);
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
			this.btnEmailReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEmailReport_ItemClick);
			// 
			// btnHelp
			// 
			this.btnHelp.Caption = "Помощ";
			this.btnHelp.Id = 13;
			this.btnHelp.LargeGlyph = Images.help_50;
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelp_ItemClick);
			// 
			// ribbonPage1
			// 
			this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
			this.ribbonPageGroup1,
			this.ribbonPageGroup2,
			this.ribbonPageGroup3});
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
			// ribbonPageGroup2
			// 
			this.ribbonPageGroup2.ItemLinks.Add(this.btnSaveReport);
			this.ribbonPageGroup2.ItemLinks.Add(this.btnEmailReport);
			this.ribbonPageGroup2.ItemLinks.Add(this.btnExportReport);
			this.ribbonPageGroup2.Name = "ribbonPageGroup2";
			this.ribbonPageGroup2.Text = " Споделяне";
			// 
			// ribbonPageGroup3
			// 
			this.ribbonPageGroup3.ItemLinks.Add(this.btnHelp);
			this.ribbonPageGroup3.Name = "ribbonPageGroup3";
			this.ribbonPageGroup3.Text = "Документация";
			// 
			// dataPivot
			// 
			this.dataPivot.Appearance.TotalCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.dataPivot.Appearance.TotalCell.Options.UseFont = true;
			this.dataPivot.DataSource = this.dataBS;
			this.dataPivot.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataPivot.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
			this.fieldPeriodMonthYear,
			this.fieldServiceName,
			this.fieldAmountIncSC,
			this.fieldAmountCstSC,
			this.fieldBalanceSC,
			this.fieldSupplierName,
			this.fieldSupplierFcName,
			this.fieldCurrencyCode,
			this.fieldCustomerFcName,
			this.fieldFinanceCenterInfo,
			this.fieldC1,
			this.fieldCourseId,
			this.fieldCreationDate,
			this.fieldCustomerName,
			this.fieldDestination,
			this.fieldDestinationCountry,
			this.fieldDestinationImEx,
			this.fieldDestinationLine,
			this.fieldDocDate,
			this.fieldDocNum,
			this.fieldIsPayed,
			this.fieldObligationType,
			this.fieldOriginalShipmentId,
			this.fieldPeriodDate,
			this.fieldPeriodMonth,
			this.fieldPeriodYear,
			this.fieldServiceGroup,
			this.fieldShipmentDestination});
			this.dataPivot.Location = new System.Drawing.Point(0, 117);
			this.dataPivot.LookAndFeel.UseDefaultLookAndFeel = false;
			this.dataPivot.Name = "dataPivot";
			this.dataPivot.Size = new System.Drawing.Size(1099, 685);
			this.dataPivot.TabIndex = 1;
			// 
			// dataBS
			// 
			this.dataBS.DataSource = typeof(enolasoapclient.AldedorSvc.FactBrirenexObligation);
			// 
			// fieldPeriodMonthYear
			// 
			this.fieldPeriodMonthYear.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
			this.fieldPeriodMonthYear.AreaIndex = 0;
			this.fieldPeriodMonthYear.Caption = "Месец/година";
			this.fieldPeriodMonthYear.FieldName = "PeriodMonthYear";
			this.fieldPeriodMonthYear.Name = "fieldPeriodMonthYear";
			// 
			// fieldServiceName
			// 
			this.fieldServiceName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
			this.fieldServiceName.AreaIndex = 1;
			this.fieldServiceName.Caption = "Услуга";
			this.fieldServiceName.FieldName = "ServiceName";
			this.fieldServiceName.Name = "fieldServiceName";
			this.fieldServiceName.Width = 350;
			// 
			// fieldAmountIncSC
			// 
			this.fieldAmountIncSC.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.fieldAmountIncSC.AreaIndex = 0;
			this.fieldAmountIncSC.Caption = "Приход";
			this.fieldAmountIncSC.CellFormat.FormatString = "### ##0.00";
			this.fieldAmountIncSC.CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.fieldAmountIncSC.DisplayFolder = "### ##0.00";
			this.fieldAmountIncSC.FieldName = "AmountIncSC";
			this.fieldAmountIncSC.Name = "fieldAmountIncSC";
			this.fieldAmountIncSC.Width = 150;
			// 
			// fieldAmountCstSC
			// 
			this.fieldAmountCstSC.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.fieldAmountCstSC.AreaIndex = 1;
			this.fieldAmountCstSC.Caption = "Разход";
			this.fieldAmountCstSC.CellFormat.FormatString = "### ##0.00";
			this.fieldAmountCstSC.CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.fieldAmountCstSC.DisplayFolder = "### ##0.00";
			this.fieldAmountCstSC.FieldName = "AmountCstSC";
			this.fieldAmountCstSC.Name = "fieldAmountCstSC";
			this.fieldAmountCstSC.Width = 150;
			// 
			// fieldBalanceSC
			// 
			this.fieldBalanceSC.Appearance.Cell.BackColor = System.Drawing.Color.PapayaWhip;
			this.fieldBalanceSC.Appearance.Cell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.fieldBalanceSC.Appearance.Cell.Options.UseBackColor = true;
			this.fieldBalanceSC.Appearance.Cell.Options.UseFont = true;
			this.fieldBalanceSC.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.fieldBalanceSC.Appearance.Header.Options.UseFont = true;
			this.fieldBalanceSC.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.fieldBalanceSC.AreaIndex = 2;
			this.fieldBalanceSC.Caption = "Баланс";
			this.fieldBalanceSC.CellFormat.FormatString = "### ##0.00";
			this.fieldBalanceSC.CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.fieldBalanceSC.DisplayFolder = "### ##0.00";
			this.fieldBalanceSC.FieldName = "BalanceSC";
			this.fieldBalanceSC.Name = "fieldBalanceSC";
			this.fieldBalanceSC.Width = 150;
			// 
			// fieldSupplierName
			// 
			this.fieldSupplierName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldSupplierName.AreaIndex = 0;
			this.fieldSupplierName.Caption = "Доставчик";
			this.fieldSupplierName.FieldName = "SupplierName";
			this.fieldSupplierName.Name = "fieldSupplierName";
			this.fieldSupplierName.Visible = false;
			// 
			// fieldSupplierFcName
			// 
			this.fieldSupplierFcName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldSupplierFcName.AreaIndex = 0;
			this.fieldSupplierFcName.Caption = "Доставчик ФЦ";
			this.fieldSupplierFcName.FieldName = "SupplierFcName";
			this.fieldSupplierFcName.Name = "fieldSupplierFcName";
			this.fieldSupplierFcName.Visible = false;
			// 
			// fieldCurrencyCode
			// 
			this.fieldCurrencyCode.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldCurrencyCode.AreaIndex = 0;
			this.fieldCurrencyCode.Caption = "Валута";
			this.fieldCurrencyCode.FieldName = "CurrencyCode";
			this.fieldCurrencyCode.Name = "fieldCurrencyCode";
			this.fieldCurrencyCode.Visible = false;
			// 
			// fieldCustomerFcName
			// 
			this.fieldCustomerFcName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldCustomerFcName.AreaIndex = 0;
			this.fieldCustomerFcName.Caption = "Клиент ФЦ";
			this.fieldCustomerFcName.FieldName = "CustomerFcName";
			this.fieldCustomerFcName.Name = "fieldCustomerFcName";
			this.fieldCustomerFcName.Visible = false;
			// 
			// fieldFinanceCenterInfo
			// 
			this.fieldFinanceCenterInfo.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldFinanceCenterInfo.AreaIndex = 0;
			this.fieldFinanceCenterInfo.Caption = "Финансови центрове";
			this.fieldFinanceCenterInfo.FieldName = "FinanceCenterInfo";
			this.fieldFinanceCenterInfo.Name = "fieldFinanceCenterInfo";
			this.fieldFinanceCenterInfo.Visible = false;
			// 
			// fieldC1
			// 
			this.fieldC1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldC1.AreaIndex = 0;
			this.fieldC1.Caption = "Курс на пратка";
			this.fieldC1.FieldName = "C1";
			this.fieldC1.Name = "fieldC1";
			this.fieldC1.Visible = false;
			// 
			// fieldCourseId
			// 
			this.fieldCourseId.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldCourseId.AreaIndex = 0;
			this.fieldCourseId.Caption = "Реф. курс";
			this.fieldCourseId.FieldName = "CourseId";
			this.fieldCourseId.Name = "fieldCourseId";
			this.fieldCourseId.Visible = false;
			// 
			// fieldCreationDate
			// 
			this.fieldCreationDate.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldCreationDate.AreaIndex = 0;
			this.fieldCreationDate.Caption = "Дата на създаване";
			this.fieldCreationDate.FieldName = "CreationDate";
			this.fieldCreationDate.Name = "fieldCreationDate";
			this.fieldCreationDate.Visible = false;
			// 
			// fieldCustomerName
			// 
			this.fieldCustomerName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldCustomerName.AreaIndex = 0;
			this.fieldCustomerName.Caption = "Клиент";
			this.fieldCustomerName.FieldName = "CustomerName";
			this.fieldCustomerName.Name = "fieldCustomerName";
			this.fieldCustomerName.Visible = false;
			// 
			// fieldDestination
			// 
			this.fieldDestination.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldDestination.AreaIndex = 0;
			this.fieldDestination.Caption = "Дестинация индекс";
			this.fieldDestination.FieldName = "Destination";
			this.fieldDestination.Name = "fieldDestination";
			this.fieldDestination.Visible = false;
			// 
			// fieldDestinationCountry
			// 
			this.fieldDestinationCountry.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldDestinationCountry.AreaIndex = 0;
			this.fieldDestinationCountry.Caption = "Дестинация страна";
			this.fieldDestinationCountry.FieldName = "DestinationCountry";
			this.fieldDestinationCountry.Name = "fieldDestinationCountry";
			this.fieldDestinationCountry.Visible = false;
			// 
			// fieldDestinationImEx
			// 
			this.fieldDestinationImEx.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldDestinationImEx.AreaIndex = 0;
			this.fieldDestinationImEx.Caption = "Импорт/експорт";
			this.fieldDestinationImEx.FieldName = "DestinationImEx";
			this.fieldDestinationImEx.Name = "fieldDestinationImEx";
			this.fieldDestinationImEx.Visible = false;
			// 
			// fieldDestinationLine
			// 
			this.fieldDestinationLine.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldDestinationLine.AreaIndex = 0;
			this.fieldDestinationLine.Caption = "Линия";
			this.fieldDestinationLine.FieldName = "DestinationLine";
			this.fieldDestinationLine.Name = "fieldDestinationLine";
			this.fieldDestinationLine.Visible = false;
			// 
			// fieldDocDate
			// 
			this.fieldDocDate.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldDocDate.AreaIndex = 0;
			this.fieldDocDate.Caption = "Ф-ра дата";
			this.fieldDocDate.FieldName = "DocDate";
			this.fieldDocDate.Name = "fieldDocDate";
			this.fieldDocDate.Visible = false;
			// 
			// fieldDocNum
			// 
			this.fieldDocNum.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldDocNum.AreaIndex = 0;
			this.fieldDocNum.Caption = "Ф-ра номер";
			this.fieldDocNum.FieldName = "DocNum";
			this.fieldDocNum.Name = "fieldDocNum";
			this.fieldDocNum.Visible = false;
			// 
			// fieldIsPayed
			// 
			this.fieldIsPayed.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldIsPayed.AreaIndex = 0;
			this.fieldIsPayed.Caption = "Платено";
			this.fieldIsPayed.FieldName = "IsPayed";
			this.fieldIsPayed.Name = "fieldIsPayed";
			this.fieldIsPayed.Visible = false;
			// 
			// fieldObligationType
			// 
			this.fieldObligationType.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldObligationType.AreaIndex = 0;
			this.fieldObligationType.Caption = "Приход/разход";
			this.fieldObligationType.FieldName = "ObligationType";
			this.fieldObligationType.Name = "fieldObligationType";
			this.fieldObligationType.Visible = false;
			// 
			// fieldOriginalShipmentId
			// 
			this.fieldOriginalShipmentId.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldOriginalShipmentId.AreaIndex = 0;
			this.fieldOriginalShipmentId.Caption = "Реф. пратка";
			this.fieldOriginalShipmentId.FieldName = "OriginalShipmentId";
			this.fieldOriginalShipmentId.Name = "fieldOriginalShipmentId";
			this.fieldOriginalShipmentId.Visible = false;
			// 
			// fieldPeriodDate
			// 
			this.fieldPeriodDate.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldPeriodDate.AreaIndex = 0;
			this.fieldPeriodDate.Caption = "Период дата";
			this.fieldPeriodDate.FieldName = "PeriodDate";
			this.fieldPeriodDate.Name = "fieldPeriodDate";
			this.fieldPeriodDate.Visible = false;
			// 
			// fieldPeriodMonth
			// 
			this.fieldPeriodMonth.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldPeriodMonth.AreaIndex = 0;
			this.fieldPeriodMonth.Caption = "Период месец";
			this.fieldPeriodMonth.FieldName = "PeriodMonth";
			this.fieldPeriodMonth.Name = "fieldPeriodMonth";
			this.fieldPeriodMonth.Visible = false;
			// 
			// fieldPeriodYear
			// 
			this.fieldPeriodYear.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldPeriodYear.AreaIndex = 0;
			this.fieldPeriodYear.Caption = "Период година";
			this.fieldPeriodYear.FieldName = "PeriodYear";
			this.fieldPeriodYear.Name = "fieldPeriodYear";
			this.fieldPeriodYear.Visible = false;
			// 
			// fieldServiceGroup
			// 
			this.fieldServiceGroup.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldServiceGroup.AreaIndex = 0;
			this.fieldServiceGroup.Caption = "Група услуги";
			this.fieldServiceGroup.FieldName = "ServiceGroup";
			this.fieldServiceGroup.Name = "fieldServiceGroup";
			this.fieldServiceGroup.Visible = false;
			// 
			// fieldShipmentDestination
			// 
			this.fieldShipmentDestination.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldShipmentDestination.AreaIndex = 0;
			this.fieldShipmentDestination.Caption = "Дестинация";
			this.fieldShipmentDestination.FieldName = "ShipmentDestination";
			this.fieldShipmentDestination.Name = "fieldShipmentDestination";
			this.fieldShipmentDestination.Visible = false;
			// 
			// dm
			// 
			this.dm.Form = this;
			this.dm.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
			this.fieldsPanel});
			this.dm.TopZIndexControls.AddRange(new string[] {
			"DevExpress.XtraBars.BarDockControl",
			"DevExpress.XtraBars.StandaloneBarDockControl",
			"System.Windows.Forms.StatusBar",
			"System.Windows.Forms.MenuStrip",
			"System.Windows.Forms.StatusStrip",
			"DevExpress.XtraBars.Ribbon.RibbonStatusBar",
			"DevExpress.XtraBars.Ribbon.RibbonControl",
			"DevExpress.XtraBars.Navigation.OfficeNavigationBar",
			"DevExpress.XtraBars.Navigation.TileNavPane"});
			// 
			// fieldsPanel
			// 
			this.fieldsPanel.Controls.Add(this.dockPanel1_Container);
			this.fieldsPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
			this.fieldsPanel.ID = new System.Guid("232d8921-e4ef-4e79-a535-7ce2bcd9ac50");
			this.fieldsPanel.Location = new System.Drawing.Point(1099, 117);
			this.fieldsPanel.Name = "fieldsPanel";
			this.fieldsPanel.OriginalSize = new System.Drawing.Size(286, 200);
			this.fieldsPanel.Size = new System.Drawing.Size(286, 685);
			this.fieldsPanel.Text = "Полета";
			// 
			// dockPanel1_Container
			// 
			this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
			this.dockPanel1_Container.Name = "dockPanel1_Container";
			this.dockPanel1_Container.Size = new System.Drawing.Size(278, 658);
			this.dockPanel1_Container.TabIndex = 0;
			// 
			// BrirenexObligations_02
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.dataPivot);
			this.Controls.Add(this.fieldsPanel);
			this.Controls.Add(this.ribbonControl1);
			this.Name = "BrirenexObligations_02";
			this.Size = new System.Drawing.Size(1385, 802);
			((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.begDateEditRepo.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.begDateEditRepo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.endDateEditRepo.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.endDateEditRepo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataPivot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataBS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dm)).EndInit();
			this.fieldsPanel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
		private DevExpress.XtraBars.BarEditItem begDateEdit;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit begDateEditRepo;
		private DevExpress.XtraBars.BarEditItem endDateEdit;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit endDateEditRepo;
		private DevExpress.XtraBars.BarButtonItem btnDatesSetThisMonth;
		private DevExpress.XtraBars.BarButtonItem btnDatesSetLastMonth;
		private DevExpress.XtraBars.BarButtonItem btnDatesSetThisYear;
		private DevExpress.XtraBars.BarButtonItem btnRefill;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
		private DevExpress.XtraPivotGrid.PivotGridControl dataPivot;
		private System.Windows.Forms.BindingSource dataBS;
		private DevExpress.XtraPivotGrid.PivotGridField fieldPeriodMonthYear;
		private DevExpress.XtraPivotGrid.PivotGridField fieldServiceName;
		private DevExpress.XtraPivotGrid.PivotGridField fieldAmountIncSC;
		private DevExpress.XtraPivotGrid.PivotGridField fieldAmountCstSC;
		private DevExpress.XtraPivotGrid.PivotGridField fieldBalanceSC;
		private DevExpress.XtraBars.Docking.DockManager dm;
		private DevExpress.XtraBars.Docking.DockPanel fieldsPanel;
		private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
		private DevExpress.XtraPivotGrid.PivotGridField fieldSupplierName;
		private DevExpress.XtraPivotGrid.PivotGridField fieldSupplierFcName;
		private DevExpress.XtraPivotGrid.PivotGridField fieldCurrencyCode;
		private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerFcName;
		private DevExpress.XtraBars.BarButtonItem btnSaveReport;
		private DevExpress.XtraBars.BarButtonItem btnExportReport;
		private DevExpress.XtraBars.BarButtonItem btnEmailReport;
		private DevExpress.XtraPivotGrid.PivotGridField fieldFinanceCenterInfo;
		private DevExpress.XtraPivotGrid.PivotGridField fieldC1;
		private DevExpress.XtraPivotGrid.PivotGridField fieldCourseId;
		private DevExpress.XtraPivotGrid.PivotGridField fieldCreationDate;
		private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerName;
		private DevExpress.XtraPivotGrid.PivotGridField fieldDestination;
		private DevExpress.XtraPivotGrid.PivotGridField fieldDestinationCountry;
		private DevExpress.XtraPivotGrid.PivotGridField fieldDestinationImEx;
		private DevExpress.XtraPivotGrid.PivotGridField fieldDestinationLine;
		private DevExpress.XtraPivotGrid.PivotGridField fieldDocDate;
		private DevExpress.XtraPivotGrid.PivotGridField fieldDocNum;
		private DevExpress.XtraPivotGrid.PivotGridField fieldIsPayed;
		private DevExpress.XtraPivotGrid.PivotGridField fieldObligationType;
		private DevExpress.XtraPivotGrid.PivotGridField fieldOriginalShipmentId;
		private DevExpress.XtraPivotGrid.PivotGridField fieldPeriodDate;
		private DevExpress.XtraPivotGrid.PivotGridField fieldPeriodMonth;
		private DevExpress.XtraPivotGrid.PivotGridField fieldPeriodYear;
		private DevExpress.XtraPivotGrid.PivotGridField fieldServiceGroup;
		private DevExpress.XtraPivotGrid.PivotGridField fieldShipmentDestination;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
		private DevExpress.XtraBars.BarButtonItem btnHelp;
	}
}
