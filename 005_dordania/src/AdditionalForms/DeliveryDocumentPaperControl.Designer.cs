namespace dordania.AdditionalForms {

    partial class DeliveryDocumentPaperControl {

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeliveryDocumentPaperControl));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.infoLine2 = new DevExpress.XtraEditors.LabelControl();
            this.infoLine1 = new DevExpress.XtraEditors.LabelControl();
            this.paperDocumentsBindingSource = new System.Windows.Forms.BindingSource();
            this.paperDocumentsGrid = new DevExpress.XtraGrid.GridControl();
            this.paperDocumentsView = new DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView();
            this.colImageIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.il = new DevExpress.Utils.ImageCollection(this.components);
            this.paperDocumentPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnNewPaperDocumentSubMenu = new DevExpress.XtraBars.BarSubItem();
            this.btnCreateStockReceipt = new DevExpress.XtraBars.BarButtonItem();
            this.btnOpen = new DevExpress.XtraBars.BarButtonItem();
            this.btnAttachExternalDocument = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefill = new DevExpress.XtraBars.BarButtonItem();
            this.bm = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnExcelExportStockReceipt = new DevExpress.XtraBars.BarButtonItem();
            this.btnExcelExportMenu = new DevExpress.XtraBars.BarSubItem();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.paperDocumentsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paperDocumentsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paperDocumentsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.il)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paperDocumentPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.infoLine2);
            this.panelControl1.Controls.Add(this.infoLine1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 591);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1010, 22);
            this.panelControl1.TabIndex = 0;
            // 
            // infoLine2
            // 
            this.infoLine2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.infoLine2.Dock = System.Windows.Forms.DockStyle.Left;
            this.infoLine2.Location = new System.Drawing.Point(14, 2);
            this.infoLine2.Name = "infoLine2";
            this.infoLine2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.infoLine2.Size = new System.Drawing.Size(22, 16);
            this.infoLine2.TabIndex = 1;
            this.infoLine2.Text = "...";
            // 
            // infoLine1
            // 
            this.infoLine1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.infoLine1.Dock = System.Windows.Forms.DockStyle.Left;
            this.infoLine1.Location = new System.Drawing.Point(2, 2);
            this.infoLine1.Name = "infoLine1";
            this.infoLine1.Size = new System.Drawing.Size(12, 16);
            this.infoLine1.TabIndex = 0;
            this.infoLine1.Text = "...";
            // 
            // paperDocumentsBindingSource
            // 
            this.paperDocumentsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.DeliveryPaperDocumentContainer);
            this.paperDocumentsBindingSource.CurrentChanged += new System.EventHandler(this.paperDocumentsBindingSource_CurrentChanged);
            // 
            // paperDocumentsGrid
            // 
            this.paperDocumentsGrid.DataSource = this.paperDocumentsBindingSource;
            this.paperDocumentsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paperDocumentsGrid.Location = new System.Drawing.Point(0, 0);
            this.paperDocumentsGrid.MainView = this.paperDocumentsView;
            this.paperDocumentsGrid.Name = "paperDocumentsGrid";
            this.paperDocumentsGrid.Size = new System.Drawing.Size(1010, 591);
            this.paperDocumentsGrid.TabIndex = 1;
            this.paperDocumentsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.paperDocumentsView});
            // 
            // paperDocumentsView
            // 
            this.paperDocumentsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colImageIndex,
            this.colRegBy,
            this.colRegDate,
            this.colTitle,
            this.colTypeName});
            this.paperDocumentsView.ColumnSet.DescriptionColumn = this.colTitle;
            this.paperDocumentsView.ColumnSet.ExtraLargeImageIndexColumn = this.colImageIndex;
            this.paperDocumentsView.ColumnSet.LargeImageIndexColumn = this.colImageIndex;
            this.paperDocumentsView.ColumnSet.MediumImageIndexColumn = this.colImageIndex;
            this.paperDocumentsView.ColumnSet.SmallImageIndexColumn = this.colImageIndex;
            this.paperDocumentsView.ColumnSet.TextColumn = this.colTypeName;
            this.paperDocumentsView.GridControl = this.paperDocumentsGrid;
            this.paperDocumentsView.Images = this.il;
            this.paperDocumentsView.LargeImages = this.il;
            this.paperDocumentsView.MediumImages = this.il;
            this.paperDocumentsView.Name = "paperDocumentsView";
            this.paperDocumentsView.OptionsView.Style = DevExpress.XtraGrid.Views.WinExplorer.WinExplorerViewStyle.Large;
            this.paperDocumentsView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.paperDocumentsView_MouseUp);
            this.paperDocumentsView.DoubleClick += new System.EventHandler(this.paperDocumentsView_DoubleClick);
            // 
            // colImageIndex
            // 
            this.colImageIndex.FieldName = "ImageIndex";
            this.colImageIndex.Name = "colImageIndex";
            this.colImageIndex.Visible = true;
            this.colImageIndex.VisibleIndex = 5;
            // 
            // colRegBy
            // 
            this.colRegBy.FieldName = "RegBy";
            this.colRegBy.Name = "colRegBy";
            this.colRegBy.Visible = true;
            this.colRegBy.VisibleIndex = 8;
            // 
            // colRegDate
            // 
            this.colRegDate.FieldName = "RegDate";
            this.colRegDate.Name = "colRegDate";
            this.colRegDate.Visible = true;
            this.colRegDate.VisibleIndex = 9;
            // 
            // colTitle
            // 
            this.colTitle.FieldName = "Title";
            this.colTitle.Name = "colTitle";
            this.colTitle.OptionsColumn.AllowEdit = false;
            this.colTitle.OptionsColumn.ReadOnly = true;
            this.colTitle.Visible = true;
            this.colTitle.VisibleIndex = 10;
            // 
            // colTypeName
            // 
            this.colTypeName.FieldName = "TypeName";
            this.colTypeName.Name = "colTypeName";
            this.colTypeName.Visible = true;
            this.colTypeName.VisibleIndex = 11;
            // 
            // il
            // 
            this.il.ImageSize = new System.Drawing.Size(100, 100);
            this.il.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("il.ImageStream")));
            this.il.Images.SetKeyName(0, "icons8-Document Filled-100.png");
            // 
            // paperDocumentPopup
            // 
            this.paperDocumentPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNewPaperDocumentSubMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAttachExternalDocument),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExcelExportMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRefill, true)});
            this.paperDocumentPopup.Manager = this.bm;
            this.paperDocumentPopup.Name = "paperDocumentPopup";
            this.paperDocumentPopup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.paperDocumentPopup_BeforePopup);
            // 
            // btnNewPaperDocumentSubMenu
            // 
            this.btnNewPaperDocumentSubMenu.Caption = "<size=+2><b>Нов документ</b></size><br>Създаване на нов опаковъчен лист, предавателен протокол...";
            this.btnNewPaperDocumentSubMenu.Id = 5;
            this.btnNewPaperDocumentSubMenu.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnNewPaperDocumentSubMenu.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnNewPaperDocumentSubMenu.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnNewPaperDocumentSubMenu.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnNewPaperDocumentSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreateStockReceipt)});
            this.btnNewPaperDocumentSubMenu.Name = "btnNewPaperDocumentSubMenu";
            // 
            // btnCreateStockReceipt
            // 
            this.btnCreateStockReceipt.Caption = "<size=+2><b>Складова разписка</b></size><br>Създаване на нова складова разписка";
            this.btnCreateStockReceipt.Id = 3;
            this.btnCreateStockReceipt.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCreateStockReceipt.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCreateStockReceipt.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnCreateStockReceipt.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCreateStockReceipt.Name = "btnCreateStockReceipt";
            this.btnCreateStockReceipt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateStockReceipt_ItemClick);
            // 
            // btnOpen
            // 
            this.btnOpen.Caption = "<size=+2><b>Отваряне</b></size><br>Отваряне на избрания документ";
            this.btnOpen.Id = 0;
            this.btnOpen.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnOpen.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnOpen.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnOpen.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_ItemClick);
            // 
            // btnAttachExternalDocument
            // 
            this.btnAttachExternalDocument.Caption = "<size=+2><b>Прикачане</b></size><br>Прикачане на външен документ, таблица, снимка...";
            this.btnAttachExternalDocument.Id = 1;
            this.btnAttachExternalDocument.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnAttachExternalDocument.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAttachExternalDocument.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnAttachExternalDocument.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAttachExternalDocument.Name = "btnAttachExternalDocument";
            this.btnAttachExternalDocument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAttachExternalDocument_ItemClick);
            // 
            // btnRefill
            // 
            this.btnRefill.Caption = "<size=+2><b>Опресняване</b></size><br>Опресняване на списъка с хартиени доументи";
            this.btnRefill.Id = 2;
            this.btnRefill.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnRefill.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnRefill.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnRefill.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnRefill.Name = "btnRefill";
            this.btnRefill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefill_ItemClick);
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
            this.btnOpen,
            this.btnAttachExternalDocument,
            this.btnRefill,
            this.btnCreateStockReceipt,
            this.btnNewPaperDocumentSubMenu,
            this.btnExcelExportStockReceipt,
            this.btnExcelExportMenu});
            this.bm.MaxItemId = 8;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1010, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 613);
            this.barDockControlBottom.Size = new System.Drawing.Size(1010, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 613);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1010, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 613);
            // 
            // btnExcelExportStockReceipt
            // 
            this.btnExcelExportStockReceipt.Caption = "<size=+2><b>Стокова разписка</b></size><br>Експорт на стокова разписка в Excel";
            this.btnExcelExportStockReceipt.Id = 6;
            this.btnExcelExportStockReceipt.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnExcelExportStockReceipt.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnExcelExportStockReceipt.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnExcelExportStockReceipt.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnExcelExportStockReceipt.Name = "btnExcelExportStockReceipt";
            this.btnExcelExportStockReceipt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExcelExportStockReceipt_ItemClick);
            // 
            // btnExcelExportMenu
            // 
            this.btnExcelExportMenu.Caption = "<size=+2><b>Експорт в Excel</b></size><br>Експорт на документи в Excel";
            this.btnExcelExportMenu.Id = 7;
            this.btnExcelExportMenu.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnExcelExportMenu.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnExcelExportMenu.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnExcelExportMenu.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnExcelExportMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExcelExportStockReceipt)});
            this.btnExcelExportMenu.Name = "btnExcelExportMenu";
            // 
            // DeliveryDocumentPaperControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.paperDocumentsGrid);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "DeliveryDocumentPaperControl";
            this.Size = new System.Drawing.Size(1010, 613);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.paperDocumentsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paperDocumentsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paperDocumentsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.il)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paperDocumentPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl paperDocumentsGrid;
        private DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView paperDocumentsView;
        private DevExpress.Utils.ImageCollection il;
        private System.Windows.Forms.BindingSource paperDocumentsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colImageIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colRegBy;
        private DevExpress.XtraGrid.Columns.GridColumn colRegDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeName;
        private DevExpress.XtraEditors.LabelControl infoLine2;
        private DevExpress.XtraEditors.LabelControl infoLine1;
        private DevExpress.XtraBars.PopupMenu paperDocumentPopup;
        private DevExpress.XtraBars.BarButtonItem btnOpen;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnAttachExternalDocument;
        private DevExpress.XtraBars.BarButtonItem btnRefill;
        private DevExpress.XtraBars.BarButtonItem btnCreateStockReceipt;
        private DevExpress.XtraBars.BarSubItem btnNewPaperDocumentSubMenu;
        private DevExpress.XtraBars.BarSubItem btnExcelExportMenu;
        private DevExpress.XtraBars.BarButtonItem btnExcelExportStockReceipt;
    }
}
