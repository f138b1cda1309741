/*
 * Edits or deletes a finance position passed as an ObligationContainer.
 */
using enolasoapclient.AldedorSvc;

namespace welnerio.Interfaces.GL
{
    public interface IFinancePositionEditor
    {
        void EditPosition(ObligationContainer FinancePosition);
        void DeletePosition(ObligationContainer FinancePosition);
    }
}
