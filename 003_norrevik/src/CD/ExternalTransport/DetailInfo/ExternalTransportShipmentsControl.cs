/*
 * Shows the shipments of one external transport in a grid, with a detail control for the selected
 * shipment in the lower panel. The constructor sets up the services and the unit-type lookup.
 * ProfileChanged creates the detail control, which the timer tick later uses, so it needs to run
 * before rows are selected. Rfl(id) loads the rows into shipmentsBS. Each change of the current
 * row restarts the detailsRfl timer, and its tick passes that shipment's id to the detail control.
 */
using DevExpress.XtraGrid.Columns;
using System;
using System.Linq;
using System.Windows.Forms;
using enolasoapclient;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using norrevik.Shipments.ShipmentDetailDataBrowsers;
using calverix;

namespace norrevik.CD.ExternalTransport.DetailInfo
{
    public partial class ExternalTransportShipmentsControl: DevExpress.XtraEditors.XtraUserControl
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private CdRoleConfigItem cdRoleConfigItem;
        private int exBrirovioId;
        private BrirenexService brirenexService;
        private ConfigurationService configurationService;

        private ShipmentDetailBundleControl shipmentDetailBundleControl;

        private CommonService commonService;

        public ExternalTransportShipmentsControl()
        {
            InitializeComponent();
            
        }

        public ExternalTransportShipmentsControl(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();

            mainForm = MainForm;
            role = Role;

            brirenexService = new BrirenexService(mainForm, role, null);
            configurationService = new ConfigurationService(mainForm, role);
            commonService = new CommonService(mainForm, role);

            // Only BRIRENEX unit types feed the unit lookup, so a row with a non-BRIRENEX unit type shows a
            // blank cell.
            this.tuTypesBS.DataSource = commonService.GetTransportUnitTypes().Where(w => w.IsBrirenexUnit == true).ToList();

        }

        /// <summary>
        /// The detail control is created and docked into detailPanel on the first call only. Every
        /// call then passes it the BRIRENEX profile derived from the given CD role config.
        /// </summary>
        public void ProfileChanged(CdRoleConfigItem CdRoleConfigItem)
        {
            cdRoleConfigItem = CdRoleConfigItem;
           

            // If a backoffice control does not exist - create it.
            if (shipmentDetailBundleControl == null)
            {
                shipmentDetailBundleControl = new ShipmentDetailBundleControl(new ShipmentDetailBundleControlConfiguration { MainForm = mainForm, Role = role, });
                shipmentDetailBundleControl.Parent = detailPanel;
                shipmentDetailBundleControl.Dock = DockStyle.Fill;
            }

            shipmentDetailBundleControl.ProfileChanged(configurationService.GetBrirenexRoleProfileFromCdRoleConfig(cdRoleConfigItem));

        }
        public void Rfl(int ExBrirovioId)
        {
            // Kept in a field so that the parameterless Rfl can reload the same transport later.
            exBrirovioId = ExBrirovioId;
            Rfl();

        }

        /// <summary>
        /// A ServiceException leaves the grid as it was, without logging. Any other exception goes
        /// to the main form's logger.
        /// </summary>
        private void Rfl()
        {
            try
            {
                var req = new ExternalTransportShipmentsSelectReq
                {
                    ExternalTransportId = exBrirovioId
                };
                var res = brirenexService.ExternalTransportShipmentsSelect(req);

                // Replacing the data source moves the current row, which raises CurrentChanged and
                // so schedules a detail refresh for the new first row.
                shipmentsBS.DataSource= res.Shipments;
            }
            catch (ServiceException ex)
            {

            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }

         
        }

        private void shipmentsBS_CurrentChanged(object sender, EventArgs e)
        {
            // Switching the timer off and on restarts its countdown. A quick run of row changes
            // therefore produces one tick, after the last change.
            detailsRfl.Enabled = false;
            detailsRfl.Enabled = true;

        }

        private void detailsRfl_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stopped at the start so that each restart gives exactly one tick.
                this.detailsRfl.Enabled = false;
                // With no current row, or a row of another type, the detail control keeps whatever
                // it last showed.
                if (!(shipmentsBS.Current is ExternalTransportShipmentDTO dto))
                {
                    return;
                }

                shipmentDetailBundleControl.Rfl(dto.ShipmentId);
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }
    }
}
