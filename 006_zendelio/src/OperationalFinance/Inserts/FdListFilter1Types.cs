/*
 * Filter choices for a list by payment state, with All as a fourth option.
 */
namespace zendelio.OperationalFinance.Inserts
{
    public enum FdListFilter1Types
    {
        NotPayed,
        Payed,
        Canceled,
        All
    }
}
