/*
 * Builds readable descriptions for document connectors. Each NDocConnectorDTO gets its type label
 * followed by its Id, and an NDocDTO gets all of its connectors' descriptions joined into
 * NDocTypeName. Both Resolve overloads write into the objects passed in, and when a lookup inside
 * them throws, they write an empty string instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using enolasoapclient.AldedorSvc;

namespace welnerio.LookupResolvers
{
    public class NDocConnectorTypesLookupResolver
    {
        public NDocConnectorTypes Code { get; set; }

        public string Name { get; set; }

        public static Dictionary<NDocConnectorTypes, string> GetResolverAsDictionary()
        {
            return dict;
        }

        /// <summary>
        /// This dictionary is static and shared, and GetResolverAsDictionary returns this same
        /// instance, so changes made through it alter later Resolve output.
        /// </summary>
        private static Dictionary<NDocConnectorTypes, string> dict = new Dictionary<NDocConnectorTypes, string>
                { 
                    { NDocConnectorTypes.MONEYACCOUNTING,   "МО"  },
                    { NDocConnectorTypes.INVOICE,   "фактура"},
                    { NDocConnectorTypes.COURSE,   "курс"},
                    { NDocConnectorTypes.CMR,   "пратка" },
                    { NDocConnectorTypes.NA,   ""},
                    { NDocConnectorTypes.RELEASEITEM,   "артикул"},
                    { NDocConnectorTypes.DELIVERY,  "документ за доставка"}, 
                    { NDocConnectorTypes.RECEIPT,   "поръчка за доставка"},
                    { NDocConnectorTypes.RELEASE,   "документ за експедиция"},
                    { NDocConnectorTypes.RELEASEORDER ,  "поръчка за експедиция"}
                };

        public static void Resolve(NDocConnectorDTO connector)
        {
            try
            {
                string customText = dict[connector.ConnectorType];
                // For example, a COURSE connector with Id 42 gets the COURSE label, a space, then
                // 42. NA maps to an empty label, which leaves a leading space before the Id.
                connector.Description = $"{customText} {connector.Id}";
            }
            catch 
            {
                // A connector type with no key in dict makes the indexer throw, which leaves
                // Description empty.
                connector.Description = "";
            }
        }

        public static void Resolve(NDocDTO NDoc)
        {
            try
            {
                // Null or empty Connectors are sent to the catch below, so NDocTypeName ends up
                // empty.
                if (NDoc.Connectors == null)
                    throw new Exception();

                if (NDoc.Connectors.Count == 0)
                    throw new Exception();

                // Each connector handles its own lookup failure, so one unknown type empties only
                // its own Description. With descriptions "A 1" and "", the join gives "A 1, ".
                foreach (NDocConnectorDTO conn in NDoc.Connectors)
                    Resolve(conn);

                NDoc.NDocTypeName = string.Join(", ", NDoc.Connectors.Select(s => s.Description) );
            }
            catch
            {
                NDoc.NDocTypeName = "";
            }
        }
    }
}
