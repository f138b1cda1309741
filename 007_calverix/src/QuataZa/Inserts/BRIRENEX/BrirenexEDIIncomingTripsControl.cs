using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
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
    public class BrirenexEDIIncomingTripsControl : XtraUserControl, IQuataZaInsert
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private readonly BindingSource tripsBS = new BindingSource();
        private readonly GridControl tripsGrid = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView tripsView = new GridView();
        private readonly SimpleButton btnRefill = new SimpleButton { Text = "Опресни", Dock = DockStyle.Left };
        private readonly SimpleButton btnCancelTrip = new SimpleButton { Text = "Анулиране", Dock = DockStyle.Left };

        public BrirenexEDIIncomingTripsControl()
        {
            var top = new PanelControl { Dock = DockStyle.Top, Height = 26 };
            top.Controls.Add(btnCancelTrip);
            top.Controls.Add(btnRefill);
            tripsGrid.MainView = tripsView;
            tripsGrid.DataSource = tripsBS;
            tripsView.Columns.AddVisible("BillNumber", "Бордеро");
            tripsView.Columns.AddVisible("BillDate", "Дата");
            tripsView.Columns.AddVisible("CreatedAt", "Импортиран на");
            tripsView.Columns.AddVisible("CreatedBySystemId", "Модул");
            tripsView.Columns.AddVisible("CarrierName", "Превозвач");
            tripsView.Columns.AddVisible("CanceledAt", "Анулиран на");
            Controls.Add(tripsGrid);
            Controls.Add(top);
            btnRefill.Click += (s, e) => Refill();
            btnCancelTrip.Click += (s, e) => CancelTrip();
        }

        private void Refill()
        {
            try
            {
                tripsBS.DataSource = new EDIService(mainForm, role).GetIncomingTrips(new AldedorListRestriction().Normalize());
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("BrirenexEDIIncomingTripsControl.Refill", ex, true);
            }
        }

        private void CancelTrip()
        {
            var trip = tripsBS.Current as EDITrip;
            if (trip == null) return;
            if (XtraMessageBox.Show(string.Format("Бордеро {0} ще бъде анулирано. Моля потвърдете.", trip.BillNumber), "Анулиране на бордеро", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                new EDIService(mainForm, role).CancelIncomingTrip(trip.TripId);
                Refill();
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("BrirenexEDIIncomingTripsControl.CancelTrip", ex, true);
            }
        }

        public void Exec(object Parent, IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
            this.Parent = (Control)Parent;
            this.Dock = DockStyle.Fill;
            this.BringToFront();
            Refill();
        }

        public void Shutdown()
        {
            Dispose();
        }
    }
}
