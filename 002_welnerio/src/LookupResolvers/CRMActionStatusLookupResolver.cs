/*
 * Supplies Bulgarian labels for the six CRMActionStatusTypes values as a list of Status/StatusName
 * objects and as a code-keyed dictionary, both rebuilt on every call. The two methods hold the
 * same six pairs written in a different order, so a label change must be made in both places.
 */
using System.Collections.Generic;
using enolasoapclient.AldedorSvc;

namespace welnerio.LookupResolvers
{
    public class CRMActionStatusLookupResolver
    {
        public CRMActionStatusTypes Status { get; set; }

        public string StatusName { get; set; }

        /// <summary>
        /// List order is COMPLETE, DELETE, PLANED, CANCELED, NONE, To_do, and that is the order in
        /// which callers enumerating it see the entries. NONE gets a non-empty label rather than a
        /// blank.
        /// </summary>
        public static List<CRMActionStatusLookupResolver> GetResolverAsList()
        {
            List<CRMActionStatusLookupResolver> retList = new List<CRMActionStatusLookupResolver>()
            {
                new CRMActionStatusLookupResolver{ Status = CRMActionStatusTypes.COMPLETE,  StatusName   = "завършено"},
                new CRMActionStatusLookupResolver{ Status = CRMActionStatusTypes.DELETE,    StatusName   = "изтрито" },
                new CRMActionStatusLookupResolver{ Status = CRMActionStatusTypes.PLANED,    StatusName   = "планирано" },
                new CRMActionStatusLookupResolver{ Status = CRMActionStatusTypes.CANCELED,  StatusName   = "отменено" },
                new CRMActionStatusLookupResolver{ Status = CRMActionStatusTypes.NONE,      StatusName   = "регистрирано" },
                new CRMActionStatusLookupResolver{ Status = CRMActionStatusTypes.To_do,     StatusName   = "To do" }
            };

            return retList;
        }


        /// <summary>
        /// Looking up a status that is not among the six keys throws KeyNotFoundException. The
        /// dictionary's enumeration order is not a display order, so use the list when order
        /// matters.
        /// </summary>
        public static Dictionary<CRMActionStatusTypes, string> GetResolverAsDictionary()
        {
            return new Dictionary<CRMActionStatusTypes, string>
                { 
                    { CRMActionStatusTypes.COMPLETE,  "завършено" },
                    { CRMActionStatusTypes.CANCELED,  "отменено" },
                    { CRMActionStatusTypes.DELETE,    "изтрито" },
                    { CRMActionStatusTypes.PLANED,    "планирано" },
                    { CRMActionStatusTypes.NONE,      "регистрирано" },
                    { CRMActionStatusTypes.To_do,     "To do" }
                };
        }
    }
}
