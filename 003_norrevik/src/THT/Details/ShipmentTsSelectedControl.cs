/*
 * Shows a read-only summary of a selected opportunity: the constructor parses the item's State
 * JSON into ShipmentScheduleGenerateControlState and writes its four strings into four labels from
 * top to bottom.
 */
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using System.Windows.Forms;


namespace norrevik.THT.Details
{
    public partial class ShipmentTsSelectedControl : XtraUserControl
    {
        private welnerio.IMainForm mainForm;
        private enolasoapclient.AldedorSvc.RoleContainer role;
        private enolasoapclient.AldedorSvc.ThtDtoA item;
        /// <summary>
        /// Typed as ShipmentScheduleGenerateControlState, the class declared below, not as a type
        /// named after this control.
        /// </summary>
        ShipmentScheduleGenerateControlState state;


        public ShipmentTsSelectedControl()
        {
            InitializeComponent();
        }

        public ShipmentTsSelectedControl(welnerio.IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role, enolasoapclient.AldedorSvc.ThtDtoA Item)
        {
            InitializeComponent();
            this.mainForm = MainForm;
            this.role = Role;
            this.item = Item;

            // Any exception, including one from a null item, is caught and leaves state null for
            // the fallback that follows.
            try
            {
                this.state = JsonConvert.DeserializeObject<ShipmentScheduleGenerateControlState>(item.State);
            }
            catch { }

            if (state == null) { state = new ShipmentScheduleGenerateControlState(); }

            // Label order differs from property order: l1 gets the short name, l2 the full name,
            // l3 the description and l4 the GUID, and each shows empty if absent.
            this.l1.Text = string.Format("Схема: {0}", state.OpportunityShortName);
            this.l2.Text = string.Format("Възможност: {0}", state.OpportunityName);
            this.l3.Text = string.Format("Доп. данни: {0}", state.OpportunityDscr);
            this.l4.Text = string.Format("ID: {0}", state.OpportunityGuid);


        }
        
    }


    public class ShipmentScheduleGenerateControlState
    {
        public string OpportunityGuid { get; set; }
        public string OpportunityName { get; set; }
        public string OpportunityShortName { get; set; }
        public string OpportunityDscr { get; set; }

    }
}
