/*
 * Defines two statistics modes, Positive and Negative, backed by the default values 0 and 1.
 */
namespace selvano.DW
{
    public enum StatisticsMode
    {
        Positive,
        Negative,
    }
}
