/*
 * Shows a read-only summary of a copied shipment, built once in the constructor by parsing the
 * item's State JSON into two label texts.
 */
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using System.Windows.Forms;

namespace norrevik.THT.Details
{
    public partial class ShipmentCopiedDetailsControl : XtraUserControl
    {
        private welnerio.IMainForm mainForm;
        private enolasoapclient.AldedorSvc.RoleContainer role;
        private enolasoapclient.AldedorSvc.ThtDtoA item;

        /// <summary>
        /// Resolves to the ShipmentCopiedDetailsControlState nested inside this class, not to a
        /// namespace-level type.
        /// </summary>
        ShipmentCopiedDetailsControlState state;

        public ShipmentCopiedDetailsControl()
        {
            InitializeComponent();
        }

        public ShipmentCopiedDetailsControl(welnerio.IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role, enolasoapclient.AldedorSvc.ThtDtoA Item)
        {
            InitializeComponent();
            this.mainForm = MainForm;
            this.role = Role;
            this.item = Item;
            
            try
            {
                this.state = JsonConvert.DeserializeObject<ShipmentCopiedDetailsControlState>(item.State);
            }
            catch { }

            if (state == null) { state = new ShipmentCopiedDetailsControlState(); }
            this.govEdit.Text = string.Format("GOV: {0}", state.ShipmentGovernorGuid);
            // CopiedFromShipmentId is an int, so the default state shows 0 here. A missing GUID
            // above shows as nothing after GOV:.
            this.shipmentEdit.Text = string.Format("Реф. номер на пратка: {0}", state.CopiedFromShipmentId);
        }

    }
}
