/*
 * Shows the customer notification email control in its own centred window, filling the form. The
 * data is loaded on Load rather than in the constructor.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using calverix.QuataZa.Inserts.Common;

namespace calverix.QuataZa.Editors
{
    /// <summary>
    /// Адресите за известяване на клиентите, в отделен прозорец.
    /// </summary>
    public class CustomerNotificationEmailBrowser : XtraForm
    {
        public CustomerNotificationEmailBrowser(IMainForm MainForm, RoleContainer Role)
        {
            Text = "Адреси за известяване";
            Width = 1000;
            Height = 700;
            StartPosition = FormStartPosition.CenterParent;
            CustomerNotificationEmailControl emails = new CustomerNotificationEmailControl(MainForm, Role) { Dock = DockStyle.Fill };
            Controls.Add(emails);
            // Refill runs on Load, so the data is fetched just before the form is first shown, not
            // when it is created.
            Load += (s, e) => emails.Refill();
        }
    }
}
