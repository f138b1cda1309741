/*
 * Shows the reference numbers of one shipment in a grid and lets the user add, edit or delete
 * them. Each action works the same way: the ShipmentReferenceEditor dialog edits an SpRef, the
 * change goes to the service together with shipmentId, and Rfl reloads the whole shipment and
 * rebinds the grid. Rfl(int) must be called first to set shipmentId. Until then the id stays at
 * its default of 0, and every refresh and change targets that id.
 */
using System;
using System.Windows.Forms;

namespace norrevik.ManagerInterface.Parts
{
    public partial class CourseShipmentReferencesControl : DevExpress.XtraEditors.XtraUserControl
    {
        welnerio.IMainForm mainForm;
        enolasoapclient.AldedorSvc.RoleContainer role;
        welnerio.Services.BrirenexService service;
        private int shipmentId;
        /// <summary>
        /// Last loaded shipment. The grid is bound to its Ref.References list, so the SpRef objects
        /// the user edits are items of this list.
        /// </summary>
        enolasoapclient.AldedorSvc.Sg sg;

        /// <summary>
        /// Leaves mainForm, role and service unset. Only the constructor with arguments prepares
        /// the control for loading and editing.
        /// </summary>
        public CourseShipmentReferencesControl()
        {
            InitializeComponent();
        }

        public CourseShipmentReferencesControl(welnerio.IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            service = new welnerio.Services.BrirenexService(mainForm, role, null);
        }

        /// <summary>
        /// Stores the id that every later refresh, create, edit and delete sends, then loads it.
        /// </summary>
        public void Rfl(int ShipmentId)
        {
            shipmentId = ShipmentId;
            Rfl();
        }

        private void Rfl()
        {
            try
            {
                // Any exception here is swallowed, including one from a null Sg or Ref. If it
                // fails before the rebind, the grid keeps showing its previous rows with no
                // message.
                sg = service.LoadShipment(new enolasoapclient.AldedorSvc.SgLoadReq() { ShipmentId = shipmentId, ReturnContainer = true }).Sg;
                refsBindingSource.DataSource = sg.Ref.References;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Nothing is sent unless the dialog returns OK. On cancel the new SpRef is simply dropped,
        /// because it was never added to the bound list.
        /// </summary>
        private void NewRef(enolasoapclient.AldedorSvc.ShipmentReferenceTypes RefType)
        {
            try
            {
                // The type text is filled in up front because the grid's "Вид" column binds to
                // ShipmentReferenceTypeText, not to the enum.
                enolasoapclient.AldedorSvc.SpRef reference = new enolasoapclient.AldedorSvc.SpRef()
                {
                    ShipmentReferenceType = RefType,
                    ShipmentReferenceTypeText = welnerio.LookupResolvers.ShipmentReferenceTypeNameLookupResolver.Resolve(RefType)
                };
                using (norrevik.Shipments.ShipmentEditors.ShipmentReferenceEditor frm = new norrevik.Shipments.ShipmentEditors.ShipmentReferenceEditor(mainForm, reference))
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        service.CreateShipmentReference(new enolasoapclient.AldedorSvc.SgRefsProcessorReq() { ShipmentId = shipmentId, Ref = reference });
                        Rfl();
                    }
            }
            catch (welnerio.Services.ServiceException)
            {
            }
            catch (Exception ex)
            {
                // Runs for any failure except ServiceException. A ServiceException from a create
                // is ignored here, with no reload and no log entry.
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        private void EditReference()
        {
            try
            {
                // Current is the row focused in the grid. It is null when the list is empty or
                // nothing is bound, and then the edit does nothing.
                enolasoapclient.AldedorSvc.SpRef reference = refsBindingSource.Current as enolasoapclient.AldedorSvc.SpRef;
                if (reference == null)
                    return;
                using (norrevik.Shipments.ShipmentEditors.ShipmentReferenceEditor frm = new norrevik.Shipments.ShipmentEditors.ShipmentReferenceEditor(mainForm, reference))
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // The editor modifies the bound SpRef in place, so if this call fails the
                        // list is reloaded to drop the unsaved edited values.
                        service.EditShipmentReference(new enolasoapclient.AldedorSvc.SgRefsProcessorReq() { ShipmentId = shipmentId, Ref = reference });
                        Rfl();
                    }
            }
            catch (welnerio.Services.ServiceException)
            {
                Rfl();
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        private void DeleteReference()
        {
            try
            {
                enolasoapclient.AldedorSvc.SpRef reference = refsBindingSource.Current as enolasoapclient.AldedorSvc.SpRef;
                if (reference == null)
                    return;

                // Any answer other than Yes returns before the service call, so nothing is deleted
                // and nothing is reloaded.
                if (DevExpress.XtraEditors.XtraMessageBox.Show(
                    string.Format("Избрахте изтриване на референтен номер {0}. Моля потвърдете.", reference.Refrerence),
                    "Изтриване на референтен номер", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                // The whole selected SpRef is sent back as it was loaded, together with
                // shipmentId.
                service.DeleteShipmentReference(new enolasoapclient.AldedorSvc.SgRefsProcessorReq() { ShipmentId = shipmentId, Ref = reference });
                Rfl();
            }
            catch (welnerio.Services.ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Clears the rows through the binding source. shipmentId and sg are left as they are, so a
        /// later refresh reloads the same shipment.
        /// </summary>
        public void ResetDataSource()
        {
            refsBindingSource.Clear();
        }

        private void shipmentReferencesMenuEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The menu button in each row opens the same context menu as a right-click, at the
            // mouse position.
            refsContextPopup.ShowPopup(Cursor.Position);
        }

        private void shipmentReferencesView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Only right-clicks on rows or on the empty user area open this menu. Other menu
            // types, such as column headers, are left to the grid.
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User)
                refsContextPopup.ShowPopup(Cursor.Position);
        }

        private void btnEditReference_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditReference();
        }

        private void btnDeleteReference_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DeleteReference();
        }

        private void btnRefillReferenceList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Rfl();
        }

        private void btnNewRef_Click(object sender, EventArgs e)
        {
            // Opens the type picker. It lists the same six items as the "Нов референтен номер"
            // submenu in the context menu.
            refsNewPopup.ShowPopup(Cursor.Position);
        }

        /// <summary>
        /// Each of these handlers maps one menu item to one reference type and passes it to NewRef.
        /// </summary>
        private void btnNewRefPartner_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            NewRef(enolasoapclient.AldedorSvc.ShipmentReferenceTypes.PARTNER);
        }

        private void btnNewRefCustomer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            NewRef(enolasoapclient.AldedorSvc.ShipmentReferenceTypes.CUSTOMER);
        }

        private void btnNewRefConsignor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            NewRef(enolasoapclient.AldedorSvc.ShipmentReferenceTypes.CONSIGNOR);
        }

        private void btnNewRefConsignee_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            NewRef(enolasoapclient.AldedorSvc.ShipmentReferenceTypes.CONSIGNEE);
        }

        private void btnNewRefLp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            NewRef(enolasoapclient.AldedorSvc.ShipmentReferenceTypes.LOAD_POINT);
        }

        private void btnNewRefUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            NewRef(enolasoapclient.AldedorSvc.ShipmentReferenceTypes.UNLOAD_POINT);
        }
    }
}
