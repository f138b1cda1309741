/*
 * A thin wrapper that hosts the road EDI manager in the NE shell, built from the startup context's
 * main form and role, and forwards profile changes and refreshes to it.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio.NE;
using norrevik.Red;

namespace norrevik.NE.EDI
{
    /// <summary>
    /// The EDI trips of the line's EDI profile, incoming and outgoing, as in the road shipment
    /// manager.
    /// </summary>
    public class NE_RedEDIManagerComponent : XtraUserControl
    {
        private RedEDIManagerComponent redEDIManagerComponent;

        public NE_RedEDIManagerComponent(StartupContext StartupContext)
        {
            redEDIManagerComponent = new RedEDIManagerComponent(StartupContext.MainForm, StartupContext.Role) { Dock = DockStyle.Fill };
            Controls.Add(redEDIManagerComponent);
        }

        public void ProfileChanged(BrirenexRoleProfile Profile)
        {
            // The profile is stored before ComponentActivate, so on first activation the inner
            // trip lists are built with this profile.
            redEDIManagerComponent.ProfileChanged(Profile);
            redEDIManagerComponent.ComponentActivate();
        }

        public void Rfl(AldedorListRestriction ListRestriction)
        {
            redEDIManagerComponent.Rfl(ListRestriction);
        }
    }
}
