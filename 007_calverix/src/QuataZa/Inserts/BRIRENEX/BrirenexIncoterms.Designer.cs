namespace calverix.QuataZa.Inserts.BRIRENEX
{
    partial class BrirenexIncoterms
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.incotermsGrid = new DevExpress.XtraGrid.GridControl();
            this.incotermsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.incotermsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStringCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.processEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefill = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.incotermsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.incotermsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.incotermsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.processEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnSave,
            this.btnRefill});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 3;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.Size = new System.Drawing.Size(878, 117);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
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
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSave);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefill, true);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = " ";
            // 
            // incotermsGrid
            // 
            this.incotermsGrid.DataSource = this.incotermsBindingSource;
            this.incotermsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.incotermsGrid.Location = new System.Drawing.Point(0, 117);
            this.incotermsGrid.MainView = this.incotermsView;
            this.incotermsGrid.MenuManager = this.ribbonControl1;
            this.incotermsGrid.Name = "incotermsGrid";
            this.incotermsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.processEdit});
            this.incotermsGrid.Size = new System.Drawing.Size(878, 433);
            this.incotermsGrid.TabIndex = 1;
            this.incotermsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.incotermsView});
            // 
            // incotermsBindingSource
            // 
            this.incotermsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.FileLookupItem);
            // 
            // incotermsView
            // 
            this.incotermsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStringCode,
            this.colText,
            this.colHint,
            this.gridColumn1});
            this.incotermsView.GridControl = this.incotermsGrid;
            this.incotermsView.Name = "incotermsView";
            this.incotermsView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.incotermsView.OptionsView.ShowGroupPanel = false;
            this.incotermsView.OptionsView.ShowIndicator = false;
            // 
            // colStringCode
            // 
            this.colStringCode.Caption = "Код";
            this.colStringCode.FieldName = "StringCode";
            this.colStringCode.Name = "colStringCode";
            this.colStringCode.OptionsColumn.FixedWidth = true;
            this.colStringCode.Visible = true;
            this.colStringCode.VisibleIndex = 0;
            this.colStringCode.Width = 100;
            // 
            // colText
            // 
            this.colText.Caption = "Име";
            this.colText.FieldName = "Text";
            this.colText.Name = "colText";
            this.colText.Visible = true;
            this.colText.VisibleIndex = 1;
            this.colText.Width = 372;
            // 
            // colHint
            // 
            this.colHint.Caption = "Описание";
            this.colHint.FieldName = "Hint";
            this.colHint.Name = "colHint";
            this.colHint.Visible = true;
            this.colHint.VisibleIndex = 2;
            this.colHint.Width = 374;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = " ";
            this.gridColumn1.ColumnEdit = this.processEdit;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            this.gridColumn1.Width = 30;
            // 
            // processEdit
            // 
            this.processEdit.AutoHeight = false;
            this.processEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::calverix.Images.deleteBlack16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.processEdit.Name = "processEdit";
            this.processEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.processEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.processEdit_ButtonClick);
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Запис";
            this.btnSave.Id = 1;
            this.btnSave.LargeGlyph = global::calverix.Images.Save;
            this.btnSave.Name = "btnSave";
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnRefill
            // 
            this.btnRefill.Caption = "Опресняване";
            this.btnRefill.Id = 2;
            this.btnRefill.LargeGlyph = global::calverix.Images.Refresh;
            this.btnRefill.Name = "btnRefill";
            this.btnRefill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefill_ItemClick);
            // 
            // BrirenexIncoterms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.incotermsGrid);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "BrirenexIncoterms";
            this.Size = new System.Drawing.Size(878, 550);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.incotermsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.incotermsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.incotermsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.processEdit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraGrid.GridControl incotermsGrid;
        private System.Windows.Forms.BindingSource incotermsBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView incotermsView;
        private DevExpress.XtraGrid.Columns.GridColumn colStringCode;
        private DevExpress.XtraGrid.Columns.GridColumn colText;
        private DevExpress.XtraGrid.Columns.GridColumn colHint;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit processEdit;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarButtonItem btnRefill;
    }
}
