/*
 * Shows one trip in two columns of HTML-enabled labels on the first tab, with a shipments list on
 * the second tab that is created only when first needed. Rfl is the entry point: it stores the
 * trip, makes sure the list exists, passes the trip on to it, and then fills the labels.
 * ResetDataSourse blanks every label and clears the list if it has been created. Switching to the
 * second tab also creates the list, even before any trip has been loaded.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using welnerio;
using welnerio.Utils;
using enolasoapclient.AldedorSvc;

namespace norrevik.Red.Import
{
    public partial class ImportTruckDetailsComponent : XtraUserControl
    {
        /// <summary>
        /// Passed unchanged to the shipments list when it is created.
        /// </summary>
        private IMainForm mainForm;
        private enolasoapclient.AldedorSvc.RoleContainer role;
        /// <summary>
        /// Stays null until ShowImportShipmentsListHorizontal first runs, so every use must either
        /// check for null or call that method first.
        /// </summary>
        private ImportShipmentsListHorizontalComponent importShipmentsListHorizontal;
        /// <summary>
        /// The last trip given to Rfl; FormatDetails reads its members from here.
        /// </summary>
        private EDITrip eDITrip;

        /// <summary>
        /// Builds only the designed controls, so mainForm and role stay null, and a shipments list
        /// created from this instance receives null for both.
        /// </summary>
        public ImportTruckDetailsComponent()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to this() so the controls exist before the fields are set.
        /// </summary>
        public ImportTruckDetailsComponent(IMainForm MainForm, RoleContainer Role) : this()
        {
            mainForm = MainForm;
            role = Role;
        }

        /// <summary>
        /// Creates the list at most once. Setting Parent to xtraTabPage2 places it on the second
        /// tab, and later calls change nothing.
        /// </summary>
        private void ShowImportShipmentsListHorizontal()
        {
            if (importShipmentsListHorizontal == null)
            {
                importShipmentsListHorizontal = new ImportShipmentsListHorizontalComponent(mainForm, role);
                importShipmentsListHorizontal.Parent = xtraTabPage2;
                importShipmentsListHorizontal.Dock = DockStyle.Fill;
            }
        }

        /// <summary>
        /// The order matters here. The list must exist before its Rfl is called, and eDITrip must
        /// be set before FormatDetails reads it. A null trip fails in FormatDetails, because it
        /// reads members without checking.
        /// </summary>
        public void Rfl(EDITrip EDITrip)
        {
            eDITrip = EDITrip;
            ShowImportShipmentsListHorizontal();
            importShipmentsListHorizontal.Rfl(eDITrip);
            FormatDetails();
        }

        /// <summary>
        /// Fills rows one to seven in both columns and row eight only on the left; l1_09, l1_10 and
        /// l2_08 to l2_10 keep whatever text they had. Each value is passed to Misc.Normalize or
        /// Dates.FormatDate together with a gray HTML fallback text. The bold and color tags render
        /// because the labels allow HTML strings.
        /// </summary>
        private void FormatDetails()
        {
            l1_01.Text = string.Format("<b>Ком. референция: </b>{0}", eDITrip.TripId);
            l2_01.Text = string.Format("<b>Кореспондент: </b>{0}", Misc.Normalize(eDITrip.PeerId, "<color=Gray>не е посочен</color>"));
            l1_02.Text = string.Format("<b>Изпращач: </b>{0}", Misc.Normalize(eDITrip.Sender, "<color=Gray>не е посочен</color>"));
            l2_02.Text = string.Format("<b>Получател: </b>{0}", Misc.Normalize(eDITrip.Receiver, "<color=Gray>не е посочен</color>"));
            l1_03.Text = string.Format("<b>Реф. на изпращача: </b>{0}", Misc.Normalize(eDITrip.SenderTripReference, "<color=Gray>не е посочена</color>"));
            l2_03.Text = string.Format("<b>Реф. на полуателя: </b>{0}", Misc.Normalize(eDITrip.ReceiverTripReference, "<color=Gray>не е посочена</color>"));
            l1_04.Text = string.Format("<b>Тов. номер/дата: </b>{0} <b>от дата: </b> {1}", Misc.Normalize(eDITrip.BillNumber, "<color=Gray>не е посочена</color>"), Dates.FormatDate(eDITrip.BillDate, "<color=Gray>не е посочена</color>"));
            // The two registration plates are joined with "/" before being normalized as one
            // value.
            l2_04.Text = string.Format("<b>Транспортно средство: </b>{0}, <b>вид: </b> {1}, <b>нает от: </b> {2}, <b>рег. номер: </b> {3}", Misc.Normalize(eDITrip.VehicleTypeCode, "<color=Gray>не е посочено</color>"), Misc.Normalize(eDITrip.VehicleType, "<color=Gray>не е посочен</color>"), Misc.Normalize(eDITrip.HiredFromName, "<color=Gray>не е посочен</color>"), Misc.Normalize(Misc.StringsJoin("/", eDITrip.RegPlate1, eDITrip.RegPlate2), "<color=Gray>не е посочен</color>"));
            l1_05.Text = string.Format("<b>ETD: </b>{0}, <b>ATD: </b>{1}", Dates.FormatDate(eDITrip.ETD, "<color=Gray>не е посочена</color>"), Dates.FormatDate(eDITrip.RTD, "<color=Gray>не е посочена</color>"));
            l2_05.Text = string.Format("<b>ETA: </b>{0}", Dates.FormatDate(eDITrip.ETA, "<color=Gray>не е посочена</color>"));
            l1_06.Text = string.Format("<b>Създадена на: </b>{0}, <b>от: </b>{1}, <b>система: </b>{2}", Dates.FormatDate(eDITrip.CreatedAt, "<color=Gray>не е посочена</color>"), Misc.Normalize(eDITrip.CreatedByLoginId, "<color=Gray>не е посочено</color>"), Misc.Normalize(eDITrip.CreatedBySystemId, "<color=Gray>не е посоченa</color>"));
            l2_06.Text = string.Format("<b>Обработен на: </b>{0}, <b>от: </b>{1}, <b>система: </b>{2}", Dates.FormatDate(eDITrip.ProcessedAt, "<color=Gray>не е обработен</color>"), Misc.Normalize(eDITrip.ProcessedByLoginId, "<color=Gray>не е посочено</color>"), Misc.Normalize(eDITrip.ProcessedBySystemId, "<color=Gray>не е посоченa</color>"));
            l1_07.Text = string.Format("<b>Съобщен на: </b>{0}, <b>към: </b>{1}", Dates.FormatDate(eDITrip.AlertedAt, "<color=Gray>не е съобщен</color>"), Misc.Normalize(eDITrip.AlertedTo, "<color=Gray>не е посочено</color>"));
            l2_07.Text = string.Format("<b>Отказан на: </b>{0}, <b>от: </b>{1}, <b>система: </b>{2}", Dates.FormatDate(eDITrip.CanceledAt, "<color=Gray>не е обработен</color>"), Misc.Normalize(eDITrip.CanceledByLoginId, "<color=Gray>не е посочено</color>"), Misc.Normalize(eDITrip.CanceledBySystemId, "<color=Gray>не е посоченa</color>"));
            l1_08.Text = string.Format("<b>Финална информация предадена на: </b>{0}", Dates.FormatDate(eDITrip.AlertedAt, "<color=Gray>не е предадена</color>"));
        }

        /// <summary>
        /// Blanks all twenty labels, including those FormatDetails never sets. The list is reset
        /// only if it already exists, so this never creates it. eDITrip keeps the last trip.
        /// </summary>
        public void ResetDataSourse()
        {
            if (importShipmentsListHorizontal != null)
            {
                importShipmentsListHorizontal.ResetDataSourse();
            }
            l1_01.Text = "   ";
            l1_02.Text = "   ";
            l1_03.Text = "   ";
            l1_04.Text = "   ";
            l1_05.Text = "   ";
            l1_06.Text = "   ";
            l1_07.Text = "   ";
            l1_08.Text = "   ";
            l1_09.Text = "   ";
            l1_10.Text = "   ";

            l2_01.Text = "   ";
            l2_02.Text = "   ";
            l2_03.Text = "   ";
            l2_04.Text = "   ";
            l2_05.Text = "   ";
            l2_06.Text = "   ";
            l2_07.Text = "   ";
            l2_08.Text = "   ";
            l2_09.Text = "   ";
            l2_10.Text = "   ";
        }

        /// <summary>
        /// Showing the second tab creates the list if needed, but it receives a trip only through
        /// Rfl.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == xtraTabPage2) ShowImportShipmentsListHorizontal();
        }
    }
}
