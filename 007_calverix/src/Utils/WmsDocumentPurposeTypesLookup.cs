/*
 * Pairs each warehouse document purpose value with its caption, either as a new list or as a
 * dictionary keyed by the value. The dictionary is filled from Create, so an entry added to the
 * list also appears in the dictionary.
 */
using enolasoapclient.AldedorSvc;
using System.Collections.Generic;

namespace calverix.Utils
{
    /// <summary>
    /// Цел на склдовите документи
    /// </summary>
    public class WmsDocumentPurposeTypesLookup
    {
        public WmsDocumentPurposeTypes WmsDocumentPurposeType { get; set; }
        public string WmsDocumentPurposeTypeName { get; set; }

        public static List<WmsDocumentPurposeTypesLookup> Create()
        {
            return new List<WmsDocumentPurposeTypesLookup>()
            {
                new WmsDocumentPurposeTypesLookup { WmsDocumentPurposeType =  WmsDocumentPurposeTypes.Main ,     WmsDocumentPurposeTypeName =  "основен документ"},
                new WmsDocumentPurposeTypesLookup { WmsDocumentPurposeType =  WmsDocumentPurposeTypes.Correct , WmsDocumentPurposeTypeName =  "коригиращ документ"},
                new WmsDocumentPurposeTypesLookup { WmsDocumentPurposeType =  WmsDocumentPurposeTypes.Transfer , WmsDocumentPurposeTypeName =  "документ за трансфер"},
                new WmsDocumentPurposeTypesLookup { WmsDocumentPurposeType =  WmsDocumentPurposeTypes.Write ,    WmsDocumentPurposeTypeName =  "документ за отразяване на брак"},
            };
        }

        public static Dictionary<WmsDocumentPurposeTypes, string> CreateAsDictionary()
        {
            Dictionary<WmsDocumentPurposeTypes, string> result = new Dictionary<WmsDocumentPurposeTypes, string>();
            // Calls Create anew, so each dictionary is independent of earlier lists.
            foreach (WmsDocumentPurposeTypesLookup l in WmsDocumentPurposeTypesLookup.Create())
            {
                // Add throws ArgumentException if two entries share a purpose type; the four
                // values listed in Create are all distinct.
                result.Add(l.WmsDocumentPurposeType, l.WmsDocumentPurposeTypeName);
            }
            return result;
        }
    }
}
