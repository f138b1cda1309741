/*
 * Asks for confirmation before taking back the assignment of a courier schedule, with a label that
 * names the schedule's courier. Accept sends only the schedule's id to the server through a new
 * service instance. It returns true only when that call does not throw.
 */
using System.Drawing;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace norrevik.Courier
{
    /// <summary>
    /// Takes back the assignment of a courier schedule: its shipments return to the unscheduled
    /// customers. Confirmed with OK.
    /// </summary>
    public class AssignCourierBackForm : PlainEditForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private CourierScheduleContainer schedule;
        private BrirenexRoleProfile profile;

        public AssignCourierBackForm(IMainForm MainForm, RoleContainer Role, CourierScheduleContainer Schedule)
        {
            mainForm = MainForm;
            role = Role;
            schedule = Schedule;
            // The schedule must be non-null, because its courier name is read while the label is
            // built.
            Controls.Add(new LabelControl { Text = string.Format("Отмяна на възлагането на {0}?", schedule.CourierName), Location = new Point(12, 16) });
            Text = "Отмяна на възлагане на куриер";
            ClientSize = new Size(420, 100);
        }

        public void ProfileChanged(BrirenexRoleProfile Profile)
        {
            profile = Profile;
        }

        /// <summary>
        /// A false result comes either from a ServiceException, which is not logged here, or from
        /// any other exception, which is first passed to the main form's logger.
        /// </summary>
        protected override bool Accept()
        {
            try
            {
                new BrirenexService(mainForm, role, null).AssignCourierToCustomerBack(new AssignCourierToCustomerBackRequest { CourierScheduleId = schedule.CourierScheduleId });
                return true;
            }
            catch (ServiceException) { return false; }
            catch (System.Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
                return false;
            }
        }
    }
}
