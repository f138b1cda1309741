/*
 * Supplies fixed option lists for how each tariff quantity is collected, plus a reverse lookup
 * from option code to display text. Each factory builds a new list on every call, so a caller may
 * change its list without affecting others. In each list exactly one entry has IsDefault set.
 * Codes repeat across lists. GetCollectionSchemeName keeps one text per code, and for FromDocument
 * that text differs from the texts used in the document-based lists.
 */
using System.Collections.Generic;

namespace calverix.QuataZa.Inserts.WMS.Config.Tarifs.CollectionSchemeLookups
{
    public class CslLookup
    {
       public string Code { set; get; }
       public string Name { set; get; }
       /// <summary>
       /// This is false unless set, so only the entry initialised with true counts as the default.
       /// </summary>
       public bool IsDefault { set; get; }
        public static List<CslLookup> CreateLookupHandlingPerWeight()
        {
            var lookup = new List<CslLookup>
            {
                new CslLookup {Code = "FromArticleDescription", Name = "от описанието на артикула", IsDefault = true},
                new CslLookup {Code = "FromUI", Name = "въвеждане от потребител" }
            };
            return lookup;
        }

        public static List<CslLookup> CreateLookupHandlingPerVolume()
        {
            var lookup = new List<CslLookup>
            {
                new CslLookup {Code = "FromArticleDescription", Name = "от описанието на артикула", IsDefault = true},
                new CslLookup {Code = "FromUI", Name = "въвеждане от потребител" }
            };
            return lookup;
        }

        /// <summary>
        /// Pallet handling offers only user entry, so its single item is also the default.
        /// </summary>
        public static List<CslLookup> CreateLookupHandlingPerPallet()
        {
            var lookup = new List<CslLookup>
            {
                new CslLookup {Code = "FromUI", Name = "въвеждане от потребител", IsDefault = true},
            };
            return lookup;
        }

        public static List<CslLookup> CreateLookupAdmPerOrderLine()
        {
            var lookup = new List<CslLookup>
            {
                new CslLookup {Code = "FromDocument", Name = "от тялото на документа", IsDefault = true},
            };
            return lookup ;
        }
        /// <summary>
        /// Uses the FromDocument code like the other document-based lists, but with a different
        /// display text.
        /// </summary>
        public static List<CslLookup> CreateLookupAdmPerDocCount()
        {
            var lookup = new List<CslLookup>
            {
                new CslLookup {Code = "FromDocument", Name = "от броя документи", IsDefault = true}
            };
            return lookup;
        }
        public static List<CslLookup> CreateLookupAdmPerArticleCount()
        {
            var lookup = new List<CslLookup>
            {
                new CslLookup {Code = "FromDocument", Name = "от тялото на документа", IsDefault =  true}
            };
            return lookup;
        }
        /// <summary>
        /// Storage per day defaults to FromReport and offers user entry as the alternative.
        /// </summary>
        public static List<CslLookup> CreateLookupStoragePerDay()
        {
            var lookup = new List<CslLookup>
            {
                new CslLookup {Code = "FromReport", Name = "от справка", IsDefault = true},
                new CslLookup {Code = "FromUI", Name = "въвеждане от потребител" }
            };
            return lookup;
        }

        public static List<CslLookup> CreateLookupCommissioning()
        {
            var lookup = new List<CslLookup>
            {
                new CslLookup { Code = "FromUI", Name = "въвеждане от потребител", IsDefault = true},
                new CslLookup { Code = "FromPickPack", Name = "от набиране и опаковане" }
            };
            return lookup;
        }

        /// <summary>
        /// The comparison is exact and case-sensitive. "FromPickPack" returns its text, while
        /// "frompickpack", null or any unknown code falls through to the final return of an empty
        /// string.
        /// </summary>
        public static string GetCollectionSchemeName(string CollectionSchemeCode)
        {
            if (CollectionSchemeCode == "FromArticleDescription") return "от описанието на артикула";
            if (CollectionSchemeCode == "FromUI") return "въвеждане от потребител";
            if (CollectionSchemeCode == "FromDocument") return "от документа";
            if (CollectionSchemeCode == "FromReport") return "от справка";
            if (CollectionSchemeCode == "FromPickPack") return "от набиране и опаковане";
            return "";
        }
    }
}
