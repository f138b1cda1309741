/*
 * Drives a form for cash-on-delivery protocols, with three ribbon pages: courier and office
 * protocols with their shipments, deposit protocols with the protocols they contain, and a
 * shipments report for a date range. Tab headers are hidden, so selecting a ribbon page picks the
 * matching tab and reloads its list. Every list request is scoped by codRoleConfig.CdWarehouseId,
 * so LoadConfig must succeed before Rfl1, Rfl2 or the create handlers can work; init_Tick runs
 * them in that order once the form has loaded. Changing the current row in either protocol list
 * restarts a timer, whose tick loads that protocol's details into the lower grid. Handlers ignore
 * ServiceException and log any other exception through the main form's logger.
 */
using DevExpress.Utils;
using DevExpress.Utils.Filtering.Internal;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.CommonForms;
using welnerio.Services;
using welnerio.Utils;
using DevExpress.Spreadsheet;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using norrevik.COD.Editors;
using norrevik.COD.Selectors;

namespace norrevik.COD
{
    public partial class CodManagerForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Set only by the two-argument constructor; every service call, log call and child form
        /// depends on it.
        /// </summary>
        IMainForm mainForm = null;
        RoleContainer role = null;
        BrirenexService brirenexService = null;
        /// <summary>
        /// Stays null until LoadConfig succeeds; refreshes and create handlers read CdWarehouseId
        /// from it.
        /// </summary>
        CodRoleConfig codRoleConfig = null;
        ConfigurationService configurationService = null;

        /// <summary>
        /// Builds only the layout; all service fields stay null, so handlers that reach a service
        /// cannot complete.
        /// </summary>
        public CodManagerForm()
        {
            InitializeComponent();
        }

        public CodManagerForm(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            brirenexService = new BrirenexService(mainForm, role, null);
            configurationService = new ConfigurationService(mainForm, role);
            // The ribbon pages are the only way to switch tabs; RibbonPageChanged keeps tab and
            // page in step.
            xtraTabControl1.ShowTabHeader = DefaultBoolean.False;
            // Both period combos get the same items, and the first item is selected. Rfl1 and Rfl2
            // read EditValue as a PeriodFilterItem and use it without a null check, so a selection
            // must exist, which requires GetPeriodFilterItems to return at least one item.
            btnCod1ProtocolFilter2EditRepository.Items.AddRange(PeriodFilterItem.GetPeriodFilterItems());
            btnCod1ProtocolFilter2Edit.EditValue = btnCod1ProtocolFilter2EditRepository.Items[0];
            btnCod2ProtocolFilter2EditRepository.Items.AddRange(PeriodFilterItem.GetPeriodFilterItems());
            btnCod2ProtocolFilter2Edit.EditValue = btnCod2ProtocolFilter2EditRepository.Items[0];
            labelWhoAmI.Caption = string.Format("Потребител: {0}, роля: {1}", mainForm.GetEmployeeInfo().PersonName, role.Name);
        }

