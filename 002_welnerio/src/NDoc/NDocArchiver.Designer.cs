namespace welnerio.NDoc
{
    partial class NDocArchiver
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NDocArchiver));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnConnectWithShipment = new DevExpress.XtraBars.BarButtonItem();
            this.btnConnectWithTruck = new DevExpress.XtraBars.BarButtonItem();
            this.btnRfl1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnArchive = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.doc1Grid = new DevExpress.XtraGrid.GridControl();
            this.doc1BS = new System.Windows.Forms.BindingSource(this.components);
            this.doc1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNDocTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssosiatedOnly = new DevExpress.XtraGrid.Columns.GridColumn();
            this.assosiatedOnlyEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNDocOriginName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegByName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.init = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doc1Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doc1BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doc1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.assosiatedOnlyEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.btnConnectWithShipment,
            this.btnConnectWithTruck,
            this.btnRfl1,
            this.btnArchive});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 5;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.ribbonPage2});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.MacOffice;
            this.ribbon.Size = new System.Drawing.Size(1016, 144);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbon.SelectedPageChanged += new System.EventHandler(this.ribbon_SelectedPageChanged);
            // 
            // btnConnectWithShipment
            // 
            this.btnConnectWithShipment.Caption = "Асоцииране с пратка";
            this.btnConnectWithShipment.Id = 1;
            this.btnConnectWithShipment.LargeGlyph = global::welnerio.Images.connect_50;
            this.btnConnectWithShipment.Name = "btnConnectWithShipment";
            this.btnConnectWithShipment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConnectWithShipment_ItemClick);
            // 
            // btnConnectWithTruck
            // 
            this.btnConnectWithTruck.Caption = "Асоцииране с курс";
            this.btnConnectWithTruck.Id = 2;
            this.btnConnectWithTruck.LargeGlyph = global::welnerio.Images.connect_50;
            this.btnConnectWithTruck.Name = "btnConnectWithTruck";
            this.btnConnectWithTruck.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnRfl1
            // 
            this.btnRfl1.Caption = "Опресняване";
            this.btnRfl1.Id = 3;
            this.btnRfl1.LargeGlyph = global::welnerio.Images.refresh_ndoc_50;
            this.btnRfl1.Name = "btnRfl1";
            this.btnRfl1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRfl1_ItemClick);
            // 
            // btnArchive
            // 
            this.btnArchive.Caption = "Архивиране";
            this.btnArchive.Id = 4;
            this.btnArchive.LargeGlyph = global::welnerio.Images.archive_64;
            this.btnArchive.Name = "btnArchive";
            this.btnArchive.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnArchive_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "За архивиране";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnConnectWithShipment);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnConnectWithTruck);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnArchive);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRfl1, true);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = " ";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "Архивиране";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 652);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1016, 31);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 144);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1016, 508);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.doc1Grid);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1010, 480);
            this.xtraTabPage1.Text = "За архивиране";
            // 
            // doc1Grid
            // 
            this.doc1Grid.DataSource = this.doc1BS;
            this.doc1Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doc1Grid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.doc1Grid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.doc1Grid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.doc1Grid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.doc1Grid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.doc1Grid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.doc1Grid.Location = new System.Drawing.Point(0, 0);
            this.doc1Grid.MainView = this.doc1View;
            this.doc1Grid.MenuManager = this.ribbon;
            this.doc1Grid.Name = "doc1Grid";
            this.doc1Grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.assosiatedOnlyEdit});
            this.doc1Grid.Size = new System.Drawing.Size(1010, 480);
            this.doc1Grid.TabIndex = 0;
            this.doc1Grid.UseEmbeddedNavigator = true;
            this.doc1Grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.doc1View});
            // 
            // doc1BS
            // 
            this.doc1BS.DataSource = typeof(enolasoapclient.AldedorSvc.NDocDTO);
            // 
            // doc1View
            // 
            this.doc1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNDocTypeName,
            this.colAssosiatedOnly,
            this.colTitle,
            this.colNDocOriginName,
            this.colRegDate,
            this.colRegByName,
            this.colBarcode});
            this.doc1View.GridControl = this.doc1Grid;
            this.doc1View.Name = "doc1View";
            this.doc1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.doc1View.OptionsView.ShowGroupPanel = false;
            this.doc1View.OptionsView.ShowIndicator = false;
            // 
            // colNDocTypeName
            // 
            this.colNDocTypeName.Caption = "Тип";
            this.colNDocTypeName.FieldName = "NDocTypeName";
            this.colNDocTypeName.Name = "colNDocTypeName";
            this.colNDocTypeName.OptionsColumn.AllowEdit = false;
            this.colNDocTypeName.OptionsColumn.FixedWidth = true;
            this.colNDocTypeName.OptionsColumn.ReadOnly = true;
            this.colNDocTypeName.Visible = true;
            this.colNDocTypeName.VisibleIndex = 0;
            this.colNDocTypeName.Width = 154;
            // 
            // colAssosiatedOnly
            // 
            this.colAssosiatedOnly.Caption = "СА";
            this.colAssosiatedOnly.ColumnEdit = this.assosiatedOnlyEdit;
            this.colAssosiatedOnly.FieldName = "AssosiatedOnly";
            this.colAssosiatedOnly.Name = "colAssosiatedOnly";
            this.colAssosiatedOnly.OptionsColumn.AllowEdit = false;
            this.colAssosiatedOnly.OptionsColumn.FixedWidth = true;
            this.colAssosiatedOnly.OptionsColumn.ReadOnly = true;
            this.colAssosiatedOnly.Visible = true;
            this.colAssosiatedOnly.VisibleIndex = 1;
            this.colAssosiatedOnly.Width = 40;
            // 
            // assosiatedOnlyEdit
            // 
            this.assosiatedOnlyEdit.AutoHeight = false;
            this.assosiatedOnlyEdit.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style14;
            this.assosiatedOnlyEdit.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.assosiatedOnlyEdit.LookAndFeel.UseDefaultLookAndFeel = false;
            this.assosiatedOnlyEdit.Name = "assosiatedOnlyEdit";
            this.assosiatedOnlyEdit.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.assosiatedOnlyEdit.PictureChecked = global::welnerio.Images.led_green_16;
            this.assosiatedOnlyEdit.PictureUnchecked = global::welnerio.Images.led_gray_16;
            // 
            // colTitle
            // 
            this.colTitle.Caption = "Наименование";
            this.colTitle.FieldName = "Title";
            this.colTitle.Name = "colTitle";
            this.colTitle.OptionsColumn.ReadOnly = true;
            this.colTitle.Visible = true;
            this.colTitle.VisibleIndex = 2;
            this.colTitle.Width = 725;
            // 
            // colNDocOriginName
            // 
            this.colNDocOriginName.Caption = "Създаден в";
            this.colNDocOriginName.FieldName = "NDocOriginName";
            this.colNDocOriginName.Name = "colNDocOriginName";
            this.colNDocOriginName.OptionsColumn.AllowEdit = false;
            this.colNDocOriginName.OptionsColumn.FixedWidth = true;
            this.colNDocOriginName.OptionsColumn.ReadOnly = true;
            this.colNDocOriginName.Visible = true;
            this.colNDocOriginName.VisibleIndex = 3;
            this.colNDocOriginName.Width = 120;
            // 
            // colRegDate
            // 
            this.colRegDate.Caption = "Създаден на";
            this.colRegDate.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.colRegDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colRegDate.FieldName = "RegDate";
            this.colRegDate.Name = "colRegDate";
            this.colRegDate.OptionsColumn.AllowEdit = false;
            this.colRegDate.OptionsColumn.FixedWidth = true;
            this.colRegDate.OptionsColumn.ReadOnly = true;
            this.colRegDate.Visible = true;
            this.colRegDate.VisibleIndex = 4;
            this.colRegDate.Width = 120;
            // 
            // colRegByName
            // 
            this.colRegByName.Caption = "Създаден от";
            this.colRegByName.FieldName = "RegByName";
            this.colRegByName.Name = "colRegByName";
            this.colRegByName.OptionsColumn.AllowEdit = false;
            this.colRegByName.OptionsColumn.ReadOnly = true;
            this.colRegByName.Visible = true;
            this.colRegByName.VisibleIndex = 5;
            this.colRegByName.Width = 475;
            // 
            // colBarcode
            // 
            this.colBarcode.Caption = "Баркод";
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.OptionsColumn.FixedWidth = true;
            this.colBarcode.OptionsColumn.ReadOnly = true;
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 6;
            this.colBarcode.Width = 140;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1010, 480);
            this.xtraTabPage2.Text = "Архивирани";
            // 
            // init
            // 
            this.init.Tick += new System.EventHandler(this.init_Tick);
            // 
            // NDocArchiver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 683);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "NDocArchiver";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Документи";
            this.Load += new System.EventHandler(this.NDocArchiver_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.doc1Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doc1BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doc1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.assosiatedOnlyEdit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl doc1Grid;
        private System.Windows.Forms.BindingSource doc1BS;
        private DevExpress.XtraGrid.Views.Grid.GridView doc1View;
        private System.Windows.Forms.Timer init;
        private DevExpress.XtraGrid.Columns.GridColumn colNDocTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colNDocOriginName;
        private DevExpress.XtraGrid.Columns.GridColumn colRegDate;
        private DevExpress.XtraGrid.Columns.GridColumn colRegByName;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraBars.BarButtonItem btnConnectWithShipment;
        private DevExpress.XtraBars.BarButtonItem btnConnectWithTruck;
        private DevExpress.XtraBars.BarButtonItem btnRfl1;
        private DevExpress.XtraBars.BarButtonItem btnArchive;
        private DevExpress.XtraGrid.Columns.GridColumn colAssosiatedOnly;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit assosiatedOnlyEdit;
    }
}
