/*
 * Pairs each picking-document consolidation policy value with a Bulgarian description and returns
 * the pairs as a list.
 */
using System.Collections.Generic;
using enolasoapclient.AldedorSvc;

namespace welnerio.LookupResolvers
{
    public class BrirenexPickingDocumentConsolidationPolicyTypesLookup
    {
        /// <summary>
        /// The enum value is the key of each row; the name field holds only text.
        /// </summary>
        public BrirenexPickingDocumentConsolidationPolicyTypes BrirenexPickingDocumentConsolidationPolicyType { get; set; }
        public string BrirenexPickingDocumentConsolidationPolicyName { get; set; }

        /// <summary>
        /// Builds a new list on every call, so a caller may change it without affecting later
        /// calls. The order is fixed: many documents of many clients, many documents of one client,
        /// one client and one address, then one document per shipment.
        /// </summary>
        public static List<BrirenexPickingDocumentConsolidationPolicyTypesLookup> Create()
        {
            return new List<BrirenexPickingDocumentConsolidationPolicyTypesLookup>()
            {
                new BrirenexPickingDocumentConsolidationPolicyTypesLookup()
                {
                    // A policy value with no row here has no description, so a search of this list
                    // by value finds nothing for it.
                    BrirenexPickingDocumentConsolidationPolicyType = BrirenexPickingDocumentConsolidationPolicyTypes.ManyDocumentsManyClients,
                    BrirenexPickingDocumentConsolidationPolicyName = "Много документи на различни клиенти правят една пратка"
                },
                new BrirenexPickingDocumentConsolidationPolicyTypesLookup()
                {
                    BrirenexPickingDocumentConsolidationPolicyType = BrirenexPickingDocumentConsolidationPolicyTypes.ManyDocumentsOneClient,
                    BrirenexPickingDocumentConsolidationPolicyName = "Много документи на един клиент правят една пратка"
                },
                new BrirenexPickingDocumentConsolidationPolicyTypesLookup()
                {
                    BrirenexPickingDocumentConsolidationPolicyType = BrirenexPickingDocumentConsolidationPolicyTypes.ManyDocumentsOneClientOneLocation,
                    BrirenexPickingDocumentConsolidationPolicyName = "Много документи на един клиент за един адрес правят една пратка"
                },
                new BrirenexPickingDocumentConsolidationPolicyTypesLookup()
                {
                    BrirenexPickingDocumentConsolidationPolicyType = BrirenexPickingDocumentConsolidationPolicyTypes.OneDocumentOneShipments,
                    BrirenexPickingDocumentConsolidationPolicyName = "Един документ прави една пратка"
                }
            };
        }
    }
}
