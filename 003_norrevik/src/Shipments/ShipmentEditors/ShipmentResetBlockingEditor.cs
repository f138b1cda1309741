using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;

namespace norrevik.Shipments.ShipmentEditors
{
    /// <summary>
    /// Takes the comment of a shipment blocking being lifted; OK writes it to ResetComment of the container.
    /// </summary>
    public class ShipmentResetBlockingEditor : PlainEditForm
    {
        private ShipmentBlockingContainer blocking;
        private MemoEdit commentEdit;

        public ShipmentResetBlockingEditor(ShipmentBlockingContainer Blocking)
        {
            blocking = Blocking;
            commentEdit = new MemoEdit { Dock = DockStyle.Fill, Text = blocking.ResetComment };
            Controls.Add(commentEdit);
            commentEdit.BringToFront();
            Text = "Отблокиране на пратка - коментар";
            ClientSize = new Size(460, 220);
        }

        protected override bool Accept()
        {
            blocking.ResetComment = commentEdit.Text;
            return true;
        }
    }
}
