/*
 * Provides labels for the two CrmWeekCallListSourceItemsSearchTypes values as a list of
 * SearchType/SearchTypeName objects, with no dictionary form.
 */
using System.Collections.Generic;
using enolasoapclient.AldedorSvc;

namespace welnerio.LookupResolvers
{
    public class CrmWeekCallListSourceItemsSearchTypesLookupResolver
    {
        public CrmWeekCallListSourceItemsSearchTypes SearchType { get; set; }

        public string SearchTypeName { get; set; }

        /// <summary>
        /// LAST_MONTHS is listed before YEAR_AND_MONTH, and each call returns a new list that
        /// callers may modify freely.
        /// </summary>
        public static List<CrmWeekCallListSourceItemsSearchTypesLookupResolver> GetResolverAsList()
        {
            List<CrmWeekCallListSourceItemsSearchTypesLookupResolver> retList = new List<CrmWeekCallListSourceItemsSearchTypesLookupResolver>()
            {
                new CrmWeekCallListSourceItemsSearchTypesLookupResolver{ SearchType = CrmWeekCallListSourceItemsSearchTypes.LAST_MONTHS,  SearchTypeName   = "месеци назад"},
                new CrmWeekCallListSourceItemsSearchTypesLookupResolver{ SearchType = CrmWeekCallListSourceItemsSearchTypes.YEAR_AND_MONTH,    SearchTypeName   = "година и месец" }
            };

            return retList;
        }
    }
}
