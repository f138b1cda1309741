namespace norrevik.Red.Export
{
    partial class ExportShipmentDetailsComponent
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportShipmentDetailsComponent));
            this.xtraTabControl3 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.l1_06 = new DevExpress.XtraEditors.LabelControl();
            this.l1_05 = new DevExpress.XtraEditors.LabelControl();
            this.l1_04 = new DevExpress.XtraEditors.LabelControl();
            this.l1_03 = new DevExpress.XtraEditors.LabelControl();
            this.l1_02 = new DevExpress.XtraEditors.LabelControl();
            this.l1_01 = new DevExpress.XtraEditors.LabelControl();
            this.xtraScrollableControl2 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.l2_06 = new DevExpress.XtraEditors.LabelControl();
            this.l2_05 = new DevExpress.XtraEditors.LabelControl();
            this.l2_04 = new DevExpress.XtraEditors.LabelControl();
            this.l2_03 = new DevExpress.XtraEditors.LabelControl();
            this.l2_02 = new DevExpress.XtraEditors.LabelControl();
            this.l2_01 = new DevExpress.XtraEditors.LabelControl();
            this.xtraScrollableControl3 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.l3_06 = new DevExpress.XtraEditors.LabelControl();
            this.l3_05 = new DevExpress.XtraEditors.LabelControl();
            this.l3_04 = new DevExpress.XtraEditors.LabelControl();
            this.l3_03 = new DevExpress.XtraEditors.LabelControl();
            this.l3_02 = new DevExpress.XtraEditors.LabelControl();
            this.l3_01 = new DevExpress.XtraEditors.LabelControl();
            this.xtraScrollableControl4 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.l4_06 = new DevExpress.XtraEditors.LabelControl();
            this.l4_05 = new DevExpress.XtraEditors.LabelControl();
            this.l4_04 = new DevExpress.XtraEditors.LabelControl();
            this.l4_03 = new DevExpress.XtraEditors.LabelControl();
            this.l4_02 = new DevExpress.XtraEditors.LabelControl();
            this.l4_01 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
            this.transportUnitsGroupsGrid = new DevExpress.XtraGrid.GridControl();
            this.transportUnitsGroupsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.transportUnitsGroupsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPackageNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPackageType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitWeight1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitVolume1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalLm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitLength1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitHeight1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitWidth1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInnerPackageNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInnerPackageType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowActive = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowProcessed = new DevExpress.XtraBars.BarButtonItem();
            this.btnImportTrip = new DevExpress.XtraBars.BarButtonItem();
            this.btnImportShipment = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh1 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.xtraTabPage9 = new DevExpress.XtraTab.XtraTabPage();
            this.transportUnitsGrid = new DevExpress.XtraGrid.GridControl();
            this.transportUnitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.transportUnitsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUnitType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitHeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitWidth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInnerPackageNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInnerPackageType1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribbonControl2 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage4 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.xtraTabPage10 = new DevExpress.XtraTab.XtraTabPage();
            this.shipmentFeedbackGrid = new DevExpress.XtraGrid.GridControl();
            this.feedbackBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.shipmentFeedbackView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDelayIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.shipmentFeedbackDelayIndexEdit = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.il_1 = new DevExpress.Utils.ImageCollection(this.components);
            this.colStatusCodeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFulfilledAt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribbonControl3 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage5 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage6 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).BeginInit();
            this.xtraTabControl3.SuspendLayout();
            this.xtraTabPage7.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            this.xtraScrollableControl2.SuspendLayout();
            this.xtraScrollableControl3.SuspendLayout();
            this.xtraScrollableControl4.SuspendLayout();
            this.xtraTabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitsGroupsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitsGroupsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitsGroupsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.xtraTabPage9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).BeginInit();
            this.xtraTabPage10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentFeedbackGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.feedbackBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentFeedbackView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentFeedbackDelayIndexEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.il_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl3)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl3
            // 
            this.xtraTabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl3.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl3.Name = "xtraTabControl3";
            this.xtraTabControl3.SelectedTabPage = this.xtraTabPage7;
            this.xtraTabControl3.Size = new System.Drawing.Size(1074, 677);
            this.xtraTabControl3.TabIndex = 1;
            this.xtraTabControl3.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage7,
            this.xtraTabPage8,
            this.xtraTabPage9,
            this.xtraTabPage10});
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.tableLayoutPanel1);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(1068, 649);
            this.xtraTabPage7.Text = "Детайли за пратка";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.xtraScrollableControl1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.xtraScrollableControl2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.xtraScrollableControl3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.xtraScrollableControl4, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1068, 649);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.l1_06);
            this.xtraScrollableControl1.Controls.Add(this.l1_05);
            this.xtraScrollableControl1.Controls.Add(this.l1_04);
            this.xtraScrollableControl1.Controls.Add(this.l1_03);
            this.xtraScrollableControl1.Controls.Add(this.l1_02);
            this.xtraScrollableControl1.Controls.Add(this.l1_01);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(3, 3);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(528, 318);
            this.xtraScrollableControl1.TabIndex = 0;
            // 
            // l1_06
            // 
            this.l1_06.AllowHtmlString = true;
            this.l1_06.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.l1_06.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.l1_06.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l1_06.Dock = System.Windows.Forms.DockStyle.Top;
            this.l1_06.Location = new System.Drawing.Point(0, 85);
            this.l1_06.Name = "l1_06";
            this.l1_06.Padding = new System.Windows.Forms.Padding(2);
            this.l1_06.Size = new System.Drawing.Size(528, 17);
            this.l1_06.TabIndex = 0;
            this.l1_06.Text = "...";
            // 
            // l1_05
            // 
            this.l1_05.AllowHtmlString = true;
            this.l1_05.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.l1_05.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.l1_05.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l1_05.Dock = System.Windows.Forms.DockStyle.Top;
            this.l1_05.Location = new System.Drawing.Point(0, 68);
            this.l1_05.Name = "l1_05";
            this.l1_05.Padding = new System.Windows.Forms.Padding(2);
            this.l1_05.Size = new System.Drawing.Size(528, 17);
            this.l1_05.TabIndex = 0;
            this.l1_05.Text = "...";
            // 
            // l1_04
            // 
            this.l1_04.AllowHtmlString = true;
            this.l1_04.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.l1_04.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.l1_04.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l1_04.Dock = System.Windows.Forms.DockStyle.Top;
            this.l1_04.Location = new System.Drawing.Point(0, 51);
            this.l1_04.Name = "l1_04";
            this.l1_04.Padding = new System.Windows.Forms.Padding(2);
            this.l1_04.Size = new System.Drawing.Size(528, 17);
            this.l1_04.TabIndex = 0;
            this.l1_04.Text = "...";
            // 
            // l1_03
            // 
            this.l1_03.AllowHtmlString = true;
            this.l1_03.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.l1_03.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.l1_03.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l1_03.Dock = System.Windows.Forms.DockStyle.Top;
            this.l1_03.Location = new System.Drawing.Point(0, 34);
            this.l1_03.Name = "l1_03";
            this.l1_03.Padding = new System.Windows.Forms.Padding(2);
            this.l1_03.Size = new System.Drawing.Size(528, 17);
            this.l1_03.TabIndex = 0;
            this.l1_03.Text = "...";
            // 
            // l1_02
            // 
            this.l1_02.AllowHtmlString = true;
            this.l1_02.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.l1_02.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.l1_02.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l1_02.Dock = System.Windows.Forms.DockStyle.Top;
            this.l1_02.Location = new System.Drawing.Point(0, 17);
            this.l1_02.Name = "l1_02";
            this.l1_02.Padding = new System.Windows.Forms.Padding(2);
            this.l1_02.Size = new System.Drawing.Size(528, 17);
            this.l1_02.TabIndex = 0;
            this.l1_02.Text = "...";
            // 
            // l1_01
            // 
            this.l1_01.AllowHtmlString = true;
            this.l1_01.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.l1_01.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.l1_01.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l1_01.Dock = System.Windows.Forms.DockStyle.Top;
            this.l1_01.Location = new System.Drawing.Point(0, 0);
            this.l1_01.Name = "l1_01";
            this.l1_01.Padding = new System.Windows.Forms.Padding(2);
            this.l1_01.Size = new System.Drawing.Size(528, 17);
            this.l1_01.TabIndex = 0;
            this.l1_01.Text = "...";
            // 
            // xtraScrollableControl2
            // 
            this.xtraScrollableControl2.Controls.Add(this.l2_06);
            this.xtraScrollableControl2.Controls.Add(this.l2_05);
            this.xtraScrollableControl2.Controls.Add(this.l2_04);
            this.xtraScrollableControl2.Controls.Add(this.l2_03);
            this.xtraScrollableControl2.Controls.Add(this.l2_02);
            this.xtraScrollableControl2.Controls.Add(this.l2_01);
            this.xtraScrollableControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl2.Location = new System.Drawing.Point(537, 3);
            this.xtraScrollableControl2.Name = "xtraScrollableControl2";
            this.xtraScrollableControl2.Size = new System.Drawing.Size(528, 318);
            this.xtraScrollableControl2.TabIndex = 1;
            // 
            // l2_06
            // 
            this.l2_06.AllowHtmlString = true;
            this.l2_06.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.l2_06.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.l2_06.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l2_06.Dock = System.Windows.Forms.DockStyle.Top;
            this.l2_06.Location = new System.Drawing.Point(0, 85);
            this.l2_06.Name = "l2_06";
            this.l2_06.Padding = new System.Windows.Forms.Padding(2);
            this.l2_06.Size = new System.Drawing.Size(528, 17);
            this.l2_06.TabIndex = 0;
            this.l2_06.Text = "...";
            // 
            // l2_05
            // 
            this.l2_05.AllowHtmlString = true;
            this.l2_05.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.l2_05.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.l2_05.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l2_05.Dock = System.Windows.Forms.DockStyle.Top;
            this.l2_05.Location = new System.Drawing.Point(0, 68);
            this.l2_05.Name = "l2_05";
            this.l2_05.Padding = new System.Windows.Forms.Padding(2);
            this.l2_05.Size = new System.Drawing.Size(528, 17);
            this.l2_05.TabIndex = 0;
            this.l2_05.Text = "...";
            // 
            // l2_04
            // 
            this.l2_04.AllowHtmlString = true;
            this.l2_04.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.l2_04.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.l2_04.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l2_04.Dock = System.Windows.Forms.DockStyle.Top;
            this.l2_04.Location = new System.Drawing.Point(0, 51);
            this.l2_04.Name = "l2_04";
            this.l2_04.Padding = new System.Windows.Forms.Padding(2);
            this.l2_04.Size = new System.Drawing.Size(528, 17);
            this.l2_04.TabIndex = 0;
            this.l2_04.Text = "...";
            // 
            // l2_03
            // 
            this.l2_03.AllowHtmlString = true;
            this.l2_03.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.l2_03.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.l2_03.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l2_03.Dock = System.Windows.Forms.DockStyle.Top;
            this.l2_03.Location = new System.Drawing.Point(0, 34);
            this.l2_03.Name = "l2_03";
            this.l2_03.Padding = new System.Windows.Forms.Padding(2);
            this.l2_03.Size = new System.Drawing.Size(528, 17);
            this.l2_03.TabIndex = 0;
            this.l2_03.Text = "...";
            // 
            // l2_02
            // 
            this.l2_02.AllowHtmlString = true;
            this.l2_02.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.l2_02.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.l2_02.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l2_02.Dock = System.Windows.Forms.DockStyle.Top;
            this.l2_02.Location = new System.Drawing.Point(0, 17);
            this.l2_02.Name = "l2_02";
            this.l2_02.Padding = new System.Windows.Forms.Padding(2);
            this.l2_02.Size = new System.Drawing.Size(528, 17);
            this.l2_02.TabIndex = 0;
            this.l2_02.Text = "...";
            // 
            // l2_01
            // 
            this.l2_01.AllowHtmlString = true;
            this.l2_01.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.l2_01.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.l2_01.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l2_01.Dock = System.Windows.Forms.DockStyle.Top;
            this.l2_01.Location = new System.Drawing.Point(0, 0);
            this.l2_01.Name = "l2_01";
            this.l2_01.Padding = new System.Windows.Forms.Padding(2);
            this.l2_01.Size = new System.Drawing.Size(528, 17);
            this.l2_01.TabIndex = 0;
            this.l2_01.Text = "...";
            // 
            // xtraScrollableControl3
            // 
            this.xtraScrollableControl3.Controls.Add(this.l3_06);
            this.xtraScrollableControl3.Controls.Add(this.l3_05);
            this.xtraScrollableControl3.Controls.Add(this.l3_04);
            this.xtraScrollableControl3.Controls.Add(this.l3_03);
            this.xtraScrollableControl3.Controls.Add(this.l3_02);
            this.xtraScrollableControl3.Controls.Add(this.l3_01);
            this.xtraScrollableControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl3.Location = new System.Drawing.Point(3, 327);
            this.xtraScrollableControl3.Name = "xtraScrollableControl3";
            this.xtraScrollableControl3.Size = new System.Drawing.Size(528, 319);
            this.xtraScrollableControl3.TabIndex = 2;
            // 
            // l3_06
            // 
            this.l3_06.AllowHtmlString = true;
            this.l3_06.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.l3_06.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.l3_06.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l3_06.Dock = System.Windows.Forms.DockStyle.Top;
            this.l3_06.Location = new System.Drawing.Point(0, 85);
            this.l3_06.Name = "l3_06";
            this.l3_06.Padding = new System.Windows.Forms.Padding(2);
            this.l3_06.Size = new System.Drawing.Size(528, 17);
            this.l3_06.TabIndex = 0;
            this.l3_06.Text = "...";
            // 
            // l3_05
            // 
            this.l3_05.AllowHtmlString = true;
            this.l3_05.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.l3_05.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.l3_05.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l3_05.Dock = System.Windows.Forms.DockStyle.Top;
            this.l3_05.Location = new System.Drawing.Point(0, 68);
            this.l3_05.Name = "l3_05";
            this.l3_05.Padding = new System.Windows.Forms.Padding(2);
            this.l3_05.Size = new System.Drawing.Size(528, 17);
            this.l3_05.TabIndex = 0;
            this.l3_05.Text = "...";
            // 
            // l3_04
            // 
            this.l3_04.AllowHtmlString = true;
            this.l3_04.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.l3_04.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.l3_04.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l3_04.Dock = System.Windows.Forms.DockStyle.Top;
            this.l3_04.Location = new System.Drawing.Point(0, 51);
            this.l3_04.Name = "l3_04";
            this.l3_04.Padding = new System.Windows.Forms.Padding(2);
            this.l3_04.Size = new System.Drawing.Size(528, 17);
            this.l3_04.TabIndex = 0;
            this.l3_04.Text = "...";
            // 
            // l3_03
            // 
            this.l3_03.AllowHtmlString = true;
            this.l3_03.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.l3_03.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.l3_03.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l3_03.Dock = System.Windows.Forms.DockStyle.Top;
            this.l3_03.Location = new System.Drawing.Point(0, 34);
            this.l3_03.Name = "l3_03";
            this.l3_03.Padding = new System.Windows.Forms.Padding(2);
            this.l3_03.Size = new System.Drawing.Size(528, 17);
            this.l3_03.TabIndex = 0;
            this.l3_03.Text = "...";
            // 
            // l3_02
            // 
            this.l3_02.AllowHtmlString = true;
            this.l3_02.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.l3_02.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.l3_02.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l3_02.Dock = System.Windows.Forms.DockStyle.Top;
            this.l3_02.Location = new System.Drawing.Point(0, 17);
            this.l3_02.Name = "l3_02";
            this.l3_02.Padding = new System.Windows.Forms.Padding(2);
            this.l3_02.Size = new System.Drawing.Size(528, 17);
            this.l3_02.TabIndex = 0;
            this.l3_02.Text = "...";
            // 
            // l3_01
            // 
            this.l3_01.AllowHtmlString = true;
            this.l3_01.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.l3_01.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.l3_01.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l3_01.Dock = System.Windows.Forms.DockStyle.Top;
            this.l3_01.Location = new System.Drawing.Point(0, 0);
            this.l3_01.Name = "l3_01";
            this.l3_01.Padding = new System.Windows.Forms.Padding(2);
            this.l3_01.Size = new System.Drawing.Size(528, 17);
            this.l3_01.TabIndex = 0;
            this.l3_01.Text = "...";
            // 
            // xtraScrollableControl4
            // 
            this.xtraScrollableControl4.Controls.Add(this.l4_06);
            this.xtraScrollableControl4.Controls.Add(this.l4_05);
            this.xtraScrollableControl4.Controls.Add(this.l4_04);
            this.xtraScrollableControl4.Controls.Add(this.l4_03);
            this.xtraScrollableControl4.Controls.Add(this.l4_02);
            this.xtraScrollableControl4.Controls.Add(this.l4_01);
            this.xtraScrollableControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl4.Location = new System.Drawing.Point(537, 327);
            this.xtraScrollableControl4.Name = "xtraScrollableControl4";
            this.xtraScrollableControl4.Size = new System.Drawing.Size(528, 319);
            this.xtraScrollableControl4.TabIndex = 3;
            // 
            // l4_06
            // 
            this.l4_06.AllowHtmlString = true;
            this.l4_06.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.l4_06.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.l4_06.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l4_06.Dock = System.Windows.Forms.DockStyle.Top;
            this.l4_06.Location = new System.Drawing.Point(0, 85);
            this.l4_06.Name = "l4_06";
            this.l4_06.Padding = new System.Windows.Forms.Padding(2);
            this.l4_06.Size = new System.Drawing.Size(528, 17);
            this.l4_06.TabIndex = 0;
            this.l4_06.Text = "...";
            // 
            // l4_05
            // 
            this.l4_05.AllowHtmlString = true;
            this.l4_05.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.l4_05.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.l4_05.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l4_05.Dock = System.Windows.Forms.DockStyle.Top;
            this.l4_05.Location = new System.Drawing.Point(0, 68);
            this.l4_05.Name = "l4_05";
            this.l4_05.Padding = new System.Windows.Forms.Padding(2);
            this.l4_05.Size = new System.Drawing.Size(528, 17);
            this.l4_05.TabIndex = 0;
            this.l4_05.Text = "...";
            // 
            // l4_04
            // 
            this.l4_04.AllowHtmlString = true;
            this.l4_04.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.l4_04.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.l4_04.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l4_04.Dock = System.Windows.Forms.DockStyle.Top;
            this.l4_04.Location = new System.Drawing.Point(0, 51);
            this.l4_04.Name = "l4_04";
            this.l4_04.Padding = new System.Windows.Forms.Padding(2);
            this.l4_04.Size = new System.Drawing.Size(528, 17);
            this.l4_04.TabIndex = 0;
            this.l4_04.Text = "...";
            // 
            // l4_03
            // 
            this.l4_03.AllowHtmlString = true;
            this.l4_03.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.l4_03.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.l4_03.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l4_03.Dock = System.Windows.Forms.DockStyle.Top;
            this.l4_03.Location = new System.Drawing.Point(0, 34);
            this.l4_03.Name = "l4_03";
            this.l4_03.Padding = new System.Windows.Forms.Padding(2);
            this.l4_03.Size = new System.Drawing.Size(528, 17);
            this.l4_03.TabIndex = 0;
            this.l4_03.Text = "...";
            // 
            // l4_02
            // 
            this.l4_02.AllowHtmlString = true;
            this.l4_02.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.l4_02.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.l4_02.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l4_02.Dock = System.Windows.Forms.DockStyle.Top;
            this.l4_02.Location = new System.Drawing.Point(0, 17);
            this.l4_02.Name = "l4_02";
            this.l4_02.Padding = new System.Windows.Forms.Padding(2);
            this.l4_02.Size = new System.Drawing.Size(528, 17);
            this.l4_02.TabIndex = 0;
            this.l4_02.Text = "...";
            // 
            // l4_01
            // 
            this.l4_01.AllowHtmlString = true;
            this.l4_01.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.l4_01.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.l4_01.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l4_01.Dock = System.Windows.Forms.DockStyle.Top;
            this.l4_01.Location = new System.Drawing.Point(0, 0);
            this.l4_01.Name = "l4_01";
            this.l4_01.Padding = new System.Windows.Forms.Padding(2);
            this.l4_01.Size = new System.Drawing.Size(528, 17);
            this.l4_01.TabIndex = 0;
            this.l4_01.Text = "...";
            // 
            // xtraTabPage8
            // 
            this.xtraTabPage8.Controls.Add(this.transportUnitsGroupsGrid);
            this.xtraTabPage8.Name = "xtraTabPage8";
            this.xtraTabPage8.Size = new System.Drawing.Size(1068, 649);
            this.xtraTabPage8.Text = "Групи транспортни единици";
            // 
            // transportUnitsGroupsGrid
            // 
            this.transportUnitsGroupsGrid.DataSource = this.transportUnitsGroupsBindingSource;
            this.transportUnitsGroupsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.transportUnitsGroupsGrid.Location = new System.Drawing.Point(0, 0);
            this.transportUnitsGroupsGrid.MainView = this.transportUnitsGroupsView;
            this.transportUnitsGroupsGrid.MenuManager = this.ribbonControl1;
            this.transportUnitsGroupsGrid.Name = "transportUnitsGroupsGrid";
            this.transportUnitsGroupsGrid.Size = new System.Drawing.Size(1068, 649);
            this.transportUnitsGroupsGrid.TabIndex = 0;
            this.transportUnitsGroupsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.transportUnitsGroupsView});
            // 
            // transportUnitsGroupsBindingSource
            // 
            this.transportUnitsGroupsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.EDITug);
            // 
            // transportUnitsGroupsView
            // 
            this.transportUnitsGroupsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPackageNumber,
            this.colPackageType,
            this.colUnitWeight1,
            this.colTotalWeight,
            this.colUnitVolume1,
            this.colTotalVolume,
            this.colTotalLm,
            this.colUnitLength1,
            this.colUnitHeight1,
            this.colUnitWidth1,
            this.colInnerPackageNumber,
            this.colInnerPackageType});
            this.transportUnitsGroupsView.GridControl = this.transportUnitsGroupsGrid;
            this.transportUnitsGroupsView.Name = "transportUnitsGroupsView";
            this.transportUnitsGroupsView.OptionsBehavior.Editable = false;
            this.transportUnitsGroupsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.transportUnitsGroupsView.OptionsView.ShowDetailButtons = false;
            this.transportUnitsGroupsView.OptionsView.ShowGroupPanel = false;
            this.transportUnitsGroupsView.OptionsView.ShowIndicator = false;
            // 
            // colPackageNumber
            // 
            this.colPackageNumber.Caption = "Брой опаковки";
            this.colPackageNumber.FieldName = "PackageNumber";
            this.colPackageNumber.Name = "colPackageNumber";
            this.colPackageNumber.Visible = true;
            this.colPackageNumber.VisibleIndex = 0;
            // 
            // colPackageType
            // 
            this.colPackageType.Caption = "Вид";
            this.colPackageType.FieldName = "PackageType";
            this.colPackageType.Name = "colPackageType";
            this.colPackageType.Visible = true;
            this.colPackageType.VisibleIndex = 1;
            // 
            // colUnitWeight1
            // 
            this.colUnitWeight1.Caption = "Ед. тегло";
            this.colUnitWeight1.FieldName = "UnitWeight";
            this.colUnitWeight1.Name = "colUnitWeight1";
            this.colUnitWeight1.Visible = true;
            this.colUnitWeight1.VisibleIndex = 2;
            // 
            // colTotalWeight
            // 
            this.colTotalWeight.Caption = "Общо тегло";
            this.colTotalWeight.FieldName = "TotalWeight";
            this.colTotalWeight.Name = "colTotalWeight";
            this.colTotalWeight.Visible = true;
            this.colTotalWeight.VisibleIndex = 3;
            // 
            // colUnitVolume1
            // 
            this.colUnitVolume1.Caption = "Ед. обем";
            this.colUnitVolume1.FieldName = "UnitVolume";
            this.colUnitVolume1.Name = "colUnitVolume1";
            this.colUnitVolume1.Visible = true;
            this.colUnitVolume1.VisibleIndex = 4;
            // 
            // colTotalVolume
            // 
            this.colTotalVolume.Caption = "Общ обем";
            this.colTotalVolume.FieldName = "TotalVolume";
            this.colTotalVolume.Name = "colTotalVolume";
            this.colTotalVolume.Visible = true;
            this.colTotalVolume.VisibleIndex = 11;
            // 
            // colTotalLm
            // 
            this.colTotalLm.Caption = "Лин. м.";
            this.colTotalLm.FieldName = "TotalLm";
            this.colTotalLm.Name = "colTotalLm";
            this.colTotalLm.Visible = true;
            this.colTotalLm.VisibleIndex = 5;
            // 
            // colUnitLength1
            // 
            this.colUnitLength1.Caption = "Дължина";
            this.colUnitLength1.FieldName = "UnitLength";
            this.colUnitLength1.Name = "colUnitLength1";
            this.colUnitLength1.Visible = true;
            this.colUnitLength1.VisibleIndex = 6;
            // 
            // colUnitHeight1
            // 
            this.colUnitHeight1.Caption = "Височина";
            this.colUnitHeight1.FieldName = "UnitHeight";
            this.colUnitHeight1.Name = "colUnitHeight1";
            this.colUnitHeight1.Visible = true;
            this.colUnitHeight1.VisibleIndex = 7;
            // 
            // colUnitWidth1
            // 
            this.colUnitWidth1.Caption = "Ширина";
            this.colUnitWidth1.FieldName = "UnitWidth";
            this.colUnitWidth1.Name = "colUnitWidth1";
            this.colUnitWidth1.Visible = true;
            this.colUnitWidth1.VisibleIndex = 8;
            // 
            // colInnerPackageNumber
            // 
            this.colInnerPackageNumber.Caption = "Единици в опаковка";
            this.colInnerPackageNumber.FieldName = "InnerPackageNumber";
            this.colInnerPackageNumber.Name = "colInnerPackageNumber";
            this.colInnerPackageNumber.Visible = true;
            this.colInnerPackageNumber.VisibleIndex = 9;
            // 
            // colInnerPackageType
            // 
            this.colInnerPackageType.Caption = "Вид единици в опаковка";
            this.colInnerPackageType.FieldName = "InnerPackageType";
            this.colInnerPackageType.Name = "colInnerPackageType";
            this.colInnerPackageType.Visible = true;
            this.colInnerPackageType.VisibleIndex = 10;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnRefresh,
            this.btnShowActive,
            this.btnShowProcessed,
            this.btnImportTrip,
            this.btnImportShipment,
            this.btnRefresh1});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 7;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.ribbonPage2});
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbonControl1.Size = new System.Drawing.Size(1610, 117);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Below;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Опресняване";
            this.btnRefresh.Id = 1;
            this.btnRefresh.Name = "btnRefresh";
            // 
            // btnShowActive
            // 
            this.btnShowActive.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnShowActive.Caption = "Активни";
            this.btnShowActive.Down = true;
            this.btnShowActive.GroupIndex = 1;
            this.btnShowActive.Id = 2;
            this.btnShowActive.Name = "btnShowActive";
            // 
            // btnShowProcessed
            // 
            this.btnShowProcessed.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnShowProcessed.Caption = "Обработени";
            this.btnShowProcessed.GroupIndex = 1;
            this.btnShowProcessed.Id = 3;
            this.btnShowProcessed.Name = "btnShowProcessed";
            // 
            // btnImportTrip
            // 
            this.btnImportTrip.Caption = "Импорт на маркираните пратки в транспортната система";
            this.btnImportTrip.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnImportTrip.Id = 4;
            this.btnImportTrip.Name = "btnImportTrip";
            // 
            // btnImportShipment
            // 
            this.btnImportShipment.Caption = "Импорт на пратката в транспортната система";
            this.btnImportShipment.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnImportShipment.Id = 5;
            this.btnImportShipment.Name = "btnImportShipment";
            // 
            // btnRefresh1
            // 
            this.btnRefresh1.Caption = "Опресняване";
            this.btnRefresh1.Id = 6;
            this.btnRefresh1.Name = "btnRefresh1";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Входящи камиони";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnShowActive);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnShowProcessed);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefresh, true);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "Пратки";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnRefresh1);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = " ";
            // 
            // xtraTabPage9
            // 
            this.xtraTabPage9.Controls.Add(this.transportUnitsGrid);
            this.xtraTabPage9.Name = "xtraTabPage9";
            this.xtraTabPage9.Size = new System.Drawing.Size(1068, 649);
            this.xtraTabPage9.Text = "Транспортни единици";
            // 
            // transportUnitsGrid
            // 
            this.transportUnitsGrid.DataSource = this.transportUnitsBindingSource;
            this.transportUnitsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.transportUnitsGrid.Location = new System.Drawing.Point(0, 0);
            this.transportUnitsGrid.MainView = this.transportUnitsView;
            this.transportUnitsGrid.MenuManager = this.ribbonControl2;
            this.transportUnitsGrid.Name = "transportUnitsGrid";
            this.transportUnitsGrid.Size = new System.Drawing.Size(1068, 649);
            this.transportUnitsGrid.TabIndex = 0;
            this.transportUnitsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.transportUnitsView});
            // 
            // transportUnitsBindingSource
            // 
            this.transportUnitsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.EDITu);
            // 
            // transportUnitsView
            // 
            this.transportUnitsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUnitType,
            this.colBarcode,
            this.colUnitWeight,
            this.colUnitVolume,
            this.colUnitLength,
            this.colUnitHeight,
            this.colUnitWidth,
            this.colInnerPackageNumber1,
            this.colInnerPackageType1});
            this.transportUnitsView.GridControl = this.transportUnitsGrid;
            this.transportUnitsView.Name = "transportUnitsView";
            this.transportUnitsView.OptionsBehavior.Editable = false;
            this.transportUnitsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.transportUnitsView.OptionsView.ShowGroupPanel = false;
            this.transportUnitsView.OptionsView.ShowIndicator = false;
            // 
            // colUnitType
            // 
            this.colUnitType.Caption = "Вид";
            this.colUnitType.FieldName = "UnitType";
            this.colUnitType.Name = "colUnitType";
            this.colUnitType.Visible = true;
            this.colUnitType.VisibleIndex = 5;
            // 
            // colBarcode
            // 
            this.colBarcode.Caption = "Баркод";
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 0;
            // 
            // colUnitWeight
            // 
            this.colUnitWeight.Caption = "Ед. тегло";
            this.colUnitWeight.FieldName = "UnitWeight";
            this.colUnitWeight.Name = "colUnitWeight";
            this.colUnitWeight.Visible = true;
            this.colUnitWeight.VisibleIndex = 7;
            // 
            // colUnitVolume
            // 
            this.colUnitVolume.Caption = "Ед. обем";
            this.colUnitVolume.FieldName = "UnitVolume";
            this.colUnitVolume.Name = "colUnitVolume";
            this.colUnitVolume.Visible = true;
            this.colUnitVolume.VisibleIndex = 6;
            // 
            // colUnitLength
            // 
            this.colUnitLength.Caption = "Дължина";
            this.colUnitLength.FieldName = "UnitLength";
            this.colUnitLength.Name = "colUnitLength";
            this.colUnitLength.Visible = true;
            this.colUnitLength.VisibleIndex = 4;
            // 
            // colUnitHeight
            // 
            this.colUnitHeight.Caption = "Височина";
            this.colUnitHeight.FieldName = "UnitHeight";
            this.colUnitHeight.Name = "colUnitHeight";
            this.colUnitHeight.Visible = true;
            this.colUnitHeight.VisibleIndex = 3;
            // 
            // colUnitWidth
            // 
            this.colUnitWidth.Caption = "Ширина";
            this.colUnitWidth.FieldName = "UnitWidth";
            this.colUnitWidth.Name = "colUnitWidth";
            this.colUnitWidth.Visible = true;
            this.colUnitWidth.VisibleIndex = 8;
            // 
            // colInnerPackageNumber1
            // 
            this.colInnerPackageNumber1.Caption = "Единици в опаковка";
            this.colInnerPackageNumber1.FieldName = "InnerPackageNumber";
            this.colInnerPackageNumber1.Name = "colInnerPackageNumber1";
            this.colInnerPackageNumber1.Visible = true;
            this.colInnerPackageNumber1.VisibleIndex = 1;
            // 
            // colInnerPackageType1
            // 
            this.colInnerPackageType1.Caption = "Вид единици в опаковка";
            this.colInnerPackageType1.FieldName = "InnerPackageType";
            this.colInnerPackageType1.Name = "colInnerPackageType1";
            this.colInnerPackageType1.Visible = true;
            this.colInnerPackageType1.VisibleIndex = 2;
            // 
            // ribbonControl2
            // 
            this.ribbonControl2.ExpandCollapseItem.Id = 0;
            this.ribbonControl2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl2.ExpandCollapseItem,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barButtonItem6});
            this.ribbonControl2.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl2.MaxItemId = 7;
            this.ribbonControl2.Name = "ribbonControl2";
            this.ribbonControl2.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage3,
            this.ribbonPage4});
            this.ribbonControl2.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbonControl2.Size = new System.Drawing.Size(1610, 117);
            this.ribbonControl2.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Below;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Опресняване";
            this.barButtonItem1.Id = 1;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItem2.Caption = "Активни";
            this.barButtonItem2.Down = true;
            this.barButtonItem2.GroupIndex = 1;
            this.barButtonItem2.Id = 2;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItem3.Caption = "Обработени";
            this.barButtonItem3.GroupIndex = 1;
            this.barButtonItem3.Id = 3;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Импорт на маркираните пратки в транспортната система";
            this.barButtonItem4.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem4.Id = 4;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Импорт на пратката в транспортната система";
            this.barButtonItem5.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem5.Id = 5;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Опресняване";
            this.barButtonItem6.Id = 6;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // ribbonPage3
            // 
            this.ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3});
            this.ribbonPage3.Name = "ribbonPage3";
            this.ribbonPage3.Text = "Входящи камиони";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItem2);
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItem1, true);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            // 
            // ribbonPage4
            // 
            this.ribbonPage4.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4});
            this.ribbonPage4.Name = "ribbonPage4";
            this.ribbonPage4.Text = "Пратки";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItem6);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = " ";
            // 
            // xtraTabPage10
            // 
            this.xtraTabPage10.Controls.Add(this.shipmentFeedbackGrid);
            this.xtraTabPage10.Name = "xtraTabPage10";
            this.xtraTabPage10.Size = new System.Drawing.Size(1068, 649);
            this.xtraTabPage10.Text = "Събития";
            // 
            // shipmentFeedbackGrid
            // 
            this.shipmentFeedbackGrid.DataSource = this.feedbackBindingSource;
            this.shipmentFeedbackGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shipmentFeedbackGrid.Location = new System.Drawing.Point(0, 0);
            this.shipmentFeedbackGrid.MainView = this.shipmentFeedbackView;
            this.shipmentFeedbackGrid.MenuManager = this.ribbonControl3;
            this.shipmentFeedbackGrid.Name = "shipmentFeedbackGrid";
            this.shipmentFeedbackGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.shipmentFeedbackDelayIndexEdit});
            this.shipmentFeedbackGrid.Size = new System.Drawing.Size(1068, 649);
            this.shipmentFeedbackGrid.TabIndex = 0;
            this.shipmentFeedbackGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.shipmentFeedbackView});
            // 
            // feedbackBindingSource
            // 
            this.feedbackBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.EDIShipmentFeedback);
            // 
            // shipmentFeedbackView
            // 
            this.shipmentFeedbackView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDelayIndex,
            this.colStatusCodeName,
            this.colFulfilledAt,
            this.colStatusComment});
            this.shipmentFeedbackView.GridControl = this.shipmentFeedbackGrid;
            this.shipmentFeedbackView.Name = "shipmentFeedbackView";
            this.shipmentFeedbackView.OptionsBehavior.Editable = false;
            this.shipmentFeedbackView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.shipmentFeedbackView.OptionsView.EnableAppearanceEvenRow = true;
            this.shipmentFeedbackView.OptionsView.EnableAppearanceOddRow = true;
            this.shipmentFeedbackView.OptionsView.ShowDetailButtons = false;
            this.shipmentFeedbackView.OptionsView.ShowGroupPanel = false;
            this.shipmentFeedbackView.OptionsView.ShowIndicator = false;
            // 
            // colDelayIndex
            // 
            this.colDelayIndex.Caption = " ";
            this.colDelayIndex.ColumnEdit = this.shipmentFeedbackDelayIndexEdit;
            this.colDelayIndex.FieldName = "DelayIndex";
            this.colDelayIndex.Name = "colDelayIndex";
            this.colDelayIndex.OptionsColumn.AllowEdit = false;
            this.colDelayIndex.OptionsColumn.FixedWidth = true;
            this.colDelayIndex.OptionsColumn.ReadOnly = true;
            this.colDelayIndex.Visible = true;
            this.colDelayIndex.VisibleIndex = 0;
            this.colDelayIndex.Width = 20;
            // 
            // shipmentFeedbackDelayIndexEdit
            // 
            this.shipmentFeedbackDelayIndexEdit.AutoHeight = false;
            this.shipmentFeedbackDelayIndexEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plain),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plain)});
            this.shipmentFeedbackDelayIndexEdit.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 2, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 3, 3)});
            this.shipmentFeedbackDelayIndexEdit.Name = "shipmentFeedbackDelayIndexEdit";
            this.shipmentFeedbackDelayIndexEdit.SmallImages = this.il_1;
            // 
            // il_1
            // 
            this.il_1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("il_1.ImageStream")));
            this.il_1.Images.SetKeyName(0, "LedOff16.png");
            this.il_1.Images.SetKeyName(1, "LedGreen16.png");
            this.il_1.Images.SetKeyName(2, "LedYellow16.png");
            this.il_1.Images.SetKeyName(3, "LedRed16.png");
            // 
            // colStatusCodeName
            // 
            this.colStatusCodeName.Caption = "Статус";
            this.colStatusCodeName.FieldName = "StatusCodeName";
            this.colStatusCodeName.Name = "colStatusCodeName";
            this.colStatusCodeName.OptionsColumn.FixedWidth = true;
            this.colStatusCodeName.Visible = true;
            this.colStatusCodeName.VisibleIndex = 1;
            this.colStatusCodeName.Width = 140;
            // 
            // colFulfilledAt
            // 
            this.colFulfilledAt.Caption = "Изпратен на";
            this.colFulfilledAt.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.colFulfilledAt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFulfilledAt.FieldName = "FulfilledAt";
            this.colFulfilledAt.Name = "colFulfilledAt";
            this.colFulfilledAt.OptionsColumn.FixedWidth = true;
            this.colFulfilledAt.Visible = true;
            this.colFulfilledAt.VisibleIndex = 2;
            this.colFulfilledAt.Width = 140;
            // 
            // colStatusComment
            // 
            this.colStatusComment.Caption = "Коментар";
            this.colStatusComment.FieldName = "StatusComment";
            this.colStatusComment.Name = "colStatusComment";
            this.colStatusComment.Visible = true;
            this.colStatusComment.VisibleIndex = 3;
            this.colStatusComment.Width = 747;
            // 
            // ribbonControl3
            // 
            this.ribbonControl3.ExpandCollapseItem.Id = 0;
            this.ribbonControl3.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl3.ExpandCollapseItem,
            this.barButtonItem7,
            this.barButtonItem8,
            this.barButtonItem9,
            this.barButtonItem10,
            this.barButtonItem11,
            this.barButtonItem12});
            this.ribbonControl3.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl3.MaxItemId = 7;
            this.ribbonControl3.Name = "ribbonControl3";
            this.ribbonControl3.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage5,
            this.ribbonPage6});
            this.ribbonControl3.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbonControl3.Size = new System.Drawing.Size(1610, 117);
            this.ribbonControl3.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Below;
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "Опресняване";
            this.barButtonItem7.Id = 1;
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItem8.Caption = "Активни";
            this.barButtonItem8.Down = true;
            this.barButtonItem8.GroupIndex = 1;
            this.barButtonItem8.Id = 2;
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItem9.Caption = "Обработени";
            this.barButtonItem9.GroupIndex = 1;
            this.barButtonItem9.Id = 3;
            this.barButtonItem9.Name = "barButtonItem9";
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "Импорт на маркираните пратки в транспортната система";
            this.barButtonItem10.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem10.Id = 4;
            this.barButtonItem10.Name = "barButtonItem10";
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "Импорт на пратката в транспортната система";
            this.barButtonItem11.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem11.Id = 5;
            this.barButtonItem11.Name = "barButtonItem11";
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "Опресняване";
            this.barButtonItem12.Id = 6;
            this.barButtonItem12.Name = "barButtonItem12";
            // 
            // ribbonPage5
            // 
            this.ribbonPage5.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup5});
            this.ribbonPage5.Name = "ribbonPage5";
            this.ribbonPage5.Text = "Входящи камиони";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.barButtonItem8);
            this.ribbonPageGroup5.ItemLinks.Add(this.barButtonItem9);
            this.ribbonPageGroup5.ItemLinks.Add(this.barButtonItem7, true);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            // 
            // ribbonPage6
            // 
            this.ribbonPage6.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup6});
            this.ribbonPage6.Name = "ribbonPage6";
            this.ribbonPage6.Text = "Пратки";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.barButtonItem12);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = " ";
            // 
            // ImportShipmentDetailsComponent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl3);
            this.Name = "ImportShipmentDetailsComponent";
            this.Size = new System.Drawing.Size(1074, 677);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).EndInit();
            this.xtraTabControl3.ResumeLayout(false);
            this.xtraTabPage7.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl2.ResumeLayout(false);
            this.xtraScrollableControl3.ResumeLayout(false);
            this.xtraScrollableControl4.ResumeLayout(false);
            this.xtraTabPage8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitsGroupsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitsGroupsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitsGroupsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.xtraTabPage9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).EndInit();
            this.xtraTabPage10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shipmentFeedbackGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.feedbackBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentFeedbackView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentFeedbackDelayIndexEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.il_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        private DevExpress.XtraGrid.GridControl transportUnitsGroupsGrid;
        private System.Windows.Forms.BindingSource transportUnitsGroupsBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView transportUnitsGroupsView;
        private DevExpress.XtraGrid.Columns.GridColumn colPackageNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPackageType;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitWeight1;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitVolume1;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalLm;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitLength1;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitHeight1;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitWidth1;
        private DevExpress.XtraGrid.Columns.GridColumn colInnerPackageNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colInnerPackageType;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarButtonItem btnShowActive;
        private DevExpress.XtraBars.BarButtonItem btnShowProcessed;
        private DevExpress.XtraBars.BarButtonItem btnImportTrip;
        private DevExpress.XtraBars.BarButtonItem btnImportShipment;
        private DevExpress.XtraBars.BarButtonItem btnRefresh1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraGrid.GridControl transportUnitsGrid;
        private System.Windows.Forms.BindingSource transportUnitsBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView transportUnitsView;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitType;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitLength;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitHeight;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitWidth;
        private DevExpress.XtraGrid.Columns.GridColumn colInnerPackageNumber1;
        private DevExpress.XtraGrid.Columns.GridColumn colInnerPackageType1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraGrid.GridControl shipmentFeedbackGrid;
        private System.Windows.Forms.BindingSource feedbackBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView shipmentFeedbackView;
        private DevExpress.XtraGrid.Columns.GridColumn colDelayIndex;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox shipmentFeedbackDelayIndexEdit;
        private DevExpress.Utils.ImageCollection il_1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusCodeName;
        private DevExpress.XtraGrid.Columns.GridColumn colFulfilledAt;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusComment;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl2;
        private DevExpress.XtraEditors.LabelControl l1_01;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl3;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl4;
        private DevExpress.XtraEditors.LabelControl l1_06;
        private DevExpress.XtraEditors.LabelControl l1_05;
        private DevExpress.XtraEditors.LabelControl l1_04;
        private DevExpress.XtraEditors.LabelControl l1_03;
        private DevExpress.XtraEditors.LabelControl l1_02;
        private DevExpress.XtraEditors.LabelControl l2_06;
        private DevExpress.XtraEditors.LabelControl l2_05;
        private DevExpress.XtraEditors.LabelControl l2_04;
        private DevExpress.XtraEditors.LabelControl l2_03;
        private DevExpress.XtraEditors.LabelControl l2_02;
        private DevExpress.XtraEditors.LabelControl l2_01;
        private DevExpress.XtraEditors.LabelControl l3_06;
        private DevExpress.XtraEditors.LabelControl l3_05;
        private DevExpress.XtraEditors.LabelControl l3_04;
        private DevExpress.XtraEditors.LabelControl l3_03;
        private DevExpress.XtraEditors.LabelControl l3_02;
        private DevExpress.XtraEditors.LabelControl l3_01;
        private DevExpress.XtraEditors.LabelControl l4_03;
        private DevExpress.XtraEditors.LabelControl l4_02;
        private DevExpress.XtraEditors.LabelControl l4_01;
        private DevExpress.XtraEditors.LabelControl l4_06;
        private DevExpress.XtraEditors.LabelControl l4_05;
        private DevExpress.XtraEditors.LabelControl l4_04;
    }
}
