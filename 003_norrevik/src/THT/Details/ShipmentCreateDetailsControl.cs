/*
 * Shows the governor GUID of a created shipment in a single label, parsed once in the constructor
 * from the item's State JSON.
 */
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using System.Windows.Forms;

namespace norrevik.THT.Details
{
    public partial class ShipmentCreateDetailsControl : XtraUserControl
    {
        private welnerio.IMainForm mainForm;
        private enolasoapclient.AldedorSvc.RoleContainer role;
        private enolasoapclient.AldedorSvc.ThtDtoA item;

        /// <summary>
        /// Declared at namespace level next to this control, and only ShipmentGovernorGuid is read
        /// from it.
        /// </summary>
        ShipmentCreateDetailsControlState state;

        public ShipmentCreateDetailsControl()
        {
            InitializeComponent();
        }

        public ShipmentCreateDetailsControl(welnerio.IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role, enolasoapclient.AldedorSvc.ThtDtoA Item)
        {
            InitializeComponent();
            this.mainForm = MainForm;
            this.role = Role;
            this.item = Item;
            
            // A failed parse or a null item is swallowed here. The next line then substitutes a
            // default state, so the label shows GOV: followed by nothing.
            try
            {
                this.state = JsonConvert.DeserializeObject<ShipmentCreateDetailsControlState>(item.State);
            }
            catch { }

            if (state == null) { state = new ShipmentCreateDetailsControlState(); }
            this.govEdit.Text = string.Format("GOV: {0}", state.ShipmentGovernorGuid);
        }

        private void govEdit_HyperlinkClick(object sender, DevExpress.Utils.HyperlinkClickEventArgs e)
        {

        }
    }
}
