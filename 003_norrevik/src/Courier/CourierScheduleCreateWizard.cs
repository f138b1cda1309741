using System.Drawing;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace norrevik.Courier
{
    /// <summary>
    /// Chooses which courier schedule templates of the profile are used for the new day's
    /// schedule: the choice is written to the templates' IsSelected on OK; the caller creates the
    /// schedule.
    /// </summary>
    public class CourierScheduleCreateWizard : PlainEditForm
    {
        private BrirenexRoleProfile profile;
        private CheckedListBox templatesList;

        public CourierScheduleCreateWizard(IMainForm MainForm, RoleContainer Role, BrirenexRoleProfile Profile)
        {
            profile = Profile;
            templatesList = new CheckedListBox { Dock = DockStyle.Fill, DisplayMember = "Name", CheckOnClick = true };
            if (profile.CourierScheduleTemplates != null && profile.CourierScheduleTemplates.Schedules != null)
                foreach (Schedule schedule in profile.CourierScheduleTemplates.Schedules)
                    templatesList.Items.Add(schedule, schedule.IsSelected);
            Controls.Add(templatesList);
            templatesList.BringToFront();
            Text = "Създаване на куриерски график";
            ClientSize = new Size(420, 360);
        }

        protected override bool Accept()
        {
            for (int i = 0; i < templatesList.Items.Count; i++)
                ((Schedule)templatesList.Items[i]).IsSelected = templatesList.GetItemChecked(i);
            return true;
        }
    }
}
