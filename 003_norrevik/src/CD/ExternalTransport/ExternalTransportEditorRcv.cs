/*
 * Receiving-side editor for one external transport and the shipments linked to it. The constructor
 * binds the header editors to the manager's ExternalTransport object and fills the grid from
 * ShipmentsSelect. Shipment handlers change links through the manager or BrirenexService, then
 * reassign the grid source from a fresh ShipmentsSelect call. Saving always runs EndEdit on the
 * binding source before the manager's Save. Several handlers ignore ServiceException without
 * logging; other exceptions go to the main form's logger.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Linq;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraSpreadsheet;
using DevExpress.Spreadsheet;

using enolasoapclient.AldedorSvc;
using enolasoapclient;
using welnerio.Services;
using welnerio;
using welnerio.Utils;
using welnerio.Forms;
using norrevik.Shipments.ShipmentEditors;
using norrevik.Shipments.ShipmentSearch;

namespace norrevik.CD.ExternalTransport
{
    public partial class ExternalTransportEditorRcv : RibbonForm
    {
        // ExternalTransportManager
        ExternalTransportManager externalTransportManager;

        // CommonService
        CommonService commonService;

        // BrirenexService
        BrirenexService brirenexService;

                //
        // Constructor
        //
        public ExternalTransportEditorRcv()
        {
            // Only builds the controls. The manager and both services stay null, so any handler
            // that uses them needs the other constructor.
            InitializeComponent();
        }

        //
        // Constructor
        //
        public ExternalTransportEditorRcv(ExternalTransportManager ExternalTransportManager)
        {
            // Must run first, because the binding sources assigned below are created inside
            // InitializeComponent.
            InitializeComponent();

            // Set Manager
            externalTransportManager = ExternalTransportManager;

            // Bind
            externalTransportBS.DataSource = externalTransportManager.ExternalTransport;
            // This supplies the lookup list for the transport type editor. That editor stores the
            // item's Code in TransportType and shows its Name.
            externalTransportTypesBS.DataSource = externalTransportManager.ExternalTransportTypesResolver;
            // The grid gets the list returned here. Every later refresh replaces this DataSource
            // with a new ShipmentsSelect result rather than editing the list in place.
            shipmentsBS.DataSource = externalTransportManager.ShipmentsSelect();

            // commonService
            commonService = new CommonService(externalTransportManager.MainForm, externalTransportManager.Role);

            // TU types
            tuTypesBS.DataSource = commonService.GetTransportUnitTypes().Where(w => w.IsBrirenexUnit).ToList();

            // brirenexService
            brirenexService = new BrirenexService(externalTransportManager.MainForm, externalTransportManager.Role, null);
        }

        //
        // btnSave_ItemClick
        //
        private void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // EndEdit pushes values still pending in the bound editors into ExternalTransport, so
            // Save sees them. Without it, the last edited field could be lost.
            try
            {
                // End edit
                externalTransportBS.EndEdit();

                // A ServiceException from Save is dropped silently. Any other exception is logged,
                // and the form stays open in both cases.
                externalTransportManager.Save();
            }
            catch (ServiceException)
            {
                // Do nothing
            }
            catch (Exception ex)
            {
                externalTransportManager.MainForm.GetLogger().LogException(ex.Message, ex);
            }
        }

        //
        // btnSaveAndExit_ItemClick
        //
        private void btnSaveAndExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // End edit
                externalTransportBS.EndEdit();

                // DialogResult is set only after Save returns without throwing. A failed save
                // therefore keeps the modal form open instead of closing it with OK.
                externalTransportManager.Save();

                // Exit and Save
                DialogResult = DialogResult.OK;
            }
            catch (ServiceException)
            {
                // Do nothing
            }
            catch (Exception ex)
            {
                externalTransportManager.MainForm.GetLogger().LogException(ex.Message, ex);
            }
        }

        private void btnNewShipment_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The header is saved before a shipment is added whenever the save button is
                // enabled. btnSave_ItemClick catches its own errors, so a failed save does not
                // stop the shipment editor from opening.
                if (btnSave.Enabled)
                {
                    // Passing null is harmless because the save handler never reads its event
                    // arguments.
                    btnSave_ItemClick(this, null); // save ExernalTransport
                }

                using (ShipmentEditor2Form form = new ShipmentEditor2Form(externalTransportManager.MainForm, externalTransportManager.Role,externalTransportManager.CdRoleConfigItem))
                {
                    form.CreateNewShipment();
                    form.ShowDialog();

                    // add shipments
                    if (form.SavedShipmentId > 0)
                    {
                        // A link is added only when the shipment editor reports a positive
                        // SavedShipmentId. Closing it without saving leaves the transport's
                        // shipments unchanged.
                        externalTransportManager.AddShipment(form.SavedShipmentId);
                        shipmentsBS.DataSource = externalTransportManager.ShipmentsSelect();
                    }
                }

            }
            catch (ServiceException)
            {
                // Do nothing
            }
            catch (Exception ex)
            {
                externalTransportManager.MainForm.GetLogger().LogException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Opens the customer search. On OK with a selection, it writes the id and name into
        /// ExternalTransport directly. This handler logs every exception, ServiceException
        /// included, wrapped by Misc.GetInternalErrorMessage.
        /// </summary>
        private void CarrierNameTextEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                using (SearchShipmentCustomerForm form = new SearchShipmentCustomerForm(externalTransportManager.MainForm, externalTransportManager.Role))
                {
                    if (form.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    CRMAccountBrowserContainer customer = form.GetSelected();
                    if (customer != null)
                    {
                        externalTransportManager.ExternalTransport.CarrierId = customer.SubjectId;
                        externalTransportManager.ExternalTransport.CarrierName = customer.SubjectName;
                    }
                }
            }
            catch (Exception ex)
            {
                externalTransportManager.MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Works the same way as the carrier button, but fills ForwarderId and ForwarderName.
        /// </summary>
        private void ForwarderNameTextEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                using (SearchShipmentCustomerForm form = new SearchShipmentCustomerForm(externalTransportManager.MainForm, externalTransportManager.Role))
                {
                    if (form.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    CRMAccountBrowserContainer customer = form.GetSelected();
                    if (customer != null)
                    {
                        externalTransportManager.ExternalTransport.ForwarderId = customer.SubjectId;
                        externalTransportManager.ExternalTransport.ForwarderName = customer.SubjectName;
                    }
                }
            }
            catch (Exception ex)
            {
                externalTransportManager.MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex);
            }
        }

        //
        // btnExit_ItemClick
        //
        private void btnExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Abort closes the form without saving. It lets the caller tell this apart from the OK
            // returned by save and exit.
            DialogResult = DialogResult.Abort;
        }

        private void menuEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            shipmentsMenu.ShowPopup(Cursor.Position);
        }

        private void btnShipmentEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Acts on the current row of shipmentsBS. With no current row, nothing happens.
                ExternalTransportShipmentDTO link = shipmentsBS.Current as ExternalTransportShipmentDTO;
                if (link == null)
                {
                    return;
                }

                using (ShipmentEditor2Form form = new ShipmentEditor2Form(externalTransportManager.MainForm, externalTransportManager.Role, externalTransportManager.CdRoleConfigItem))
                {
                    form.LoadShipment(link.ShipmentId);
                    form.ShowDialog();
                    // The grid is reloaded however the shipment editor was closed, because changes
                    // saved inside it may alter the row's displayed values.
                    shipmentsBS.DataSource = externalTransportManager.ShipmentsSelect();
                }
            }
            catch (Exception ex)
            {
                externalTransportManager.MainForm.GetLogger().LogException(ex.Message, ex);
            }
        }

        private void btnShipmentDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ExternalTransportShipmentDTO link = shipmentsBS.Current as ExternalTransportShipmentDTO;
                if (link == null)
                {
                    return;
                }

                // The removal goes ahead only on Yes. The message shows the shipment's ShipmentId.
                if (XtraMessageBox.Show(String.Format("Избрахте изтриване на пратка реф. № {0}. Моля потвърдете.", link.ShipmentId), "Изтриване", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }

                // The shipment is removed by ShipmentId, not by the link id. After that, the grid
                // is rebuilt from the manager.
                externalTransportManager.RemoveShipment(link.ShipmentId);
                shipmentsBS.DataSource = externalTransportManager.ShipmentsSelect();
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                externalTransportManager.MainForm.GetLogger().LogException(ex.Message, ex);
            }
        }

        private void shipmentsView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Right-clicks on a row, and user-type menu requests, open the shared shipment menu at
            // the mouse position. Other grid menu types are left alone.
            if (e.MenuType == GridMenuType.Row || e.MenuType == GridMenuType.User)
            {
                shipmentsMenu.ShowPopup(Cursor.Position);
            }
        }

        private void shipmentsView_DoubleClick(object sender, EventArgs e)
        {
            // A double-click reuses the edit handler, which edits whatever row shipmentsBS
            // currently points at.
            btnShipmentEdit_ItemClick(this, null);
        }

        private void btnShipmentAttach_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (btnSave.Enabled)
                {
                    btnSave_ItemClick(this, null); // save ExernalTransport
                }

                using (ShipmentsForCdRcvSelect frm = new ShipmentsForCdRcvSelect(externalTransportManager.MainForm, externalTransportManager.Role, externalTransportManager.CdRoleConfigItem.CdWarehouseId))
                {
                    if (frm.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                       
                    // The progress total is the number of selected shipments. SetProgress(i++)
                    // reports before incrementing, so with three shipments it reports 1, 2 and
                    // then 3.
                    ProgressComponent progress = new ProgressComponent(3);
                    progress.ShowPP(this, "Добавяне на пратки в транспортно средство", "", frm.SelectedShipments.Count);

                    try
                    {
                        int i=1;
                        foreach (CDShipmentDTO shipment in frm.SelectedShipments)
                        {
                            progress.SetDescription(String.Format("Добавяне на пратка {0}", shipment.ShipmentId));

                            try
                            {
                                // A failure on one shipment is swallowed so the rest are still
                                // attached. Nothing records which shipment failed.
                                externalTransportManager.AddShipment(shipment.ShipmentId);
                            }
                            catch { }

                            progress.SetProgress(i++);
                        }

                        progress.HidePP();
                    }
                    catch (Exception ex2)
                    {
                        // The progress popup is also hidden on this error path, so it does not
                        // stay on screen after a failure.
                        progress.HidePP();
                        externalTransportManager.MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex2.Message), ex2);
                    }

                    // The grid reloads after the loop even if it broke off early, so partially
                    // attached shipments still appear. ResetBindings(false) refreshes the bound
                    // values with the schema unchanged.
                    shipmentsBS.DataSource = externalTransportManager.ShipmentsSelect();
                    shipmentsBS.ResetBindings(false);
                }
            }
            catch (Exception ex)
            {
                externalTransportManager.MainForm.GetLogger().LogException(ex.Message, ex);
            }
        }

        private void btnDenyCdProcessingSet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ExternalTransportShipmentDTO link = shipmentsBS.Current as ExternalTransportShipmentDTO;
                if (link == null)
                {
                    return;
                }

                // The "Set" item sends DenyCdProcessing = false, which clears the deny flag on
                // this link. The grid is then reloaded to show the new state.
                brirenexService.ExternalTransportLinkSetDenyCdProcessing(new ExternalTransportLinkSetDenyCdProcessingReq() { ExternalTransportShipmentLinkId = link.ExternalTransportShipmentLinkId, DenyCdProcessing = false });
                shipmentsBS.DataSource = externalTransportManager.ShipmentsSelect();
                shipmentsBS.ResetBindings(false);
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                externalTransportManager.MainForm.GetLogger().LogException(ex.Message, ex);
            }

        }

        private void btnDenyCdProcessingReset_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ExternalTransportShipmentDTO link = shipmentsBS.Current as ExternalTransportShipmentDTO;
                if (link == null)
                {
                    return;
                }

                // The "Reset" item does the opposite and sends DenyCdProcessing = true for the
                // current link.
                brirenexService.ExternalTransportLinkSetDenyCdProcessing(new ExternalTransportLinkSetDenyCdProcessingReq() { ExternalTransportShipmentLinkId = link.ExternalTransportShipmentLinkId, DenyCdProcessing = true });
                shipmentsBS.DataSource = externalTransportManager.ShipmentsSelect();
                shipmentsBS.ResetBindings(false);
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                externalTransportManager.MainForm.GetLogger().LogException(ex.Message, ex);
            }
        }

        private void shipmentsMenu_BeforePopup(object sender, CancelEventArgs e)
        {
            ExternalTransportShipmentDTO link = shipmentsBS.Current as ExternalTransportShipmentDTO;
            if (link == null)
            {
                return;
            }

            // The unloading submenu is shown only for links whose IsCdShipment is true. When there
            // is no current row, the method returns early and the visibility from the previous
            // popup stays in place.
            btnDenyCdProcessingSetReset.Visibility = link.IsCdShipment ? BarItemVisibility.Always : BarItemVisibility.Never;
        }
    }
}
