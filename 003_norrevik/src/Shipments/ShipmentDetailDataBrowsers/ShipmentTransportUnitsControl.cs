/*
 * Shows the transport units of one shipment held in the inventory of the profile's warehouse, with
 * buttons to regenerate the units and their labels through a second service. The two-argument
 * constructor builds both services. SetDataSource stores the shipment and calls Reload, which
 * fetches the list and binds it to the grid. Reload reads both the shipment and the profile, so
 * ProfileChanged must run before SetDataSource; otherwise the null dereference is caught and
 * logged. In every handler here, a ServiceException is caught with no further action.
 */
#region

using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using Images = norrevik.Images;

#endregion

namespace norrevik.Shipments.ShipmentDetailDataBrowsers
{
    public partial class ShipmentTransportUnitsControl : XtraUserControl
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private BrirenexRoleProfile profile;
        private ShipmentContainer shipment;
        private BrirenexService brirenexService;
        private CDWarehouseService service;

        public ShipmentTransportUnitsControl()
        {
            InitializeComponent();
        }

        public ShipmentTransportUnitsControl(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            brirenexService = new BrirenexService(mainForm, role, null);
            service = new CDWarehouseService(mainForm, role, null);
        }

        public void SetDataSource(ShipmentContainer Shipment)
        {
            shipment = Shipment;
            Reload();
        }

        public void ProfileChanged(BrirenexRoleProfile Profile)
        {
            try
            {
                profile = Profile;
            }
            catch
            {
            }
        }

        private void Reload()
        {
            try
            {
                var resp = service.NE_CdwShipmentTransportUnitsInInventorySelect(
                    new NE_CdwShipmentTransportUnitsInInventorySelectReq
                    {
                        ShipmentId = shipment.ShipmentId,
                        ShowAll = false,
                        WarehouseId = profile.CdWarehouseId
                    }
                );
                // Setting DataSource rebinds the grid to resp.InvItems, and columns take their
                // values from its items' properties by FieldName; for example, Mark feeds the
                // barcode column.
                transportUnitsBindingSource.DataSource = resp.InvItems;
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Clears only the bound rows; the stored shipment and profile stay as they were.
        /// </summary>
        public void ResetDataSource()
        {
            transportUnitsBindingSource.Clear();
        }

        private void btnTransportUnitsCreate_Click(object sender, EventArgs e)
        {
            try
            {
                // Reload runs only if the generate call returns without throwing, so after a
                // failure the grid keeps its previous rows.
                brirenexService.ShipmentTusFromTugsGenerate(
                    new ShipmentTusFromTugsGenerateReq { ShipmentId = shipment.ShipmentId, DeleteExisting = true }
                );
                Reload();
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void btnRegenLabels_Click(object sender, EventArgs e)
        {
            try
            {
                // Only requests the labels; the grid is not reloaded afterwards, so the displayed
                // rows stay as they were.
                brirenexService.ShipmentTuLabelsCreate(new ShipmentTuLabelsCreateReq { ShipmentId = shipment.ShipmentId });
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }
    }
}
