/*
 * Runs a ribbon form with a navigator tree on the left and one hidden-header tab control on the
 * right. The tree is bound to navigator items from the role's subject configuration. Choosing an
 * item shows exactly one ribbon page, and that page lazily creates and refreshes its view on a
 * matching tab page. Form load only starts a timer. The first tick loads permissions, fills the
 * navigator, ends the init phase, and then applies the current item. Filter buttons change shared
 * filter objects and then call RibbonPageChanged. ProcessMessage lets the route-point view toggle
 * a ribbon group.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using enolasoapclient.AldedorSvc;
using welnerio.ApplicationMenu;
using welnerio.Services;
using welnerio.Subjects.Companies;
using welnerio.Subjects.Inserts;
using welnerio.Subjects.MivatixForms;
using welnerio.Utils;
using System;
using System.Windows.Forms;

namespace welnerio.Subjects
{
    public partial class SubjectBrowser : RibbonForm, IMessageReceiver
    {
        /// <summary>
        /// Host that supplies employee info, the logger, settings permissions, the application
        /// menu, the module starter and other shared services used throughout this form.
        /// </summary>
        IMainForm mainForm;
        RoleContainer role;
        /// <summary>
        /// Replaced on each RefillSubjectsNavigator call; its SubjectsNavigator list becomes the
        /// tree's data source.
        /// </summary>
        SubjectsRoleConfiguration subjectsRoleConfiguration = null;
        ConfigurationService configurationService = null;
        PersonsListBrowser subjectListBrowser = null;
        /// <summary>
        /// Shared, mutable filter for the company list. btnFilter1 to btnFilter5 overwrite
        /// FilterType, and every companies refresh passes this same object. It starts as
        /// OnlyCompanies_Active, which matches btnFilter1 being pressed by default.
        /// </summary>
        SubjectListFilterConditions companyListBrowserFilterCondition;
        /// <summary>
        /// Same role for the persons list. It starts as OnlyPersons_Active to match
        /// btnFilterPersonsG10F01, which is pressed by default.
        /// </summary>
        SubjectListFilterConditions personsListBrowserFilterCondition;
        LupManager lupManager;
        EmptyInsert emptyInsert;
        /// <summary>
        /// Stays true from the main constructor until the first timer tick. InsertChange returns
        /// early while it is set, so CurrentChanged events raised while the navigator is being
        /// filled do not switch pages.
        /// </summary>
        bool isInInit = false;

        //      Представяния SubjectGroups
        CompanyListBrowser companyListBrowser = null;
        /// <summary>
        /// These views stay null until their ribbon page is first selected. RibbonPageChanged then
        /// creates each one once, parents it to its tab page and reuses it afterwards.
        /// </summary>
        PersonsListBrowser personsListBrowser = null;
        GroupListBrowser groupListBrowser = null;
        ManagedCompanyBrowser managedCompanyBrowser = null;

        /// <summary>
        /// Application menu control taken from mainForm. It serves as the ribbon's application
        /// button drop-down and is shown explicitly on application button clicks.
        /// </summary>
        ApplicationMenuControl amc;
        SubjectsGroupListBrowser subjectsGroupListBrowser;

		/// <summary>
		/// Builds only the designer controls. mainForm, role, the filter conditions and
		/// configurationService stay unset, so only the other constructor prepares the form for the
		/// timer-driven startup.
		/// </summary>
		public SubjectBrowser()
		{
			InitializeComponent();
        }

        /// <summary>
        /// Prepares state for the deferred startup without loading any data; data arrives on the
        /// first startup tick after Load.
        /// </summary>
        public SubjectBrowser(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();
            subjectListBrowser = null;
            isInInit = true;
            // With tab headers hidden, the user can switch tab pages only through ribbon page
            // selection in RibbonPageChanged.
            xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            mainForm = MainForm;
            role = Role;
            labelWhoAmI.Caption = string.Format("Потребител: {0}, роля: {1}", mainForm.GetEmployeeInfo().PersonName, role.Name);

            // Built with the same host and role; RefillSubjectsNavigator reads the role
            // configuration through it.
            configurationService = new ConfigurationService(mainForm, role);
            companyListBrowserFilterCondition = new SubjectListFilterConditions();
            companyListBrowserFilterCondition.FilterType = SubjectListFiltersTypes.OnlyCompanies_Active;
            companyListBrowserFilterCondition.ShowCompanies = true;

            personsListBrowserFilterCondition = new SubjectListFilterConditions();
            personsListBrowserFilterCondition.FilterType = SubjectListFiltersTypes.OnlyPersons_Active;
            personsListBrowserFilterCondition.ShowCompanies = true;
            emptyInsert = new EmptyInsert();
            // No ribbon page is visible until InsertChange shows the one matching the selected
            // navigator item.
            HideRibbonPages();

            amc = mainForm.GetApplicationMenuControl();
            ribbon.ApplicationButtonDropDownControl = amc;

            // Header buttons start hidden; LoadSettingsPermission later decides each one
            // separately. Nothing in this class enables the change-password item again.
            btnFeSetup.Visibility   = DevExpress.XtraBars.BarItemVisibility.Never;
            btnNewSstsTicket.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btnAlert.Visibility     = DevExpress.XtraBars.BarItemVisibility.Never;
            btnQuataZa.Visibility   = DevExpress.XtraBars.BarItemVisibility.Never;
            btnExecAdminMode.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btnUserChangePassword.Enabled = false;
        }

        /// <summary>
        /// Maps each permission flag to Always or Never visibility for one header button. A null
        /// permission object hides all five. If an exception occurs, it is logged and the buttons
        /// keep the hidden state set in the constructor.
        /// </summary>
        private void LoadSettingsPermission()
        {
            try
            {
                RoleSettingsPermission settingsPermission = mainForm.GetSettingsPermission();

                if (settingsPermission == null)
                {
                    btnFeSetup.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    btnNewSstsTicket.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    btnAlert.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    btnQuataZa.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    btnExecAdminMode.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                else
                {
                    btnFeSetup.Visibility = settingsPermission.UserPreferences_Enabled ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                    btnNewSstsTicket.Visibility = settingsPermission.CreateTicket_Enabled ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                    btnAlert.Visibility = settingsPermission.Alerts_Enabled ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                    btnQuataZa.Visibility = settingsPermission.Settings_Enabled ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                    btnExecAdminMode.Visibility = settingsPermission.AdminMode_Enabled ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Hides all eight ribbon pages defined for the form. Every InsertChange branch calls this
        /// first and then unhides a single page, so only one page is ever left visible.
        /// </summary>
        private void HideRibbonPages()
        {
            //  Company Subjects
            rpCompanies.Visible = false;

            //  Persons Subjects
            rpPersons.Visible = false;

            //  WHS Supplier
            ribbonPage2.Visible = false;
            ribbonPage3.Visible = false;
            ribbonPage4.Visible = false;
            ribbonPage5.Visible = false;
            ribbonPage6.Visible = false;
            rpSubjectsGroups.Visible = false;
        }

        /// <summary>
        /// Reloads the role configuration and rebinds the tree. A null navigator list empties the
        /// binding source instead. Any exception is swallowed and leaves the previous list in
        /// place. Assigning DataSource can raise CurrentChanged, which leads to InsertChange.
        /// </summary>
        public void RefillSubjectsNavigator()
        {
            try
            {
                subjectsRoleConfiguration = configurationService.LoadSubjectsRoleConfiguration();
                if (subjectsRoleConfiguration.SubjectsNavigator == null)
                {
                    subjectNavigatorBindingSource.Clear();
                    return;
                }

                subjectNavigatorBindingSource.DataSource = subjectsRoleConfiguration.SubjectsNavigator;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only the branch whose page equals ribbon.SelectedPage runs. That branch creates its view
        /// on first use, docks it in its tab page, selects the tab and reloads it. Pages that need
        /// a navigator node return after switching tabs when there is no current item, and their
        /// view keeps its previous contents.
        /// </summary>
        private void RibbonPageChanged()
        {
            //  Company Subjects
            if (ribbon.SelectedPage == rpCompanies)
            {
                if (companyListBrowser == null)
                {
                    companyListBrowser = new CompanyListBrowser(mainForm, role);
                    companyListBrowser.Parent = tabPageCompanies;
                    companyListBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
                }
                xtraTabControl1.SelectedTabPage = tabPageCompanies;
                // Passes the shared filter object; the filter buttons mutate it and then come back
                // through here to reload.
                companyListBrowser.GetSubjectsList(companyListBrowserFilterCondition);
            }

            //  Persons Subjects
            if (ribbon.SelectedPage == rpPersons)
            {
                if (personsListBrowser == null)
                {
                    personsListBrowser = new PersonsListBrowser(mainForm, role, null);
                    personsListBrowser.Parent = tabPagePersons;
                    personsListBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
                }
                xtraTabControl1.SelectedTabPage = tabPagePersons;
                personsListBrowser.GetSubjectsList(personsListBrowserFilterCondition);
            }

            //  Empty Insert
            if (ribbon.SelectedPage == ribbonPage2)
            {
                if (emptyInsert == null)
                {
                    emptyInsert = new EmptyInsert();
                    emptyInsert.Parent = tabPageCompanies;
                    emptyInsert.Dock = System.Windows.Forms.DockStyle.Fill;
                }
                xtraTabControl1.SelectedTabPage = xtraTabPage2;
            }

            //  Warehouse Supplier
            if (ribbon.SelectedPage == ribbonPage3)
            {
                // The suppliers page and the customers page share one GroupListBrowser on
                // xtraTabPage3. Only the call made below decides whether it holds suppliers or
                // customers.
                if (groupListBrowser == null)
                {
                    groupListBrowser = new GroupListBrowser(mainForm, role);
                    groupListBrowser.Parent = xtraTabPage3;
                    groupListBrowser.Dock = System.Windows.Forms.DockStyle.Fill;


                }
                xtraTabControl1.SelectedTabPage = xtraTabPage3;
                var item =  subjectNavigatorBindingSource.Current as SubjectsNavigatorItem;
                if (item == null)
                    return;
                // The current navigator item's NodeId selects whose registered suppliers are
                // listed.
                groupListBrowser.GetWmsWaregouseSuppliers(item.NodeId, true);
            }

            //  Warehouse Client
            if (ribbon.SelectedPage == ribbonPage4)
            {
                if (groupListBrowser == null)
                {
                    groupListBrowser = new GroupListBrowser(mainForm, role);
                    groupListBrowser.Parent = xtraTabPage3;
                    groupListBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
                }
                xtraTabControl1.SelectedTabPage = xtraTabPage3;
                var item = subjectNavigatorBindingSource.Current as SubjectsNavigatorItem;
                if (item == null)
                    return;
                groupListBrowser.GetWmsWaregouseCustomers(item.NodeId, true);
            }

            //  Managed Company
            if (ribbon.SelectedPage == ribbonPage5)
            {
                if (managedCompanyBrowser == null)
                {
                    managedCompanyBrowser = new ManagedCompanyBrowser(mainForm, role);
                    managedCompanyBrowser.Parent = xtraTabPage5;
                    managedCompanyBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
                }
                xtraTabControl1.SelectedTabPage = xtraTabPage5;


                var item = subjectNavigatorBindingSource.Current as SubjectsNavigatorItem;
                if (item == null)
                    return;
                // Starts at All. If btnFinCenterF1 is pressed the filter becomes Active, and if
                // btnFinCenterF2 is pressed it becomes Inactive. GroupIndex 110 lets only one of
                // the three be down, so btnFinCenterF3 alone leaves All.
                var Filter = ManagedCompanyBrowser.RefillFilterTypes.All;
                if (btnFinCenterF1.Down)
                    Filter = ManagedCompanyBrowser.RefillFilterTypes.Active;
                if (btnFinCenterF2.Down)
                    Filter = ManagedCompanyBrowser.RefillFilterTypes.Inactive;

                managedCompanyBrowser.Refill(item.NodeId, Filter);
            }

            //  LUP Manager
            if (ribbon.SelectedPage == ribbonPage6)
            {
                if (lupManager == null)
                {
                    // Receives this form as its third argument. The strings that ProcessMessage
                    // matches toggle this page's multi-action group.
                    lupManager = new LupManager(mainForm, role, this);
                    lupManager.Parent = xtraTabPage6;
                    lupManager.Dock = System.Windows.Forms.DockStyle.Fill;
                }
                xtraTabControl1.SelectedTabPage = xtraTabPage6;
                lupManager.Refill();
            }

            if (ribbon.SelectedPage == rpSubjectsGroups)
            {
                if (subjectsGroupListBrowser == null)
                {
                    subjectsGroupListBrowser = new SubjectsGroupListBrowser(mainForm, role);
                    subjectsGroupListBrowser.Parent = tabPageSubjectsGroups;
                    subjectsGroupListBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
                }

                xtraTabControl1.SelectedTabPage = tabPageSubjectsGroups;
                // The groups view is filled for the current navigator node; without a current item
                // the tab is shown unchanged.
                SubjectsNavigatorItem item = subjectNavigatorBindingSource.Current as SubjectsNavigatorItem;
                if (item == null)
                    return;
                subjectsGroupListBrowser.Refill(item.NodeId);
            }
        }

        /// <summary>
        /// Asks the service for a new server-side company object and opens it in a modal editor.
        /// The visible page is refreshed only when the editor returns OK; a cancel changes nothing.
        /// </summary>
        private void AddCompany()
        {
            //  Получаване на сървърен обект за ново лице и попълване на задължителни полета

            try
            {
                CommonService commonService = new CommonService(mainForm, role);
                Mivatix newMivatix = commonService.MivatixCreateCompany();

                //  Отваря се форма за въвеждане на данни
                using (MivatixCompanyEditor mivatixCompanyEditor = new MivatixCompanyEditor(mainForm, role, newMivatix, "Регистриране на нова фирма", false))
                {
                    // The using block disposes the editor whether the dialog is confirmed or
                    // cancelled.
                    if (mivatixCompanyEditor.ShowDialog() != DialogResult.OK)
                        return;
                    RibbonPageChanged();
                }
            }
            catch (ServiceException)
            {
                //  Error handled
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Delegates to companyListBrowser, which exists only after the companies page has been
        /// selected once. On success the current page is refreshed; any exception is logged.
        /// </summary>
        private void RebuildSubjectIndex()
        {
            try
            {
                companyListBrowser.RebuildSubjectIndex();
                RibbonPageChanged();
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Translates the current item's ItemType string into one visible, selected ribbon page.
        /// For example, "Persons" hides every page, shows and selects rpPersons, and
        /// RibbonPageChanged then loads the persons list. Unknown or null types fall to
        /// ribbonPage2.
        /// </summary>
        private void InsertChange()
        {
            if (isInInit)
                return;
            SubjectsNavigatorItem item = subjectNavigatorBindingSource.Current as SubjectsNavigatorItem;
            if (item == null)
                return;

            switch(item.ItemType)
            {
                case "Companies":
                    HideRibbonPages();
                    rpCompanies.Visible = true;
                    // No SelectedPageChanged handler is bound, so selecting a page loads nothing;
                    // each branch therefore calls RibbonPageChanged itself.
                    ribbon.SelectedPage = rpCompanies;
                    RibbonPageChanged();
                    break;
                case "Persons":
                    HideRibbonPages();
                    rpPersons.Visible = true;
                    ribbon.SelectedPage = rpPersons;
                    RibbonPageChanged();
                    break;
                case "WmsRegisteredSuppliers":
                    HideRibbonPages();
                    ribbonPage3.Visible = true;
                    ribbon.SelectedPage = ribbonPage3;
                    RibbonPageChanged();
                    break;
                case "WmsRegisteredCustomers":
                    HideRibbonPages();
                    ribbonPage4.Visible = true;
                    ribbon.SelectedPage = ribbonPage4;
                    RibbonPageChanged();
                    break;
                case "ManagedCompany":
                    HideRibbonPages();
                    ribbonPage5.Visible = true;
                    ribbon.SelectedPage = ribbonPage5;
                    RibbonPageChanged();
                    break;
                case "LupManager":
                    HideRibbonPages();
                    ribbonPage6.Visible = true;
                    ribbon.SelectedPage = ribbonPage6;
                    RibbonPageChanged();
                    break;
                case "GroupManager":
                    HideRibbonPages();
                    rpSubjectsGroups.Visible = true;
                    ribbon.SelectedPage = rpSubjectsGroups;
                    RibbonPageChanged();
                    break;

                default:
                    HideRibbonPages();
                    ribbonPage2.Visible = true;
                    ribbon.SelectedPage = ribbonPage2;
                    RibbonPageChanged();
                    break;
            }
        }

        /// <summary>
        /// Matches MessageText exactly; any other text, content or sender is ignored. The
        /// multi-action group starts hidden in the designer.
        /// </summary>
        public void ProcessMessage(string MessageText, object MessageContent, object Sender)
        {
            switch (MessageText)
            {
                case "LupManager: HIDE MULTY ACTIONS GROUP":
                    ribbonPageGroup8.Visible = false;
                    return;
                case "LupManager: SHOW MULTY ACTIONS GROUP":
                    ribbonPageGroup8.Visible = true;
                    return;

            }
        }
        #region InternalEvents
        /// <summary>
        /// Defers all data loading to the 250 ms startup timer, so the form is shown before any
        /// configuration call is made.
        /// </summary>
        private void SubjectBrowser_Load(object sender, EventArgs e)
        {
            startup.Enabled = true;
        }

        private void startup_Tick(object sender, EventArgs e)
        {
            // The timer is disabled first so this initialization runs only once.
            startup.Enabled = false;
            LoadSettingsPermission();
            // The navigator is filled while isInInit is still true, so bind-time CurrentChanged
            // events are ignored. Clearing the flag and then calling InsertChange applies the
            // current item exactly once.
            RefillSubjectsNavigator();
            isInInit = false;
            InsertChange();
        }

        /// <summary>
        /// Reloads whatever page is selected, using its current filter and navigator node.
        /// </summary>
        private void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            RibbonPageChanged();
        }

        /// <summary>
        /// btnFilter1 to btnFilter5 share GroupIndex 1 and act as radio buttons. Each one sets the
        /// company filter type and reloads the selected page, which is the companies page whenever
        /// these buttons are visible.
        /// </summary>
        private void btnFilter1_ItemClick(object sender, ItemClickEventArgs e)
        {
            companyListBrowserFilterCondition.FilterType = SubjectListFiltersTypes.OnlyCompanies_Active;
            RibbonPageChanged();
        }

        private void btnFilter2_ItemClick(object sender, ItemClickEventArgs e)
        {
            companyListBrowserFilterCondition.FilterType = SubjectListFiltersTypes.OnlyCompanies_ForReview;
            RibbonPageChanged();
        }

        private void btnFilter3_ItemClick(object sender, ItemClickEventArgs e)
        {
            companyListBrowserFilterCondition.FilterType = SubjectListFiltersTypes.OnlyCompanies_Inactive;
            RibbonPageChanged();
        }

        private void btnFilter4_ItemClick(object sender, ItemClickEventArgs e)
        {
            companyListBrowserFilterCondition.FilterType = SubjectListFiltersTypes.OnlyCompanies_WithnNoActivity;
            RibbonPageChanged();
        }

        private void btnFilter5_ItemClick(object sender, ItemClickEventArgs e)
        {
            companyListBrowserFilterCondition.FilterType = SubjectListFiltersTypes.DeletedAndMergedSubjects;
            RibbonPageChanged();
        }




        private void btnAddSubjectCompany_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddCompany();
        }

        /// <summary>
        /// Every navigator selection change re-evaluates which ribbon page and view are shown.
        /// </summary>
        private void subjectNavigatorBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            InsertChange();
        }

        /// <summary>
        /// The supplier and customer buttons make the same call on the shared GroupListBrowser.
        /// Their pages create that browser before either button can be reached.
        /// </summary>
        private void btnNewWmsSupplier_ItemClick(object sender, ItemClickEventArgs e)
        {
            groupListBrowser.RegisterGroupMember();
        }

        private void btnNewWmsCustomer_ItemClick(object sender, ItemClickEventArgs e)
        {
            groupListBrowser.RegisterGroupMember();
        }

        /// <summary>
        /// Does nothing when the navigator has no current item. managedCompanyBrowser already
        /// exists, because its page created it when first selected.
        /// </summary>
        private void btnAddNewHeadOffice_ItemClick(object sender, ItemClickEventArgs e)
        {
            SubjectsNavigatorItem item = subjectNavigatorBindingSource.Current as SubjectsNavigatorItem;
            if (item == null)
                return;
            managedCompanyBrowser.AddNewHeadOffice();
        }

        private void btnAddNewBranchOffice_ItemClick(object sender, ItemClickEventArgs e)
        {
            managedCompanyBrowser.AddNewBranchOffice();
        }

        private void btnAddNewDepartment_ItemClick(object sender, ItemClickEventArgs e)
        {
            managedCompanyBrowser.AddNewDepartment();
        }

        /// <summary>
        /// Repeats the ribbonPage5 filter choice from RibbonPageChanged; the two copies must be
        /// kept in the same order to give the same result.
        /// </summary>
        private void btnCompanyOUsRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            var item = subjectNavigatorBindingSource.Current as SubjectsNavigatorItem;
            if (item == null)
                return;
            var Filter = ManagedCompanyBrowser.RefillFilterTypes.All;
            if (btnFinCenterF1.Down)
                Filter = ManagedCompanyBrowser.RefillFilterTypes.Active;
            if (btnFinCenterF2.Down)
                Filter = ManagedCompanyBrowser.RefillFilterTypes.Inactive;
            managedCompanyBrowser.Refill(item.NodeId, Filter);
        }

        private void btnAddNewFinCenter_ItemClick(object sender, ItemClickEventArgs e)
        {
            managedCompanyBrowser.AddNewFinanceCenter();
        }


        /// <summary>
        /// The route-point buttons sit on ribbonPage6, whose selection creates lupManager first.
        /// Exceptions from the rebuild are logged.
        /// </summary>
        private void btnRebuildRoutepointLib_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                lupManager.RebuildRoutePointLib();
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }

        private void btnRefillRoutepointLib_ItemClick(object sender, ItemClickEventArgs e)
        {
            lupManager.Refill();
        }

        private void btnDeleteMultyRoutepointLib_ItemClick(object sender, ItemClickEventArgs e)
        {
            lupManager.DeleteSelectedRoutePointLibItems();
        }

        /// <summary>
        /// Any failure while showing the application menu is swallowed.
        /// </summary>
        private void ribbon_ApplicationButtonClick(object sender, EventArgs e)
        {
            try
            {
                amc.ShowApplicationMenuControl();
            }
            catch
            {
            }
        }

        /// <summary>
        /// The persons filters share GroupIndex 10. This one and the next two set FilterType to
        /// active, deleted, or All, then reload.
        /// </summary>
        private void btnFilterPersonsG10F01_ItemClick(object sender, ItemClickEventArgs e)
        {
            personsListBrowserFilterCondition.FilterType = SubjectListFiltersTypes.OnlyPersons_Active;
            RibbonPageChanged();
        }

        private void btnFilterPersonsG10F02_ItemClick(object sender, ItemClickEventArgs e)
        {
            personsListBrowserFilterCondition.FilterType = SubjectListFiltersTypes.OnlyPersons_Deleted;
            RibbonPageChanged();
        }

        private void btnFilterPersonsG10F03_ItemClick(object sender, ItemClickEventArgs e)
        {
            personsListBrowserFilterCondition.FilterType = SubjectListFiltersTypes.All;
            RibbonPageChanged();
        }

        /// <summary>
        /// Sends a RoundTripNDD request with a freshly built request object. Exceptions are
        /// swallowed and the list is not refreshed afterwards.
        /// </summary>
        private void btnFixIndex_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                BrirenexService brirenexService = new BrirenexService(mainForm, role, null);
                brirenexService.RoundTripNDD(new RoundTripNDDReq());
            }
            catch
            {
            }
        }
        #endregion InternalEvents

        /// <summary>
        /// Lives on rpSubjectsGroups, whose first selection creates subjectsGroupListBrowser.
        /// </summary>
        private void btnSubjectsGroupsAddMember_ItemClick(object sender, ItemClickEventArgs e)
        {
            subjectsGroupListBrowser.RegisterGroupMember();
        }

        private void btnAddSubjectPerson_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void btnRehashRoutePoints_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                lupManager.RehashRoutePointLib();
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }

        private void btnFeSetup_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void btnNewSstsTicket_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Delegates to the host, which opens its user ticket browser.
        /// </summary>
        private void btnAlert_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainForm.ExecSstsUserTicketBrowser();
        }

        /// <summary>
        /// Gets the host's object for the current role and runs it.
        /// </summary>
        private void btnQuataZa_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainForm.GetQuataZa(role).Exec();
        }

        /// <summary>
        /// Opens the documentation address through the shell's default handler. A failure is logged
        /// with its message instead of being thrown.
        /// </summary>
        private void btnHelp_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://docs.example/um/crm/");
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogError(string.Format("Проблем при зареждане на документацията - {0}", ex.Message), true);
            }
        }

        /// <summary>
        /// Starts the named host module. The item is disabled in the constructor, so this runs only
        /// if something enables it again.
        /// </summary>
        private void btnUserChangePassword_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainForm.GetModuleStarter().StartModule("ChangeLoginPassword");
        }

        /// <summary>
        /// Closes this form first and then notifies the host that a child form closed.
        /// </summary>
        private void btnExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
            mainForm.ChildFormClosed();
        }

        private void btnExecAdminMode_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// The companies page must have been selected for companyListBrowser to exist; that page
        /// holds this button. The list is reloaded after conversion, and exceptions are logged.
        /// </summary>
        private void btnConvertToMivatix_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                companyListBrowser.ConvertToMivatix();
                RibbonPageChanged();
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Both credit buttons are disabled in the designer. Each click builds a new SubjectService
        /// and logs any exception.
        /// </summary>
        private void btnCreditExpositionImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SubjectService subjectService = new SubjectService(mainForm, role);
                subjectService.CreditExpositionImport();
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        private void btnCreditExpositionExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SubjectService subjectService = new SubjectService(mainForm, role);
                subjectService.CreditExpositionExport();
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Depends on companyListBrowser, which exists because this button appears only on the
        /// companies page and that page's first selection creates the browser.
        /// </summary>
        private void btnExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            companyListBrowser.ExportCompanies();
        }
    }
}
