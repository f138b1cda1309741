namespace dordania.Picking
{
    partial class PickingEnterQuantityLotStornoForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PickingEnterQuantityLotStornoForm));
            this.BtnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.BtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ArticleCode = new DevExpress.XtraEditors.LabelControl();
            this.ArticleDesctiption = new DevExpress.XtraEditors.LabelControl();
            this.QuantityDocumentEdit = new DevExpress.XtraEditors.LabelControl();
            this.QuantityCountedEdit = new DevExpress.XtraEditors.LabelControl();
            this.QuantityLeftEdit = new DevExpress.XtraEditors.LabelControl();
            this.QuantityEdit = new DevExpress.XtraEditors.CalcEdit();
            this.pickingControlBlockAnnouncedItemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.announcedItemsGrid = new DevExpress.XtraGrid.GridControl();
            this.announcedItemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLocationString = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityDocument = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityCounted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityLeft = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.QuantityEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pickingControlBlockAnnouncedItemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.announcedItemsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.announcedItemsView)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnStorno
            // 
            this.BtnStorno.Appearance.BackColor = System.Drawing.Color.Red;
            this.BtnStorno.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BtnStorno.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtnStorno.Appearance.Options.UseBackColor = true;
            this.BtnStorno.Appearance.Options.UseFont = true;
            this.BtnStorno.Appearance.Options.UseForeColor = true;
            this.BtnStorno.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtnStorno.Location = new System.Drawing.Point(12, 499);
            this.BtnStorno.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.BtnStorno.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnStorno.Name = "BtnStorno";
            this.BtnStorno.Size = new System.Drawing.Size(204, 39);
            this.BtnStorno.TabIndex = 0;
            this.BtnStorno.Text = "Сторниране";
            this.BtnStorno.Click += new System.EventHandler(this.BtnStorno_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BtnCancel.Appearance.Options.UseFont = true;
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(455, 499);
            this.BtnCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.BtnCancel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(133, 39);
            this.BtnCancel.TabIndex = 0;
            this.BtnCancel.Text = "Отказ";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(12, 462);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(184, 19);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Въведете количество";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl2.Location = new System.Drawing.Point(0, 0);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.labelControl2.Size = new System.Drawing.Size(600, 34);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Сторниране на количества";
            // 
            // ArticleCode
            // 
            this.ArticleCode.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ArticleCode.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ArticleCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ArticleCode.Location = new System.Drawing.Point(12, 49);
            this.ArticleCode.Name = "ArticleCode";
            this.ArticleCode.Size = new System.Drawing.Size(510, 19);
            this.ArticleCode.TabIndex = 4;
            this.ArticleCode.Text = "Артикул:";
            // 
            // ArticleDesctiption
            // 
            this.ArticleDesctiption.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ArticleDesctiption.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ArticleDesctiption.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.ArticleDesctiption.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ArticleDesctiption.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ArticleDesctiption.Location = new System.Drawing.Point(12, 76);
            this.ArticleDesctiption.Name = "ArticleDesctiption";
            this.ArticleDesctiption.Size = new System.Drawing.Size(510, 53);
            this.ArticleDesctiption.TabIndex = 5;
            this.ArticleDesctiption.Text = "Описание:";
            // 
            // QuantityDocumentEdit
            // 
            this.QuantityDocumentEdit.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.QuantityDocumentEdit.Appearance.ForeColor = System.Drawing.Color.Red;
            this.QuantityDocumentEdit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.QuantityDocumentEdit.Location = new System.Drawing.Point(12, 138);
            this.QuantityDocumentEdit.Name = "QuantityDocumentEdit";
            this.QuantityDocumentEdit.Size = new System.Drawing.Size(240, 19);
            this.QuantityDocumentEdit.TabIndex = 6;
            this.QuantityDocumentEdit.Text = "По документ:";
            // 
            // QuantityCountedEdit
            // 
            this.QuantityCountedEdit.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.QuantityCountedEdit.Appearance.ForeColor = System.Drawing.Color.Red;
            this.QuantityCountedEdit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.QuantityCountedEdit.Location = new System.Drawing.Point(348, 138);
            this.QuantityCountedEdit.Name = "QuantityCountedEdit";
            this.QuantityCountedEdit.Size = new System.Drawing.Size(240, 19);
            this.QuantityCountedEdit.TabIndex = 7;
            this.QuantityCountedEdit.Text = "Преброени:";
            // 
            // QuantityLeftEdit
            // 
            this.QuantityLeftEdit.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.QuantityLeftEdit.Appearance.ForeColor = System.Drawing.Color.Red;
            this.QuantityLeftEdit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.QuantityLeftEdit.Location = new System.Drawing.Point(12, 166);
            this.QuantityLeftEdit.Name = "QuantityLeftEdit";
            this.QuantityLeftEdit.Size = new System.Drawing.Size(240, 19);
            this.QuantityLeftEdit.TabIndex = 8;
            this.QuantityLeftEdit.Text = "Остават:";
            // 
            // QuantityEdit
            // 
            this.QuantityEdit.Location = new System.Drawing.Point(202, 459);
            this.QuantityEdit.Name = "QuantityEdit";
            this.QuantityEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.QuantityEdit.Properties.Appearance.Options.UseFont = true;
            this.QuantityEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.QuantityEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.QuantityEdit.Size = new System.Drawing.Size(386, 26);
            this.QuantityEdit.TabIndex = 2;
            // 
            // pickingControlBlockAnnouncedItemsBindingSource
            // 
            this.pickingControlBlockAnnouncedItemsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.PickingControlBlockAnnouncedItemContainer);
            // 
            // announcedItemsGrid
            // 
            this.announcedItemsGrid.DataSource = this.pickingControlBlockAnnouncedItemsBindingSource;
            this.announcedItemsGrid.Location = new System.Drawing.Point(12, 191);
            this.announcedItemsGrid.MainView = this.announcedItemsView;
            this.announcedItemsGrid.Name = "announcedItemsGrid";
            this.announcedItemsGrid.Size = new System.Drawing.Size(576, 254);
            this.announcedItemsGrid.TabIndex = 17;
            this.announcedItemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.announcedItemsView});
            // 
            // announcedItemsView
            // 
            this.announcedItemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLocationString,
            this.colLot,
            this.colQuantityDocument,
            this.colQuantityCounted,
            this.colQuantityLeft});
            this.announcedItemsView.GridControl = this.announcedItemsGrid;
            this.announcedItemsView.Name = "announcedItemsView";
            this.announcedItemsView.OptionsBehavior.Editable = false;
            this.announcedItemsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.announcedItemsView.OptionsView.EnableAppearanceEvenRow = true;
            this.announcedItemsView.OptionsView.EnableAppearanceOddRow = true;
            this.announcedItemsView.OptionsView.ShowGroupPanel = false;
            this.announcedItemsView.OptionsView.ShowIndicator = false;
            // 
            // colLocationString
            // 
            this.colLocationString.Caption = "Адрес";
            this.colLocationString.FieldName = "LocationString";
            this.colLocationString.Name = "colLocationString";
            this.colLocationString.Visible = true;
            this.colLocationString.VisibleIndex = 0;
            this.colLocationString.Width = 183;
            // 
            // colLot
            // 
            this.colLot.Caption = "Партида";
            this.colLot.FieldName = "Lot";
            this.colLot.Name = "colLot";
            this.colLot.OptionsColumn.FixedWidth = true;
            this.colLot.Visible = true;
            this.colLot.VisibleIndex = 1;
            // 
            // colQuantityDocument
            // 
            this.colQuantityDocument.Caption = "Резервирани";
            this.colQuantityDocument.FieldName = "QuantityDocument";
            this.colQuantityDocument.Name = "colQuantityDocument";
            this.colQuantityDocument.OptionsColumn.FixedWidth = true;
            this.colQuantityDocument.Visible = true;
            this.colQuantityDocument.VisibleIndex = 2;
            // 
            // colQuantityCounted
            // 
            this.colQuantityCounted.Caption = "Набрани";
            this.colQuantityCounted.FieldName = "QuantityCounted";
            this.colQuantityCounted.Name = "colQuantityCounted";
            this.colQuantityCounted.OptionsColumn.FixedWidth = true;
            this.colQuantityCounted.Visible = true;
            this.colQuantityCounted.VisibleIndex = 3;
            // 
            // colQuantityLeft
            // 
            this.colQuantityLeft.Caption = "Остават";
            this.colQuantityLeft.FieldName = "QuantityLeft";
            this.colQuantityLeft.Name = "colQuantityLeft";
            this.colQuantityLeft.OptionsColumn.FixedWidth = true;
            this.colQuantityLeft.Visible = true;
            this.colQuantityLeft.VisibleIndex = 4;
            // 
            // PickingEnterQuantityLotStornoForm
            // 
            this.AcceptButton = this.BtnStorno;
            this.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(600, 550);
            this.Controls.Add(this.announcedItemsGrid);
            this.Controls.Add(this.QuantityLeftEdit);
            this.Controls.Add(this.QuantityCountedEdit);
            this.Controls.Add(this.QuantityDocumentEdit);
            this.Controls.Add(this.ArticleDesctiption);
            this.Controls.Add(this.ArticleCode);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnStorno);
            this.Controls.Add(this.QuantityEdit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PickingEnterQuantityLotStornoForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Scan barcode";
            this.Load += new System.EventHandler(this.EnterQuantityStornoForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.QuantityEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pickingControlBlockAnnouncedItemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.announcedItemsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.announcedItemsView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton BtnStorno;
        private DevExpress.XtraEditors.SimpleButton BtnCancel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl ArticleCode;
        private DevExpress.XtraEditors.LabelControl ArticleDesctiption;
        private DevExpress.XtraEditors.LabelControl QuantityDocumentEdit;
        private DevExpress.XtraEditors.LabelControl QuantityCountedEdit;
        private DevExpress.XtraEditors.LabelControl QuantityLeftEdit;
        private DevExpress.XtraEditors.CalcEdit QuantityEdit;
        private System.Windows.Forms.BindingSource pickingControlBlockAnnouncedItemsBindingSource;
        private DevExpress.XtraGrid.GridControl announcedItemsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView announcedItemsView;
        private DevExpress.XtraGrid.Columns.GridColumn colLocationString;
        private DevExpress.XtraGrid.Columns.GridColumn colLot;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityDocument;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityCounted;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityLeft;
    }
}
