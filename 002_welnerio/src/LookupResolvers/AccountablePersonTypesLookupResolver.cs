/*
 * Maps each AccountablePersonTypes value to its display text, in a new dictionary per call; apNone
 * maps to "N/A" rather than an empty string.
 */
using enolasoapclient.AldedorSvc;
using System.Collections.Generic;

namespace welnerio.LookupResolvers
{
    public class AccountablePersonTypesLookupResolver
    {
        public static Dictionary<AccountablePersonTypes, string> CreateAsDictionary()
        {
            Dictionary<AccountablePersonTypes, string> res = new Dictionary<AccountablePersonTypes, string>
            {
                {AccountablePersonTypes.apNone, "N/A" },
                {AccountablePersonTypes.apEmloyee, "служител" },
                {AccountablePersonTypes.apPerson, "физ. лице" },
                {AccountablePersonTypes.apCompany, "фирма" }
            };
            return res;
        }
    }
}
