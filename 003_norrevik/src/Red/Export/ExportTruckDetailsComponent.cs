/*
 * Shows one trip in a two-tab user control. Rfl stores the trip, makes sure the shipments list on
 * the second tab exists and passes the trip to it, then writes the trip's fields into the
 * HTML-enabled labels of the first tab's two columns. The shipments list is created lazily, either
 * by Rfl or when the second tab is first selected, and is created only once. ResetDataSourse
 * blanks all twenty labels and resets the list if it exists, ready for the next trip.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.Utils.Drawing;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using enolasoapclient.AldedorSvc;
using welnerio.Utils;
using welnerio;
using DevExpress.Data;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid.Rows;

namespace norrevik.Red.Export
{
    public partial class ExportTruckDetailsComponent : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Host form and role, handed unchanged to the shipments list when it is created; both stay
        /// null if the parameterless constructor was used.
        /// </summary>
        private welnerio.IMainForm mainForm;
        private enolasoapclient.AldedorSvc.RoleContainer role;
        /// <summary>
        /// Null until first needed; once created it stays parented to the second tab and is reused
        /// for every later trip.
        /// </summary>
        private ExportShipmentsListHorizontalComponent exportShipmentsListHorizontal;
        /// <summary>
        /// Trip last passed to Rfl; FormatDetails reads only this field, and ResetDataSourse leaves
        /// it set.
        /// </summary>
        private enolasoapclient.AldedorSvc.EDITrip eDITrip;

        /// <summary>
        /// Leaves mainForm and role null, so a shipments list created later gets null for both.
        /// </summary>
        public ExportTruckDetailsComponent()
        {
            InitializeComponent();
        }

        public ExportTruckDetailsComponent(welnerio.IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role)
        {
            InitializeComponent();
            this.mainForm = MainForm;
            this.role = Role;
        }
        void ShowImportShipmentsListHorizontal()
        {
            // The null check makes repeated calls from Rfl and from tab switches build the list
            // only once.
            if (exportShipmentsListHorizontal == null)
            {
                this.exportShipmentsListHorizontal = new ExportShipmentsListHorizontalComponent(mainForm, role);
                // Setting Parent adds the list to the second tab's controls, and Fill docking
                // makes it take the whole page.
                exportShipmentsListHorizontal.Parent = this.xtraTabPage2;
                exportShipmentsListHorizontal.Dock = System.Windows.Forms.DockStyle.Fill;
            }
        }
        /// <summary>
        /// Order matters: the trip is stored before FormatDetails reads it, and the list is created
        /// before its Rfl is called, which would otherwise fail on a null reference.
        /// </summary>
        public void Rfl(enolasoapclient.AldedorSvc.EDITrip EDITrip)
        {
            this.eDITrip = EDITrip;
            ShowImportShipmentsListHorizontal();
            exportShipmentsListHorizontal.Rfl(this.eDITrip);
            this.FormatDetails();
        }
        private void FormatDetails()
        {
            // The trip id is inserted as is, while every other value is passed through
            // Misc.Normalize or Dates.FormatDate along with a gray HTML fallback string.
            this.l1_01.Text = string.Format("<b>Ком. референция: </b>{0}", this.eDITrip.TripId);
            this.l2_01.Text = string.Format("<b>Кореспондент: </b>{0}", Misc.Normalize(this.eDITrip.PeerId, "<color=Gray>не е посочен</color>"));
            this.l1_02.Text = string.Format("<b>Изпращач: </b>{0}", Misc.Normalize(this.eDITrip.Sender, "<color=Gray>не е посочен</color>"));
            this.l2_02.Text = string.Format("<b>Получател: </b>{0}", Misc.Normalize(this.eDITrip.Receiver, "<color=Gray>не е посочен</color>"));
            this.l1_03.Text = string.Format("<b>Реф. на изпращача: </b>{0}", Misc.Normalize(this.eDITrip.SenderTripReference, "<color=Gray>не е посочена</color>"));
            this.l2_03.Text = string.Format("<b>Реф. на полуателя: </b>{0}", Misc.Normalize(this.eDITrip.ReceiverTripReference, "<color=Gray>не е посочена</color>"));
            this.l1_04.Text = string.Format("<b>Тов. номер/дата: </b>{0} <b>от дата: </b> {1}", Misc.Normalize(this.eDITrip.BillNumber, "<color=Gray>не е посочена</color>"), Dates.FormatDate(this.eDITrip.BillDate, "<color=Gray>не е посочена</color>"));
            // The two registration plates are joined with a slash by Misc.StringsJoin, and that
            // result is then normalized against its own fallback.
            this.l2_04.Text = string.Format("<b>Транспортно средство: </b>{0}, <b>вид: </b> {1}, <b>нает от: </b> {2}, <b>рег. номер: </b> {3}", Misc.Normalize(this.eDITrip.VehicleTypeCode, "<color=Gray>не е посочено</color>"), Misc.Normalize(this.eDITrip.VehicleType, "<color=Gray>не е посочен</color>"), Misc.Normalize(this.eDITrip.HiredFromName, "<color=Gray>не е посочен</color>"), Misc.Normalize(Misc.StringsJoin("/", this.eDITrip.RegPlate1, this.eDITrip.RegPlate2), "<color=Gray>не е посочен</color>"));
            this.l1_05.Text = string.Format("<b>ETD: </b>{0}, <b>ATD: </b>{1}", Dates.FormatDate(this.eDITrip.ETD, "<color=Gray>не е посочена</color>"), Dates.FormatDate(this.eDITrip.RTD, "<color=Gray>не е посочена</color>"));
            this.l2_05.Text = string.Format("<b>ETA: </b>{0}", Dates.FormatDate(this.eDITrip.ETA, "<color=Gray>не е посочена</color>"));
            this.l1_06.Text = string.Format("<b>Създадена на: </b>{0}, <b>от: </b>{1}, <b>система: </b>{2}", Dates.FormatDate(this.eDITrip.CreatedAt, "<color=Gray>не е посочена</color>"), Misc.Normalize(this.eDITrip.CreatedByLoginId, "<color=Gray>не е посочено</color>"), Misc.Normalize(this.eDITrip.CreatedBySystemId, "<color=Gray>не е посоченa</color>"));
            this.l2_06.Text = string.Format("<b>Обработен на: </b>{0}, <b>от: </b>{1}, <b>система: </b>{2}", Dates.FormatDate(this.eDITrip.ProcessedAt, "<color=Gray>не е обработен</color>"), Misc.Normalize(this.eDITrip.ProcessedByLoginId, "<color=Gray>не е посочено</color>"), Misc.Normalize(this.eDITrip.ProcessedBySystemId, "<color=Gray>не е посоченa</color>"));
            this.l1_07.Text = string.Format("<b>Съобщен на: </b>{0}, <b>към: </b>{1}", Dates.FormatDate(this.eDITrip.AlertedAt, "<color=Gray>не е съобщен</color>"), Misc.Normalize(this.eDITrip.AlertedTo, "<color=Gray>не е посочено</color>"));
            this.l2_07.Text = string.Format("<b>Отказан на: </b>{0}, <b>от: </b>{1}, <b>система: </b>{2}", Dates.FormatDate(this.eDITrip.CanceledAt, "<color=Gray>не е обработен</color>"), Misc.Normalize(this.eDITrip.CanceledByLoginId, "<color=Gray>не е посочено</color>"), Misc.Normalize(this.eDITrip.CanceledBySystemId, "<color=Gray>не е посоченa</color>"));
            
            // FormatDetails writes l1_01 to l1_08 and l2_01 to l2_07; the remaining labels keep
            // whatever text they already had.
            this.l1_08.Text = string.Format("<b>Финална информация предадена на: </b>{0}", Dates.FormatDate(this.eDITrip.AlertedAt, "<color=Gray>не е предадена</color>"));
        }
        /// <summary>
        ///  reset to new data source
        /// </summary>
        public void ResetDataSourse()
        {
           
            // The list exists only after Rfl or after the second tab has been shown, so it is
            // reset only if it was created.
            if (exportShipmentsListHorizontal != null)
            {
                exportShipmentsListHorizontal.ResetDataSourse();
            }
            // Each of the twenty labels, including those FormatDetails never writes, is set to
            // three spaces so that no text from the previous trip stays on screen.
            this.l1_01.Text = "   ";
            this.l1_02.Text = "   ";
            this.l1_03.Text = "   ";
            this.l1_04.Text = "   ";
            this.l1_05.Text = "   ";
            this.l1_06.Text = "   ";
            this.l1_07.Text = "   ";
            this.l1_08.Text = "   ";
            this.l1_09.Text = "   ";
            this.l1_10.Text = "   ";
            this.l2_01.Text = "   ";
            this.l2_02.Text = "   ";
            this.l2_03.Text = "   ";
            this.l2_04.Text = "   ";
            this.l2_05.Text = "   ";
            this.l2_06.Text = "   ";
            this.l2_07.Text = "   ";
            this.l2_08.Text = "   ";
            this.l2_09.Text = "   ";
            this.l2_10.Text = "   ";
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Opening the second tab before any Rfl call creates an empty list, so the page is not
            // blank; the list gets data only on the next Rfl.
            if(this.xtraTabControl1.SelectedTabPage == this.xtraTabPage2)
            {
                ShowImportShipmentsListHorizontal();
            }
        }
    }
}
