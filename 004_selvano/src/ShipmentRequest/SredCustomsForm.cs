using System.Windows.Forms;

using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace selvano.ShipmentRequest
{
    /// <summary>
    /// The customs data of a shipment request's destination, edited in place (the caller reads them back
    /// from the same object when the form closes).
    /// </summary>
    public class SredCustomsForm : XtraForm
    {
        public SredCustomsForm(IMainForm MainForm, RoleContainer Role, object Destination)
        {
            Text = "Митнически данни";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(420, 420);
            var properties = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false, SelectedObject = Destination };
            var btnClose = new SimpleButton { Text = "Затвори", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(properties);
            Controls.Add(btnClose);
            AcceptButton = btnClose;
        }
    }
}
