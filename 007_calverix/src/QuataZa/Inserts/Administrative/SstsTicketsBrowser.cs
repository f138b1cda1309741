using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace calverix.QuataZa.Inserts.Administrative
{
    /// <summary>
    /// Заявките (тикетите) на потребителя към поддръжката (SSTS). Клиентът няма услуга за списъка им, затова
    /// вложката отваря браузъра на програмата за тях (IMainForm.ExecSstsUserTicketBrowser). Вложка на навигатора на QuataZa.
    /// </summary>
    public class SstsTicketsBrowser : XtraUserControl, IQuataZaInsert
    {
        private IMainForm mainForm;
        private readonly SimpleButton btnOpenTickets = new SimpleButton { Text = "Заявки към поддръжката (SSTS)", Dock = DockStyle.Top };

        public SstsTicketsBrowser()
        {
            Controls.Add(btnOpenTickets);
            btnOpenTickets.Click += (s, e) => OpenTickets();
        }

        private void OpenTickets()
        {
            try
            {
                mainForm.ExecSstsUserTicketBrowser();
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("SstsTicketsBrowser.OpenTickets", ex, true);
            }
        }

        public void Exec(object Parent, IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            this.Parent = (Control)Parent;
            this.Dock = DockStyle.Fill;
            this.BringToFront();
        }

        public void Shutdown()
        {
            Dispose();
        }
    }
}
