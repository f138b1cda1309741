using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace calverix.QuataZa.Inserts
{
    /// <summary>
    /// Празен панел: заема мястото на предишната вложка, докато е отворен модален редактор. Вложка на навигатора на QuataZa; Exec я поставя в панела, Shutdown я освобождава.
    /// </summary>
    public class Blank : XtraUserControl, IQuataZaInsert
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