        /// <summary>
        /// Loads the warehouse-specific configuration, shows the warehouse name in the caption and
        /// status bar, and shows the report page only when the configuration allows it. If the
        /// service throws, codRoleConfig stays null and the form shows its default captions.
        /// </summary>
        private void LoadConfig()
        {
            try
            {
                codRoleConfig = configurationService.LoadCodRoleConfig();
                this.Text = string.Format("Отчитане на наложен платеж - {0}", codRoleConfig.CdWarehouseName);
                cdWarehouseNameLabel.Caption = codRoleConfig.CdWarehouseName;

                ribbonPage3.Visible = codRoleConfig.UIConfig.ShowReport01;
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Reloads the courier and office protocol list with the active or closed filter and the
        /// period chosen on the first ribbon page.
        /// </summary>
        private void Rfl1()
        {
            try
            {
                // The two filter buttons share check group 10, with the first one down at start,
                // so normally exactly one of these flags is true.
                bool CodProtocol1Active = btnCod1ProtocolFilter1.Down;
                bool CodProtocol1Closed = btnCod1ProtocolFilter2.Down;


                // The period always ends at the start of tomorrow. For a Month item it begins
                // MonthsBack months before today; with MonthsBack 3 it covers the last three
                // months plus today. For any other item type it covers only today.
                DateTime BegCdp1RegAt = DateTime.Today;
                DateTime EndCdp1RegAt = BegCdp1RegAt.AddDays(1);
                PeriodFilterItem filterItem = btnCod1ProtocolFilter2Edit.EditValue as PeriodFilterItem;
                if (filterItem.ItemType == PeriodFilterItemTypes.Month)
                {
                    BegCdp1RegAt = BegCdp1RegAt.AddMonths(-1 * filterItem.MonthsBack);
                }

                // Clears the shipment grid first, so shipments of the previously selected protocol
                // are not shown beside the new list.
                cod1ShipmentsBS.Clear();
                CodP1SelectRes res = brirenexService.CodP1Select(new CodP1SelectReq()
                {
                    CDWarehouseId = codRoleConfig.CdWarehouseId,
                    ShowActive = CodProtocol1Active,
                    ShowClosed = CodProtocol1Closed,
                    ClosedBegDate = BegCdp1RegAt,
                    ClosedEndDate = EndCdp1RegAt
                });

                // The new list's current row then drives the shipment reload through
                // cod1ProtocolsBS_CurrentChanged and the detailsRfl timer.
                cod1ProtocolsBS.DataSource = res.Protocols;

            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Same flow as Rfl1 for deposit protocols, using the second page's filters and restricting
        /// results to this warehouse.
        /// </summary>
        private void Rfl2()
        {
            try
            {
                bool CodProtocol2Active = btnCod2ProtocolFilter1.Down;
                bool CodProtocol2Closed = btnCod2ProtocolFilter2.Down;


                DateTime BegCdp1RegAt = DateTime.Today;
                DateTime EndCdp1RegAt = BegCdp1RegAt.AddDays(1);
                PeriodFilterItem filterItem = btnCod2ProtocolFilter2Edit.EditValue as PeriodFilterItem;
                if (filterItem.ItemType == PeriodFilterItemTypes.Month)
                {
                    BegCdp1RegAt = BegCdp1RegAt.AddMonths(-1 * filterItem.MonthsBack);
                }

                // Clears the lower grid, which lists the protocols contained in the selected
                // deposit protocol, before the upper list is replaced.
                cod21ProtocolsBS.Clear();
                CodP2SelectRes res = brirenexService.CodP2Select(new CodP2SelectReq()
                {
                    CDWarehouseId = codRoleConfig.CdWarehouseId,
                    ShowActive = CodProtocol2Active,
                    ShowClosedFiltered = CodProtocol2Closed,
                    ClosedBegDate = BegCdp1RegAt,
                    ClosedEndDate = EndCdp1RegAt,
                    FilterByWarehouse = true
                });

                cod2ProtocolsBS.DataSource = res.Protocols;

            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Loads the shipments report for the dates in the two ribbon date editors.
        /// </summary>
        private void Rfl3()
        {
            try
            {
                // Both EditValues are unboxed directly to DateTime. init_Tick sets them to seven
                // days ago and tomorrow, so this relies on init_Tick having run first.
                CodShipmentsReport01PrepareReq req = new CodShipmentsReport01PrepareReq()
                {
                    BegDate = (DateTime)codReportBegDate.EditValue,
                    EndDate = (DateTime)codReportEndDate.EditValue,
                };

                CodShipmentsReport01PrepareRes res = brirenexService.CodShipmentsReport01Prepare(req);
                codShipmentsReportBS.DataSource = res.Report.Items;

            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Opens the editor for the selected protocol. It first reloads the full protocol with its
        /// shipments, because the list row carries only summary fields.
        /// </summary>
        private void EditCurrentProtocol()
        {
            try
            {
                CodProtocol1DTO protocollight = cod1ProtocolsBS.Current as CodProtocol1DTO;
                if (protocollight == null) return;

                CodP1LoadRes loadRes = brirenexService.CodP1Load(new CodP1LoadReq() { ProtocolId = protocollight.CodProtocol1Id, LoadShipments = true, DoShipmentUpdate = true });

                // The protocol type chooses the editor: Courier opens Cod1Protocol1Form and Office
                // opens Cod1Protocol2Form. Any other type is loaded but opens nothing.
                if (protocollight.ProtocolType == CodProtocol1Types.Courier)
                {
                    using (Cod1Protocol1Form pf = new Cod1Protocol1Form(mainForm, role, loadRes.Protocol))
                    {
                        pf.ShowDialog();
                        // Refreshes after the dialog closes, whatever its result, so changes saved
                        // in the editor appear in the list.
                        Rfl1();
                    }
                }
                if (protocollight.ProtocolType == CodProtocol1Types.Office)
                {
                    using (Cod1Protocol2Form pf = new Cod1Protocol2Form(mainForm, role, loadRes.Protocol))
                    {
                        pf.ShowDialog();
                        Rfl1();
                    }
                }


            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Deposit counterpart of EditCurrentProtocol: loads the protocol with its contained
        /// protocols, opens the editor, then refreshes after the dialog closes.
        /// </summary>
        private void EditCurrentProtocol2()
        {
            try
            {
                CodProtocol2DTO protocollight = cod2ProtocolsBS.Current as CodProtocol2DTO;
                if (protocollight == null) return;

                CodP2LoadRes loadRes = brirenexService.CodP2Load(new CodP2LoadReq() { ProtocolId = protocollight.CodProtocol2Id, LoadProtocols = true });

                using (Cod2Protocol1Form pf = new Cod2Protocol1Form(mainForm, role, loadRes.Protocol))
                {
                    pf.ShowDialog();
                    Rfl2();
                }

            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Each page maps to one tab and one refresh method, so every page switch reloads that
        /// page's data from the service.
        /// </summary>
        private void RibbonPageChanged()
        {
            if (ribbon.SelectedPage == ribbonPage1)
            {
                xtraTabControl1.SelectedTabPage = xtraTabPage1;
                Rfl1();
            }
            if (ribbon.SelectedPage == ribbonPage2)
            {
                xtraTabControl1.SelectedTabPage = xtraTabPage2;
                Rfl2();
            }
            if (ribbon.SelectedPage == ribbonPage3)
            {
                xtraTabControl1.SelectedTabPage = xtraTabPage3;
                Rfl3();
            }
        }

        /// <summary>
        /// Only starts the init timer, so configuration and the first load run on a later tick
        /// after Load has returned.
        /// </summary>
        private void CodManagerForm_Load(object sender, EventArgs e)
        {
            init.Enabled = true;
        }

        private void init_Tick(object sender, EventArgs e)
        {
            // Disabled first so the timer acts as a one-shot and initialization runs once.
            init.Enabled = false;
            // Must run before Rfl1, which reads CdWarehouseId from the loaded configuration.
            LoadConfig();
            Rfl1();
            // The report defaults to seven days ago up to tomorrow. Rfl3 depends on both values
            // being set.
            codReportBegDate.EditValue = DateTime.Today.AddDays(-7);
            codReportEndDate.EditValue = DateTime.Today.AddDays(1);
        }

        /// <summary>
        /// Creates or fetches a courier protocol for a chosen courier, then opens it in the courier
        /// editor.
        /// </summary>
        private void btnCod1ProtocolCourierEditOrCreate_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                CodProtocol1DTO newcourierprotocol = null;

                using (ResponsablePersonsSelectForm pf = new ResponsablePersonsSelectForm(mainForm, role, SubjectConnectionTypes.ResponsablePersonOutbound))
                {
                    // Stops without a service call if the dialog is cancelled or no courier was
                    // selected.
                    if (pf.ShowDialog() != DialogResult.OK) return;
                    if (pf.SelectedCourier == null) return;

                    // Sends the courier's LoginName as CourierId with
                    // CanCreateMultipleProtocolsForToday set to false. The protocol in the reply
                    // is the one opened for editing.
                    newcourierprotocol = brirenexService.CodP1CreateOrUpdate(new CodP1CreateOrUpdateReq() { CDWarehouseId = codRoleConfig.CdWarehouseId, CourierId = pf.SelectedCourier.LoginName, CanCreateMultipleProtocolsForToday = false }).Protocol;

                    // A null protocol becomes an ordinary exception, so it is logged and shown
                    // rather than silently ignored.
                    if (newcourierprotocol == null) throw new Exception("Проблем при извличане на протокола");

                    // Refreshes before the editor opens, so the list already contains the protocol
                    // while it is being edited.
                    Rfl1();
                }

                using (Cod1Protocol1Form pf = new Cod1Protocol1Form(mainForm, role, newcourierprotocol))
                {
                    pf.ShowDialog();
                    Rfl1();
                }


            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void btnCod1ProtocolRfl_ItemClick(object sender, ItemClickEventArgs e)
        {
            Rfl1();
        }

        /// <summary>
        /// Office variant of the courier flow: no person is selected, and the protocol is requested
        /// for the warehouse alone.
        /// </summary>
        private void btnCod1ProtocolOfficeEditOrCreate_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                CodProtocol1DTO newofficeprotocol = null;

                newofficeprotocol = brirenexService.CodP1OfficeCreateOrUpdate(new CodP1OfficeCreateOrUpdateReq() { CDWarehouseId = codRoleConfig.CdWarehouseId, CanCreateMultipleProtocolsForToday = false }).Protocol;

                if (newofficeprotocol == null) throw new Exception("Проблем при извличане на протокола");

                Rfl1();

                using (Cod1Protocol2Form pf = new Cod1Protocol2Form(mainForm, role, newofficeprotocol))
                {
                    pf.ShowDialog();
                    Rfl1();
                }


            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void btnProtocolEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            EditCurrentProtocol();
        }

        private void btnProtocolsRfl_ItemClick(object sender, ItemClickEventArgs e)
        {
            Rfl1();
        }

        /// <summary>
        /// The menu button column and the grid's row or column context menu both open the same
        /// popup at the cursor; protocolsPopup_BeforePopup sets which items are enabled.
        /// </summary>
        private void menuEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            protocolsPopup.ShowPopup(Cursor.Position);
        }

        private void cod1ProtocolsView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.Row || e.MenuType == GridMenuType.Column)
            {
                protocolsPopup.ShowPopup(Cursor.Position);
            }
        }

        private void cod1ProtocolsView_DoubleClick(object sender, EventArgs e)
        {
            EditCurrentProtocol();
        }

        /// <summary>
        /// Disabling and then re-enabling restarts the timer, so rapid row changes trigger one
        /// shipment load, once the current row has stayed put for a full interval.
        /// </summary>
        private void cod1ProtocolsBS_CurrentChanged(object sender, EventArgs e)
        {
            detailsRfl.Enabled = false;
            detailsRfl.Enabled = true;
        }

        private void detailsRfl_Tick(object sender, EventArgs e)
        {
            // One-shot: stops the timer before loading, so each restart produces exactly one load.
            detailsRfl.Enabled = false;
            try
            {
                CodProtocol1DTO protocollight = cod1ProtocolsBS.Current as CodProtocol1DTO;
                if (protocollight == null) return;

                // Loads shipments for display only. Unlike EditCurrentProtocol, it does not ask
                // for a shipment update.
                CodP1LoadRes loadRes = brirenexService.CodP1Load(new CodP1LoadReq() { ProtocolId = protocollight.CodProtocol1Id, LoadShipments = true, Suppress36762 = true });

                cod1ShipmentsBS.DataSource = loadRes.Protocol.Shipments;
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// The period selector applies only to closed protocols, so it is hidden when the active
        /// filter is chosen and shown for the closed filter; the list reloads either way.
        /// </summary>
        private void btnCod1ProtocolFilter1_ItemClick(object sender, ItemClickEventArgs e)
        {
            (this.btnCod1ProtocolFilter2Edit as BarEditItem).Visibility = BarItemVisibility.Never;
            Rfl1();
        }

        private void btnCod1ProtocolFilter2_ItemClick(object sender, ItemClickEventArgs e)
        {
            (this.btnCod1ProtocolFilter2Edit as BarEditItem).Visibility = BarItemVisibility.Always;
            Rfl1();
        }

        /// <summary>
        /// Sets the popup items for the current protocol just before the menu opens.
        /// </summary>
        private void protocolsPopup_BeforePopup(object sender, CancelEventArgs e)
        {
            CodProtocol1DTO protocollight = cod1ProtocolsBS.Current as CodProtocol1DTO;
            if (protocollight == null)
            {
                // With no current row only Cancel is disabled; Edit and Confirm keep whatever
                // state they had last time.
                btnProtocolCancel.Enabled = false;
                return;
            }
            // Replaces a missing shipment list with an empty one on the list DTO, so the count
            // check below works and treats it as zero shipments.
            if (protocollight.Shipments == null) protocollight.Shipments = new List<CodProtocol1ShipmentDTO>();

            // Confirm is offered only for office protocols. Edit is enabled only until the
            // protocol is confirmed. Cancel is enabled only while the protocol has no shipments.
            btnProtocolConfirm.Visibility = (protocollight.ProtocolType == CodProtocol1Types.Office) ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnProtocolEdit.Enabled = !protocollight.ConformedAt.HasValue;
            btnProtocolCancel.Enabled = protocollight.Shipments.Count == 0;
        }

        private void ribbon_SelectedPageChanged(object sender, EventArgs e)
        {
            RibbonPageChanged();
        }

        /// <summary>
        /// Deposit counterpart of the office create flow: gets a deposit protocol for the
        /// warehouse, refreshes, opens Cod2Protocol1Form, then refreshes again.
        /// </summary>
        private void btnCodProtocol2EditOrCrete_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                CodProtocol2DTO newprotocol = null;

                newprotocol = brirenexService.CodP2CreateOrUpdate(new CodP2CreateOrUpdateReq() { CDWarehouseId = codRoleConfig.CdWarehouseId }).Protocol;

                if (newprotocol == null) throw new Exception("Проблем при извличане на протокола");

                Rfl2();

                using (Cod2Protocol1Form pf = new Cod2Protocol1Form(mainForm, role, newprotocol))
                {
                    pf.ShowDialog();
                    Rfl2();
                }


            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void btnCod2ProtocolRfl_ItemClick(object sender, ItemClickEventArgs e)
        {
            Rfl2();
        }

        private void menu2Edit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            protocols2Popup.ShowPopup(Cursor.Position);
        }

        private void btnProtocols2Rfl_ItemClick(object sender, ItemClickEventArgs e)
        {
            Rfl2();
        }

        private void Cow2View_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.Row || e.MenuType == GridMenuType.Column)
            {
                protocols2Popup.ShowPopup(Cursor.Position);
            }
        }

        private void btnProtocol2Edit_ItemClick(object sender, ItemClickEventArgs e)
        {
            EditCurrentProtocol2();
        }

        private void Cow2View_DoubleClick(object sender, EventArgs e)
        {
            EditCurrentProtocol2();
        }

        /// <summary>
        /// Restarts details2Rfl in the same way cod1ProtocolsBS_CurrentChanged restarts detailsRfl,
        /// so the lower grid reloads once selection settles.
        /// </summary>
        private void cod2ProtocolsBS_CurrentChanged(object sender, EventArgs e)
        {
            details2Rfl.Enabled = false;
            details2Rfl.Enabled = true;
        }

        private void details2Rfl_Tick(object sender, EventArgs e)
        {
            details2Rfl.Enabled = false;
            try
            {
                CodProtocol2DTO protocollight = cod2ProtocolsBS.Current as CodProtocol2DTO;
                if (protocollight == null) return;
                // Loads the selected deposit protocol's contained protocols into the lower grid.
                CodP2LoadRes loadRes = brirenexService.CodP2Load(new CodP2LoadReq() { ProtocolId = protocollight.CodProtocol2Id, LoadProtocols = true, Suppress36782 = true });
                cod21ProtocolsBS.DataSource = loadRes.Protocol.Protocols;
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Same visibility rule as the first page: the period selector appears only with the
        /// archive filter.
        /// </summary>
        private void btnCod2ProtocolFilter1_ItemClick(object sender, ItemClickEventArgs e)
        {
            (this.btnCod2ProtocolFilter2Edit as BarEditItem).Visibility = BarItemVisibility.Never;
            Rfl2();
        }

        private void btnCod2ProtocolFilter2_ItemClick(object sender, ItemClickEventArgs e)
        {
            (this.btnCod2ProtocolFilter2Edit as BarEditItem).Visibility = BarItemVisibility.Always;
            Rfl2();
        }

        /// <summary>
        /// Only the edit item's state depends on the row: it is disabled once the deposit protocol
        /// is confirmed. With no current row, the previous state stays.
        /// </summary>
        private void protocols2Popup_BeforePopup(object sender, CancelEventArgs e)
        {
            CodProtocol2DTO protocollight = cod2ProtocolsBS.Current as CodProtocol2DTO;
            if (protocollight == null) return;
            btnProtocol2Edit.Enabled = !protocollight.ConformedAt.HasValue;
        }

        /// <summary>
        /// Confirms the selected office protocol after a yes/no prompt, then prints it.
        /// </summary>
        private void btnProtocolConfirm_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                CodProtocol1DTO protocollight = cod1ProtocolsBS.Current as CodProtocol1DTO;
                if (protocollight == null) return;

                // Courier protocols are ignored here, in line with the popup hiding Confirm for
                // them.
                if (protocollight.ProtocolType != CodProtocol1Types.Office) return;

                if (XtraMessageBox.Show(string.Format("Потвърждаване на протокол {0}.", protocollight.DocNum), "Потвърждаване", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

                brirenexService.CodP1OfficeConfirm(new CodP1OfficeConfirmReq() { CodProtocol1Id = protocollight.CodProtocol1Id });

                // Calls the print handler directly for the same current protocol. That handler
                // reads only cod1ProtocolsBS.Current, so null arguments are enough.
                btnProtocolPrint_ItemClick(this, null);
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Asks the service to render the selected deposit protocol, then shows the returned bytes
        /// in a PDF viewer that prints automatically and closes after printing.
        /// </summary>
        private void btnProtocol2Print_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                CodProtocol2DTO protocollight = cod2ProtocolsBS.Current as CodProtocol2DTO;
                if (protocollight == null) return;

                Cod2PrintRes res = brirenexService.Cod2Print(new Cod2PrintReq() { CodProtocol2Id = protocollight.CodProtocol2Id });

                using (PdfViewerForm pf = new PdfViewerForm("Печат на протокол", false))
                {
                    pf.SetMainAndRole(mainForm, role);
                    pf.AutoPrint = true;
                    pf.CloseAfterPrint = true;
                    pf.LoadFromByteArray(res.Doc);
                    pf.ShowDialog();
                }
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Same print flow as the deposit version, for the selected courier or office protocol.
        /// </summary>
        private void btnProtocolPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                CodProtocol1DTO protocollight = cod1ProtocolsBS.Current as CodProtocol1DTO;
                if (protocollight == null) return;

                Cod1PrintRes res = brirenexService.Cod1Print(new Cod1PrintReq() { CodProtocol1Id = protocollight.CodProtocol1Id });

                using (PdfViewerForm pf = new PdfViewerForm("Печат на протокол", false))
                {
                    pf.SetMainAndRole(mainForm, role);
                    pf.AutoPrint = true;
                    pf.CloseAfterPrint = true;
                    pf.LoadFromByteArray(res.Doc);
                    pf.ShowDialog();
                }
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void btnCodReportRfl_ItemClick(object sender, ItemClickEventArgs e)
        {
            Rfl3();
        }

        /// <summary>
        /// Exports the report grid's view to an .xlsx file chosen by the user; nothing is written
        /// if the dialog is cancelled.
        /// </summary>
        private void btnCodReportExport_ItemClick(object sender, ItemClickEventArgs e)
        {

            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "Excel файлове|*.xlsx";
                saveFileDialog.Title = "Експорт на съобщенията от импорта";



                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string filePath = saveFileDialog.FileName;
                    // Exports the view rather than the raw list, so the grid's current filtering,
                    // sorting and visible columns shape the file.
                    codShipmentsReportView.ExportToXlsx(filePath);
                }
            }


        }

        /// <summary>
        /// Cancels the selected protocol after a prompt that shows its id rather than its document
        /// number, then reloads the list.
        /// </summary>
        private void btnProtocolCancel_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                CodProtocol1DTO protocollight = cod1ProtocolsBS.Current as CodProtocol1DTO;
                if (protocollight == null) return;

                if (XtraMessageBox.Show(string.Format("Избрахте анулиране на протокол {0}, моля потевърдете.", protocollight.CodProtocol1Id), "Анулиране на протокол", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

                brirenexService.CodP1Cancel(new CodP1CancelReq() { CodProtocol1Id = protocollight.CodProtocol1Id });
                Rfl1();
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }
    }
}
