namespace norrevik.SeaTransport.Parts
{
    partial class ShipmentDetailsControl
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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShipmentDetailsControl));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.rPanel = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.xtraScrollableControl2 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.rowR5 = new DevExpress.XtraEditors.LabelControl();
            this.ic1 = new DevExpress.Utils.ImageCollection(this.components);
            this.rowR4 = new DevExpress.XtraEditors.LabelControl();
            this.rowR3 = new DevExpress.XtraEditors.LabelControl();
            this.rowR2 = new DevExpress.XtraEditors.LabelControl();
            this.rowR1 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.tugsGrid = new DevExpress.XtraGrid.GridControl();
            this.tugsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tugsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUnitCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.infoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colUnitType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.unitTypeEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.transportUnitTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLWH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoadingMeters = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPalleteLocationsCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.tugsRBS = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.rowL7 = new DevExpress.XtraEditors.LabelControl();
            this.rowL6 = new DevExpress.XtraEditors.LabelControl();
            this.rowL5 = new DevExpress.XtraEditors.LabelControl();
            this.rowL4 = new DevExpress.XtraEditors.LabelControl();
            this.rowL3 = new DevExpress.XtraEditors.LabelControl();
            this.rowL2 = new DevExpress.XtraEditors.LabelControl();
            this.rowL1 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rPanel)).BeginInit();
            this.rPanel.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.xtraScrollableControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ic1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tugsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tugsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tugsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitTypeEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitTypesBindingSource)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tugsRBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.rPanel, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.xtraScrollableControl1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1233, 688);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // rPanel
            // 
            this.rPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rPanel.Controls.Add(this.tableLayoutPanel2);
            this.rPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rPanel.Location = new System.Drawing.Point(619, 3);
            this.rPanel.Name = "rPanel";
            this.rPanel.Size = new System.Drawing.Size(611, 682);
            this.rPanel.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.xtraScrollableControl2, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.xtraTabControl1, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(611, 682);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // xtraScrollableControl2
            // 
            this.xtraScrollableControl2.Controls.Add(this.rowR5);
            this.xtraScrollableControl2.Controls.Add(this.rowR4);
            this.xtraScrollableControl2.Controls.Add(this.rowR3);
            this.xtraScrollableControl2.Controls.Add(this.rowR2);
            this.xtraScrollableControl2.Controls.Add(this.rowR1);
            this.xtraScrollableControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl2.Location = new System.Drawing.Point(3, 412);
            this.xtraScrollableControl2.Name = "xtraScrollableControl2";
            this.xtraScrollableControl2.Size = new System.Drawing.Size(605, 267);
            this.xtraScrollableControl2.TabIndex = 3;
            // 
            // rowR5
            // 
            this.rowR5.AllowHtmlString = true;
            this.rowR5.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rowR5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.rowR5.Dock = System.Windows.Forms.DockStyle.Top;
            this.rowR5.HtmlImages = this.ic1;
            this.rowR5.Location = new System.Drawing.Point(0, 104);
            this.rowR5.Margin = new System.Windows.Forms.Padding(10);
            this.rowR5.Name = "rowR5";
            this.rowR5.Padding = new System.Windows.Forms.Padding(5);
            this.rowR5.Size = new System.Drawing.Size(605, 26);
            superToolTip1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem1.Text = "Статус";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "...";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.MaxWidth = 600;
            this.rowR5.SuperTip = superToolTip1;
            this.rowR5.TabIndex = 5;
            this.rowR5.Text = "...";
            // 
            // ic1
            // 
            this.ic1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ic1.ImageStream")));
            this.ic1.InsertImage(Images.err16, "err16", typeof(Images), 0);
            this.ic1.Images.SetKeyName(0, "err16");
            this.ic1.InsertImage(Images.warn16, "warn16", typeof(Images), 1);
            this.ic1.Images.SetKeyName(1, "warn16");
            // 
            // rowR4
            // 
            this.rowR4.AllowHtmlString = true;
            this.rowR4.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rowR4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.rowR4.Dock = System.Windows.Forms.DockStyle.Top;
            this.rowR4.Location = new System.Drawing.Point(0, 78);
            this.rowR4.Margin = new System.Windows.Forms.Padding(10);
            this.rowR4.Name = "rowR4";
            this.rowR4.Padding = new System.Windows.Forms.Padding(5);
            this.rowR4.Size = new System.Drawing.Size(605, 26);
            this.rowR4.TabIndex = 4;
            this.rowR4.Text = "...";
            // 
            // rowR3
            // 
            this.rowR3.AllowHtmlString = true;
            this.rowR3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rowR3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.rowR3.Dock = System.Windows.Forms.DockStyle.Top;
            this.rowR3.Location = new System.Drawing.Point(0, 52);
            this.rowR3.Margin = new System.Windows.Forms.Padding(10);
            this.rowR3.Name = "rowR3";
            this.rowR3.Padding = new System.Windows.Forms.Padding(5);
            this.rowR3.Size = new System.Drawing.Size(605, 26);
            this.rowR3.TabIndex = 3;
            this.rowR3.Text = "...";
            // 
            // rowR2
            // 
            this.rowR2.AllowHtmlString = true;
            this.rowR2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rowR2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.rowR2.Dock = System.Windows.Forms.DockStyle.Top;
            this.rowR2.Location = new System.Drawing.Point(0, 26);
            this.rowR2.Margin = new System.Windows.Forms.Padding(10);
            this.rowR2.Name = "rowR2";
            this.rowR2.Padding = new System.Windows.Forms.Padding(5);
            this.rowR2.Size = new System.Drawing.Size(605, 26);
            this.rowR2.TabIndex = 2;
            this.rowR2.Text = "...";
            // 
            // rowR1
            // 
            this.rowR1.AllowHtmlString = true;
            this.rowR1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rowR1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.rowR1.Dock = System.Windows.Forms.DockStyle.Top;
            this.rowR1.Location = new System.Drawing.Point(0, 0);
            this.rowR1.Margin = new System.Windows.Forms.Padding(10);
            this.rowR1.Name = "rowR1";
            this.rowR1.Padding = new System.Windows.Forms.Padding(5);
            this.rowR1.Size = new System.Drawing.Size(605, 26);
            this.rowR1.TabIndex = 1;
            this.rowR1.Text = "...";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(3, 3);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(605, 403);
            this.xtraTabControl1.TabIndex = 4;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.tugsGrid);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(599, 375);
            this.xtraTabPage1.Text = "По заявка";
            // 
            // tugsGrid
            // 
            this.tugsGrid.DataSource = this.tugsBindingSource;
            this.tugsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tugsGrid.Location = new System.Drawing.Point(0, 0);
            this.tugsGrid.MainView = this.tugsView;
            this.tugsGrid.Name = "tugsGrid";
            this.tugsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.unitTypeEdit,
            this.infoEdit});
            this.tugsGrid.Size = new System.Drawing.Size(599, 375);
            this.tugsGrid.TabIndex = 2;
            this.tugsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tugsView});
            // 
            // tugsBindingSource
            // 
            this.tugsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.SpTug);
            // 
            // tugsView
            // 
            this.tugsView.ColumnPanelRowHeight = 34;
            this.tugsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUnitCount,
            this.colInfo,
            this.colUnitType,
            this.colDescription,
            this.colWeight,
            this.colVolume,
            this.colLWH,
            this.colTotalWeight,
            this.colTotalVolume,
            this.colLoadingMeters,
            this.colPalleteLocationsCount});
            this.tugsView.GridControl = this.tugsGrid;
            this.tugsView.Name = "tugsView";
            this.tugsView.OptionsView.ShowGroupPanel = false;
            this.tugsView.OptionsView.ShowIndicator = false;
            // 
            // colUnitCount
            // 
            this.colUnitCount.AppearanceHeader.Options.UseTextOptions = true;
            this.colUnitCount.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colUnitCount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colUnitCount.Caption = "Брой";
            this.colUnitCount.FieldName = "UnitCount";
            this.colUnitCount.Name = "colUnitCount";
            this.colUnitCount.OptionsColumn.AllowEdit = false;
            this.colUnitCount.OptionsColumn.FixedWidth = true;
            this.colUnitCount.OptionsColumn.ReadOnly = true;
            this.colUnitCount.Visible = true;
            this.colUnitCount.VisibleIndex = 0;
            // 
            // colInfo
            // 
            this.colInfo.Caption = " ";
            this.colInfo.ColumnEdit = this.infoEdit;
            this.colInfo.Name = "colInfo";
            this.colInfo.OptionsColumn.FixedWidth = true;
            this.colInfo.Visible = true;
            this.colInfo.VisibleIndex = 1;
            this.colInfo.Width = 30;
            // 
            // infoEdit
            // 
            this.infoEdit.AutoHeight = false;
            this.infoEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.info_16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.infoEdit.Name = "infoEdit";
            this.infoEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.infoEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.infoEdit_ButtonClick);
            // 
            // colUnitType
            // 
            this.colUnitType.AppearanceHeader.Options.UseTextOptions = true;
            this.colUnitType.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colUnitType.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colUnitType.Caption = "Вид транспортна единица";
            this.colUnitType.ColumnEdit = this.unitTypeEdit;
            this.colUnitType.FieldName = "UnitType";
            this.colUnitType.Name = "colUnitType";
            this.colUnitType.OptionsColumn.AllowEdit = false;
            this.colUnitType.OptionsColumn.ReadOnly = true;
            this.colUnitType.Visible = true;
            this.colUnitType.VisibleIndex = 2;
            this.colUnitType.Width = 20;
            // 
            // unitTypeEdit
            // 
            this.unitTypeEdit.AutoHeight = false;
            this.unitTypeEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.unitTypeEdit.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.unitTypeEdit.DataSource = this.transportUnitTypesBindingSource;
            this.unitTypeEdit.DisplayMember = "Name";
            this.unitTypeEdit.Name = "unitTypeEdit";
            this.unitTypeEdit.NullText = " ";
            this.unitTypeEdit.ShowHeader = false;
            this.unitTypeEdit.ValueMember = "TransportUnitTypeId";
            // 
            // transportUnitTypesBindingSource
            // 
            this.transportUnitTypesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.TransportUnitTypeContainer);
            // 
            // colDescription
            // 
            this.colDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.colDescription.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colDescription.Caption = "Описание";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.OptionsColumn.ReadOnly = true;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 3;
            this.colDescription.Width = 20;
            // 
            // colWeight
            // 
            this.colWeight.AppearanceCell.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.colWeight.AppearanceCell.Options.UseBackColor = true;
            this.colWeight.AppearanceHeader.Options.UseTextOptions = true;
            this.colWeight.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colWeight.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colWeight.Caption = "Единично тегло [кг.]";
            this.colWeight.FieldName = "Weight";
            this.colWeight.Name = "colWeight";
            this.colWeight.OptionsColumn.AllowEdit = false;
            this.colWeight.OptionsColumn.FixedWidth = true;
            this.colWeight.OptionsColumn.ReadOnly = true;
            this.colWeight.Visible = true;
            this.colWeight.VisibleIndex = 4;
            this.colWeight.Width = 80;
            // 
            // colVolume
            // 
            this.colVolume.AppearanceCell.BackColor = System.Drawing.Color.Beige;
            this.colVolume.AppearanceCell.Options.UseBackColor = true;
            this.colVolume.AppearanceHeader.Options.UseTextOptions = true;
            this.colVolume.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colVolume.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colVolume.Caption = "Единичен обем [м. куб.]";
            this.colVolume.FieldName = "Volume";
            this.colVolume.Name = "colVolume";
            this.colVolume.OptionsColumn.AllowEdit = false;
            this.colVolume.OptionsColumn.FixedWidth = true;
            this.colVolume.OptionsColumn.ReadOnly = true;
            this.colVolume.Visible = true;
            this.colVolume.VisibleIndex = 5;
            this.colVolume.Width = 80;
            // 
            // colLWH
            // 
            this.colLWH.AppearanceCell.BackColor = System.Drawing.Color.Beige;
            this.colLWH.AppearanceCell.Options.UseBackColor = true;
            this.colLWH.AppearanceHeader.Options.UseTextOptions = true;
            this.colLWH.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colLWH.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLWH.Caption = "Д/Ш/В [см.]";
            this.colLWH.FieldName = "LWH";
            this.colLWH.Name = "colLWH";
            this.colLWH.OptionsColumn.AllowEdit = false;
            this.colLWH.OptionsColumn.FixedWidth = true;
            this.colLWH.OptionsColumn.ReadOnly = true;
            this.colLWH.Visible = true;
            this.colLWH.VisibleIndex = 6;
            this.colLWH.Width = 80;
            // 
            // colTotalWeight
            // 
            this.colTotalWeight.AppearanceCell.BackColor = System.Drawing.Color.LightGreen;
            this.colTotalWeight.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colTotalWeight.AppearanceCell.Options.UseBackColor = true;
            this.colTotalWeight.AppearanceCell.Options.UseFont = true;
            this.colTotalWeight.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colTotalWeight.AppearanceHeader.Options.UseFont = true;
            this.colTotalWeight.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotalWeight.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colTotalWeight.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTotalWeight.Caption = "Общо тегло [кг.]";
            this.colTotalWeight.FieldName = "TotalWeight";
            this.colTotalWeight.Name = "colTotalWeight";
            this.colTotalWeight.OptionsColumn.AllowEdit = false;
            this.colTotalWeight.OptionsColumn.FixedWidth = true;
            this.colTotalWeight.OptionsColumn.ReadOnly = true;
            this.colTotalWeight.Visible = true;
            this.colTotalWeight.VisibleIndex = 7;
            this.colTotalWeight.Width = 80;
            // 
            // colTotalVolume
            // 
            this.colTotalVolume.AppearanceCell.BackColor = System.Drawing.Color.LightGreen;
            this.colTotalVolume.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colTotalVolume.AppearanceCell.Options.UseBackColor = true;
            this.colTotalVolume.AppearanceCell.Options.UseFont = true;
            this.colTotalVolume.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colTotalVolume.AppearanceHeader.Options.UseFont = true;
            this.colTotalVolume.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotalVolume.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colTotalVolume.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTotalVolume.Caption = "Общ обем   [м. куб.]";
            this.colTotalVolume.FieldName = "TotalVolume";
            this.colTotalVolume.Name = "colTotalVolume";
            this.colTotalVolume.OptionsColumn.AllowEdit = false;
            this.colTotalVolume.OptionsColumn.FixedWidth = true;
            this.colTotalVolume.OptionsColumn.ReadOnly = true;
            this.colTotalVolume.Visible = true;
            this.colTotalVolume.VisibleIndex = 8;
            this.colTotalVolume.Width = 80;
            // 
            // colLoadingMeters
            // 
            this.colLoadingMeters.AppearanceHeader.Options.UseTextOptions = true;
            this.colLoadingMeters.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colLoadingMeters.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLoadingMeters.Caption = "Тов. метри";
            this.colLoadingMeters.FieldName = "LoadingMeters";
            this.colLoadingMeters.Name = "colLoadingMeters";
            this.colLoadingMeters.OptionsColumn.AllowEdit = false;
            this.colLoadingMeters.OptionsColumn.FixedWidth = true;
            this.colLoadingMeters.OptionsColumn.ReadOnly = true;
            this.colLoadingMeters.Visible = true;
            this.colLoadingMeters.VisibleIndex = 9;
            this.colLoadingMeters.Width = 60;
            // 
            // colPalleteLocationsCount
            // 
            this.colPalleteLocationsCount.AppearanceCell.Options.UseTextOptions = true;
            this.colPalleteLocationsCount.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colPalleteLocationsCount.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colPalleteLocationsCount.AppearanceHeader.Options.UseTextOptions = true;
            this.colPalleteLocationsCount.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colPalleteLocationsCount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colPalleteLocationsCount.Caption = "Пал. места";
            this.colPalleteLocationsCount.FieldName = "PalleteLocationsCount";
            this.colPalleteLocationsCount.Name = "colPalleteLocationsCount";
            this.colPalleteLocationsCount.OptionsColumn.AllowEdit = false;
            this.colPalleteLocationsCount.OptionsColumn.FixedWidth = true;
            this.colPalleteLocationsCount.OptionsColumn.ReadOnly = true;
            this.colPalleteLocationsCount.Visible = true;
            this.colPalleteLocationsCount.VisibleIndex = 10;
            this.colPalleteLocationsCount.Width = 60;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gridControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(576, 260);
            this.xtraTabPage2.Text = "Реални";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.tugsRBS;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1,
            this.repositoryItemButtonEdit1});
            this.gridControl1.Size = new System.Drawing.Size(576, 260);
            this.gridControl1.TabIndex = 2;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // tugsRBS
            // 
            this.tugsRBS.DataSource = typeof(enolasoapclient.AldedorSvc.SpTug);
            // 
            // gridView1
            // 
            this.gridView1.ColumnPanelRowHeight = 34;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumn1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn1.Caption = "Брой";
            this.gridColumn1.FieldName = "UnitCount";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = " ";
            this.gridColumn2.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.FixedWidth = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 30;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.info_16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.infoEdit_ButtonClick);
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumn3.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn3.Caption = "Вид транспортна единица";
            this.gridColumn3.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.gridColumn3.FieldName = "UnitType";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 20;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryItemLookUpEdit1.DisplayMember = "Name";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = " ";
            this.repositoryItemLookUpEdit1.ShowHeader = false;
            this.repositoryItemLookUpEdit1.ValueMember = "TransportUnitTypeId";
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumn4.Caption = "Описание";
            this.gridColumn4.FieldName = "Description";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 20;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.gridColumn5.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumn5.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn5.Caption = "Единично тегло [кг.]";
            this.gridColumn5.FieldName = "Weight";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.FixedWidth = true;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 80;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.BackColor = System.Drawing.Color.Beige;
            this.gridColumn6.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumn6.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn6.Caption = "Единичен обем [м. куб.]";
            this.gridColumn6.FieldName = "Volume";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.FixedWidth = true;
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 80;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.BackColor = System.Drawing.Color.Beige;
            this.gridColumn7.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumn7.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn7.Caption = "Д/Ш/В [см.]";
            this.gridColumn7.FieldName = "LWH";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.FixedWidth = true;
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn7.Width = 80;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceCell.BackColor = System.Drawing.Color.LightGreen;
            this.gridColumn8.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn8.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn8.AppearanceCell.Options.UseFont = true;
            this.gridColumn8.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn8.AppearanceHeader.Options.UseFont = true;
            this.gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumn8.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn8.Caption = "Общо тегло [кг.]";
            this.gridColumn8.FieldName = "TotalWeight";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.FixedWidth = true;
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            this.gridColumn8.Width = 80;
            // 
            // gridColumn9
            // 
            this.gridColumn9.AppearanceCell.BackColor = System.Drawing.Color.LightGreen;
            this.gridColumn9.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn9.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn9.AppearanceCell.Options.UseFont = true;
            this.gridColumn9.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn9.AppearanceHeader.Options.UseFont = true;
            this.gridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumn9.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn9.Caption = "Общ обем   [м. куб.]";
            this.gridColumn9.FieldName = "TotalVolume";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.FixedWidth = true;
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 8;
            this.gridColumn9.Width = 80;
            // 
            // gridColumn10
            // 
            this.gridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumn10.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn10.Caption = "Тов. метри";
            this.gridColumn10.FieldName = "LoadingMeters";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.FixedWidth = true;
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 9;
            this.gridColumn10.Width = 60;
            // 
            // gridColumn11
            // 
            this.gridColumn11.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumn11.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumn11.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn11.Caption = "Пал. места";
            this.gridColumn11.FieldName = "PalleteLocationsCount";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.OptionsColumn.FixedWidth = true;
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 10;
            this.gridColumn11.Width = 60;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.rowL7);
            this.xtraScrollableControl1.Controls.Add(this.rowL6);
            this.xtraScrollableControl1.Controls.Add(this.rowL5);
            this.xtraScrollableControl1.Controls.Add(this.rowL4);
            this.xtraScrollableControl1.Controls.Add(this.rowL3);
            this.xtraScrollableControl1.Controls.Add(this.rowL2);
            this.xtraScrollableControl1.Controls.Add(this.rowL1);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(3, 3);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(610, 682);
            this.xtraScrollableControl1.TabIndex = 2;
            // 
            // rowL7
            // 
            this.rowL7.AllowHtmlString = true;
            this.rowL7.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rowL7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.rowL7.Dock = System.Windows.Forms.DockStyle.Top;
            this.rowL7.Location = new System.Drawing.Point(0, 156);
            this.rowL7.Margin = new System.Windows.Forms.Padding(10);
            this.rowL7.Name = "rowL7";
            this.rowL7.Padding = new System.Windows.Forms.Padding(5);
            this.rowL7.Size = new System.Drawing.Size(610, 26);
            this.rowL7.TabIndex = 6;
            this.rowL7.Text = "...";
            // 
            // rowL6
            // 
            this.rowL6.AllowHtmlString = true;
            this.rowL6.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rowL6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.rowL6.Dock = System.Windows.Forms.DockStyle.Top;
            this.rowL6.Location = new System.Drawing.Point(0, 130);
            this.rowL6.Margin = new System.Windows.Forms.Padding(10);
            this.rowL6.Name = "rowL6";
            this.rowL6.Padding = new System.Windows.Forms.Padding(5);
            this.rowL6.Size = new System.Drawing.Size(610, 26);
            this.rowL6.TabIndex = 5;
            this.rowL6.Text = "...";
            // 
            // rowL5
            // 
            this.rowL5.AllowHtmlString = true;
            this.rowL5.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rowL5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.rowL5.Dock = System.Windows.Forms.DockStyle.Top;
            this.rowL5.Location = new System.Drawing.Point(0, 104);
            this.rowL5.Margin = new System.Windows.Forms.Padding(10);
            this.rowL5.Name = "rowL5";
            this.rowL5.Padding = new System.Windows.Forms.Padding(5);
            this.rowL5.Size = new System.Drawing.Size(610, 26);
            this.rowL5.TabIndex = 4;
            this.rowL5.Text = "...";
            // 
            // rowL4
            // 
            this.rowL4.AllowHtmlString = true;
            this.rowL4.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rowL4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.rowL4.Dock = System.Windows.Forms.DockStyle.Top;
            this.rowL4.Location = new System.Drawing.Point(0, 78);
            this.rowL4.Margin = new System.Windows.Forms.Padding(10);
            this.rowL4.Name = "rowL4";
            this.rowL4.Padding = new System.Windows.Forms.Padding(5);
            this.rowL4.Size = new System.Drawing.Size(610, 26);
            this.rowL4.TabIndex = 3;
            this.rowL4.Text = "...";
            // 
            // rowL3
            // 
            this.rowL3.AllowHtmlString = true;
            this.rowL3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rowL3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.rowL3.Dock = System.Windows.Forms.DockStyle.Top;
            this.rowL3.Location = new System.Drawing.Point(0, 52);
            this.rowL3.Margin = new System.Windows.Forms.Padding(10);
            this.rowL3.Name = "rowL3";
            this.rowL3.Padding = new System.Windows.Forms.Padding(5);
            this.rowL3.Size = new System.Drawing.Size(610, 26);
            this.rowL3.TabIndex = 2;
            this.rowL3.Text = "...";
            // 
            // rowL2
            // 
            this.rowL2.AllowHtmlString = true;
            this.rowL2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rowL2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.rowL2.Dock = System.Windows.Forms.DockStyle.Top;
            this.rowL2.Location = new System.Drawing.Point(0, 26);
            this.rowL2.Margin = new System.Windows.Forms.Padding(10);
            this.rowL2.Name = "rowL2";
            this.rowL2.Padding = new System.Windows.Forms.Padding(5);
            this.rowL2.Size = new System.Drawing.Size(610, 26);
            this.rowL2.TabIndex = 1;
            this.rowL2.Text = "...";
            // 
            // rowL1
            // 
            this.rowL1.AllowHtmlString = true;
            this.rowL1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rowL1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.rowL1.Dock = System.Windows.Forms.DockStyle.Top;
            this.rowL1.Location = new System.Drawing.Point(0, 0);
            this.rowL1.Margin = new System.Windows.Forms.Padding(10);
            this.rowL1.Name = "rowL1";
            this.rowL1.Padding = new System.Windows.Forms.Padding(5);
            this.rowL1.Size = new System.Drawing.Size(610, 26);
            this.rowL1.TabIndex = 0;
            this.rowL1.Text = "...";
            // 
            // ShipmentDetailsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ShipmentRequestDataControl";
            this.Size = new System.Drawing.Size(1233, 688);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rPanel)).EndInit();
            this.rPanel.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.xtraScrollableControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ic1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tugsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tugsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tugsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitTypeEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitTypesBindingSource)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tugsRBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.PanelControl rPanel;
        private DevExpress.XtraGrid.GridControl tugsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView tugsView;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.LabelControl rowL6;
        private DevExpress.XtraEditors.LabelControl rowL5;
        private DevExpress.XtraEditors.LabelControl rowL4;
        private DevExpress.XtraEditors.LabelControl rowL3;
        private DevExpress.XtraEditors.LabelControl rowL2;
        private DevExpress.XtraEditors.LabelControl rowL1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl2;
        private DevExpress.XtraEditors.LabelControl rowR4;
        private DevExpress.XtraEditors.LabelControl rowR3;
        private DevExpress.XtraEditors.LabelControl rowR2;
        private DevExpress.XtraEditors.LabelControl rowR1;
        private DevExpress.XtraEditors.LabelControl rowL7;
        private System.Windows.Forms.BindingSource tugsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitCount;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitType;
        private DevExpress.XtraGrid.Columns.GridColumn colWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colLWH;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colPalleteLocationsCount;
        private System.Windows.Forms.BindingSource transportUnitTypesBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit unitTypeEdit;
        private DevExpress.XtraEditors.LabelControl rowR5;
        private DevExpress.Utils.ImageCollection ic1;
        private DevExpress.XtraGrid.Columns.GridColumn colLoadingMeters;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colInfo;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit infoEdit;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource tugsRBS;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
    }
}
