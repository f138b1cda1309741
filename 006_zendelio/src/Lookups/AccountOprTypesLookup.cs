/*
 * Pairs values of the AccountOprTypes enum with Bulgarian display names for a lookup list; each
 * call to Create returns a new list.
 */
using System.Collections.Generic;

namespace zendelio.Lookups
{
    public class AccountOprTypesLookup
    {
        public enolasoapclient.AldedorSvc.AccountOprTypes AccountOprType { get; set; }
        public string AccountOprTypeName { get; set; }
        /// <summary>
        /// Returns four entries: noneAccountOprType first, then income, expense and the combined
        /// incomeorexpenseAccountOprType.
        /// </summary>
        public static List<AccountOprTypesLookup> Create()
        {
            return new List<AccountOprTypesLookup>()
            {
                new AccountOprTypesLookup{ AccountOprType = enolasoapclient.AldedorSvc.AccountOprTypes.noneAccountOprType, AccountOprTypeName = "няма отношение"},
                new AccountOprTypesLookup{ AccountOprType = enolasoapclient.AldedorSvc.AccountOprTypes.incomeAccountOprType, AccountOprTypeName = "приход"},
                new AccountOprTypesLookup{ AccountOprType = enolasoapclient.AldedorSvc.AccountOprTypes.expenseAccountOprType, AccountOprTypeName = "разход"},
                new AccountOprTypesLookup{ AccountOprType = enolasoapclient.AldedorSvc.AccountOprTypes.incomeorexpenseAccountOprType, AccountOprTypeName = "приход/разход"}
            }; 
        }
    }
}
