/*
 * Dialog that takes the comment for setting a shipment blocking and writes it into the given
 * container only when accepted.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;

namespace norrevik.Shipments.ShipmentEditors
{
    /// <summary>
    /// Takes the comment of a new shipment blocking; OK writes it to SetComment of the container.
    /// </summary>
    public class ShipmentSetBlockingEditor : PlainEditForm
    {
        private ShipmentBlockingContainer blocking;
        private MemoEdit commentEdit;

        public ShipmentSetBlockingEditor(ShipmentBlockingContainer Blocking)
        {
            blocking = Blocking;
            // The editor starts from the container's current SetComment, so reopening the dialog
            // shows the earlier text.
            commentEdit = new MemoEdit { Dock = DockStyle.Fill, Text = blocking.SetComment };
            Controls.Add(commentEdit);
            commentEdit.BringToFront();
            Text = "Блокиране на пратка - коментар";
            ClientSize = new Size(460, 220);
        }

        protected override bool Accept()
        {
            // Any text is accepted as it is, including an empty one.
            blocking.SetComment = commentEdit.Text;
            return true;
        }
    }
}
