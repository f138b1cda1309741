/*
 * Pairs each expiry-date reservation policy for picking documents with its caption, returning a
 * new four-entry list on each call. The options are no specific requirement, taking the date from
 * the shipping document, or reserving items by expiry order: the Fifo code takes the oldest expiry
 * date first and the Lifo code the newest.
 */
using enolasoapclient.AldedorSvc;
using System.Collections.Generic;

namespace calverix.Utils
{
    public class WmsPickingDocumentReservationPolicyExpieryDateLookup
    {
        public WmsPickingDocumentReservationPolicyExpieryDateTypes Code { get; set; }
        public string Name { get; set; }

        public static List<WmsPickingDocumentReservationPolicyExpieryDateLookup> Create()
        {
            return new List<WmsPickingDocumentReservationPolicyExpieryDateLookup>()
            {
                new WmsPickingDocumentReservationPolicyExpieryDateLookup { Code = WmsPickingDocumentReservationPolicyExpieryDateTypes.NoSelection        , Name = "без специфични изисквания" },
                new WmsPickingDocumentReservationPolicyExpieryDateLookup { Code = WmsPickingDocumentReservationPolicyExpieryDateTypes.FromPickDoc         , Name = "от документа за експедиция" },
                new WmsPickingDocumentReservationPolicyExpieryDateLookup { Code = WmsPickingDocumentReservationPolicyExpieryDateTypes.Fifo                , Name = "първо артикулите с най-стария срок на годност (FEFO)" },
                new WmsPickingDocumentReservationPolicyExpieryDateLookup { Code = WmsPickingDocumentReservationPolicyExpieryDateTypes.Lifo                , Name = "първо артикулите с най-новия срок на годност (LEFO)" },
            };
        }
    }
}
