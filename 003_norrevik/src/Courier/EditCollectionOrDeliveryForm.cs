/*
 * Lets the user pick one date and time and sends it as the actual pickup or delivery time for the
 * given courier schedule. The dialog holds a label and a date picker. Accept makes the server call
 * through a new service instance and returns true only if that call does not throw.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace norrevik.Courier
{
    /// <summary>
    /// Sets the actual time of collection or delivery (ATA/ATD) of the shipments of a courier
    /// schedule; sent on OK.
    /// </summary>
    public class EditCollectionOrDeliveryForm : PlainEditForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private CourierScheduleContainer schedule;
        private BrirenexRoleProfile profile;
        private DateTimePicker atadEdit;

        public EditCollectionOrDeliveryForm(IMainForm MainForm, RoleContainer Role, CourierScheduleContainer Schedule)
        {
            mainForm = MainForm;
            role = Role;
            schedule = Schedule;
            Controls.Add(new LabelControl { Text = "Време на вземане / доставка:", Location = new Point(12, 16) });
            // The custom format shows the day, month, year, hours and minutes but no seconds.
            // Value still carries the seconds of the picker's starting value, which is the current
            // time.
            atadEdit = new DateTimePicker { Location = new Point(12, 36), Width = 220, Format = DateTimePickerFormat.Custom, CustomFormat = "dd.MM.yyyy HH:mm" };
            Controls.Add(atadEdit);
            // The schedule must be non-null, because its courier name goes into the title.
            Text = string.Format("Вземане или доставка - {0}", schedule.CourierName);
            ClientSize = new Size(420, 120);
        }

        public void ProfileChanged(BrirenexRoleProfile Profile)
        {
            profile = Profile;
        }

        protected override bool Accept()
        {
            try
            {
                // The picker's value is sent without any check, and the form does not compare it
                // with the schedule's own times.
                new BrirenexService(mainForm, role, null).SetShipmentCourierPickupDeliveryATAD(new SetShipmentCourierPickupDeliveryATADRequest
                {
                    CourierScheduleId = schedule.CourierScheduleId,
                    ATAD = atadEdit.Value
                });
                return true;
            }
            catch (ServiceException) { return false; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
                return false;
            }
        }
    }
}
