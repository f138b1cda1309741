/*
 * Gives Bulgarian labels for the five SbpCommTypes values, both as a list of Code/Name objects and
 * as a dictionary keyed by code. Both are newly built on each call and hold identical pairs in
 * identical order.
 */
using System.Collections.Generic;
using enolasoapclient.AldedorSvc;

namespace welnerio.LookupResolvers
{
    public class SbpCommTypesLookupResolver
    {
        public SbpCommTypes Code { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// OnNewShippingInvoiceNDoc stays in both the list and the dictionary, with label text
        /// marking it as deprecated, so records carrying this value still get a label.
        /// </summary>
        public static List<SbpCommTypesLookupResolver> GetResolverAsList()
        {
            List<SbpCommTypesLookupResolver> retList = new List<SbpCommTypesLookupResolver>()
            {
                new SbpCommTypesLookupResolver{ Code = SbpCommTypes.OnNewShippingInvoice,      Name = "нова фактура"},
                new SbpCommTypesLookupResolver{ Code = SbpCommTypes.OnNewShippingDocument,     Name = "нов транспортен документ"},
                new SbpCommTypesLookupResolver{ Code = SbpCommTypes.OnNewShippingInvoiceNDoc,  Name = "нова фактура или транспортни документи (depricated)"},
                new SbpCommTypesLookupResolver{ Code = SbpCommTypes.NotificationOutstandingPayment,      Name = "просрочени плащания"},
                new SbpCommTypesLookupResolver{ Code = SbpCommTypes.NewOrderToPartner,      Name = "поръчка към партньор"}
            };

            return retList;
        }

        /// <summary>
        /// Any SbpCommTypes value outside these five keys throws KeyNotFoundException when indexed,
        /// so add new values here and in GetResolverAsList together.
        /// </summary>
        public static Dictionary<SbpCommTypes, string> GetResolverAsDictionary()
        {
            return new Dictionary<SbpCommTypes, string>
                { 
                    { SbpCommTypes.OnNewShippingInvoice,      "нова фактура"},
                    { SbpCommTypes.OnNewShippingDocument,     "нов транспортен документ"},
                    { SbpCommTypes.OnNewShippingInvoiceNDoc,  "нова фактура или транспортни документи (depricated)"},
                    { SbpCommTypes.NotificationOutstandingPayment,      "просрочени плащания"},
                    { SbpCommTypes.NewOrderToPartner,      "поръчка към партньор"}
                };
        }
    }
}
