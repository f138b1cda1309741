/*
 * Fills display fields of shipment request history records in place. Record type and old and new
 * status are resolved to names through the lookup dictionaries, and the letter flags in
 * UpdateSignature become a comma-joined list of changed areas.
 */
using enolasoapclient.AldedorSvc;
using welnerio.LookupResolvers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace welnerio.Formatters
{
    public static class ShipmentRequestHistoryFormat
    {
        /// <summary>
        /// The two dictionaries are built once per call. A type or status missing from them throws
        /// KeyNotFoundException and stops the loop, leaving earlier records filled and later ones
        /// untouched.
        /// </summary>
        public static void Format(List<ShipmentRequestBabblerContainer> Items)
        {
            Dictionary<ShipmentRequestBabblerRecordTypes, string> ldRecordType = ShipmentRequestBabblerRecordTypesResolver.GetResolverAsDictionary();
            Dictionary<ShipmentRequestStatusTypes, string> ldStatus = ShpmentRequestStatusLookupResolver.GetResolverAsDictionary();
            List<string> lsItems = new List<string>();

            foreach(ShipmentRequestBabblerContainer ch in Items)
            {
                ch.RecordTypeName = ldRecordType[ch.RecordType];
                ch.OldStatusName = ldStatus[ch.OldStatus];
                ch.NewStatusName = ldStatus[ch.NewStatus];

                // The buffer is shared across records, so it is cleared first to keep one record's
                // labels out of the next.
                lsItems.Clear();
                // Each letter is tested on its own, and labels keep the order A, B, C. For example
                // "CA" gives the A label then the C label, and no letters gives an empty string. A
                // null signature throws NullReferenceException.
                if (ch.UpdateSignature.Contains("A"))
                {
                    lsItems.Add("данни по запитване");
                }
                if (ch.UpdateSignature.Contains("B"))
                {
                    lsItems.Add("цени");
                }
                if (ch.UpdateSignature.Contains("C"))
                {
                    lsItems.Add("данни по заявка");
                }
                ch.UpdateSignatureText =  string.Join(",", lsItems.ToArray());

                
            }
        }
    }

    
}
