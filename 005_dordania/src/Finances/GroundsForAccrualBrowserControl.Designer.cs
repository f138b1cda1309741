namespace dordania.Finances
    {
    partial class GroundsForAccrualBrowserControl
        {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
            {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet1 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet1 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon1 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon2 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon3 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            this.colStatusIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dataGrid = new DevExpress.XtraGrid.GridControl();
            this.dataBS = new System.Windows.Forms.BindingSource(this.components);
            this.dataView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEventDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccrualClassName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrencyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValuationNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegByName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCollectionSchemeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCancelDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCancelByName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bm = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnGfaEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnGfaCancel = new DevExpress.XtraBars.BarButtonItem();
            this.btnGfaRecalculate = new DevExpress.XtraBars.BarButtonItem();
            this.btnGfaActivate = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.validationTraceLogBrowser = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.detailsRefresh = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.validationTraceLogBrowser.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // colStatusIndex
            // 
            this.colStatusIndex.FieldName = "StatusIndex";
            this.colStatusIndex.Name = "colStatusIndex";
            this.colStatusIndex.OptionsColumn.ShowInCustomizationForm = false;
            this.colStatusIndex.OptionsColumn.ShowInExpressionEditor = false;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Статус";
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowEdit = false;
            this.colStatus.OptionsColumn.FixedWidth = true;
            this.colStatus.OptionsColumn.ReadOnly = true;
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 1;
            this.colStatus.Width = 110;
            // 
            // dataGrid
            // 
            this.dataGrid.DataSource = this.dataBS;
            this.dataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid.Location = new System.Drawing.Point(0, 0);
            this.dataGrid.MainView = this.dataView;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.Size = new System.Drawing.Size(1239, 567);
            this.dataGrid.TabIndex = 0;
            this.dataGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dataView});
            // 
            // dataBS
            // 
            this.dataBS.DataSource = typeof(enolasoapclient.AldedorSvc.GroundsForAccrualContainer);
            this.dataBS.CurrentChanged += new System.EventHandler(this.dataBS_CurrentChanged);
            // 
            // dataView
            // 
            this.dataView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEventDate,
            this.colStatus,
            this.colAccrualClassName,
            this.colArticleName,
            this.colNote,
            this.colAmount,
            this.colCurrencyCode,
            this.colValuationNotes,
            this.colRegDate,
            this.colRegByName,
            this.colCollectionSchemeName,
            this.colCancelDate,
            this.colCancelByName,
            this.colStatusIndex});
            gridFormatRule1.Column = this.colStatusIndex;
            gridFormatRule1.ColumnApplyTo = this.colStatus;
            gridFormatRule1.Name = "Format0";
            formatConditionIconSet1.CategoryName = "Shapes";
            formatConditionIconSetIcon1.PredefinedName = "TrafficLights23_1.png";
            formatConditionIconSetIcon1.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            formatConditionIconSetIcon2.PredefinedName = "Symbols3_3.png";
            formatConditionIconSetIcon3.PredefinedName = "TrafficLights4_4.png";
            formatConditionIconSetIcon3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon1);
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon2);
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon3);
            formatConditionIconSet1.Name = "TrafficLights3Unrimmed";
            formatConditionIconSet1.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Automatic;
            formatConditionRuleIconSet1.IconSet = formatConditionIconSet1;
            gridFormatRule1.Rule = formatConditionRuleIconSet1;
            this.dataView.FormatRules.Add(gridFormatRule1);
            this.dataView.GridControl = this.dataGrid;
            this.dataView.Name = "dataView";
            this.dataView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dataView.OptionsView.ShowGroupPanel = false;
            this.dataView.OptionsView.ShowIndicator = false;
            this.dataView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.dataView_PopupMenuShowing);
            // 
            // colEventDate
            // 
            this.colEventDate.Caption = "Дата";
            this.colEventDate.FieldName = "EventDate";
            this.colEventDate.Name = "colEventDate";
            this.colEventDate.OptionsColumn.AllowEdit = false;
            this.colEventDate.OptionsColumn.FixedWidth = true;
            this.colEventDate.OptionsColumn.ReadOnly = true;
            this.colEventDate.Visible = true;
            this.colEventDate.VisibleIndex = 0;
            this.colEventDate.Width = 100;
            // 
            // colAccrualClassName
            // 
            this.colAccrualClassName.Caption = "Вид";
            this.colAccrualClassName.FieldName = "AccrualClassName";
            this.colAccrualClassName.Name = "colAccrualClassName";
            this.colAccrualClassName.OptionsColumn.AllowEdit = false;
            this.colAccrualClassName.OptionsColumn.FixedWidth = true;
            this.colAccrualClassName.OptionsColumn.ReadOnly = true;
            this.colAccrualClassName.Visible = true;
            this.colAccrualClassName.VisibleIndex = 2;
            this.colAccrualClassName.Width = 120;
            // 
            // colArticleName
            // 
            this.colArticleName.Caption = "Услуга";
            this.colArticleName.FieldName = "ArticleName";
            this.colArticleName.Name = "colArticleName";
            this.colArticleName.OptionsColumn.AllowEdit = false;
            this.colArticleName.OptionsColumn.ReadOnly = true;
            this.colArticleName.Visible = true;
            this.colArticleName.VisibleIndex = 3;
            this.colArticleName.Width = 67;
            // 
            // colNote
            // 
            this.colNote.Caption = "Описание";
            this.colNote.FieldName = "Note";
            this.colNote.Name = "colNote";
            this.colNote.OptionsColumn.AllowEdit = false;
            this.colNote.OptionsColumn.ReadOnly = true;
            this.colNote.Visible = true;
            this.colNote.VisibleIndex = 4;
            this.colNote.Width = 272;
            // 
            // colAmount
            // 
            this.colAmount.AppearanceCell.BackColor = System.Drawing.Color.Moccasin;
            this.colAmount.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colAmount.AppearanceCell.Options.UseBackColor = true;
            this.colAmount.AppearanceCell.Options.UseFont = true;
            this.colAmount.Caption = "Сума";
            this.colAmount.DisplayFormat.FormatString = "### ##0.00";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowEdit = false;
            this.colAmount.OptionsColumn.FixedWidth = true;
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 5;
            this.colAmount.Width = 100;
            // 
            // colCurrencyCode
            // 
            this.colCurrencyCode.Caption = "Валута";
            this.colCurrencyCode.FieldName = "CurrencyCode";
            this.colCurrencyCode.Name = "colCurrencyCode";
            this.colCurrencyCode.OptionsColumn.AllowEdit = false;
            this.colCurrencyCode.OptionsColumn.FixedWidth = true;
            this.colCurrencyCode.OptionsColumn.ReadOnly = true;
            this.colCurrencyCode.Visible = true;
            this.colCurrencyCode.VisibleIndex = 6;
            this.colCurrencyCode.Width = 60;
            // 
            // colValuationNotes
            // 
            this.colValuationNotes.Caption = "Забележка";
            this.colValuationNotes.FieldName = "ValuationNotes";
            this.colValuationNotes.Name = "colValuationNotes";
            this.colValuationNotes.OptionsColumn.AllowEdit = false;
            this.colValuationNotes.OptionsColumn.ReadOnly = true;
            this.colValuationNotes.Visible = true;
            this.colValuationNotes.VisibleIndex = 7;
            this.colValuationNotes.Width = 53;
            // 
            // colRegDate
            // 
            this.colRegDate.Caption = "Рег. на";
            this.colRegDate.FieldName = "RegDate";
            this.colRegDate.Name = "colRegDate";
            this.colRegDate.OptionsColumn.AllowEdit = false;
            this.colRegDate.OptionsColumn.FixedWidth = true;
            this.colRegDate.OptionsColumn.ReadOnly = true;
            this.colRegDate.Visible = true;
            this.colRegDate.VisibleIndex = 8;
            this.colRegDate.Width = 100;
            // 
            // colRegByName
            // 
            this.colRegByName.Caption = "Рег. от";
            this.colRegByName.FieldName = "RegByName";
            this.colRegByName.Name = "colRegByName";
            this.colRegByName.OptionsColumn.AllowEdit = false;
            this.colRegByName.OptionsColumn.FixedWidth = true;
            this.colRegByName.OptionsColumn.ReadOnly = true;
            this.colRegByName.Visible = true;
            this.colRegByName.VisibleIndex = 9;
            this.colRegByName.Width = 100;
            // 
            // colCollectionSchemeName
            // 
            this.colCollectionSchemeName.Caption = "Източник";
            this.colCollectionSchemeName.FieldName = "CollectionSchemeName";
            this.colCollectionSchemeName.Name = "colCollectionSchemeName";
            this.colCollectionSchemeName.OptionsColumn.AllowEdit = false;
            this.colCollectionSchemeName.OptionsColumn.FixedWidth = true;
            this.colCollectionSchemeName.OptionsColumn.ReadOnly = true;
            this.colCollectionSchemeName.Visible = true;
            this.colCollectionSchemeName.VisibleIndex = 10;
            // 
            // colCancelDate
            // 
            this.colCancelDate.Caption = "Отк. на";
            this.colCancelDate.FieldName = "CancelDate";
            this.colCancelDate.Name = "colCancelDate";
            this.colCancelDate.OptionsColumn.AllowEdit = false;
            this.colCancelDate.OptionsColumn.FixedWidth = true;
            this.colCancelDate.OptionsColumn.ReadOnly = true;
            this.colCancelDate.Visible = true;
            this.colCancelDate.VisibleIndex = 11;
            this.colCancelDate.Width = 100;
            // 
            // colCancelByName
            // 
            this.colCancelByName.Caption = "Отк. от";
            this.colCancelByName.FieldName = "CancelByName";
            this.colCancelByName.Name = "colCancelByName";
            this.colCancelByName.OptionsColumn.AllowEdit = false;
            this.colCancelByName.OptionsColumn.FixedWidth = true;
            this.colCancelByName.OptionsColumn.ReadOnly = true;
            this.colCancelByName.Visible = true;
            this.colCancelByName.VisibleIndex = 12;
            this.colCancelByName.Width = 100;
            // 
            // bm
            // 
            this.bm.AllowHtmlText = true;
            this.bm.DockControls.Add(this.barDockControlTop);
            this.bm.DockControls.Add(this.barDockControlBottom);
            this.bm.DockControls.Add(this.barDockControlLeft);
            this.bm.DockControls.Add(this.barDockControlRight);
            this.bm.Form = this;
            this.bm.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnGfaEdit,
            this.btnGfaCancel,
            this.btnGfaRecalculate,
            this.btnGfaActivate});
            this.bm.MaxItemId = 4;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1239, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 852);
            this.barDockControlBottom.Size = new System.Drawing.Size(1239, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 852);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1239, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 852);
            // 
            // btnGfaEdit
            // 
            this.btnGfaEdit.Caption = "Редактиране";
            this.btnGfaEdit.Id = 0;
            this.btnGfaEdit.Name = "btnGfaEdit";
            this.btnGfaEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGfaEdit_ItemClick);
            // 
            // btnGfaCancel
            // 
            this.btnGfaCancel.Caption = "Анулиране";
            this.btnGfaCancel.Id = 1;
            this.btnGfaCancel.Name = "btnGfaCancel";
            this.btnGfaCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGfaCancel_ItemClick);
            // 
            // btnGfaRecalculate
            // 
            this.btnGfaRecalculate.Caption = "Преизчисляване";
            this.btnGfaRecalculate.Id = 2;
            this.btnGfaRecalculate.Name = "btnGfaRecalculate";
            this.btnGfaRecalculate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGfaRecalculate_ItemClick);
            // 
            // btnGfaActivate
            // 
            this.btnGfaActivate.Caption = "Активиране";
            this.btnGfaActivate.Id = 3;
            this.btnGfaActivate.Name = "btnGfaActivate";
            this.btnGfaActivate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGfaActivate_ItemClick);
            // 
            // popupMenu
            // 
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGfaEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGfaRecalculate),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGfaCancel),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGfaActivate)});
            this.popupMenu.Manager = this.bm;
            this.popupMenu.Name = "popupMenu";
            this.popupMenu.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenu_BeforePopup);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.dataGrid);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1239, 852);
            this.splitContainerControl1.SplitterPosition = 280;
            this.splitContainerControl1.TabIndex = 5;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1239, 280);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.validationTraceLogBrowser);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1233, 252);
            this.xtraTabPage1.Text = "Грешки";
            // 
            // validationTraceLogBrowser
            // 
            this.validationTraceLogBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validationTraceLogBrowser.Location = new System.Drawing.Point(0, 0);
            this.validationTraceLogBrowser.MenuManager = this.bm;
            this.validationTraceLogBrowser.Name = "validationTraceLogBrowser";
            this.validationTraceLogBrowser.Properties.ReadOnly = true;
            this.validationTraceLogBrowser.Size = new System.Drawing.Size(1233, 252);
            this.validationTraceLogBrowser.TabIndex = 0;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1233, 252);
            this.xtraTabPage2.Text = "Параметри";
            // 
            // detailsRefresh
            // 
            this.detailsRefresh.Tick += new System.EventHandler(this.detailsRefresh_Tick);
            // 
            // GroundsForAccrualBrowserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "GroundsForAccrualBrowserControl";
            this.Size = new System.Drawing.Size(1239, 852);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.validationTraceLogBrowser.Properties)).EndInit();
            this.ResumeLayout(false);

            }

        #endregion

        private DevExpress.XtraGrid.GridControl dataGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView dataView;
        private System.Windows.Forms.BindingSource dataBS;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private DevExpress.XtraGrid.Columns.GridColumn colRegDate;
        private DevExpress.XtraGrid.Columns.GridColumn colRegByName;
        private DevExpress.XtraGrid.Columns.GridColumn colEventDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrencyCode;
        private DevExpress.XtraGrid.Columns.GridColumn colValuationNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colCancelDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCancelByName;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleName;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusIndex;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnGfaEdit;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarButtonItem btnGfaCancel;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.MemoEdit validationTraceLogBrowser;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private System.Windows.Forms.Timer detailsRefresh;
        private DevExpress.XtraGrid.Columns.GridColumn colAccrualClassName;
        private DevExpress.XtraGrid.Columns.GridColumn colCollectionSchemeName;
        private DevExpress.XtraBars.BarButtonItem btnGfaRecalculate;
        private DevExpress.XtraBars.BarButtonItem btnGfaActivate;
        }
    }
