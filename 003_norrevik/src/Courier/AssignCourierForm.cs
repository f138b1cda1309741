/*
 * Gives the base pick dialog a title that contains the customer's name. Exec sends the customer id
 * together with the id of the picked schedule.
 */
using enolasoapclient.AldedorSvc;
using welnerio;

namespace norrevik.Courier
{
    /// <summary>
    /// Assigns the unscheduled shipments of a customer to the picked courier schedule.
    /// </summary>
    public class AssignCourierForm : CourierSchedulePickForm
    {
        private CourierScheduleCustomerRecord record;

        /// <summary>
        /// Record must be non-null, because its customer name is read to build the title before the
        /// base constructor runs.
        /// </summary>
        public AssignCourierForm(IMainForm MainForm, RoleContainer Role, CourierScheduleCustomerRecord Record)
            : base(MainForm, Role, "Възлагане на куриер - " + Record.CustomerName)
        {
            record = Record;
        }

        protected override void Exec(CourierScheduleContainer Picked)
        {
            service.AssignCourierToCustomer(new AssignCourierToCustomerRequest { CustomerId = record.CustomerId, CourierScheduleId = Picked.CourierScheduleId });
        }
    }
}
