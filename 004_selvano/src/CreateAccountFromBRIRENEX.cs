using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace selvano
{
    /// <summary>
    /// Creating a CRM account from a BRIRENEX customer: the callers hand it nothing and read nothing
    /// back, so it is the plain dialog with its title and a close button.
    /// </summary>
    public class CreateAccountFromBRIRENEX : XtraForm
    {
        public CreateAccountFromBRIRENEX()
        {
            Text = "Клиент от BRIRENEX";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(360, 120);
            var btnClose = new SimpleButton { Text = "Затвори", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            Controls.Add(btnClose);
            CancelButton = btnClose;
        }
    }
}
