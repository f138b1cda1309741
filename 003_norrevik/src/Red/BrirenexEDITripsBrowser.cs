/*
 * An abstract module window that picks one of the role's road profiles and a months-back span,
 * then lists that profile's EDI trips in a control supplied by a subclass. On Load, the profiles
 * from the role config fill the combo and the first is selected, which fires ProfileChanged. On
 * the first selection that handler creates the trips list through CreateTripsList; on later ones
 * it hands the new profile to the existing list; in both cases it then refreshes. A refresh
 * filters by the profile's EDI peer id and the chosen months back. The two subclasses only pick
 * the import or export list and cast to it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using welnerio.Extentions;
using norrevik.Red.Export;
using norrevik.Red.Import;

namespace norrevik.Red
{
    /// <summary>
    /// Module window with the EDI trips of one road profile of the role: the profile and how many
    /// months back to list are chosen at the top, the trips list with the truck details fills the
    /// rest. The incoming and outgoing browsers differ only in the list they host.
    /// </summary>
    public abstract class BrirenexEDITripsBrowser : XtraForm
    {
        protected IMainForm mainForm;
        protected RoleContainer role;
        private ComboBox profilesEdit;
        private NumericUpDown monthsBackEdit;
        /// <summary>
        /// Created lazily on the first profile selection and kept for the life of the window; it is
        /// null until then, which Rfl checks.
        /// </summary>
        private Control tripsList;

        protected BrirenexEDITripsBrowser(IMainForm MainForm, RoleContainer Role, string Title)
        {
            mainForm = MainForm;
            role = Role;
            var top = new Panel { Dock = DockStyle.Top, Height = 36 };
            top.Controls.Add(new LabelControl { Text = "Профил:", Location = new Point(8, 11) });
            profilesEdit = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(64, 7), Width = 260, DisplayMember = "Name" };
            top.Controls.Add(profilesEdit);
            top.Controls.Add(new LabelControl { Text = "Месеци назад:", Location = new Point(340, 11) });
            // The range is 1 to 120 whole months; the first refresh uses 1.
            monthsBackEdit = new NumericUpDown { Location = new Point(430, 7), Width = 60, Minimum = 1, Maximum = 120, Value = 1 };
            top.Controls.Add(monthsBackEdit);
            var btnRfl = new SimpleButton { Text = "Обнови", Location = new Point(504, 5), Size = new Size(90, 26) };
            // This button is the only way to apply a new months-back value, because the spinner
            // has no change handler of its own.
            btnRfl.Click += (s, e) => Rfl();
            top.Controls.Add(btnRfl);
            // Setting SelectedIndex in Load raises this event, and that is what builds and fills
            // the list the first time.
            profilesEdit.SelectedIndexChanged += (s, e) => ProfileChanged();
            Controls.Add(top);
            ClientSize = new Size(1200, 760);
            Text = Title;
            Load += new EventHandler(BrirenexEDITripsBrowser_Load);
        }

        /// <summary>
        /// Called once per window, with the profile selected at that moment.
        /// </summary>
        protected abstract Control CreateTripsList(BrirenexRoleProfile Profile);
        protected abstract void ProfileChanged(Control TripsList, BrirenexRoleProfile Profile);
        protected abstract void Rfl(Control TripsList, AldedorListRestriction ListRestriction);

        private void BrirenexEDITripsBrowser_Load(object sender, EventArgs e)
        {
            try
            {
                // On a service failure the combo stays empty, so no list is ever built; other
                // errors are logged.
                BrirenexRoleConfig config = new ConfigurationService(mainForm, role).LoadBrirenexRoleConfig();
                foreach (BrirenexRoleProfile profile in config.Profiles)
                    profilesEdit.Items.Add(profile);
                // With no profiles nothing is selected, the event never fires, and the window
                // keeps only its top bar.
                if (profilesEdit.Items.Count > 0)
                    profilesEdit.SelectedIndex = 0;
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void ProfileChanged()
        {
            BrirenexRoleProfile profile = profilesEdit.SelectedItem as BrirenexRoleProfile;
            if (profile == null)
                return;
            // Later selections reuse the same list control and only pass it the new profile.
            if (tripsList == null)
            {
                tripsList = CreateTripsList(profile);
                tripsList.Dock = DockStyle.Fill;
                // BringToFront moves the fill control to the front of the z-order, so it docks
                // last: the top panel keeps its strip and the list fills the rest.
                Controls.Add(tripsList);
                tripsList.BringToFront();
            }
            else
                ProfileChanged(tripsList, profile);
            // The refresh follows both branches, so each profile change reloads the trips at once.
            Rfl();
        }

        /// <summary>Lists the trips of the chosen profile's EDI peer for the chosen months back.</summary>
        private void Rfl()
        {
            BrirenexRoleProfile profile = profilesEdit.SelectedItem as BrirenexRoleProfile;
            // A profile without an EDI profile or peer gets no refresh from this call.
            if (tripsList == null || profile == null || profile.EDIProfile == null || profile.EDIProfile.EDIPeer == null)
                return;
            AldedorListRestriction restriction = new AldedorListRestriction().Normalize();
            // The peer-id condition narrows the trips to this profile's EDI partner; the
            // MonthsBack type makes the count below apply.
            restriction.FilterConditions.Add(new AldedorListRestrictionFilterCondition { FieldName = "PeerId", FieldValue = profile.EDIProfile.EDIPeer.PeerId });
            restriction.RestrictionType = AldedorEnumsAldedorListRestrictions.MonthsBack;
            // The spinner allows only whole values from 1 to 120, so the decimal-to-int cast loses
            // nothing; for example, 3 gives MonthsBack = 3.
            restriction.MonthsBack = (int)monthsBackEdit.Value;
            Rfl(tripsList, restriction);
        }
    }

    /// <summary>Incoming EDI trips (imported as road courses with their shipments).</summary>
    public class BrirenexEDIIncomingTripsBrowser : BrirenexEDITripsBrowser
    {
        public BrirenexEDIIncomingTripsBrowser(IMainForm MainForm, RoleContainer Role) : base(MainForm, Role, "EDI - входящи курсове") { }

        protected override Control CreateTripsList(BrirenexRoleProfile Profile)
        {
            // The list is built with the profile current at creation; later profiles arrive
            // through ProfileChanged.
            return new ImportTripsListVerticalComponent(mainForm, role, Profile);
        }

        /// <summary>
        /// The cast holds because the base class only passes back the control that CreateTripsList
        /// returned.
        /// </summary>
        protected override void ProfileChanged(Control TripsList, BrirenexRoleProfile Profile)
        {
            ((ImportTripsListVerticalComponent)TripsList).ProfileChanged(Profile);
        }

        protected override void Rfl(Control TripsList, AldedorListRestriction ListRestriction)
        {
            ((ImportTripsListVerticalComponent)TripsList).Rfl(ListRestriction);
        }
    }

    /// <summary>Outgoing EDI trips (road courses exported to the partner).</summary>
    public class BrirenexEDIOutgoingTripsBrowser : BrirenexEDITripsBrowser
    {
        public BrirenexEDIOutgoingTripsBrowser(IMainForm MainForm, RoleContainer Role) : base(MainForm, Role, "EDI - изходящи курсове") { }

        protected override Control CreateTripsList(BrirenexRoleProfile Profile)
        {
            return new ExportTripsListVerticalComponent(mainForm, role, Profile);
        }

        protected override void ProfileChanged(Control TripsList, BrirenexRoleProfile Profile)
        {
            ((ExportTripsListVerticalComponent)TripsList).ProfileChanged(Profile);
        }

        protected override void Rfl(Control TripsList, AldedorListRestriction ListRestriction)
        {
            ((ExportTripsListVerticalComponent)TripsList).Rfl(ListRestriction);
        }
    }
}
