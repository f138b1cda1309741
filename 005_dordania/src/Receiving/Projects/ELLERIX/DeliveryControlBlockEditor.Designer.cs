namespace dordania.Receiving.Projects.ELLERIX
{
    partial class DeliveryControlBlockEditor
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeliveryControlBlockEditor));
            this.deliveryDocumentContainerBindingSource = new System.Windows.Forms.BindingSource();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnSelectArticle = new DevExpress.XtraEditors.SimpleButton();
            this.btnEndOfReceiving = new DevExpress.XtraEditors.SimpleButton();
            this.btnPauseControlBlock = new DevExpress.XtraEditors.SimpleButton();
            this.controlBlockItemsBindingSource = new System.Windows.Forms.BindingSource();
            this.startup = new System.Windows.Forms.Timer(this.components);
            this.controlBlockItemsGrid = new DevExpress.XtraGrid.GridControl();
            this.controlBlockItemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colArticleCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityCounted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.processEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.controlBlockScanItemsGrid = new DevExpress.XtraGrid.GridControl();
            this.controlBlockScanItemsBindingSource = new System.Windows.Forms.BindingSource();
            this.controlBlockScanItemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPackageId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityCounted1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.processEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.SupplierLabel = new DevExpress.XtraEditors.LabelControl();
            this.DocumentLabel = new DevExpress.XtraEditors.LabelControl();
            this.detailsRefill = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.deliveryDocumentContainerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.controlBlockItemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlBlockItemsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlBlockItemsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.processEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.controlBlockScanItemsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlBlockScanItemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlBlockScanItemsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.processEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.SuspendLayout();
            // 
            // deliveryDocumentContainerBindingSource
            // 
            this.deliveryDocumentContainerBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.DeliveryDocumentContainer);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.btnEndOfReceiving);
            this.panelControl1.Controls.Add(this.btnPauseControlBlock);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 797);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1109, 60);
            this.panelControl1.TabIndex = 1;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.btnSelectArticle);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(170, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(687, 60);
            this.panelControl2.TabIndex = 2;
            // 
            // btnSelectArticle
            // 
            this.btnSelectArticle.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnSelectArticle.Appearance.Options.UseFont = true;
            this.btnSelectArticle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSelectArticle.Location = new System.Drawing.Point(0, 0);
            this.btnSelectArticle.Name = "btnSelectArticle";
            this.btnSelectArticle.Size = new System.Drawing.Size(687, 60);
            this.btnSelectArticle.TabIndex = 0;
            this.btnSelectArticle.Text = "Избор на артикул";
            this.btnSelectArticle.Click += new System.EventHandler(this.btnSelectArticle_Click);
            // 
            // btnEndOfReceiving
            // 
            this.btnEndOfReceiving.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnEndOfReceiving.Appearance.Options.UseFont = true;
            this.btnEndOfReceiving.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEndOfReceiving.Location = new System.Drawing.Point(857, 0);
            this.btnEndOfReceiving.Name = "btnEndOfReceiving";
            this.btnEndOfReceiving.Size = new System.Drawing.Size(252, 60);
            this.btnEndOfReceiving.TabIndex = 1;
            this.btnEndOfReceiving.Text = "Край на сортирането";
            this.btnEndOfReceiving.Click += new System.EventHandler(this.btnEndOfReceiving_Click);
            // 
            // btnPauseControlBlock
            // 
            this.btnPauseControlBlock.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnPauseControlBlock.Appearance.Options.UseFont = true;
            this.btnPauseControlBlock.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPauseControlBlock.Location = new System.Drawing.Point(0, 0);
            this.btnPauseControlBlock.Name = "btnPauseControlBlock";
            this.btnPauseControlBlock.Size = new System.Drawing.Size(170, 60);
            this.btnPauseControlBlock.TabIndex = 0;
            this.btnPauseControlBlock.Text = "Прекъсване";
            this.btnPauseControlBlock.Click += new System.EventHandler(this.btnPauseControlBlock_Click);
            // 
            // controlBlockItemsBindingSource
            // 
            this.controlBlockItemsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.DeliveryControlBlockItemContainer);
            this.controlBlockItemsBindingSource.CurrentChanged += new System.EventHandler(this.controlBlockItemsBindingSource_CurrentChanged);
            // 
            // startup
            // 
            this.startup.Tick += new System.EventHandler(this.startup_Tick);
            // 
            // controlBlockItemsGrid
            // 
            this.controlBlockItemsGrid.DataSource = this.controlBlockItemsBindingSource;
            this.controlBlockItemsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlBlockItemsGrid.Location = new System.Drawing.Point(3, 3);
            this.controlBlockItemsGrid.MainView = this.controlBlockItemsView;
            this.controlBlockItemsGrid.Name = "controlBlockItemsGrid";
            this.controlBlockItemsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.processEdit});
            this.controlBlockItemsGrid.Size = new System.Drawing.Size(1103, 342);
            this.controlBlockItemsGrid.TabIndex = 0;
            this.controlBlockItemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.controlBlockItemsView,
            this.gridView1});
            // 
            // controlBlockItemsView
            // 
            this.controlBlockItemsView.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.controlBlockItemsView.Appearance.Row.Options.UseFont = true;
            this.controlBlockItemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colArticleCode,
            this.colArticleName,
            this.colQuantityCounted,
            this.gridColumn1});
            this.controlBlockItemsView.GridControl = this.controlBlockItemsGrid;
            this.controlBlockItemsView.Name = "controlBlockItemsView";
            this.controlBlockItemsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.controlBlockItemsView.OptionsView.ShowColumnHeaders = false;
            this.controlBlockItemsView.OptionsView.ShowDetailButtons = false;
            this.controlBlockItemsView.OptionsView.ShowGroupPanel = false;
            this.controlBlockItemsView.OptionsView.ShowIndicator = false;
            // 
            // colArticleCode
            // 
            this.colArticleCode.Caption = "Код на артикул";
            this.colArticleCode.FieldName = "ArticleCode";
            this.colArticleCode.Name = "colArticleCode";
            this.colArticleCode.OptionsColumn.AllowEdit = false;
            this.colArticleCode.OptionsColumn.FixedWidth = true;
            this.colArticleCode.OptionsColumn.ReadOnly = true;
            this.colArticleCode.Visible = true;
            this.colArticleCode.VisibleIndex = 0;
            this.colArticleCode.Width = 200;
            // 
            // colArticleName
            // 
            this.colArticleName.Caption = "Артикулно описание";
            this.colArticleName.FieldName = "ArticleName";
            this.colArticleName.Name = "colArticleName";
            this.colArticleName.OptionsColumn.AllowEdit = false;
            this.colArticleName.OptionsColumn.ReadOnly = true;
            this.colArticleName.Visible = true;
            this.colArticleName.VisibleIndex = 1;
            this.colArticleName.Width = 302;
            // 
            // colQuantityCounted
            // 
            this.colQuantityCounted.Caption = "Сортирано количество";
            this.colQuantityCounted.FieldName = "QuantityCounted";
            this.colQuantityCounted.Name = "colQuantityCounted";
            this.colQuantityCounted.OptionsColumn.AllowEdit = false;
            this.colQuantityCounted.OptionsColumn.FixedWidth = true;
            this.colQuantityCounted.OptionsColumn.ReadOnly = true;
            this.colQuantityCounted.Visible = true;
            this.colQuantityCounted.VisibleIndex = 2;
            this.colQuantityCounted.Width = 140;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = " ";
            this.gridColumn1.ColumnEdit = this.processEdit;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumn1.Width = 140;
            // 
            // processEdit
            // 
            this.processEdit.AutoHeight = false;
            this.processEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.plus32, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", 3, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "   ", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", 0, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.print32, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", 2, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "   ", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", 0, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.minus32, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", 1, null, true)});
            this.processEdit.Name = "processEdit";
            this.processEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.processEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.processEdit_ButtonClick);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.controlBlockItemsGrid;
            this.gridView1.Name = "gridView1";
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.tableLayoutPanel1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 100);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1109, 697);
            this.panelControl3.TabIndex = 2;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.controlBlockItemsGrid, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.controlBlockScanItemsGrid, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1109, 697);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // controlBlockScanItemsGrid
            // 
            this.controlBlockScanItemsGrid.DataSource = this.controlBlockScanItemsBindingSource;
            this.controlBlockScanItemsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlBlockScanItemsGrid.Location = new System.Drawing.Point(3, 351);
            this.controlBlockScanItemsGrid.MainView = this.controlBlockScanItemsView;
            this.controlBlockScanItemsGrid.Name = "controlBlockScanItemsGrid";
            this.controlBlockScanItemsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.processEdit2});
            this.controlBlockScanItemsGrid.Size = new System.Drawing.Size(1103, 343);
            this.controlBlockScanItemsGrid.TabIndex = 1;
            this.controlBlockScanItemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.controlBlockScanItemsView});
            // 
            // controlBlockScanItemsBindingSource
            // 
            this.controlBlockScanItemsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.DeliveryControlBlockScanItemContainer);
            // 
            // controlBlockScanItemsView
            // 
            this.controlBlockScanItemsView.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.controlBlockScanItemsView.Appearance.Row.Options.UseFont = true;
            this.controlBlockScanItemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPackageId,
            this.colLot,
            this.colQuantityCounted1,
            this.gridColumn2});
            this.controlBlockScanItemsView.GridControl = this.controlBlockScanItemsGrid;
            this.controlBlockScanItemsView.Name = "controlBlockScanItemsView";
            this.controlBlockScanItemsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.controlBlockScanItemsView.OptionsView.ShowColumnHeaders = false;
            this.controlBlockScanItemsView.OptionsView.ShowGroupPanel = false;
            this.controlBlockScanItemsView.OptionsView.ShowIndicator = false;
            // 
            // colPackageId
            // 
            this.colPackageId.FieldName = "PackageNum";
            this.colPackageId.Name = "colPackageId";
            this.colPackageId.OptionsColumn.AllowEdit = false;
            this.colPackageId.OptionsColumn.ReadOnly = true;
            // 
            // colLot
            // 
            this.colLot.FieldName = "Usr2";
            this.colLot.Name = "colLot";
            this.colLot.OptionsColumn.AllowEdit = false;
            this.colLot.OptionsColumn.ReadOnly = true;
            this.colLot.Visible = true;
            this.colLot.VisibleIndex = 0;
            this.colLot.Width = 513;
            // 
            // colQuantityCounted1
            // 
            this.colQuantityCounted1.FieldName = "QuantityCounted";
            this.colQuantityCounted1.Name = "colQuantityCounted1";
            this.colQuantityCounted1.OptionsColumn.AllowEdit = false;
            this.colQuantityCounted1.OptionsColumn.ReadOnly = true;
            this.colQuantityCounted1.Visible = true;
            this.colQuantityCounted1.VisibleIndex = 1;
            this.colQuantityCounted1.Width = 513;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = " ";
            this.gridColumn2.ColumnEdit = this.processEdit2;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.FixedWidth = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 100;
            // 
            // processEdit2
            // 
            this.processEdit2.AutoHeight = false;
            this.processEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.print32, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", 2, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.minus32, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", 1, null, true)});
            this.processEdit2.Name = "processEdit2";
            this.processEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.processEdit2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.processEdit2_ButtonClick);
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.SupplierLabel);
            this.panelControl4.Controls.Add(this.DocumentLabel);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(1109, 100);
            this.panelControl4.TabIndex = 3;
            // 
            // SupplierLabel
            // 
            this.SupplierLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SupplierLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.SupplierLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.SupplierLabel.Location = new System.Drawing.Point(0, 49);
            this.SupplierLabel.Name = "SupplierLabel";
            this.SupplierLabel.Size = new System.Drawing.Size(1109, 45);
            this.SupplierLabel.TabIndex = 1;
            this.SupplierLabel.Text = "Доставчик";
            // 
            // DocumentLabel
            // 
            this.DocumentLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DocumentLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.DocumentLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DocumentLabel.Location = new System.Drawing.Point(0, 0);
            this.DocumentLabel.Name = "DocumentLabel";
            this.DocumentLabel.Size = new System.Drawing.Size(1109, 49);
            this.DocumentLabel.TabIndex = 0;
            this.DocumentLabel.Text = "Документ";
            // 
            // detailsRefill
            // 
            this.detailsRefill.Tick += new System.EventHandler(this.detailsRefill_Tick);
            // 
            // DeliveryControlBlockEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1109, 857);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DeliveryControlBlockEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Сортиране на артикули по доставка";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DeliveryControlBlockEditor_FormClosing);
            this.Load += new System.EventHandler(this.DeliveryControlBlockEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.deliveryDocumentContainerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.controlBlockItemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlBlockItemsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlBlockItemsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.processEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.controlBlockScanItemsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlBlockScanItemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlBlockScanItemsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.processEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingSource deliveryDocumentContainerBindingSource;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnSelectArticle;
        private DevExpress.XtraEditors.SimpleButton btnEndOfReceiving;
        private DevExpress.XtraEditors.SimpleButton btnPauseControlBlock;
        private System.Windows.Forms.BindingSource controlBlockItemsBindingSource;
        private System.Windows.Forms.Timer startup;
        private DevExpress.XtraGrid.GridControl controlBlockItemsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView controlBlockItemsView;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleCode;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityCounted;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit processEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl SupplierLabel;
        private DevExpress.XtraEditors.LabelControl DocumentLabel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraGrid.GridControl controlBlockScanItemsGrid;
        private System.Windows.Forms.BindingSource controlBlockScanItemsBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView controlBlockScanItemsView;
        private DevExpress.XtraGrid.Columns.GridColumn colPackageId;
        private DevExpress.XtraGrid.Columns.GridColumn colLot;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityCounted1;
        private System.Windows.Forms.Timer detailsRefill;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit processEdit2;
    }
}
