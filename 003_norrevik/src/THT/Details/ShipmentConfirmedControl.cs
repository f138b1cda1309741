/*
 * Shows a read-only summary of a shipment confirmation: the constructor parses the item's State
 * JSON into a ShipmentConfirmedControlState and writes three label texts from it, and nothing
 * refreshes them later.
 */
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using System.Windows.Forms;

namespace norrevik.THT.Details
{
    public partial class ShipmentConfirmedControl : XtraUserControl
    {
        private welnerio.IMainForm mainForm;
        private enolasoapclient.AldedorSvc.RoleContainer role;
        private enolasoapclient.AldedorSvc.ThtDtoA item;
        ShipmentConfirmedControlState state;

        /// <summary>
        /// Leaves the labels with their designer placeholder text and leaves state null.
        /// </summary>
        public ShipmentConfirmedControl()
        {
            InitializeComponent();
        }

        public ShipmentConfirmedControl(welnerio.IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role, enolasoapclient.AldedorSvc.ThtDtoA Item)
        {
            InitializeComponent();
            this.mainForm = MainForm;
            this.role = Role;
            this.item = Item;

            // A null item, an unparseable State or any other throw lands in the empty catch and
            // leaves state null for the fallback below.
            try
            {
                this.state = JsonConvert.DeserializeObject<ShipmentConfirmedControlState>(item.State);
            }
            catch { }

            if (state == null) { state = new ShipmentConfirmedControlState(); }


            this.l1.Text = string.Format("Потвърдена пратка: {0}", state.ConfirmedShipmentGuid);
            this.l2.Text = string.Format("Хартиено потвърждение: {0}", state.CreateConformationDocument?"Да":"Не");
            // The GUID is shown only when the flag is true, so with the flag false and
            // DocumentGuid set the label still reads не е издадено.
            this.l3.Text = string.Format("Потвърждение: {0}", state.CreateConformationDocument ? state.DocumentGuid : "не е издадено");
        }
        
    }

    public class ShipmentConfirmedControlState
    {
        public string ConfirmedShipmentGuid { get; set; }
        public bool CreateConformationDocument { get; set; }
        public string DocumentGuid { get; set; }
    }
}
