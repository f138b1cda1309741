/*
 * Labels the CashOrBankAccountTypes values BANK and CASH for display, with NA mapped to an empty
 * string, in both a new list and a new dictionary on each call.
 */
using System.Collections.Generic;
using enolasoapclient.AldedorSvc;

namespace welnerio.LookupResolvers
{
    public class CashOrBankAccountTypesLookupResolver
    {
        public CashOrBankAccountTypes Code { get; set; }

        public string Name { get; set; }

        public static List<CashOrBankAccountTypesLookupResolver> GetResolverAsList()
        {
            List<CashOrBankAccountTypesLookupResolver> retList = new List<CashOrBankAccountTypesLookupResolver>()
            {
                new CashOrBankAccountTypesLookupResolver{ Code = CashOrBankAccountTypes.NA,   Name = ""},
                new CashOrBankAccountTypesLookupResolver{ Code = CashOrBankAccountTypes.BANK, Name = "банка" },
                new CashOrBankAccountTypesLookupResolver{ Code = CashOrBankAccountTypes.CASH, Name = "каса"}
            };

            return retList;
        }

        public static Dictionary<CashOrBankAccountTypes, string> GetResolverAsDictionary()
        {
            // A lookup of NA succeeds and returns an empty string, while codes outside the three
            // keys throw KeyNotFoundException.
            return new Dictionary<CashOrBankAccountTypes, string>
                { 
                    { CashOrBankAccountTypes.NA,   ""},
                    { CashOrBankAccountTypes.BANK,   "банка" },
                    { CashOrBankAccountTypes.CASH,   "каса"}
                };
        }
    }
}
