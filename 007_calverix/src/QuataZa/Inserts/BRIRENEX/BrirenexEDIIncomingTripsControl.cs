/*
 * Lists incoming EDI trips from EDIService in the base record list and lets the user cancel the
 * current one after a yes/no prompt, then reloads the list. Errors from loading and cancelling go
 * to the logger instead of propagating.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Extentions;
using welnerio.Services;

namespace calverix.QuataZa.Inserts.BRIRENEX
{
    /// <summary>
    /// Входящите EDI бордера (EDITrip) на всички партньори; "Опресни" ги зарежда отново, "Анулиране" анулира
    /// избраното. Вложка на навигатора на QuataZa.
    /// </summary>
    public class BrirenexEDIIncomingTripsControl : RecordListPanel
    {
        private readonly SimpleButton btnCancelTrip = new SimpleButton { Text = "Анулиране", Dock = DockStyle.Left };

        /// <summary>
        /// The arguments pair each property name with its column heading.
        /// </summary>
        public BrirenexEDIIncomingTripsControl() : base("BillNumber", "Бордеро", "BillDate", "Дата", "CreatedAt", "Импортиран на",
            "CreatedBySystemId", "Модул", "CarrierName", "Превозвач", "CanceledAt", "Анулиран на")
        {
            top.Controls.Add(btnCancelTrip);
            // Child index 0 makes the button dock after the top panel's other children, so it
            // lines up next to whatever is already docked there.
            top.Controls.SetChildIndex(btnCancelTrip, 0);
            btnCancelTrip.Click += (s, e) => CancelTrip();
        }

        protected override void Refill()
        {
            try
            {
                itemsBS.DataSource = new EDIService(mainForm, role).GetIncomingTrips(new AldedorListRestriction().Normalize());
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("BrirenexEDIIncomingTripsControl.Refill", ex, true);
            }
        }

        private void CancelTrip()
        {
            var trip = itemsBS.Current as EDITrip;
            // Nothing happens when no row is current or the current item is not an EDITrip.
            if (trip == null) return;
            if (XtraMessageBox.Show(string.Format("Бордеро {0} ще бъде анулирано. Моля потвърдете.", trip.BillNumber), "Анулиране на бордеро", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                new EDIService(mainForm, role).CancelIncomingTrip(trip.TripId);
                // Reloading shows the trip's new state; it is skipped when the cancel throws.
                Refill();
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("BrirenexEDIIncomingTripsControl.CancelTrip", ex, true);
            }
        }
    }
}
