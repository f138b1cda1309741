/*
 * Period filter kinds: one day, one month, a date range, or all.
 */
namespace welnerio.Utils
{
    public enum PeriodFilterItemTypes
    {
        Day,
        Month,
        FromDateToDate,
        All
    }
}
