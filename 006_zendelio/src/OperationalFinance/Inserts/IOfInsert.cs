/*
 * Contract for components that Exec starts with a parent control and an accounting period, and
 * that take named commands with a parameter and a sender.
 */
using enolasoapclient.AldedorSvc;
using System.Windows.Forms;

namespace zendelio.OperationalFinance.Inserts
{
    public interface IOfInsert
    {
        void Exec(Control Parent, AccountingPeriodContainer AccountingPeriod);
        void ProcessCommand(string Command, object Param, object Sender);
    }
}
