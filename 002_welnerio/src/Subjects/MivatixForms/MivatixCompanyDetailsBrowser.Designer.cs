namespace welnerio.Subjects.MivatixForms
{
    partial class MivatixCompanyDetailsBrowser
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            this.commContactsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colContactType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contactsGrid = new DevExpress.XtraGrid.GridControl();
            this.contactsBS = new System.Windows.Forms.BindingSource(this.components);
            this.contactsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colContactSummary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contactSummaryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.bm = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnTransferEikFromInfo = new DevExpress.XtraBars.BarButtonItem();
            this.btnTransferVatFromInfo = new DevExpress.XtraBars.BarButtonItem();
            this.btnTransferAddressFromInfo = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditContact = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteContact = new DevExpress.XtraBars.BarButtonItem();
            this.commInfoItemView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCommItemSummary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.comInfoGrid = new DevExpress.XtraGrid.GridControl();
            this.commBS = new System.Windows.Forms.BindingSource(this.components);
            this.commInfoView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSummary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.subjectComInfoCrudEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colIsDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTpContacts = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.labelLanguageChange = new DevExpress.XtraEditors.LabelControl();
            this.btnLanguageChange = new DevExpress.XtraEditors.SimpleButton();
            this.btnNewContact = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTpParameters = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.parametersBS = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnCreditExpositionEdit = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTpBankAccounts = new DevExpress.XtraTab.XtraTabPage();
            this.banksGrid = new DevExpress.XtraGrid.GridControl();
            this.bankAccountsBS = new System.Windows.Forms.BindingSource(this.components);
            this.banksView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrencyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.currencyCodeEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colA3Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNameNL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIBAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bankMenuEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.btnNewBankInfo = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTpCommunications = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnNewSubjectComInfo = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTpInformation = new DevExpress.XtraTab.XtraTabPage();
            this.companyInfoGrid = new DevExpress.XtraGrid.GridControl();
            this.infoBS = new System.Windows.Forms.BindingSource(this.components);
            this.companyInfoView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInfoSource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEqualPart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVatNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLegalAddressAddressComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLegalAddressHasParts = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTpReferences = new DevExpress.XtraTab.XtraTabPage();
            this.referencesGrid = new DevExpress.XtraGrid.GridControl();
            this.refsBS = new System.Windows.Forms.BindingSource(this.components);
            this.referencesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAssetName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReferenceCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTpLocks = new DevExpress.XtraTab.XtraTabPage();
            this.dataLayoutControl2 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.legalAddressCheckedEdit = new DevExpress.XtraEditors.CheckEdit();
            this.locksBS = new System.Windows.Forms.BindingSource(this.components);
            this.lockedForModificationsEdit = new DevExpress.XtraEditors.CheckEdit();
            this.nameCheckedEdit = new DevExpress.XtraEditors.CheckEdit();
            this.regCheckedEdit = new DevExpress.XtraEditors.CheckEdit();
            this.vatCheckedEdit = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForLegalAddressChecked = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForLockedForModifications = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForNameChecked = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRegChecked = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForVatChecked = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.btnLockInfoEdit = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.banItemsGrid = new DevExpress.XtraGrid.GridControl();
            this.banItemsBS = new System.Windows.Forms.BindingSource(this.components);
            this.banItemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBanTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBanDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBannedByName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBanLiftedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBannedLiftedByName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMenu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.banGridMenuEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.banNotesEdit = new DevExpress.XtraEditors.MemoEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.banLiftedNotesEdit = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.btnNewBanInfo = new DevExpress.XtraEditors.SimpleButton();
            this.informationPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.contactsPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.keyAccountGrid = new DevExpress.XtraGrid.GridControl();
            this.keyAccountView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.keyAccountBS = new System.Windows.Forms.BindingSource(this.components);
            this.colBegDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.commContactsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactSummaryEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commInfoItemView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comInfoGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commInfoView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subjectComInfoCrudEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTpContacts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            this.xtraTpParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.parametersBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.xtraTpBankAccounts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.banksGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankAccountsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.banksView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyCodeEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankMenuEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.xtraTpCommunications.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.xtraTpInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.companyInfoGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyInfoView)).BeginInit();
            this.xtraTpReferences.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.referencesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.refsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.referencesView)).BeginInit();
            this.xtraTpLocks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl2)).BeginInit();
            this.dataLayoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.legalAddressCheckedEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locksBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lockedForModificationsEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameCheckedEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.regCheckedEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatCheckedEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLegalAddressChecked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLockedForModifications)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNameChecked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRegChecked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForVatChecked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.banItemsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.banItemsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.banItemsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.banGridMenuEdit)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.banNotesEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.banLiftedNotesEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.informationPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactsPopup)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.keyAccountGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.keyAccountView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.keyAccountBS)).BeginInit();
            this.SuspendLayout();
            // 
            // commContactsView
            // 
            this.commContactsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colContactType,
            this.colContactValue});
            this.commContactsView.GridControl = this.contactsGrid;
            this.commContactsView.Name = "commContactsView";
            this.commContactsView.OptionsBehavior.Editable = false;
            this.commContactsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.commContactsView.OptionsView.ShowColumnHeaders = false;
            this.commContactsView.OptionsView.ShowGroupPanel = false;
            this.commContactsView.OptionsView.ShowIndicator = false;
            this.commContactsView.ViewCaption = "Контакти";
            // 
            // colContactType
            // 
            this.colContactType.Caption = " ";
            this.colContactType.FieldName = "ContactTypeName";
            this.colContactType.Name = "colContactType";
            this.colContactType.OptionsColumn.FixedWidth = true;
            this.colContactType.Visible = true;
            this.colContactType.VisibleIndex = 0;
            this.colContactType.Width = 140;
            // 
            // colContactValue
            // 
            this.colContactValue.Caption = " ";
            this.colContactValue.FieldName = "ContactValue";
            this.colContactValue.Name = "colContactValue";
            this.colContactValue.Visible = true;
            this.colContactValue.VisibleIndex = 1;
            // 
            // contactsGrid
            // 
            this.contactsGrid.DataSource = this.contactsBS;
            this.contactsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.commContactsView;
            gridLevelNode1.RelationName = "ContactItems";
            this.contactsGrid.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.contactsGrid.Location = new System.Drawing.Point(0, 26);
            this.contactsGrid.MainView = this.contactsView;
            this.contactsGrid.MenuManager = this.bm;
            this.contactsGrid.Name = "contactsGrid";
            this.contactsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.contactSummaryEdit});
            this.contactsGrid.Size = new System.Drawing.Size(940, 579);
            this.contactsGrid.TabIndex = 1;
            this.contactsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.contactsView,
            this.commContactsView});
            // 
            // contactsBS
            // 
            this.contactsBS.DataSource = typeof(welnerio.Subjects.MivatixForms.Model.SbpSubjectContactItemGMO);
            // 
            // contactsView
            // 
            this.contactsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colContactSummary});
            this.contactsView.GridControl = this.contactsGrid;
            this.contactsView.Name = "contactsView";
            this.contactsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.contactsView.OptionsView.ShowColumnHeaders = false;
            this.contactsView.OptionsView.ShowGroupPanel = false;
            this.contactsView.OptionsView.ShowIndicator = false;
            this.contactsView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.contactsView_PopupMenuShowing);
            this.contactsView.DoubleClick += new System.EventHandler(this.contactsView_DoubleClick);
            // 
            // colContactSummary
            // 
            this.colContactSummary.Caption = " ";
            this.colContactSummary.ColumnEdit = this.contactSummaryEdit;
            this.colContactSummary.FieldName = "ContactSummaryHTML";
            this.colContactSummary.Name = "colContactSummary";
            this.colContactSummary.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colContactSummary.Visible = true;
            this.colContactSummary.VisibleIndex = 0;
            // 
            // contactSummaryEdit
            // 
            this.contactSummaryEdit.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.contactSummaryEdit.AutoHeight = false;
            editorButtonImageOptions1.Image = Images.editSubject16;
            toolTipTitleItem1.Text = "Редактиране";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Стартира форма за редактиране на контакта";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            editorButtonImageOptions2.Image = Images.deleteSubject16;
            toolTipTitleItem2.Text = "Изтриване";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Изтрива контакта.\r\n";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.contactSummaryEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "EDIT", superToolTip1, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "DELETE", superToolTip2, DevExpress.Utils.ToolTipAnchor.Default)});
            this.contactSummaryEdit.Name = "contactSummaryEdit";
            this.contactSummaryEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.contactSummaryEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.contactSummaryEdit_ButtonClick);
            this.contactSummaryEdit.DoubleClick += new System.EventHandler(this.contactSummaryEdit_DoubleClick);
            this.contactSummaryEdit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.contactSummaryEdit_MouseUp);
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
            this.btnTransferEikFromInfo,
            this.btnTransferVatFromInfo,
            this.btnTransferAddressFromInfo,
            this.btnEditContact,
            this.btnDeleteContact});
            this.bm.MaxItemId = 5;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.bm;
            this.barDockControlTop.Size = new System.Drawing.Size(942, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 630);
            this.barDockControlBottom.Manager = this.bm;
            this.barDockControlBottom.Size = new System.Drawing.Size(942, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.bm;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 630);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(942, 0);
            this.barDockControlRight.Manager = this.bm;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 630);
            // 
            // btnTransferEikFromInfo
            // 
            this.btnTransferEikFromInfo.Caption = "Прехвърляне на ЕИК";
            this.btnTransferEikFromInfo.Id = 0;
            this.btnTransferEikFromInfo.Name = "btnTransferEikFromInfo";
            this.btnTransferEikFromInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTransferEikFromInfo_ItemClick);
            // 
            // btnTransferVatFromInfo
            // 
            this.btnTransferVatFromInfo.Caption = "Прехвърляне на идент. номер по ЗДДС";
            this.btnTransferVatFromInfo.Id = 1;
            this.btnTransferVatFromInfo.Name = "btnTransferVatFromInfo";
            this.btnTransferVatFromInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTransferVatFromInfo_ItemClick);
            // 
            // btnTransferAddressFromInfo
            // 
            this.btnTransferAddressFromInfo.Caption = "Прехвърляне на адреса";
            this.btnTransferAddressFromInfo.Id = 2;
            this.btnTransferAddressFromInfo.Name = "btnTransferAddressFromInfo";
            this.btnTransferAddressFromInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTransferAddressFromInfo_ItemClick);
            // 
            // btnEditContact
            // 
            this.btnEditContact.Caption = "<size=+2><b>Редактиране</b></size><br>Редактиране на данните за контакта.";
            this.btnEditContact.Id = 3;
            this.btnEditContact.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnEditContact.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEditContact.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnEditContact.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEditContact.Name = "btnEditContact";
            this.btnEditContact.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditContact_ItemClick);
            // 
            // btnDeleteContact
            // 
            this.btnDeleteContact.Caption = "<size=+2><b>Изтриване</b></size><br>Изтриване на данните за контакта.";
            this.btnDeleteContact.Id = 4;
            this.btnDeleteContact.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnDeleteContact.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDeleteContact.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnDeleteContact.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDeleteContact.Name = "btnDeleteContact";
            this.btnDeleteContact.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteContact_ItemClick);
            // 
            // commInfoItemView
            // 
            this.commInfoItemView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCommItemSummary});
            this.commInfoItemView.GridControl = this.comInfoGrid;
            this.commInfoItemView.Name = "commInfoItemView";
            this.commInfoItemView.OptionsBehavior.Editable = false;
            this.commInfoItemView.OptionsView.ShowColumnHeaders = false;
            this.commInfoItemView.OptionsView.ShowGroupPanel = false;
            this.commInfoItemView.OptionsView.ShowIndicator = false;
            this.commInfoItemView.ViewCaption = "Изпращане на съобщения към";
            // 
            // colCommItemSummary
            // 
            this.colCommItemSummary.FieldName = "CommItemSummary";
            this.colCommItemSummary.Name = "colCommItemSummary";
            this.colCommItemSummary.Visible = true;
            this.colCommItemSummary.VisibleIndex = 0;
            // 
            // comInfoGrid
            // 
            this.comInfoGrid.DataSource = this.commBS;
            this.comInfoGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode2.LevelTemplate = this.commInfoItemView;
            gridLevelNode2.RelationName = "Items";
            this.comInfoGrid.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.comInfoGrid.Location = new System.Drawing.Point(0, 26);
            this.comInfoGrid.MainView = this.commInfoView;
            this.comInfoGrid.Name = "comInfoGrid";
            this.comInfoGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.subjectComInfoCrudEdit});
            this.comInfoGrid.Size = new System.Drawing.Size(940, 579);
            this.comInfoGrid.TabIndex = 0;
            this.comInfoGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.commInfoView,
            this.commInfoItemView});
            // 
            // commBS
            // 
            this.commBS.DataSource = typeof(welnerio.Subjects.MivatixForms.Model.SbpCommGMO);
            // 
            // commInfoView
            // 
            this.commInfoView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSummary,
            this.gridColumn4});
            this.commInfoView.GridControl = this.comInfoGrid;
            this.commInfoView.Name = "commInfoView";
            this.commInfoView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.commInfoView.OptionsView.ShowColumnHeaders = false;
            this.commInfoView.OptionsView.ShowGroupPanel = false;
            this.commInfoView.OptionsView.ShowIndicator = false;
            this.commInfoView.DoubleClick += new System.EventHandler(this.commInfoView_DoubleClick);
            // 
            // colSummary
            // 
            this.colSummary.FieldName = "CommTypeName";
            this.colSummary.Name = "colSummary";
            this.colSummary.OptionsColumn.AllowEdit = false;
            this.colSummary.OptionsColumn.ReadOnly = true;
            this.colSummary.Visible = true;
            this.colSummary.VisibleIndex = 0;
            this.colSummary.Width = 859;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = " ";
            this.gridColumn4.ColumnEdit = this.subjectComInfoCrudEdit;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.FixedWidth = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn4.Width = 60;
            // 
            // subjectComInfoCrudEdit
            // 
            this.subjectComInfoCrudEdit.AutoHeight = false;
            editorButtonImageOptions3.Image = Images.editSubject16;
            editorButtonImageOptions4.Image = Images.deleteSubject16;
            this.subjectComInfoCrudEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", "EDIT", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.subjectComInfoCrudEdit.Name = "subjectComInfoCrudEdit";
            this.subjectComInfoCrudEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.subjectComInfoCrudEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.subjectComInfoCrudEdit_ButtonClick);
            // 
            // colIsDeleted
            // 
            this.colIsDeleted.FieldName = "IsDeleted";
            this.colIsDeleted.Name = "colIsDeleted";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTpContacts;
            this.xtraTabControl1.Size = new System.Drawing.Size(942, 630);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTpContacts,
            this.xtraTpParameters,
            this.xtraTpBankAccounts,
            this.xtraTpCommunications,
            this.xtraTpInformation,
            this.xtraTpReferences,
            this.xtraTpLocks,
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTpContacts
            // 
            this.xtraTpContacts.Controls.Add(this.contactsGrid);
            this.xtraTpContacts.Controls.Add(this.panelControl1);
            this.xtraTpContacts.Name = "xtraTpContacts";
            this.xtraTpContacts.Size = new System.Drawing.Size(940, 605);
            this.xtraTpContacts.Text = "Контакти";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.panelControl1.Controls.Add(this.panelControl7);
            this.panelControl1.Controls.Add(this.btnNewContact);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(940, 26);
            this.panelControl1.TabIndex = 0;
            // 
            // panelControl7
            // 
            this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl7.Controls.Add(this.labelLanguageChange);
            this.panelControl7.Controls.Add(this.btnLanguageChange);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl7.Location = new System.Drawing.Point(595, 2);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(343, 22);
            this.panelControl7.TabIndex = 1;
            // 
            // labelLanguageChange
            // 
            this.labelLanguageChange.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelLanguageChange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLanguageChange.Location = new System.Drawing.Point(0, 0);
            this.labelLanguageChange.Name = "labelLanguageChange";
            this.labelLanguageChange.Size = new System.Drawing.Size(268, 22);
            this.labelLanguageChange.TabIndex = 1;
            this.labelLanguageChange.Text = "Език за кореспонденция";
            // 
            // btnLanguageChange
            // 
            this.btnLanguageChange.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnLanguageChange.Location = new System.Drawing.Point(268, 0);
            this.btnLanguageChange.Name = "btnLanguageChange";
            this.btnLanguageChange.Size = new System.Drawing.Size(75, 22);
            this.btnLanguageChange.TabIndex = 0;
            this.btnLanguageChange.Text = "Промяна";
            this.btnLanguageChange.Click += new System.EventHandler(this.btnLanguageChange_Click);
            // 
            // btnNewContact
            // 
            this.btnNewContact.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnNewContact.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNewContact.ImageOptions.Image = Images.plusGreen16;
            this.btnNewContact.Location = new System.Drawing.Point(2, 2);
            this.btnNewContact.Name = "btnNewContact";
            this.btnNewContact.Size = new System.Drawing.Size(107, 22);
            this.btnNewContact.TabIndex = 0;
            this.btnNewContact.Text = "Нов контакт";
            this.btnNewContact.Click += new System.EventHandler(this.btnNewContact_Click);
            // 
            // xtraTpParameters
            // 
            this.xtraTpParameters.Controls.Add(this.labelControl3);
            this.xtraTpParameters.Controls.Add(this.labelControl2);
            this.xtraTpParameters.Controls.Add(this.labelControl1);
            this.xtraTpParameters.Controls.Add(this.panelControl3);
            this.xtraTpParameters.Name = "xtraTpParameters";
            this.xtraTpParameters.Size = new System.Drawing.Size(940, 605);
            this.xtraTpParameters.Text = "Параметри";
            // 
            // labelControl3
            // 
            this.labelControl3.AllowHtmlString = true;
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.parametersBS, "l3", true));
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl3.Location = new System.Drawing.Point(0, 104);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.labelControl3.Size = new System.Drawing.Size(940, 39);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "...";
            // 
            // parametersBS
            // 
            this.parametersBS.DataSource = typeof(welnerio.Subjects.MivatixForms.Model.SbpSubjectCreditExpositionGMO);
            // 
            // labelControl2
            // 
            this.labelControl2.AllowHtmlString = true;
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.parametersBS, "l2", true));
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl2.Location = new System.Drawing.Point(0, 65);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.labelControl2.Size = new System.Drawing.Size(940, 39);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Кредитен лимит:";
            // 
            // labelControl1
            // 
            this.labelControl1.AllowHtmlString = true;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.parametersBS, "l1", true));
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 26);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.labelControl1.Size = new System.Drawing.Size(940, 39);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Условия на плащане:";
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.panelControl3.Controls.Add(this.btnCreditExpositionEdit);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(940, 26);
            this.panelControl3.TabIndex = 1;
            // 
            // btnCreditExpositionEdit
            // 
            this.btnCreditExpositionEdit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnCreditExpositionEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCreditExpositionEdit.ImageOptions.Image = Images.plusGreen16;
            this.btnCreditExpositionEdit.Location = new System.Drawing.Point(2, 2);
            this.btnCreditExpositionEdit.Name = "btnCreditExpositionEdit";
            this.btnCreditExpositionEdit.Size = new System.Drawing.Size(99, 22);
            this.btnCreditExpositionEdit.TabIndex = 0;
            this.btnCreditExpositionEdit.Text = "Редактиране";
            this.btnCreditExpositionEdit.Click += new System.EventHandler(this.btnCreditExpositionEdit_Click);
            // 
            // xtraTpBankAccounts
            // 
            this.xtraTpBankAccounts.Controls.Add(this.banksGrid);
            this.xtraTpBankAccounts.Controls.Add(this.panelControl4);
            this.xtraTpBankAccounts.Name = "xtraTpBankAccounts";
            this.xtraTpBankAccounts.Size = new System.Drawing.Size(940, 605);
            this.xtraTpBankAccounts.Text = "Банкови сметки";
            // 
            // banksGrid
            // 
            this.banksGrid.DataSource = this.bankAccountsBS;
            this.banksGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.banksGrid.Location = new System.Drawing.Point(0, 26);
            this.banksGrid.MainView = this.banksView;
            this.banksGrid.Name = "banksGrid";
            this.banksGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.bankMenuEdit,
            this.currencyCodeEdit});
            this.banksGrid.Size = new System.Drawing.Size(940, 579);
            this.banksGrid.TabIndex = 0;
            this.banksGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.banksView});
            // 
            // bankAccountsBS
            // 
            this.bankAccountsBS.DataSource = typeof(enolasoapclient.AldedorSvc.SbpSubjectBankInfoItem);
            // 
            // banksView
            // 
            this.banksView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colCurrencyCode,
            this.colIBAN,
            this.gridColumn2,
            this.gridColumn3});
            this.banksView.GridControl = this.banksGrid;
            this.banksView.Name = "banksView";
            this.banksView.OptionsView.ShowGroupPanel = false;
            this.banksView.OptionsView.ShowIndicator = false;
            // 
            // colName
            // 
            this.colName.Caption = "Име";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 516;
            // 
            // colCurrencyCode
            // 
            this.colCurrencyCode.Caption = "Валута";
            this.colCurrencyCode.ColumnEdit = this.currencyCodeEdit;
            this.colCurrencyCode.FieldName = "CurrencyCode";
            this.colCurrencyCode.Name = "colCurrencyCode";
            this.colCurrencyCode.OptionsColumn.AllowEdit = false;
            this.colCurrencyCode.OptionsColumn.FixedWidth = true;
            this.colCurrencyCode.OptionsColumn.ReadOnly = true;
            this.colCurrencyCode.Visible = true;
            this.colCurrencyCode.VisibleIndex = 1;
            // 
            // currencyCodeEdit
            // 
            this.currencyCodeEdit.AutoHeight = false;
            this.currencyCodeEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currencyCodeEdit.DisplayMember = "A3Code";
            this.currencyCodeEdit.Name = "currencyCodeEdit";
            this.currencyCodeEdit.NullText = " ";
            this.currencyCodeEdit.PopupView = this.repositoryItemSearchLookUpEdit1View;
            this.currencyCodeEdit.ValueMember = "A3Code";
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colA3Code,
            this.colNameNL});
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsBehavior.Editable = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowIndicator = false;
            // 
            // colA3Code
            // 
            this.colA3Code.FieldName = "A3Code";
            this.colA3Code.Name = "colA3Code";
            this.colA3Code.OptionsColumn.FixedWidth = true;
            this.colA3Code.Visible = true;
            this.colA3Code.VisibleIndex = 0;
            // 
            // colNameNL
            // 
            this.colNameNL.Caption = " ";
            this.colNameNL.FieldName = "NameNL";
            this.colNameNL.Name = "colNameNL";
            this.colNameNL.Visible = true;
            this.colNameNL.VisibleIndex = 1;
            // 
            // colIBAN
            // 
            this.colIBAN.Caption = "IBAN";
            this.colIBAN.FieldName = "IBAN";
            this.colIBAN.Name = "colIBAN";
            this.colIBAN.OptionsColumn.AllowEdit = false;
            this.colIBAN.OptionsColumn.FixedWidth = true;
            this.colIBAN.OptionsColumn.ReadOnly = true;
            this.colIBAN.Visible = true;
            this.colIBAN.VisibleIndex = 2;
            this.colIBAN.Width = 200;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = " ";
            this.gridColumn2.ColumnEdit = this.bankMenuEdit;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.FixedWidth = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 3;
            this.gridColumn2.Width = 50;
            // 
            // bankMenuEdit
            // 
            this.bankMenuEdit.AutoHeight = false;
            editorButtonImageOptions5.Image = Images.editSubject16;
            editorButtonImageOptions6.Image = Images.deleteSubject16;
            this.bankMenuEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", "EDIT", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.bankMenuEdit.Name = "bankMenuEdit";
            this.bankMenuEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bankMenuEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bankMenuEdit_ButtonClick);
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = " ";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 4;
            this.gridColumn3.Width = 93;
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.panelControl4.Controls.Add(this.btnNewBankInfo);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(940, 26);
            this.panelControl4.TabIndex = 1;
            // 
            // btnNewBankInfo
            // 
            this.btnNewBankInfo.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnNewBankInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNewBankInfo.ImageOptions.Image = Images.plusGreen16;
            this.btnNewBankInfo.Location = new System.Drawing.Point(2, 2);
            this.btnNewBankInfo.Name = "btnNewBankInfo";
            this.btnNewBankInfo.Size = new System.Drawing.Size(154, 22);
            this.btnNewBankInfo.TabIndex = 0;
            this.btnNewBankInfo.Text = "Нова банкова сметка";
            this.btnNewBankInfo.Click += new System.EventHandler(this.btnNewBankInfo_Click);
            // 
            // xtraTpCommunications
            // 
            this.xtraTpCommunications.Controls.Add(this.comInfoGrid);
            this.xtraTpCommunications.Controls.Add(this.panelControl2);
            this.xtraTpCommunications.Name = "xtraTpCommunications";
            this.xtraTpCommunications.Size = new System.Drawing.Size(940, 605);
            this.xtraTpCommunications.Text = "Комуникации";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.panelControl2.Controls.Add(this.btnNewSubjectComInfo);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(940, 26);
            this.panelControl2.TabIndex = 0;
            // 
            // btnNewSubjectComInfo
            // 
            this.btnNewSubjectComInfo.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnNewSubjectComInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNewSubjectComInfo.ImageOptions.Image = Images.plusGreen16;
            this.btnNewSubjectComInfo.Location = new System.Drawing.Point(2, 2);
            this.btnNewSubjectComInfo.Name = "btnNewSubjectComInfo";
            this.btnNewSubjectComInfo.Size = new System.Drawing.Size(92, 22);
            this.btnNewSubjectComInfo.TabIndex = 0;
            this.btnNewSubjectComInfo.Text = "Нов запис";
            this.btnNewSubjectComInfo.Click += new System.EventHandler(this.btnNewSubjectComInfo_Click);
            // 
            // xtraTpInformation
            // 
            this.xtraTpInformation.Controls.Add(this.companyInfoGrid);
            this.xtraTpInformation.Name = "xtraTpInformation";
            this.xtraTpInformation.Size = new System.Drawing.Size(940, 605);
            this.xtraTpInformation.Text = "Информация";
            // 
            // companyInfoGrid
            // 
            this.companyInfoGrid.DataSource = this.infoBS;
            this.companyInfoGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.companyInfoGrid.Location = new System.Drawing.Point(0, 0);
            this.companyInfoGrid.MainView = this.companyInfoView;
            this.companyInfoGrid.Name = "companyInfoGrid";
            this.companyInfoGrid.Size = new System.Drawing.Size(940, 605);
            this.companyInfoGrid.TabIndex = 0;
            this.companyInfoGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.companyInfoView});
            // 
            // infoBS
            // 
            this.infoBS.DataSource = typeof(enolasoapclient.AldedorSvc.CompanyContainer);
            // 
            // companyInfoView
            // 
            this.companyInfoView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInfoSource,
            this.colEqualPart,
            this.colName1,
            this.colRegNum,
            this.colVatNum,
            this.colLegalAddressAddressComment,
            this.colLegalAddressHasParts,
            this.colIsDeleted});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colIsDeleted;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Strikeout, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            formatConditionRuleValue1.Appearance.Options.UseFont = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = true;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            this.companyInfoView.FormatRules.Add(gridFormatRule1);
            this.companyInfoView.GridControl = this.companyInfoGrid;
            this.companyInfoView.Name = "companyInfoView";
            this.companyInfoView.OptionsBehavior.Editable = false;
            this.companyInfoView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.companyInfoView.OptionsView.ShowDetailButtons = false;
            this.companyInfoView.OptionsView.ShowGroupPanel = false;
            this.companyInfoView.OptionsView.ShowIndicator = false;
            this.companyInfoView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.companyInfoView_PopupMenuShowing);
            // 
            // colInfoSource
            // 
            this.colInfoSource.Caption = "Източник";
            this.colInfoSource.FieldName = "InfoSource";
            this.colInfoSource.Name = "colInfoSource";
            this.colInfoSource.OptionsColumn.FixedWidth = true;
            this.colInfoSource.Visible = true;
            this.colInfoSource.VisibleIndex = 0;
            // 
            // colEqualPart
            // 
            this.colEqualPart.Caption = "Част";
            this.colEqualPart.FieldName = "EqualPart";
            this.colEqualPart.Name = "colEqualPart";
            this.colEqualPart.OptionsColumn.FixedWidth = true;
            this.colEqualPart.Visible = true;
            this.colEqualPart.VisibleIndex = 1;
            // 
            // colName1
            // 
            this.colName1.Caption = "Име";
            this.colName1.FieldName = "Name";
            this.colName1.Name = "colName1";
            this.colName1.Visible = true;
            this.colName1.VisibleIndex = 2;
            this.colName1.Width = 288;
            // 
            // colRegNum
            // 
            this.colRegNum.Caption = "ЕИК";
            this.colRegNum.FieldName = "RegNum";
            this.colRegNum.Name = "colRegNum";
            this.colRegNum.OptionsColumn.FixedWidth = true;
            this.colRegNum.Visible = true;
            this.colRegNum.VisibleIndex = 3;
            this.colRegNum.Width = 120;
            // 
            // colVatNum
            // 
            this.colVatNum.Caption = "Идент. № ЗДДС";
            this.colVatNum.FieldName = "VatNum";
            this.colVatNum.Name = "colVatNum";
            this.colVatNum.OptionsColumn.FixedWidth = true;
            this.colVatNum.Visible = true;
            this.colVatNum.VisibleIndex = 4;
            this.colVatNum.Width = 120;
            // 
            // colLegalAddressAddressComment
            // 
            this.colLegalAddressAddressComment.Caption = "Адрес";
            this.colLegalAddressAddressComment.FieldName = "LegalAddressAddressComment";
            this.colLegalAddressAddressComment.Name = "colLegalAddressAddressComment";
            this.colLegalAddressAddressComment.Visible = true;
            this.colLegalAddressAddressComment.VisibleIndex = 5;
            this.colLegalAddressAddressComment.Width = 200;
            // 
            // colLegalAddressHasParts
            // 
            this.colLegalAddressHasParts.Caption = "ФА";
            this.colLegalAddressHasParts.FieldName = "LegalAddressHasParts";
            this.colLegalAddressHasParts.Name = "colLegalAddressHasParts";
            this.colLegalAddressHasParts.OptionsColumn.FixedWidth = true;
            this.colLegalAddressHasParts.Visible = true;
            this.colLegalAddressHasParts.VisibleIndex = 6;
            this.colLegalAddressHasParts.Width = 40;
            // 
            // xtraTpReferences
            // 
            this.xtraTpReferences.Controls.Add(this.referencesGrid);
            this.xtraTpReferences.Name = "xtraTpReferences";
            this.xtraTpReferences.Size = new System.Drawing.Size(940, 605);
            this.xtraTpReferences.Text = "Референции";
            // 
            // referencesGrid
            // 
            this.referencesGrid.DataSource = this.refsBS;
            this.referencesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.referencesGrid.Location = new System.Drawing.Point(0, 0);
            this.referencesGrid.MainView = this.referencesView;
            this.referencesGrid.Name = "referencesGrid";
            this.referencesGrid.Size = new System.Drawing.Size(940, 605);
            this.referencesGrid.TabIndex = 0;
            this.referencesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.referencesView});
            // 
            // refsBS
            // 
            this.refsBS.DataSource = typeof(enolasoapclient.AldedorSvc.SubjectInspection);
            // 
            // referencesView
            // 
            this.referencesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAssetName,
            this.colReferenceCount,
            this.gridColumn1});
            this.referencesView.GridControl = this.referencesGrid;
            this.referencesView.Name = "referencesView";
            this.referencesView.OptionsBehavior.Editable = false;
            this.referencesView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.referencesView.OptionsView.ShowGroupPanel = false;
            this.referencesView.OptionsView.ShowIndicator = false;
            // 
            // colAssetName
            // 
            this.colAssetName.Caption = "Структура";
            this.colAssetName.FieldName = "AssetName";
            this.colAssetName.Name = "colAssetName";
            this.colAssetName.Visible = true;
            this.colAssetName.VisibleIndex = 0;
            // 
            // colReferenceCount
            // 
            this.colReferenceCount.Caption = "Референции";
            this.colReferenceCount.FieldName = "ReferenceCount";
            this.colReferenceCount.Name = "colReferenceCount";
            this.colReferenceCount.OptionsColumn.FixedWidth = true;
            this.colReferenceCount.Visible = true;
            this.colReferenceCount.VisibleIndex = 1;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = " ";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            // 
            // xtraTpLocks
            // 
            this.xtraTpLocks.Controls.Add(this.dataLayoutControl2);
            this.xtraTpLocks.Controls.Add(this.panelControl5);
            this.xtraTpLocks.Name = "xtraTpLocks";
            this.xtraTpLocks.Size = new System.Drawing.Size(940, 605);
            this.xtraTpLocks.Text = "Проверка на данните";
            // 
            // dataLayoutControl2
            // 
            this.dataLayoutControl2.AutoScroll = false;
            this.dataLayoutControl2.Controls.Add(this.legalAddressCheckedEdit);
            this.dataLayoutControl2.Controls.Add(this.lockedForModificationsEdit);
            this.dataLayoutControl2.Controls.Add(this.nameCheckedEdit);
            this.dataLayoutControl2.Controls.Add(this.regCheckedEdit);
            this.dataLayoutControl2.Controls.Add(this.vatCheckedEdit);
            this.dataLayoutControl2.DataSource = this.locksBS;
            this.dataLayoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl2.Location = new System.Drawing.Point(0, 26);
            this.dataLayoutControl2.Name = "dataLayoutControl2";
            this.dataLayoutControl2.OptionsView.UseDefaultDragAndDropRendering = false;
            this.dataLayoutControl2.OptionsView.UseSkinIndents = false;
            this.dataLayoutControl2.Root = this.layoutControlGroup3;
            this.dataLayoutControl2.Size = new System.Drawing.Size(940, 579);
            this.dataLayoutControl2.TabIndex = 0;
            this.dataLayoutControl2.Text = "dataLayoutControl2";
            // 
            // legalAddressCheckedEdit
            // 
            this.legalAddressCheckedEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.locksBS, "LegalAddressChecked", true));
            this.legalAddressCheckedEdit.Location = new System.Drawing.Point(5, 125);
            this.legalAddressCheckedEdit.MenuManager = this.bm;
            this.legalAddressCheckedEdit.Name = "legalAddressCheckedEdit";
            this.legalAddressCheckedEdit.Properties.Caption = "Адреса по съдебна регистрация е верен";
            this.legalAddressCheckedEdit.Properties.ReadOnly = true;
            this.legalAddressCheckedEdit.Size = new System.Drawing.Size(930, 20);
            this.legalAddressCheckedEdit.StyleController = this.dataLayoutControl2;
            this.legalAddressCheckedEdit.TabIndex = 4;
            // 
            // locksBS
            // 
            this.locksBS.DataSource = typeof(enolasoapclient.AldedorSvc.SbpSubjectLockInfo);
            // 
            // lockedForModificationsEdit
            // 
            this.lockedForModificationsEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.locksBS, "LockedForModifications", true));
            this.lockedForModificationsEdit.Location = new System.Drawing.Point(5, 5);
            this.lockedForModificationsEdit.MenuManager = this.bm;
            this.lockedForModificationsEdit.Name = "lockedForModificationsEdit";
            this.lockedForModificationsEdit.Properties.Caption = "Данните за фирмата са заключени за модификация";
            this.lockedForModificationsEdit.Properties.ReadOnly = true;
            this.lockedForModificationsEdit.Size = new System.Drawing.Size(930, 20);
            this.lockedForModificationsEdit.StyleController = this.dataLayoutControl2;
            this.lockedForModificationsEdit.TabIndex = 5;
            // 
            // nameCheckedEdit
            // 
            this.nameCheckedEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.locksBS, "NameChecked", true));
            this.nameCheckedEdit.Location = new System.Drawing.Point(5, 35);
            this.nameCheckedEdit.MenuManager = this.bm;
            this.nameCheckedEdit.Name = "nameCheckedEdit";
            this.nameCheckedEdit.Properties.Caption = "Името на фирмата отговаря на името по съдебна регистрация";
            this.nameCheckedEdit.Properties.ReadOnly = true;
            this.nameCheckedEdit.Size = new System.Drawing.Size(930, 20);
            this.nameCheckedEdit.StyleController = this.dataLayoutControl2;
            this.nameCheckedEdit.TabIndex = 6;
            // 
            // regCheckedEdit
            // 
            this.regCheckedEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.locksBS, "RegChecked", true));
            this.regCheckedEdit.Location = new System.Drawing.Point(5, 65);
            this.regCheckedEdit.MenuManager = this.bm;
            this.regCheckedEdit.Name = "regCheckedEdit";
            this.regCheckedEdit.Properties.Caption = "ЕИК е верен";
            this.regCheckedEdit.Properties.ReadOnly = true;
            this.regCheckedEdit.Size = new System.Drawing.Size(930, 20);
            this.regCheckedEdit.StyleController = this.dataLayoutControl2;
            this.regCheckedEdit.TabIndex = 7;
            // 
            // vatCheckedEdit
            // 
            this.vatCheckedEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.locksBS, "VatChecked", true));
            this.vatCheckedEdit.Location = new System.Drawing.Point(5, 95);
            this.vatCheckedEdit.MenuManager = this.bm;
            this.vatCheckedEdit.Name = "vatCheckedEdit";
            this.vatCheckedEdit.Properties.Caption = "Идентификационния номер по ДДС е верен";
            this.vatCheckedEdit.Properties.ReadOnly = true;
            this.vatCheckedEdit.Size = new System.Drawing.Size(930, 20);
            this.vatCheckedEdit.StyleController = this.dataLayoutControl2;
            this.vatCheckedEdit.TabIndex = 8;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup3.Size = new System.Drawing.Size(940, 579);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.AllowDrawBackground = false;
            this.layoutControlGroup4.CustomizationFormText = "autoGeneratedGroup0";
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForLegalAddressChecked,
            this.ItemForLockedForModifications,
            this.ItemForNameChecked,
            this.ItemForRegChecked,
            this.ItemForVatChecked,
            this.emptySpaceItem2});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "autoGeneratedGroup0";
            this.layoutControlGroup4.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup4.Size = new System.Drawing.Size(940, 579);
            // 
            // ItemForLegalAddressChecked
            // 
            this.ItemForLegalAddressChecked.Control = this.legalAddressCheckedEdit;
            this.ItemForLegalAddressChecked.CustomizationFormText = "Legal Address Checked";
            this.ItemForLegalAddressChecked.Location = new System.Drawing.Point(0, 120);
            this.ItemForLegalAddressChecked.Name = "ItemForLegalAddressChecked";
            this.ItemForLegalAddressChecked.Size = new System.Drawing.Size(940, 30);
            this.ItemForLegalAddressChecked.Text = "Legal Address Checked";
            this.ItemForLegalAddressChecked.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForLegalAddressChecked.TextVisible = false;
            // 
            // ItemForLockedForModifications
            // 
            this.ItemForLockedForModifications.Control = this.lockedForModificationsEdit;
            this.ItemForLockedForModifications.CustomizationFormText = "Locked For Modifications";
            this.ItemForLockedForModifications.Location = new System.Drawing.Point(0, 0);
            this.ItemForLockedForModifications.Name = "ItemForLockedForModifications";
            this.ItemForLockedForModifications.Size = new System.Drawing.Size(940, 30);
            this.ItemForLockedForModifications.Text = "Locked For Modifications";
            this.ItemForLockedForModifications.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForLockedForModifications.TextVisible = false;
            // 
            // ItemForNameChecked
            // 
            this.ItemForNameChecked.Control = this.nameCheckedEdit;
            this.ItemForNameChecked.CustomizationFormText = "Name Checked";
            this.ItemForNameChecked.Location = new System.Drawing.Point(0, 30);
            this.ItemForNameChecked.Name = "ItemForNameChecked";
            this.ItemForNameChecked.Size = new System.Drawing.Size(940, 30);
            this.ItemForNameChecked.Text = "Name Checked";
            this.ItemForNameChecked.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForNameChecked.TextVisible = false;
            // 
            // ItemForRegChecked
            // 
            this.ItemForRegChecked.Control = this.regCheckedEdit;
            this.ItemForRegChecked.CustomizationFormText = "Reg Checked";
            this.ItemForRegChecked.Location = new System.Drawing.Point(0, 60);
            this.ItemForRegChecked.Name = "ItemForRegChecked";
            this.ItemForRegChecked.Size = new System.Drawing.Size(940, 30);
            this.ItemForRegChecked.Text = "Reg Checked";
            this.ItemForRegChecked.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForRegChecked.TextVisible = false;
            // 
            // ItemForVatChecked
            // 
            this.ItemForVatChecked.Control = this.vatCheckedEdit;
            this.ItemForVatChecked.CustomizationFormText = "Vat Checked";
            this.ItemForVatChecked.Location = new System.Drawing.Point(0, 90);
            this.ItemForVatChecked.Name = "ItemForVatChecked";
            this.ItemForVatChecked.Size = new System.Drawing.Size(940, 30);
            this.ItemForVatChecked.Text = "Vat Checked";
            this.ItemForVatChecked.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForVatChecked.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 150);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(940, 429);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // panelControl5
            // 
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.panelControl5.Controls.Add(this.btnLockInfoEdit);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Location = new System.Drawing.Point(0, 0);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(940, 26);
            this.panelControl5.TabIndex = 1;
            // 
            // btnLockInfoEdit
            // 
            this.btnLockInfoEdit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnLockInfoEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnLockInfoEdit.ImageOptions.Image = Images.plusGreen16;
            this.btnLockInfoEdit.Location = new System.Drawing.Point(2, 2);
            this.btnLockInfoEdit.Name = "btnLockInfoEdit";
            this.btnLockInfoEdit.Size = new System.Drawing.Size(111, 22);
            this.btnLockInfoEdit.TabIndex = 0;
            this.btnLockInfoEdit.Text = "Редактиране";
            this.btnLockInfoEdit.Click += new System.EventHandler(this.btnLockInfoEdit_Click);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.banItemsGrid);
            this.xtraTabPage1.Controls.Add(this.tableLayoutPanel1);
            this.xtraTabPage1.Controls.Add(this.panelControl6);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(940, 605);
            this.xtraTabPage1.Text = "Забрани";
            // 
            // banItemsGrid
            // 
            this.banItemsGrid.DataSource = this.banItemsBS;
            this.banItemsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.banItemsGrid.Location = new System.Drawing.Point(0, 26);
            this.banItemsGrid.MainView = this.banItemsView;
            this.banItemsGrid.MenuManager = this.bm;
            this.banItemsGrid.Name = "banItemsGrid";
            this.banItemsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.banGridMenuEdit});
            this.banItemsGrid.Size = new System.Drawing.Size(940, 425);
            this.banItemsGrid.TabIndex = 1;
            this.banItemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.banItemsView});
            // 
            // banItemsBS
            // 
            this.banItemsBS.DataSource = typeof(enolasoapclient.AldedorSvc.SbpSubjectBanInfoItem);
            // 
            // banItemsView
            // 
            this.banItemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBanTypeName,
            this.colBanDate,
            this.colBannedByName,
            this.colBanLiftedDate,
            this.colBannedLiftedByName,
            this.colMenu});
            this.banItemsView.GridControl = this.banItemsGrid;
            this.banItemsView.Name = "banItemsView";
            this.banItemsView.OptionsView.ShowGroupPanel = false;
            this.banItemsView.OptionsView.ShowIndicator = false;
            // 
            // colBanTypeName
            // 
            this.colBanTypeName.Caption = "Вид";
            this.colBanTypeName.FieldName = "BanTypeName";
            this.colBanTypeName.Name = "colBanTypeName";
            this.colBanTypeName.OptionsColumn.AllowEdit = false;
            this.colBanTypeName.OptionsColumn.FixedWidth = true;
            this.colBanTypeName.OptionsColumn.ReadOnly = true;
            this.colBanTypeName.Visible = true;
            this.colBanTypeName.VisibleIndex = 0;
            this.colBanTypeName.Width = 170;
            // 
            // colBanDate
            // 
            this.colBanDate.Caption = "Наложена на";
            this.colBanDate.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.colBanDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colBanDate.FieldName = "BanDate";
            this.colBanDate.Name = "colBanDate";
            this.colBanDate.OptionsColumn.AllowEdit = false;
            this.colBanDate.OptionsColumn.FixedWidth = true;
            this.colBanDate.OptionsColumn.ReadOnly = true;
            this.colBanDate.Visible = true;
            this.colBanDate.VisibleIndex = 1;
            this.colBanDate.Width = 110;
            // 
            // colBannedByName
            // 
            this.colBannedByName.Caption = "Наложена от";
            this.colBannedByName.FieldName = "BannedByName";
            this.colBannedByName.Name = "colBannedByName";
            this.colBannedByName.OptionsColumn.AllowEdit = false;
            this.colBannedByName.OptionsColumn.ReadOnly = true;
            this.colBannedByName.Visible = true;
            this.colBannedByName.VisibleIndex = 2;
            this.colBannedByName.Width = 245;
            // 
            // colBanLiftedDate
            // 
            this.colBanLiftedDate.Caption = "Вдигната на";
            this.colBanLiftedDate.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.colBanLiftedDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colBanLiftedDate.FieldName = "BanLiftedDate";
            this.colBanLiftedDate.Name = "colBanLiftedDate";
            this.colBanLiftedDate.OptionsColumn.AllowEdit = false;
            this.colBanLiftedDate.OptionsColumn.FixedWidth = true;
            this.colBanLiftedDate.OptionsColumn.ReadOnly = true;
            this.colBanLiftedDate.Visible = true;
            this.colBanLiftedDate.VisibleIndex = 3;
            this.colBanLiftedDate.Width = 110;
            // 
            // colBannedLiftedByName
            // 
            this.colBannedLiftedByName.Caption = "Вдигната от";
            this.colBannedLiftedByName.FieldName = "BannedLiftedByName";
            this.colBannedLiftedByName.Name = "colBannedLiftedByName";
            this.colBannedLiftedByName.OptionsColumn.AllowEdit = false;
            this.colBannedLiftedByName.OptionsColumn.ReadOnly = true;
            this.colBannedLiftedByName.Visible = true;
            this.colBannedLiftedByName.VisibleIndex = 4;
            this.colBannedLiftedByName.Width = 224;
            // 
            // colMenu
            // 
            this.colMenu.Caption = " ";
            this.colMenu.ColumnEdit = this.banGridMenuEdit;
            this.colMenu.Name = "colMenu";
            this.colMenu.OptionsColumn.FixedWidth = true;
            this.colMenu.Visible = true;
            this.colMenu.VisibleIndex = 5;
            this.colMenu.Width = 60;
            // 
            // banGridMenuEdit
            // 
            this.banGridMenuEdit.AutoHeight = false;
            editorButtonImageOptions7.Image = Images.editSubject16;
            editorButtonImageOptions8.Image = Images.deleteSubject16;
            this.banGridMenuEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", "EDIT", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.banGridMenuEdit.Name = "banGridMenuEdit";
            this.banGridMenuEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.banGridMenuEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.banGridMenuEdit_ButtonClick);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.groupControl1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupControl2, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 451);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(940, 154);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.banNotesEdit);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(3, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(464, 148);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Забележки при налагане";
            // 
            // banNotesEdit
            // 
            this.banNotesEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.banItemsBS, "BanNotes", true));
            this.banNotesEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.banNotesEdit.Location = new System.Drawing.Point(2, 23);
            this.banNotesEdit.MenuManager = this.bm;
            this.banNotesEdit.Name = "banNotesEdit";
            this.banNotesEdit.Properties.ReadOnly = true;
            this.banNotesEdit.Size = new System.Drawing.Size(460, 123);
            this.banNotesEdit.TabIndex = 0;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.banLiftedNotesEdit);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(473, 3);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(464, 148);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Забележки при вдигане";
            // 
            // banLiftedNotesEdit
            // 
            this.banLiftedNotesEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.banItemsBS, "BanLiftedNotes", true));
            this.banLiftedNotesEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.banLiftedNotesEdit.Location = new System.Drawing.Point(2, 23);
            this.banLiftedNotesEdit.MenuManager = this.bm;
            this.banLiftedNotesEdit.Name = "banLiftedNotesEdit";
            this.banLiftedNotesEdit.Properties.ReadOnly = true;
            this.banLiftedNotesEdit.Size = new System.Drawing.Size(460, 123);
            this.banLiftedNotesEdit.TabIndex = 0;
            // 
            // panelControl6
            // 
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.panelControl6.Controls.Add(this.btnNewBanInfo);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl6.Location = new System.Drawing.Point(0, 0);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(940, 26);
            this.panelControl6.TabIndex = 0;
            // 
            // btnNewBanInfo
            // 
            this.btnNewBanInfo.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnNewBanInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNewBanInfo.ImageOptions.Image = Images.plusGreen16;
            this.btnNewBanInfo.Location = new System.Drawing.Point(2, 2);
            this.btnNewBanInfo.Name = "btnNewBanInfo";
            this.btnNewBanInfo.Size = new System.Drawing.Size(123, 22);
            this.btnNewBanInfo.TabIndex = 0;
            this.btnNewBanInfo.Text = "Нова забрана";
            this.btnNewBanInfo.Click += new System.EventHandler(this.btnNewBanInfo_Click);
            // 
            // informationPopup
            // 
            this.informationPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnTransferEikFromInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnTransferVatFromInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnTransferAddressFromInfo)});
            this.informationPopup.Manager = this.bm;
            this.informationPopup.Name = "informationPopup";
            this.informationPopup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.informationPopup_BeforePopup);
            // 
            // contactsPopup
            // 
            this.contactsPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditContact),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDeleteContact)});
            this.contactsPopup.Manager = this.bm;
            this.contactsPopup.Name = "contactsPopup";
            // 
            // simpleButton1
            // 
            this.simpleButton1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.simpleButton1.Dock = System.Windows.Forms.DockStyle.Left;
            this.simpleButton1.ImageOptions.Image = Images.plusGreen16;
            this.simpleButton1.Location = new System.Drawing.Point(2, 2);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(107, 22);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "Нов контакт";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.keyAccountGrid);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(940, 605);
            this.xtraTabPage2.Text = "Key account history";
            // 
            // keyAccountGrid
            // 
            this.keyAccountGrid.DataSource = this.keyAccountBS;
            this.keyAccountGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keyAccountGrid.Location = new System.Drawing.Point(0, 0);
            this.keyAccountGrid.MainView = this.keyAccountView;
            this.keyAccountGrid.MenuManager = this.bm;
            this.keyAccountGrid.Name = "keyAccountGrid";
            this.keyAccountGrid.Size = new System.Drawing.Size(940, 605);
            this.keyAccountGrid.TabIndex = 0;
            this.keyAccountGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.keyAccountView});
            // 
            // keyAccountView
            // 
            this.keyAccountView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEmployeeName,
            this.colBegDate,
            this.colEndDate});
            this.keyAccountView.GridControl = this.keyAccountGrid;
            this.keyAccountView.Name = "keyAccountView";
            this.keyAccountView.OptionsBehavior.Editable = false;
            this.keyAccountView.OptionsView.ShowGroupPanel = false;
            // 
            // keyAccountBS
            // 
            this.keyAccountBS.DataSource = typeof(enolasoapclient.AldedorSvc.SbpCompanyMainKeyAccount);
            // 
            // colBegDate
            // 
            this.colBegDate.Caption = "От дата";
            this.colBegDate.FieldName = "BegDate";
            this.colBegDate.Name = "colBegDate";
            this.colBegDate.OptionsColumn.FixedWidth = true;
            this.colBegDate.Visible = true;
            this.colBegDate.VisibleIndex = 1;
            this.colBegDate.Width = 120;
            // 
            // colEmployeeName
            // 
            this.colEmployeeName.Caption = "Служител";
            this.colEmployeeName.FieldName = "EmployeeName";
            this.colEmployeeName.Name = "colEmployeeName";
            this.colEmployeeName.Visible = true;
            this.colEmployeeName.VisibleIndex = 0;
            this.colEmployeeName.Width = 720;
            // 
            // colEndDate
            // 
            this.colEndDate.Caption = "До дата";
            this.colEndDate.FieldName = "EndDate";
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.OptionsColumn.FixedWidth = true;
            this.colEndDate.Visible = true;
            this.colEndDate.VisibleIndex = 2;
            this.colEndDate.Width = 120;
            // 
            // MivatixCompanyDetailsBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "MivatixCompanyDetailsBrowser";
            this.Size = new System.Drawing.Size(942, 630);
            ((System.ComponentModel.ISupportInitialize)(this.commContactsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactSummaryEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commInfoItemView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comInfoGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commInfoView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subjectComInfoCrudEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTpContacts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            this.xtraTpParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.parametersBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.xtraTpBankAccounts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.banksGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankAccountsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.banksView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyCodeEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankMenuEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.xtraTpCommunications.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.xtraTpInformation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.companyInfoGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyInfoView)).EndInit();
            this.xtraTpReferences.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.referencesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.refsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.referencesView)).EndInit();
            this.xtraTpLocks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl2)).EndInit();
            this.dataLayoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.legalAddressCheckedEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locksBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lockedForModificationsEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameCheckedEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.regCheckedEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatCheckedEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLegalAddressChecked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLockedForModifications)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNameChecked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRegChecked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForVatChecked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.banItemsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.banItemsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.banItemsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.banGridMenuEdit)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.banNotesEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.banLiftedNotesEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.informationPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactsPopup)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.keyAccountGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.keyAccountView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.keyAccountBS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTpParameters;
        private DevExpress.XtraTab.XtraTabPage xtraTpBankAccounts;
        private DevExpress.XtraTab.XtraTabPage xtraTpCommunications;
        private System.Windows.Forms.BindingSource parametersBS;
        private DevExpress.XtraGrid.GridControl banksGrid;
        private System.Windows.Forms.BindingSource bankAccountsBS;
        private DevExpress.XtraGrid.Views.Grid.GridView banksView;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colIBAN;
        private DevExpress.XtraGrid.GridControl comInfoGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView commInfoView;
        private DevExpress.XtraTab.XtraTabPage xtraTpInformation;
        private DevExpress.XtraGrid.GridControl companyInfoGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView companyInfoView;
        private DevExpress.XtraGrid.Columns.GridColumn colInfoSource;
        private DevExpress.XtraGrid.Columns.GridColumn colEqualPart;
        private DevExpress.XtraGrid.Columns.GridColumn colName1;
        private DevExpress.XtraGrid.Columns.GridColumn colRegNum;
        private DevExpress.XtraGrid.Columns.GridColumn colVatNum;
        private DevExpress.XtraGrid.Columns.GridColumn colLegalAddressAddressComment;
        private DevExpress.XtraGrid.Columns.GridColumn colLegalAddressHasParts;
        private DevExpress.XtraTab.XtraTabPage xtraTpReferences;
        private DevExpress.XtraGrid.GridControl referencesGrid;
        private System.Windows.Forms.BindingSource refsBS;
        private DevExpress.XtraGrid.Views.Grid.GridView referencesView;
        private DevExpress.XtraGrid.Columns.GridColumn colAssetName;
        private DevExpress.XtraGrid.Columns.GridColumn colReferenceCount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnTransferEikFromInfo;
        private DevExpress.XtraBars.BarButtonItem btnTransferVatFromInfo;
        private DevExpress.XtraBars.BarButtonItem btnTransferAddressFromInfo;
        private DevExpress.XtraBars.PopupMenu informationPopup;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDeleted;
        private DevExpress.XtraTab.XtraTabPage xtraTpContacts;
        private DevExpress.XtraTab.XtraTabPage xtraTpLocks;
        private System.Windows.Forms.BindingSource contactsBS;
        private DevExpress.XtraGrid.GridControl contactsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView contactsView;
        private DevExpress.XtraGrid.Columns.GridColumn colContactSummary;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit contactSummaryEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bankMenuEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView commContactsView;
        private DevExpress.XtraGrid.Columns.GridColumn colContactType;
        private DevExpress.XtraGrid.Columns.GridColumn colContactValue;
        private DevExpress.XtraBars.BarButtonItem btnEditContact;
        private DevExpress.XtraBars.BarButtonItem btnDeleteContact;
        private DevExpress.XtraBars.PopupMenu contactsPopup;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrencyCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit currencyCodeEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colA3Code;
        private DevExpress.XtraGrid.Columns.GridColumn colNameNL;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl2;
        private DevExpress.XtraEditors.CheckEdit legalAddressCheckedEdit;
        private System.Windows.Forms.BindingSource locksBS;
        private DevExpress.XtraEditors.CheckEdit lockedForModificationsEdit;
        private DevExpress.XtraEditors.CheckEdit nameCheckedEdit;
        private DevExpress.XtraEditors.CheckEdit regCheckedEdit;
        private DevExpress.XtraEditors.CheckEdit vatCheckedEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLegalAddressChecked;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLockedForModifications;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNameChecked;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRegChecked;
        private DevExpress.XtraLayout.LayoutControlItem ItemForVatChecked;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.Columns.GridColumn colSummary;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit subjectComInfoCrudEdit;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnCreditExpositionEdit;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.SimpleButton btnNewBankInfo;
        private DevExpress.XtraEditors.SimpleButton btnNewSubjectComInfo;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.SimpleButton btnLockInfoEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.BindingSource infoBS;
        private System.Windows.Forms.BindingSource commBS;
        private DevExpress.XtraGrid.Views.Grid.GridView commInfoItemView;
        private DevExpress.XtraGrid.Columns.GridColumn colCommItemSummary;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.SimpleButton btnNewBanInfo;
        private DevExpress.XtraGrid.GridControl banItemsGrid;
        private System.Windows.Forms.BindingSource banItemsBS;
        private DevExpress.XtraGrid.Views.Grid.GridView banItemsView;
        private DevExpress.XtraGrid.Columns.GridColumn colBanTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colBanDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBannedByName;
        private DevExpress.XtraGrid.Columns.GridColumn colBanLiftedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBannedLiftedByName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.MemoEdit banNotesEdit;
        private DevExpress.XtraEditors.MemoEdit banLiftedNotesEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colMenu;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit banGridMenuEdit;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnNewContact;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.LabelControl labelLanguageChange;
        private DevExpress.XtraEditors.SimpleButton btnLanguageChange;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl keyAccountGrid;
        private System.Windows.Forms.BindingSource keyAccountBS;
        private DevExpress.XtraGrid.Views.Grid.GridView keyAccountView;
        private DevExpress.XtraGrid.Columns.GridColumn colBegDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeeName;
        private DevExpress.XtraGrid.Columns.GridColumn colEndDate;
    }
}
