namespace zendelio.COD
{
    partial class CodManager2Form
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CodManager2Form));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnCod2ProtocolRfl = new DevExpress.XtraBars.BarButtonItem();
            this.btnCod2ProtocolFilter1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnCod2ProtocolFilter2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnCod2ProtocolFilter2Edit = new DevExpress.XtraBars.BarEditItem();
            this.btnCod2ProtocolFilter2EditRepository = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.btnCod3ProtocolRfl = new DevExpress.XtraBars.BarButtonItem();
            this.btnCod3ProtocolFilter1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnCod3ProtocolFilter2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnCod3ProtocolFilter2Edit = new DevExpress.XtraBars.BarEditItem();
            this.btnCod3ProtocolFilter2EditRepository = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.btnProtocol2Edit = new DevExpress.XtraBars.BarButtonItem();
            this.btnProtocols2Cancel = new DevExpress.XtraBars.BarButtonItem();
            this.btnProtocols2Rfl = new DevExpress.XtraBars.BarButtonItem();
            this.btnProtocol3Confirm = new DevExpress.XtraBars.BarButtonItem();
            this.btnProtocol3Cancel = new DevExpress.XtraBars.BarButtonItem();
            this.btnProtocols3Rfl = new DevExpress.XtraBars.BarButtonItem();
            this.btnProtocol3Print = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.cow2Grid = new DevExpress.XtraGrid.GridControl();
            this.cod2ProtocolsBS = new System.Windows.Forms.BindingSource(this.components);
            this.Cow2View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDocNum1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.comMenu2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.menu2Edit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegAt1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegByName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConformedAt1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConformedByName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayedAt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cod21ProtocolsGrid = new DevExpress.XtraGrid.GridControl();
            this.cod21ProtocolsBS = new System.Windows.Forms.BindingSource(this.components);
            this.cod21ProtocolsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.cod3Grid = new DevExpress.XtraGrid.GridControl();
            this.cod3ProtocolsBS = new System.Windows.Forms.BindingSource(this.components);
            this.cod3View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDocNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMenu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cod3ProtocolMenuRepository = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colSubjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegAt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConformedAt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayedAt1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Cow1ShipmentsGrid = new DevExpress.XtraGrid.GridControl();
            this.cod3ShipmentsBS = new System.Windows.Forms.BindingSource(this.components);
            this.Cow1ShipmentsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colShipmentId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConsignorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConsigneeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCod2Num = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCod2Date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCod2Terminal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCod2ConfirmedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.init = new System.Windows.Forms.Timer(this.components);
            this.details2Rfl = new System.Windows.Forms.Timer(this.components);
            this.protocols2Popup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.details3Rfl = new System.Windows.Forms.Timer(this.components);
            this.protocols3Popup = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCod2ProtocolFilter2EditRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCod3ProtocolFilter2EditRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel1)).BeginInit();
            this.splitContainerControl2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel2)).BeginInit();
            this.splitContainerControl2.Panel2.SuspendLayout();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cow2Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cod2ProtocolsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cow2View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menu2Edit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cod21ProtocolsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cod21ProtocolsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cod21ProtocolsView)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cod3Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cod3ProtocolsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cod3View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cod3ProtocolMenuRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cow1ShipmentsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cod3ShipmentsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cow1ShipmentsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.protocols2Popup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.protocols3Popup)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(35, 37, 35, 37);
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.btnCod2ProtocolRfl,
            this.btnCod2ProtocolFilter1,
            this.btnCod2ProtocolFilter2,
            this.btnCod2ProtocolFilter2Edit,
            this.btnCod3ProtocolRfl,
            this.btnCod3ProtocolFilter1,
            this.btnCod3ProtocolFilter2,
            this.btnCod3ProtocolFilter2Edit,
            this.btnProtocol2Edit,
            this.btnProtocols2Cancel,
            this.btnProtocols2Rfl,
            this.btnProtocol3Confirm,
            this.btnProtocol3Cancel,
            this.btnProtocols3Rfl,
            this.btnProtocol3Print,
            this.ribbon.SearchEditItem});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(4);
            this.ribbon.MaxItemId = 25;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 385;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.ribbonPage2});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnCod2ProtocolFilter2EditRepository,
            this.btnCod3ProtocolFilter2EditRepository});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbon.Size = new System.Drawing.Size(1548, 193);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbon.SelectedPageChanged += new System.EventHandler(this.ribbon_SelectedPageChanged);
            // 
            // btnCod2ProtocolRfl
            // 
            this.btnCod2ProtocolRfl.Caption = "Опресняване";
            this.btnCod2ProtocolRfl.Id = 3;
            this.btnCod2ProtocolRfl.ImageOptions.LargeImage = global::zendelio.Images.Refresh48;
            this.btnCod2ProtocolRfl.Name = "btnCod2ProtocolRfl";
            this.btnCod2ProtocolRfl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCod2ProtocolRfl_ItemClick);
            // 
            // btnCod2ProtocolFilter1
            // 
            this.btnCod2ProtocolFilter1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnCod2ProtocolFilter1.Caption = "Непотвърдерни";
            this.btnCod2ProtocolFilter1.Down = true;
            this.btnCod2ProtocolFilter1.GroupIndex = 10;
            this.btnCod2ProtocolFilter1.Id = 4;
            this.btnCod2ProtocolFilter1.ImageOptions.LargeImage = global::zendelio.Images.accFilter48;
            this.btnCod2ProtocolFilter1.Name = "btnCod2ProtocolFilter1";
            this.btnCod2ProtocolFilter1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCod2ProtocolFilter1_ItemClick);
            // 
            // btnCod2ProtocolFilter2
            // 
            this.btnCod2ProtocolFilter2.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnCod2ProtocolFilter2.Caption = "Архив";
            this.btnCod2ProtocolFilter2.GroupIndex = 10;
            this.btnCod2ProtocolFilter2.Id = 5;
            this.btnCod2ProtocolFilter2.ImageOptions.LargeImage = global::zendelio.Images.accFilter48;
            this.btnCod2ProtocolFilter2.Name = "btnCod2ProtocolFilter2";
            this.btnCod2ProtocolFilter2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCod2ProtocolFilter2_ItemClick);
            // 
            // btnCod2ProtocolFilter2Edit
            // 
            this.btnCod2ProtocolFilter2Edit.Caption = "Период";
            this.btnCod2ProtocolFilter2Edit.Edit = this.btnCod2ProtocolFilter2EditRepository;
            this.btnCod2ProtocolFilter2Edit.EditWidth = 200;
            this.btnCod2ProtocolFilter2Edit.Id = 6;
            this.btnCod2ProtocolFilter2Edit.Name = "btnCod2ProtocolFilter2Edit";
            this.btnCod2ProtocolFilter2Edit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnCod2ProtocolFilter2Edit.EditValueChanged += new System.EventHandler(this.btnCod2ProtocolFilter2Edit_EditValueChanged);
            // 
            // btnCod2ProtocolFilter2EditRepository
            // 
            this.btnCod2ProtocolFilter2EditRepository.AutoHeight = false;
            this.btnCod2ProtocolFilter2EditRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.btnCod2ProtocolFilter2EditRepository.Name = "btnCod2ProtocolFilter2EditRepository";
            this.btnCod2ProtocolFilter2EditRepository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // btnCod3ProtocolRfl
            // 
            this.btnCod3ProtocolRfl.Caption = "Опресняване";
            this.btnCod3ProtocolRfl.Id = 8;
            this.btnCod3ProtocolRfl.ImageOptions.LargeImage = global::zendelio.Images.Refresh48;
            this.btnCod3ProtocolRfl.Name = "btnCod3ProtocolRfl";
            this.btnCod3ProtocolRfl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCod3ProtocolRfl_ItemClick);
            // 
            // btnCod3ProtocolFilter1
            // 
            this.btnCod3ProtocolFilter1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnCod3ProtocolFilter1.Caption = "Неплатени";
            this.btnCod3ProtocolFilter1.Down = true;
            this.btnCod3ProtocolFilter1.GroupIndex = 20;
            this.btnCod3ProtocolFilter1.Id = 9;
            this.btnCod3ProtocolFilter1.ImageOptions.LargeImage = global::zendelio.Images.accFilter48;
            this.btnCod3ProtocolFilter1.Name = "btnCod3ProtocolFilter1";
            this.btnCod3ProtocolFilter1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCod3ProtocolFilter1_ItemClick);
            // 
            // btnCod3ProtocolFilter2
            // 
            this.btnCod3ProtocolFilter2.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnCod3ProtocolFilter2.Caption = "Платени";
            this.btnCod3ProtocolFilter2.GroupIndex = 20;
            this.btnCod3ProtocolFilter2.Id = 10;
            this.btnCod3ProtocolFilter2.ImageOptions.LargeImage = global::zendelio.Images.accFilter48;
            this.btnCod3ProtocolFilter2.Name = "btnCod3ProtocolFilter2";
            this.btnCod3ProtocolFilter2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCod3ProtocolFilter2_ItemClick);
            // 
            // btnCod3ProtocolFilter2Edit
            // 
            this.btnCod3ProtocolFilter2Edit.Caption = "Период";
            this.btnCod3ProtocolFilter2Edit.Edit = this.btnCod3ProtocolFilter2EditRepository;
            this.btnCod3ProtocolFilter2Edit.EditWidth = 200;
            this.btnCod3ProtocolFilter2Edit.Id = 11;
            this.btnCod3ProtocolFilter2Edit.Name = "btnCod3ProtocolFilter2Edit";
            this.btnCod3ProtocolFilter2Edit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnCod3ProtocolFilter2Edit.EditValueChanged += new System.EventHandler(this.btnCod3ProtocolFilter2Edit_EditValueChanged);
            // 
            // btnCod3ProtocolFilter2EditRepository
            // 
            this.btnCod3ProtocolFilter2EditRepository.AutoHeight = false;
            this.btnCod3ProtocolFilter2EditRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.btnCod3ProtocolFilter2EditRepository.Name = "btnCod3ProtocolFilter2EditRepository";
            this.btnCod3ProtocolFilter2EditRepository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // btnProtocol2Edit
            // 
            this.btnProtocol2Edit.Caption = "Редактиране";
            this.btnProtocol2Edit.Id = 17;
            this.btnProtocol2Edit.Name = "btnProtocol2Edit";
            // 
            // btnProtocols2Cancel
            // 
            this.btnProtocols2Cancel.Caption = "Анулиране";
            this.btnProtocols2Cancel.Enabled = false;
            this.btnProtocols2Cancel.Id = 18;
            this.btnProtocols2Cancel.Name = "btnProtocols2Cancel";
            // 
            // btnProtocols2Rfl
            // 
            this.btnProtocols2Rfl.Caption = "Опресняване";
            this.btnProtocols2Rfl.Id = 19;
            this.btnProtocols2Rfl.Name = "btnProtocols2Rfl";
            this.btnProtocols2Rfl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProtocols2Rfl_ItemClick);
            // 
            // btnProtocol3Confirm
            // 
            this.btnProtocol3Confirm.Caption = "Потвърждаване";
            this.btnProtocol3Confirm.Id = 21;
            this.btnProtocol3Confirm.Name = "btnProtocol3Confirm";
            this.btnProtocol3Confirm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProtocol3Confirm_ItemClick);
            // 
            // btnProtocol3Cancel
            // 
            this.btnProtocol3Cancel.Caption = "Анулиране";
            this.btnProtocol3Cancel.Enabled = false;
            this.btnProtocol3Cancel.Id = 22;
            this.btnProtocol3Cancel.Name = "btnProtocol3Cancel";
            // 
            // btnProtocols3Rfl
            // 
            this.btnProtocols3Rfl.Caption = "Опресняване";
            this.btnProtocols3Rfl.Id = 23;
            this.btnProtocols3Rfl.Name = "btnProtocols3Rfl";
            // 
            // btnProtocol3Print
            // 
            this.btnProtocol3Print.Caption = "Печат";
            this.btnProtocol3Print.Id = 24;
            this.btnProtocol3Print.Name = "btnProtocol3Print";
            this.btnProtocol3Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProtocol3Print_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup3});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Депозити";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnCod2ProtocolRfl);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Действия";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnCod2ProtocolFilter1);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnCod2ProtocolFilter2);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnCod2ProtocolFilter2Edit);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Изглед";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup4});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "Изплащане";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnCod3ProtocolRfl, true);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Действия";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnCod3ProtocolFilter1);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnCod3ProtocolFilter2);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnCod3ProtocolFilter2Edit);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Изглед";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 1224);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(4);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1548, 30);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 193);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1548, 1031);
            this.xtraTabControl1.TabIndex = 4;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.splitContainerControl2);
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1546, 1001);
            this.xtraTabPage1.Text = "Депозити";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainerControl2.Name = "splitContainerControl2";
            // 
            // splitContainerControl2.Panel1
            // 
            this.splitContainerControl2.Panel1.Controls.Add(this.cow2Grid);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            // 
            // splitContainerControl2.Panel2
            // 
            this.splitContainerControl2.Panel2.Controls.Add(this.cod21ProtocolsGrid);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(1546, 1001);
            this.splitContainerControl2.SplitterPosition = 501;
            this.splitContainerControl2.TabIndex = 4;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // cow2Grid
            // 
            this.cow2Grid.DataSource = this.cod2ProtocolsBS;
            this.cow2Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cow2Grid.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.cow2Grid.Location = new System.Drawing.Point(0, 0);
            this.cow2Grid.MainView = this.Cow2View;
            this.cow2Grid.Margin = new System.Windows.Forms.Padding(4);
            this.cow2Grid.MenuManager = this.ribbon;
            this.cow2Grid.Name = "cow2Grid";
            this.cow2Grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.menu2Edit});
            this.cow2Grid.Size = new System.Drawing.Size(1546, 501);
            this.cow2Grid.TabIndex = 0;
            this.cow2Grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.Cow2View});
            // 
            // cod2ProtocolsBS
            // 
            this.cod2ProtocolsBS.DataSource = typeof(enolasoapclient.AldedorSvc.CodProtocol2DTO);
            this.cod2ProtocolsBS.CurrentChanged += new System.EventHandler(this.cod2ProtocolsBS_CurrentChanged);
            // 
            // Cow2View
            // 
            this.Cow2View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDocNum1,
            this.colDocDate1,
            this.comMenu2,
            this.colAmount1,
            this.gridColumn1,
            this.colRegAt1,
            this.colRegByName1,
            this.colConformedAt1,
            this.colConformedByName1,
            this.colPayedAt});
            this.Cow2View.DetailHeight = 431;
            this.Cow2View.GridControl = this.cow2Grid;
            this.Cow2View.Name = "Cow2View";
            this.Cow2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Cow2View.OptionsView.ShowDetailButtons = false;
            this.Cow2View.OptionsView.ShowGroupPanel = false;
            this.Cow2View.OptionsView.ShowIndicator = false;
            this.Cow2View.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.Cow2View_PopupMenuShowing);
            // 
            // colDocNum1
            // 
            this.colDocNum1.Caption = "Номер";
            this.colDocNum1.FieldName = "DocNum";
            this.colDocNum1.MinWidth = 23;
            this.colDocNum1.Name = "colDocNum1";
            this.colDocNum1.OptionsColumn.AllowEdit = false;
            this.colDocNum1.OptionsColumn.FixedWidth = true;
            this.colDocNum1.OptionsColumn.ReadOnly = true;
            this.colDocNum1.Visible = true;
            this.colDocNum1.VisibleIndex = 0;
            this.colDocNum1.Width = 140;
            // 
            // colDocDate1
            // 
            this.colDocDate1.Caption = "Дата";
            this.colDocDate1.FieldName = "DocDate";
            this.colDocDate1.MinWidth = 23;
            this.colDocDate1.Name = "colDocDate1";
            this.colDocDate1.OptionsColumn.AllowEdit = false;
            this.colDocDate1.OptionsColumn.FixedWidth = true;
            this.colDocDate1.OptionsColumn.ReadOnly = true;
            this.colDocDate1.Visible = true;
            this.colDocDate1.VisibleIndex = 1;
            this.colDocDate1.Width = 140;
            // 
            // comMenu2
            // 
            this.comMenu2.Caption = " ";
            this.comMenu2.ColumnEdit = this.menu2Edit;
            this.comMenu2.MinWidth = 23;
            this.comMenu2.Name = "comMenu2";
            this.comMenu2.OptionsColumn.FixedWidth = true;
            this.comMenu2.Visible = true;
            this.comMenu2.VisibleIndex = 2;
            this.comMenu2.Width = 35;
            // 
            // menu2Edit
            // 
            this.menu2Edit.AutoHeight = false;
            editorButtonImageOptions1.Image = global::zendelio.Images.menuAcc16;
            this.menu2Edit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.menu2Edit.Name = "menu2Edit";
            this.menu2Edit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.menu2Edit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.menu2Edit_ButtonClick);
            // 
            // colAmount1
            // 
            this.colAmount1.AppearanceCell.BackColor = System.Drawing.Color.LightGreen;
            this.colAmount1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colAmount1.AppearanceCell.Options.UseBackColor = true;
            this.colAmount1.AppearanceCell.Options.UseFont = true;
            this.colAmount1.Caption = "Сума";
            this.colAmount1.DisplayFormat.FormatString = "### ##0.00";
            this.colAmount1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colAmount1.FieldName = "Amount";
            this.colAmount1.MinWidth = 23;
            this.colAmount1.Name = "colAmount1";
            this.colAmount1.OptionsColumn.AllowEdit = false;
            this.colAmount1.OptionsColumn.FixedWidth = true;
            this.colAmount1.OptionsColumn.ReadOnly = true;
            this.colAmount1.Visible = true;
            this.colAmount1.VisibleIndex = 3;
            this.colAmount1.Width = 117;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Склад";
            this.gridColumn1.FieldName = "CDWarehouseName";
            this.gridColumn1.MinWidth = 23;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 4;
            this.gridColumn1.Width = 293;
            // 
            // colRegAt1
            // 
            this.colRegAt1.Caption = "Рег. на";
            this.colRegAt1.FieldName = "RegAt";
            this.colRegAt1.MinWidth = 23;
            this.colRegAt1.Name = "colRegAt1";
            this.colRegAt1.OptionsColumn.AllowEdit = false;
            this.colRegAt1.OptionsColumn.FixedWidth = true;
            this.colRegAt1.OptionsColumn.ReadOnly = true;
            this.colRegAt1.Visible = true;
            this.colRegAt1.VisibleIndex = 5;
            this.colRegAt1.Width = 117;
            // 
            // colRegByName1
            // 
            this.colRegByName1.Caption = "Рег. от";
            this.colRegByName1.FieldName = "RegByName";
            this.colRegByName1.MinWidth = 23;
            this.colRegByName1.Name = "colRegByName1";
            this.colRegByName1.OptionsColumn.AllowEdit = false;
            this.colRegByName1.OptionsColumn.FixedWidth = true;
            this.colRegByName1.OptionsColumn.ReadOnly = true;
            this.colRegByName1.Visible = true;
            this.colRegByName1.VisibleIndex = 6;
            this.colRegByName1.Width = 117;
            // 
            // colConformedAt1
            // 
            this.colConformedAt1.Caption = "Потвърден на";
            this.colConformedAt1.FieldName = "ConformedAt";
            this.colConformedAt1.MinWidth = 23;
            this.colConformedAt1.Name = "colConformedAt1";
            this.colConformedAt1.OptionsColumn.AllowEdit = false;
            this.colConformedAt1.OptionsColumn.ReadOnly = true;
            this.colConformedAt1.Visible = true;
            this.colConformedAt1.VisibleIndex = 7;
            this.colConformedAt1.Width = 90;
            // 
            // colConformedByName1
            // 
            this.colConformedByName1.Caption = "Потвърден от";
            this.colConformedByName1.FieldName = "ConformedByName";
            this.colConformedByName1.MinWidth = 23;
            this.colConformedByName1.Name = "colConformedByName1";
            this.colConformedByName1.OptionsColumn.AllowEdit = false;
            this.colConformedByName1.OptionsColumn.ReadOnly = true;
            this.colConformedByName1.Visible = true;
            this.colConformedByName1.VisibleIndex = 8;
            this.colConformedByName1.Width = 90;
            // 
            // colPayedAt
            // 
            this.colPayedAt.Caption = "Платен на";
            this.colPayedAt.FieldName = "PayedAt";
            this.colPayedAt.MinWidth = 23;
            this.colPayedAt.Name = "colPayedAt";
            this.colPayedAt.OptionsColumn.AllowEdit = false;
            this.colPayedAt.OptionsColumn.ReadOnly = true;
            this.colPayedAt.Visible = true;
            this.colPayedAt.VisibleIndex = 9;
            this.colPayedAt.Width = 94;
            // 
            // cod21ProtocolsGrid
            // 
            this.cod21ProtocolsGrid.DataSource = this.cod21ProtocolsBS;
            this.cod21ProtocolsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cod21ProtocolsGrid.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.cod21ProtocolsGrid.Location = new System.Drawing.Point(0, 0);
            this.cod21ProtocolsGrid.MainView = this.cod21ProtocolsView;
            this.cod21ProtocolsGrid.Margin = new System.Windows.Forms.Padding(4);
            this.cod21ProtocolsGrid.MenuManager = this.ribbon;
            this.cod21ProtocolsGrid.Name = "cod21ProtocolsGrid";
            this.cod21ProtocolsGrid.Size = new System.Drawing.Size(1546, 488);
            this.cod21ProtocolsGrid.TabIndex = 1;
            this.cod21ProtocolsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.cod21ProtocolsView});
            // 
            // cod21ProtocolsBS
            // 
            this.cod21ProtocolsBS.DataSource = typeof(enolasoapclient.AldedorSvc.CodProtocol1DTO);
            // 
            // cod21ProtocolsView
            // 
            this.cod21ProtocolsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11});
            this.cod21ProtocolsView.DetailHeight = 431;
            this.cod21ProtocolsView.GridControl = this.cod21ProtocolsGrid;
            this.cod21ProtocolsView.Name = "cod21ProtocolsView";
            this.cod21ProtocolsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.cod21ProtocolsView.OptionsView.ShowDetailButtons = false;
            this.cod21ProtocolsView.OptionsView.ShowGroupPanel = false;
            this.cod21ProtocolsView.OptionsView.ShowIndicator = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Номер";
            this.gridColumn2.FieldName = "DocNum";
            this.gridColumn2.MinWidth = 23;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.FixedWidth = true;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 140;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Дата";
            this.gridColumn3.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn3.FieldName = "DocDate";
            this.gridColumn3.MinWidth = 23;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.FixedWidth = true;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 117;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Куриер";
            this.gridColumn5.FieldName = "CourierName";
            this.gridColumn5.MinWidth = 23;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            this.gridColumn5.Width = 23;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Вид";
            this.gridColumn6.FieldName = "ProtocolType";
            this.gridColumn6.MinWidth = 23;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.FixedWidth = true;
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 3;
            this.gridColumn6.Width = 87;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.BackColor = System.Drawing.Color.LawnGreen;
            this.gridColumn7.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn7.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn7.AppearanceCell.Options.UseFont = true;
            this.gridColumn7.Caption = "Сума";
            this.gridColumn7.DisplayFormat.FormatString = "### ##0";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn7.FieldName = "Amount";
            this.gridColumn7.MinWidth = 23;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.FixedWidth = true;
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 4;
            this.gridColumn7.Width = 87;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Рег. на";
            this.gridColumn8.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn8.FieldName = "RegAt";
            this.gridColumn8.MinWidth = 23;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.FixedWidth = true;
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 5;
            this.gridColumn8.Width = 140;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Рег. от";
            this.gridColumn9.FieldName = "RegByName";
            this.gridColumn9.MinWidth = 23;
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.FixedWidth = true;
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 6;
            this.gridColumn9.Width = 233;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Потвърден на";
            this.gridColumn10.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.gridColumn10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn10.FieldName = "ConformedAt";
            this.gridColumn10.MinWidth = 23;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.FixedWidth = true;
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 7;
            this.gridColumn10.Width = 140;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Потвърден от";
            this.gridColumn11.FieldName = "ConformedByName";
            this.gridColumn11.MinWidth = 23;
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.OptionsColumn.FixedWidth = true;
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 8;
            this.gridColumn11.Width = 233;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.splitContainerControl1);
            this.xtraTabPage2.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1546, 1001);
            this.xtraTabPage2.Text = "Изплащане";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.cod3Grid);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.Cow1ShipmentsGrid);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1933, 1251);
            this.splitContainerControl1.SplitterPosition = 626;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // cod3Grid
            // 
            this.cod3Grid.DataSource = this.cod3ProtocolsBS;
            this.cod3Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cod3Grid.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.cod3Grid.Location = new System.Drawing.Point(0, 0);
            this.cod3Grid.MainView = this.cod3View;
            this.cod3Grid.Margin = new System.Windows.Forms.Padding(4);
            this.cod3Grid.MenuManager = this.ribbon;
            this.cod3Grid.Name = "cod3Grid";
            this.cod3Grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cod3ProtocolMenuRepository});
            this.cod3Grid.Size = new System.Drawing.Size(1933, 626);
            this.cod3Grid.TabIndex = 0;
            this.cod3Grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.cod3View});
            // 
            // cod3ProtocolsBS
            // 
            this.cod3ProtocolsBS.DataSource = typeof(enolasoapclient.AldedorSvc.CodProtocol3DTO);
            this.cod3ProtocolsBS.CurrentChanged += new System.EventHandler(this.cod3ProtocolsBS_CurrentChanged);
            // 
            // cod3View
            // 
            this.cod3View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDocNum,
            this.colDocDate,
            this.colAmount,
            this.colMenu,
            this.colSubjectName,
            this.colRegAt,
            this.gridColumn4,
            this.colConformedAt,
            this.gridColumn12,
            this.colPayedAt1});
            this.cod3View.DetailHeight = 431;
            this.cod3View.GridControl = this.cod3Grid;
            this.cod3View.Name = "cod3View";
            this.cod3View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.cod3View.OptionsView.ShowDetailButtons = false;
            this.cod3View.OptionsView.ShowGroupPanel = false;
            this.cod3View.OptionsView.ShowIndicator = false;
            this.cod3View.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.cod3View_PopupMenuShowing);
            // 
            // colDocNum
            // 
            this.colDocNum.Caption = "Номер";
            this.colDocNum.FieldName = "DocNum";
            this.colDocNum.MinWidth = 23;
            this.colDocNum.Name = "colDocNum";
            this.colDocNum.OptionsColumn.AllowEdit = false;
            this.colDocNum.OptionsColumn.FixedWidth = true;
            this.colDocNum.OptionsColumn.ReadOnly = true;
            this.colDocNum.Visible = true;
            this.colDocNum.VisibleIndex = 0;
            this.colDocNum.Width = 140;
            // 
            // colDocDate
            // 
            this.colDocDate.Caption = "Дата";
            this.colDocDate.FieldName = "DocDate";
            this.colDocDate.MinWidth = 23;
            this.colDocDate.Name = "colDocDate";
            this.colDocDate.OptionsColumn.AllowEdit = false;
            this.colDocDate.OptionsColumn.FixedWidth = true;
            this.colDocDate.OptionsColumn.ReadOnly = true;
            this.colDocDate.Visible = true;
            this.colDocDate.VisibleIndex = 1;
            this.colDocDate.Width = 117;
            // 
            // colAmount
            // 
            this.colAmount.AppearanceCell.BackColor = System.Drawing.Color.LawnGreen;
            this.colAmount.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colAmount.AppearanceCell.Options.UseBackColor = true;
            this.colAmount.AppearanceCell.Options.UseFont = true;
            this.colAmount.Caption = "Сума";
            this.colAmount.DisplayFormat.FormatString = "### ##0.00";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colAmount.FieldName = "Amount";
            this.colAmount.MinWidth = 23;
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowEdit = false;
            this.colAmount.OptionsColumn.FixedWidth = true;
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 2;
            this.colAmount.Width = 117;
            // 
            // colMenu
            // 
            this.colMenu.Caption = " ";
            this.colMenu.ColumnEdit = this.cod3ProtocolMenuRepository;
            this.colMenu.MinWidth = 23;
            this.colMenu.Name = "colMenu";
            this.colMenu.OptionsColumn.FixedWidth = true;
            this.colMenu.Visible = true;
            this.colMenu.VisibleIndex = 3;
            this.colMenu.Width = 35;
            // 
            // cod3ProtocolMenuRepository
            // 
            this.cod3ProtocolMenuRepository.AutoHeight = false;
            editorButtonImageOptions2.Image = global::zendelio.Images.menuAcc16;
            this.cod3ProtocolMenuRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cod3ProtocolMenuRepository.Name = "cod3ProtocolMenuRepository";
            this.cod3ProtocolMenuRepository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cod3ProtocolMenuRepository.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cod3ProtocolMenuRepository_ButtonClick);
            // 
            // colSubjectName
            // 
            this.colSubjectName.Caption = "Клиент";
            this.colSubjectName.FieldName = "SubjectName";
            this.colSubjectName.MinWidth = 23;
            this.colSubjectName.Name = "colSubjectName";
            this.colSubjectName.OptionsColumn.AllowEdit = false;
            this.colSubjectName.OptionsColumn.ReadOnly = true;
            this.colSubjectName.Visible = true;
            this.colSubjectName.VisibleIndex = 4;
            this.colSubjectName.Width = 448;
            // 
            // colRegAt
            // 
            this.colRegAt.Caption = "Рег. на";
            this.colRegAt.FieldName = "RegAt";
            this.colRegAt.MinWidth = 23;
            this.colRegAt.Name = "colRegAt";
            this.colRegAt.OptionsColumn.AllowEdit = false;
            this.colRegAt.OptionsColumn.FixedWidth = true;
            this.colRegAt.OptionsColumn.ReadOnly = true;
            this.colRegAt.Visible = true;
            this.colRegAt.VisibleIndex = 5;
            this.colRegAt.Width = 117;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Рег. от";
            this.gridColumn4.FieldName = "RegBy";
            this.gridColumn4.MinWidth = 23;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.FixedWidth = true;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 6;
            this.gridColumn4.Width = 140;
            // 
            // colConformedAt
            // 
            this.colConformedAt.Caption = "Потвърден на";
            this.colConformedAt.FieldName = "ConformedAt";
            this.colConformedAt.MinWidth = 23;
            this.colConformedAt.Name = "colConformedAt";
            this.colConformedAt.OptionsColumn.AllowEdit = false;
            this.colConformedAt.OptionsColumn.FixedWidth = true;
            this.colConformedAt.OptionsColumn.ReadOnly = true;
            this.colConformedAt.Visible = true;
            this.colConformedAt.VisibleIndex = 7;
            this.colConformedAt.Width = 117;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Потвърден от";
            this.gridColumn12.FieldName = "ConformedBy";
            this.gridColumn12.MinWidth = 23;
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.OptionsColumn.FixedWidth = true;
            this.gridColumn12.OptionsColumn.ReadOnly = true;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 8;
            this.gridColumn12.Width = 140;
            // 
            // colPayedAt1
            // 
            this.colPayedAt1.Caption = "Платен на";
            this.colPayedAt1.FieldName = "PayedAt";
            this.colPayedAt1.MinWidth = 23;
            this.colPayedAt1.Name = "colPayedAt1";
            this.colPayedAt1.OptionsColumn.AllowEdit = false;
            this.colPayedAt1.OptionsColumn.FixedWidth = true;
            this.colPayedAt1.OptionsColumn.ReadOnly = true;
            this.colPayedAt1.Visible = true;
            this.colPayedAt1.VisibleIndex = 9;
            this.colPayedAt1.Width = 117;
            // 
            // Cow1ShipmentsGrid
            // 
            this.Cow1ShipmentsGrid.DataSource = this.cod3ShipmentsBS;
            this.Cow1ShipmentsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Cow1ShipmentsGrid.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.Cow1ShipmentsGrid.Location = new System.Drawing.Point(0, 0);
            this.Cow1ShipmentsGrid.MainView = this.Cow1ShipmentsView;
            this.Cow1ShipmentsGrid.Margin = new System.Windows.Forms.Padding(4);
            this.Cow1ShipmentsGrid.MenuManager = this.ribbon;
            this.Cow1ShipmentsGrid.Name = "Cow1ShipmentsGrid";
            this.Cow1ShipmentsGrid.Size = new System.Drawing.Size(1933, 613);
            this.Cow1ShipmentsGrid.TabIndex = 1;
            this.Cow1ShipmentsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.Cow1ShipmentsView});
            // 
            // cod3ShipmentsBS
            // 
            this.cod3ShipmentsBS.DataMember = "Shipments";
            this.cod3ShipmentsBS.DataSource = this.cod3ProtocolsBS;
            // 
            // Cow1ShipmentsView
            // 
            this.Cow1ShipmentsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colShipmentId,
            this.colCodValue,
            this.colCustomerName,
            this.colConsignorName,
            this.colConsigneeName,
            this.colCod2Num,
            this.colCod2Date,
            this.colCod2Terminal,
            this.colCod2ConfirmedBy});
            this.Cow1ShipmentsView.DetailHeight = 431;
            this.Cow1ShipmentsView.GridControl = this.Cow1ShipmentsGrid;
            this.Cow1ShipmentsView.Name = "Cow1ShipmentsView";
            this.Cow1ShipmentsView.OptionsView.ShowFooter = true;
            this.Cow1ShipmentsView.OptionsView.ShowGroupPanel = false;
            this.Cow1ShipmentsView.OptionsView.ShowIndicator = false;
            // 
            // colShipmentId
            // 
            this.colShipmentId.Caption = "Реф.";
            this.colShipmentId.FieldName = "ShipmentId";
            this.colShipmentId.MinWidth = 23;
            this.colShipmentId.Name = "colShipmentId";
            this.colShipmentId.OptionsColumn.FixedWidth = true;
            this.colShipmentId.Visible = true;
            this.colShipmentId.VisibleIndex = 0;
            this.colShipmentId.Width = 117;
            // 
            // colCodValue
            // 
            this.colCodValue.AppearanceCell.BackColor = System.Drawing.Color.LightGreen;
            this.colCodValue.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colCodValue.AppearanceCell.Options.UseBackColor = true;
            this.colCodValue.AppearanceCell.Options.UseFont = true;
            this.colCodValue.Caption = "НП сума";
            this.colCodValue.DisplayFormat.FormatString = "### ##0";
            this.colCodValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colCodValue.FieldName = "CodValue";
            this.colCodValue.MinWidth = 23;
            this.colCodValue.Name = "colCodValue";
            this.colCodValue.OptionsColumn.FixedWidth = true;
            this.colCodValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CodValue", "{0:### ##0}")});
            this.colCodValue.Visible = true;
            this.colCodValue.VisibleIndex = 1;
            this.colCodValue.Width = 117;
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "Клиент";
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.MinWidth = 23;
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 2;
            this.colCustomerName.Width = 223;
            // 
            // colConsignorName
            // 
            this.colConsignorName.Caption = "Изпращач";
            this.colConsignorName.FieldName = "ConsignorName";
            this.colConsignorName.MinWidth = 23;
            this.colConsignorName.Name = "colConsignorName";
            this.colConsignorName.Visible = true;
            this.colConsignorName.VisibleIndex = 3;
            this.colConsignorName.Width = 223;
            // 
            // colConsigneeName
            // 
            this.colConsigneeName.Caption = "Получател";
            this.colConsigneeName.FieldName = "ConsigneeName";
            this.colConsigneeName.MinWidth = 23;
            this.colConsigneeName.Name = "colConsigneeName";
            this.colConsigneeName.Visible = true;
            this.colConsigneeName.VisibleIndex = 4;
            this.colConsigneeName.Width = 237;
            // 
            // colCod2Num
            // 
            this.colCod2Num.Caption = "Обоб. протокол номер";
            this.colCod2Num.FieldName = "Cod2Num";
            this.colCod2Num.MinWidth = 23;
            this.colCod2Num.Name = "colCod2Num";
            this.colCod2Num.OptionsColumn.FixedWidth = true;
            this.colCod2Num.Visible = true;
            this.colCod2Num.VisibleIndex = 5;
            this.colCod2Num.Width = 153;
            // 
            // colCod2Date
            // 
            this.colCod2Date.Caption = "Обоб. протокол дата";
            this.colCod2Date.FieldName = "Cod2Date";
            this.colCod2Date.MinWidth = 23;
            this.colCod2Date.Name = "colCod2Date";
            this.colCod2Date.OptionsColumn.FixedWidth = true;
            this.colCod2Date.Visible = true;
            this.colCod2Date.VisibleIndex = 6;
            this.colCod2Date.Width = 140;
            // 
            // colCod2Terminal
            // 
            this.colCod2Terminal.Caption = "Обоб. протокол терминал";
            this.colCod2Terminal.FieldName = "Cod2Terminal";
            this.colCod2Terminal.MinWidth = 23;
            this.colCod2Terminal.Name = "colCod2Terminal";
            this.colCod2Terminal.OptionsColumn.FixedWidth = true;
            this.colCod2Terminal.Visible = true;
            this.colCod2Terminal.VisibleIndex = 7;
            this.colCod2Terminal.Width = 190;
            // 
            // colCod2ConfirmedBy
            // 
            this.colCod2ConfirmedBy.Caption = "Обоб. протокол потвърдил";
            this.colCod2ConfirmedBy.FieldName = "Cod2ConfirmedBy";
            this.colCod2ConfirmedBy.MinWidth = 23;
            this.colCod2ConfirmedBy.Name = "colCod2ConfirmedBy";
            this.colCod2ConfirmedBy.OptionsColumn.FixedWidth = true;
            this.colCod2ConfirmedBy.Visible = true;
            this.colCod2ConfirmedBy.VisibleIndex = 8;
            this.colCod2ConfirmedBy.Width = 183;
            // 
            // init
            // 
            this.init.Tick += new System.EventHandler(this.init_Tick);
            // 
            // details2Rfl
            // 
            this.details2Rfl.Tick += new System.EventHandler(this.details2Rfl_Tick);
            // 
            // protocols2Popup
            // 
            this.protocols2Popup.ItemLinks.Add(this.btnProtocol2Edit);
            this.protocols2Popup.ItemLinks.Add(this.btnProtocols2Cancel);
            this.protocols2Popup.ItemLinks.Add(this.btnProtocols2Rfl, true);
            this.protocols2Popup.Name = "protocols2Popup";
            this.protocols2Popup.Ribbon = this.ribbon;
            this.protocols2Popup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.protocols2Popup_BeforePopup);
            // 
            // details3Rfl
            // 
            this.details3Rfl.Tick += new System.EventHandler(this.details3Rfl_Tick);
            // 
            // protocols3Popup
            // 
            this.protocols3Popup.ItemLinks.Add(this.btnProtocol3Confirm);
            this.protocols3Popup.ItemLinks.Add(this.btnProtocol3Print);
            this.protocols3Popup.ItemLinks.Add(this.btnProtocol3Cancel);
            this.protocols3Popup.ItemLinks.Add(this.btnProtocols3Rfl, true);
            this.protocols3Popup.Name = "protocols3Popup";
            this.protocols3Popup.Ribbon = this.ribbon;
            // 
            // CodManager2Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1548, 1254);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("CodManager2Form.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "CodManager2Form";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Изплащане на наложен платеж";
            this.Load += new System.EventHandler(this.CodManagerForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCod2ProtocolFilter2EditRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCod3ProtocolFilter2EditRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel1)).EndInit();
            this.splitContainerControl2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel2)).EndInit();
            this.splitContainerControl2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cow2Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cod2ProtocolsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cow2View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menu2Edit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cod21ProtocolsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cod21ProtocolsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cod21ProtocolsView)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cod3Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cod3ProtocolsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cod3View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cod3ProtocolMenuRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cow1ShipmentsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cod3ShipmentsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cow1ShipmentsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.protocols2Popup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.protocols3Popup)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnCod2ProtocolRfl;
        private DevExpress.XtraBars.BarButtonItem btnCod2ProtocolFilter1;
        private DevExpress.XtraBars.BarButtonItem btnCod2ProtocolFilter2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarEditItem btnCod2ProtocolFilter2Edit;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox btnCod2ProtocolFilter2EditRepository;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraBars.BarButtonItem btnCod3ProtocolRfl;
        private DevExpress.XtraBars.BarButtonItem btnCod3ProtocolFilter1;
        private DevExpress.XtraBars.BarButtonItem btnCod3ProtocolFilter2;
        private DevExpress.XtraBars.BarEditItem btnCod3ProtocolFilter2Edit;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox btnCod3ProtocolFilter2EditRepository;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraGrid.GridControl cow2Grid;
        private DevExpress.XtraGrid.Views.Grid.GridView Cow2View;
        private System.Windows.Forms.Timer init;
        private DevExpress.XtraGrid.Columns.GridColumn colCDWarehouseId;
        private DevExpress.XtraGrid.Columns.GridColumn colCDWarehouseName;
        private DevExpress.XtraGrid.Columns.GridColumn colCodProtocol1Id;
        private DevExpress.XtraGrid.Columns.GridColumn colCodProtocol2Id;
        private DevExpress.XtraGrid.Columns.GridColumn colConformedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierId;
        private DevExpress.XtraGrid.Columns.GridColumn colRegBy;
        private System.Windows.Forms.Timer details2Rfl;
        private System.Windows.Forms.BindingSource cod2ProtocolsBS;
        private DevExpress.XtraGrid.Columns.GridColumn colDocNum1;
        private DevExpress.XtraGrid.Columns.GridColumn colDocDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colRegAt1;
        private DevExpress.XtraGrid.Columns.GridColumn colRegByName1;
        private DevExpress.XtraGrid.Columns.GridColumn colConformedAt1;
        private DevExpress.XtraGrid.Columns.GridColumn colConformedByName1;
        private DevExpress.XtraGrid.Columns.GridColumn colPayedAt;
        private DevExpress.XtraGrid.Columns.GridColumn comMenu2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit menu2Edit;
        private DevExpress.XtraBars.BarButtonItem btnProtocol2Edit;
        private DevExpress.XtraBars.BarButtonItem btnProtocols2Cancel;
        private DevExpress.XtraBars.BarButtonItem btnProtocols2Rfl;
        private DevExpress.XtraBars.PopupMenu protocols2Popup;
        private DevExpress.XtraGrid.GridControl cod21ProtocolsGrid;
        private System.Windows.Forms.BindingSource cod21ProtocolsBS;
        private DevExpress.XtraGrid.Views.Grid.GridView cod21ProtocolsView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private System.Windows.Forms.Timer details3Rfl;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl cod3Grid;
        private DevExpress.XtraGrid.Views.Grid.GridView cod3View;
        private System.Windows.Forms.BindingSource cod3ProtocolsBS;
        private DevExpress.XtraGrid.Columns.GridColumn colDocNum;
        private DevExpress.XtraGrid.Columns.GridColumn colDocDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colSubjectName;
        private DevExpress.XtraGrid.Columns.GridColumn colRegAt;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn colConformedAt;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn colPayedAt1;
        private DevExpress.XtraGrid.GridControl Cow1ShipmentsGrid;
        private System.Windows.Forms.BindingSource cod3ShipmentsBS;
        private DevExpress.XtraGrid.Views.Grid.GridView Cow1ShipmentsView;
        private DevExpress.XtraGrid.Columns.GridColumn colShipmentId;
        private DevExpress.XtraGrid.Columns.GridColumn colCodValue;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colConsignorName;
        private DevExpress.XtraGrid.Columns.GridColumn colConsigneeName;
        private DevExpress.XtraGrid.Columns.GridColumn colMenu;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit cod3ProtocolMenuRepository;
        private DevExpress.XtraBars.PopupMenu protocols3Popup;
        private DevExpress.XtraBars.BarButtonItem btnProtocol3Confirm;
        private DevExpress.XtraBars.BarButtonItem btnProtocol3Cancel;
        private DevExpress.XtraBars.BarButtonItem btnProtocols3Rfl;
        private DevExpress.XtraGrid.Columns.GridColumn colCod2Num;
        private DevExpress.XtraGrid.Columns.GridColumn colCod2Date;
        private DevExpress.XtraGrid.Columns.GridColumn colCod2Terminal;
        private DevExpress.XtraGrid.Columns.GridColumn colCod2ConfirmedBy;
        private DevExpress.XtraBars.BarButtonItem btnProtocol3Print;
    }
}
