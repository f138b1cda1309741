namespace calverix.QuataZa.Inserts.Administrative
{
    partial class FileLookupsBrowser
    {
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
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.fileLookupsGrid = new DevExpress.XtraGrid.GridControl();
            this.fileLookupsBindingSource = new System.Windows.Forms.BindingSource();
            this.fileLookupsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLanguage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fileLookupItemsGrid = new DevExpress.XtraGrid.GridControl();
            this.fileLookupItemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.fileLookupItemsBindingSource = new System.Windows.Forms.BindingSource();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStringCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ItemsRefill = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileLookupsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileLookupsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileLookupsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileLookupItemsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileLookupItemsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileLookupItemsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.fileLookupsGrid);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.fileLookupItemsGrid);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1153, 807);
            this.splitContainerControl1.SplitterPosition = 415;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // fileLookupsGrid
            // 
            this.fileLookupsGrid.DataSource = this.fileLookupsBindingSource;
            this.fileLookupsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileLookupsGrid.Location = new System.Drawing.Point(0, 0);
            this.fileLookupsGrid.MainView = this.fileLookupsView;
            this.fileLookupsGrid.Name = "fileLookupsGrid";
            this.fileLookupsGrid.Size = new System.Drawing.Size(415, 807);
            this.fileLookupsGrid.TabIndex = 0;
            this.fileLookupsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.fileLookupsView});
            // 
            // fileLookupsBindingSource
            // 
            this.fileLookupsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.FileLookup);
            this.fileLookupsBindingSource.CurrentChanged += new System.EventHandler(this.fileLookupsBindingSource_CurrentChanged);
            // 
            // fileLookupsView
            // 
            this.fileLookupsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colLanguage});
            this.fileLookupsView.GridControl = this.fileLookupsGrid;
            this.fileLookupsView.Name = "fileLookupsView";
            this.fileLookupsView.OptionsBehavior.Editable = false;
            this.fileLookupsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.fileLookupsView.OptionsView.ShowColumnHeaders = false;
            this.fileLookupsView.OptionsView.ShowDetailButtons = false;
            this.fileLookupsView.OptionsView.ShowGroupPanel = false;
            this.fileLookupsView.OptionsView.ShowIndicator = false;
            this.fileLookupsView.OptionsView.ShowPreview = true;
            this.fileLookupsView.PreviewFieldName = "Note";
            // 
            // colName
            // 
            this.colName.Caption = "И";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // colLanguage
            // 
            this.colLanguage.FieldName = "Language";
            this.colLanguage.Name = "colLanguage";
            this.colLanguage.OptionsColumn.FixedWidth = true;
            this.colLanguage.Visible = true;
            this.colLanguage.VisibleIndex = 1;
            // 
            // fileLookupItemsGrid
            // 
            this.fileLookupItemsGrid.DataSource = this.fileLookupItemsBindingSource;
            this.fileLookupItemsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileLookupItemsGrid.Location = new System.Drawing.Point(0, 0);
            this.fileLookupItemsGrid.MainView = this.fileLookupItemsView;
            this.fileLookupItemsGrid.Name = "fileLookupItemsGrid";
            this.fileLookupItemsGrid.Size = new System.Drawing.Size(733, 807);
            this.fileLookupItemsGrid.TabIndex = 0;
            this.fileLookupItemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.fileLookupItemsView});
            // 
            // fileLookupItemsView
            // 
            this.fileLookupItemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colStringCode,
            this.colText});
            this.fileLookupItemsView.GridControl = this.fileLookupItemsGrid;
            this.fileLookupItemsView.Name = "fileLookupItemsView";
            this.fileLookupItemsView.OptionsBehavior.Editable = false;
            this.fileLookupItemsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.fileLookupItemsView.OptionsView.ShowGroupPanel = false;
            this.fileLookupItemsView.OptionsView.ShowIndicator = false;
            // 
            // fileLookupItemsBindingSource
            // 
            this.fileLookupItemsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.FileLookupItem);
            // 
            // colCode
            // 
            this.colCode.Caption = "Код (числов)";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.OptionsColumn.FixedWidth = true;
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            this.colCode.Width = 120;
            // 
            // colStringCode
            // 
            this.colStringCode.Caption = "Код (символен)";
            this.colStringCode.FieldName = "StringCode";
            this.colStringCode.Name = "colStringCode";
            this.colStringCode.OptionsColumn.FixedWidth = true;
            this.colStringCode.Visible = true;
            this.colStringCode.VisibleIndex = 1;
            this.colStringCode.Width = 120;
            // 
            // colText
            // 
            this.colText.Caption = "Текст";
            this.colText.FieldName = "Text";
            this.colText.Name = "colText";
            this.colText.Visible = true;
            this.colText.VisibleIndex = 2;
            this.colText.Width = 491;
            // 
            // ItemsRefill
            // 
            this.ItemsRefill.Tick += new System.EventHandler(this.ItemsRefill_Tick);
            // 
            // FileLookupsBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "FileLookupsBrowser";
            this.Size = new System.Drawing.Size(1153, 807);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fileLookupsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileLookupsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileLookupsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileLookupItemsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileLookupItemsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileLookupItemsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl fileLookupsGrid;
        private System.Windows.Forms.BindingSource fileLookupsBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView fileLookupsView;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colLanguage;
        private DevExpress.XtraGrid.GridControl fileLookupItemsGrid;
        private System.Windows.Forms.BindingSource fileLookupItemsBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView fileLookupItemsView;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colStringCode;
        private DevExpress.XtraGrid.Columns.GridColumn colText;
        private System.Windows.Forms.Timer ItemsRefill;
    }
}
