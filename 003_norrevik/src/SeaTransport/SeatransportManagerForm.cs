/*
 * Shows a window of sea shipments fetched from a service, filtered by five status toggles and an
 * optional period, with a tab strip of detail panels for the selected row below the grid. On load,
 * the init timer defers LoadConfiguration and then Rfl; LoadConfiguration fills the profile
 * lookup, and most actions read the selected line from beProfileEdit.EditValue. Moving the current
 * row restarts the rflD timer, whose tick calls RflDetails; RflDetails builds and refreshes only
 * the panel on the visible tab. Ribbon and popup-menu actions create, copy, edit, confirm, close
 * or cancel shipments, or open invoicing dialogs, and most of them reload the list through Rfl
 * afterwards. The form's interface members let other components read the selected line, open a
 * shipment by reference, or set flags on the current row.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.CommonForms;
using welnerio.Interfaces.BRIRENEX;
using welnerio.NE;
using welnerio.NDoc;
using welnerio.Services;
using welnerio.Utils;
using norrevik.NE.BrirenexManager.ShipmentManager.ShipmentDetails;
using norrevik.NE.BrirenexManager.ShipmentManager.ShipmentSearch;
using norrevik.NE.TS;
using norrevik.Shipments;
using norrevik.Shipments.ShipmentDetailDataBrowsers;
using norrevik.Shipments.ShipmentEditors;
using norrevik.Shipments.ShipmentSearch;
using norrevik.SeaTransport.Parts;
using zendelio.AccountingDocuments.Wizards;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using norrevik.NE.BrirenexManager;

namespace norrevik.SeaTransport
{
    public partial class SeatransportManagerForm : DevExpress.XtraBars.Ribbon.RibbonForm, IMessageReceiver, welnerio.Interfaces.ICaseContext, IShipmentLocator, IBrirenexContextSelector
    {
        /// <summary>
        /// mainForm, role and the four services are assigned only by the two-argument constructor;
        /// the parameterless one leaves them null, so any handler that reaches a service or the
        /// logger needs the two-argument constructor.
        /// </summary>
        private IMainForm mainForm;
        private RoleContainer role;
        /// <summary>
        /// Filled by LoadConfiguration; its Lines list becomes the data source of the profile
        /// lookup through linesBS.
        /// </summary>
        private NE_BrirenexRoleConfig ne_BrirenexRoleConfig;
        /// <summary>
        /// Built with this form as its third argument, so the service can call back into the form's
        /// interfaces.
        /// </summary>
        BrirenexService brirenexService;
        ConfigurationService configurationService;
        CommonService commonService;
        AccountingService accountingService;

        /// <summary>
        /// Each detail panel stays null until its tab is first shown with a current shipment;
        /// RflDetails then creates it, docks it into its tab page and reuses it afterwards.
        /// </summary>
        NE_ShipmentRequestDataControl shipmentDetailsControl;
        ShipmentSeaDetailsControl shipmentAvioDetailsControl;
        NE_ShipmentRouteComponent01 shipmentRouteComponent01;
        NE_ShipmentFinancesControl shipmentFinancesControl;
        Airtransport.Parts.ShipmentDocumentsControl shipmentDocumentsControl;
        Parts.ShipmentReferencesControl shipmentReferencesControl;
        Airtransport.Parts.ShipmentTransportUnitsControl shipmentTransportUnitsControl;
        Airtransport.Parts.ShipmentCustomsControl shipmentCustomsControl;

        /// <summary>
        /// Cached across clicks of the search button and rebuilt once the previous window has been
        /// disposed.
        /// </summary>
        NE_ShipmentSearchForm searchShipmentForm;

        /// <summary>
        /// Builds the controls only; no services or owner form are set.
        /// </summary>
        public SeatransportManagerForm()
        {
            InitializeComponent();
        }

        public SeatransportManagerForm(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();
            // The outer tab control shows only its selected page, the grid and details split, with
            // no headers to switch pages.
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            mainForm = MainForm;
            role = Role;
            brirenexService = new BrirenexService(mainForm, role, this);
            configurationService = new ConfigurationService(mainForm, role);
            commonService = new CommonService(mainForm, role);
            accountingService = new AccountingService(mainForm, role, null);
            // GetPeriodFilterItems must return at least one item, because Items[0] is read on the
            // next line and again when the period editor is cancelled.
            backShipmentEditRepository.Items.AddRange(PeriodFilterItem.GetPeriodFilterItems());
            this.backShipmentEdit.EditValue = this.backShipmentEditRepository.Items[0];
            // The period editor stays hidden because only the first two status toggles start
            // checked; btnShipmentsFilter1_CheckedChanged shows it once toggle 3, 4 or 5 is on.
            this.backShipmentEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

        }

        /// <summary>
        /// Loads the role configuration and binds its lines to the profile lookup, then preselects
        /// the first line.
        /// </summary>
        void LoadConfiguration()
        {
            try
            {
                // A ServiceException is caught below without a log entry; any other exception goes
                // to the main form's logger with its message.
                ne_BrirenexRoleConfig = brirenexService.NE_BrirenexRoleConfigLoad(new NE_BrirenexRoleConfigLoadReq()).NE_BrirenexRoleConfig;
                linesBS.DataSource = ne_BrirenexRoleConfig.Lines;
                // With 0 lines the editor is disabled and no line is set, so the actions that need
                // a line return early. With 1 line it is read-only and preselected. With 2 or more
                // lines it is editable and the first one is preselected.
                this.beProfileEdit.Enabled = ne_BrirenexRoleConfig.Lines.Count != 0;
                this.beProfileRepositoryEdit.ReadOnly = ne_BrirenexRoleConfig.Lines.Count <= 1;
                if (ne_BrirenexRoleConfig.Lines.Count > 0)
                {
                    this.beProfileEdit.EditValue = ne_BrirenexRoleConfig.Lines[0];
                }
            }
            catch (ServiceException) { }
            catch (Exception E)
            {
                mainForm.GetLogger().LogException(E.Message, E, true);
            }
        }

        /// <summary>
        /// Reloads the whole shipment list from the service using the current toggles and period,
        /// and replaces the grid's data source.
        /// </summary>
        public void Rfl()
        {
            try
            {
                List<string> statuses = new List<string>();
                // Each checked toggle adds one status code. With the default toggles the list is
                // new and dep; with none checked the list is empty.
                if (btnShipmentsFilter1.Checked) statuses.Add("new");
                if (btnShipmentsFilter2.Checked) statuses.Add("dep");
                if (btnShipmentsFilter3.Checked) statuses.Add("arv");
                if (btnShipmentsFilter4.Checked) statuses.Add("arc");
                if (btnShipmentsFilter5.Checked) statuses.Add("can");

                // The period is read and sent even while its editor is hidden. A PeriodFilterItem
                // in the combo has its dates updated on every call before BegDate and EndDate are
                // read; otherwise a fresh item with default dates is used.
                PeriodFilterItem currentPeriod = backShipmentEdit.EditValue as PeriodFilterItem;
                if (currentPeriod != null)
                {
                    currentPeriod.UpdateDates();
                }
                else
                {
                    currentPeriod = new PeriodFilterItem();
                    currentPeriod.UpdateDatesDefault();
                }
                // LineCodes is sent as an empty list, so the selected profile is not part of this
                // request.
                NE_ShipmentsSeaSelectReq req = new NE_ShipmentsSeaSelectReq()
                {
                    BegDate = currentPeriod.BegDate,
                    EndDate = currentPeriod.EndDate,
                    LineCodes = new List<string>(),
                    StatusCodes = statuses
                };
                NE_ShipmentsSeaSelectRes res = brirenexService.NE_ShipmentsSeaSelect(req);
                // Replacing the source moves the current item, which raises
                // shipmentsBS_CurrentChanged and schedules a details refresh through rflD.
                shipmentsBS.DataSource = res.Shipments;
            }
            catch (ServiceException) { }
            catch (Exception E)
            {
                mainForm.GetLogger().LogException(E.Message, E, true);
            }
        }

        /// <summary>
        /// Refreshes only the panel on the selected detail tab for the current shipment. Other
        /// panels keep older data until their tab is selected, because
        /// xtraTabControlD_SelectedPageChanged calls this method again.
        /// </summary>
        void RflDetails()
        {
            try
            {
                NE_Shipment04DTO current = shipmentsBS.Current as NE_Shipment04DTO;
                // With an empty list, or no current row, nothing is created or refreshed.
                if (current == null) return;

                if (xtraTabControlD.SelectedTabPage == xtraTabPageD1)
                {
                    if (shipmentDetailsControl == null)
                    {
                        // Lazy creation: the panel is parented and docked once, and later calls
                        // only pass it the new shipment_id.
                        shipmentDetailsControl = new NE_ShipmentRequestDataControl(new StartupContext() { MainForm = mainForm, Role = role });
                        shipmentDetailsControl.Parent = xtraTabPageD1;
                        shipmentDetailsControl.Dock = DockStyle.Fill;
                    }
                    shipmentDetailsControl.Rfl(current.shipment_id);
                }

                if (xtraTabControlD.SelectedTabPage == xtraTabPageD2)
                {
                    if (shipmentAvioDetailsControl == null)
                    {
                        // This panel also gets the form itself, giving it access to the interfaces
                        // the form implements.
                        shipmentAvioDetailsControl = new ShipmentSeaDetailsControl(mainForm, role, this);
                        shipmentAvioDetailsControl.Parent = xtraTabPageD2;
                        shipmentAvioDetailsControl.Dock = DockStyle.Fill;
                    }
                    shipmentAvioDetailsControl.Rfl(current.shipment_id);
                }

                if (xtraTabControlD.SelectedTabPage == xtraTabPageD3)
                {
                    if (shipmentRouteComponent01 == null)
                    {
                        shipmentRouteComponent01 = new NE_ShipmentRouteComponent01(new StartupContext() { Role = role, MainForm = mainForm });
                        shipmentRouteComponent01.Parent = xtraTabPageD3;
                        shipmentRouteComponent01.Dock = DockStyle.Fill;
                    }
                    shipmentRouteComponent01.Rfl(current.shipment_id);
                }

                if (xtraTabControlD.SelectedTabPage == xtraTabPageD4)
                {
                    if (shipmentFinancesControl == null)
                    {
                        shipmentFinancesControl = new NE_ShipmentFinancesControl(new StartupContext() { MainForm = mainForm, Role = role }, this);
                        shipmentFinancesControl.Parent = xtraTabPageD4;
                        shipmentFinancesControl.Dock = DockStyle.Fill;
                    }
                    // The finance panel is refreshed through RefillObligations instead of Rfl.
                    shipmentFinancesControl.RefillObligations(current.shipment_id);
                }

                if (xtraTabControlD.SelectedTabPage == xtraTabPageD5)
                {
                    if (shipmentDocumentsControl == null)
                    {
                        // The documents, transport units and customs panels come from the
                        // Airtransport.Parts namespace. The references panel resolves to this
                        // form's own Parts namespace.
                        shipmentDocumentsControl = new Airtransport.Parts.ShipmentDocumentsControl(mainForm, role);
                        shipmentDocumentsControl.Parent = xtraTabPageD5;
                        shipmentDocumentsControl.Dock = DockStyle.Fill;
                    }
                    shipmentDocumentsControl.Rfl(current.shipment_id);
                }

                if (xtraTabControlD.SelectedTabPage == xtraTabPageD6)
                {
                    if (shipmentReferencesControl == null)
                    {
                        shipmentReferencesControl = new Parts.ShipmentReferencesControl(mainForm, role);
                        shipmentReferencesControl.Parent = xtraTabPageD6;
                        shipmentReferencesControl.Dock = DockStyle.Fill;
                    }
                    shipmentReferencesControl.Rfl(current.shipment_id);
                }

                if (xtraTabControlD.SelectedTabPage == xtraTabPageD7)
                {
                    if (shipmentTransportUnitsControl == null)
                    {
                        shipmentTransportUnitsControl = new Airtransport.Parts.ShipmentTransportUnitsControl(mainForm, role);
                        shipmentTransportUnitsControl.Parent = xtraTabPageD7;
                        shipmentTransportUnitsControl.Dock = DockStyle.Fill;
                    }
                    shipmentTransportUnitsControl.Rfl(current.shipment_id);
                }

                if (xtraTabControlD.SelectedTabPage == xtraTabPageD8)
                {
                    if (shipmentCustomsControl == null)
                    {
                        shipmentCustomsControl = new Airtransport.Parts.ShipmentCustomsControl(mainForm, role);
                        shipmentCustomsControl.Parent = xtraTabPageD8;
                        shipmentCustomsControl.Dock = DockStyle.Fill;
                    }
                    shipmentCustomsControl.Rfl(current.shipment_id);
                }
            }
            catch (ServiceException) { }
            catch (Exception E)
            {
                mainForm.GetLogger().LogException(E.Message, E, true);
            }
        }

        public void ProcessMessage(string MessageText, object MessageContent, object Sender)
        {
        }

        /// <summary>
        /// Only starts the init timer, so configuration and list loading run on its first tick
        /// after the form has been shown. The timer has the default 100 ms interval, since none is
        /// set.
        /// </summary>
        private void AirtransportManagerForm_Load(object sender, EventArgs e)
        {
            init.Enabled = true;
        }

        private void init_Tick(object sender, EventArgs e)
        {
            // The timer is stopped before doing the work, so the loading runs once per Load.
            init.Enabled = false;

            LoadConfiguration();
            // The order matters: the profile lookup is filled before the first list load and
            // before any action can read the selected line.
            Rfl();
        }

        /// <summary>
        /// Stopping and restarting the timer pushes the tick back on every row change. For example,
        /// moving across five rows within 100 ms yields one RflDetails call, for the last row.
        /// </summary>
        private void shipmentsBS_CurrentChanged(object sender, EventArgs e)
        {
            rflD.Enabled = false;
            rflD.Enabled = true;
        }

        private void rflD_Tick(object sender, EventArgs e)
        {
            rflD.Enabled = false;
            RflDetails();
        }

        /// <summary>
        /// A tab switch refreshes at once, building the newly shown panel if needed.
        /// </summary>
        private void xtraTabControlD_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            RflDetails();
        }

        /// <summary>
        /// Shared by all five status toggles. The period editor is shown while toggle 3, 4 or 5 is
        /// checked and hidden otherwise, and the list is reloaded on every change.
        /// </summary>
        private void btnShipmentsFilter1_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            backShipmentEdit.Visibility = btnShipmentsFilter3.Checked || btnShipmentsFilter4.Checked || btnShipmentsFilter5.Checked ?
                    DevExpress.XtraBars.BarItemVisibility.Always :
                    DevExpress.XtraBars.BarItemVisibility.Never;
            Rfl();
        }

        /// <summary>
        /// Maps the selected line into a sea profile and opens the creation flow. Without a
        /// selected line it returns before opening anything; after the flow, the list is reloaded
        /// whatever the outcome.
        /// </summary>
        private void btnShipmentNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BrirenexSeaRoleConfigProfile profile = new BrirenexSeaRoleConfigProfile();
            NE_McoBrirenexLine currentProfile = beProfileEdit.EditValue as NE_McoBrirenexLine;
            if (currentProfile == null) return;
            profile.Name = currentProfile.LineName;
            profile.CompanyId = currentProfile.CompanyId;
            profile.ShipmentDestinations = currentProfile.ShipmentTemplates;
            ShipmentCrudProcessor shipmentCrudProcessor = new ShipmentCrudProcessor(mainForm, role, profile);
            shipmentCrudProcessor.CreateNewSeaShipment();
            Rfl();
        }

        /// <summary>
        /// The popup-menu item does the same as the ribbon's new-shipment button.
        /// </summary>
        private void btnShipmentNew1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BrirenexSeaRoleConfigProfile profile = new BrirenexSeaRoleConfigProfile();

            NE_McoBrirenexLine currentProfile = beProfileEdit.EditValue as NE_McoBrirenexLine;
            if (currentProfile == null) return;
            profile.Name = currentProfile.LineName;
            profile.CompanyId = currentProfile.CompanyId;
            profile.ShipmentDestinations = currentProfile.ShipmentTemplates;
            ShipmentCrudProcessor shipmentCrudProcessor = new ShipmentCrudProcessor(mainForm, role, profile);
            shipmentCrudProcessor.CreateNewSeaShipment();
            Rfl();
        }

        /// <summary>
        /// Needs both a current row and a selected line; the copy flow receives the current row's
        /// shipment_id.
        /// </summary>
        private void btnShipmentCopy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            NE_Shipment04DTO current = shipmentsBS.Current as NE_Shipment04DTO;
            if (current == null) return;
            BrirenexSeaRoleConfigProfile profile = new BrirenexSeaRoleConfigProfile();
            NE_McoBrirenexLine currentProfile = beProfileEdit.EditValue as NE_McoBrirenexLine;
            if (currentProfile == null) return;
            profile.Name = currentProfile.LineName;
            profile.CompanyId = currentProfile.CompanyId;
            profile.ShipmentDestinations = currentProfile.ShipmentTemplates;
            ShipmentCrudProcessor shipmentCrudProcessor = new ShipmentCrudProcessor(mainForm, role, profile);
            shipmentCrudProcessor.CopyShipment(current.shipment_id);
            Rfl();
        }

        /// <summary>
        /// The glyph button in each row's menu column opens the shipment popup menu at the mouse
        /// position.
        /// </summary>
        private void menuEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.shipmentsMenu.ShowPopup(System.Windows.Forms.Cursor.Position);
        }

        private void shipmentsView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Right-clicking a row or the empty user area opens the same shipment menu; other grid
            // menu types are left alone.
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row ||
                e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User)
            {
                this.shipmentsMenu.ShowPopup(System.Windows.Forms.Cursor.Position);
            }
        }

        /// <summary>
        /// Needs both a current row and a selected line, then opens the edit flow for the current
        /// shipment_id and reloads the list.
        /// </summary>
        private void btnShipmentEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            NE_Shipment04DTO current = shipmentsBS.Current as NE_Shipment04DTO;
            if (current == null) return;
            BrirenexSeaRoleConfigProfile profile = new BrirenexSeaRoleConfigProfile();
            NE_McoBrirenexLine currentProfile = beProfileEdit.EditValue as NE_McoBrirenexLine;
            if (currentProfile == null) return;
            profile.Name = currentProfile.LineName;
            profile.CompanyId = currentProfile.CompanyId;
            profile.ShipmentDestinations = currentProfile.ShipmentTemplates;
            ShipmentCrudProcessor shipmentCrudProcessor = new ShipmentCrudProcessor(mainForm, role, profile);
            shipmentCrudProcessor.EditShipment(current.shipment_id);
            Rfl();

        }

        /// <summary>
        /// Does not use the selected line. After the schedule dialog closes, with any result, the
        /// rflD timer is enabled so the visible detail panel is refreshed on its next tick.
        /// </summary>
        private void btnShipmentTsExecute_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                NE_Shipment04DTO current = shipmentsBS.Current as NE_Shipment04DTO;
                if (current == null) return;
                StartupContext startupContext = new StartupContext();
                startupContext.MainForm = mainForm;
                startupContext.Role = role;

                using (TsResultSelectForm form = new TsResultSelectForm(startupContext, current.shipment_id))
                {
                    form.ShowDialog();
                    rflD.Enabled = true;
                }
            }
            catch (Exception E)
            {
                mainForm.GetLogger().LogException(E.Message, E, true);
            }
        }

        /// <summary>
        /// Confirms the current shipment with the selected line's CompanyId, reloads the list, and
        /// shows the confirmation PDF when the service reports that one was created.
        /// </summary>
        private void btnShipmentConfirm_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                NE_Shipment04DTO current = shipmentsBS.Current as NE_Shipment04DTO;
                if (current == null) return;
                NE_McoBrirenexLine currentProfile = beProfileEdit.EditValue as NE_McoBrirenexLine;
                if (currentProfile == null) return;
                BrirenexSeaRoleConfigProfile profile = new BrirenexSeaRoleConfigProfile();
                profile.Name = currentProfile.LineName;
                profile.CompanyId = currentProfile.CompanyId;
                profile.ShipmentDestinations = currentProfile.ShipmentTemplates;

                ShipmentConfirmRes res = brirenexService.ShipmentConfirm(new ShipmentConfirmReq()
                {
                    ShipmentId = current.shipment_id,
                    CompanyId = profile.CompanyId
                });
                // The list is reloaded before the document is fetched, so it shows the confirmed
                // state even if fetching or showing the PDF fails.
                Rfl();

                if (res.ConformationDocumentCreated)
                {
                    // Asks for the hard copy of the document the service returned and loads its
                    // bytes into a modal PDF viewer.
                    GetNdocContentRes getNdocContentRes = commonService.GetNdocContent(new GetNdocContentReq()
                    { NDocId = res.NDoc.NDocId, GetHardCopy = true });
                    using (PdfViewerForm form = new PdfViewerForm(res.NDoc.Title, false))
                    {
                        form.LoadFromByteArray(getNdocContentRes.NDocHardCopy.HardCopyBytes);
                        form.ShowDialog();
                    }
                }
            }
            catch (ServiceException) { }
            catch (Exception E)
            {
                mainForm.GetLogger().LogException(E.Message, E, true);
            }
        }

        /// <summary>
        /// Opens the close dialog with the shipment id and customer name; the list is reloaded only
        /// when the dialog returns OK.
        /// </summary>
        private void btnShipmentClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                NE_Shipment04DTO current = shipmentsBS.Current as NE_Shipment04DTO;
                if (current == null) return;
                using (ShipmentCloseForm form = new ShipmentCloseForm(mainForm, role, new ShipmentContainer()
                {
                    ShipmentId = current.shipment_id,
                    CustomerName = current.customer_name
                }))
                {
                    if (form.ShowDialog() != DialogResult.OK) return;
                    Rfl();
                }
            }
            catch (ServiceException) { }
            catch (Exception E)
            {
                mainForm.GetLogger().LogException(E.Message, E, true);
            }
        }

        private void btnShipmentCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                NE_Shipment04DTO current = shipmentsBS.Current as NE_Shipment04DTO;
                if (current == null) return;
                // Anything other than Yes leaves the shipment untouched. The message names the
                // shipment_id so the user can check which row is being cancelled.
                if (DevExpress.XtraEditors.XtraMessageBox.Show(
                    string.Format("Избрахте анулиране на пратка реф. номер {0}. Моля потвърдете", current.shipment_id),
                    "Анулиране на пратка",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) != DialogResult.Yes) return;
                brirenexService.ShipmentCancel(new ShipmentCancelReq() { ShipmentId = current.shipment_id });
                Rfl();
            }
            catch (ServiceException) { }
            catch (Exception E)
            {
                mainForm.GetLogger().LogException(E.Message, E, true);
            }
        }

        #region welnerio.Interfaces.ICaseContext Members

        /// <summary>
        /// Other components request parameters by name. Only "BrirenexSeaRoleConfigProfile" is answered,
        /// with the selected line object, which may be null. Any other name yields null.
        /// </summary>
        public object GetParam(string ParamName)
        {
            switch (ParamName)
            {
                case "BrirenexSeaRoleConfigProfile":
                    return this.beProfileEdit.EditValue;
                default:
                    return null;
            }
        }

        #endregion

        /// <summary>
        /// Builds a role profile from the selected line and opens the invoice wizard modally. The
        /// wizard gets the line's finance centres, FolderOu, a document processor, and this form as
        /// ShipmentLocator, so it can open shipments through Locate.
        /// </summary>
        private void btnInvoiceCreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                NE_McoBrirenexLine currentLine = this.beProfileEdit.EditValue as NE_McoBrirenexLine;
                if (currentLine == null) return;

                var ro = new BrirenexRoleProfile()
                {
                    Name = currentLine.LineName,
                    CompanyId = currentLine.CompanyId,
                    ShipmentDestinations = currentLine.ShipmentTemplates,
                    AllowedFinanceCentersIds = currentLine.AllowedFinanceCentersIds,
                    FolderOu = currentLine.FolderOu
                };

                ShipmentDocumentProcessor shipmentDocumentProcessor = new ShipmentDocumentProcessor(mainForm, role);
                using (PrepareInvoice10Form form = new PrepareInvoice10Form(new PrepareInvoice10FormContext()
                {
                    MainForm = mainForm,
                    Role = role,
                    SupplierProfitCentersIds = ro.AllowedFinanceCentersIds,
                    FolderOu = ro.FolderOu,
                    ShipmentLocator = this,
                    NDocProcessor = shipmentDocumentProcessor
                }))
                {
                    // The list is not reloaded after this wizard.
                    form.ShowDialog();
                }
            }
            catch (ServiceException) { }
            catch (Exception E)
            {
                mainForm.GetLogger().LogException(E.Message, E, true);
            }
        }

        /// <summary>
        /// Opens the cost document wizard modally, with the selected line's CompanyId as the
        /// supplier. Every exception, ServiceException included, is logged here.
        /// </summary>
        private void btnCostdocCreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                NE_McoBrirenexLine currentLine = this.beProfileEdit.EditValue as NE_McoBrirenexLine;
                if (currentLine == null) return;
                var ro = new BrirenexRoleProfile()
                {
                    Name = currentLine.LineName,
                    CompanyId = currentLine.CompanyId,
                    ShipmentDestinations = currentLine.ShipmentTemplates,
                    AllowedFinanceCentersIds = currentLine.AllowedFinanceCentersIds,
                    FolderOu = currentLine.FolderOu
                };

                int supplierId = ro.CompanyId;

                using (PrepareInvoice06Form form = new PrepareInvoice06Form(
                    new PrepareInvoice06FormContext()
                    {
                        CompanyId = supplierId,
                        FolderOu = ro.FolderOu,
                        MainForm = mainForm,
                        Role = role,
                        ShipmentLocator = this
                    }))
                {
                    form.ShowDialog();
                }

            }
            catch (Exception E)
            {
                mainForm.GetLogger().LogException(E.Message, E, true);
            }
        }

        /// <summary>
        /// Each call opens a new non-modal search window, keeps it on top and searches by the given
        /// reference. Show comes before SearchByReference, so the search runs in a window that is
        /// already on screen.
        /// </summary>
        public void Locate(int ShipmentId)
        {
            ShipmentsSearchForm form = new ShipmentsSearchForm(mainForm, role);
            form.Show();
            form.TopMost = true;
            form.SearchByReference(ShipmentId);
        }

        private void btnShipmentsFind_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                NE_McoBrirenexLine currentLine = this.beProfileEdit.EditValue as NE_McoBrirenexLine;
                // With no selected line, the thrown exception is routed through the catch below
                // into the logger.
                if (currentLine == null) throw new Exception("Current NE_McoBrirenexLine is null");

                // The cached window is reused while it is alive; a closed, disposed one is
                // replaced. Either way, the window keeps the line it was created with, even if the
                // profile changes later.
                if (this.searchShipmentForm == null)
                {
                    this.searchShipmentForm = new NE_ShipmentSearchForm(
                        new StartupContext()
                        {
                            MainForm = this.mainForm,
                            Role = this.role
                        },
                        currentLine);
                }

                if (this.searchShipmentForm.IsDisposed)
                {
                    this.searchShipmentForm = new NE_ShipmentSearchForm(
                        new StartupContext()
                        {
                            MainForm = this.mainForm,
                            Role = this.role
                        },
                        currentLine);
                }

                // Brings an existing window forward and shows it, or shows a new one.
                this.searchShipmentForm.BringToFront();
                this.searchShipmentForm.Show();

            }
            catch (Exception E)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(E.Message), E, true);
            }
        }

        private void btnShipmentsListRefill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Rfl();
        }

        /// <summary>
        /// Opens the insurance policy wizard for the selected line's company and reloads the list
        /// after it closes, with any result.
        /// </summary>
        private void btnIssueBulkInsurancePolicy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                NE_McoBrirenexLine currentLine = this.beProfileEdit.EditValue as NE_McoBrirenexLine;
                if (currentLine == null) return;
                var ro = new BrirenexRoleProfile()
                {
                    Name = currentLine.LineName,
                    CompanyId = currentLine.CompanyId,
                    ShipmentDestinations = currentLine.ShipmentTemplates,
                    AllowedFinanceCentersIds = currentLine.AllowedFinanceCentersIds,
                    FolderOu = currentLine.FolderOu
                };

                // Runs before the dialog; a ServiceException thrown here skips the dialog and the
                // reload.
                accountingService.GetАccountingIdByCompanyId(ro.CompanyId);

                ShipmentDocumentProcessor shipmentDocumentProcessor = new ShipmentDocumentProcessor(mainForm, role);
                using (PrepareInsurancePolicy01Form form = new PrepareInsurancePolicy01Form(new PrepareInsurancePolicy01FormContext()
                {
                    MainForm = mainForm,
                    Role = role,
                    FolderOu = ro.FolderOu,
                    ShipmentLocator = this,
                    SupplierId = ro.CompanyId,
                    NDocProcessor = shipmentDocumentProcessor
                }))
                {
                    DialogResult dr = form.ShowDialog();
                }
                Rfl();
            }
            catch (ServiceException) { }
            catch (Exception E)
            {
                mainForm.GetLogger().LogException(E.Message, E, true);
            }
        }

        /// <summary>
        /// Reacts to a new period choice. Values that are not PeriodFilterItem, including the
        /// temporary null set below, are ignored.
        /// </summary>
        private void backShipmentEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!(this.backShipmentEdit.EditValue is PeriodFilterItem backShipment)) return;
                // A custom date-range item opens its editor on the same item instance before the
                // list is reloaded; other period types go straight to Rfl.
                if (backShipment.ItemType == PeriodFilterItemTypes.FromDateToDate)
                {
                    PeriodFilterItem newPeriod = new PeriodFilterItem() { ItemType = PeriodFilterItemTypes.FromDateToDate };
                    newPeriod.BegDate = backShipment.BegDate;
                    newPeriod.EndDate = backShipment.EndDate;
                    using (PeriodFilterItemEditor1 form = new PeriodFilterItemEditor1(backShipment))
                    {
                        if (form.ShowDialog() != DialogResult.OK)
                        {
                            // On cancel, the combo returns to its first item; that assignment
                            // re-enters this handler, which then reloads the list with that
                            // period.
                            this.backShipmentEdit.EditValue = this.backShipmentEditRepository.Items[0];
                            return;
                        }
                        else
                        {
                            // The handler is detached so that clearing and reassigning the same
                            // instance, which makes the bar item take the value anew, does not
                            // re-enter here. The finally block reattaches it even if an assignment
                            // throws.
                            this.backShipmentEdit.EditValueChanged -= backShipmentEdit_EditValueChanged;
                            try
                            {
                                this.backShipmentEdit.EditValue = null;
                                this.backShipmentEdit.EditValue = backShipment;
                            }
                            finally
                            {
                                this.backShipmentEdit.EditValueChanged += backShipmentEdit_EditValueChanged;
                            }
                        }
                    }
                }
                Rfl();
            }
            catch (Exception E)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", E.Message), E, true);
            }
        }

        #region norrevik.NE.BrirenexManager.IBrirenexContextSelector Members

        /// <summary>
        /// Returns null when no line is selected, for example when the configuration had no lines.
        /// </summary>
        public NE_McoBrirenexLine GetCurrentLine()
        {
            return this.beProfileEdit.EditValue as NE_McoBrirenexLine;
        }

        /// <summary>
        /// Sets the two flags on the in-memory current row only, with no service call; the grid's
        /// AirSeaFlag1 and AirSeaFlag2 columns show them. The next Rfl replaces the row with
        /// whatever the service returns.
        /// </summary>
        public void UpdateFlags(bool Flag1, bool Flag2)
        {
            NE_Shipment04DTO current = shipmentsBS.Current as NE_Shipment04DTO;
            if (current == null) return;
            current.AirSeaFlag1 = Flag1;
            current.AirSeaFlag2 = Flag2;
        }

        #endregion

    }
}
