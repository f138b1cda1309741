/*
 * A picker for a transport line. The constructor builds a search box above a read-only grid, loads
 * the full line list once through MdoUtils, and binds the grid through a BindingSource. Filter
 * rebinds the grid to the lines whose destination contains the normalised search text. It runs on
 * every search-box change, on each SearchString assignment and at the end of the constructor. OK
 * or a double click closes with OK only while a row is current, and SelectedTransportLineId then
 * reads that row. A failed load leaves the list empty, so the dialog opens with no rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace selvano.ShipmentRequest
{
    /// <summary>
    /// Picks the BRIRENEX transport line a shipment request's shipment is made on: the lines of the
    /// module's list whose destination contains the search text (e.g. "DE-" or "-RO").
    /// </summary>
    public class MakeShipmentFromShipmentRequestForm : XtraForm
    {
        /// <summary>
        /// Starts empty and is replaced only by a successful load with non-null Lines, so Filter
        /// never works on null.
        /// </summary>
        List<BrirenexTransportLine> lines = new List<BrirenexTransportLine>();
        TextEdit searchEdit;
        BindingSource linesBindingSource;

        public MakeShipmentFromShipmentRequestForm(IMainForm MainForm, RoleContainer Role, CrmManagerConfig Config, int ShipmentRequestId)
        {
            Text = string.Format("Товарителница от запитване {0}", ShipmentRequestId);
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(480, 400);

            searchEdit = new TextEdit { Dock = DockStyle.Top };
            searchEdit.EditValueChanged += (s, e) => Filter();
            linesBindingSource = new BindingSource();
            var view = new GridView();
            var grid = new GridControl { Dock = DockStyle.Fill, MainView = view, DataSource = linesBindingSource };
            view.OptionsBehavior.Editable = false;
            view.Columns.AddVisible("LineName", "Линия");
            view.Columns.AddVisible("Destination", "Направление");
            // The check uses the binding source's current row, not the clicked spot, so any double
            // click in the grid accepts the current row if there is one.
            view.DoubleClick += (s, e) => { if (linesBindingSource.Current != null) DialogResult = DialogResult.OK; };

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var btnCancel = new SimpleButton { Text = "Отказ", DialogResult = DialogResult.Cancel };
            var btnOk = new SimpleButton { Text = "OK" };
            btnOk.Click += (s, e) => { if (linesBindingSource.Current != null) DialogResult = DialogResult.OK; };
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOk);
            Controls.Add(grid);
            Controls.Add(searchEdit);
            Controls.Add(buttons);
            CancelButton = btnCancel;

            try
            {
                var transportLines = new welnerio.Utils.MdoUtils(MainForm, Role).LoadMdo(new BrirenexTransportLines { SystemId = 20, ModuleId = 421, Authorized = true, Title = "Списък на транспортните линии" }, false) as BrirenexTransportLines;
                // A null result or null Lines keeps the empty list, and the final Filter then
                // binds nothing.
                if (transportLines != null && transportLines.Lines != null)
                    lines = transportLines.Lines;
            }
            catch (Exception ex)
            {
                MainForm.GetLogger().LogException("MakeShipmentFromShipmentRequestForm", ex, true);
            }
            Filter();
        }

        public string SearchString
        {
            get { return searchEdit.Text; }
            set { searchEdit.Text = value; Filter(); }
        }

        public int SelectedTransportLineId
        {
            get
            {
                var line = linesBindingSource.Current as BrirenexTransportLine;
                // Returns 0 when no row is current, for example after a search that matches no
                // destination.
                return line == null ? 0 : line.TransportLineId;
            }
        }

        void Filter()
        {
            // An empty search after normalising shows every line. A null destination is compared
            // as empty text, so that line appears only when the search is empty. Because the
            // comparison ignores case, a search of "ro" matches the destination "BG-RO".
            string text = welnerio.Utils.Misc.Normalize(searchEdit.Text);
            linesBindingSource.DataSource = lines.Where(l => text.Length == 0 || (l.Destination ?? "").IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0).ToList();
        }
    }
}
