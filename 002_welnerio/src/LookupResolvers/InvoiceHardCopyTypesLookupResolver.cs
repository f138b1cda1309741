/*
 * Lists labels for the two InvoiceHardCopyTypes values, FREIGHTSUMMARY and FREIGHTDETAIL, as
 * Code/Name objects.
 */
using System.Collections.Generic;
using enolasoapclient.AldedorSvc;

namespace welnerio.LookupResolvers
{
    public class InvoiceHardCopyTypesLookupResolver
    {
        public InvoiceHardCopyTypes Code { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Only a list form exists, and it is rebuilt on each call; there is no dictionary for
        /// lookup by code.
        /// </summary>
        public static List<InvoiceHardCopyTypesLookupResolver> GetResolverAsList()
        {
            List<InvoiceHardCopyTypesLookupResolver> retList = new List<InvoiceHardCopyTypesLookupResolver>()
            {
                new InvoiceHardCopyTypesLookupResolver{ Code = InvoiceHardCopyTypes.FREIGHTSUMMARY,     Name = "опростен"},
                new InvoiceHardCopyTypesLookupResolver{ Code = InvoiceHardCopyTypes.FREIGHTDETAIL,      Name = "детайлен" }
            };

            return retList;
        }

    }
}
