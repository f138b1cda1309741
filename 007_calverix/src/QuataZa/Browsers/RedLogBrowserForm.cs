/*
 * Hosts the RED log browser control in its own window. The control is started in a fill-docked
 * panel with the given main form and role, and it is shut down when the form closes.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using calverix.QuataZa.Inserts.Administrative;

namespace calverix.QuataZa.Browsers
{
    /// <summary>
    /// Дневникът на RED в отделен прозорец, над същата сесия и роля.
    /// </summary>
    public class RedLogBrowserForm : XtraForm
    {
        private RedLogBrowserControl browser = new RedLogBrowserControl();

        public RedLogBrowserForm(IMainForm MainForm, RoleContainer Role)
        {
            Text = "Дневник RED";
            Width = 1200;
            Height = 800;
            Panel host = new Panel { Dock = DockStyle.Fill };
            Controls.Add(host);
            browser.Exec(host, MainForm, Role);
            // Each form starts the browser once, in the constructor, and stops it once, here.
            FormClosed += (s, e) => browser.Shutdown();
        }
    }
}
