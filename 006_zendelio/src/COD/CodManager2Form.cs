/*
 * Shows protocols on two ribbon pages, and the selected page also picks the hidden tab page. The
 * first page lists protocol-2 records for the warehouse taken from the loaded role config, with
 * the protocol-1 records of the selected row beneath. The second page lists protocol-3 records,
 * with the shipments of the selected row beneath, plus confirm and print actions. Filter buttons,
 * period combos and refresh items call Rfl2 or Rfl3, which query brirenexService and rebind the
 * upper grid. A change of current row restarts a timer, and its tick loads the lower grid. Startup
 * runs Load, then the init timer, then LoadConfig, then Rfl2.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.CommonForms;
using welnerio.Services;
using welnerio.Utils;

namespace zendelio.COD
{
    public partial class CodManager2Form : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Only the two-argument constructor sets this, the role and both services; the
        /// parameterless constructor leaves them null.
        /// </summary>
        private IMainForm mainForm;
        private RoleContainer role;

        /// <summary>
        /// Stays null until LoadConfig succeeds. Rfl2 returns early while it is null, so the first
        /// page stays empty, but Rfl3 does not depend on it.
        /// </summary>
        private CodRoleConfig codRoleConfig;

        private BrirenexService brirenexService;
        private ConfigurationService configurationService;

        public CodManager2Form()
        {
            InitializeComponent();
        }
        public CodManager2Form(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;

            brirenexService = new BrirenexService(mainForm, role, null);
            configurationService = new ConfigurationService(mainForm, role);

            // Tab headers are hidden, so the visible tab changes only through RibbonPageChanged.
            xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

            // Both period combos get the same item list and start on its first item. Their bar
            // items stay hidden (Visibility Never) until the matching Filter2 button is pressed.
            btnCod2ProtocolFilter2EditRepository.Items.AddRange(PeriodFilterItem.GetPeriodFilterItems());
            btnCod2ProtocolFilter2Edit.EditValue = btnCod2ProtocolFilter2EditRepository.Items[0];

            btnCod3ProtocolFilter2EditRepository.Items.AddRange(PeriodFilterItem.GetPeriodFilterItems());
            btnCod3ProtocolFilter2Edit.EditValue = btnCod3ProtocolFilter2EditRepository.Items[0];
        }

        private void LoadConfig()
        {
            // A ServiceException is swallowed without logging and leaves codRoleConfig unchanged;
            // any other exception goes to the main form's logger.
            try
            {
                codRoleConfig = configurationService.LoadCodRoleConfig();
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void Rfl2()
        {
            try
            {
                if (codRoleConfig == null)
                    return;
                // Filter1 and Filter2 share check group 10, so pressing one releases the other,
                // and the request carries which of the two is down.
                bool showClosedAll = (btnCod2ProtocolFilter1.Down);
                bool showPayedFiltered = (btnCod2ProtocolFilter2.Down);
                // The window starts today and ends at the start of tomorrow. Only a Month item
                // moves the start back: with MonthsBack 3 it begins on today's day number three
                // months earlier. The period is sent even while its combo is hidden.
                DateTime closedBegDate = DateTime.Today;
                DateTime closedEndDate = closedBegDate.AddDays(1);
                PeriodFilterItem pfi = btnCod2ProtocolFilter2Edit.EditValue as PeriodFilterItem;
                if (pfi.ItemType == PeriodFilterItemTypes.Month)
                    closedBegDate = closedBegDate.AddMonths(-1 * pfi.MonthsBack);

                // Empties the lower grid first so it never shows children of a previously selected
                // protocol. Rebinding the upper list below changes Current, which schedules a
                // fresh detail load.
                cod21ProtocolsBS.Clear();

                CodP2SelectRes res = brirenexService.CodP2Select(new CodP2SelectReq()
                {
                    CDWarehouseId = codRoleConfig.CdWarehouseId,
                    ShowClosedAll = showClosedAll,
                    ShowPayedFiltered = showPayedFiltered,
                    ClosedBegDate = closedBegDate,
                    ClosedEndDate = closedEndDate,
                    FilterByWarehouse = true
                });

                // Replaces the whole list. The service query was restricted to the configured
                // warehouse through FilterByWarehouse.
                cod2ProtocolsBS.DataSource = res.Protocols;
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }
        private void Rfl3()
        {
            try
            {
                // Filter1 (group 20) is sent as ShowActive, and Filter2 as ShowPayedFiltered.
                bool showClosedAll = (btnCod3ProtocolFilter1.Down);
                bool showPayedFiltered = (btnCod3ProtocolFilter2.Down);
                DateTime closedBegDate = DateTime.Today;
                DateTime closedEndDate = closedBegDate.AddDays(1);
                PeriodFilterItem pfi = btnCod3ProtocolFilter2Edit.EditValue as PeriodFilterItem;
                if (pfi.ItemType == PeriodFilterItemTypes.Month)
                    closedBegDate = closedBegDate.AddMonths(-1 * pfi.MonthsBack);

                // Clears the shipments grid before the protocol list is replaced, for the same
                // reason as in Rfl2.
                cod3ShipmentsBS.Clear();

                CodP3SelectRes res = brirenexService.CodP3Select(new CodP3SelectReq()
                {
                    ShowActive = showClosedAll,
                    ShowPayedFiltered = showPayedFiltered,
                    ClosedBegDate = closedBegDate,
                    ClosedEndDate = closedEndDate
                });

                cod3ProtocolsBS.DataSource = res.Protocols;
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }
        /// <summary>
        /// Both checks run, and each page switch reloads its list from the service rather than
        /// keeping earlier results.
        /// </summary>
        private void RibbonPageChanged()
        {
            if (ribbon.SelectedPage == ribbonPage1)
            {
                xtraTabControl1.SelectedTabPage = xtraTabPage1;
                Rfl2();
            }
            if (ribbon.SelectedPage == ribbonPage2)
            {
                xtraTabControl1.SelectedTabPage = xtraTabPage2;
                Rfl3();
            }
        }

        private void CodManagerForm_Load(object sender, EventArgs e)
        {
            // The form only arms the timer here. The config load and first refresh run on the
            // first tick, after the form has been shown; no Interval is set, so the WinForms
            // default of 100 ms applies.
            init.Enabled = true;
        }
        private void init_Tick(object sender, EventArgs e)
        {
            // Disabling first makes the timer fire only once.
            init.Enabled = false;
            LoadConfig();
            Rfl2();
        }
        private void ribbon_SelectedPageChanged(object sender, EventArgs e)
        {
            RibbonPageChanged();
        }

        private void btnCod3ProtocolRfl_ItemClick(object sender, ItemClickEventArgs e)
        {
            Rfl3();
        }
        private void protocols2Popup_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Editing is allowed only for protocols not yet confirmed. With no current row the
            // item keeps whatever Enabled state it had before.
            CodProtocol2DTO selected = cod2ProtocolsBS.Current as CodProtocol2DTO;
            if (selected == null)
                return;
            btnProtocol2Edit.Enabled = (!selected.ConformedAt.HasValue);
        }
        private void btnCod2ProtocolRfl_ItemClick(object sender, ItemClickEventArgs e)
        {
            Rfl2();
        }
        private void btnCod2ProtocolFilter1_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Hides the period combo. Its value is kept and still sent by Rfl2.
            btnCod2ProtocolFilter2Edit.Visibility = BarItemVisibility.Never;
            Rfl2();
        }
        private void btnCod2ProtocolFilter2_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnCod2ProtocolFilter2Edit.Visibility = BarItemVisibility.Always;
            Rfl2();
        }
        private void menu2Edit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            protocols2Popup.ShowPopup(System.Windows.Forms.Cursor.Position);
        }
        private void btnProtocols2Rfl_ItemClick(object sender, ItemClickEventArgs e)
        {
            Rfl2();
        }

        private void Cow2View_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Replaces only the row and user-area context menus; other menu types, such as column
            // headers, keep the grid's own menu.
            if (e.MenuType != GridMenuType.Row && e.MenuType != GridMenuType.User)
                return;
            protocols2Popup.ShowPopup(System.Windows.Forms.Cursor.Position);
        }
        private void cod2ProtocolsBS_CurrentChanged(object sender, EventArgs e)
        {
            // Toggling off and on restarts the interval. Quick cursor moves therefore cause one
            // detail load, once the current row has stayed put for a full interval.
            details2Rfl.Enabled = false;
            details2Rfl.Enabled = true;
        }
        private void details2Rfl_Tick(object sender, EventArgs e)
        {
            // One-shot: the tick stops the timer before loading so it does not repeat.
            details2Rfl.Enabled = false;
            try
            {
                CodProtocol2DTO selected = cod2ProtocolsBS.Current as CodProtocol2DTO;
                if (selected == null)
                    return;
                CodP2LoadRes res = brirenexService.CodP2Load(new CodP2LoadReq()
                {
                    ProtocolId = selected.CodProtocol2Id,
                    LoadProtocols = true,
                    Suppress36782 = true
                });

                // Rebinds the lower grid to the protocol-1 list returned for the selected
                // protocol-2.
                cod21ProtocolsBS.DataSource = res.Protocol.Protocols;
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void btnCod3ProtocolFilter1_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Hides the period combo, mirroring the first page's filter handler.
            btnCod3ProtocolFilter2Edit.Visibility = BarItemVisibility.Never;
            Rfl3();
        }
        private void btnCod3ProtocolFilter2_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnCod3ProtocolFilter2Edit.Visibility = BarItemVisibility.Always;
            Rfl3();
        }
        private void cod3ProtocolsBS_CurrentChanged(object sender, EventArgs e)
        {
            // Same debounce as on the first page, for the shipments grid.
            details3Rfl.Enabled = false;
            details3Rfl.Enabled = true;
        }
        private void details3Rfl_Tick(object sender, EventArgs e)
        {
            details3Rfl.Enabled = false;
            try
            {
                CodProtocol3DTO selected = cod3ProtocolsBS.Current as CodProtocol3DTO;
                if (selected == null)
                    return;
                CodP3LoadRes res = brirenexService.CodP3Load(new CodP3LoadReq()
                {
                    ProtocolId = selected.CodProtocol3Id,
                    LoadShipments = true,
                    Suppress36812 = true
                });

                // Replaces the designer's Shipments data member binding with the list loaded from
                // the service.
                cod3ShipmentsBS.DataSource = res.Protocol.Shipments;
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }
        private void cod3ProtocolMenuRepository_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            protocols3Popup.ShowPopup(System.Windows.Forms.Cursor.Position);
        }
        private void cod3View_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.MenuType != GridMenuType.Row && e.MenuType != GridMenuType.User)
                return;
            protocols3Popup.ShowPopup(System.Windows.Forms.Cursor.Position);
        }
        private void btnProtocol3Confirm_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Works on the current row only. With no current row nothing is sent.
                CodProtocol3DTO selected = cod3ProtocolsBS.Current as CodProtocol3DTO;
                if (selected == null)
                    return;
                brirenexService.CodP3Confirm(new CodP3ConfirmReq()
                {
                    CodProtocol3Id = selected.CodProtocol3Id
                });
                // Printing runs before the refresh because Rfl3 rebinds the list and may move
                // Current away from the confirmed protocol. The print handler does not read its
                // event args, so null is passed.
                btnProtocol3Print_ItemClick(this, null);
                Rfl3();
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }
        private void btnProtocol3Print_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                CodProtocol3DTO selected = cod3ProtocolsBS.Current as CodProtocol3DTO;
                if (selected == null)
                    return;
                // The service returns the protocol document as bytes.
                Cod3PrintRes res = brirenexService.Cod3Print(new Cod3PrintReq()
                {
                    CodProtocol3Id = selected.CodProtocol3Id
                });
                // The viewer prints automatically and closes after printing. The using block
                // disposes it once the modal dialog returns.
                using (PdfViewerForm form = new PdfViewerForm("Печат на протокол", false))
                {
                    form.AutoPrint = true;
                    form.CloseAfterPrint = true;
                    form.LoadFromByteArray(res.Doc);
                    form.ShowDialog();
                }
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }
        private void btnCod3ProtocolFilter2Edit_EditValueChanged(object sender, EventArgs e)
        {
            // A new period value reloads the second page's list immediately.
            Rfl3();
        }
        private void btnCod2ProtocolFilter2Edit_EditValueChanged(object sender, EventArgs e)
        {
            // A new period value reloads the first page's list. Rfl2 does nothing until the config
            // has loaded.
            Rfl2();
        }
    }
}
