using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using norrevik.Red.Export;
using norrevik.Red.Import;

namespace norrevik.Red
{
    /// <summary>
    /// EDI trips of the current profile's peer in two tabs: incoming trips (import) and outgoing
    /// trips (export), each with its truck details beside the list. The lists are built on
    /// ComponentActivate, once the profile is known.
    /// </summary>
    public class RedEDIManagerComponent : XtraUserControl
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private BrirenexRoleProfile profile;
        private ImportTripsListVerticalComponent importTrips;
        private ExportTripsListVerticalComponent exportTrips;

        public RedEDIManagerComponent(IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
        }

        /// <summary>Builds the two lists on first use; later calls do nothing.</summary>
        public void ComponentActivate()
        {
            if (importTrips != null)
                return;
            importTrips = new ImportTripsListVerticalComponent(mainForm, role, profile) { Dock = DockStyle.Fill };
            exportTrips = new ExportTripsListVerticalComponent(mainForm, role, profile) { Dock = DockStyle.Fill };
            var tabs = new TabControl { Dock = DockStyle.Fill };
            var importPage = new TabPage("Входящи курсове");
            importPage.Controls.Add(importTrips);
            var exportPage = new TabPage("Изходящи курсове");
            exportPage.Controls.Add(exportTrips);
            tabs.TabPages.Add(importPage);
            tabs.TabPages.Add(exportPage);
            Controls.Add(tabs);
        }

        public void ProfileChanged(BrirenexRoleProfile Profile)
        {
            profile = Profile;
            if (importTrips == null)
                return;
            importTrips.ProfileChanged(profile);
            exportTrips.ProfileChanged(profile);
        }

        public void Rfl(AldedorListRestriction ListRestriction)
        {
            ComponentActivate();
            importTrips.Rfl(ListRestriction);
            exportTrips.Rfl(ListRestriction);
        }
    }
}
