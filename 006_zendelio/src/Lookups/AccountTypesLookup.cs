/*
 * Pairs values of the AccountTypes enum with Bulgarian display names for a lookup list; each call
 * to Create builds a new list.
 */
using System.Collections.Generic;

namespace zendelio.Lookups
{
    public class AccountTypesLookup
    {
        public enolasoapclient.AldedorSvc.AccountTypes AccountType { get; set; }
        public string AccountTypeName { get; set; }
        /// <summary>
        /// Unlike the other lookups, this list has no "none" entry: its four entries start with
        /// activeAccountType and end with correctiveAccountType.
        /// </summary>
        public static List<AccountTypesLookup> Create()
        {
            return new List<AccountTypesLookup>()
            {
                new AccountTypesLookup{ AccountType = enolasoapclient.AldedorSvc.AccountTypes.activeAccountType, AccountTypeName = "активна"},
                new AccountTypesLookup{ AccountType = enolasoapclient.AldedorSvc.AccountTypes.passiveAccountType, AccountTypeName = "пасивна"},
                new AccountTypesLookup{ AccountType = enolasoapclient.AldedorSvc.AccountTypes.activepassiveAccountType, AccountTypeName = "активно-пасивна"},
                new AccountTypesLookup{ AccountType = enolasoapclient.AldedorSvc.AccountTypes.correctiveAccountType, AccountTypeName = "корективна"}
            }; 
        }
    }
}
