/*
 * Loads a shipment's transport units from the service into the grid's binding source and lets the
 * user regenerate them. Rfl(int) stores the shipment id and reloads, and the create button then
 * requests generation for that stored id and reloads. Only the two-argument constructor sets the
 * form, role and service, so Rfl and the button need it.
 */
#region Using directives
using System;
using DevExpress.XtraGrid.Views.Grid;
using welnerio;
using welnerio.Services;
using enolasoapclient.AldedorSvc;
using DevExpress.XtraEditors;

#endregion

namespace norrevik.Airtransport.Parts
{
	public partial class ShipmentTransportUnitsControl : XtraUserControl
	{
		private IMainForm mainForm;
		private RoleContainer role;
		/// <summary>
		/// Set only by Rfl(int) and zero until then, so clicking the button first sends shipment id
		/// 0.
		/// </summary>
		private int shipmentId;
        private BrirenexService brirenexService;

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
				// Any failure while loading clears the grid and is logged.
				transportUnitsBindingSource.DataSource = brirenexService.GetShipmentTransportUnitsA(shipmentId);
            }
			catch (Exception e1)
			{
				ResetDataSource();
				this.mainForm.GetLogger().LogException(e1.Message, e1, true);
			}
		}

		public void ResetDataSource()
		{
			transportUnitsBindingSource.Clear();
        }

        private void btnTransportUnitsCreate_Click(object sender, EventArgs e)
        {
            try
            {
                brirenexService.ShipmentTusFromTugsGenerate(new ShipmentTusFromTugsGenerateReq 
                {
                    ShipmentId = shipmentId, 
                    DeleteExisting = true, 
                });
                // Reached only when generation returns without throwing. A ServiceException is
                // swallowed without logging, any other exception is logged, and in both cases the
                // grid keeps its old rows.
                Rfl();
            }
            catch (ServiceException) { }
            catch (Exception e1)
            {
                this.mainForm.GetLogger().LogException(e1.Message, e1, true);
            }
        }
    }
}
