/*
 * Shows and edits one shipment's customs data. The constructor with parameters creates the
 * service, and Rfl(int) stores the shipment id and reloads the shipment. The loaded Customs object
 * then becomes the data of spCustomsBS, which feeds the bound editors and, through its
 * EadDocuments member, the documents grid. A ServiceException is swallowed and other exceptions
 * are logged.
 */
using welnerio.Services;
using System;

namespace norrevik.Airtransport.Parts
{
    public partial class ShipmentCustomsControl : DevExpress.XtraEditors.XtraUserControl
    {
        private welnerio.IMainForm mainForm;
        private enolasoapclient.AldedorSvc.RoleContainer role;
        private int shipmentId;
        private BrirenexService brirenexService;

        public ShipmentCustomsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rfl needs this constructor, since the parameterless one leaves the service and main form
        /// unset.
        /// </summary>
        public ShipmentCustomsControl(welnerio.IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            brirenexService = new BrirenexService(mainForm, role, null);
        }

        public void Rfl(int ShipmentId)
        {
            shipmentId = ShipmentId;
            Rfl();
        }

        private void Rfl()
        {
            try
            {
                var ShipGetRes = brirenexService.LoadShipment(
                    new enolasoapclient.AldedorSvc.SgLoadReq
                    {
                        ShipmentId = shipmentId,
                        ReturnContainer = false,
                        LoadObligations = false,
                    }
                );
                // Replacing the data source rebinds every editor and the grid at once.
                spCustomsBS.DataSource = ShipGetRes.Sg.Customs;
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        public void ResetDataSource()
        {
            spCustomsBS.Clear();
        }
    }
}
