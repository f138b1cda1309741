/*
 * Shows the server address the client is configured to use and the version the server reports.
 * Exec parents the panel into the given control, keeps mainForm and reads both values; the Refill
 * button reads them again. Shutdown disposes the panel.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace calverix.QuataZa.Inserts.Administrative
{
    /// <summary>
    /// Параметрите на сървъра, до които клиентът стига: адресът, на който е свързан, и версията, която сървърът
    /// съобщава (GetServerVersion); "Опресни" ги чете отново. Вложка на навигатора на QuataZa.
    /// </summary>
    public class ServerParametersControl : XtraUserControl, IQuataZaInsert
    {
        private IMainForm mainForm;
        private readonly LabelControl addressLabel = new LabelControl { Dock = DockStyle.Top, AutoSizeMode = LabelAutoSizeMode.None, Height = 22 };
        private readonly LabelControl versionLabel = new LabelControl { Dock = DockStyle.Top, AutoSizeMode = LabelAutoSizeMode.None, Height = 22 };
        private readonly SimpleButton btnRefill = new SimpleButton { Text = "Опресни", Dock = DockStyle.Top };

        public ServerParametersControl()
        {
            Controls.Add(versionLabel);
            // Adding the Top-docked controls in this order puts the button highest, then the
            // address, then the version.
            Controls.Add(addressLabel);
            Controls.Add(btnRefill);
            btnRefill.Click += (s, e) => Refill();
        }

        private void Refill()
        {
            try
            {
                using (var client = new IenolasvcClient())
                {
                    // The address comes from the client's endpoint, so it is set even when the
                    // server call on the next line fails; the version label then keeps its
                    // previous text.
                    addressLabel.Text = "Адрес на сървъра: " + client.Endpoint.Address.Uri;
                    versionLabel.Text = "Версия на сървъра: " + client.GetServerVersion();
                }
            }
            catch (Exception ex)
            {
                // Logging needs mainForm, which Exec sets before its own call to Refill.
                mainForm.GetLogger().LogException("ServerParametersControl.Refill", ex, true);
            }
        }

        public void Exec(object Parent, IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            this.Parent = (Control)Parent;
            this.Dock = DockStyle.Fill;
            this.BringToFront();
            Refill();
        }

        public void Shutdown()
        {
            Dispose();
        }
    }
}
