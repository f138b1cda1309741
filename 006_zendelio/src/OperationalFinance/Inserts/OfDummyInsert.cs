using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;

namespace zendelio.OperationalFinance.Inserts
{
    /// <summary>
    /// The insert for a section that has no insert of its own: an empty page that ignores every
    /// command.
    /// </summary>
    public class OfDummyInsert : XtraUserControl, IOfInsert
    {
        public void Exec(Control Parent, AccountingPeriodContainer AccountingPeriod)
        {
            base.Parent = Parent;
            base.Dock = DockStyle.Fill;
            BringToFront();
        }

        public void ProcessCommand(string Command, object Param, object Sender)
        {
        }
    }
}
