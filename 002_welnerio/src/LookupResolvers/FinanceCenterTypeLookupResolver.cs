/*
 * Maps finance-center type codes, held as plain strings rather than an enum, to Bulgarian display
 * names. GetResolverAsList is the single source of the seven pairs, and GetResolverAsDictionary
 * rebuilds a lookup from it, so editing the list changes both results.
 */
using System.Collections.Generic;

namespace welnerio.LookupResolvers
{
    public class FinanceCenterTypeLookupResolver
    {
        public string FinanceCenterType { get; set; }

        public string FinanceCenterTypeName { get; set; }

        /// <summary>
        /// Returns a new list of seven items on each call, in the order shown.
        /// </summary>
        public static List<FinanceCenterTypeLookupResolver> GetResolverAsList()
        {
            return new List<FinanceCenterTypeLookupResolver>{
                new FinanceCenterTypeLookupResolver(){FinanceCenterType = "InternationalGroupageTransport", FinanceCenterTypeName = "международен транспорт групажни пратки"},
                new FinanceCenterTypeLookupResolver(){FinanceCenterType = "InternationalFTL", FinanceCenterTypeName = "международен транспорт комплектни камиони"},
                new FinanceCenterTypeLookupResolver(){FinanceCenterType = "DomesticTransport", FinanceCenterTypeName = "вътрешен транспорт"},
                new FinanceCenterTypeLookupResolver(){FinanceCenterType = "AirTransport", FinanceCenterTypeName = "авио транспорт"},
                new FinanceCenterTypeLookupResolver(){FinanceCenterType = "SeaTransport", FinanceCenterTypeName = "морски транспорт"},
                new FinanceCenterTypeLookupResolver(){FinanceCenterType = "CDWarehouse", FinanceCenterTypeName = "терминален склад"},
                new FinanceCenterTypeLookupResolver(){FinanceCenterType = "3PLWarehouse", FinanceCenterTypeName = "логистичен склад"},
            };
        }

        /// <summary>
        /// Keys use the default ordinal, case-sensitive string comparer, so "CDWarehouse" finds
        /// "терминален склад" but "cdwarehouse" does not.
        /// </summary>
        public static Dictionary<string, string> GetResolverAsDictionary()
        {
            var res = new Dictionary<string, string>();
            foreach (FinanceCenterTypeLookupResolver itm in GetResolverAsList())
                res[itm.FinanceCenterType] = itm.FinanceCenterTypeName;

            return res;
        }

        
    }
}
