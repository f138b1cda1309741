/*
 * Pairs each reservation mode for picking documents (automatic, manual or mixed) with its caption,
 * returning a new three-entry list on each call so callers can change it freely.
 */
using enolasoapclient.AldedorSvc;
using System.Collections.Generic;

namespace calverix.Utils
{
    public class WmsPickingDocumentReservationLookup
    {
        public WmsPickingDocumentReservationTypes Code { get; set; }
        public string Name { get; set; }

        public static List<WmsPickingDocumentReservationLookup> Create()
        {
            return new List<WmsPickingDocumentReservationLookup>()
            {
                new WmsPickingDocumentReservationLookup { Code = WmsPickingDocumentReservationTypes.Automatically , Name = "автоматично" },
                new WmsPickingDocumentReservationLookup { Code = WmsPickingDocumentReservationTypes.Manually      , Name = "ръчно" },
                new WmsPickingDocumentReservationLookup { Code = WmsPickingDocumentReservationTypes.Mixt          , Name = "смесено" },
            };
        }
    }
}
