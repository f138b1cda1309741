using welnerio;

namespace calverix.QuataZa.Inserts.Administrative {
    partial class SrvLogBrowserControl {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet1 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet1 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon1 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet2 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet2 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon2 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SrvLogBrowserControl));
            this.colWarningCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErrorCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.srvDatabaseLog1Grid = new DevExpress.XtraGrid.GridControl();
            this.srvDatabaseLog1BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.srvDatabaseLog1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBegDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcedureName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpoiledBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.srvDatabaseLog2Grid = new DevExpress.XtraGrid.GridControl();
            this.srvDatabaseLog2BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.srvDatabaseLog2View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRegDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEventType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.eventTypeEdit = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.il_1 = new DevExpress.Utils.ImageCollection(this.components);
            this.colEventCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEventMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.detailsRefill = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.srvDatabaseLog1Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srvDatabaseLog1BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srvDatabaseLog1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srvDatabaseLog2Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srvDatabaseLog2BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srvDatabaseLog2View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventTypeEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.il_1)).BeginInit();
            this.SuspendLayout();
            // 
            // colWarningCount
            // 
            this.colWarningCount.Caption = "Забележки";
            this.colWarningCount.FieldName = "WarningCount";
            this.colWarningCount.Name = "colWarningCount";
            this.colWarningCount.OptionsColumn.FixedWidth = true;
            this.colWarningCount.Visible = true;
            this.colWarningCount.VisibleIndex = 0;
            // 
            // colErrorCount
            // 
            this.colErrorCount.Caption = "Грешки";
            this.colErrorCount.FieldName = "ErrorCount";
            this.colErrorCount.Name = "colErrorCount";
            this.colErrorCount.OptionsColumn.FixedWidth = true;
            this.colErrorCount.Visible = true;
            this.colErrorCount.VisibleIndex = 1;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnRefresh});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 2;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.Size = new System.Drawing.Size(1022, 117);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Опресняване";
            this.btnRefresh.Id = 1;
            this.btnRefresh.LargeGlyph = Images.Refresh;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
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
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefresh);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = " ";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 117);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.srvDatabaseLog1Grid);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.srvDatabaseLog2Grid);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1022, 617);
            this.splitContainerControl1.SplitterPosition = 309;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // srvDatabaseLog1Grid
            // 
            this.srvDatabaseLog1Grid.DataSource = this.srvDatabaseLog1BindingSource;
            this.srvDatabaseLog1Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.srvDatabaseLog1Grid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.srvDatabaseLog1Grid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.srvDatabaseLog1Grid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.srvDatabaseLog1Grid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.srvDatabaseLog1Grid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.srvDatabaseLog1Grid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.srvDatabaseLog1Grid.Location = new System.Drawing.Point(0, 0);
            this.srvDatabaseLog1Grid.MainView = this.srvDatabaseLog1View;
            this.srvDatabaseLog1Grid.MenuManager = this.ribbonControl1;
            this.srvDatabaseLog1Grid.Name = "srvDatabaseLog1Grid";
            this.srvDatabaseLog1Grid.Size = new System.Drawing.Size(1022, 309);
            this.srvDatabaseLog1Grid.TabIndex = 0;
            this.srvDatabaseLog1Grid.UseEmbeddedNavigator = true;
            this.srvDatabaseLog1Grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.srvDatabaseLog1View});
            // 
            // srvDatabaseLog1BindingSource
            // 
            this.srvDatabaseLog1BindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.SrvDatabaseLog1);
            this.srvDatabaseLog1BindingSource.CurrentChanged += new System.EventHandler(this.srvDatabaseLog1BindingSource_CurrentChanged);
            // 
            // srvDatabaseLog1View
            // 
            this.srvDatabaseLog1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWarningCount,
            this.colErrorCount,
            this.colBegDate,
            this.colEndDate,
            this.colProcedureName,
            this.colSpoiledBy});
            gridFormatRule1.Column = this.colWarningCount;
            gridFormatRule1.ColumnApplyTo = this.colWarningCount;
            gridFormatRule1.Name = "Format0";
            formatConditionIconSet1.CategoryName = "Directional";
            formatConditionIconSetIcon1.PredefinedName = "Symbols23_2.png";
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon1);
            formatConditionIconSet1.Name = "Arrows3Colored";
            formatConditionIconSet1.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Automatic;
            formatConditionRuleIconSet1.IconSet = formatConditionIconSet1;
            gridFormatRule1.Rule = formatConditionRuleIconSet1;
            gridFormatRule2.Column = this.colErrorCount;
            gridFormatRule2.ColumnApplyTo = this.colErrorCount;
            gridFormatRule2.Name = "Format1";
            formatConditionIconSet2.CategoryName = "Directional";
            formatConditionIconSetIcon2.PredefinedName = "Symbols23_3.png";
            formatConditionIconSet2.Icons.Add(formatConditionIconSetIcon2);
            formatConditionIconSet2.Name = "Arrows3Colored";
            formatConditionIconSet2.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Automatic;
            formatConditionRuleIconSet2.IconSet = formatConditionIconSet2;
            gridFormatRule2.Rule = formatConditionRuleIconSet2;
            this.srvDatabaseLog1View.FormatRules.Add(gridFormatRule1);
            this.srvDatabaseLog1View.FormatRules.Add(gridFormatRule2);
            this.srvDatabaseLog1View.GridControl = this.srvDatabaseLog1Grid;
            this.srvDatabaseLog1View.Name = "srvDatabaseLog1View";
            this.srvDatabaseLog1View.OptionsBehavior.Editable = false;
            this.srvDatabaseLog1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.srvDatabaseLog1View.OptionsView.EnableAppearanceEvenRow = true;
            this.srvDatabaseLog1View.OptionsView.EnableAppearanceOddRow = true;
            this.srvDatabaseLog1View.OptionsView.ShowDetailButtons = false;
            this.srvDatabaseLog1View.OptionsView.ShowGroupPanel = false;
            this.srvDatabaseLog1View.OptionsView.ShowIndicator = false;
            // 
            // colBegDate
            // 
            this.colBegDate.Caption = "Стартирана на";
            this.colBegDate.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.colBegDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colBegDate.FieldName = "BegDate";
            this.colBegDate.Name = "colBegDate";
            this.colBegDate.OptionsColumn.FixedWidth = true;
            this.colBegDate.Visible = true;
            this.colBegDate.VisibleIndex = 2;
            this.colBegDate.Width = 120;
            // 
            // colEndDate
            // 
            this.colEndDate.Caption = "Завършила на";
            this.colEndDate.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.colEndDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colEndDate.FieldName = "EndDate";
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.OptionsColumn.FixedWidth = true;
            this.colEndDate.Visible = true;
            this.colEndDate.VisibleIndex = 3;
            this.colEndDate.Width = 120;
            // 
            // colProcedureName
            // 
            this.colProcedureName.Caption = "Процедура";
            this.colProcedureName.FieldName = "ProcedureName";
            this.colProcedureName.Name = "colProcedureName";
            this.colProcedureName.Visible = true;
            this.colProcedureName.VisibleIndex = 4;
            this.colProcedureName.Width = 1309;
            // 
            // colSpoiledBy
            // 
            this.colSpoiledBy.Caption = "Блокирана от";
            this.colSpoiledBy.FieldName = "SpoiledBy";
            this.colSpoiledBy.Name = "colSpoiledBy";
            this.colSpoiledBy.OptionsColumn.FixedWidth = true;
            this.colSpoiledBy.Visible = true;
            this.colSpoiledBy.VisibleIndex = 5;
            this.colSpoiledBy.Width = 89;
            // 
            // srvDatabaseLog2Grid
            // 
            this.srvDatabaseLog2Grid.DataSource = this.srvDatabaseLog2BindingSource;
            this.srvDatabaseLog2Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.srvDatabaseLog2Grid.Location = new System.Drawing.Point(0, 0);
            this.srvDatabaseLog2Grid.MainView = this.srvDatabaseLog2View;
            this.srvDatabaseLog2Grid.MenuManager = this.ribbonControl1;
            this.srvDatabaseLog2Grid.Name = "srvDatabaseLog2Grid";
            this.srvDatabaseLog2Grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.eventTypeEdit});
            this.srvDatabaseLog2Grid.Size = new System.Drawing.Size(1022, 303);
            this.srvDatabaseLog2Grid.TabIndex = 0;
            this.srvDatabaseLog2Grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.srvDatabaseLog2View});
            // 
            // srvDatabaseLog2BindingSource
            // 
            this.srvDatabaseLog2BindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.SrvDatabaseLog2);
            // 
            // srvDatabaseLog2View
            // 
            this.srvDatabaseLog2View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRegDate,
            this.colEventType,
            this.colEventCode,
            this.colEventMessage});
            this.srvDatabaseLog2View.GridControl = this.srvDatabaseLog2Grid;
            this.srvDatabaseLog2View.Name = "srvDatabaseLog2View";
            this.srvDatabaseLog2View.OptionsBehavior.Editable = false;
            this.srvDatabaseLog2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.srvDatabaseLog2View.OptionsView.EnableAppearanceEvenRow = true;
            this.srvDatabaseLog2View.OptionsView.EnableAppearanceOddRow = true;
            this.srvDatabaseLog2View.OptionsView.ShowGroupPanel = false;
            this.srvDatabaseLog2View.OptionsView.ShowIndicator = false;
            // 
            // colRegDate
            // 
            this.colRegDate.Caption = "Дата";
            this.colRegDate.FieldName = "RegDate";
            this.colRegDate.Name = "colRegDate";
            this.colRegDate.OptionsColumn.FixedWidth = true;
            this.colRegDate.Visible = true;
            this.colRegDate.VisibleIndex = 0;
            this.colRegDate.Width = 120;
            // 
            // colEventType
            // 
            this.colEventType.Caption = " ";
            this.colEventType.ColumnEdit = this.eventTypeEdit;
            this.colEventType.FieldName = "EventType";
            this.colEventType.Name = "colEventType";
            this.colEventType.OptionsColumn.FixedWidth = true;
            this.colEventType.Visible = true;
            this.colEventType.VisibleIndex = 1;
            this.colEventType.Width = 20;
            // 
            // eventTypeEdit
            // 
            this.eventTypeEdit.AutoHeight = false;
            this.eventTypeEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.eventTypeEdit.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 2, 2)});
            this.eventTypeEdit.Name = "eventTypeEdit";
            this.eventTypeEdit.SmallImages = this.il_1;
            // 
            // il_1
            // 
            this.il_1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("il_1.ImageStream")));
            this.il_1.Images.SetKeyName(0, "Ok16.png");
            this.il_1.Images.SetKeyName(1, "Warning16.png");
            this.il_1.Images.SetKeyName(2, "Error16.png");
            // 
            // colEventCode
            // 
            this.colEventCode.Caption = "Код";
            this.colEventCode.FieldName = "EventCode";
            this.colEventCode.Name = "colEventCode";
            this.colEventCode.OptionsColumn.FixedWidth = true;
            this.colEventCode.Visible = true;
            this.colEventCode.VisibleIndex = 2;
            // 
            // colEventMessage
            // 
            this.colEventMessage.Caption = "Съобщение";
            this.colEventMessage.FieldName = "EventMessage";
            this.colEventMessage.Name = "colEventMessage";
            this.colEventMessage.Visible = true;
            this.colEventMessage.VisibleIndex = 3;
            this.colEventMessage.Width = 805;
            // 
            // detailsRefill
            // 
            this.detailsRefill.Interval = 250;
            this.detailsRefill.Tick += new System.EventHandler(this.detailsRefill_Tick);
            // 
            // SrvLogBrowserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "SrvLogBrowserControl";
            this.Size = new System.Drawing.Size(1022, 734);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.srvDatabaseLog1Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srvDatabaseLog1BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srvDatabaseLog1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srvDatabaseLog2Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srvDatabaseLog2BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srvDatabaseLog2View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventTypeEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.il_1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl srvDatabaseLog1Grid;
        private DevExpress.XtraGrid.Views.Grid.GridView srvDatabaseLog1View;
        private DevExpress.XtraGrid.GridControl srvDatabaseLog2Grid;
        private DevExpress.XtraGrid.Views.Grid.GridView srvDatabaseLog2View;
        private System.Windows.Forms.BindingSource srvDatabaseLog1BindingSource;
        private System.Windows.Forms.BindingSource srvDatabaseLog2BindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colProcedureName;
        private DevExpress.XtraGrid.Columns.GridColumn colBegDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSpoiledBy;
        private DevExpress.XtraGrid.Columns.GridColumn colWarningCount;
        private DevExpress.XtraGrid.Columns.GridColumn colErrorCount;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraGrid.Columns.GridColumn colRegDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEventType;
        private DevExpress.XtraGrid.Columns.GridColumn colEventCode;
        private DevExpress.XtraGrid.Columns.GridColumn colEventMessage;
        private System.Windows.Forms.Timer detailsRefill;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox eventTypeEdit;
        private DevExpress.Utils.ImageCollection il_1;
    }
}
