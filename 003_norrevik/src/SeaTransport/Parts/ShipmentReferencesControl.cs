/*
 * Shows the references of one shipment in a grid and lets the user add, edit, delete and reload
 * them through service calls. Rfl(int) stores the shipment id and loads it. Every later action
 * uses that stored id, so it must be called first. Each successful change is sent to the service
 * and then the whole shipment is reloaded, so the grid always mirrors what the server returns.
 * Grid right-clicks and the menu-column button open the same context popup. The "new" button opens
 * a popup of reference types, and each type's handler calls NewRef.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using welnerio.Utils;
using norrevik.Shipments.ShipmentEditors;
using System;
using System.Windows.Forms;
using LookupResolvers = welnerio.LookupResolvers;

namespace norrevik.SeaTransport.Parts
{
    public partial class ShipmentReferencesControl : XtraUserControl
    {
        IMainForm mainForm;
	    RoleContainer role;
        int shipmentId;

        /// <summary>
        /// Last loaded shipment; the grid is bound directly to its Ref.References list.
        /// </summary>
        Sg sg;
        BrirenexService service;

        public ShipmentReferencesControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only this constructor sets mainForm, role and service; the parameterless one leaves them
        /// null.
        /// </summary>
        public ShipmentReferencesControl(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();

            mainForm = MainForm;
            role = Role;

            service = new BrirenexService(mainForm, role);
        }

        /// <summary>
        /// Public entry point: remembers the shipment so later edits, deletes and reloads target
        /// it.
        /// </summary>
        public void Rfl(int ShipmentId)
        {
            shipmentId = ShipmentId;

            Rfl();
        }

        private void Rfl()
        {
            // On any failure the grid is cleared, so no references from a previous load stay
            // visible. Only errors other than ServiceException are logged.
            try
            {
                // ReturnContainer is requested because the references are read from sg.Ref.
                sg = service.LoadShipment(new SgLoadReq
                {
                    ShipmentId = shipmentId,
                    ReturnContainer = true,
                }).Sg;

                refsBindingSource.DataSource = sg.Ref.References;
            }
            catch (Exception x) {
                refsBindingSource.Clear();
                if (!(x is welnerio.Services.ServiceException))
                    mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
            }
        }

        /// <summary>
        /// Creates a reference of the given type, with its display text pre-resolved so the editor
        /// and the new row show the type name.
        /// </summary>
        void NewRef(ShipmentReferenceTypes RefType)
        {
            try
            {
                SpRef r = new SpRef
                {
                    ShipmentReferenceType = RefType,
                    ShipmentReferenceTypeText = LookupResolvers.ShipmentReferenceTypeNameLookupResolver.Resolve(RefType),
                };

                using (ShipmentReferenceEditor f = new ShipmentReferenceEditor(mainForm, r))
                {
                    // Cancelling the editor sends nothing to the service and leaves the grid
                    // unchanged.
                    if (f.ShowDialog() != DialogResult.OK)
                        return;

                    service.CreateShipmentReference(new SgRefsProcessorReq
                    {
                        ShipmentId = shipmentId,
                        Ref = r,
                    });

                    Rfl();
                }
            }
            catch (welnerio.Services.ServiceException) { }
            catch (Exception x) { mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true); }
        }

        void EditReference()
        {
            try
            {
                // Works on the row object bound to the grid; with no current row nothing happens.
                var curr = refsBindingSource.Current as SpRef;
                if (curr == null)
                    return;

                // The editor receives the bound object itself, and that same instance is sent to
                // the service after OK.
                using (ShipmentReferenceEditor f = new ShipmentReferenceEditor(mainForm, curr))
                {
                    if (f.ShowDialog() != DialogResult.OK)
                        return;

                    service.EditShipmentReference(new SgRefsProcessorReq
                    {
                        ShipmentId = shipmentId,
                        Ref = curr,
                    });

                    Rfl();
                }
            }
            catch (welnerio.Services.ServiceException) { Rfl(); }
            catch (Exception x) { mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true); }
        }

        void DeleteReference()
        {
            try
            {
                var curr = refsBindingSource.Current as SpRef;
                if (curr == null)
                    return;

                // Deletion goes ahead only on an explicit Yes; the prompt names the reference
                // being deleted.
                if (XtraMessageBox.Show(
                    string.Format("Избрахте изтриване на референтен номер {0}. Моля потвърдете.",
                    curr.Refrerence), "Изтриване на референтен номер",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                service.DeleteShipmentReference(new SgRefsProcessorReq
                {
                    ShipmentId = shipmentId,
                    Ref = curr,
                });

                Rfl();
            }
            catch (welnerio.Services.ServiceException) { }
            catch (Exception x) { mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true); }
        }

        /// <summary>
        /// Empties the grid without touching shipmentId or sg.
        /// </summary>
        public void ResetDataSource()
        {
            refsBindingSource.Clear();
        }

        private void shipmentReferencesMenuEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Shows the same context popup as a right-click, placed at the mouse position.
            refsContextPopup.ShowPopup(Cursor.Position);
        }

        private void shipmentReferencesView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Only row and column menus are replaced; the grid's other built-in menus are left as
            // they are.
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
                refsContextPopup.ShowPopup(Cursor.Position);
        }

        private void btnEditReference_ItemClick(object sender, ItemClickEventArgs e)
        {
            EditReference();
        }

        private void btnDeleteReference_ItemClick(object sender, ItemClickEventArgs e)
        {
            DeleteReference();
        }

        private void btnRefillReferenceList_ItemClick(object sender, ItemClickEventArgs e)
        {
            Rfl();
        }

        private void btnNewRef_Click(object sender, EventArgs e)
        {
            // Opens the list of reference types; picking one leads to NewRef.
            refsNewPopup.ShowPopup(Cursor.Position);
        }

        /// <summary>
        /// Each of the following handlers passes its own ShipmentReferenceTypes value to NewRef.
        /// </summary>
        private void btnNewRefPartner_ItemClick(object sender, ItemClickEventArgs e)
        {
            NewRef(ShipmentReferenceTypes.Partner);
        }

        private void btnNewRefCustomer_ItemClick(object sender, ItemClickEventArgs e)
        {
            NewRef(ShipmentReferenceTypes.Customer);
        }

        private void btnNewRefConsignor_ItemClick(object sender, ItemClickEventArgs e)
        {
            NewRef(ShipmentReferenceTypes.Consignor);
        }

        private void btnNewRefConsignee_ItemClick(object sender, ItemClickEventArgs e)
        {
            NewRef(ShipmentReferenceTypes.Consignee);
        }

        private void btnNewRefLp_ItemClick(object sender, ItemClickEventArgs e)
        {
            NewRef(ShipmentReferenceTypes.LoadPoint);
        }

        private void btnNewRefUp_ItemClick(object sender, ItemClickEventArgs e)
        {
            NewRef(ShipmentReferenceTypes.UnloadPoint);
        }
    }
}
