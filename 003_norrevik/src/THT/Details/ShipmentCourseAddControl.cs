/*
 * Shows a read-only summary of a course added to a shipment. The constructor parses the item's
 * State JSON into ShipmentCourseAddControlState and falls back to an empty state when that fails
 * or yields null. It then fills four labels in a scrollable panel: the course into l1, the
 * schedule into l2, the list entries into l3, and the admin-mode flag with the Uac identity into
 * l4.
 */
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;


namespace norrevik.THT.Details
{
    public partial class ShipmentCourseAddControl : XtraUserControl
    {
        private welnerio.IMainForm mainForm;
        private enolasoapclient.AldedorSvc.RoleContainer role;
        private enolasoapclient.AldedorSvc.ThtDtoA item;
        ShipmentCourseAddControlState state;


        public ShipmentCourseAddControl()
        {
            InitializeComponent();
        }

        public ShipmentCourseAddControl(welnerio.IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role, enolasoapclient.AldedorSvc.ThtDtoA Item)
        {
            InitializeComponent();
            this.mainForm = MainForm;
            this.role = Role;
            this.item = Item;

            try
            {
                this.state = JsonConvert.DeserializeObject<ShipmentCourseAddControlState>(item.State);
            }
            catch { }

            if (state == null) { state = new ShipmentCourseAddControlState(); }

            this.l1.Text = string.Format("Курс: {0}", state.CourseInfo);
            this.l2.Text = string.Format("График: {0}", state.EventInfo);

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // A null list leaves l3 empty. Otherwise each entry gets its own line, with a break
            // after the last one as well, so ["A","B"] gives A, newline, B, newline.
            if (state.LupsInfo != null)
            {
                foreach (string linfo in state.LupsInfo)
                {
                    sb.AppendLine(linfo);
                }
            }

            this.l3.Text = sb.ToString();
            // UacUser and UacLogin are first joined with a comma and labelled Uac:. That result is
            // then joined with the admin-mode part, which reads ДА when OverrideMainRule is true
            // and не otherwise.
            this.l4.Text = welnerio.Utils.Misc.StringsJoin(", ", new string[] {

                welnerio.Utils.Misc.WithLabel( state.OverrideMainRule?"ДА":"не", "Адм. режим: "),
                welnerio.Utils.Misc.WithLabel( welnerio.Utils.Misc.StringsJoin(", ", new string[] { state.UacUser, state.UacLogin }), "Uac: ")

            });
        }
        
    }


    public class ShipmentCourseAddControlState
    {
        public bool OverrideMainRule { get; set; }
        public string UacLogin { get; set; }
        public string UacUser { get; set; }
        public string CourseInfo { get; set; }
        public string EventInfo { get; set; }
        public List<string> LupsInfo { get; set; }


    }
}
