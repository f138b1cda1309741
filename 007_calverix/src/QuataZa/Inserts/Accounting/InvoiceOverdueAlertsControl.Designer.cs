namespace calverix.QuataZa.Inserts.Accounting
{
    partial class InvoiceOverdueAlertsControl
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.colInvoiceOvedueDays = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowActive = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowClosed = new DevExpress.XtraBars.BarButtonItem();
            this.backEdit = new DevExpress.XtraBars.BarEditItem();
            this.backEditRepository = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.btnManageEmailAddressBook = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddException = new DevExpress.XtraBars.BarButtonItem();
            this.btnSetInFinalStateManual = new DevExpress.XtraBars.BarButtonItem();
            this.btnSetNextDateManual = new DevExpress.XtraBars.BarButtonItem();
            this.btnRemoveException = new DevExpress.XtraBars.BarButtonItem();
            this.btnRestoreFromFinalStateManual = new DevExpress.XtraBars.BarButtonItem();
            this.btnFeSetup = new DevExpress.XtraBars.BarButtonItem();
            this.btnAlert = new DevExpress.XtraBars.BarButtonItem();
            this.btnQuataZa = new DevExpress.XtraBars.BarButtonItem();
            this.btnUser = new DevExpress.XtraBars.BarSubItem();
            this.btnUserChangePassword = new DevExpress.XtraBars.BarButtonItem();
            this.btnExit = new DevExpress.XtraBars.BarButtonItem();
            this.btnHelp = new DevExpress.XtraBars.BarButtonItem();
            this.btnExecAdminMode = new DevExpress.XtraBars.BarButtonItem();
            this.labelWhoAmI = new DevExpress.XtraBars.BarStaticItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.invoiceOverdueAlertsGrid = new DevExpress.XtraGrid.GridControl();
            this.invoiceOverdueAlertsBindingSource = new System.Windows.Forms.BindingSource();
            this.invoiceOverdueAlertsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExceptionAbr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceCustomerVat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceOvedueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceFinalPaymentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicePayed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastNotificationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastNotificationStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNextNotificationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNextNotificationType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceCanceledAbandonedText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcess = new DevExpress.XtraGrid.Columns.GridColumn();
            this.processEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.invoiceOverdueAlertsHistoryGroup = new DevExpress.XtraGrid.GridControl();
            this.invoiceOverdueAlertsHistoryBindingSource = new System.Windows.Forms.BindingSource();
            this.invoiceOverdueAlertsHistoryView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAlertDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlertSubscriber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlertStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlertStatusNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.detailsRefill = new System.Windows.Forms.Timer(this.components);
            this.invoiceListPopup = new DevExpress.XtraBars.PopupMenu();
            this.invoiceClosedListPopup = new DevExpress.XtraBars.PopupMenu();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backEditRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceOverdueAlertsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceOverdueAlertsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceOverdueAlertsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.processEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceOverdueAlertsHistoryGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceOverdueAlertsHistoryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceOverdueAlertsHistoryView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceListPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceClosedListPopup)).BeginInit();
            this.SuspendLayout();
            // 
            // colInvoiceOvedueDays
            // 
            this.colInvoiceOvedueDays.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colInvoiceOvedueDays.AppearanceCell.Options.UseFont = true;
            this.colInvoiceOvedueDays.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colInvoiceOvedueDays.AppearanceHeader.Options.UseFont = true;
            this.colInvoiceOvedueDays.Caption = "Просрочие в дни";
            this.colInvoiceOvedueDays.FieldName = "InvoiceOvedueDays";
            this.colInvoiceOvedueDays.Name = "colInvoiceOvedueDays";
            this.colInvoiceOvedueDays.OptionsColumn.AllowEdit = false;
            this.colInvoiceOvedueDays.OptionsColumn.FixedWidth = true;
            this.colInvoiceOvedueDays.OptionsColumn.ReadOnly = true;
            this.colInvoiceOvedueDays.Visible = true;
            this.colInvoiceOvedueDays.VisibleIndex = 8;
            this.colInvoiceOvedueDays.Width = 111;
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.btnRefresh,
            this.btnShowActive,
            this.btnShowClosed,
            this.backEdit,
            this.btnManageEmailAddressBook,
            this.btnAddException,
            this.btnSetInFinalStateManual,
            this.btnSetNextDateManual,
            this.btnRemoveException,
            this.btnRestoreFromFinalStateManual,
            this.btnFeSetup,
            this.btnAlert,
            this.btnQuataZa,
            this.btnUser,
            this.btnUserChangePassword,
            this.btnExit,
            this.btnHelp,
            this.btnExecAdminMode,
            this.labelWhoAmI});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 22;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageHeaderItemLinks.Add(this.btnFeSetup);
            this.ribbon.PageHeaderItemLinks.Add(this.btnAlert);
            this.ribbon.PageHeaderItemLinks.Add(this.btnQuataZa);
            this.ribbon.PageHeaderItemLinks.Add(this.btnHelp);
            this.ribbon.PageHeaderItemLinks.Add(this.btnUser);
            this.ribbon.PageHeaderItemLinks.Add(this.btnExecAdminMode);
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.backEditRepository});
            this.ribbon.Size = new System.Drawing.Size(1381, 117);
            this.ribbon.StatusBar = this.ribbonStatusBar1;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbon.ApplicationButtonClick += new System.EventHandler(this.ribbonControl1_ApplicationButtonClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Опресняване";
            this.btnRefresh.Id = 1;
            this.btnRefresh.LargeGlyph = Images.Refresh52;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // btnShowActive
            // 
            this.btnShowActive.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnShowActive.Caption = "Активни";
            this.btnShowActive.Down = true;
            this.btnShowActive.GroupIndex = 1;
            this.btnShowActive.Id = 2;
            this.btnShowActive.LargeGlyph = Images.Filter50;
            this.btnShowActive.Name = "btnShowActive";
            this.btnShowActive.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowActive_ItemClick);
            // 
            // btnShowClosed
            // 
            this.btnShowClosed.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnShowClosed.Caption = "Приключени";
            this.btnShowClosed.GroupIndex = 1;
            this.btnShowClosed.Id = 3;
            this.btnShowClosed.LargeGlyph = Images.Filter50;
            this.btnShowClosed.Name = "btnShowClosed";
            this.btnShowClosed.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowClosed_ItemClick);
            // 
            // backEdit
            // 
            this.backEdit.Caption = "Период назад";
            this.backEdit.Edit = this.backEditRepository;
            this.backEdit.Id = 4;
            this.backEdit.Name = "backEdit";
            this.backEdit.Width = 250;
            this.backEdit.HiddenEditor += new DevExpress.XtraBars.ItemClickEventHandler(this.backEdit_HiddenEditor);
            // 
            // backEditRepository
            // 
            this.backEditRepository.AutoHeight = false;
            this.backEditRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.backEditRepository.Name = "backEditRepository";
            this.backEditRepository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // btnManageEmailAddressBook
            // 
            this.btnManageEmailAddressBook.Caption = "e-mail за уведомяване";
            this.btnManageEmailAddressBook.Id = 5;
            this.btnManageEmailAddressBook.LargeGlyph = Images.AddressBookFilled;
            this.btnManageEmailAddressBook.Name = "btnManageEmailAddressBook";
            this.btnManageEmailAddressBook.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnManageEmailAddressBook_ItemClick);
            // 
            // btnAddException
            // 
            this.btnAddException.Caption = "Създаване на изключение";
            this.btnAddException.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnAddException.Id = 6;
            this.btnAddException.Name = "btnAddException";
            this.btnAddException.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddException_ItemClick);
            // 
            // btnSetInFinalStateManual
            // 
            this.btnSetInFinalStateManual.Caption = "Отписване";
            this.btnSetInFinalStateManual.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnSetInFinalStateManual.Id = 7;
            this.btnSetInFinalStateManual.Name = "btnSetInFinalStateManual";
            this.btnSetInFinalStateManual.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSetInFinalStateManual_ItemClick);
            // 
            // btnSetNextDateManual
            // 
            this.btnSetNextDateManual.Caption = "Промяна на датата за следващо съобщаване";
            this.btnSetNextDateManual.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnSetNextDateManual.Id = 8;
            this.btnSetNextDateManual.Name = "btnSetNextDateManual";
            this.btnSetNextDateManual.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSetNextDateManual_ItemClick);
            // 
            // btnRemoveException
            // 
            this.btnRemoveException.Caption = "Премахване на изключение";
            this.btnRemoveException.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnRemoveException.Id = 9;
            this.btnRemoveException.Name = "btnRemoveException";
            this.btnRemoveException.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRemoveException_ItemClick);
            // 
            // btnRestoreFromFinalStateManual
            // 
            this.btnRestoreFromFinalStateManual.Caption = "Активиране";
            this.btnRestoreFromFinalStateManual.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnRestoreFromFinalStateManual.Id = 10;
            this.btnRestoreFromFinalStateManual.Name = "btnRestoreFromFinalStateManual";
            this.btnRestoreFromFinalStateManual.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRestoreFromFinalStateManual_ItemClick);
            // 
            // btnFeSetup
            // 
            this.btnFeSetup.Caption = "Предпочитания";
            this.btnFeSetup.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnFeSetup.Glyph = Images.Support_52;
            this.btnFeSetup.Id = 11;
            this.btnFeSetup.Name = "btnFeSetup";
            this.btnFeSetup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFeSetup_ItemClick);
            // 
            // btnAlert
            // 
            this.btnAlert.Caption = "Съобщения";
            this.btnAlert.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnAlert.Enabled = false;
            this.btnAlert.Glyph = Images.BellBlackContur;
            this.btnAlert.Id = 13;
            this.btnAlert.Name = "btnAlert";
            // 
            // btnQuataZa
            // 
            this.btnQuataZa.Caption = "Настройки";
            this.btnQuataZa.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnQuataZa.Glyph = Images.Settings_50;
            this.btnQuataZa.Id = 14;
            this.btnQuataZa.Name = "btnQuataZa";
            this.btnQuataZa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnQuataZa_ItemClick);
            // 
            // btnUser
            // 
            this.btnUser.Caption = "Потребителски профил";
            this.btnUser.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnUser.Glyph = Images.User;
            this.btnUser.Id = 15;
            this.btnUser.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUserChangePassword),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExit, true)});
            this.btnUser.Name = "btnUser";
            // 
            // btnUserChangePassword
            // 
            this.btnUserChangePassword.Caption = "Смяна на паролата";
            this.btnUserChangePassword.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnUserChangePassword.Id = 16;
            this.btnUserChangePassword.Name = "btnUserChangePassword";
            this.btnUserChangePassword.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUserChangePassword_ItemClick);
            // 
            // btnExit
            // 
            this.btnExit.Caption = "Изход";
            this.btnExit.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnExit.Id = 17;
            this.btnExit.Name = "btnExit";
            this.btnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExit_ItemClick);
            // 
            // btnHelp
            // 
            this.btnHelp.Caption = "Помощ";
            this.btnHelp.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnHelp.Glyph = Images.HelpBlack;
            this.btnHelp.Id = 18;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelp_ItemClick);
            // 
            // btnExecAdminMode
            // 
            this.btnExecAdminMode.Caption = "Адмитистративен режим";
            this.btnExecAdminMode.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnExecAdminMode.Enabled = false;
            this.btnExecAdminMode.Glyph = Images.Admin2;
            this.btnExecAdminMode.Id = 19;
            this.btnExecAdminMode.Name = "btnExecAdminMode";
            // 
            // labelWhoAmI
            // 
            this.labelWhoAmI.Caption = "...";
            this.labelWhoAmI.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.labelWhoAmI.Id = 20;
            this.labelWhoAmI.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelWhoAmI.ItemAppearance.Normal.Options.UseFont = true;
            this.labelWhoAmI.Name = "labelWhoAmI";
            this.labelWhoAmI.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Действия";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnShowActive);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnShowClosed);
            this.ribbonPageGroup1.ItemLinks.Add(this.backEdit);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefresh, true);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = " ";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnManageEmailAddressBook);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "e-mail за уведомяване";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.labelWhoAmI);
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 258);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbon;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(1381, 27);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 117);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.invoiceOverdueAlertsGrid);
            this.splitContainerControl1.Panel1.Controls.Add(this.layoutControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.ribbonStatusBar1);
            this.splitContainerControl1.Panel2.Controls.Add(this.invoiceOverdueAlertsHistoryGroup);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1381, 627);
            this.splitContainerControl1.SplitterPosition = 285;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // invoiceOverdueAlertsGrid
            // 
            this.invoiceOverdueAlertsGrid.DataSource = this.invoiceOverdueAlertsBindingSource;
            this.invoiceOverdueAlertsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.invoiceOverdueAlertsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.invoiceOverdueAlertsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.invoiceOverdueAlertsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.invoiceOverdueAlertsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.invoiceOverdueAlertsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.invoiceOverdueAlertsGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.invoiceOverdueAlertsGrid.Location = new System.Drawing.Point(0, 29);
            this.invoiceOverdueAlertsGrid.MainView = this.invoiceOverdueAlertsView;
            this.invoiceOverdueAlertsGrid.MenuManager = this.ribbon;
            this.invoiceOverdueAlertsGrid.Name = "invoiceOverdueAlertsGrid";
            this.invoiceOverdueAlertsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.processEdit});
            this.invoiceOverdueAlertsGrid.Size = new System.Drawing.Size(1381, 308);
            this.invoiceOverdueAlertsGrid.TabIndex = 0;
            this.invoiceOverdueAlertsGrid.UseEmbeddedNavigator = true;
            this.invoiceOverdueAlertsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.invoiceOverdueAlertsView});
            // 
            // invoiceOverdueAlertsBindingSource
            // 
            this.invoiceOverdueAlertsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.InvoiceOverdueAlert);
            this.invoiceOverdueAlertsBindingSource.CurrentChanged += new System.EventHandler(this.invoiceOverdueAlertsBindingSource_CurrentChanged);
            // 
            // invoiceOverdueAlertsView
            // 
            this.invoiceOverdueAlertsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCompanyName,
            this.colExceptionAbr,
            this.colInvoiceCustomerName,
            this.colInvoiceCustomerVat,
            this.colInvoiceTypeName,
            this.colInvoiceNumber,
            this.colInvoiceDate,
            this.colInvoiceOvedueDate,
            this.colInvoiceOvedueDays,
            this.colInvoiceFinalPaymentDate,
            this.colInvoiceAmount,
            this.colInvoicePayed,
            this.colInvoiceBalance,
            this.colLastNotificationDate,
            this.colLastNotificationStatus,
            this.colNextNotificationDate,
            this.colNextNotificationType,
            this.colInvoiceCanceledAbandonedText,
            this.colProcess});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colInvoiceOvedueDays;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleValue1.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Greater;
            formatConditionRuleValue1.Value1 = 30;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            this.invoiceOverdueAlertsView.FormatRules.Add(gridFormatRule1);
            this.invoiceOverdueAlertsView.GridControl = this.invoiceOverdueAlertsGrid;
            this.invoiceOverdueAlertsView.Name = "invoiceOverdueAlertsView";
            this.invoiceOverdueAlertsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.invoiceOverdueAlertsView.OptionsView.EnableAppearanceEvenRow = true;
            this.invoiceOverdueAlertsView.OptionsView.EnableAppearanceOddRow = true;
            this.invoiceOverdueAlertsView.OptionsView.ShowFooter = true;
            this.invoiceOverdueAlertsView.OptionsView.ShowGroupPanel = false;
            this.invoiceOverdueAlertsView.OptionsView.ShowIndicator = false;
            this.invoiceOverdueAlertsView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.invoiceOverdueAlertsView_MouseUp);
            // 
            // colCompanyName
            // 
            this.colCompanyName.Caption = "Фирма";
            this.colCompanyName.FieldName = "CompanyName";
            this.colCompanyName.Name = "colCompanyName";
            this.colCompanyName.OptionsColumn.FixedWidth = true;
            this.colCompanyName.Visible = true;
            this.colCompanyName.VisibleIndex = 0;
            this.colCompanyName.Width = 101;
            // 
            // colExceptionAbr
            // 
            this.colExceptionAbr.Caption = "Изкл";
            this.colExceptionAbr.FieldName = "ExceptionAbr";
            this.colExceptionAbr.Name = "colExceptionAbr";
            this.colExceptionAbr.OptionsColumn.FixedWidth = true;
            this.colExceptionAbr.Visible = true;
            this.colExceptionAbr.VisibleIndex = 1;
            this.colExceptionAbr.Width = 32;
            // 
            // colInvoiceCustomerName
            // 
            this.colInvoiceCustomerName.Caption = "Клиент";
            this.colInvoiceCustomerName.FieldName = "InvoiceCustomerName";
            this.colInvoiceCustomerName.Name = "colInvoiceCustomerName";
            this.colInvoiceCustomerName.OptionsColumn.AllowEdit = false;
            this.colInvoiceCustomerName.OptionsColumn.ReadOnly = true;
            this.colInvoiceCustomerName.Visible = true;
            this.colInvoiceCustomerName.VisibleIndex = 2;
            this.colInvoiceCustomerName.Width = 1477;
            // 
            // colInvoiceCustomerVat
            // 
            this.colInvoiceCustomerVat.Caption = "ДДС №";
            this.colInvoiceCustomerVat.FieldName = "InvoiceCustomerVat";
            this.colInvoiceCustomerVat.Name = "colInvoiceCustomerVat";
            this.colInvoiceCustomerVat.OptionsColumn.AllowEdit = false;
            this.colInvoiceCustomerVat.OptionsColumn.FixedWidth = true;
            this.colInvoiceCustomerVat.OptionsColumn.ReadOnly = true;
            this.colInvoiceCustomerVat.Visible = true;
            this.colInvoiceCustomerVat.VisibleIndex = 3;
            this.colInvoiceCustomerVat.Width = 102;
            // 
            // colInvoiceTypeName
            // 
            this.colInvoiceTypeName.Caption = "Тип";
            this.colInvoiceTypeName.FieldName = "InvoiceTypeName";
            this.colInvoiceTypeName.Name = "colInvoiceTypeName";
            this.colInvoiceTypeName.OptionsColumn.AllowEdit = false;
            this.colInvoiceTypeName.OptionsColumn.FixedWidth = true;
            this.colInvoiceTypeName.OptionsColumn.ReadOnly = true;
            this.colInvoiceTypeName.Visible = true;
            this.colInvoiceTypeName.VisibleIndex = 4;
            // 
            // colInvoiceNumber
            // 
            this.colInvoiceNumber.Caption = "Номер";
            this.colInvoiceNumber.FieldName = "InvoiceNumber";
            this.colInvoiceNumber.Name = "colInvoiceNumber";
            this.colInvoiceNumber.OptionsColumn.AllowEdit = false;
            this.colInvoiceNumber.OptionsColumn.FixedWidth = true;
            this.colInvoiceNumber.OptionsColumn.ReadOnly = true;
            this.colInvoiceNumber.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.colInvoiceNumber.Visible = true;
            this.colInvoiceNumber.VisibleIndex = 5;
            this.colInvoiceNumber.Width = 103;
            // 
            // colInvoiceDate
            // 
            this.colInvoiceDate.Caption = "Дата";
            this.colInvoiceDate.FieldName = "InvoiceDate";
            this.colInvoiceDate.Name = "colInvoiceDate";
            this.colInvoiceDate.OptionsColumn.AllowEdit = false;
            this.colInvoiceDate.OptionsColumn.FixedWidth = true;
            this.colInvoiceDate.OptionsColumn.ReadOnly = true;
            this.colInvoiceDate.Visible = true;
            this.colInvoiceDate.VisibleIndex = 6;
            this.colInvoiceDate.Width = 100;
            // 
            // colInvoiceOvedueDate
            // 
            this.colInvoiceOvedueDate.Caption = "Падеж";
            this.colInvoiceOvedueDate.FieldName = "InvoiceOvedueDate";
            this.colInvoiceOvedueDate.Name = "colInvoiceOvedueDate";
            this.colInvoiceOvedueDate.OptionsColumn.AllowEdit = false;
            this.colInvoiceOvedueDate.OptionsColumn.FixedWidth = true;
            this.colInvoiceOvedueDate.OptionsColumn.ReadOnly = true;
            this.colInvoiceOvedueDate.Visible = true;
            this.colInvoiceOvedueDate.VisibleIndex = 7;
            this.colInvoiceOvedueDate.Width = 100;
            // 
            // colInvoiceFinalPaymentDate
            // 
            this.colInvoiceFinalPaymentDate.Caption = "Последно плащане";
            this.colInvoiceFinalPaymentDate.FieldName = "InvoiceFinalPaymentDate";
            this.colInvoiceFinalPaymentDate.Name = "colInvoiceFinalPaymentDate";
            this.colInvoiceFinalPaymentDate.OptionsColumn.AllowEdit = false;
            this.colInvoiceFinalPaymentDate.OptionsColumn.FixedWidth = true;
            this.colInvoiceFinalPaymentDate.OptionsColumn.ReadOnly = true;
            this.colInvoiceFinalPaymentDate.Visible = true;
            this.colInvoiceFinalPaymentDate.VisibleIndex = 9;
            this.colInvoiceFinalPaymentDate.Width = 100;
            // 
            // colInvoiceAmount
            // 
            this.colInvoiceAmount.Caption = "Сума [лв]";
            this.colInvoiceAmount.DisplayFormat.FormatString = "#,##0.00";
            this.colInvoiceAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colInvoiceAmount.FieldName = "InvoiceAmount";
            this.colInvoiceAmount.Name = "colInvoiceAmount";
            this.colInvoiceAmount.OptionsColumn.AllowEdit = false;
            this.colInvoiceAmount.OptionsColumn.FixedWidth = true;
            this.colInvoiceAmount.OptionsColumn.ReadOnly = true;
            this.colInvoiceAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "InvoiceAmount", "{0:#,##0.00}")});
            this.colInvoiceAmount.Visible = true;
            this.colInvoiceAmount.VisibleIndex = 10;
            // 
            // colInvoicePayed
            // 
            this.colInvoicePayed.Caption = "Платено [лв]";
            this.colInvoicePayed.DisplayFormat.FormatString = "#,##0.00";
            this.colInvoicePayed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colInvoicePayed.FieldName = "InvoicePayed";
            this.colInvoicePayed.Name = "colInvoicePayed";
            this.colInvoicePayed.OptionsColumn.AllowEdit = false;
            this.colInvoicePayed.OptionsColumn.FixedWidth = true;
            this.colInvoicePayed.OptionsColumn.ReadOnly = true;
            this.colInvoicePayed.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "InvoicePayed", "{0:#,##0.00}")});
            this.colInvoicePayed.Visible = true;
            this.colInvoicePayed.VisibleIndex = 11;
            // 
            // colInvoiceBalance
            // 
            this.colInvoiceBalance.AppearanceCell.BackColor = System.Drawing.SystemColors.Info;
            this.colInvoiceBalance.AppearanceCell.Options.UseBackColor = true;
            this.colInvoiceBalance.Caption = "Баланс [лв]";
            this.colInvoiceBalance.DisplayFormat.FormatString = "#,##0.00";
            this.colInvoiceBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colInvoiceBalance.FieldName = "InvoiceBalance";
            this.colInvoiceBalance.Name = "colInvoiceBalance";
            this.colInvoiceBalance.OptionsColumn.AllowEdit = false;
            this.colInvoiceBalance.OptionsColumn.FixedWidth = true;
            this.colInvoiceBalance.OptionsColumn.ReadOnly = true;
            this.colInvoiceBalance.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "InvoiceBalance", "{0:#,##0.00}")});
            this.colInvoiceBalance.Visible = true;
            this.colInvoiceBalance.VisibleIndex = 12;
            // 
            // colLastNotificationDate
            // 
            this.colLastNotificationDate.Caption = "Последно съобщена на";
            this.colLastNotificationDate.FieldName = "LastNotificationDate";
            this.colLastNotificationDate.Name = "colLastNotificationDate";
            this.colLastNotificationDate.OptionsColumn.AllowEdit = false;
            this.colLastNotificationDate.OptionsColumn.FixedWidth = true;
            this.colLastNotificationDate.OptionsColumn.ReadOnly = true;
            this.colLastNotificationDate.Visible = true;
            this.colLastNotificationDate.VisibleIndex = 13;
            this.colLastNotificationDate.Width = 140;
            // 
            // colLastNotificationStatus
            // 
            this.colLastNotificationStatus.Caption = "Последен статус";
            this.colLastNotificationStatus.FieldName = "LastNotificationStatusName";
            this.colLastNotificationStatus.Name = "colLastNotificationStatus";
            this.colLastNotificationStatus.OptionsColumn.AllowEdit = false;
            this.colLastNotificationStatus.OptionsColumn.FixedWidth = true;
            this.colLastNotificationStatus.OptionsColumn.ReadOnly = true;
            this.colLastNotificationStatus.Visible = true;
            this.colLastNotificationStatus.VisibleIndex = 14;
            this.colLastNotificationStatus.Width = 120;
            // 
            // colNextNotificationDate
            // 
            this.colNextNotificationDate.Caption = "Следващо съобщаване на";
            this.colNextNotificationDate.FieldName = "NextNotificationDate";
            this.colNextNotificationDate.Name = "colNextNotificationDate";
            this.colNextNotificationDate.OptionsColumn.AllowEdit = false;
            this.colNextNotificationDate.OptionsColumn.FixedWidth = true;
            this.colNextNotificationDate.OptionsColumn.ReadOnly = true;
            this.colNextNotificationDate.Visible = true;
            this.colNextNotificationDate.VisibleIndex = 15;
            this.colNextNotificationDate.Width = 140;
            // 
            // colNextNotificationType
            // 
            this.colNextNotificationType.Caption = "Следващо съобщение";
            this.colNextNotificationType.FieldName = "NextNotificationTypeName";
            this.colNextNotificationType.Name = "colNextNotificationType";
            this.colNextNotificationType.OptionsColumn.AllowEdit = false;
            this.colNextNotificationType.OptionsColumn.FixedWidth = true;
            this.colNextNotificationType.OptionsColumn.ReadOnly = true;
            this.colNextNotificationType.Visible = true;
            this.colNextNotificationType.VisibleIndex = 16;
            this.colNextNotificationType.Width = 120;
            // 
            // colInvoiceCanceledAbandonedText
            // 
            this.colInvoiceCanceledAbandonedText.Caption = "O/A";
            this.colInvoiceCanceledAbandonedText.FieldName = "InvoiceCanceledAbandonedText";
            this.colInvoiceCanceledAbandonedText.Name = "colInvoiceCanceledAbandonedText";
            this.colInvoiceCanceledAbandonedText.OptionsColumn.FixedWidth = true;
            this.colInvoiceCanceledAbandonedText.Visible = true;
            this.colInvoiceCanceledAbandonedText.VisibleIndex = 17;
            this.colInvoiceCanceledAbandonedText.Width = 47;
            // 
            // colProcess
            // 
            this.colProcess.Caption = " ";
            this.colProcess.ColumnEdit = this.processEdit;
            this.colProcess.FieldName = "Process";
            this.colProcess.Name = "colProcess";
            this.colProcess.OptionsColumn.FixedWidth = true;
            this.colProcess.Visible = true;
            this.colProcess.VisibleIndex = 18;
            // 
            // processEdit
            // 
            this.processEdit.AutoHeight = false;
            this.processEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Обработка", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.processEdit.Name = "processEdit";
            this.processEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.processEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.processEdit_ButtonClick);
            // 
            // layoutControl1
            // 
            this.layoutControl1.AutoScroll = false;
            this.layoutControl1.Controls.Add(this.searchControl1);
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
            this.layoutControl1.Size = new System.Drawing.Size(1381, 29);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // searchControl1
            // 
            this.searchControl1.Client = this.invoiceOverdueAlertsGrid;
            this.searchControl1.Location = new System.Drawing.Point(52, 5);
            this.searchControl1.MenuManager = this.ribbon;
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.AllowAutoApply = false;
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl1.Properties.Client = this.invoiceOverdueAlertsGrid;
            this.searchControl1.Properties.NullValuePrompt = " ";
            this.searchControl1.Size = new System.Drawing.Size(1324, 20);
            this.searchControl1.StyleController = this.layoutControl1;
            this.searchControl1.TabIndex = 4;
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(1381, 30);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.searchControl1;
            this.layoutControlItem1.CustomizationFormText = "Търсене";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1381, 30);
            this.layoutControlItem1.Text = "Търсене";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(42, 13);
            // 
            // invoiceOverdueAlertsHistoryGroup
            // 
            this.invoiceOverdueAlertsHistoryGroup.DataSource = this.invoiceOverdueAlertsHistoryBindingSource;
            this.invoiceOverdueAlertsHistoryGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.invoiceOverdueAlertsHistoryGroup.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.invoiceOverdueAlertsHistoryGroup.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.invoiceOverdueAlertsHistoryGroup.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.invoiceOverdueAlertsHistoryGroup.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.invoiceOverdueAlertsHistoryGroup.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.invoiceOverdueAlertsHistoryGroup.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.invoiceOverdueAlertsHistoryGroup.Location = new System.Drawing.Point(0, 0);
            this.invoiceOverdueAlertsHistoryGroup.MainView = this.invoiceOverdueAlertsHistoryView;
            this.invoiceOverdueAlertsHistoryGroup.MenuManager = this.ribbon;
            this.invoiceOverdueAlertsHistoryGroup.Name = "invoiceOverdueAlertsHistoryGroup";
            this.invoiceOverdueAlertsHistoryGroup.Size = new System.Drawing.Size(1381, 285);
            this.invoiceOverdueAlertsHistoryGroup.TabIndex = 0;
            this.invoiceOverdueAlertsHistoryGroup.UseEmbeddedNavigator = true;
            this.invoiceOverdueAlertsHistoryGroup.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.invoiceOverdueAlertsHistoryView});
            // 
            // invoiceOverdueAlertsHistoryBindingSource
            // 
            this.invoiceOverdueAlertsHistoryBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.InvoiceOverdueAlertHistory);
            // 
            // invoiceOverdueAlertsHistoryView
            // 
            this.invoiceOverdueAlertsHistoryView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAlertDate,
            this.colAlertSubscriber,
            this.colAlertStatus,
            this.colAlertStatusNote});
            this.invoiceOverdueAlertsHistoryView.GridControl = this.invoiceOverdueAlertsHistoryGroup;
            this.invoiceOverdueAlertsHistoryView.Name = "invoiceOverdueAlertsHistoryView";
            this.invoiceOverdueAlertsHistoryView.OptionsBehavior.Editable = false;
            this.invoiceOverdueAlertsHistoryView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.invoiceOverdueAlertsHistoryView.OptionsView.EnableAppearanceEvenRow = true;
            this.invoiceOverdueAlertsHistoryView.OptionsView.EnableAppearanceOddRow = true;
            this.invoiceOverdueAlertsHistoryView.OptionsView.ShowGroupPanel = false;
            this.invoiceOverdueAlertsHistoryView.OptionsView.ShowIndicator = false;
            this.invoiceOverdueAlertsHistoryView.DoubleClick += new System.EventHandler(this.invoiceOverdueAlertsHistoryView_DoubleClick);
            // 
            // colAlertDate
            // 
            this.colAlertDate.Caption = "Дата";
            this.colAlertDate.FieldName = "AlertDate";
            this.colAlertDate.Name = "colAlertDate";
            this.colAlertDate.OptionsColumn.FixedWidth = true;
            this.colAlertDate.Visible = true;
            this.colAlertDate.VisibleIndex = 0;
            this.colAlertDate.Width = 120;
            // 
            // colAlertSubscriber
            // 
            this.colAlertSubscriber.Caption = "Получател";
            this.colAlertSubscriber.FieldName = "AlertSubscriber";
            this.colAlertSubscriber.Name = "colAlertSubscriber";
            this.colAlertSubscriber.OptionsColumn.FixedWidth = true;
            this.colAlertSubscriber.Visible = true;
            this.colAlertSubscriber.VisibleIndex = 1;
            this.colAlertSubscriber.Width = 312;
            // 
            // colAlertStatus
            // 
            this.colAlertStatus.Caption = "Резултат";
            this.colAlertStatus.FieldName = "AlertStatusName";
            this.colAlertStatus.Name = "colAlertStatus";
            this.colAlertStatus.OptionsColumn.FixedWidth = true;
            this.colAlertStatus.Visible = true;
            this.colAlertStatus.VisibleIndex = 2;
            this.colAlertStatus.Width = 120;
            // 
            // colAlertStatusNote
            // 
            this.colAlertStatusNote.Caption = "Забележка";
            this.colAlertStatusNote.FieldName = "AlertStatusNote";
            this.colAlertStatusNote.Name = "colAlertStatusNote";
            this.colAlertStatusNote.Visible = true;
            this.colAlertStatusNote.VisibleIndex = 3;
            this.colAlertStatusNote.Width = 1359;
            // 
            // detailsRefill
            // 
            this.detailsRefill.Interval = 250;
            this.detailsRefill.Tick += new System.EventHandler(this.detailsRefill_Tick);
            // 
            // invoiceListPopup
            // 
            this.invoiceListPopup.ItemLinks.Add(this.btnAddException);
            this.invoiceListPopup.ItemLinks.Add(this.btnRemoveException);
            this.invoiceListPopup.ItemLinks.Add(this.btnSetInFinalStateManual);
            this.invoiceListPopup.ItemLinks.Add(this.btnSetNextDateManual);
            this.invoiceListPopup.Name = "invoiceListPopup";
            this.invoiceListPopup.Ribbon = this.ribbon;
            this.invoiceListPopup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.invoiceListPopup_BeforePopup);
            // 
            // invoiceClosedListPopup
            // 
            this.invoiceClosedListPopup.ItemLinks.Add(this.btnRestoreFromFinalStateManual);
            this.invoiceClosedListPopup.Name = "invoiceClosedListPopup";
            this.invoiceClosedListPopup.Ribbon = this.ribbon;
            // 
            // InvoiceOverdueAlertsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.ribbon);
            this.Name = "InvoiceOverdueAlertsControl";
            this.Size = new System.Drawing.Size(1381, 744);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backEditRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.invoiceOverdueAlertsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceOverdueAlertsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceOverdueAlertsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.processEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceOverdueAlertsHistoryGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceOverdueAlertsHistoryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceOverdueAlertsHistoryView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceListPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceClosedListPopup)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl invoiceOverdueAlertsGrid;
        private System.Windows.Forms.BindingSource invoiceOverdueAlertsBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView invoiceOverdueAlertsView;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceCustomerVat;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceDate;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceFinalPaymentDate;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceOvedueDate;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicePayed;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colLastNotificationDate;
        private DevExpress.XtraGrid.Columns.GridColumn colLastNotificationStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colNextNotificationDate;
        private DevExpress.XtraGrid.Columns.GridColumn colNextNotificationType;
        private DevExpress.XtraGrid.GridControl invoiceOverdueAlertsHistoryGroup;
        private System.Windows.Forms.BindingSource invoiceOverdueAlertsHistoryBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView invoiceOverdueAlertsHistoryView;
        private DevExpress.XtraGrid.Columns.GridColumn colAlertDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAlertStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colAlertStatusNote;
        private DevExpress.XtraGrid.Columns.GridColumn colAlertSubscriber;
        private System.Windows.Forms.Timer detailsRefill;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarButtonItem btnShowActive;
        private DevExpress.XtraBars.BarButtonItem btnShowClosed;
        private DevExpress.XtraBars.BarEditItem backEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox backEditRepository;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceOvedueDays;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnManageEmailAddressBook;
        private DevExpress.XtraGrid.Columns.GridColumn colProcess;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit processEdit;
        private DevExpress.XtraBars.BarButtonItem btnAddException;
        private DevExpress.XtraBars.BarButtonItem btnSetInFinalStateManual;
        private DevExpress.XtraBars.BarButtonItem btnSetNextDateManual;
        private DevExpress.XtraBars.PopupMenu invoiceListPopup;
        private DevExpress.XtraGrid.Columns.GridColumn colExceptionAbr;
        private DevExpress.XtraBars.BarButtonItem btnRemoveException;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceCanceledAbandonedText;
        private DevExpress.XtraBars.BarButtonItem btnRestoreFromFinalStateManual;
        private DevExpress.XtraBars.PopupMenu invoiceClosedListPopup;
        private DevExpress.XtraGrid.Columns.GridColumn colCompanyName;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.BarButtonItem btnFeSetup;
        private DevExpress.XtraBars.BarButtonItem btnAlert;
        private DevExpress.XtraBars.BarButtonItem btnQuataZa;
        private DevExpress.XtraBars.BarSubItem btnUser;
        private DevExpress.XtraBars.BarButtonItem btnUserChangePassword;
        private DevExpress.XtraBars.BarButtonItem btnExit;
        private DevExpress.XtraBars.BarButtonItem btnHelp;
        private DevExpress.XtraBars.BarButtonItem btnExecAdminMode;
        private DevExpress.XtraBars.BarStaticItem labelWhoAmI;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
    }
}
