namespace calverix.QuataZa.Inserts.CRM
{
    partial class ShipmentRequestRoleConf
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
            this.vGridControl1 = new DevExpress.XtraVerticalGrid.VGridControl();
            this.configBindingSource = new System.Windows.Forms.BindingSource();
            this.rowCanCancel = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowCanChat = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowCanConfirm = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowCanDeleteAttachedDocument = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowCanGetFeedback = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowCanMakeOrder = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowCanOffer = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowCanSave = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.CanCancelEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.CanChatEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.CanConfirmEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.CanDeleteAttachedDocumentEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.CanGetFeedbackEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.CanMakeOrderEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.CanOfferEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.CanSaveEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.brirenexModuleEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.brirenexModulesBindingSource = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.configBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CanCancelEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CanChatEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CanConfirmEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CanDeleteAttachedDocumentEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CanGetFeedbackEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CanMakeOrderEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CanOfferEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CanSaveEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brirenexModuleEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brirenexModulesBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // vGridControl1
            // 
            this.vGridControl1.Cursor = System.Windows.Forms.Cursors.SizeNS;
            this.vGridControl1.DataSource = this.configBindingSource;
            this.vGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vGridControl1.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.SingleRecordView;
            this.vGridControl1.Location = new System.Drawing.Point(0, 28);
            this.vGridControl1.Name = "vGridControl1";
            this.vGridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.CanCancelEdit,
            this.CanChatEdit,
            this.CanConfirmEdit,
            this.CanDeleteAttachedDocumentEdit,
            this.CanGetFeedbackEdit,
            this.CanMakeOrderEdit,
            this.CanOfferEdit,
            this.CanSaveEdit});
            this.vGridControl1.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowCanCancel,
            this.rowCanChat,
            this.rowCanConfirm,
            this.rowCanDeleteAttachedDocument,
            this.rowCanGetFeedback,
            this.rowCanMakeOrder,
            this.rowCanOffer,
            this.rowCanSave});
            this.vGridControl1.Size = new System.Drawing.Size(590, 554);
            this.vGridControl1.TabIndex = 0;
            // 
            // configBindingSource
            // 
            this.configBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ShipmentRequestRoleConfig);
            // 
            // rowCanCancel
            // 
            this.rowCanCancel.Name = "rowCanCancel";
            this.rowCanCancel.Properties.Caption = "Може да отказва запитване";
            this.rowCanCancel.Properties.FieldName = "CanCancel";
            this.rowCanCancel.Properties.RowEdit = this.CanCancelEdit;
            // 
            // rowCanChat
            // 
            this.rowCanChat.Name = "rowCanChat";
            this.rowCanChat.Properties.Caption = "Може да ползва чата";
            this.rowCanChat.Properties.FieldName = "CanChat";
            this.rowCanChat.Properties.RowEdit = this.CanChatEdit;
            // 
            // rowCanConfirm
            // 
            this.rowCanConfirm.Name = "rowCanConfirm";
            this.rowCanConfirm.Properties.Caption = "Може да потвърждава запитване";
            this.rowCanConfirm.Properties.FieldName = "CanConfirm";
            this.rowCanConfirm.Properties.RowEdit = this.CanConfirmEdit;
            // 
            // rowCanDeleteAttachedDocument
            // 
            this.rowCanDeleteAttachedDocument.Name = "rowCanDeleteAttachedDocument";
            this.rowCanDeleteAttachedDocument.Properties.Caption = "Може да изтрива прикачен документ";
            this.rowCanDeleteAttachedDocument.Properties.FieldName = "CanDeleteAttachedDocument";
            this.rowCanDeleteAttachedDocument.Properties.RowEdit = this.CanDeleteAttachedDocumentEdit;
            // 
            // rowCanGetFeedback
            // 
            this.rowCanGetFeedback.Name = "rowCanGetFeedback";
            this.rowCanGetFeedback.Properties.Caption = "Може да регистрира feedback";
            this.rowCanGetFeedback.Properties.FieldName = "CanGetFeedback";
            this.rowCanGetFeedback.Properties.RowEdit = this.CanGetFeedbackEdit;
            // 
            // rowCanMakeOrder
            // 
            this.rowCanMakeOrder.Name = "rowCanMakeOrder";
            this.rowCanMakeOrder.Properties.Caption = "Може да прави заявка";
            this.rowCanMakeOrder.Properties.FieldName = "CanMakeOrder";
            this.rowCanMakeOrder.Properties.RowEdit = this.CanMakeOrderEdit;
            // 
            // rowCanOffer
            // 
            this.rowCanOffer.Name = "rowCanOffer";
            this.rowCanOffer.Properties.Caption = "Може да оферира";
            this.rowCanOffer.Properties.FieldName = "CanOffer";
            this.rowCanOffer.Properties.RowEdit = this.CanOfferEdit;
            // 
            // rowCanSave
            // 
            this.rowCanSave.Name = "rowCanSave";
            this.rowCanSave.Properties.Caption = "Може да променя запитването";
            this.rowCanSave.Properties.FieldName = "CanSave";
            this.rowCanSave.Properties.RowEdit = this.CanSaveEdit;
            // 
            // CanCancelEdit
            // 
            this.CanCancelEdit.AutoHeight = false;
            this.CanCancelEdit.Name = "CanCancelEdit";
            this.CanCancelEdit.CheckedChanged += new System.EventHandler(this.CanCancelEdit_CheckedChanged);
            // 
            // CanChatEdit
            // 
            this.CanChatEdit.AutoHeight = false;
            this.CanChatEdit.Name = "CanChatEdit";
            this.CanChatEdit.CheckedChanged += new System.EventHandler(this.CanCancelEdit_CheckedChanged);
            // 
            // CanConfirmEdit
            // 
            this.CanConfirmEdit.AutoHeight = false;
            this.CanConfirmEdit.Name = "CanConfirmEdit";
            this.CanConfirmEdit.CheckedChanged += new System.EventHandler(this.CanCancelEdit_CheckedChanged);
            // 
            // CanDeleteAttachedDocumentEdit
            // 
            this.CanDeleteAttachedDocumentEdit.AutoHeight = false;
            this.CanDeleteAttachedDocumentEdit.Name = "CanDeleteAttachedDocumentEdit";
            this.CanDeleteAttachedDocumentEdit.CheckedChanged += new System.EventHandler(this.CanCancelEdit_CheckedChanged);
            // 
            // CanGetFeedbackEdit
            // 
            this.CanGetFeedbackEdit.AutoHeight = false;
            this.CanGetFeedbackEdit.Name = "CanGetFeedbackEdit";
            this.CanGetFeedbackEdit.CheckedChanged += new System.EventHandler(this.CanCancelEdit_CheckedChanged);
            // 
            // CanMakeOrderEdit
            // 
            this.CanMakeOrderEdit.AutoHeight = false;
            this.CanMakeOrderEdit.Name = "CanMakeOrderEdit";
            this.CanMakeOrderEdit.CheckedChanged += new System.EventHandler(this.CanCancelEdit_CheckedChanged);
            // 
            // CanOfferEdit
            // 
            this.CanOfferEdit.AutoHeight = false;
            this.CanOfferEdit.Name = "CanOfferEdit";
            this.CanOfferEdit.CheckedChanged += new System.EventHandler(this.CanCancelEdit_CheckedChanged);
            // 
            // CanSaveEdit
            // 
            this.CanSaveEdit.AutoHeight = false;
            this.CanSaveEdit.Name = "CanSaveEdit";
            this.CanSaveEdit.CheckedChanged += new System.EventHandler(this.CanCancelEdit_CheckedChanged);
            // 
            // layoutControl1
            // 
            this.layoutControl1.AutoScroll = false;
            this.layoutControl1.Controls.Add(this.brirenexModuleEdit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.OptionsView.UseSkinIndents = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(590, 28);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(590, 30);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // brirenexModuleEdit
            // 
            this.brirenexModuleEdit.Location = new System.Drawing.Point(42, 5);
            this.brirenexModuleEdit.Name = "brirenexModuleEdit";
            this.brirenexModuleEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.brirenexModuleEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CompanyName", "Company Name", 85, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.brirenexModuleEdit.Properties.DataSource = this.brirenexModulesBindingSource;
            this.brirenexModuleEdit.Properties.DisplayMember = "CompanyName";
            this.brirenexModuleEdit.Properties.NullText = " ";
            this.brirenexModuleEdit.Properties.ShowHeader = false;
            this.brirenexModuleEdit.Size = new System.Drawing.Size(543, 20);
            this.brirenexModuleEdit.StyleController = this.layoutControl1;
            this.brirenexModuleEdit.TabIndex = 4;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.brirenexModuleEdit;
            this.layoutControlItem1.CustomizationFormText = "Фирми";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(590, 30);
            this.layoutControlItem1.Text = "Фирми";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(32, 13);
            // 
            // brirenexModulesBindingSource
            // 
            this.brirenexModulesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.BrirenexModuleContainer);
            // 
            // ShipmentRequestRoleConf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vGridControl1);
            this.Controls.Add(this.layoutControl1);
            this.Name = "ShipmentRequestRoleConf";
            this.Size = new System.Drawing.Size(590, 582);
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.configBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CanCancelEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CanChatEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CanConfirmEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CanDeleteAttachedDocumentEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CanGetFeedbackEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CanMakeOrderEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CanOfferEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CanSaveEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brirenexModuleEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brirenexModulesBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraVerticalGrid.VGridControl vGridControl1;
        private System.Windows.Forms.BindingSource configBindingSource;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCanCancel;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCanChat;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCanConfirm;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCanDeleteAttachedDocument;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCanGetFeedback;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCanMakeOrder;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCanOffer;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCanSave;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit CanCancelEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit CanChatEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit CanConfirmEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit CanDeleteAttachedDocumentEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit CanGetFeedbackEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit CanMakeOrderEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit CanOfferEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit CanSaveEdit;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LookUpEdit brirenexModuleEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.Windows.Forms.BindingSource brirenexModulesBindingSource;
    }
}
