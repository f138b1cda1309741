/*
 * Maps the two SbpSubjectBanTypes values, BlockingLoadingPrinting and BlockingTransport, to
 * Bulgarian labels, returned as a new list or a new dictionary on each call.
 */
using System.Collections.Generic;
using enolasoapclient.AldedorSvc;

namespace welnerio.LookupResolvers
{
    public class SbpSubjectBanTypesLookupResolver
    {
        public SbpSubjectBanTypes Code { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// BlockingLoadingPrinting comes first, and callers may change the returned list without
        /// affecting later calls.
        /// </summary>
        public static List<SbpSubjectBanTypesLookupResolver> GetResolverAsList()
        {
            List<SbpSubjectBanTypesLookupResolver> retList = new List<SbpSubjectBanTypesLookupResolver>()
            {
                new SbpSubjectBanTypesLookupResolver{ Code = SbpSubjectBanTypes.BlockingLoadingPrinting,   Name = "забрана за издаване от склад"},
                new SbpSubjectBanTypesLookupResolver{ Code = SbpSubjectBanTypes.BlockingTransport,         Name = "забрана за транспорт"}
            };

            return retList;
        }

        /// <summary>
        /// Only the two ban types are keys, so indexing with any other value throws
        /// KeyNotFoundException.
        /// </summary>
        public static Dictionary<SbpSubjectBanTypes, string> GetResolverAsDictionary()
        {
            return new Dictionary<SbpSubjectBanTypes, string>
                { 
                    { SbpSubjectBanTypes.BlockingLoadingPrinting,   "забрана за издаване от склад"},
                    { SbpSubjectBanTypes.BlockingTransport,         "забрана за транспорт"}
                };
        }
    }
}
