/*
 * Lists the given call list item destinations as check boxes and returns the ticked ones. OK
 * closes only when at least one is ticked; otherwise it warns and the form stays open. A null list
 * gives an empty box, so OK can then never succeed and only Cancel closes the form.
 * GetDestinations reads the ticks at the moment it is called, in the order the items were added.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace selvano.Complain
{
    /// <summary>
    /// Picks, out of a call list item's destinations, the ones the customer was lost for; OK closes with
    /// the checked ones in GetDestinations.
    /// </summary>
    public class CallListDestinationsForm : XtraForm
    {
        CheckedListBox destinationsList;

        public CallListDestinationsForm(IMainForm MainForm, List<CallListItemDestination> Destinations)
        {
            Text = "Загубени направления";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(400, 320);

            destinationsList = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            // Each destination object is itself the item, so the box shows its ToString text.
            if (Destinations != null)
                foreach (var d in Destinations) destinationsList.Items.Add(d);

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var btnCancel = new SimpleButton { Text = "Отказ", DialogResult = DialogResult.Cancel };
            var btnOk = new SimpleButton { Text = "OK" };
            btnOk.Click += (s, e) =>
            {
                if (destinationsList.CheckedItems.Count == 0)
                {
                    XtraMessageBox.Show("Моля изберете поне едно направление", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                DialogResult = DialogResult.OK;
            };
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOk);
            Controls.Add(destinationsList);
            Controls.Add(buttons);
            CancelButton = btnCancel;
        }

        public List<CallListItemDestination> GetDestinations()
        {
            // The cast holds because only CallListItemDestination objects were ever added.
            return destinationsList.CheckedItems.Cast<CallListItemDestination>().ToList();
        }
    }
}
