/*
 * Pairs each list-restriction enum value with its Bulgarian display text. GetResolverAsList builds
 * a fresh two-item list on every call, so callers may change it freely.
 */
using enolasoapclient.AldedorSvc;
using System.Collections.Generic;

namespace welnerio.LookupResolvers
{
    public class EnolaListRestrictionsLookupResolver
    {
        public AldedorEnumsAldedorListRestrictions ListRestriction { get; set; }
        public string ListRestrictionName { get; set; }

        /// <summary>
        /// Only Months and DateInterval are listed, so a value not listed here has no display text.
        /// </summary>
        public static List<EnolaListRestrictionsLookupResolver> GetResolverAsList()
        {
            return new List<EnolaListRestrictionsLookupResolver>{
                new EnolaListRestrictionsLookupResolver(){ListRestriction = AldedorEnumsAldedorListRestrictions.Months, ListRestrictionName = "месеци назад"},
                new EnolaListRestrictionsLookupResolver(){ListRestriction = AldedorEnumsAldedorListRestrictions.DateInterval, ListRestrictionName = "от дата до дата"}
            };
        }


    }
}
