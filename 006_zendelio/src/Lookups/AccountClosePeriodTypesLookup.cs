/*
 * Pairs values of the AccountClosePeriodTypes enum with Bulgarian display names for a lookup list.
 * Each call to Create builds a fresh list, so callers never share one instance.
 */
using System.Collections.Generic;

namespace zendelio.Lookups
{
    public class AccountClosePeriodTypesLookup
    {
        public enolasoapclient.AldedorSvc.AccountClosePeriodTypes AccountClosePeriodType { get; set; }
        public string AccountClosePeriodTypeName { get; set; }
        /// <summary>
        /// Returns four entries: noneAccountClosePeriodType first, then month, quarter and year, so
        /// a list bound in this order shows the periods from shortest to longest.
        /// </summary>
        public static List<AccountClosePeriodTypesLookup> Create()
        {
            return new List<AccountClosePeriodTypesLookup>()
            {
                new AccountClosePeriodTypesLookup{ AccountClosePeriodType = enolasoapclient.AldedorSvc.AccountClosePeriodTypes.noneAccountClosePeriodType, AccountClosePeriodTypeName = "не се приключва"},
                new AccountClosePeriodTypesLookup{ AccountClosePeriodType = enolasoapclient.AldedorSvc.AccountClosePeriodTypes.monthAccountClosePeriodType, AccountClosePeriodTypeName = "месец"},
                new AccountClosePeriodTypesLookup{ AccountClosePeriodType = enolasoapclient.AldedorSvc.AccountClosePeriodTypes.quarterAccountClosePeriodType, AccountClosePeriodTypeName = "тримесечие"},
                new AccountClosePeriodTypesLookup{ AccountClosePeriodType = enolasoapclient.AldedorSvc.AccountClosePeriodTypes.yearAccountClosePeriodType, AccountClosePeriodTypeName = "година"}
            }; 
        }
    }
}
