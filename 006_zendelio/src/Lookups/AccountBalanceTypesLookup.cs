/*
 * Pairs values of the AccountBalanceTypes enum with Bulgarian display names for use as a lookup
 * list. Create is static and builds a new list on each call, so a caller can change its copy
 * without affecting any other caller.
 */
using System.Collections.Generic;

namespace zendelio.Lookups
{
    public class AccountBalanceTypesLookup
    {
        public enolasoapclient.AldedorSvc.AccountBalanceTypes AccountBalanceType { get; set; }
        public string AccountBalanceTypeName { get; set; }
        /// <summary>
        /// Returns five entries in a fixed order, starting with noneAccountBalanceType; a value
        /// that is not in this list has no display name here.
        /// </summary>
        public static List<AccountBalanceTypesLookup> Create()
        {
            return new List<AccountBalanceTypesLookup>()
            {
                new AccountBalanceTypesLookup{ AccountBalanceType = enolasoapclient.AldedorSvc.AccountBalanceTypes.noneAccountBalanceType, AccountBalanceTypeName = "няма отношение"},
                new AccountBalanceTypesLookup{ AccountBalanceType = enolasoapclient.AldedorSvc.AccountBalanceTypes.activeAccountBalanceType, AccountBalanceTypeName = "актив"},
                new AccountBalanceTypesLookup{ AccountBalanceType = enolasoapclient.AldedorSvc.AccountBalanceTypes.passiveAccountBalanceType, AccountBalanceTypeName = "пасив"},
                new AccountBalanceTypesLookup{ AccountBalanceType = enolasoapclient.AldedorSvc.AccountBalanceTypes.activepassiveAccountBalanceType, AccountBalanceTypeName = "актив/пасив"},
                new AccountBalanceTypesLookup{ AccountBalanceType = enolasoapclient.AldedorSvc.AccountBalanceTypes.correctiveAccountBalanceType, AccountBalanceTypeName = "коректив"}
            }; 
        }
    }
}
