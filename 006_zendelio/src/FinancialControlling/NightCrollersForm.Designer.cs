namespace zendelio.FinancialControlling {
    partial class NightCrollersForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NightCrollersForm));
            this.title = new DevExpress.XtraEditors.LabelControl();
            this.pb1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.bm = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnActionsGlSubMenu = new DevExpress.XtraBars.BarSubItem();
            this.btnInvoicesCheck = new DevExpress.XtraBars.BarButtonItem();
            this.btnInvoicesIMSCheck = new DevExpress.XtraBars.BarButtonItem();
            this.btnCostdocsCheck = new DevExpress.XtraBars.BarButtonItem();
            this.btnActionsBRIRENEXSubMenu = new DevExpress.XtraBars.BarSubItem();
            this.btnArrivalStatusCheck = new DevExpress.XtraBars.BarButtonItem();
            this.btnSFiltersCreate = new DevExpress.XtraBars.BarButtonItem();
            this.btnSfilterShipmentIndex = new DevExpress.XtraBars.BarButtonItem();
            this.btnSfilterCourseIndex = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.btnErrorsFix = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.btnLogExport = new DevExpress.XtraBars.BarButtonItem();
            this.btnStop = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.message = new DevExpress.XtraEditors.LabelControl();
            this.messagesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.mesagesGrid = new DevExpress.XtraGrid.GridControl();
            this.mesagesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRegDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEventType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEventMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEventCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnStandertRflVsSfilterCheck = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.pb1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.messagesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mesagesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mesagesView)).BeginInit();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.title.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.title.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.title.Dock = System.Windows.Forms.DockStyle.Top;
            this.title.Location = new System.Drawing.Point(2, 2);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(553, 34);
            this.title.TabIndex = 1;
            this.title.Text = "Изберете провека...";
            // 
            // pb1
            // 
            this.pb1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pb1.Location = new System.Drawing.Point(2, 94);
            this.pb1.Name = "pb1";
            this.pb1.Size = new System.Drawing.Size(553, 10);
            this.pb1.TabIndex = 2;
            // 
            // bm
            // 
            this.bm.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.bm.DockControls.Add(this.barDockControlTop);
            this.bm.DockControls.Add(this.barDockControlBottom);
            this.bm.DockControls.Add(this.barDockControlLeft);
            this.bm.DockControls.Add(this.barDockControlRight);
            this.bm.Form = this;
            this.bm.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnActionsGlSubMenu,
            this.btnInvoicesCheck,
            this.barSubItem2,
            this.btnErrorsFix,
            this.btnStop,
            this.btnInvoicesIMSCheck,
            this.btnCostdocsCheck,
            this.btnActionsBRIRENEXSubMenu,
            this.btnArrivalStatusCheck,
            this.btnLogExport,
            this.btnSFiltersCreate,
            this.btnSfilterShipmentIndex,
            this.btnSfilterCourseIndex,
            this.btnStandertRflVsSfilterCheck});
            this.bm.MainMenu = this.bar2;
            this.bm.MaxItemId = 14;
            this.bm.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnActionsGlSubMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnActionsBRIRENEXSubMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnStop)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // btnActionsGlSubMenu
            // 
            this.btnActionsGlSubMenu.Caption = "Проверки GL";
            this.btnActionsGlSubMenu.Id = 0;
            this.btnActionsGlSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInvoicesCheck),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInvoicesIMSCheck),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCostdocsCheck)});
            this.btnActionsGlSubMenu.Name = "btnActionsGlSubMenu";
            // 
            // btnInvoicesCheck
            // 
            this.btnInvoicesCheck.Caption = "Фактури";
            this.btnInvoicesCheck.Id = 1;
            this.btnInvoicesCheck.Name = "btnInvoicesCheck";
            this.btnInvoicesCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnInvoicesCheck_ItemClick);
            // 
            // btnInvoicesIMSCheck
            // 
            this.btnInvoicesIMSCheck.Caption = "Фактури IMS";
            this.btnInvoicesIMSCheck.Id = 5;
            this.btnInvoicesIMSCheck.Name = "btnInvoicesIMSCheck";
            this.btnInvoicesIMSCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnInvoicesIMSCheck_ItemClick);
            // 
            // btnCostdocsCheck
            // 
            this.btnCostdocsCheck.Caption = "Насрещни фактури";
            this.btnCostdocsCheck.Id = 6;
            this.btnCostdocsCheck.Name = "btnCostdocsCheck";
            this.btnCostdocsCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCostdocsCheck_ItemClick);
            // 
            // btnActionsBRIRENEXSubMenu
            // 
            this.btnActionsBRIRENEXSubMenu.Caption = "Проверки BRIRENEX";
            this.btnActionsBRIRENEXSubMenu.Id = 7;
            this.btnActionsBRIRENEXSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnArrivalStatusCheck),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSFiltersCreate),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSfilterShipmentIndex),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSfilterCourseIndex),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnStandertRflVsSfilterCheck)});
            this.btnActionsBRIRENEXSubMenu.Name = "btnActionsBRIRENEXSubMenu";
            // 
            // btnArrivalStatusCheck
            // 
            this.btnArrivalStatusCheck.Caption = "Статус 'Доставени' - пратки";
            this.btnArrivalStatusCheck.Id = 8;
            this.btnArrivalStatusCheck.Name = "btnArrivalStatusCheck";
            this.btnArrivalStatusCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnArrivalStatusCheck_ItemClick);
            // 
            // btnSFiltersCreate
            // 
            this.btnSFiltersCreate.Caption = "Създване на S филтър индекса";
            this.btnSFiltersCreate.Id = 10;
            this.btnSFiltersCreate.Name = "btnSFiltersCreate";
            this.btnSFiltersCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSFiltersCreate_ItemClick);
            // 
            // btnSfilterShipmentIndex
            // 
            this.btnSfilterShipmentIndex.Caption = "Индексиране на пратки S филтър";
            this.btnSfilterShipmentIndex.Id = 11;
            this.btnSfilterShipmentIndex.Name = "btnSfilterShipmentIndex";
            this.btnSfilterShipmentIndex.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSfilterShipmentIndex_ItemClick);
            // 
            // btnSfilterCourseIndex
            // 
            this.btnSfilterCourseIndex.Caption = "Индексиране на курс S филтър";
            this.btnSfilterCourseIndex.Id = 12;
            this.btnSfilterCourseIndex.Name = "btnSfilterCourseIndex";
            this.btnSfilterCourseIndex.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSfilterCourseIndex_ItemClick);
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "Настойки";
            this.barSubItem2.Id = 2;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnErrorsFix),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLogExport)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // btnErrorsFix
            // 
            this.btnErrorsFix.Caption = "Поправяй грешките";
            this.btnErrorsFix.Edit = this.repositoryItemCheckEdit1;
            this.btnErrorsFix.Id = 3;
            this.btnErrorsFix.Name = "btnErrorsFix";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // btnLogExport
            // 
            this.btnLogExport.Caption = "Експорт на log-a";
            this.btnLogExport.Id = 9;
            this.btnLogExport.Name = "btnLogExport";
            this.btnLogExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLogExport_ItemClick);
            // 
            // btnStop
            // 
            this.btnStop.Caption = "Стоп";
            this.btnStop.Id = 4;
            this.btnStop.Name = "btnStop";
            this.btnStop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStop_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(557, 22);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 448);
            this.barDockControlBottom.Size = new System.Drawing.Size(557, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 22);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 426);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(557, 22);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 426);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.message);
            this.panelControl1.Controls.Add(this.pb1);
            this.panelControl1.Controls.Add(this.title);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 22);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(557, 106);
            this.panelControl1.TabIndex = 8;
            // 
            // message
            // 
            this.message.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.message.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.message.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.message.Dock = System.Windows.Forms.DockStyle.Fill;
            this.message.Location = new System.Drawing.Point(2, 36);
            this.message.Name = "message";
            this.message.Padding = new System.Windows.Forms.Padding(3);
            this.message.Size = new System.Drawing.Size(553, 58);
            this.message.TabIndex = 1;
            // 
            // messagesBindingSource
            // 
            this.messagesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ProcedureStepLog);
            // 
            // mesagesGrid
            // 
            this.mesagesGrid.DataSource = this.messagesBindingSource;
            this.mesagesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mesagesGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.mesagesGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.mesagesGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.mesagesGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.mesagesGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.mesagesGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.mesagesGrid.Location = new System.Drawing.Point(0, 128);
            this.mesagesGrid.MainView = this.mesagesView;
            this.mesagesGrid.Name = "mesagesGrid";
            this.mesagesGrid.Size = new System.Drawing.Size(557, 320);
            this.mesagesGrid.TabIndex = 1;
            this.mesagesGrid.UseEmbeddedNavigator = true;
            this.mesagesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mesagesView});
            // 
            // mesagesView
            // 
            this.mesagesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRegDate,
            this.colEventType,
            this.colEventMessage,
            this.colEventCode});
            this.mesagesView.GridControl = this.mesagesGrid;
            this.mesagesView.Name = "mesagesView";
            this.mesagesView.OptionsBehavior.Editable = false;
            this.mesagesView.OptionsView.ShowDetailButtons = false;
            this.mesagesView.OptionsView.ShowGroupPanel = false;
            this.mesagesView.OptionsView.ShowIndicator = false;
            // 
            // colRegDate
            // 
            this.colRegDate.Caption = "Дата";
            this.colRegDate.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.colRegDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colRegDate.FieldName = "RegDate";
            this.colRegDate.Name = "colRegDate";
            this.colRegDate.OptionsColumn.FixedWidth = true;
            this.colRegDate.Visible = true;
            this.colRegDate.VisibleIndex = 0;
            this.colRegDate.Width = 120;
            // 
            // colEventType
            // 
            this.colEventType.Caption = "Тип";
            this.colEventType.FieldName = "EventType";
            this.colEventType.Name = "colEventType";
            this.colEventType.OptionsColumn.FixedWidth = true;
            this.colEventType.Visible = true;
            this.colEventType.VisibleIndex = 1;
            this.colEventType.Width = 80;
            // 
            // colEventMessage
            // 
            this.colEventMessage.Caption = "Съобщение";
            this.colEventMessage.FieldName = "EventMessage";
            this.colEventMessage.Name = "colEventMessage";
            this.colEventMessage.Visible = true;
            this.colEventMessage.VisibleIndex = 2;
            this.colEventMessage.Width = 547;
            // 
            // colEventCode
            // 
            this.colEventCode.Caption = "Код";
            this.colEventCode.FieldName = "EventCode";
            this.colEventCode.Name = "colEventCode";
            this.colEventCode.OptionsColumn.FixedWidth = true;
            this.colEventCode.Visible = true;
            this.colEventCode.VisibleIndex = 3;
            this.colEventCode.Width = 80;
            // 
            // btnStandertRflVsSfilterCheck
            // 
            this.btnStandertRflVsSfilterCheck.Caption = "Стандартен rfl <-> S филтри";
            this.btnStandertRflVsSfilterCheck.Id = 13;
            this.btnStandertRflVsSfilterCheck.Name = "btnStandertRflVsSfilterCheck";
            this.btnStandertRflVsSfilterCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStandertRflVsSfilterCheck_ItemClick);
            // 
            // NightCrollersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(557, 448);
            this.Controls.Add(this.mesagesGrid);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "NightCrollersForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Проверка на финансовите документи";
            ((System.ComponentModel.ISupportInitialize)(this.pb1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.messagesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mesagesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mesagesView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl title;
        private DevExpress.XtraEditors.ProgressBarControl pb1;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl message;
        private System.Windows.Forms.BindingSource messagesBindingSource;
        private DevExpress.XtraGrid.GridControl mesagesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView mesagesView;
        private DevExpress.XtraGrid.Columns.GridColumn colRegDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEventType;
        private DevExpress.XtraGrid.Columns.GridColumn colEventMessage;
        private DevExpress.XtraGrid.Columns.GridColumn colEventCode;
        private DevExpress.XtraBars.BarSubItem btnActionsGlSubMenu;
        private DevExpress.XtraBars.BarButtonItem btnInvoicesCheck;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarEditItem btnErrorsFix;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraBars.BarButtonItem btnStop;
        private DevExpress.XtraBars.BarButtonItem btnInvoicesIMSCheck;
        private DevExpress.XtraBars.BarButtonItem btnCostdocsCheck;
        private DevExpress.XtraBars.BarSubItem btnActionsBRIRENEXSubMenu;
        private DevExpress.XtraBars.BarButtonItem btnArrivalStatusCheck;
        private DevExpress.XtraBars.BarButtonItem btnLogExport;
        private DevExpress.XtraBars.BarButtonItem btnSFiltersCreate;
        private DevExpress.XtraBars.BarButtonItem btnSfilterShipmentIndex;
        private DevExpress.XtraBars.BarButtonItem btnSfilterCourseIndex;
        private DevExpress.XtraBars.BarButtonItem btnStandertRflVsSfilterCheck;
    }
}
