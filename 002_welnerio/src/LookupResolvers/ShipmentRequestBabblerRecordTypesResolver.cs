/*
 * Gives display names for shipment request history record types, both as a list of type and name
 * rows and as a dictionary. ShipmentRequestHistoryFormat uses the dictionary to fill
 * RecordTypeName. Both forms hold the same nine pairs, some labels in English and some in
 * Bulgarian, and a change to one needs the same change to the other.
 */
using System.Collections.Generic;
using enolasoapclient.AldedorSvc;

namespace welnerio.LookupResolvers
{
    /// <summary>
    /// Each instance is one row that pairs a record type with its text.
    /// </summary>
    public class ShipmentRequestBabblerRecordTypesResolver
    {
        public ShipmentRequestBabblerRecordTypes RecordType { get; set; }
        public string RecordTypeName { get; set; }

        /// <summary>
        /// Returns a new list on every call, in the order shown. Some rows set RecordTypeName
        /// before RecordType, which changes nothing because each initializer assignment is
        /// independent.
        /// </summary>
        public static List<ShipmentRequestBabblerRecordTypesResolver> GetResolverAsList()
        {
            return new List<ShipmentRequestBabblerRecordTypesResolver>()
            {
                new ShipmentRequestBabblerRecordTypesResolver()
                {
                    // Read and Readed are separate values with different labels, so each needs its
                    // own row in both forms.
                    RecordType = ShipmentRequestBabblerRecordTypes.ChatPostByCustomerService,
                    RecordTypeName = "chat post customer service",
                },
                new ShipmentRequestBabblerRecordTypesResolver()
                {
                    RecordType = ShipmentRequestBabblerRecordTypes.ChatPostBySpeditor,
                    RecordTypeName = "chat post спедитор",
                },
                new ShipmentRequestBabblerRecordTypesResolver()
                {
                    RecordType = ShipmentRequestBabblerRecordTypes.Delete,
                    RecordTypeName = "изтриване",
                },
                new ShipmentRequestBabblerRecordTypesResolver()
                {
                    RecordType = ShipmentRequestBabblerRecordTypes.Feedback,
                    RecordTypeName = "feedback",
                },
                new ShipmentRequestBabblerRecordTypesResolver()
                {
                    RecordTypeName = "създаване",
                    RecordType = ShipmentRequestBabblerRecordTypes.Insert
                },
                new ShipmentRequestBabblerRecordTypesResolver()
                {
                    RecordTypeName = "промяна на статуса",
                    RecordType = ShipmentRequestBabblerRecordTypes.StatusChange
                },
                new ShipmentRequestBabblerRecordTypesResolver()
                {
                    RecordTypeName = "промяна",
                    RecordType = ShipmentRequestBabblerRecordTypes.Update
                },

                new ShipmentRequestBabblerRecordTypesResolver()
                {
                    RecordTypeName = "прочетено",
                    RecordType = ShipmentRequestBabblerRecordTypes.Read
                },
                new ShipmentRequestBabblerRecordTypesResolver()
                {
                    RecordTypeName = "четено",
                    RecordType = ShipmentRequestBabblerRecordTypes.Readed
                }
            };
        }

        /// <summary>
        /// ShipmentRequestHistoryFormat.Format indexes this dictionary directly. A record type with
        /// no key here makes Format throw KeyNotFoundException at that record, leaving the records
        /// before it filled and the ones after it untouched. Each call builds a new dictionary.
        /// </summary>
        public static Dictionary<ShipmentRequestBabblerRecordTypes, string> GetResolverAsDictionary()
        {
            return new Dictionary<ShipmentRequestBabblerRecordTypes, string>()
            {
                { ShipmentRequestBabblerRecordTypes.ChatPostByCustomerService,  "chat post customer service"},
                { ShipmentRequestBabblerRecordTypes.ChatPostBySpeditor, "chat post спедитор"},
                { ShipmentRequestBabblerRecordTypes.Delete, "изтриване"},
                { ShipmentRequestBabblerRecordTypes.Feedback, "feedback"},
                { ShipmentRequestBabblerRecordTypes.Insert, "създаване"},
                { ShipmentRequestBabblerRecordTypes.StatusChange, "промяна на статуса"},
                { ShipmentRequestBabblerRecordTypes.Update, "промяна"},
                { ShipmentRequestBabblerRecordTypes.Read, "прочетено"},
                { ShipmentRequestBabblerRecordTypes.Readed, "четено"}
            };
        }
    }
}
