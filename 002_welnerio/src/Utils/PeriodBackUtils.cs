/*
 * Converts a PeriodBackItem to an approximate number of days, counting a month as 30 days and a
 * year as 365.
 */
using enolasoapclient.AldedorSvc;

namespace welnerio.Utils
{
    public static class PeriodBackUtils
    {
        /// <summary>
        /// Unit codes are compared exactly, so "Day" is not recognized, and any other or null code
        /// gives 999999. For example, a Value of 2 with "month" gives 60.
        /// </summary>
        public static int GetDays(PeriodBackItem Item)
        {
            if (Item.MuCode == "day")
            {
                return Item.Value;
            }
            if (Item.MuCode == "month")
            {
                return Item.Value * 30;
            }
            if (Item.MuCode == "year")
            {
                return Item.Value * 365;
            }
            return 999999;
        }
    }
}
