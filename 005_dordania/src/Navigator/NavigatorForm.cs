/*
 * Shows the role's warehouses in two views, a card view and a table, which share one binding
 * source, and hosts a finance page where an accounting-period tree loads a finance browser control
 * into a side panel. Loading is deferred: Load and every Activated arm the 250 ms Startup timer,
 * whose tick disarms it, reloads the warehouse list and re-reads the settings permissions.
 * Double-clicking either view, or pressing the table's button, calls StartWarehouse. That method
 * focuses an already open WarehouseManagerForm for the same warehouse, or else opens a new MDI
 * child. Changing the ribbon page swaps the tab pages, whose headers are hidden. Period selection
 * is debounced through the changeInsert timer before the matching browser control is created once
 * and then reused.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.CustomEditor;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.ApplicationMenu;
using welnerio.BaseEnvironment;
using welnerio.Services;
using welnerio.Utils;
using dordania.Finances;
using zendelio.OperationalFinance.Inserts;

namespace dordania.Navigator
{
    /// <summary>
    /// Навигатор, показващ всички складове, въведени за дадена роля 
    /// </summary>
    public partial class NavigatorForm : RibbonForm
    {
        /// <summary>
        /// Host that supplies the logger, the employee info, the opened forms, the MDI parent and
        /// the application menu; it is set only by the two-argument constructor.
        /// </summary>
        IMainForm mainForm ;
        RoleContainer role;
        ApplicationMenuControl amc;
        /// <summary>
        /// Remembers whether the card page or the table page was chosen, so returning to the
        /// Действия ribbon page restores that view instead of the finance page.
        /// </summary>
        XtraTabPage selectedWarehouseTabPage;
        WmsWarehouseService wmsWarehouseService;
        ConfigurationService configurationService;
        /// <summary>
        /// The browser control that was executed last from changeInsert_Tick.
        /// </summary>
        IOfInsert currentInsert;
        /// <summary>
        /// Фабрика за създаване на контроли
        /// </summary>
        OfInsertFactoryEx ofInsertFactoryEx;
        /// <summary>
        /// Контрола за показване на финансовите документи
        /// </summary>
        FinanceDocumentsBrowserControl02 financeDocumentsBrowserControl02;
        /// <summary>
        /// Контрола за показване на финансовите позиции
        /// </summary>
        FinancePositionsBrowserControl02 financePositionsBrowserControl02;

        /// <summary>
        /// Builds the controls only; mainForm, role and the services stay null, so the loading code
        /// and the event handlers expect the two-argument constructor.
        /// </summary>
        public NavigatorForm()
        {
            InitializeComponent();
        }

        public NavigatorForm(IMainForm MainForm , RoleContainer Role)
        {
            InitializeComponent();
            // The four header buttons stay hidden until TryLoadSettingsPermission shows them
            // according to the role's permission flags.
            btnFeSetup.Visibility = BarItemVisibility.Never;
            btnAlert.Visibility = BarItemVisibility.Never;
            btnQuataZa.Visibility = BarItemVisibility.Never;
            btnExecAdminMode.Visibility = BarItemVisibility.Never;
            // If the card column already has an editor, all of the setup below is skipped,
            // including storing mainForm and role and creating the services.
            if (layoutFakeColumn.ColumnEdit != null)
                return;
            // Each card is drawn by a NavigatorTile hosted through RepositoryItemAnyControl; the
            // column's unbound value is the whole row item (see
            // warehousesTileView_CustomUnboundColumnData).
            RepositoryItemAnyControl c = new RepositoryItemAnyControl();
            c.Control = new NavigatorTile();
            layoutFakeColumn.View.GridControl.RepositoryItems.Add(c);
            layoutFakeColumn.ColumnEdit = c;
            // With the headers hidden, the tab pages change only through the view buttons and
            // ribbon_SelectedPageChanged.
            xtraTabControl1.ShowTabHeader = DefaultBoolean.False;
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            selectedWarehouseTabPage = xtraTabPage1;
            mainForm = MainForm;
            role = Role;
            wmsWarehouseService = new WmsWarehouseService(mainForm, role);
            configurationService = new ConfigurationService(mainForm, role);
            ofInsertFactoryEx = new OfInsertFactoryEx(mainForm, role);
            labelWhoAmI.Caption = string.Format("Потребител: {0}, роля: {1}", mainForm.GetEmployeeInfo().PersonName, role.Name);
            amc = mainForm.GetApplicationMenuControl();
            ribbon.ApplicationButtonDropDownControl = amc;
            // Both finance button groups start hidden; the public Set...Wisible methods are the
            // way to show them.
            SetFpRibbonPageGroupWisible(false);
            SetFdRibbonPageGroupWisible(false);
        }

        /// <summary>
        /// Четене на нивото на достъп до функциите
        /// </summary>
        private void TryLoadSettingsPermission()
        {
            try
            {
                // A null permission hides all four buttons; otherwise each flag maps to Always or
                // Never. If an exception is logged, the visibilities already set are left
                // unchanged.
                RoleSettingsPermission p = mainForm.GetSettingsPermission();
                if (p == null)
                {
                    btnFeSetup.Visibility = BarItemVisibility.Never;
                    btnAlert.Visibility = BarItemVisibility.Never;
                    btnQuataZa.Visibility = BarItemVisibility.Never;
                    btnExecAdminMode.Visibility = BarItemVisibility.Never;
                    return;
                }
                btnFeSetup.Visibility = p.UserPreferences_Enabled ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnAlert.Visibility = p.Alerts_Enabled ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnQuataZa.Visibility = p.Settings_Enabled ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnExecAdminMode.Visibility = p.AdminMode_Enabled ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("NavigatorForm.TryLoadSettingsPermission", ex, false);
            }
        }

        /// <summary>
        /// Зареждане
        /// </summary>
        private void LoadNavigator()
        {
            try
            {
                // Uses a new service instance rather than the wmsWarehouseService field. If Items
                // is null, the binding source keeps its previous list.
                WmsRoleNavigator w = new WmsWarehouseService(mainForm, role).GetWmsRoleNavigator();
                if (w.Items == null)
                    return;
                // Sorts by GFactor from highest to lowest, with ties broken by name. For example,
                // (B, 0.8), (A, 0.8) and (C, 0.3) become A, B, C.
                warehousesBindingSource.DataSource = w.Items
                    .OrderByDescending(o => o.GFactor)
                    .ThenBy(o => o.WarehouseName)
                    .ToList();
                // Both grids are bound to this source, so a single reset refreshes the card view
                // and the table together.
                warehousesBindingSource.ResetBindings(false);
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Стартиране на склад
        /// </summary>
        public void StartWarehouse()
        {
            WaitComponent w = new WaitComponent();
            try
            {
                // Does nothing when there is no current row, or when the row has no Config or no
                // RoleConfig.
                if (!(warehousesBindingSource.Current is WmsRoleNavigatorItem x))
                    return;
                WmsWarehouseConfig warehouseConfig = x.Config;
                WmsWarehouseRoleConfig warehouseRoleConfig = x.RoleConfig;
                if ((warehouseConfig == null) || (warehouseRoleConfig == null))
                    return;
                //Проверка дали формата за този склад вече не е отворен
                foreach (Form f in mainForm.GetOpenedForms())
                {
                    // Only forms of type WarehouseManagerForm with the same WarehouseId count as
                    // already open; the first one found is focused instead of opening a second
                    // form.
                    if (!(f is WarehouseManagerForm wsf))
                        continue;
                    if (wsf.RoleConfig.WarehouseId != warehouseRoleConfig.WarehouseId)
                        continue;
                    mainForm.FocusOnForm(f);
                    return;//на този склад работим вече - няма нужда да го стартираме отново
                }
                // The wait indicator appears only when a new form is about to be built, and it is
                // hidden on both the success path and the error path.
                w.ShowPP(this, "Стартиране", $"Зареждане на данните за склад {x.WarehouseName}");
                //Стартиране на склада
                new WarehouseManagerForm(mainForm, role, warehouseConfig, warehouseRoleConfig)
                {
                    MdiParent = mainForm.GetMainForm()
                }.Show();
                
                w.HidePP();
            }
            catch (Exception ex)
            {
                w.HidePP();
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }


        private void NavigatorForm_Load(object sender, EventArgs e)
        {
            // Load only arms the timer, so the first service call runs 250 ms later rather than
            // inside Load itself.
            Startup.Enabled = true;
        }

        private void Startup_Tick(object sender, EventArgs e)
        {
            // Disarming first means each arming produces exactly one reload.
            Startup.Enabled = false;
            LoadNavigator();
            TryLoadSettingsPermission();
        }

        private void warehousesView_DoubleClick(object sender, EventArgs e)
        {
            StartWarehouse();
        }

        private void ProcessEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            StartWarehouse();
        }

        private void warehousesTileView_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Returns the row object itself as the card column's value, which the NavigatorTile
            // editor then displays.
            if (e.IsGetData)
                e.Value = e.Row;
        }

        private void btnSetViewTile_ItemClick(object sender, ItemClickEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            selectedWarehouseTabPage = xtraTabPage1;
        }

        private void btnSetViewGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage2;
            selectedWarehouseTabPage = xtraTabPage2;
        }

        private void btnRefill_ItemClick(object sender, ItemClickEventArgs e)
        {
            LoadNavigator();
        }

        private void NavigatorForm_Activated(object sender, EventArgs e)
        {
            // Every activation re-arms the timer, so switching back to this form reloads the
            // warehouse list and the permissions again.
            Startup.Enabled = true;
        }

        private void warehousesTileView_DoubleClick(object sender, EventArgs e)
        {
            StartWarehouse();
        }

        private void BtnQuataZa_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainForm.GetQuataZa(role).Exec();
        }

        private void BtnHelp_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // If the help page cannot be opened, the failure is logged as an error rather than
                // rethrown.
                System.Diagnostics.Process.Start("https://www.help.example/um/crm/");
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogError($"Проблем при зареждане на документацията - {ex.Message}", true);
            }
        }

        private void BtnExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The form is closed first, and only then is the host told that a child form has
            // closed.
            Close();
            mainForm.ChildFormClosed();
        }

        private void ribbon_ApplicationButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Any exception raised while showing the application menu is swallowed without
                // logging.
                amc.ShowApplicationMenuControl();
            }
            catch
            {
            }
        }

        private void btnStartRemoteSupport_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExternalProcessStarter.StartRemoteSupport(mainForm);
        }

        private void ribbon_SelectedPageChanged(object sender, EventArgs e)
        {
            // Returning to the Действия page restores the remembered card or table page. Selecting
            // the Финанси page shows the period tree and reloads the periods every time it is
            // opened.
            if (ribbon.SelectedPage == ribbonPage1)
            {
                xtraTabControl1.SelectedTabPage = selectedWarehouseTabPage;
                return;
            }
            //Финанси
            if (ribbon.SelectedPage == ribbonPage2)
            {
                xtraTabControl1.SelectedTabPage = xtraTabPage3;
                RflWmsCommonAccountingPeriodsGet();
            }
        }

        /// <summary>
        /// Rfl периоди
        /// </summary>
        public void RflWmsCommonAccountingPeriodsGet()
        {
            try
            {
                // The CompanyId for the request comes from the common WMS configuration. A
                // ServiceException is swallowed silently, while any other exception is logged. In
                // both cases periodsBS keeps its old data.
                WmsCommonConfig configWcc = configurationService.LoadWmsCommonConfig();
                WmsCommonAccountingPeriodsGetRes x = wmsWarehouseService.WmsCommonAccountingPeriodsGet(
                new WmsCommonAccountingPeriodsGetReq()
                {
                    CompanyId = configWcc.CompanyId
                });
                periodsBS.DataSource = x.Periods;
            }
            catch (welnerio.Services.ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void periodsBS_CurrentChanged_1(object sender, EventArgs e)
        {
            // Turning the timer off and on restarts its interval (the Windows Forms default, since
            // none is set), so a fast series of period changes leads to a single tick.
            changeInsert.Enabled = false;
            changeInsert.Enabled = true;
        }

        private void changeInsert_Tick(object sender, EventArgs e)
        {
            changeInsert.Enabled = false;
            // Picks the browser control by a marker substring in AccountingPeriodIndex. The
            // documents marker is checked first, so an index that contains both markers gets the
            // documents browser. If neither marker is present, the panel and currentInsert stay
            // unchanged.
            if (periodsBS.Current is AccountingPeriodContainer x)
            {
                if (x.AccountingPeriodIndex.Contains("0076_CommonFd"))
                {
                    if (financeDocumentsBrowserControl02 == null)
                    {
                        // Each browser control is created only once and reused for later periods;
                        // it receives this form so it can reach the public methods of the form.
                        financeDocumentsBrowserControl02 = new FinanceDocumentsBrowserControl02(mainForm, role, this);
                    }
                    currentInsert = financeDocumentsBrowserControl02;
                    // Exec receives the panel to draw into and the selected period.
                    currentInsert.Exec(accContentPanel, x);
                    return;
                }
                if (x.AccountingPeriodIndex.Contains("0075_CommonFp"))
                {
                    if (financePositionsBrowserControl02 == null)
                    {
                        financePositionsBrowserControl02 = new FinancePositionsBrowserControl02(mainForm, role, this);
                    }
                    currentInsert = financePositionsBrowserControl02;
                    currentInsert.Exec(accContentPanel, x);
                }
            }
        }

        #region СТАРТИРАНЕ НА КОНТРОЛИ
        /// <summary>
        /// Показване на лентата с бутони за финансовите позиции
        /// </summary>
        /// <param name="Visible"></param>
        public void SetFpRibbonPageGroupWisible(bool Visible)
        {
            fpRibbonPageGroup.Visible = Visible;
        }

        /// <summary>
        /// Показване на лентата с бутони за финансовите документи
        /// </summary>
        /// <param name="Visible"></param>
        public void SetFdRibbonPageGroupWisible(bool Visible)
        {
            fdRibbonPageGroup.Visible = Visible;
        }
        #endregion СТАРТИРАНЕ НА КОНТРОЛИ

        #region accGroupsPanel
        private void treeList1_GetSelectImage(object sender, GetSelectImageEventArgs e)
        {
            // The selected node gets image index 1 and every other node gets index 0; these are
            // the opened and closed folder images set in the image collection.
            if (e.Node.Selected)
            {
                e.NodeImageIndex = 1;
                return;
            }
            e.NodeImageIndex = 0;
        }
        #endregion accGroupsPanel

        #region Finances
        private void btnDealNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The finance-position buttons forward to the positions browser, which is created only
            // in changeInsert_Tick after a period with the positions marker has been selected.
            financePositionsBrowserControl02.AddDeal();
        }

        private void btnDealEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            financePositionsBrowserControl02.EditDeal();
        }

        private void btnNewIncome_ItemClick(object sender, ItemClickEventArgs e)
        {
            financePositionsBrowserControl02.NewIncome();
        }

        private void btnNewCost_ItemClick(object sender, ItemClickEventArgs e)
        {
            financePositionsBrowserControl02.NewCost();
        }

        private void btnFdListRfl_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The finance-document buttons forward to the documents browser, which is created only
            // in changeInsert_Tick after a period with the documents marker has been selected.
            financeDocumentsBrowserControl02.FdRfl();
        }

        private void btnFdReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            financeDocumentsBrowserControl02.FdReportByDocument();
        }

        private void btnFdPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            financeDocumentsBrowserControl02.FdPrint();
        }

        private void btnFdByEmailSend_ItemClick(object sender, ItemClickEventArgs e)
        {
            financeDocumentsBrowserControl02.FdSendByEmail();
        }

        private void btnFdEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            financeDocumentsBrowserControl02.EditInvoice();
        }

        private void btnMakeInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            financePositionsBrowserControl02.MakeInvoice();
        }
        #endregion Finances
    }
}
