using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace selvano.CrmAccount
{
    partial class CrmAccountsControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CrmAccountsControl));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.accountsGrid = new DevExpress.XtraGrid.GridControl();
            this.accountsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.AccountsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsChecked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IsCheckedEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colAttachmentsCountText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AttachmentCountEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ic1 = new DevExpress.Utils.ImageCollection(this.components);
            this.colSubjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubjectLegalAddressSite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubjectReg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubjectVat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResponsableEmployeeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrimaryContact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.StatusEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colLastContactedAt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResentShipmentCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResentIncome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAverageOverDueDays = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSummaryIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOverralRating = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OverralRatingEdit = new DevExpress.XtraEditors.Repository.RepositoryItemRatingControl();
            this.colProcess = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProcessEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.searchLayout = new DevExpress.XtraLayout.LayoutControl();
            this.SearchEdit = new DevExpress.XtraEditors.SearchControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1_Contacts = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2_Destinations = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3_Actions = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage4_Shipments = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage5_Finance = new DevExpress.XtraTab.XtraTabPage();
            this.DetailsRefill = new System.Windows.Forms.Timer(this.components);
            this.bm = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.BtnAccountEdit = new DevExpress.XtraBars.BarButtonItem();
            this.BtnAccountDeactivate = new DevExpress.XtraBars.BarButtonItem();
            this.BtnAccountActivate = new DevExpress.XtraBars.BarButtonItem();
            this.BtnAccountMerge = new DevExpress.XtraBars.BarButtonItem();
            this.BtnSelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.BtnDeselectAll = new DevExpress.XtraBars.BarButtonItem();
            this.BtnAttachFile = new DevExpress.XtraBars.BarButtonItem();
            this.BtnChangeResponsableEmployee = new DevExpress.XtraBars.BarButtonItem();
            this.AccountPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.CheckColumnPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accountsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckedEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttachmentCountEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ic1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OverralRatingEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLayout)).BeginInit();
            this.searchLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckColumnPopup)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.accountsGrid);
            this.splitContainerControl1.Panel1.Controls.Add(this.searchLayout);
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl1);
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.SplitterPosition = 262;
            // 
            // accountsGrid
            // 
            this.accountsGrid.DataSource = this.accountsBindingSource;
            resources.ApplyResources(this.accountsGrid, "accountsGrid");
            this.accountsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.accountsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.accountsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.accountsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.accountsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.accountsGrid.EmbeddedNavigator.TextStringFormat = resources.GetString("accountsGrid.EmbeddedNavigator.TextStringFormat");
            this.accountsGrid.MainView = this.AccountsView;
            this.accountsGrid.Name = "accountsGrid";
            this.accountsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ProcessEdit,
            this.OverralRatingEdit,
            this.StatusEdit,
            this.AttachmentCountEdit,
            this.IsCheckedEdit});
            this.accountsGrid.UseEmbeddedNavigator = true;
            this.accountsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.AccountsView});
            this.accountsGrid.Click += new System.EventHandler(this.AccountsGrid_Click);
            // 
            // accountsBindingSource
            // 
            this.accountsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CRMAccountBrowserContainer);
            this.accountsBindingSource.CurrentChanged += new System.EventHandler(this.AccountsBindingSource_CurrentChanged);
            // 
            // AccountsView
            // 
            this.AccountsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsChecked,
            this.colAttachmentsCountText,
            this.colSubjectName,
            this.colSubjectLegalAddressSite,
            this.colSubjectReg,
            this.colSubjectVat,
            this.colResponsableEmployeeName,
            this.colPrimaryContact,
            this.colStatusName,
            this.colLastContactedAt,
            this.colResentShipmentCount,
            this.colResentIncome,
            this.colAverageOverDueDays,
            this.colSummaryIndex,
            this.colOverralRating,
            this.colProcess});
            this.AccountsView.GridControl = this.accountsGrid;
            this.AccountsView.HtmlImages = this.ic1;
            this.AccountsView.Images = this.ic1;
            this.AccountsView.Name = "AccountsView";
            this.AccountsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.AccountsView.OptionsSelection.MultiSelect = true;
            this.AccountsView.OptionsView.EnableAppearanceEvenRow = true;
            this.AccountsView.OptionsView.EnableAppearanceOddRow = true;
            this.AccountsView.OptionsView.ShowGroupPanel = false;
            this.AccountsView.OptionsView.ShowIndicator = false;
            this.AccountsView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AccountsView_KeyDown);
            this.AccountsView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AccountsView_MouseUp);
            this.AccountsView.Click += new System.EventHandler(this.AccountsView_Click);
            this.AccountsView.DoubleClick += new System.EventHandler(this.AccountsView_DoubleClick);
            // 
            // colIsChecked
            // 
            this.colIsChecked.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colIsChecked.AppearanceHeader.Font")));
            this.colIsChecked.AppearanceHeader.Options.UseFont = true;
            this.colIsChecked.AppearanceHeader.Options.UseTextOptions = true;
            this.colIsChecked.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colIsChecked, "colIsChecked");
            this.colIsChecked.ColumnEdit = this.IsCheckedEdit;
            this.colIsChecked.FieldName = "IsChecked";
            this.colIsChecked.Name = "colIsChecked";
            this.colIsChecked.OptionsColumn.FixedWidth = true;
            // 
            // IsCheckedEdit
            // 
            resources.ApplyResources(this.IsCheckedEdit, "IsCheckedEdit");
            this.IsCheckedEdit.EditValueChangedDelay = 1;
            this.IsCheckedEdit.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.IsCheckedEdit.Name = "IsCheckedEdit";
            this.IsCheckedEdit.CheckedChanged += new System.EventHandler(this.IsCheckedEdit_CheckedChanged);
            // 
            // colAttachmentsCountText
            // 
            resources.ApplyResources(this.colAttachmentsCountText, "colAttachmentsCountText");
            this.colAttachmentsCountText.ColumnEdit = this.AttachmentCountEdit;
            this.colAttachmentsCountText.FieldName = "AttachmentsCountText";
            this.colAttachmentsCountText.Name = "colAttachmentsCountText";
            this.colAttachmentsCountText.OptionsColumn.AllowEdit = false;
            this.colAttachmentsCountText.OptionsColumn.AllowSize = false;
            this.colAttachmentsCountText.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAttachmentsCountText.OptionsColumn.FixedWidth = true;
            this.colAttachmentsCountText.OptionsColumn.ReadOnly = true;
            this.colAttachmentsCountText.OptionsFilter.AllowAutoFilter = false;
            this.colAttachmentsCountText.OptionsFilter.AllowFilter = false;
            // 
            // AttachmentCountEdit
            // 
            this.AttachmentCountEdit.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.AttachmentCountEdit, "AttachmentCountEdit");
            this.AttachmentCountEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("AttachmentCountEdit.Buttons"))), resources.GetString("AttachmentCountEdit.Buttons1"), ((int)(resources.GetObject("AttachmentCountEdit.Buttons2"))), ((bool)(resources.GetObject("AttachmentCountEdit.Buttons3"))), ((bool)(resources.GetObject("AttachmentCountEdit.Buttons4"))), ((bool)(resources.GetObject("AttachmentCountEdit.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("AttachmentCountEdit.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("AttachmentCountEdit.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), ((DevExpress.Utils.AppearanceObject)(serializableAppearanceObject1)), resources.GetString("AttachmentCountEdit.Buttons8"), resources.GetObject("AttachmentCountEdit.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("AttachmentCountEdit.Buttons10"))), ((bool)(resources.GetObject("AttachmentCountEdit.Buttons11"))))});
            this.AttachmentCountEdit.HtmlImages = this.ic1;
            this.AttachmentCountEdit.Name = "AttachmentCountEdit";
            // 
            // ic1
            // 
            this.ic1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ic1.ImageStream")));
            this.ic1.InsertImage(Images.Stop16, "Stop16", typeof(Images), 0);
            this.ic1.Images.SetKeyName(0, "Stop16");
            this.ic1.InsertImage(Images.warning_16, "warning_16", typeof(Images), 1);
            this.ic1.Images.SetKeyName(1, "warning_16");
            this.ic1.Images.SetKeyName(2, "Attach16");
            this.ic1.Images.SetKeyName(3, "Pin24");
            // 
            // colSubjectName
            // 
            resources.ApplyResources(this.colSubjectName, "colSubjectName");
            this.colSubjectName.FieldName = "SubjectName";
            this.colSubjectName.Name = "colSubjectName";
            this.colSubjectName.OptionsColumn.AllowEdit = false;
            this.colSubjectName.OptionsColumn.ReadOnly = true;
            this.colSubjectName.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // colSubjectLegalAddressSite
            // 
            resources.ApplyResources(this.colSubjectLegalAddressSite, "colSubjectLegalAddressSite");
            this.colSubjectLegalAddressSite.FieldName = "SubjectLegalAddressSite";
            this.colSubjectLegalAddressSite.Name = "colSubjectLegalAddressSite";
            this.colSubjectLegalAddressSite.OptionsColumn.AllowEdit = false;
            this.colSubjectLegalAddressSite.OptionsColumn.FixedWidth = true;
            this.colSubjectLegalAddressSite.OptionsColumn.ReadOnly = true;
            this.colSubjectLegalAddressSite.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // colSubjectReg
            // 
            resources.ApplyResources(this.colSubjectReg, "colSubjectReg");
            this.colSubjectReg.FieldName = "SubjectReg";
            this.colSubjectReg.Name = "colSubjectReg";
            this.colSubjectReg.OptionsColumn.AllowEdit = false;
            this.colSubjectReg.OptionsColumn.FixedWidth = true;
            this.colSubjectReg.OptionsColumn.ReadOnly = true;
            // 
            // colSubjectVat
            // 
            resources.ApplyResources(this.colSubjectVat, "colSubjectVat");
            this.colSubjectVat.FieldName = "SubjectVat";
            this.colSubjectVat.Name = "colSubjectVat";
            this.colSubjectVat.OptionsColumn.AllowEdit = false;
            this.colSubjectVat.OptionsColumn.FixedWidth = true;
            this.colSubjectVat.OptionsColumn.ReadOnly = true;
            // 
            // colResponsableEmployeeName
            // 
            resources.ApplyResources(this.colResponsableEmployeeName, "colResponsableEmployeeName");
            this.colResponsableEmployeeName.FieldName = "ResponsableEmployeeName";
            this.colResponsableEmployeeName.Name = "colResponsableEmployeeName";
            this.colResponsableEmployeeName.OptionsColumn.AllowEdit = false;
            this.colResponsableEmployeeName.OptionsColumn.ReadOnly = true;
            this.colResponsableEmployeeName.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // colPrimaryContact
            // 
            resources.ApplyResources(this.colPrimaryContact, "colPrimaryContact");
            this.colPrimaryContact.FieldName = "PrimaryContact";
            this.colPrimaryContact.Name = "colPrimaryContact";
            this.colPrimaryContact.OptionsColumn.AllowEdit = false;
            this.colPrimaryContact.OptionsColumn.FixedWidth = true;
            this.colPrimaryContact.OptionsColumn.ReadOnly = true;
            // 
            // colStatusName
            // 
            resources.ApplyResources(this.colStatusName, "colStatusName");
            this.colStatusName.ColumnEdit = this.StatusEdit;
            this.colStatusName.FieldName = "StatusName";
            this.colStatusName.Name = "colStatusName";
            this.colStatusName.OptionsColumn.AllowEdit = false;
            this.colStatusName.OptionsColumn.FixedWidth = true;
            this.colStatusName.OptionsColumn.ReadOnly = true;
            this.colStatusName.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // StatusEdit
            // 
            this.StatusEdit.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.StatusEdit, "StatusEdit");
            this.StatusEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("StatusEdit.Buttons"))), resources.GetString("StatusEdit.Buttons1"), ((int)(resources.GetObject("StatusEdit.Buttons2"))), ((bool)(resources.GetObject("StatusEdit.Buttons3"))), ((bool)(resources.GetObject("StatusEdit.Buttons4"))), ((bool)(resources.GetObject("StatusEdit.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("StatusEdit.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("StatusEdit.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), ((DevExpress.Utils.AppearanceObject)(serializableAppearanceObject2)), resources.GetString("StatusEdit.Buttons8"), resources.GetObject("StatusEdit.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("StatusEdit.Buttons10"))), ((bool)(resources.GetObject("StatusEdit.Buttons11"))))});
            this.StatusEdit.HtmlImages = this.ic1;
            this.StatusEdit.Name = "StatusEdit";
            // 
            // colLastContactedAt
            // 
            resources.ApplyResources(this.colLastContactedAt, "colLastContactedAt");
            this.colLastContactedAt.FieldName = "LastContactedAt";
            this.colLastContactedAt.Name = "colLastContactedAt";
            this.colLastContactedAt.OptionsColumn.AllowEdit = false;
            this.colLastContactedAt.OptionsColumn.FixedWidth = true;
            this.colLastContactedAt.OptionsColumn.ReadOnly = true;
            this.colLastContactedAt.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateAlt;
            // 
            // colResentShipmentCount
            // 
            resources.ApplyResources(this.colResentShipmentCount, "colResentShipmentCount");
            this.colResentShipmentCount.FieldName = "ResentShipmentCount";
            this.colResentShipmentCount.Name = "colResentShipmentCount";
            this.colResentShipmentCount.OptionsColumn.AllowEdit = false;
            this.colResentShipmentCount.OptionsColumn.FixedWidth = true;
            this.colResentShipmentCount.OptionsColumn.ReadOnly = true;
            // 
            // colResentIncome
            // 
            resources.ApplyResources(this.colResentIncome, "colResentIncome");
            this.colResentIncome.DisplayFormat.FormatString = "###,###,##0.00";
            this.colResentIncome.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colResentIncome.FieldName = "ResentIncome";
            this.colResentIncome.Name = "colResentIncome";
            this.colResentIncome.OptionsColumn.AllowEdit = false;
            this.colResentIncome.OptionsColumn.FixedWidth = true;
            this.colResentIncome.OptionsColumn.ReadOnly = true;
            // 
            // colAverageOverDueDays
            // 
            resources.ApplyResources(this.colAverageOverDueDays, "colAverageOverDueDays");
            this.colAverageOverDueDays.FieldName = "AverageOverDueDays";
            this.colAverageOverDueDays.Name = "colAverageOverDueDays";
            this.colAverageOverDueDays.OptionsColumn.AllowEdit = false;
            this.colAverageOverDueDays.OptionsColumn.FixedWidth = true;
            this.colAverageOverDueDays.OptionsColumn.ReadOnly = true;
            // 
            // colSummaryIndex
            // 
            this.colSummaryIndex.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject("colSummaryIndex.AppearanceCell.BackColor")));
            this.colSummaryIndex.AppearanceCell.Options.UseBackColor = true;
            resources.ApplyResources(this.colSummaryIndex, "colSummaryIndex");
            this.colSummaryIndex.FieldName = "SummaryIndex";
            this.colSummaryIndex.Name = "colSummaryIndex";
            this.colSummaryIndex.OptionsColumn.AllowEdit = false;
            this.colSummaryIndex.OptionsColumn.FixedWidth = true;
            this.colSummaryIndex.OptionsColumn.ReadOnly = true;
            this.colSummaryIndex.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // colOverralRating
            // 
            resources.ApplyResources(this.colOverralRating, "colOverralRating");
            this.colOverralRating.ColumnEdit = this.OverralRatingEdit;
            this.colOverralRating.FieldName = "OverralRating";
            this.colOverralRating.Name = "colOverralRating";
            this.colOverralRating.OptionsColumn.AllowEdit = false;
            this.colOverralRating.OptionsColumn.FixedWidth = true;
            this.colOverralRating.OptionsColumn.ReadOnly = true;
            this.colOverralRating.OptionsFilter.AllowAutoFilter = false;
            this.colOverralRating.OptionsFilter.AllowFilter = false;
            // 
            // OverralRatingEdit
            // 
            resources.ApplyResources(this.OverralRatingEdit, "OverralRatingEdit");
            this.OverralRatingEdit.FillPrecision = DevExpress.XtraEditors.RatingItemFillPrecision.Exact;
            this.OverralRatingEdit.Name = "OverralRatingEdit";
            this.OverralRatingEdit.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // colProcess
            // 
            resources.ApplyResources(this.colProcess, "colProcess");
            this.colProcess.ColumnEdit = this.ProcessEdit;
            this.colProcess.FieldName = "Process";
            this.colProcess.Name = "colProcess";
            this.colProcess.OptionsColumn.FixedWidth = true;
            this.colProcess.OptionsFilter.AllowAutoFilter = false;
            this.colProcess.OptionsFilter.AllowFilter = false;
            // 
            // ProcessEdit
            // 
            this.ProcessEdit.Name = "ProcessEdit";
            this.ProcessEdit.Click += new System.EventHandler(this.ProcessEdit_Click);
            // 
            // searchLayout
            // 
            resources.ApplyResources(this.searchLayout, "searchLayout");
            this.searchLayout.Controls.Add(this.SearchEdit);
            this.searchLayout.Name = "searchLayout";
            this.searchLayout.OptionsView.UseDefaultDragAndDropRendering = false;
            this.searchLayout.OptionsView.UseSkinIndents = false;
            this.searchLayout.Root = this.layoutControlGroup1;
            // 
            // SearchEdit
            // 
            this.SearchEdit.Client = this.accountsGrid;
            resources.ApplyResources(this.SearchEdit, "SearchEdit");
            this.SearchEdit.Name = "SearchEdit";
            this.SearchEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.SearchEdit.Properties.Client = this.accountsGrid;
            this.SearchEdit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("SearchEdit.Properties.NullValuePromptShowForEmptyValue")));
            this.SearchEdit.StyleController = this.searchLayout;
            this.SearchEdit.EditValueChanged += new System.EventHandler(this.SearchEdit_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(1294, 31);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.SearchEdit;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1294, 31);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(33, 13);
            // 
            // xtraTabControl1
            // 
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1_Contacts;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1_Contacts,
            this.xtraTabPage2_Destinations,
            this.xtraTabPage3_Actions,
            this.xtraTabPage4_Shipments,
            this.xtraTabPage5_Finance});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage1_Contacts
            // 
            this.xtraTabPage1_Contacts.Name = "xtraTabPage1_Contacts";
            resources.ApplyResources(this.xtraTabPage1_Contacts, "xtraTabPage1_Contacts");
            // 
            // xtraTabPage2_Destinations
            // 
            this.xtraTabPage2_Destinations.Name = "xtraTabPage2_Destinations";
            resources.ApplyResources(this.xtraTabPage2_Destinations, "xtraTabPage2_Destinations");
            // 
            // xtraTabPage3_Actions
            // 
            this.xtraTabPage3_Actions.Name = "xtraTabPage3_Actions";
            resources.ApplyResources(this.xtraTabPage3_Actions, "xtraTabPage3_Actions");
            // 
            // xtraTabPage4_Shipments
            // 
            this.xtraTabPage4_Shipments.Name = "xtraTabPage4_Shipments";
            resources.ApplyResources(this.xtraTabPage4_Shipments, "xtraTabPage4_Shipments");
            // 
            // xtraTabPage5_Finance
            // 
            this.xtraTabPage5_Finance.Name = "xtraTabPage5_Finance";
            resources.ApplyResources(this.xtraTabPage5_Finance, "xtraTabPage5_Finance");
            // 
            // DetailsRefill
            // 
            this.DetailsRefill.Tick += new System.EventHandler(this.DetailsRefill_Tick);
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
            this.BtnAccountEdit,
            this.BtnAccountDeactivate,
            this.BtnAccountActivate,
            this.BtnAccountMerge,
            this.BtnSelectAll,
            this.BtnDeselectAll,
            this.BtnAttachFile,
            this.BtnChangeResponsableEmployee});
            this.bm.MaxItemId = 8;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            // 
            // BtnAccountEdit
            // 
            resources.ApplyResources(this.BtnAccountEdit, "BtnAccountEdit");
            this.BtnAccountEdit.Id = 0;
            this.BtnAccountEdit.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnAccountEdit.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnAccountEdit.ItemInMenuAppearance.Hovered.Options.UseTextOptions = true;
            this.BtnAccountEdit.ItemInMenuAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnAccountEdit.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnAccountEdit.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnAccountEdit.Name = "BtnAccountEdit";
            // 
            // BtnAccountDeactivate
            // 
            resources.ApplyResources(this.BtnAccountDeactivate, "BtnAccountDeactivate");
            this.BtnAccountDeactivate.Id = 1;
            this.BtnAccountDeactivate.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnAccountDeactivate.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnAccountDeactivate.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnAccountDeactivate.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnAccountDeactivate.Name = "BtnAccountDeactivate";
            // 
            // BtnAccountActivate
            // 
            resources.ApplyResources(this.BtnAccountActivate, "BtnAccountActivate");
            this.BtnAccountActivate.Id = 2;
            this.BtnAccountActivate.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnAccountActivate.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnAccountActivate.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnAccountActivate.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnAccountActivate.Name = "BtnAccountActivate";
            // 
            // BtnAccountMerge
            // 
            resources.ApplyResources(this.BtnAccountMerge, "BtnAccountMerge");
            this.BtnAccountMerge.Id = 3;
            this.BtnAccountMerge.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnAccountMerge.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnAccountMerge.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnAccountMerge.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnAccountMerge.Name = "BtnAccountMerge";
            // 
            // BtnSelectAll
            // 
            resources.ApplyResources(this.BtnSelectAll, "BtnSelectAll");
            this.BtnSelectAll.Id = 4;
            this.BtnSelectAll.Name = "BtnSelectAll";
            this.BtnSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSelectAll_ItemClick);
            // 
            // BtnDeselectAll
            // 
            resources.ApplyResources(this.BtnDeselectAll, "BtnDeselectAll");
            this.BtnDeselectAll.Id = 5;
            this.BtnDeselectAll.Name = "BtnDeselectAll";
            this.BtnDeselectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnDeselectAll_ItemClick);
            // 
            // BtnAttachFile
            // 
            resources.ApplyResources(this.BtnAttachFile, "BtnAttachFile");
            this.BtnAttachFile.Id = 6;
            this.BtnAttachFile.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnAttachFile.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnAttachFile.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnAttachFile.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnAttachFile.Name = "BtnAttachFile";
            // 
            // BtnChangeResponsableEmployee
            // 
            resources.ApplyResources(this.BtnChangeResponsableEmployee, "BtnChangeResponsableEmployee");
            this.BtnChangeResponsableEmployee.Id = 7;
            this.BtnChangeResponsableEmployee.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnChangeResponsableEmployee.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnChangeResponsableEmployee.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnChangeResponsableEmployee.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnChangeResponsableEmployee.Name = "BtnChangeResponsableEmployee";
            // 
            // AccountPopup
            // 
            this.AccountPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnAccountEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnAccountDeactivate),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnAccountActivate),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnAccountMerge),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnAttachFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnChangeResponsableEmployee)});
            this.AccountPopup.Manager = this.bm;
            this.AccountPopup.MenuAppearance.MenuCaption.Font = ((System.Drawing.Font)(resources.GetObject("AccountPopup.MenuAppearance.MenuCaption.Font")));
            this.AccountPopup.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.AccountPopup.MenuCaption = "Действия с клиент";
            this.AccountPopup.Name = "AccountPopup";
            this.AccountPopup.ShowCaption = true;
            this.AccountPopup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.AccountPopup_BeforePopup);
            // 
            // CheckColumnPopup
            // 
            this.CheckColumnPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnSelectAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnDeselectAll)});
            this.CheckColumnPopup.Manager = this.bm;
            this.CheckColumnPopup.Name = "CheckColumnPopup";
            // 
            // CrmAccountsControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CrmAccountsControl";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.accountsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckedEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttachmentCountEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ic1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OverralRatingEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLayout)).EndInit();
            this.searchLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SearchEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckColumnPopup)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1_Contacts;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2_Destinations;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3_Actions;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4_Shipments;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5_Finance;
        private DevExpress.XtraGrid.GridControl accountsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView AccountsView;
        private DevExpress.XtraEditors.SearchControl SearchEdit;
        private DevExpress.XtraLayout.LayoutControl searchLayout;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.Columns.GridColumn colSubjectName;
        private DevExpress.XtraGrid.Columns.GridColumn colResponsableEmployeeName;
        private DevExpress.XtraGrid.Columns.GridColumn colPrimaryContact;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusName;
        private DevExpress.XtraGrid.Columns.GridColumn colLastContactedAt;
        private DevExpress.XtraGrid.Columns.GridColumn colResentShipmentCount;
        private DevExpress.XtraGrid.Columns.GridColumn colResentIncome;
        private DevExpress.XtraGrid.Columns.GridColumn colAverageOverDueDays;
        private DevExpress.XtraGrid.Columns.GridColumn colSummaryIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colSubjectLegalAddressSite;
        private System.Windows.Forms.BindingSource accountsBindingSource;
        private System.Windows.Forms.Timer DetailsRefill;
        private DevExpress.XtraGrid.Columns.GridColumn colProcess;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit ProcessEdit;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu AccountPopup;
        private DevExpress.XtraBars.BarButtonItem BtnAccountEdit;
        private DevExpress.XtraBars.BarButtonItem BtnAccountDeactivate;
        private DevExpress.XtraBars.BarButtonItem BtnAccountActivate;
        private DevExpress.XtraBars.BarButtonItem BtnAccountMerge;
        private DevExpress.XtraGrid.Columns.GridColumn colOverralRating;
        private DevExpress.XtraEditors.Repository.RepositoryItemRatingControl OverralRatingEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colIsChecked;
        private DevExpress.XtraBars.PopupMenu CheckColumnPopup;
        private DevExpress.XtraBars.BarButtonItem BtnSelectAll;
        private DevExpress.XtraBars.BarButtonItem BtnDeselectAll;
        private DevExpress.Utils.ImageCollection ic1;
        private DevExpress.XtraGrid.Columns.GridColumn colSubjectReg;
        private DevExpress.XtraGrid.Columns.GridColumn colSubjectVat;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit StatusEdit;
        private DevExpress.XtraBars.BarButtonItem BtnAttachFile;
        private DevExpress.XtraGrid.Columns.GridColumn colAttachmentsCountText;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit AttachmentCountEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit IsCheckedEdit;
        private DevExpress.XtraBars.BarButtonItem BtnChangeResponsableEmployee;
    }
}
