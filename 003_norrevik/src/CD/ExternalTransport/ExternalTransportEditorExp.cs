/*
 * Edits one external transport record held by an ExternalTransportManager, together with the
 * shipments attached to it. The constructor binds the header editors to the manager's
 * ExternalTransport object and fills the shipment grid from ShipmentsSelect(). Every change to the
 * shipment list goes through the manager (AddShipment, RemoveShipment, or a shipment editor
 * dialog), after which the grid is rebuilt by calling ShipmentsSelect() again instead of editing
 * the bound list in place. Both save buttons commit pending editor input with EndEdit before
 * calling Save, and both shipment-adding actions run that same save first.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using welnerio;
using welnerio.Services;

namespace norrevik.CD.ExternalTransport
{
    public partial class ExternalTransportEditorExp : RibbonForm
    {
        /// <summary>
        /// Supplies the edited transport, the transport types, the shipment list, and the main
        /// form, role and role configuration passed to every child dialog. It is set only by the
        /// constructor that takes a manager.
        /// </summary>
        ExternalTransportManager externalTransportManager;

        /// <summary>
        /// Built from the manager's main form and role. In this form it is used only to load the
        /// transport unit types for the grid lookup.
        /// </summary>
        CommonService commonService;

        BrirenexService brirenexService;

        /// <summary>
        /// Only builds the controls. No manager is set, and the binding sources keep their
        /// design-time types.
        /// </summary>
        public ExternalTransportEditorExp()
        {
            InitializeComponent();
        }

        public ExternalTransportEditorExp(ExternalTransportManager ExternalTransportManager)
        {
            InitializeComponent();
            this.externalTransportManager = ExternalTransportManager;
            // The editors bind to the manager's own object, so committed edits land directly in
            // ExternalTransport. The carrier and forwarder pickers write to that same object.
            this.externalTransportBS.DataSource = externalTransportManager.ExternalTransport;
            this.externalTransportTypesBS.DataSource = externalTransportManager.ExternalTransportTypesResolver;
            // The grid shows a snapshot. Later changes replace DataSource with a fresh
            // ShipmentsSelect() result.
            this.shipmentsBS.DataSource = this.externalTransportManager.ShipmentsSelect();

            this.commonService = new CommonService(this.externalTransportManager.MainForm, this.externalTransportManager.Role);
            // Only BRIRENEX transport unit types feed the unit-type lookup. A shipment whose UnitType
            // is not among them shows as blank.
            this.tuTypesBS.DataSource = this.commonService
                                            .GetTransportUnitTypes()
                                            .Where(w => w.IsBrirenexUnit)
                                            .ToList();

            this.brirenexService = new BrirenexService(this.externalTransportManager.MainForm, this.externalTransportManager.Role, null);

        }

        /// <summary>
        /// EndEdit pushes the value still held in the focused editor into ExternalTransport, so
        /// Save does not miss the last typed field. A ServiceException ends the handler without
        /// logging. Any other exception goes to the main form's logger.
        /// </summary>
        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.externalTransportBS.EndEdit();

                this.externalTransportManager.Save();
            }
            catch (ServiceException)
            {

            }
            catch (Exception exc)
            {
                externalTransportManager.MainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        /// <summary>
        /// DialogResult is set to OK only after Save returns. A failed save therefore leaves the
        /// dialog open with the user's input intact.
        /// </summary>
        private void btnSaveAndExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.externalTransportBS.EndEdit();

                this.externalTransportManager.Save();

                this.DialogResult = DialogResult.OK;
            }
            catch (ServiceException)
            {

            }
            catch (Exception exc)
            {
                externalTransportManager.MainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        private void btnNewShipment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (this.btnSave.Enabled)
                {
                    // The save handler catches its own errors. The shipment editor therefore opens
                    // even when this save fails. Passing null is possible because that handler
                    // never reads its event arguments.
                    btnSave_ItemClick(this, null);
                }

                using (Shipments.ShipmentEditors.ShipmentEditor2Form newForm = new Shipments.ShipmentEditors.ShipmentEditor2Form(externalTransportManager.MainForm,
                                                            externalTransportManager.Role, externalTransportManager.CdRoleConfigItem))
                {

                    newForm.CreateNewShipment();

                    newForm.ShowDialog();

                    // A SavedShipmentId above zero means the editor saved a shipment. Zero or
                    // less, for example after a cancel, attaches nothing.
                    if (newForm.SavedShipmentId > 0)
                    {
                        this.externalTransportManager.AddShipment(newForm.SavedShipmentId);
                        this.shipmentsBS.DataSource = this.externalTransportManager.ShipmentsSelect();
                    }

                }

            }
            catch (Exception exc)
            {
                externalTransportManager.MainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        /// <summary>
        /// Opens the customer search. Carrier id and name change only on OK with a non-null
        /// selection; otherwise both keep their values.
        /// </summary>
        private void CarrierNameTextEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                using (var SearchShipmentCustomerForm = new Shipments.ShipmentEditors.SearchShipmentCustomerForm(externalTransportManager.MainForm, externalTransportManager.Role))
                {
                    if (SearchShipmentCustomerForm.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    var row = SearchShipmentCustomerForm.GetSelected();

                    if (row != null)
                    {
                        this.externalTransportManager.ExternalTransport.CarrierId = row.SubjectId;
                        this.externalTransportManager.ExternalTransport.CarrierName = row.SubjectName;
                    }
                }

            }
            catch (Exception exc)
            {
                externalTransportManager.MainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
            }
        }

        /// <summary>
        /// Uses the same search dialog as the carrier picker, but writes the selection to the
        /// forwarder fields.
        /// </summary>
        private void ForwarderNameTextEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                using (var SearchShipmentCustomerForm = new Shipments.ShipmentEditors.SearchShipmentCustomerForm(externalTransportManager.MainForm, externalTransportManager.Role))
                {
                    if (SearchShipmentCustomerForm.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    var row = SearchShipmentCustomerForm.GetSelected();

                    if (row != null)
                    {
                        this.externalTransportManager.ExternalTransport.ForwarderId = row.SubjectId;
                        this.externalTransportManager.ExternalTransport.ForwarderName = row.SubjectName;
                    }
                }

            }
            catch (Exception exc)
            {
                externalTransportManager.MainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
            }
        }

        private void btnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closes the dialog with Abort without calling Save.
            DialogResult = DialogResult.Abort;
        }

        private void menuEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The row's menu button shows the same popup as a right-click, at the mouse position.
            this.shipmentsMenu.ShowPopup(System.Windows.Forms.Cursor.Position);
        }

        private void btnShipmentEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Current is the grid's focused row. When the list is empty it is null and nothing
                // opens.
                var row = this.shipmentsBS.Current as enolasoapclient.AldedorSvc.ExternalTransportShipmentDTO;

                if (row == null)
                {
                    return;
                }

                using (Shipments.ShipmentEditors.ShipmentEditor2Form newForm = new Shipments.ShipmentEditors.ShipmentEditor2Form(externalTransportManager.MainForm,
                                                                    externalTransportManager.Role, externalTransportManager.CdRoleConfigItem))
                {

                    newForm.LoadShipment(row.ShipmentId);

                    newForm.ShowDialog();


                    // Reloads after the dialog closes whether or not the shipment was saved, so
                    // any edits show in the grid.
                    this.shipmentsBS.DataSource = this.externalTransportManager.ShipmentsSelect();

                }

            }
            catch (Exception exc)
            {
                externalTransportManager.MainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        private void btnShipmentDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var row = this.shipmentsBS.Current as enolasoapclient.AldedorSvc.ExternalTransportShipmentDTO;

                if (row == null)
                {
                    return;
                }

                // Nothing is removed unless the user answers Yes. The manager removes the shipment
                // by id, and the grid is then reloaded.
                if (XtraMessageBox.Show(string.Format("Избрахте изтриване на пратка реф. № {0}. Моля потвърдете.", row.ShipmentId),
                                            "Изтриване",
                                            MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                {
                    return;
                }

                this.externalTransportManager.RemoveShipment(row.ShipmentId);
                this.shipmentsBS.DataSource = this.externalTransportManager.ShipmentsSelect();

            }
            catch (Exception exc)
            {
                externalTransportManager.MainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        private void shipmentsView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Only the User and Row menu types get the custom popup. Other grid menus, such as the
            // column header menu, are left as they are.
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
            {
                this.shipmentsMenu.ShowPopup(System.Windows.Forms.Cursor.Position);
            }
        }

        private void shipmentsView_DoubleClick(object sender, EventArgs e)
        {
            // Any double-click in the view edits whichever row is current. Null event arguments
            // are accepted because the edit handler does not read them.
            btnShipmentEdit_ItemClick(this, null);
        }

        private void btnShipmentAttach_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Saves the transport first, exactly as the new-shipment action does.
                if (this.btnSave.Enabled)
                {
                    btnSave_ItemClick(this, null);
                }

                // The selection dialog is limited to the warehouse id from the role configuration.
                using (var ShipmentsForCdExpSelect = new Shipments.ShipmentSearch.ShipmentsForCdExpSelect(externalTransportManager.MainForm,
                                            externalTransportManager.Role, externalTransportManager.CdRoleConfigItem.CdWarehouseId))
                {
                    if (ShipmentsForCdExpSelect.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    ProgressComponent pc = new ProgressComponent(3);

                    // The progress maximum is the number of selected shipments.
                    pc.ShowPP(this, "Добавяне на пратки в транспортно средство", "", ShipmentsForCdExpSelect.SelectedShipments.Count);

                    try
                    {
                        // i counts from 1, so with three shipments selected the progress steps are
                        // 1, 2 and 3 and end at the maximum.
                        int i = 1;
                        foreach (var item in ShipmentsForCdExpSelect.SelectedShipments)
                        {
                            pc.SetDescription(string.Format("Добавяне на пратка {0}", item.ShipmentId));


                            try
                            {
                                // An error on one shipment is reported and the rest of the selection
                                // is still attached. Failed shipments simply do not appear in the
                                // reloaded list.
                                this.externalTransportManager.AddShipment(item.ShipmentId);
                            }
                            catch (ServiceException)
                            {

                            }
                            catch (Exception exc)
                            {
                                externalTransportManager.MainForm.GetLogger().LogException(exc.Message, exc, true);
                            }

                            pc.SetProgress(i++, null);
                        }


                        // Hidden here on normal completion, and again in the outer catch, so the
                        // progress window does not stay open if the loop throws.
                        pc.HidePP();


                    }
                    catch (Exception ex)
                    {
                        pc.HidePP();
                        externalTransportManager.MainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(ex.Message), ex, true);
                    }

                    // Runs whether or not some additions failed, so the grid shows only shipments
                    // the manager actually holds. ResetBindings(false) makes the grid reread
                    // values without rereading the schema.
                    this.shipmentsBS.DataSource = this.externalTransportManager.ShipmentsSelect();
                    this.shipmentsBS.ResetBindings(false);
                }


            }

            catch (Exception exc)
            {
                externalTransportManager.MainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }
    }
}
