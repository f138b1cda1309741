/*
 * Hosts the shipments grid and opens the shipment dialogs from it. RefillShipmentsList asks
 * BrirenexService for the shipments of the last month and binds the result to
 * shipmentsBindingSource. NewShipment opens SmShipmentEditor on an empty ShipmentContainer. A grid
 * double-click opens SmConsolidatorForm for the current row. Both dialogs are modal, and the list
 * is refilled after either one closes. The four constructor arguments are kept in fields and
 * passed on to the service and to the dialogs.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace dordania.ShippingModule
{
    /// <summary>
    /// Модул за експедиция на склада: списък на пратките от последния месец, нова пратка
    /// (SmShipmentEditor) и окомплектоване на избраната пратка (SmConsolidatorForm).
    /// </summary>
    public partial class ShippingModuleManagerComponent : XtraUserControl
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private WmsWarehouseConfig config;
        private WmsWarehouseRoleConfig roleConfig;

        public ShippingModuleManagerComponent(IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config, WmsWarehouseRoleConfig RoleConfig)
        {
            InitializeComponent();

            mainForm = MainForm;
            role = Role;
            config = Config;
            roleConfig = RoleConfig;
        }

        public void RefillShipmentsList()
        {
            try
            {
                // ServiceException is caught without logging here, and any other exception is
                // logged. In both cases the assignment does not happen, so the grid keeps its
                // previous data source.
                shipmentsBindingSource.DataSource = new BrirenexService(mainForm, role).GetShipments(new ShipmentListFilter()
                {
                    ListRestrictionType = ShipmentListRestrictionTypes.ListMonth,
                    MonthsBack = 1
                });
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        public void NewShipment()
        {
            // The editor is modal and is disposed after it closes. The list is refilled whatever
            // the dialog result was.
            using (var editor = new SmShipmentEditor(mainForm, role, config, new ShipmentContainer(), new WmsShipmentValidator()))
            {
                editor.ShowDialog();
            }
            RefillShipmentsList();
        }

        private void shipmentsView_DoubleClick(object sender, EventArgs e)
        {
            ConsolidateShipment();
        }

        private void ConsolidateShipment()
        {
            ShipmentContainer shipment = shipmentsBindingSource.Current as ShipmentContainer;
            // When there is no current row, for example in an empty list, the double-click does
            // nothing and no refill happens.
            if (shipment == null) return;
            using (var form = new SmConsolidatorForm(mainForm, role, config, shipment))
            {
                form.ShowDialog();
            }
            RefillShipmentsList();
        }
    }
}
