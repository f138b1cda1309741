using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace calverix.QuataZa.Inserts.Accounting
{
    /// <summary>
    /// Условия за плащане. Вложка на навигатора на QuataZa; Exec я поставя в панела, Shutdown я освобождава.
    /// </summary>
    public class PaymentConditionsBrowser : XtraUserControl, IQuataZaInsert
    {
        public void Exec(object Parent, IMainForm MainForm, RoleContainer Role)
        {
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
