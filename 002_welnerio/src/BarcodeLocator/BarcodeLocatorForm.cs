using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using System.Windows.Forms;

namespace welnerio.BarcodeLocator
{
    /// <summary>
    /// Прозорец за търсене на баркод; за ролята, от която е отворен.
    /// </summary>
    public class BarcodeLocatorForm : XtraForm
    {
        private readonly IMainForm mainForm;
        private readonly RoleContainer role;

        public BarcodeLocatorForm(IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
            Text = "Търсене на баркод";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(360, 110);
            var label = new LabelControl { Text = "Баркод", Left = 12, Top = 16 };
            var barcodeEdit = new TextEdit { Left = 12, Top = 36, Width = 336 };
            var close = new SimpleButton { Text = "Затвори", DialogResult = DialogResult.Cancel, Left = 274, Top = 72 };
            Controls.AddRange(new Control[] { label, barcodeEdit, close });
            CancelButton = close;
        }
    }
}
