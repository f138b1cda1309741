/*
 * Returns, on each call, a new three-entry list pairing each picking document reservation schema
 * with its caption: reservation by document, direct reservation, or mixed. Because each call
 * builds a new list, changes a caller makes do not reach other callers.
 */
using enolasoapclient.AldedorSvc;
using System.Collections.Generic;

namespace calverix.Utils
{
    /// <summary>
    /// Схема на резервиране в документ за набиране
    /// </summary>
    public class WmsPickingDocumentReservationSchemaLookup
    {
        public WmsPickingDocumentReservationSchemaTypes Code { get; set; }
        public string Name { get; set; }

        public static List<WmsPickingDocumentReservationSchemaLookup> Create()
        {
            return new List<WmsPickingDocumentReservationSchemaLookup>()
            {
                new WmsPickingDocumentReservationSchemaLookup { Code = WmsPickingDocumentReservationSchemaTypes.DocumentReservation , Name = "резервиране по документ" },
                new WmsPickingDocumentReservationSchemaLookup { Code = WmsPickingDocumentReservationSchemaTypes.DirectReservation   , Name = "директно резервиране" },
                new WmsPickingDocumentReservationSchemaLookup { Code = WmsPickingDocumentReservationSchemaTypes.Mixt                 , Name = "смесено" },
            };
        }
    }
}
