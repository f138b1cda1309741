/*
 * Shows the customs inventory of one warehouse as a grid of shipments, with a tab area below that
 * shows details of the selected shipment. Rfl asks the service for the inventory of the warehouse
 * in cdRoleConfigItem and binds the result to shipmentsBS. ProfileChanged must run first, because
 * Rfl does nothing while that item is null. Moving to another row restarts a timer, and its tick
 * calls DetailTabChange. That method loads the current shipment and fills only the selected tab,
 * creating its control on first use. Context menu actions open editors or create a cesia, and some
 * of them call Rfl again afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using welnerio;
using welnerio.Services;
using welnerio.Utils;
using norrevik.Shipments.ShipmentDetailDataBrowsers;
using enolasoapclient.AldedorSvc;

namespace norrevik.CD.Inserts
{
    public partial class CdCustomsInventoryInsert : XtraUserControl
    {
        /// <summary>
        /// mainForm and role are set only by the two-argument constructor. They are passed to every
        /// service, editor and tab control this class creates.
        /// </summary>
        private IMainForm mainForm;
        private RoleContainer role;
        private CDWarehouseService service;
        private BrirenexService brirenexService;
        private ConfigurationService configurationService;
        /// <summary>
        /// Holds the list from the last successful Rfl; it is the same object bound to shipmentsBS.
        /// </summary>
        private List<ShipmentCustomsDTO> shipments;
        /// <summary>
        /// Stays null until ProfileChanged runs, and while it is null Rfl returns without loading
        /// anything. DetailTabChange reads it when it creates tab controls.
        /// </summary>
        private CdRoleConfigItem cdRoleConfigItem;
        /// <summary>
        /// Each tab control below is created the first time its tab is shown in DetailTabChange,
        /// and stays null until then; ProfileChanged skips the null ones.
        /// </summary>
        private ShipmentRequestDataControl shipmentRequestDataControl;

        private ShipmentFinancesControl shipmentFinancesControl;
        private ShipmentDocumentsControl shipmentDocumentsControl;
        private ShipmentTransportUnitsControl shipmentTransportUnitsControl;
        private ShipmentCustomsDocumentsControl shipmentCustomsDocumentsControl;
        private ShipmentReferencesControl shipmentReferencesControl;

        /// <summary>
        /// Builds only the UI; mainForm, role and the services stay null.
        /// </summary>
        public CdCustomsInventoryInsert()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The three services are built from the same mainForm and role.
        /// </summary>
        public CdCustomsInventoryInsert(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();
            this.mainForm = MainForm;
            this.role = Role;
            service = new CDWarehouseService(mainForm, role);
            brirenexService = new BrirenexService(mainForm, role);
            configurationService = new ConfigurationService(mainForm, role);
        }

        /// <summary>
        /// Stores the config, then passes the derived profile to whichever tab controls already
        /// exist. Finances and documents also get their UI restrictions. Only these four controls
        /// are updated here; controls created later get the same settings when DetailTabChange
        /// creates them.
        /// </summary>
        public void ProfileChanged(CdRoleConfigItem CdRoleConfigItem)
        {
            this.cdRoleConfigItem = CdRoleConfigItem;
            if (shipmentRequestDataControl != null)
                shipmentRequestDataControl.ProfileChanged(configurationService.GetBrirenexRoleProfileFromCdRoleConfig(this.cdRoleConfigItem));

            if (shipmentFinancesControl != null)
            {
                shipmentFinancesControl.ProfileChanged(configurationService.GetBrirenexRoleProfileFromCdRoleConfig(this.cdRoleConfigItem));
                shipmentFinancesControl.EnforceUiRestrictions(this.cdRoleConfigItem.ShipmentObligationsUiRestrictions);
            }
            if (shipmentDocumentsControl != null)
            {
                shipmentDocumentsControl.ProfileChanged(configurationService.GetBrirenexRoleProfileFromCdRoleConfig(this.cdRoleConfigItem));
                shipmentDocumentsControl.EnforceUiRestrictions(this.cdRoleConfigItem.ShipmentDocumentsUiRestrictions);
            }
            if (shipmentTransportUnitsControl != null)
                shipmentTransportUnitsControl.ProfileChanged(configurationService.GetBrirenexRoleProfileFromCdRoleConfig(this.cdRoleConfigItem));
        }

        public void Rfl()
        {
            // With no warehouse config there is no CdWarehouseId to ask for, so the grid keeps its
            // current contents.
            if (cdRoleConfigItem == null)
                return;

            try
            {
                // The using block disposes the SOAP client after the call, whether the call
                // succeeds or throws.
                using (IenolasvcClient es = new IenolasvcClient())
                {
                    BRIRENEX_CDWarehouseControlResponse BRIRENEX_CDWarehouseControlResponse;
                    BRIRENEX_CDWarehouseControlResponse = es.BRIRENEX_CDWarehouseControl(
                        new BRIRENEX_CDWarehouseControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = CDWarehouseControlCommandTypes.CDCustomsInventoryGet,
                            CDCustomsInventoryGetReq = new CDCustomsInventoryGetReq()
                            {
                                CdWarehouseId = cdRoleConfigItem.CdWarehouseId
                            }
                        }
                        );

                    // A return value above zero from LogAldedorResponse is treated as a failed
                    // response. The ServiceException is caught and swallowed below, so the
                    // previous list stays bound.
                    int ret = mainForm.GetLogger().LogAldedorResponse("Извличане на наличности", BRIRENEX_CDWarehouseControlResponse.Log, true);
                    if (ret > 0)
                        throw new ServiceException();

                    // A response that has no inventory result is logged as an error and then
                    // handled like a failed response.
                    if (BRIRENEX_CDWarehouseControlResponse.CDCustomsInventoryGetRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // Replaces the list and rebinds it. This moves the grid's current row, which
                    // can fire shipmentsBS_CurrentChanged and so refresh the details.
                    shipments = BRIRENEX_CDWarehouseControlResponse.CDCustomsInventoryGetRes.Items;
                    shipmentsBS.DataSource = shipments;
                }
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                // Any other failure, such as a transport error, is logged together with its
                // message, and the grid keeps its old data.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Loads the full shipment for the current row on every call, before it checks which tab is
        /// selected. For each tab it handles, it creates the tab's control once, docked into that
        /// page, then fills it with the loaded data.
        /// </summary>
        private void DetailTabChange()
        {
            try
            {
                ShipmentCustomsDTO shipment = shipmentsBS.Current as ShipmentCustomsDTO;
                // No current row, for example an empty or filtered-out list, leaves the detail
                // tabs unchanged.
                if (shipment == null) return;

                SgLoadRes Res = brirenexService.LoadShipment(
                               new SgLoadReq()
                               {
                                   ShipmentId = shipment.ShipmentId,
                                   ReturnContainer = true
                               }
                               );

                ShipmentContainer container = Res.ShipmentContainer;
                Sg sg = Res.Sg;

                if (xtraTabControl1.SelectedTabPage == xtraTabPage1)    //Request params
                {
                    if (shipmentRequestDataControl == null)
                    {
                        // The profile is applied right after creation, so the control has it
                        // before it receives data.
                        shipmentRequestDataControl = new ShipmentRequestDataControl(mainForm, role) { Parent = xtraTabPage1, Dock = DockStyle.Fill };
                        shipmentRequestDataControl.ProfileChanged(configurationService.GetBrirenexRoleProfileFromCdRoleConfig(cdRoleConfigItem));
                    }
                    shipmentRequestDataControl.SetDataSource(sg);
                }

                if (xtraTabControl1.SelectedTabPage == xtraTabPage3)    //Финанси
                {
                    if (shipmentFinancesControl == null)
                    {
                        shipmentFinancesControl = new ShipmentFinancesControl(mainForm, role) { Parent = xtraTabPage3, Dock = DockStyle.Fill };

                        shipmentFinancesControl.ProfileChanged(configurationService.GetBrirenexRoleProfileFromCdRoleConfig(cdRoleConfigItem));
                        shipmentFinancesControl.EnforceUiRestrictions(cdRoleConfigItem.ShipmentObligationsUiRestrictions);
                    }
                    // Finances are reloaded by id, taken from the loaded container.
                    shipmentFinancesControl.RefillObligations(container.ShipmentId);
                }

                if (xtraTabControl1.SelectedTabPage == xtraTabPage4)    //Документи
                {
                    if (shipmentDocumentsControl == null)
                    {
                        shipmentDocumentsControl = new ShipmentDocumentsControl(mainForm, role) { Parent = xtraTabPage4, Dock = DockStyle.Fill };

                        shipmentDocumentsControl.ProfileChanged(configurationService.GetBrirenexRoleProfileFromCdRoleConfig(cdRoleConfigItem));
                        shipmentDocumentsControl.EnforceUiRestrictions(cdRoleConfigItem.ShipmentDocumentsUiRestrictions);
                    }
                    // Documents get the whole loaded container, not just the shipment id.
                    shipmentDocumentsControl.Rfl(container);
                }

                if (xtraTabControl1.SelectedTabPage == xtraTabPage5)    //Транс единици
                {
                    if (shipmentTransportUnitsControl == null)
                    {
                        shipmentTransportUnitsControl = new ShipmentTransportUnitsControl(mainForm, role) { Parent = xtraTabPage5, Dock = DockStyle.Fill };

                        shipmentTransportUnitsControl.ProfileChanged(configurationService.GetBrirenexRoleProfileFromCdRoleConfig(cdRoleConfigItem));
                    }
                    // Transport units get a new container that holds only the ShipmentId, not the
                    // loaded container.
                    shipmentTransportUnitsControl.SetDataSource(new ShipmentContainer() { ShipmentId = shipment.ShipmentId });
                }

                if (xtraTabControl1.SelectedTabPage == xtraTabPage6)    //Док основания
                {
                    // Customs documents and references receive no profile or UI restrictions,
                    // either here or in ProfileChanged.
                    if (shipmentCustomsDocumentsControl == null)
                        shipmentCustomsDocumentsControl = new ShipmentCustomsDocumentsControl(mainForm, role) { Parent = xtraTabPage6, Dock = DockStyle.Fill };

                    shipmentCustomsDocumentsControl.SetDataSource(sg);
                }

                if (xtraTabControl1.SelectedTabPage == xtraTabPage7)    //Референции
                {
                    if (shipmentReferencesControl == null)
                        shipmentReferencesControl = new ShipmentReferencesControl(mainForm, role) { Parent = xtraTabPage7, Dock = DockStyle.Fill };

                    shipmentReferencesControl.Rfl(shipment.ShipmentId);
                }
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Switching tabs reloads at once, without waiting for the timer.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            DetailTabChange();
        }

        /// <summary>
        /// Setting Enabled to false and then true restarts the countdown. With the default 100 ms
        /// interval, moving through five rows 50 ms apart loads details only once, 100 ms after the
        /// last move, for the last row.
        /// </summary>
        private void shipmentsBS_CurrentChanged(object sender, EventArgs e)
        {
            shipmentDetailRfl.Enabled = false;
            shipmentDetailRfl.Enabled = true;
        }

        private void shipmentDetailRfl_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first, so each restart leads to exactly one load.
            shipmentDetailRfl.Enabled = false;
            DetailTabChange();
        }

        /// <summary>
        /// Opens the SAD editor for the shipment's CmId as a modal dialog. The list is not reloaded
        /// afterwards.
        /// </summary>
        private void btnSadExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ShipmentCustomsDTO shipment = shipmentsBS.Current as ShipmentCustomsDTO;
                if (shipment == null) return;

                using (Customs.SadEditor ss = new Customs.SadEditor(mainForm, role, shipment.CmId, cdRoleConfigItem))
                {
                    ss.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void shipmentsView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // The menu opens at the mouse position only for row and column menus; for other grid
            // menu types this handler does nothing.
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
            {
                contextMenu.ShowPopup(Cursor.Position);
            }
        }

        /// <summary>
        /// Opens the shipment editor as a modal dialog, then calls Rfl once it closes, however the
        /// dialog ended.
        /// </summary>
        private void btnShipmentEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ShipmentCustomsDTO shipment = shipmentsBS.Current as ShipmentCustomsDTO;
                if (shipment == null) return;

                using (norrevik.Shipments.ShipmentEditors.ShipmentEditor2Form ss = new norrevik.Shipments.ShipmentEditors.ShipmentEditor2Form(mainForm, role, cdRoleConfigItem))
                {
                    ss.LoadShipment(shipment.ShipmentId);
                    ss.ShowDialog();
                    Rfl();
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// The wait popup must be hidden on every path, so each catch also calls HidePP. A
        /// ServiceException only hides the popup; any other exception is also logged.
        /// </summary>
        private void btnCesiaCreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShipmentCustomsDTO shipment = shipmentsBS.Current as ShipmentCustomsDTO;
            if (shipment == null) return;

            WaitComponent wc = new WaitComponent();
            try
            {
                wc.ShowPP(this, "Цесия.", "Изготвяне на цесия към избраната пратка...");

                ShipmentCustomsCesiaCreateRes res = brirenexService.ShipmentCustomsCesiaCreate(
                    new ShipmentCustomsCesiaCreateReq()
                    {
                        ShipmentId = shipment.ShipmentId
                    });

                // The popup is hidden before Rfl and the editor, so it does not stay over the
                // document editor.
                wc.HidePP();

                // The list is reloaded before the new document is edited, so the grid shows the
                // state after the cesia was created.
                Rfl();

                //edit
                ShipmentDocumentProcessor sc = new ShipmentDocumentProcessor(mainForm, role);
                // Opens the document that the service returned in NDoc for editing.
                sc.Edit(res.NDoc);
            }
            catch (ServiceException)
            {
                wc.HidePP();
            }
            catch (Exception ex)
            {
                wc.HidePP();
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }
    }
}
