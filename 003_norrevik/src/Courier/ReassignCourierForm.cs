/*
 * Moves shipments from the schedule given to the constructor to the schedule picked in the base
 * dialog. Exec sends both schedule ids in one request.
 */
using enolasoapclient.AldedorSvc;
using welnerio;

namespace norrevik.Courier
{
    /// <summary>
    /// Moves the shipments of a courier schedule to the picked courier schedule.
    /// </summary>
    public class ReassignCourierForm : CourierSchedulePickForm
    {
        private CourierScheduleContainer schedule;

        public ReassignCourierForm(IMainForm MainForm, RoleContainer Role, CourierScheduleContainer Schedule)
            : base(MainForm, Role, "Превъзлагане на куриер")
        {
            schedule = Schedule;
        }

        protected override void Exec(CourierScheduleContainer Picked)
        {
            // From is the schedule fixed at construction, and To is the schedule picked on OK.
            service.ReassingShipmentsToCourier(new ReassingShipmentsToCourierRequest { FromCourierScheduleId = schedule.CourierScheduleId, ToCourierScheduleId = Picked.CourierScheduleId });
        }
    }
}
