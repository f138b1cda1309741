namespace calverix.QuataZa.Inserts.Administrative
{
    partial class RawConfigurationEditor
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
            ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            btnRefill = new DevExpress.XtraBars.BarButtonItem();
            btnAddNewConfigurationSubMenu = new DevExpress.XtraBars.BarSubItem();
            btnCommonSubmenu = new DevExpress.XtraBars.BarSubItem();
            btnAddNewSubjectPaymentConditions = new DevExpress.XtraBars.BarButtonItem();
            btnAddNewDefaultSubjectParameters = new DevExpress.XtraBars.BarButtonItem();
            btnCreateDocumentCommunicationPolicyLibrary = new DevExpress.XtraBars.BarButtonItem();
            btnCreateSubjectsRoleConfiguration = new DevExpress.XtraBars.BarButtonItem();
            btnCreateDefaultCommonParameters = new DevExpress.XtraBars.BarButtonItem();
            btnAmetaCreatorConfigCreate = new DevExpress.XtraBars.BarButtonItem();
            btnAddNewBrirenexConfigurationSubMenu = new DevExpress.XtraBars.BarSubItem();
            btnAddNewBrirenexRoleConfigTemplate = new DevExpress.XtraBars.BarButtonItem();
            btnAddNewTuDamagesConfig = new DevExpress.XtraBars.BarButtonItem();
            btnAddNewBrirenexRoleConfig = new DevExpress.XtraBars.BarButtonItem();
            btnAddNewBrirenexConfig = new DevExpress.XtraBars.BarButtonItem();
            btnAddNewShipmentTemplateRepository = new DevExpress.XtraBars.BarButtonItem();
            btnAddShipmentTemplateRoleRepository = new DevExpress.XtraBars.BarButtonItem();
            barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            btnAddNewWmsWebApiRoleConfig = new DevExpress.XtraBars.BarButtonItem();
            btnAddNewGlConfigurationSubMenu = new DevExpress.XtraBars.BarSubItem();
            btnAddNewGlConfig = new DevExpress.XtraBars.BarButtonItem();
            btnAddNewGlRoleConfig = new DevExpress.XtraBars.BarButtonItem();
            btnWwwSubMenu = new DevExpress.XtraBars.BarSubItem();
            btnNewWwwRoleConfig = new DevExpress.XtraBars.BarButtonItem();
            btnCreateAldedorExpressAPIConfig = new DevExpress.XtraBars.BarButtonItem();
            btnCreateAldedorExpressAPIRoleConfigForRole = new DevExpress.XtraBars.BarButtonItem();
            btnCreateDdmConfig = new DevExpress.XtraBars.BarButtonItem();
            btnCrmSubMenu = new DevExpress.XtraBars.BarSubItem();
            btnCreateCrmConfig = new DevExpress.XtraBars.BarButtonItem();
            btnCreateCrmRoleConfig = new DevExpress.XtraBars.BarButtonItem();
            btnDWSubmenu = new DevExpress.XtraBars.BarSubItem();
            btnDwRoleConfigCreate = new DevExpress.XtraBars.BarButtonItem();
            btnRedSubmenu = new DevExpress.XtraBars.BarSubItem();
            barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            btnEditConfiguration = new DevExpress.XtraBars.BarButtonItem();
            btnEditConfiguration2 = new DevExpress.XtraBars.BarButtonItem();
            ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            configurationRecordsGrid = new DevExpress.XtraGrid.GridControl();
            configurationRecordsBindingSource = new System.Windows.Forms.BindingSource();
            configurationRecordsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colRecordTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            colIdentifier = new DevExpress.XtraGrid.Columns.GridColumn();
            colRoleName = new DevExpress.XtraGrid.Columns.GridColumn();
            colSubjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            popupMenu = new DevExpress.XtraBars.PopupMenu();
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)configurationRecordsGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)configurationRecordsBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)configurationRecordsView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu).BeginInit();
            SuspendLayout();
            // 
            // ribbonControl1
            // 
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbonControl1.ExpandCollapseItem, btnRefill, btnAddNewConfigurationSubMenu, btnAddNewBrirenexRoleConfig, btnAddNewBrirenexConfigurationSubMenu, btnEditConfiguration, btnEditConfiguration2, btnAddNewBrirenexRoleConfigTemplate, btnAddNewTuDamagesConfig, btnAddNewSubjectPaymentConditions, btnCommonSubmenu, btnAddNewDefaultSubjectParameters, btnCreateDocumentCommunicationPolicyLibrary, btnAddNewGlConfigurationSubMenu, btnAddNewGlRoleConfig, btnAddNewGlConfig, btnCreateSubjectsRoleConfiguration, btnCreateDefaultCommonParameters, btnAddNewBrirenexConfig, btnAddNewShipmentTemplateRepository, btnWwwSubMenu, btnNewWwwRoleConfig, btnAddShipmentTemplateRoleRepository, barSubItem1, btnAddNewWmsWebApiRoleConfig, btnCreateCrmConfig, btnCrmSubMenu, btnCreateCrmRoleConfig, btnCreateAldedorExpressAPIConfig, btnCreateAldedorExpressAPIRoleConfigForRole, btnAmetaCreatorConfigCreate, btnDWSubmenu, btnDwRoleConfigCreate, btnRedSubmenu, barButtonItem1, btnCreateDdmConfig });
            ribbonControl1.Location = new System.Drawing.Point(0, 0);
            ribbonControl1.MaxItemId = 36;
            ribbonControl1.Name = "ribbonControl1";
            ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage1 });
            ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.MacOffice;
            ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.Size = new System.Drawing.Size(916, 117);
            ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnRefill
            // 
            btnRefill.Caption = "Опресняване";
            btnRefill.Id = 1;
            btnRefill.LargeGlyph = Images.Refresh;
            btnRefill.Name = "btnRefill";
            btnRefill.ItemClick += btnRefill_ItemClick;
            // 
            // btnAddNewConfigurationSubMenu
            // 
            btnAddNewConfigurationSubMenu.Caption = "Добавяне";
            btnAddNewConfigurationSubMenu.Id = 2;
            btnAddNewConfigurationSubMenu.LargeGlyph = Images.Add;
            btnAddNewConfigurationSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(btnCommonSubmenu), new DevExpress.XtraBars.LinkPersistInfo(btnAddNewBrirenexConfigurationSubMenu), new DevExpress.XtraBars.LinkPersistInfo(barSubItem1), new DevExpress.XtraBars.LinkPersistInfo(btnAddNewGlConfigurationSubMenu), new DevExpress.XtraBars.LinkPersistInfo(btnWwwSubMenu), new DevExpress.XtraBars.LinkPersistInfo(btnCrmSubMenu), new DevExpress.XtraBars.LinkPersistInfo(btnDWSubmenu), new DevExpress.XtraBars.LinkPersistInfo(btnRedSubmenu) });
            btnAddNewConfigurationSubMenu.Name = "btnAddNewConfigurationSubMenu";
            // 
            // btnCommonSubmenu
            // 
            btnCommonSubmenu.Caption = "Общи";
            btnCommonSubmenu.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            btnCommonSubmenu.Id = 10;
            btnCommonSubmenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(btnAddNewSubjectPaymentConditions), new DevExpress.XtraBars.LinkPersistInfo(btnAddNewDefaultSubjectParameters), new DevExpress.XtraBars.LinkPersistInfo(btnCreateDocumentCommunicationPolicyLibrary), new DevExpress.XtraBars.LinkPersistInfo(btnCreateSubjectsRoleConfiguration), new DevExpress.XtraBars.LinkPersistInfo(btnCreateDefaultCommonParameters), new DevExpress.XtraBars.LinkPersistInfo(btnAmetaCreatorConfigCreate) });
            btnCommonSubmenu.Name = "btnCommonSubmenu";
            // 
            // btnAddNewSubjectPaymentConditions
            // 
            btnAddNewSubjectPaymentConditions.Caption = "Условия на плащане";
            btnAddNewSubjectPaymentConditions.Id = 9;
            btnAddNewSubjectPaymentConditions.Name = "btnAddNewSubjectPaymentConditions";
            btnAddNewSubjectPaymentConditions.ItemClick += btnAddNewSubjectPaymentConditions_ItemClick;
            // 
            // btnAddNewDefaultSubjectParameters
            // 
            btnAddNewDefaultSubjectParameters.Caption = "Допълнителни условия към фирма";
            btnAddNewDefaultSubjectParameters.Id = 11;
            btnAddNewDefaultSubjectParameters.Name = "btnAddNewDefaultSubjectParameters";
            btnAddNewDefaultSubjectParameters.ItemClick += btnAddNewDefaultSubjectParameters_ItemClick;
            // 
            // btnCreateDocumentCommunicationPolicyLibrary
            // 
            btnCreateDocumentCommunicationPolicyLibrary.Caption = "Политики за изпращане на документи";
            btnCreateDocumentCommunicationPolicyLibrary.Id = 12;
            btnCreateDocumentCommunicationPolicyLibrary.Name = "btnCreateDocumentCommunicationPolicyLibrary";
            btnCreateDocumentCommunicationPolicyLibrary.ItemClick += btnCreateDocumentCommunicationPolicyLibrary_ItemClick;
            // 
            // btnCreateSubjectsRoleConfiguration
            // 
            btnCreateSubjectsRoleConfiguration.Caption = "Фирми и физически лица";
            btnCreateSubjectsRoleConfiguration.Id = 16;
            btnCreateSubjectsRoleConfiguration.Name = "btnCreateSubjectsRoleConfiguration";
            btnCreateSubjectsRoleConfiguration.ItemClick += btnCreateSubjectsRoleConfiguration_ItemClick;
            // 
            // btnCreateDefaultCommonParameters
            // 
            btnCreateDefaultCommonParameters.Caption = "Общи параметри";
            btnCreateDefaultCommonParameters.Id = 17;
            btnCreateDefaultCommonParameters.Name = "btnCreateDefaultCommonParameters";
            btnCreateDefaultCommonParameters.ItemClick += btnCreateDefaultCommonParameters_ItemClick;
            // 
            // btnAmetaCreatorConfigCreate
            // 
            btnAmetaCreatorConfigCreate.Caption = "Параметри за амета";
            btnAmetaCreatorConfigCreate.Id = 30;
            btnAmetaCreatorConfigCreate.Name = "btnAmetaCreatorConfigCreate";
            btnAmetaCreatorConfigCreate.ItemClick += btnAmetaCreatorConfigCreate_ItemClick;
            // 
            // btnAddNewBrirenexConfigurationSubMenu
            // 
            btnAddNewBrirenexConfigurationSubMenu.Caption = "BRIRENEX";
            btnAddNewBrirenexConfigurationSubMenu.Id = 4;
            btnAddNewBrirenexConfigurationSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(btnAddNewBrirenexRoleConfigTemplate), new DevExpress.XtraBars.LinkPersistInfo(btnAddNewTuDamagesConfig), new DevExpress.XtraBars.LinkPersistInfo(btnAddNewBrirenexRoleConfig), new DevExpress.XtraBars.LinkPersistInfo(btnAddNewBrirenexConfig), new DevExpress.XtraBars.LinkPersistInfo(btnAddNewShipmentTemplateRepository), new DevExpress.XtraBars.LinkPersistInfo(btnAddShipmentTemplateRoleRepository) });
            btnAddNewBrirenexConfigurationSubMenu.Name = "btnAddNewBrirenexConfigurationSubMenu";
            // 
            // btnAddNewBrirenexRoleConfigTemplate
            // 
            btnAddNewBrirenexRoleConfigTemplate.Caption = "Шаблон за конфигурация по роля";
            btnAddNewBrirenexRoleConfigTemplate.Id = 7;
            btnAddNewBrirenexRoleConfigTemplate.Name = "btnAddNewBrirenexRoleConfigTemplate";
            btnAddNewBrirenexRoleConfigTemplate.ItemClick += btnAddNewBrirenexRoleConfigTemplate_ItemClick;
            // 
            // btnAddNewTuDamagesConfig
            // 
            btnAddNewTuDamagesConfig.Caption = "Номенклатура на щети на транспортни единици";
            btnAddNewTuDamagesConfig.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            btnAddNewTuDamagesConfig.Id = 8;
            btnAddNewTuDamagesConfig.Name = "btnAddNewTuDamagesConfig";
            btnAddNewTuDamagesConfig.ItemClick += btnAddNewTuDamagesConfig_ItemClick;
            // 
            // btnAddNewBrirenexRoleConfig
            // 
            btnAddNewBrirenexRoleConfig.Caption = "Конфигурация по роля";
            btnAddNewBrirenexRoleConfig.Id = 3;
            btnAddNewBrirenexRoleConfig.Name = "btnAddNewBrirenexRoleConfig";
            btnAddNewBrirenexRoleConfig.ItemClick += btnAddNewBrirenexRoleConfig_ItemClick;
            // 
            // btnAddNewBrirenexConfig
            // 
            btnAddNewBrirenexConfig.Caption = "Обща конфигурация";
            btnAddNewBrirenexConfig.Id = 18;
            btnAddNewBrirenexConfig.Name = "btnAddNewBrirenexConfig";
            btnAddNewBrirenexConfig.ItemClick += btnAddNewBrirenexConfig_ItemClick;
            // 
            // btnAddNewShipmentTemplateRepository
            // 
            btnAddNewShipmentTemplateRepository.Caption = "Системни шаблони за пратка";
            btnAddNewShipmentTemplateRepository.Id = 19;
            btnAddNewShipmentTemplateRepository.Name = "btnAddNewShipmentTemplateRepository";
            btnAddNewShipmentTemplateRepository.ItemClick += btnAddNewShipmentTemplateRepository_ItemClick;
            // 
            // btnAddShipmentTemplateRoleRepository
            // 
            btnAddShipmentTemplateRoleRepository.Caption = "Шаблони за пратка по роля";
            btnAddShipmentTemplateRoleRepository.Id = 22;
            btnAddShipmentTemplateRoleRepository.Name = "btnAddShipmentTemplateRoleRepository";
            btnAddShipmentTemplateRoleRepository.ItemClick += btnAddShipmentTemplateRoleRepository_ItemClick;
            // 
            // barSubItem1
            // 
            barSubItem1.Caption = "WMS";
            barSubItem1.Id = 23;
            barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(btnAddNewWmsWebApiRoleConfig) });
            barSubItem1.Name = "barSubItem1";
            // 
            // btnAddNewWmsWebApiRoleConfig
            // 
            btnAddNewWmsWebApiRoleConfig.Caption = "Web API конфигурация по роля";
            btnAddNewWmsWebApiRoleConfig.Id = 24;
            btnAddNewWmsWebApiRoleConfig.Name = "btnAddNewWmsWebApiRoleConfig";
            btnAddNewWmsWebApiRoleConfig.ItemClick += btnAddNewWmsWebApiRoleConfig_ItemClick;
            // 
            // btnAddNewGlConfigurationSubMenu
            // 
            btnAddNewGlConfigurationSubMenu.Caption = "Финансов модул";
            btnAddNewGlConfigurationSubMenu.Id = 13;
            btnAddNewGlConfigurationSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(btnAddNewGlConfig), new DevExpress.XtraBars.LinkPersistInfo(btnAddNewGlRoleConfig) });
            btnAddNewGlConfigurationSubMenu.Name = "btnAddNewGlConfigurationSubMenu";
            // 
            // btnAddNewGlConfig
            // 
            btnAddNewGlConfig.Caption = "Конфигурация на финансов модул";
            btnAddNewGlConfig.Id = 15;
            btnAddNewGlConfig.Name = "btnAddNewGlConfig";
            btnAddNewGlConfig.ItemClick += btnAddNewGlConfig_ItemClick;
            // 
            // btnAddNewGlRoleConfig
            // 
            btnAddNewGlRoleConfig.Caption = "Конфигурация на финансов модул по роля";
            btnAddNewGlRoleConfig.Id = 14;
            btnAddNewGlRoleConfig.Name = "btnAddNewGlRoleConfig";
            btnAddNewGlRoleConfig.ItemClick += btnAddNewGlRoleConfig_ItemClick;
            // 
            // btnWwwSubMenu
            // 
            btnWwwSubMenu.Caption = "WWW";
            btnWwwSubMenu.Id = 20;
            btnWwwSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(btnNewWwwRoleConfig), new DevExpress.XtraBars.LinkPersistInfo(btnCreateAldedorExpressAPIConfig), new DevExpress.XtraBars.LinkPersistInfo(btnCreateAldedorExpressAPIRoleConfigForRole), new DevExpress.XtraBars.LinkPersistInfo(btnCreateDdmConfig) });
            btnWwwSubMenu.Name = "btnWwwSubMenu";
            // 
            // btnNewWwwRoleConfig
            // 
            btnNewWwwRoleConfig.Caption = "Конфигурация на роля";
            btnNewWwwRoleConfig.Id = 21;
            btnNewWwwRoleConfig.Name = "btnNewWwwRoleConfig";
            btnNewWwwRoleConfig.ItemClick += btnNewWwwRoleConfig_ItemClick;
            // 
            // btnCreateAldedorExpressAPIConfig
            // 
            btnCreateAldedorExpressAPIConfig.Caption = "Създаване на aldedor Express API конфигурация";
            btnCreateAldedorExpressAPIConfig.Id = 28;
            btnCreateAldedorExpressAPIConfig.Name = "btnCreateAldedorExpressAPIConfig";
            btnCreateAldedorExpressAPIConfig.ItemClick += btnCreateAldedorExpressAPIConfig_ItemClick;
            // 
            // btnCreateAldedorExpressAPIRoleConfigForRole
            // 
            btnCreateAldedorExpressAPIRoleConfigForRole.Caption = "Създаване на aldedor Express API конфигурация по роля";
            btnCreateAldedorExpressAPIRoleConfigForRole.Id = 29;
            btnCreateAldedorExpressAPIRoleConfigForRole.Name = "btnCreateAldedorExpressAPIRoleConfigForRole";
            btnCreateAldedorExpressAPIRoleConfigForRole.ItemClick += btnCreateAldedorExpressAPIRoleConfigForRole_ItemClick;
            // 
            // btnCreateDdmConfig
            // 
            btnCreateDdmConfig.Caption = "Съадаване на Ddm конфигурация";
            btnCreateDdmConfig.Id = 35;
            btnCreateDdmConfig.Name = "btnCreateDdmConfig";
            btnCreateDdmConfig.ItemClick += btnCreateDdmConfig_ItemClick;
            // 
            // btnCrmSubMenu
            // 
            btnCrmSubMenu.Caption = "CRM";
            btnCrmSubMenu.Id = 26;
            btnCrmSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(btnCreateCrmConfig), new DevExpress.XtraBars.LinkPersistInfo(btnCreateCrmRoleConfig) });
            btnCrmSubMenu.Name = "btnCrmSubMenu";
            // 
            // btnCreateCrmConfig
            // 
            btnCreateCrmConfig.Caption = "Обща конфигурация";
            btnCreateCrmConfig.Id = 25;
            btnCreateCrmConfig.Name = "btnCreateCrmConfig";
            btnCreateCrmConfig.ItemClick += btnCreateCrmConfig_ItemClick;
            // 
            // btnCreateCrmRoleConfig
            // 
            btnCreateCrmRoleConfig.Caption = "Конфигурация на роля";
            btnCreateCrmRoleConfig.Id = 27;
            btnCreateCrmRoleConfig.Name = "btnCreateCrmRoleConfig";
            btnCreateCrmRoleConfig.ItemClick += btnCreateCrmRoleConfig_ItemClick;
            // 
            // btnDWSubmenu
            // 
            btnDWSubmenu.Caption = "DW";
            btnDWSubmenu.Id = 31;
            btnDWSubmenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(btnDwRoleConfigCreate) });
            btnDWSubmenu.Name = "btnDWSubmenu";
            // 
            // btnDwRoleConfigCreate
            // 
            btnDwRoleConfigCreate.Caption = "Конфигурация по роля";
            btnDwRoleConfigCreate.Id = 32;
            btnDwRoleConfigCreate.Name = "btnDwRoleConfigCreate";
            btnDwRoleConfigCreate.ItemClick += btnDwRoleConfigCreate_ItemClick;
            // 
            // btnRedSubmenu
            // 
            btnRedSubmenu.Caption = "RED";
            btnRedSubmenu.Id = 33;
            btnRedSubmenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItem1) });
            btnRedSubmenu.Name = "btnRedSubmenu";
            // 
            // barButtonItem1
            // 
            barButtonItem1.Caption = "Конфигурация EDI";
            barButtonItem1.Id = 34;
            barButtonItem1.Name = "barButtonItem1";
            barButtonItem1.ItemClick += barButtonItem1_ItemClick;
            // 
            // btnEditConfiguration
            // 
            btnEditConfiguration.Caption = "Редактиране (текст)";
            btnEditConfiguration.Id = 5;
            btnEditConfiguration.Name = "btnEditConfiguration";
            btnEditConfiguration.ItemClick += btnEditConfiguration_ItemClick;
            // 
            // btnEditConfiguration2
            // 
            btnEditConfiguration2.Caption = "Редактиране (property inspector)";
            btnEditConfiguration2.Id = 6;
            btnEditConfiguration2.Name = "btnEditConfiguration2";
            btnEditConfiguration2.ItemClick += btnEditConfiguration2_ItemClick;
            // 
            // ribbonPage1
            // 
            ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup1 });
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Text = "Действия";
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.ItemLinks.Add(btnAddNewConfigurationSubMenu, true);
            ribbonPageGroup1.ItemLinks.Add(btnRefill);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            ribbonPageGroup1.Text = " ";
            // 
            // configurationRecordsGrid
            // 
            configurationRecordsGrid.DataSource = configurationRecordsBindingSource;
            configurationRecordsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            configurationRecordsGrid.Location = new System.Drawing.Point(0, 117);
            configurationRecordsGrid.MainView = configurationRecordsView;
            configurationRecordsGrid.MenuManager = ribbonControl1;
            configurationRecordsGrid.Name = "configurationRecordsGrid";
            configurationRecordsGrid.Size = new System.Drawing.Size(916, 698);
            configurationRecordsGrid.TabIndex = 1;
            configurationRecordsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { configurationRecordsView });
            // 
            // configurationRecordsBindingSource
            // 
            configurationRecordsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ConfigurationRecordContainer);
            // 
            // configurationRecordsView
            // 
            configurationRecordsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colRecordTypeName, colIdentifier, colRoleName, colSubjectName });
            configurationRecordsView.GridControl = configurationRecordsGrid;
            configurationRecordsView.GroupCount = 1;
            configurationRecordsView.Name = "configurationRecordsView";
            configurationRecordsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            configurationRecordsView.OptionsView.ShowDetailButtons = false;
            configurationRecordsView.OptionsView.ShowGroupPanel = false;
            configurationRecordsView.OptionsView.ShowIndicator = false;
            configurationRecordsView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colIdentifier, DevExpress.Data.ColumnSortOrder.Ascending) });
            configurationRecordsView.PopupMenuShowing += configurationRecordsView_PopupMenuShowing;
            // 
            // colRecordTypeName
            // 
            colRecordTypeName.Caption = "Вид";
            colRecordTypeName.FieldName = "RecordTypeName";
            colRecordTypeName.Name = "colRecordTypeName";
            colRecordTypeName.OptionsColumn.AllowEdit = false;
            colRecordTypeName.OptionsColumn.FixedWidth = true;
            colRecordTypeName.OptionsColumn.ReadOnly = true;
            colRecordTypeName.Visible = true;
            colRecordTypeName.VisibleIndex = 0;
            colRecordTypeName.Width = 120;
            // 
            // colIdentifier
            // 
            colIdentifier.Caption = "Идентификатор";
            colIdentifier.FieldName = "Identifier";
            colIdentifier.Name = "colIdentifier";
            colIdentifier.OptionsColumn.AllowEdit = false;
            colIdentifier.OptionsColumn.ReadOnly = true;
            colIdentifier.Visible = true;
            colIdentifier.VisibleIndex = 1;
            colIdentifier.Width = 859;
            // 
            // colRoleName
            // 
            colRoleName.Caption = "Роля";
            colRoleName.FieldName = "RoleName";
            colRoleName.Name = "colRoleName";
            colRoleName.OptionsColumn.AllowEdit = false;
            colRoleName.OptionsColumn.FixedWidth = true;
            colRoleName.OptionsColumn.ReadOnly = true;
            colRoleName.Visible = true;
            colRoleName.VisibleIndex = 1;
            colRoleName.Width = 497;
            // 
            // colSubjectName
            // 
            colSubjectName.Caption = "Субект";
            colSubjectName.FieldName = "SubjectName";
            colSubjectName.Name = "colSubjectName";
            colSubjectName.OptionsColumn.AllowEdit = false;
            colSubjectName.OptionsColumn.FixedWidth = true;
            colSubjectName.OptionsColumn.ReadOnly = true;
            colSubjectName.Visible = true;
            colSubjectName.VisibleIndex = 2;
            colSubjectName.Width = 120;
            // 
            // popupMenu
            // 
            popupMenu.ItemLinks.Add(btnEditConfiguration);
            popupMenu.ItemLinks.Add(btnEditConfiguration2);
            popupMenu.Name = "popupMenu";
            popupMenu.Ribbon = ribbonControl1;
            // 
            // RawConfigurationEditor
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(configurationRecordsGrid);
            Controls.Add(ribbonControl1);
            Name = "RawConfigurationEditor";
            Size = new System.Drawing.Size(916, 815);
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)configurationRecordsGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)configurationRecordsBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)configurationRecordsView).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem btnRefill;
        private DevExpress.XtraBars.BarSubItem btnAddNewConfigurationSubMenu;
        private DevExpress.XtraBars.BarSubItem btnAddNewBrirenexConfigurationSubMenu;
        private DevExpress.XtraBars.BarButtonItem btnAddNewBrirenexRoleConfig;
        private DevExpress.XtraGrid.GridControl configurationRecordsGrid;
        private System.Windows.Forms.BindingSource configurationRecordsBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView configurationRecordsView;
        private DevExpress.XtraGrid.Columns.GridColumn colRecordTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colIdentifier;
        private DevExpress.XtraGrid.Columns.GridColumn colRoleName;
        private DevExpress.XtraGrid.Columns.GridColumn colSubjectName;
        private DevExpress.XtraBars.BarButtonItem btnEditConfiguration;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarButtonItem btnEditConfiguration2;
        private DevExpress.XtraBars.BarButtonItem btnAddNewBrirenexRoleConfigTemplate;
        private DevExpress.XtraBars.BarButtonItem btnAddNewTuDamagesConfig;
        private DevExpress.XtraBars.BarSubItem btnCommonSubmenu;
        private DevExpress.XtraBars.BarButtonItem btnAddNewSubjectPaymentConditions;
        private DevExpress.XtraBars.BarButtonItem btnAddNewDefaultSubjectParameters;
        private DevExpress.XtraBars.BarButtonItem btnCreateDocumentCommunicationPolicyLibrary;
        private DevExpress.XtraBars.BarSubItem btnAddNewGlConfigurationSubMenu;
        private DevExpress.XtraBars.BarButtonItem btnAddNewGlRoleConfig;
        private DevExpress.XtraBars.BarButtonItem btnAddNewGlConfig;
        private DevExpress.XtraBars.BarButtonItem btnCreateSubjectsRoleConfiguration;
        private DevExpress.XtraBars.BarButtonItem btnCreateDefaultCommonParameters;
        private DevExpress.XtraBars.BarButtonItem btnAddNewBrirenexConfig;
        private DevExpress.XtraBars.BarButtonItem btnAddNewShipmentTemplateRepository;
        private DevExpress.XtraBars.BarSubItem btnWwwSubMenu;
        private DevExpress.XtraBars.BarButtonItem btnNewWwwRoleConfig;
        private DevExpress.XtraBars.BarButtonItem btnAddShipmentTemplateRoleRepository;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem btnAddNewWmsWebApiRoleConfig;
        private DevExpress.XtraBars.BarSubItem btnCrmSubMenu;
        private DevExpress.XtraBars.BarButtonItem btnCreateCrmConfig;
        private DevExpress.XtraBars.BarButtonItem btnCreateCrmRoleConfig;
        private DevExpress.XtraBars.BarButtonItem btnCreateAldedorExpressAPIConfig;
        private DevExpress.XtraBars.BarButtonItem btnCreateAldedorExpressAPIRoleConfigForRole;
        private DevExpress.XtraBars.BarButtonItem btnAmetaCreatorConfigCreate;
        private DevExpress.XtraBars.BarSubItem btnDWSubmenu;
        private DevExpress.XtraBars.BarButtonItem btnDwRoleConfigCreate;
        private DevExpress.XtraBars.BarSubItem btnRedSubmenu;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem btnCreateDdmConfig;
    }
}
