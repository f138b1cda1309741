/*
 * Shows the grounds for accrual of one warehouse and accounting period in a grid, and lets the
 * user edit, cancel, recalculate or activate the selected one through the WMS warehouse service.
 * SetAccountingPeriod stores the period and calls Rfl. Rfl fetches the rows, fills in their
 * collection scheme names and rebinds dataBS while keeping the focused record. Each action reads
 * dataBS.Current, then calls the service or opens a modal editor, and ends with Rfl so the grid
 * matches the server state. A restartable timer copies the selected row's valuation trace log into
 * the read-only memo, and the popup menu shows different buttons depending on the row's collection
 * scheme code.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.Spreadsheet;
using DevExpress.XtraGrid.Columns;

using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace dordania.Finances
    {
    public partial class GroundsForAccrualBrowserControl : XtraUserControl
        {
        //--------------------------------------------------------------------------
        // Data Members
        //--------------------------------------------------------------------------
        private IMainForm mainForm;
        /// <summary>
        /// mainForm and role are passed to every service and editor built here, and mainForm also
        /// supplies the logger used in every general catch block.
        /// </summary>
        private RoleContainer role;
        /// <summary>
        /// config supplies WarehouseId for the period query. It is also copied, together with
        /// accountingPeriod, into every editor context.
        /// </summary>
        private WmsWarehouseConfig config;
        private WmsWarehouseRoleConfig roleConfig;
        private IMessageReceiver warehouseManagerForm;
        private WmsWarehouseService wmsWarehouseService;
        /// <summary>
        /// Null until SetAccountingPeriod runs. Rfl dereferences it, so a refresh before then
        /// raises a NullReferenceException that Rfl's general catch logs.
        /// </summary>
        private AccountingPeriodContainer accountingPeriod;

        //--------------------------------------------------------------------------
        // Constructors
        //--------------------------------------------------------------------------
        public GroundsForAccrualBrowserControl()
            {
            // Builds only the layout and leaves every context field null, so Rfl and the actions
            // have no service, config or period to work with on an instance built this way.
            InitializeComponent();
            }

        public GroundsForAccrualBrowserControl(IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config, WmsWarehouseRoleConfig RoleConfig, IMessageReceiver WarehouseManagerForm)
            {
            InitializeComponent();

            this.mainForm = MainForm;
            this.role = Role;
            this.config = Config;
            this.roleConfig = RoleConfig;
            this.warehouseManagerForm = WarehouseManagerForm;

            // One service instance per control, used by Rfl, GfaCancel and the activate handler.
            this.wmsWarehouseService = new WmsWarehouseService(this.mainForm, this.role);
            }

        //--------------------------------------------------------------------------
        // Methods
        //--------------------------------------------------------------------------
        public void SetAccountingPeriod(AccountingPeriodContainer AccountingPeriod)
            {
            this.accountingPeriod = AccountingPeriod;

            // Load
            this.Rfl();
            }

        public void Rfl() // Refresh
            {
            // ServiceException is caught with no further handling in this method, while any other
            // exception goes with its message to the main form's logger.
            try
                {
                // in order to seek the same row after Rfl()
                GroundsForAccrualContainer gfa = dataBS.Current as GroundsForAccrualContainer;
                // 0 stands for no previous selection, and the reselect block below runs only for a
                // positive id.
                int curGfaId = 0;
                if (gfa != null)
                    curGfaId = gfa.GroundsForAccrualId;

                // make service call
                var outData = wmsWarehouseService.GroundsForAccrualForPeriodGet(new GroundsForAccrualForPeriodGetReq()
                    {
                    WarehouseId = config.WarehouseId
                    , AccountingPeriodId = accountingPeriod.AccountingPeriodId
                    });

                // bind data
                foreach (var item in outData.Items)
                    item.CollectionSchemeName = calverix.QuataZa.Inserts.WMS.Config.Tarifs.CollectionSchemeLookups.CslLookup.GetCollectionSchemeName(item.CollectionSchemeCode);
                // Replacing DataSource resets the binding position, which is why the id was saved
                // first. Rows are ordered by EventDate, and rows with the same date by class id,
                // so the order doesn't depend on how the service returns them.
                dataBS.DataSource = outData.Items.OrderBy(o => o.EventDate).ThenBy(o => o.GroundsForAccrualClassId).ToList();

                // refresh
                if (curGfaId > 0)
                    {
                    // Searches the grid rows for the saved id. If no row has that id any more,
                    // InvalidRowHandle comes back and focus stays where the rebind left it.
                    int ri = dataView.LocateByValue("GroundsForAccrualId", curGfaId);
                    if (ri != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                        {
                        // Moves keyboard focus to the grid, then focuses and scrolls to the
                        // remembered row, so the user stays on the same record after any action
                        // that reloads.
                        this.ActiveControl = dataGrid;
                        dataView.FocusedRowHandle = ri;
                        dataView.MakeRowVisible(ri);
                        }
                    }
                }
            catch (ServiceException) { }
            catch (Exception exc) { mainForm.GetLogger().LogException(exc.Message, exc, true); }
            }

        /// <summary>
        /// Opens the GFA011 editor with no Gfa in its context. GfaEdit08 opens the same editor with
        /// the selected row. The grid reloads after the dialog closes, whatever its result, and
        /// this method catches no exceptions.
        /// </summary>
        public void IwoLabeling()
            {
            var ed = new GroundsForAccrualEditors.GFA011EditorContext()
                {
                AccountingPeriod = this.accountingPeriod
                , Config = this.config
                };

            using (var form = new GroundsForAccrualEditors.GFA011Editor(this.mainForm, this.role, ed))
                {
                form.ShowDialog();
                this.Rfl();
                }
            }
        
        /// <summary>
        /// Hands the selected row to the editor for its class id. Each GfaEditNN returns at once
        /// unless the id matches its own code, so at most one of them acts for a given row, and ids
        /// other than 02, 03, 05, 06 and 08 do nothing. Exceptions from the editors, including the
        /// one thrown for an unknown WmstdClass, reach the general catch and are logged.
        /// </summary>
        public void GfaEdit()
            {
            try
                {
                GroundsForAccrualContainer gfa = dataBS.Current as GroundsForAccrualContainer;
                if (gfa == null)
                    return;

                GfaEdit02(gfa);
                GfaEdit03(gfa);
                GfaEdit05(gfa);
                GfaEdit06(gfa);
                GfaEdit08(gfa);
                }
            catch (ServiceException) { }
            catch (Exception exc) { mainForm.GetLogger().LogException(exc.Message, exc, true); }
            }

        private void GfaEdit02(GroundsForAccrualContainer Gfa)
            {
            if (Gfa.GroundsForAccrualClassId != "02")
                return;

            // Class 02 has a second key: WmstdClass picks the editor, with per pallet going to
            // GFA003 and per weight to GFA001.
            switch (Gfa.WmstdClass)
                {
                case "WmstdHandlingPerPallet":
                    {
                    var ed = new GroundsForAccrualEditors.GFA003EditorContext()
                        {
                        AccountingPeriod = this.accountingPeriod
                        , Config = this.config
                        , Gfa = Gfa
                        };

                    // The using block disposes the editor after the modal dialog closes. Rfl runs
                    // whatever the dialog result was, so a cancelled edit also reloads the grid.
                    using (var form = new GroundsForAccrualEditors.GFA003Editor(this.mainForm, this.role, ed))
                        {
                        form.ShowDialog();
                        this.Rfl();
                        }
                    }
                    break;

                case "WmstdHandlingPerWeight":
                    {
                    var ed = new GroundsForAccrualEditors.GFA001EditorContext()
                        {
                        AccountingPeriod = this.accountingPeriod
                        , Config = this.config
                        , Gfa = Gfa
                        };

                    using (var form = new GroundsForAccrualEditors.GFA001Editor(this.mainForm, this.role, ed))
                        {
                        form.ShowDialog();
                        this.Rfl();
                        }
                    }
                    break;

                // Per volume rows are accepted, but they open no editor and trigger no reload.
                case "WmstdHandlingPerVolume":
                    break;

                default:
                    // Any other WmstdClass value, null included, lands here, and the exception is
                    // logged by GfaEdit's catch.
                    throw new Exception("Invalid WmstdClass value.");
                }
            }

        private void GfaEdit03(GroundsForAccrualContainer Gfa)
            {
            if (Gfa.GroundsForAccrualClassId != "03") // Използване на открит склад
                return;

            // Class 03 rows only get an information box naming the accrual class; nothing is
            // changed or reloaded.
            DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Основание за начисляване '{0}' не подлежи на редактиране", Gfa.AccrualClassName), "Редактиране", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        private void GfaEdit05(GroundsForAccrualContainer Gfa)
            {
            if (Gfa.GroundsForAccrualClassId != "05") // Фиксиран наем
                return;

            var ed = new GroundsForAccrualEditors.GFA007EditorContext()
                {
                AccountingPeriod = this.accountingPeriod
                , Config = this.config
                , Gfa = Gfa
                };

            using (var form = new GroundsForAccrualEditors.GFA007Editor(this.mainForm, this.role, ed))
                {
                form.ShowDialog();
                this.Rfl();
                }
            }

        private void GfaEdit06(GroundsForAccrualContainer Gfa)
            {
            if (Gfa.GroundsForAccrualClassId != "06") // Допълнителни услуги
                return;

            var ed = new GroundsForAccrualEditors.GFA006EditorContext()
                {
                AccountingPeriod = this.accountingPeriod
                , Config = this.config
                , Gfa = Gfa
                };

            // Class 06 goes to the GFA006 editor with the same modal-then-reload steps as the
            // other classes.
            using (var form = new GroundsForAccrualEditors.GFA006Editor(this.mainForm, this.role, ed))
                {
                form.ShowDialog();
                this.Rfl();
                }
            }

        private void GfaEdit08(GroundsForAccrualContainer Gfa)
            {
            if (Gfa.GroundsForAccrualClassId != "08") // Допълнения при маркиране
                return;

            var ed = new GroundsForAccrualEditors.GFA011EditorContext()
                {
                AccountingPeriod = this.accountingPeriod
                , Config = this.config
                , Gfa = Gfa
                };

            // Class 08 reuses the GFA011 editor that IwoLabeling opens, here with the selected row
            // in its context.
            using (var form = new GroundsForAccrualEditors.GFA011Editor(this.mainForm, this.role, ed))
                {
                form.ShowDialog();
                this.Rfl();
                }
            }

        public void GfaCancel()
            {
            try
                {
                GroundsForAccrualContainer gfa = dataBS.Current as GroundsForAccrualContainer;
                if (gfa == null)
                    return;

                // Asks Yes/No with the row's article name and note. Any answer other than Yes
                // leaves the record untouched and skips both the service call and the reload.
                if (DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Избрахте анулиране на основание за начисление '{0} - {1}'. Моля потвърдете.", gfa.ArticleName, gfa.Note), "Анулиране на основание за начисление.", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                var outData = wmsWarehouseService.GroundsForAccrualCancel(new GroundsForAccrualCancelReq()
                    {
                    GroundsForAccrualId = gfa.GroundsForAccrualId
                    });

                // Reloads so the row shows the server's state after the cancel call.
                this.Rfl();
                }
            catch (ServiceException) { }
            catch (Exception exc) { mainForm.GetLogger().LogException(exc.Message, exc, true); }
            }
        
        //--------------------------------------------------------------------------
        // GUI Events
        //--------------------------------------------------------------------------
        private void btnGfaEdit_ItemClick(object sender, ItemClickEventArgs e)
            {
            this.GfaEdit();
            }

        private void dataView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
            {
            // For row and column menus the control's own popup menu opens at the screen cursor
            // position. Other menu types get nothing from this handler.
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
                popupMenu.ShowPopup(Cursor.Position);
            }

        private void btnGfaCancel_ItemClick(object sender, ItemClickEventArgs e)
            {
            this.GfaCancel();
            }

        private void dataBS_CurrentChanged(object sender, EventArgs e)
            {
            // Turning the timer off and on again restarts its interval, so rapid selection
            // changes, such as scrolling with the keyboard, update the memo only once after the
            // last change.
            detailsRefresh.Enabled = false;
            detailsRefresh.Enabled = true;
            }

        private void detailsRefresh_Tick(object sender, EventArgs e)
            {
            // Stops the timer so that each burst of changes fires only one tick. With no current
            // row the memo keeps its previous text.
            detailsRefresh.Enabled = false;

            GroundsForAccrualContainer gfa = dataBS.Current as GroundsForAccrualContainer;
            if (gfa == null)
                return;

            validationTraceLogBrowser.Text = gfa.ValuationTraceLog;
            }

        private void popupMenu_BeforePopup(object sender, CancelEventArgs e)
            {
            GroundsForAccrualContainer gfa = dataBS.Current as GroundsForAccrualContainer;
            if (gfa == null)
                return;

            // Rows whose scheme code is "FromUI" can be edited but not recalculated, other rows
            // the reverse, and cancel stays visible for both. With no current row the visibilities
            // keep whatever was last set, and the activate button is never changed here.
            if (gfa.CollectionSchemeCode == "FromUI")
                {
                btnGfaEdit.Visibility = BarItemVisibility.Always;
                btnGfaRecalculate.Visibility = BarItemVisibility.Never;
                btnGfaCancel.Visibility = BarItemVisibility.Always;
                }
            else
                {
                btnGfaEdit.Visibility = BarItemVisibility.Never;
                btnGfaRecalculate.Visibility = BarItemVisibility.Always;
                btnGfaCancel.Visibility = BarItemVisibility.Always;
                }
            }

        private void btnGfaRecalculate_ItemClick(object sender, ItemClickEventArgs e)
            {
            try
                {
                GroundsForAccrualContainer gfa = dataBS.Current as GroundsForAccrualContainer;
                if (gfa == null)
                    return;

                // Builds a separate service instance for this call. The request takes the period,
                // class id and warehouse from the row itself, not from the control's fields, and
                // Rfl then reloads the grid.
                WmsWarehouseService wmsWarehouseService = new WmsWarehouseService(this.mainForm, this.role);
                var outData = wmsWarehouseService.GroundsForAccrualForFactCreateOrUpdate(new GroundsForAccrualForFactCreateOrUpdateReq() 
                    { 
                    GroundsForAccrualId = gfa.GroundsForAccrualId
                    , AccountingPeriodId = gfa.AccountingPeriodId
                    , GroundsForAccrualClassId = gfa.GroundsForAccrualClassId
                    , WarehouseId = gfa.WarehouseId
                    });

                this.Rfl();
                }
            catch (ServiceException) { }
            catch (Exception exc) { this.mainForm.GetLogger().LogException(exc.Message, exc, true); }
            }

        /// <summary>
        /// Follows the same confirm, call and reload steps as GfaCancel, but sends
        /// GroundsForAccrualActivate for the selected record's id.
        /// </summary>
        private void btnGfaActivate_ItemClick(object sender, ItemClickEventArgs e)
            {
            try
                {
                GroundsForAccrualContainer gfa = dataBS.Current as GroundsForAccrualContainer;
                if (gfa == null)
                    return;

                if (DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Избрахте активиране на основание за начисление '{0} - {1}'. Моля потвърдете.", gfa.ArticleName, gfa.Note), "Активиране на основание за начисление.", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                wmsWarehouseService.GroundsForAccrualActivate(new GroundsForAccrualActivateReq()
                    {
                    GroundsForAccrualId = gfa.GroundsForAccrualId
                    });

                this.Rfl();
                }
            catch (ServiceException) { }
            catch (Exception exc) { mainForm.GetLogger().LogException(exc.Message, exc, true); }
            }
        }
    }
