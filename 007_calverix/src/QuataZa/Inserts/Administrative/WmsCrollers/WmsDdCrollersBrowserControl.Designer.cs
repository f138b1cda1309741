namespace calverix.QuataZa.Inserts.Administrative.WmsCrollers
{
    partial class WmsDdCrollersBrowserControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WmsDdCrollersBrowserControl));
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnRefill = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.wmsInspectDdItemGrid = new DevExpress.XtraGrid.GridControl();
            this.wmsInspectDdItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.wmsInspectDdItemView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInspectionDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInspectionResultIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.inspectionResultIndexEdit = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.il_1 = new DevExpress.Utils.ImageCollection(this.components);
            this.colDocumentStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentResume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInspectionResultText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.refillDetailsTimer = new System.Windows.Forms.Timer(this.components);
            this.srvLogL2BrowserPanel = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wmsInspectDdItemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wmsInspectDdItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wmsInspectDdItemView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inspectionResultIndexEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.il_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srvLogL2BrowserPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnRefill});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 2;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.Size = new System.Drawing.Size(837, 117);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnRefill
            // 
            this.btnRefill.Caption = "Опресняване";
            this.btnRefill.Id = 1;
            this.btnRefill.LargeGlyph = Images.Refresh;
            this.btnRefill.Name = "btnRefill";
            this.btnRefill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefill_ItemClick);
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
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefill);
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
            this.splitContainerControl1.Panel1.Controls.Add(this.wmsInspectDdItemGrid);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.srvLogL2BrowserPanel);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(837, 475);
            this.splitContainerControl1.SplitterPosition = 238;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // wmsInspectDdItemGrid
            // 
            this.wmsInspectDdItemGrid.DataSource = this.wmsInspectDdItemBindingSource;
            this.wmsInspectDdItemGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wmsInspectDdItemGrid.Location = new System.Drawing.Point(0, 0);
            this.wmsInspectDdItemGrid.MainView = this.wmsInspectDdItemView;
            this.wmsInspectDdItemGrid.MenuManager = this.ribbonControl1;
            this.wmsInspectDdItemGrid.Name = "wmsInspectDdItemGrid";
            this.wmsInspectDdItemGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.inspectionResultIndexEdit});
            this.wmsInspectDdItemGrid.Size = new System.Drawing.Size(837, 238);
            this.wmsInspectDdItemGrid.TabIndex = 0;
            this.wmsInspectDdItemGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.wmsInspectDdItemView});
            // 
            // wmsInspectDdItemBindingSource
            // 
            this.wmsInspectDdItemBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.WmsInspectDdItem);
            this.wmsInspectDdItemBindingSource.CurrentChanged += new System.EventHandler(this.wmsInspectDdItemBindingSource_CurrentChanged);
            // 
            // wmsInspectDdItemView
            // 
            this.wmsInspectDdItemView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInspectionDateTime,
            this.colInspectionResultIndex,
            this.colDocumentStatus,
            this.colDocumentResume,
            this.colInspectionResultText});
            this.wmsInspectDdItemView.GridControl = this.wmsInspectDdItemGrid;
            this.wmsInspectDdItemView.Name = "wmsInspectDdItemView";
            this.wmsInspectDdItemView.OptionsBehavior.Editable = false;
            this.wmsInspectDdItemView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.wmsInspectDdItemView.OptionsView.EnableAppearanceEvenRow = true;
            this.wmsInspectDdItemView.OptionsView.EnableAppearanceOddRow = true;
            this.wmsInspectDdItemView.OptionsView.ShowAutoFilterRow = true;
            this.wmsInspectDdItemView.OptionsView.ShowGroupPanel = false;
            this.wmsInspectDdItemView.OptionsView.ShowIndicator = false;
            // 
            // colInspectionDateTime
            // 
            this.colInspectionDateTime.Caption = "Дата";
            this.colInspectionDateTime.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.colInspectionDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colInspectionDateTime.FieldName = "InspectionDateTime";
            this.colInspectionDateTime.Name = "colInspectionDateTime";
            this.colInspectionDateTime.OptionsColumn.FixedWidth = true;
            this.colInspectionDateTime.Visible = true;
            this.colInspectionDateTime.VisibleIndex = 0;
            this.colInspectionDateTime.Width = 120;
            // 
            // colInspectionResultIndex
            // 
            this.colInspectionResultIndex.Caption = " ";
            this.colInspectionResultIndex.ColumnEdit = this.inspectionResultIndexEdit;
            this.colInspectionResultIndex.FieldName = "InspectionResultIndex";
            this.colInspectionResultIndex.FieldNameSortGroup = "InspectionResultText";
            this.colInspectionResultIndex.Name = "colInspectionResultIndex";
            this.colInspectionResultIndex.OptionsColumn.FixedWidth = true;
            this.colInspectionResultIndex.OptionsFilter.FilterBySortField = DevExpress.Utils.DefaultBoolean.True;
            this.colInspectionResultIndex.Visible = true;
            this.colInspectionResultIndex.VisibleIndex = 1;
            this.colInspectionResultIndex.Width = 20;
            // 
            // inspectionResultIndexEdit
            // 
            this.inspectionResultIndexEdit.AutoHeight = false;
            this.inspectionResultIndexEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.inspectionResultIndexEdit.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 2, 2)});
            this.inspectionResultIndexEdit.Name = "inspectionResultIndexEdit";
            this.inspectionResultIndexEdit.SmallImages = this.il_1;
            // 
            // il_1
            // 
            this.il_1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("il_1.ImageStream")));
            this.il_1.Images.SetKeyName(0, "Ok16.png");
            this.il_1.Images.SetKeyName(1, "Warning16.png");
            this.il_1.Images.SetKeyName(2, "Error16.png");
            // 
            // colDocumentStatus
            // 
            this.colDocumentStatus.Caption = "Статус на документа";
            this.colDocumentStatus.FieldName = "DocumentStatusText";
            this.colDocumentStatus.Name = "colDocumentStatus";
            this.colDocumentStatus.OptionsColumn.FixedWidth = true;
            this.colDocumentStatus.Visible = true;
            this.colDocumentStatus.VisibleIndex = 2;
            this.colDocumentStatus.Width = 130;
            // 
            // colDocumentResume
            // 
            this.colDocumentResume.Caption = "Информация за документа";
            this.colDocumentResume.FieldName = "DocumentResume";
            this.colDocumentResume.Name = "colDocumentResume";
            this.colDocumentResume.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colDocumentResume.Visible = true;
            this.colDocumentResume.VisibleIndex = 3;
            this.colDocumentResume.Width = 1504;
            // 
            // colInspectionResultText
            // 
            this.colInspectionResultText.Caption = "Резултат от теста";
            this.colInspectionResultText.FieldName = "InspectionResultText";
            this.colInspectionResultText.Name = "colInspectionResultText";
            // 
            // refillDetailsTimer
            // 
            this.refillDetailsTimer.Interval = 250;
            this.refillDetailsTimer.Tick += new System.EventHandler(this.refillDetailsTimer_Tick);
            // 
            // srvLogL2BrowserPanel
            // 
            this.srvLogL2BrowserPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.srvLogL2BrowserPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.srvLogL2BrowserPanel.Location = new System.Drawing.Point(0, 0);
            this.srvLogL2BrowserPanel.Name = "srvLogL2BrowserPanel";
            this.srvLogL2BrowserPanel.Size = new System.Drawing.Size(837, 232);
            this.srvLogL2BrowserPanel.TabIndex = 0;
            // 
            // WmsDdCrollersBrowserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "WmsDdCrollersBrowserControl";
            this.Size = new System.Drawing.Size(837, 592);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wmsInspectDdItemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wmsInspectDdItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wmsInspectDdItemView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inspectionResultIndexEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.il_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srvLogL2BrowserPanel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnRefill;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl wmsInspectDdItemGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView wmsInspectDdItemView;
        private System.Windows.Forms.BindingSource wmsInspectDdItemBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colInspectionDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colInspectionResultIndex;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox inspectionResultIndexEdit;
        private DevExpress.Utils.ImageCollection il_1;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentResume;
        private DevExpress.XtraGrid.Columns.GridColumn colInspectionResultText;
        private System.Windows.Forms.Timer refillDetailsTimer;
        private DevExpress.XtraEditors.PanelControl srvLogL2BrowserPanel;
    }
}
