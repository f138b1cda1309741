/*
 * Labels the three SbpCommItemTypes values for display as a new list or a new dictionary on each
 * call. Here the labels are the channel names themselves rather than translations.
 */
using System.Collections.Generic;
using enolasoapclient.AldedorSvc;

namespace welnerio.LookupResolvers
{
    public class SbpCommItemTypesLookupResolver
    {
        public SbpCommItemTypes Code { get; set; }

        public string Name { get; set; }

        public static List<SbpCommItemTypesLookupResolver> GetResolverAsList()
        {
            List<SbpCommItemTypesLookupResolver> retList = new List<SbpCommItemTypesLookupResolver>()
            {
                new SbpCommItemTypesLookupResolver{ Code = SbpCommItemTypes.email,   Name = "e-mail"},
                new SbpCommItemTypesLookupResolver{ Code = SbpCommItemTypes.SMS,   Name = "SMS"},
                new SbpCommItemTypesLookupResolver{ Code = SbpCommItemTypes.Viber,   Name = "Viber"}
            };

            return retList;
        }

        /// <summary>
        /// The three keys mirror the list entries, and any other value throws KeyNotFoundException
        /// when indexed.
        /// </summary>
        public static Dictionary<SbpCommItemTypes, string> GetResolverAsDictionary()
        {
            return new Dictionary<SbpCommItemTypes, string>
                { 
                    { SbpCommItemTypes.email,   "e-mail"},
                    { SbpCommItemTypes.SMS,   "SMS" },
                    { SbpCommItemTypes.Viber,   "Viber"}
                };
        }
    }
}
