using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace norrevik.Shipments.ShipmentEditors
{
    /// <summary>
    /// Shipment editor opened from the cross-dock terminal. The terminal's role config carries the
    /// road profile, so the shipment goes through the same crud processor and editor as in the
    /// shipment manager. Call CreateNewShipment or LoadShipment, then ShowDialog; SavedShipmentId is
    /// the id of the shipment saved while the dialog was open, 0 when nothing was saved.
    /// </summary>
    public class ShipmentEditor2Form : XtraForm
    {
        private IMainForm mainForm;
        private ShipmentCrudProcessor processor;
        private int shipmentId;

        public int SavedShipmentId { get; private set; }

        public ShipmentEditor2Form(IMainForm MainForm, RoleContainer Role, CdRoleConfigItem CdRoleConfigItem)
        {
            mainForm = MainForm;
            BrirenexRoleProfile profile = new ConfigurationService(MainForm, Role).GetBrirenexRoleProfileFromCdRoleConfig(CdRoleConfigItem);
            processor = new ShipmentCrudProcessor(MainForm, Role, profile);
            Text = "Пратка";
            ShowInTaskbar = false;
            Opacity = 0;
            Shown += new EventHandler(ShipmentEditor2Form_Shown);
        }

        public void CreateNewShipment()
        {
            shipmentId = 0;
        }

        public void LoadShipment(int ShipmentId)
        {
            shipmentId = ShipmentId;
        }

        private void ShipmentEditor2Form_Shown(object sender, EventArgs e)
        {
            try
            {
                if (shipmentId == 0)
                    processor.CreateNewShipment();
                else
                    processor.EditShipment(shipmentId);
                if (processor.Governor != null && processor.Governor.ShipmentId > 0)
                    SavedShipmentId = processor.Governor.ShipmentId;
                DialogResult = SavedShipmentId > 0 ? DialogResult.OK : DialogResult.Cancel;
            }
            catch (ServiceException) { DialogResult = DialogResult.Cancel; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
                DialogResult = DialogResult.Cancel;
            }
            Close();
        }
    }
}
