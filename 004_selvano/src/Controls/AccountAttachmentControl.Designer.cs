namespace selvano.Controls
{
    partial class AccountAttachmentControl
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
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            this.colIsDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AttachmentsGrid = new DevExpress.XtraGrid.GridControl();
            this.attachmentsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.AttachmentsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcess = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProcessEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.bm = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.BtnOpenAttachment = new DevExpress.XtraBars.BarButtonItem();
            this.BtnDeleteAttachment = new DevExpress.XtraBars.BarButtonItem();
            this.ProcessPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.AttachmentsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attachmentsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttachmentsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessPopup)).BeginInit();
            this.SuspendLayout();
            // 
            // colIsDeleted
            // 
            this.colIsDeleted.FieldName = "IsDeleted";
            this.colIsDeleted.Name = "colIsDeleted";
            // 
            // AttachmentsGrid
            // 
            this.AttachmentsGrid.DataSource = this.attachmentsBindingSource;
            this.AttachmentsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AttachmentsGrid.Location = new System.Drawing.Point(0, 0);
            this.AttachmentsGrid.MainView = this.AttachmentsView;
            this.AttachmentsGrid.Name = "AttachmentsGrid";
            this.AttachmentsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ProcessEdit});
            this.AttachmentsGrid.Size = new System.Drawing.Size(968, 455);
            this.AttachmentsGrid.TabIndex = 0;
            this.AttachmentsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.AttachmentsView});
            // 
            // attachmentsBindingSource
            // 
            this.attachmentsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.DciRelationToCrmAccountContainer);
            // 
            // AttachmentsView
            // 
            this.AttachmentsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTitle,
            this.colRegBy,
            this.colRegDate,
            this.colProcess,
            this.colIsDeleted});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colIsDeleted;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Strikeout, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            formatConditionRuleValue1.Appearance.Options.UseFont = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = true;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            this.AttachmentsView.FormatRules.Add(gridFormatRule1);
            this.AttachmentsView.GridControl = this.AttachmentsGrid;
            this.AttachmentsView.Name = "AttachmentsView";
            this.AttachmentsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.AttachmentsView.OptionsView.EnableAppearanceEvenRow = true;
            this.AttachmentsView.OptionsView.EnableAppearanceOddRow = true;
            this.AttachmentsView.OptionsView.ShowGroupPanel = false;
            this.AttachmentsView.OptionsView.ShowIndicator = false;
            this.AttachmentsView.DoubleClick += new System.EventHandler(this.AttachmentsView_DoubleClick);
            // 
            // colTitle
            // 
            this.colTitle.Caption = "Документ";
            this.colTitle.FieldName = "Title";
            this.colTitle.Name = "colTitle";
            this.colTitle.OptionsColumn.AllowEdit = false;
            this.colTitle.OptionsColumn.ReadOnly = true;
            this.colTitle.Visible = true;
            this.colTitle.VisibleIndex = 0;
            this.colTitle.Width = 671;
            // 
            // colRegBy
            // 
            this.colRegBy.Caption = "Създал";
            this.colRegBy.FieldName = "RegBy";
            this.colRegBy.Name = "colRegBy";
            this.colRegBy.OptionsColumn.AllowEdit = false;
            this.colRegBy.OptionsColumn.FixedWidth = true;
            this.colRegBy.OptionsColumn.ReadOnly = true;
            this.colRegBy.Visible = true;
            this.colRegBy.VisibleIndex = 1;
            this.colRegBy.Width = 120;
            // 
            // colRegDate
            // 
            this.colRegDate.Caption = "Дата";
            this.colRegDate.FieldName = "RegDate";
            this.colRegDate.Name = "colRegDate";
            this.colRegDate.OptionsColumn.AllowEdit = false;
            this.colRegDate.OptionsColumn.FixedWidth = true;
            this.colRegDate.OptionsColumn.ReadOnly = true;
            this.colRegDate.Visible = true;
            this.colRegDate.VisibleIndex = 2;
            this.colRegDate.Width = 120;
            // 
            // colProcess
            // 
            this.colProcess.Caption = " ";
            this.colProcess.ColumnEdit = this.ProcessEdit;
            this.colProcess.FieldName = "Process";
            this.colProcess.Name = "colProcess";
            this.colProcess.OptionsColumn.FixedWidth = true;
            this.colProcess.Visible = true;
            this.colProcess.VisibleIndex = 3;
            this.colProcess.Width = 100;
            // 
            // ProcessEdit
            // 
            this.ProcessEdit.AutoHeight = false;
            this.ProcessEdit.Name = "ProcessEdit";
            this.ProcessEdit.Click += new System.EventHandler(this.ProcessEdit_Click);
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
            this.BtnOpenAttachment,
            this.BtnDeleteAttachment});
            this.bm.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(968, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 455);
            this.barDockControlBottom.Size = new System.Drawing.Size(968, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 455);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(968, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 455);
            // 
            // BtnOpenAttachment
            // 
            this.BtnOpenAttachment.Caption = "<size=+2><b>Зареждане</b></size><br>Зарежда документа в подходящ редактор";
            this.BtnOpenAttachment.Id = 0;
            this.BtnOpenAttachment.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnOpenAttachment.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.BtnOpenAttachment.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnOpenAttachment.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.BtnOpenAttachment.Name = "BtnOpenAttachment";
            this.BtnOpenAttachment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnOpenAttachment_ItemClick);
            // 
            // BtnDeleteAttachment
            // 
            this.BtnDeleteAttachment.Caption = "<size=+2><b>Изтриване</b></size><br>Изтрива документа";
            this.BtnDeleteAttachment.Id = 1;
            this.BtnDeleteAttachment.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnDeleteAttachment.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.BtnDeleteAttachment.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnDeleteAttachment.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.BtnDeleteAttachment.Name = "BtnDeleteAttachment";
            this.BtnDeleteAttachment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnDeleteAttachment_ItemClick);
            // 
            // ProcessPopup
            // 
            this.ProcessPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnOpenAttachment),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnDeleteAttachment)});
            this.ProcessPopup.Manager = this.bm;
            this.ProcessPopup.MenuCaption = "Обработка на документ";
            this.ProcessPopup.Name = "ProcessPopup";
            this.ProcessPopup.ShowCaption = true;
            // 
            // AccountAttachmentControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.AttachmentsGrid);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "AccountAttachmentControl";
            this.Size = new System.Drawing.Size(968, 455);
            ((System.ComponentModel.ISupportInitialize)(this.AttachmentsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attachmentsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttachmentsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessPopup)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl AttachmentsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView AttachmentsView;
        private System.Windows.Forms.BindingSource attachmentsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colProcess;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit ProcessEdit;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu ProcessPopup;
        private DevExpress.XtraBars.BarButtonItem BtnOpenAttachment;
        private DevExpress.XtraBars.BarButtonItem BtnDeleteAttachment;
        private DevExpress.XtraGrid.Columns.GridColumn colRegBy;
        private DevExpress.XtraGrid.Columns.GridColumn colRegDate;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDeleted;
    }
}
