namespace welnerio.Subjects
{
    partial class SubjectBrowser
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SubjectBrowser));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddSubjectCompany = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddSubjectPerson = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilter1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilter2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilter3 = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewWmsSupplier = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewWmsCustomer = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddNewHeadOffice = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddNewBranchOffice = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddNewDepartment = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddNewFinCenter = new DevExpress.XtraBars.BarButtonItem();
            this.btnCompanyOUsRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnFinCenterF1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnFinCenterF2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnFinCenterF3 = new DevExpress.XtraBars.BarButtonItem();
            this.btnRebuildRoutepointLib = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefillRoutepointLib = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteSingleRoutepointLib = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteMultyRoutepointLib = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilterPersonsG10F01 = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilterPersonsG10F02 = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilterPersonsG10F03 = new DevExpress.XtraBars.BarButtonItem();
            this.btnFixIndex = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilter4 = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilter5 = new DevExpress.XtraBars.BarButtonItem();
            this.btnSubjectsGroupsAddMember = new DevExpress.XtraBars.BarButtonItem();
            this.btnRehashRoutePoints = new DevExpress.XtraBars.BarButtonItem();
            this.labelWhoAmI = new DevExpress.XtraBars.BarStaticItem();
            this.btnFeSetup = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewSstsTicket = new DevExpress.XtraBars.BarButtonItem();
            this.btnAlert = new DevExpress.XtraBars.BarButtonItem();
            this.btnQuataZa = new DevExpress.XtraBars.BarButtonItem();
            this.btnHelp = new DevExpress.XtraBars.BarButtonItem();
            this.btnUser = new DevExpress.XtraBars.BarSubItem();
            this.btnUserChangePassword = new DevExpress.XtraBars.BarButtonItem();
            this.btnExit = new DevExpress.XtraBars.BarButtonItem();
            this.btnExecAdminMode = new DevExpress.XtraBars.BarButtonItem();
            this.btnConvertToMivatix = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreditExpositionImport = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreditExpositionExport = new DevExpress.XtraBars.BarButtonItem();
            this.btnExport = new DevExpress.XtraBars.BarButtonItem();
            this.rpCompanies = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup11 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpPersons = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpPersonsActionsGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpPersonsFiltersGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage4 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage5 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage6 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpSubjectsGroups = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.subjectNavigatorListView = new DevExpress.XtraTreeList.TreeList();
            this.colTitle = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.subjectNavigatorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ic1 = new DevExpress.Utils.ImageCollection(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageCompanies = new DevExpress.XtraTab.XtraTabPage();
            this.tabPagePersons = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageSubjectsGroups = new DevExpress.XtraTab.XtraTabPage();
            this.startup = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.subjectNavigatorListView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subjectNavigatorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ic1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AutoSizeItems = true;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.btnRefresh,
            this.btnAddSubjectCompany,
            this.btnAddSubjectPerson,
            this.btnFilter1,
            this.btnFilter2,
            this.btnFilter3,
            this.btnNewWmsSupplier,
            this.btnNewWmsCustomer,
            this.btnAddNewHeadOffice,
            this.btnAddNewBranchOffice,
            this.btnAddNewDepartment,
            this.btnAddNewFinCenter,
            this.btnCompanyOUsRefresh,
            this.btnFinCenterF1,
            this.btnFinCenterF2,
            this.btnFinCenterF3,
            this.btnRebuildRoutepointLib,
            this.btnRefillRoutepointLib,
            this.btnDeleteSingleRoutepointLib,
            this.btnDeleteMultyRoutepointLib,
            this.btnFilterPersonsG10F01,
            this.btnFilterPersonsG10F02,
            this.btnFilterPersonsG10F03,
            this.btnFixIndex,
            this.btnFilter4,
            this.btnFilter5,
            this.btnSubjectsGroupsAddMember,
            this.btnRehashRoutePoints,
            this.labelWhoAmI,
            this.btnFeSetup,
            this.btnNewSstsTicket,
            this.btnAlert,
            this.btnQuataZa,
            this.btnHelp,
            this.btnUser,
            this.btnUserChangePassword,
            this.btnExit,
            this.btnExecAdminMode,
            this.btnConvertToMivatix,
            this.btnCreditExpositionImport,
            this.btnCreditExpositionExport,
            this.btnExport});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 54;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageHeaderItemLinks.Add(this.btnFeSetup);
            this.ribbon.PageHeaderItemLinks.Add(this.btnNewSstsTicket);
            this.ribbon.PageHeaderItemLinks.Add(this.btnAlert);
            this.ribbon.PageHeaderItemLinks.Add(this.btnQuataZa);
            this.ribbon.PageHeaderItemLinks.Add(this.btnHelp);
            this.ribbon.PageHeaderItemLinks.Add(this.btnUser);
            this.ribbon.PageHeaderItemLinks.Add(this.btnExecAdminMode);
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpCompanies,
            this.rpPersons,
            this.ribbonPage2,
            this.ribbonPage3,
            this.ribbonPage4,
            this.ribbonPage5,
            this.ribbonPage6,
            this.rpSubjectsGroups});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbon.Size = new System.Drawing.Size(1310, 144);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbon.ApplicationButtonClick += new System.EventHandler(this.ribbon_ApplicationButtonClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Опресняване";
            this.btnRefresh.Id = 1;
            this.btnRefresh.LargeGlyph = Images.refresh50;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // btnAddSubjectCompany
            // 
            this.btnAddSubjectCompany.Caption = "Нова фирма";
            this.btnAddSubjectCompany.Id = 2;
            this.btnAddSubjectCompany.LargeGlyph = Images.plus48;
            this.btnAddSubjectCompany.Name = "btnAddSubjectCompany";
            this.btnAddSubjectCompany.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddSubjectCompany_ItemClick);
            // 
            // btnAddSubjectPerson
            // 
            this.btnAddSubjectPerson.Caption = "Ново физическо лице";
            this.btnAddSubjectPerson.Id = 3;
            this.btnAddSubjectPerson.LargeGlyph = Images.plus48;
            this.btnAddSubjectPerson.Name = "btnAddSubjectPerson";
            this.btnAddSubjectPerson.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddSubjectPerson_ItemClick);
            // 
            // btnFilter1
            // 
            this.btnFilter1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilter1.Caption = "Всички";
            this.btnFilter1.Down = true;
            this.btnFilter1.GroupIndex = 1;
            this.btnFilter1.Id = 5;
            this.btnFilter1.LargeGlyph = Images.filter48;
            this.btnFilter1.Name = "btnFilter1";
            this.btnFilter1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilter1_ItemClick);
            // 
            // btnFilter2
            // 
            this.btnFilter2.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilter2.Caption = "За проверка";
            this.btnFilter2.GroupIndex = 1;
            this.btnFilter2.Id = 6;
            this.btnFilter2.LargeGlyph = Images.filter48;
            this.btnFilter2.Name = "btnFilter2";
            this.btnFilter2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilter2_ItemClick);
            // 
            // btnFilter3
            // 
            this.btnFilter3.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilter3.Caption = "Проверени";
            this.btnFilter3.GroupIndex = 1;
            this.btnFilter3.Id = 7;
            this.btnFilter3.LargeGlyph = Images.filter48;
            this.btnFilter3.Name = "btnFilter3";
            this.btnFilter3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilter3_ItemClick);
            // 
            // btnNewWmsSupplier
            // 
            this.btnNewWmsSupplier.Caption = "Регистриране на доставчик";
            this.btnNewWmsSupplier.Id = 8;
            this.btnNewWmsSupplier.LargeGlyph = Images.plus48;
            this.btnNewWmsSupplier.Name = "btnNewWmsSupplier";
            this.btnNewWmsSupplier.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewWmsSupplier_ItemClick);
            // 
            // btnNewWmsCustomer
            // 
            this.btnNewWmsCustomer.Caption = "Регистриране на клиент";
            this.btnNewWmsCustomer.Id = 9;
            this.btnNewWmsCustomer.LargeGlyph = Images.plus48;
            this.btnNewWmsCustomer.Name = "btnNewWmsCustomer";
            this.btnNewWmsCustomer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewWmsCustomer_ItemClick);
            // 
            // btnAddNewHeadOffice
            // 
            this.btnAddNewHeadOffice.Caption = "Централен офис";
            this.btnAddNewHeadOffice.Id = 10;
            this.btnAddNewHeadOffice.LargeGlyph = Images.plus48;
            this.btnAddNewHeadOffice.Name = "btnAddNewHeadOffice";
            this.btnAddNewHeadOffice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddNewHeadOffice_ItemClick);
            // 
            // btnAddNewBranchOffice
            // 
            this.btnAddNewBranchOffice.Caption = "Регионален офис";
            this.btnAddNewBranchOffice.Id = 11;
            this.btnAddNewBranchOffice.LargeGlyph = Images.plus48;
            this.btnAddNewBranchOffice.Name = "btnAddNewBranchOffice";
            this.btnAddNewBranchOffice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddNewBranchOffice_ItemClick);
            // 
            // btnAddNewDepartment
            // 
            this.btnAddNewDepartment.Caption = "Отдел";
            this.btnAddNewDepartment.Id = 12;
            this.btnAddNewDepartment.LargeGlyph = Images.plus48;
            this.btnAddNewDepartment.Name = "btnAddNewDepartment";
            this.btnAddNewDepartment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddNewDepartment_ItemClick);
            // 
            // btnAddNewFinCenter
            // 
            this.btnAddNewFinCenter.Caption = "Финансов център";
            this.btnAddNewFinCenter.Id = 13;
            this.btnAddNewFinCenter.LargeGlyph = Images.plus48;
            this.btnAddNewFinCenter.Name = "btnAddNewFinCenter";
            this.btnAddNewFinCenter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddNewFinCenter_ItemClick);
            // 
            // btnCompanyOUsRefresh
            // 
            this.btnCompanyOUsRefresh.Caption = "Опресняване";
            this.btnCompanyOUsRefresh.Id = 14;
            this.btnCompanyOUsRefresh.LargeGlyph = Images.refresh50;
            this.btnCompanyOUsRefresh.Name = "btnCompanyOUsRefresh";
            this.btnCompanyOUsRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCompanyOUsRefresh_ItemClick);
            // 
            // btnFinCenterF1
            // 
            this.btnFinCenterF1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFinCenterF1.Caption = "Активни";
            this.btnFinCenterF1.Down = true;
            this.btnFinCenterF1.GroupIndex = 110;
            this.btnFinCenterF1.Id = 15;
            this.btnFinCenterF1.LargeGlyph = Images.filter48;
            this.btnFinCenterF1.Name = "btnFinCenterF1";
            // 
            // btnFinCenterF2
            // 
            this.btnFinCenterF2.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFinCenterF2.Caption = "Деактивирани";
            this.btnFinCenterF2.GroupIndex = 110;
            this.btnFinCenterF2.Id = 16;
            this.btnFinCenterF2.LargeGlyph = Images.filter48;
            this.btnFinCenterF2.Name = "btnFinCenterF2";
            this.btnFinCenterF2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnFinCenterF3
            // 
            this.btnFinCenterF3.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFinCenterF3.Caption = "Всички";
            this.btnFinCenterF3.GroupIndex = 110;
            this.btnFinCenterF3.Id = 17;
            this.btnFinCenterF3.LargeGlyph = Images.filter48;
            this.btnFinCenterF3.Name = "btnFinCenterF3";
            // 
            // btnRebuildRoutepointLib
            // 
            this.btnRebuildRoutepointLib.Caption = "Индексиране";
            this.btnRebuildRoutepointLib.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnRebuildRoutepointLib.Id = 18;
            this.btnRebuildRoutepointLib.LargeGlyph = Images.play50;
            this.btnRebuildRoutepointLib.Name = "btnRebuildRoutepointLib";
            this.btnRebuildRoutepointLib.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRebuildRoutepointLib_ItemClick);
            // 
            // btnRefillRoutepointLib
            // 
            this.btnRefillRoutepointLib.Caption = "Опресняване";
            this.btnRefillRoutepointLib.Id = 19;
            this.btnRefillRoutepointLib.LargeGlyph = Images.refresh50;
            this.btnRefillRoutepointLib.Name = "btnRefillRoutepointLib";
            this.btnRefillRoutepointLib.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefillRoutepointLib_ItemClick);
            // 
            // btnDeleteSingleRoutepointLib
            // 
            this.btnDeleteSingleRoutepointLib.Caption = "Изтриване";
            this.btnDeleteSingleRoutepointLib.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnDeleteSingleRoutepointLib.Id = 20;
            this.btnDeleteSingleRoutepointLib.Name = "btnDeleteSingleRoutepointLib";
            // 
            // btnDeleteMultyRoutepointLib
            // 
            this.btnDeleteMultyRoutepointLib.Caption = "Изтриване";
            this.btnDeleteMultyRoutepointLib.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnDeleteMultyRoutepointLib.Id = 21;
            this.btnDeleteMultyRoutepointLib.LargeGlyph = Images.delete50;
            this.btnDeleteMultyRoutepointLib.Name = "btnDeleteMultyRoutepointLib";
            this.btnDeleteMultyRoutepointLib.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteMultyRoutepointLib_ItemClick);
            // 
            // btnFilterPersonsG10F01
            // 
            this.btnFilterPersonsG10F01.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilterPersonsG10F01.Caption = "Активни";
            this.btnFilterPersonsG10F01.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnFilterPersonsG10F01.Down = true;
            this.btnFilterPersonsG10F01.GroupIndex = 10;
            this.btnFilterPersonsG10F01.Id = 26;
            this.btnFilterPersonsG10F01.LargeGlyph = Images.filter48;
            this.btnFilterPersonsG10F01.Name = "btnFilterPersonsG10F01";
            this.btnFilterPersonsG10F01.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilterPersonsG10F01_ItemClick);
            // 
            // btnFilterPersonsG10F02
            // 
            this.btnFilterPersonsG10F02.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilterPersonsG10F02.Caption = "Изтрити";
            this.btnFilterPersonsG10F02.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnFilterPersonsG10F02.GroupIndex = 10;
            this.btnFilterPersonsG10F02.Id = 29;
            this.btnFilterPersonsG10F02.LargeGlyph = Images.filter48;
            this.btnFilterPersonsG10F02.Name = "btnFilterPersonsG10F02";
            this.btnFilterPersonsG10F02.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilterPersonsG10F02_ItemClick);
            // 
            // btnFilterPersonsG10F03
            // 
            this.btnFilterPersonsG10F03.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilterPersonsG10F03.Caption = "Всички";
            this.btnFilterPersonsG10F03.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnFilterPersonsG10F03.GroupIndex = 10;
            this.btnFilterPersonsG10F03.Id = 30;
            this.btnFilterPersonsG10F03.LargeGlyph = Images.filter48;
            this.btnFilterPersonsG10F03.Name = "btnFilterPersonsG10F03";
            this.btnFilterPersonsG10F03.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilterPersonsG10F03_ItemClick);
            // 
            // btnFixIndex
            // 
            this.btnFixIndex.Caption = "Преизграждане на индекса";
            this.btnFixIndex.Id = 31;
            this.btnFixIndex.LargeGlyph = Images.fix64;
            this.btnFixIndex.Name = "btnFixIndex";
            this.btnFixIndex.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFixIndex_ItemClick);
            // 
            // btnFilter4
            // 
            this.btnFilter4.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilter4.Caption = "Без активност";
            this.btnFilter4.GroupIndex = 1;
            this.btnFilter4.Id = 32;
            this.btnFilter4.LargeGlyph = Images.filter48;
            this.btnFilter4.Name = "btnFilter4";
            this.btnFilter4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilter4_ItemClick);
            // 
            // btnFilter5
            // 
            this.btnFilter5.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilter5.Caption = "Изтрити/слети";
            this.btnFilter5.GroupIndex = 1;
            this.btnFilter5.Id = 33;
            this.btnFilter5.LargeGlyph = Images.filter48;
            this.btnFilter5.Name = "btnFilter5";
            this.btnFilter5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilter5_ItemClick);
            // 
            // btnSubjectsGroupsAddMember
            // 
            this.btnSubjectsGroupsAddMember.Caption = "Добавяне на член на групата";
            this.btnSubjectsGroupsAddMember.Id = 34;
            this.btnSubjectsGroupsAddMember.LargeGlyph = Images.plus48;
            this.btnSubjectsGroupsAddMember.Name = "btnSubjectsGroupsAddMember";
            this.btnSubjectsGroupsAddMember.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSubjectsGroupsAddMember_ItemClick);
            // 
            // btnRehashRoutePoints
            // 
            this.btnRehashRoutePoints.Caption = "Rehash";
            this.btnRehashRoutePoints.Id = 35;
            this.btnRehashRoutePoints.LargeGlyph = Images.play50;
            this.btnRehashRoutePoints.Name = "btnRehashRoutePoints";
            this.btnRehashRoutePoints.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRehashRoutePoints_ItemClick);
            // 
            // labelWhoAmI
            // 
            this.labelWhoAmI.Caption = "...";
            this.labelWhoAmI.Id = 36;
            this.labelWhoAmI.ItemAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelWhoAmI.ItemAppearance.Disabled.Options.UseFont = true;
            this.labelWhoAmI.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelWhoAmI.ItemAppearance.Normal.Options.UseFont = true;
            this.labelWhoAmI.Name = "labelWhoAmI";
            this.labelWhoAmI.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // btnFeSetup
            // 
            this.btnFeSetup.Caption = "Предпочитания";
            this.btnFeSetup.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnFeSetup.Glyph = Images.Support_52;
            this.btnFeSetup.Id = 37;
            this.btnFeSetup.Name = "btnFeSetup";
            this.btnFeSetup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFeSetup_ItemClick);
            // 
            // btnNewSstsTicket
            // 
            this.btnNewSstsTicket.Caption = "Съобщаване на проблем";
            this.btnNewSstsTicket.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnNewSstsTicket.Glyph = Images.FireElementBlack;
            this.btnNewSstsTicket.Id = 38;
            this.btnNewSstsTicket.Name = "btnNewSstsTicket";
            this.btnNewSstsTicket.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewSstsTicket_ItemClick);
            // 
            // btnAlert
            // 
            this.btnAlert.Caption = "Съобщения";
            this.btnAlert.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnAlert.Glyph = Images.BellBlackContur;
            this.btnAlert.Id = 39;
            this.btnAlert.Name = "btnAlert";
            this.btnAlert.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAlert_ItemClick);
            // 
            // btnQuataZa
            // 
            this.btnQuataZa.Caption = "Настройки";
            this.btnQuataZa.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnQuataZa.Glyph = Images.Settings_50;
            this.btnQuataZa.Id = 40;
            this.btnQuataZa.Name = "btnQuataZa";
            this.btnQuataZa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnQuataZa_ItemClick);
            // 
            // btnHelp
            // 
            this.btnHelp.Caption = "Помощ";
            this.btnHelp.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnHelp.Glyph = Images.Help_48;
            this.btnHelp.Id = 45;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelp_ItemClick);
            // 
            // btnUser
            // 
            this.btnUser.Caption = "Потребителски профил";
            this.btnUser.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnUser.Glyph = Images.User;
            this.btnUser.Id = 46;
            this.btnUser.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUserChangePassword),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExit)});
            this.btnUser.Name = "btnUser";
            // 
            // btnUserChangePassword
            // 
            this.btnUserChangePassword.Caption = "Смяна на паролата";
            this.btnUserChangePassword.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnUserChangePassword.Id = 47;
            this.btnUserChangePassword.Name = "btnUserChangePassword";
            this.btnUserChangePassword.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUserChangePassword_ItemClick);
            // 
            // btnExit
            // 
            this.btnExit.Caption = "Изход";
            this.btnExit.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnExit.Id = 48;
            this.btnExit.Name = "btnExit";
            this.btnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExit_ItemClick);
            // 
            // btnExecAdminMode
            // 
            this.btnExecAdminMode.Caption = "Административен режим";
            this.btnExecAdminMode.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnExecAdminMode.Glyph = Images.Admin2;
            this.btnExecAdminMode.Id = 49;
            this.btnExecAdminMode.Name = "btnExecAdminMode";
            this.btnExecAdminMode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExecAdminMode_ItemClick);
            // 
            // btnConvertToMivatix
            // 
            this.btnConvertToMivatix.Caption = "Конвертиране";
            this.btnConvertToMivatix.Id = 50;
            this.btnConvertToMivatix.LargeGlyph = Images.fix64;
            this.btnConvertToMivatix.Name = "btnConvertToMivatix";
            this.btnConvertToMivatix.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConvertToMivatix_ItemClick);
            // 
            // btnCreditExpositionImport
            // 
            this.btnCreditExpositionImport.Caption = "Импорт на кредитни условия";
            this.btnCreditExpositionImport.Enabled = false;
            this.btnCreditExpositionImport.Id = 51;
            this.btnCreditExpositionImport.LargeGlyph = Images.fix64;
            this.btnCreditExpositionImport.Name = "btnCreditExpositionImport";
            this.btnCreditExpositionImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreditExpositionImport_ItemClick);
            // 
            // btnCreditExpositionExport
            // 
            this.btnCreditExpositionExport.Caption = "Експорт на кредитни условия";
            this.btnCreditExpositionExport.Enabled = false;
            this.btnCreditExpositionExport.Id = 52;
            this.btnCreditExpositionExport.LargeGlyph = Images.fix64;
            this.btnCreditExpositionExport.Name = "btnCreditExpositionExport";
            this.btnCreditExpositionExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreditExpositionExport_ItemClick);
            // 
            // btnExport
            // 
            this.btnExport.Caption = "Експорт";
            this.btnExport.Id = 53;
            this.btnExport.LargeGlyph = Images.export_01_50;
            this.btnExport.Name = "btnExport";
            this.btnExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExport_ItemClick);
            // 
            // rpCompanies
            // 
            this.rpCompanies.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup9,
            this.ribbonPageGroup11});
            this.rpCompanies.Name = "rpCompanies";
            this.rpCompanies.Text = "Фирми";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAddSubjectCompany);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Действия";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnFilter1);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnFilter2);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnFilter3);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnFilter4);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnFilter5);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnRefresh, true);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Филтри";
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.btnFixIndex);
            this.ribbonPageGroup9.ItemLinks.Add(this.btnConvertToMivatix);
            this.ribbonPageGroup9.ItemLinks.Add(this.btnCreditExpositionImport);
            this.ribbonPageGroup9.ItemLinks.Add(this.btnCreditExpositionExport);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            this.ribbonPageGroup9.Text = "Обслужване и ремонт";
            // 
            // ribbonPageGroup11
            // 
            this.ribbonPageGroup11.ItemLinks.Add(this.btnExport);
            this.ribbonPageGroup11.Name = "ribbonPageGroup11";
            this.ribbonPageGroup11.Text = "Импорт/Експорт";
            // 
            // rpPersons
            // 
            this.rpPersons.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpPersonsActionsGroup,
            this.rpPersonsFiltersGroup});
            this.rpPersons.Name = "rpPersons";
            this.rpPersons.Text = "Физически лица";
            // 
            // rpPersonsActionsGroup
            // 
            this.rpPersonsActionsGroup.ItemLinks.Add(this.btnAddSubjectPerson);
            this.rpPersonsActionsGroup.Name = "rpPersonsActionsGroup";
            this.rpPersonsActionsGroup.Text = "Действия";
            // 
            // rpPersonsFiltersGroup
            // 
            this.rpPersonsFiltersGroup.ItemLinks.Add(this.btnFilterPersonsG10F01);
            this.rpPersonsFiltersGroup.ItemLinks.Add(this.btnFilterPersonsG10F02);
            this.rpPersonsFiltersGroup.ItemLinks.Add(this.btnFilterPersonsG10F03);
            this.rpPersonsFiltersGroup.Name = "rpPersonsFiltersGroup";
            this.rpPersonsFiltersGroup.Text = "Филтри";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "Действия";
            // 
            // ribbonPage3
            // 
            this.ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3});
            this.ribbonPage3.Name = "ribbonPage3";
            this.ribbonPage3.Text = "Действия";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnNewWmsSupplier);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = " ";
            // 
            // ribbonPage4
            // 
            this.ribbonPage4.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4});
            this.ribbonPage4.Name = "ribbonPage4";
            this.ribbonPage4.Text = "Действия";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnNewWmsCustomer);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = " ";
            // 
            // ribbonPage5
            // 
            this.ribbonPage5.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup5,
            this.ribbonPageGroup6});
            this.ribbonPage5.Name = "ribbonPage5";
            this.ribbonPage5.Text = "Действия";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.btnAddNewHeadOffice);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnAddNewBranchOffice);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnAddNewDepartment);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnAddNewFinCenter);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = " ";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.btnFinCenterF1);
            this.ribbonPageGroup6.ItemLinks.Add(this.btnFinCenterF2);
            this.ribbonPageGroup6.ItemLinks.Add(this.btnFinCenterF3);
            this.ribbonPageGroup6.ItemLinks.Add(this.btnCompanyOUsRefresh, true);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = " ";
            // 
            // ribbonPage6
            // 
            this.ribbonPage6.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup7,
            this.ribbonPageGroup8});
            this.ribbonPage6.Name = "ribbonPage6";
            this.ribbonPage6.Text = "Действия";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.btnRebuildRoutepointLib);
            this.ribbonPageGroup7.ItemLinks.Add(this.btnRehashRoutePoints);
            this.ribbonPageGroup7.ItemLinks.Add(this.btnRefillRoutepointLib, true);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.Text = " ";
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ItemLinks.Add(this.btnDeleteMultyRoutepointLib);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.Text = "Множествени действия";
            this.ribbonPageGroup8.Visible = false;
            // 
            // rpSubjectsGroups
            // 
            this.rpSubjectsGroups.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup10});
            this.rpSubjectsGroups.Name = "rpSubjectsGroups";
            this.rpSubjectsGroups.Text = "Групи";
            // 
            // ribbonPageGroup10
            // 
            this.ribbonPageGroup10.ItemLinks.Add(this.btnSubjectsGroupsAddMember);
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            this.ribbonPageGroup10.Text = "Действия";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.labelWhoAmI);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 768);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1310, 31);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 144);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.subjectNavigatorListView);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1310, 624);
            this.splitContainerControl1.SplitterPosition = 335;
            this.splitContainerControl1.TabIndex = 2;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // subjectNavigatorListView
            // 
            this.subjectNavigatorListView.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colTitle});
            this.subjectNavigatorListView.DataSource = this.subjectNavigatorBindingSource;
            this.subjectNavigatorListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subjectNavigatorListView.ImageIndexFieldName = "IconIndex1";
            this.subjectNavigatorListView.KeyFieldName = "Id";
            this.subjectNavigatorListView.Location = new System.Drawing.Point(0, 0);
            this.subjectNavigatorListView.Name = "subjectNavigatorListView";
            this.subjectNavigatorListView.OptionsBehavior.Editable = false;
            this.subjectNavigatorListView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.subjectNavigatorListView.OptionsView.ShowColumns = false;
            this.subjectNavigatorListView.OptionsView.ShowHorzLines = false;
            this.subjectNavigatorListView.OptionsView.ShowIndicator = false;
            this.subjectNavigatorListView.OptionsView.ShowVertLines = false;
            this.subjectNavigatorListView.ParentFieldName = "Pid";
            this.subjectNavigatorListView.SelectImageList = this.ic1;
            this.subjectNavigatorListView.Size = new System.Drawing.Size(335, 624);
            this.subjectNavigatorListView.TabIndex = 0;
            // 
            // colTitle
            // 
            this.colTitle.FieldName = "Title";
            this.colTitle.MinWidth = 33;
            this.colTitle.Name = "colTitle";
            this.colTitle.Visible = true;
            this.colTitle.VisibleIndex = 0;
            this.colTitle.Width = 79;
            // 
            // subjectNavigatorBindingSource
            // 
            this.subjectNavigatorBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.SubjectsNavigatorItem);
            this.subjectNavigatorBindingSource.CurrentChanged += new System.EventHandler(this.subjectNavigatorBindingSource_CurrentChanged);
            // 
            // ic1
            // 
            this.ic1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ic1.ImageStream")));
            this.ic1.Images.SetKeyName(0, "xcrstmrs16.png");
            this.ic1.Images.SetKeyName(1, "managedCompany16.png");
            this.ic1.Images.SetKeyName(2, "principals16.png");
            this.ic1.Images.SetKeyName(3, "warehouse16.png");
            this.ic1.Images.SetKeyName(4, "supplier16.png");
            this.ic1.Images.SetKeyName(5, "customer16.png");
            this.ic1.Images.SetKeyName(6, "lup16.png");
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;
            this.xtraTabControl1.Size = new System.Drawing.Size(970, 624);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageCompanies,
            this.tabPagePersons,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5,
            this.xtraTabPage6,
            this.tabPageSubjectsGroups});
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(964, 596);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // tabPageCompanies
            // 
            this.tabPageCompanies.Name = "tabPageCompanies";
            this.tabPageCompanies.Size = new System.Drawing.Size(964, 596);
            this.tabPageCompanies.Text = "tabPageCompanies";
            // 
            // tabPagePersons
            // 
            this.tabPagePersons.Name = "tabPagePersons";
            this.tabPagePersons.Size = new System.Drawing.Size(964, 596);
            this.tabPagePersons.Text = "tabPagePersons";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(964, 596);
            this.xtraTabPage3.Text = "xtraTabPage3";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(964, 596);
            this.xtraTabPage4.Text = "xtraTabPage4";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(964, 596);
            this.xtraTabPage5.Text = "xtraTabPage5";
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(964, 596);
            this.xtraTabPage6.Text = "xtraTabPage6";
            // 
            // tabPageSubjectsGroups
            // 
            this.tabPageSubjectsGroups.Name = "tabPageSubjectsGroups";
            this.tabPageSubjectsGroups.Size = new System.Drawing.Size(964, 596);
            this.tabPageSubjectsGroups.Text = "xtraTabPage1";
            // 
            // startup
            // 
            this.startup.Interval = 250;
            this.startup.Tick += new System.EventHandler(this.startup_Tick);
            // 
            // SubjectBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1310, 799);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SubjectBrowser";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Класификатор на фирмите и физическите лица";
            this.Load += new System.EventHandler(this.SubjectBrowser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.subjectNavigatorListView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subjectNavigatorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ic1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpCompanies;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTreeList.TreeList subjectNavigatorListView;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabPageCompanies;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colTitle;
        private System.Windows.Forms.BindingSource subjectNavigatorBindingSource;
        private System.Windows.Forms.Timer startup;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.BarButtonItem btnAddSubjectCompany;
        private DevExpress.XtraBars.BarButtonItem btnAddSubjectPerson;
        private DevExpress.XtraBars.BarButtonItem btnFilter1;
        private DevExpress.XtraBars.BarButtonItem btnFilter2;
        private DevExpress.XtraBars.BarButtonItem btnFilter3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraBars.BarButtonItem btnNewWmsSupplier;
        private DevExpress.XtraBars.BarButtonItem btnNewWmsCustomer;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraBars.BarButtonItem btnAddNewHeadOffice;
        private DevExpress.XtraBars.BarButtonItem btnAddNewBranchOffice;
        private DevExpress.XtraBars.BarButtonItem btnAddNewDepartment;
        private DevExpress.XtraBars.BarButtonItem btnAddNewFinCenter;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarButtonItem btnCompanyOUsRefresh;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.BarButtonItem btnFinCenterF1;
        private DevExpress.XtraBars.BarButtonItem btnFinCenterF2;
        private DevExpress.XtraBars.BarButtonItem btnFinCenterF3;
        private DevExpress.Utils.ImageCollection ic1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraBars.BarButtonItem btnRebuildRoutepointLib;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.BarButtonItem btnRefillRoutepointLib;
        private DevExpress.XtraBars.BarButtonItem btnDeleteSingleRoutepointLib;
        private DevExpress.XtraBars.BarButtonItem btnDeleteMultyRoutepointLib;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpPersons;
        private DevExpress.XtraTab.XtraTabPage tabPagePersons;
        private DevExpress.XtraBars.BarButtonItem btnFilterPersonsG10F01;
        private DevExpress.XtraBars.BarButtonItem btnFilterPersonsG10F02;
        private DevExpress.XtraBars.BarButtonItem btnFilterPersonsG10F03;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpPersonsActionsGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpPersonsFiltersGroup;
        private DevExpress.XtraBars.BarButtonItem btnFixIndex;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraBars.BarButtonItem btnFilter4;
        private DevExpress.XtraBars.BarButtonItem btnFilter5;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpSubjectsGroups;
        private DevExpress.XtraTab.XtraTabPage tabPageSubjectsGroups;
        private DevExpress.XtraBars.BarButtonItem btnSubjectsGroupsAddMember;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private DevExpress.XtraBars.BarButtonItem btnRehashRoutePoints;
        private DevExpress.XtraBars.BarStaticItem labelWhoAmI;
        private DevExpress.XtraBars.BarButtonItem btnFeSetup;
        private DevExpress.XtraBars.BarButtonItem btnNewSstsTicket;
        private DevExpress.XtraBars.BarButtonItem btnAlert;
        private DevExpress.XtraBars.BarButtonItem btnQuataZa;
        private DevExpress.XtraBars.BarButtonItem btnHelp;
        private DevExpress.XtraBars.BarSubItem btnUser;
        private DevExpress.XtraBars.BarButtonItem btnUserChangePassword;
        private DevExpress.XtraBars.BarButtonItem btnExit;
        private DevExpress.XtraBars.BarButtonItem btnExecAdminMode;
        private DevExpress.XtraBars.BarButtonItem btnConvertToMivatix;
        private DevExpress.XtraBars.BarButtonItem btnCreditExpositionExport;
        private DevExpress.XtraBars.BarButtonItem btnCreditExpositionImport;
        private DevExpress.XtraBars.BarButtonItem btnExport;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
    }
}
