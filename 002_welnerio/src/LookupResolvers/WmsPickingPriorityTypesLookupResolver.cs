/*
 * Maps picking priority values to Bulgarian names and to integer icon indexes, in three forms: a
 * list of rows, a name dictionary and an icon-index dictionary. All three cover the same ten
 * values, Unknown, Immediately, Urgent, Normal, Precedence and Custom1 to Custom5, so adding a
 * priority means adding it to each of them.
 */
using System.Collections.Generic;
using enolasoapclient.AldedorSvc;

namespace welnerio.LookupResolvers
{
    /// <summary>
    /// Each instance is one row that pairs a picking priority with its name.
    /// </summary>
    public class WmsPickingPriorityTypesLookupResolver
    {
        public WmsPickingPriorityTypes PriorityType { get; set; }
        public string PriorityTypeName { get; set; }

        /// <summary>
        /// Returns a new list on every call. The ten rows run from Unknown through Immediately,
        /// Urgent, Normal and Precedence to Custom1 to Custom5, and that is the order a bound
        /// control shows them in.
        /// </summary>
        public static List<WmsPickingPriorityTypesLookupResolver> GetResolverAsList()
        {
            return new List<WmsPickingPriorityTypesLookupResolver>()
            {
                new WmsPickingPriorityTypesLookupResolver()
                {
                    // Unknown gets an empty name, so it shows as blank text rather than being
                    // absent.
                    PriorityType = WmsPickingPriorityTypes.Unknown,
                    PriorityTypeName = ""
                },
                new WmsPickingPriorityTypesLookupResolver()
                {
                    PriorityType = WmsPickingPriorityTypes.Immediately,
                    PriorityTypeName = "незабавен"
                },
                new WmsPickingPriorityTypesLookupResolver()
                {
                    PriorityType = WmsPickingPriorityTypes.Urgent,
                    PriorityTypeName = "спешен"
                },
                new WmsPickingPriorityTypesLookupResolver()
                {
                    PriorityType = WmsPickingPriorityTypes.Normal,
                    PriorityTypeName = "нормален"
                },
                new WmsPickingPriorityTypesLookupResolver()
                {
                    PriorityType = WmsPickingPriorityTypes.Precedence,
                    PriorityTypeName = "ранна поръчка"
                },
                new WmsPickingPriorityTypesLookupResolver()
                {
                    PriorityType = WmsPickingPriorityTypes.Custom1,
                    PriorityTypeName = "потребителски 1"
                },
                new WmsPickingPriorityTypesLookupResolver()
                {
                    PriorityType = WmsPickingPriorityTypes.Custom2,
                    PriorityTypeName = "потребителски 2"
                },
                new WmsPickingPriorityTypesLookupResolver()
                {
                    PriorityType = WmsPickingPriorityTypes.Custom3,
                    PriorityTypeName = "потребителски 3"
                },
                new WmsPickingPriorityTypesLookupResolver()
                {
                    PriorityType = WmsPickingPriorityTypes.Custom4,
                    PriorityTypeName = "потребителски 4"
                },
                new WmsPickingPriorityTypesLookupResolver()
                {
                    PriorityType = WmsPickingPriorityTypes.Custom5,
                    PriorityTypeName = "потребителски 5"
                }
                
            };
        }

        /// <summary>
        /// Each call builds a new dictionary. A value outside these ten keys throws
        /// KeyNotFoundException when indexed, so use TryGetValue where unknown values may arrive.
        /// </summary>
        public static Dictionary<WmsPickingPriorityTypes, string> GetResolverAsDictionary()
        {
            return new Dictionary<WmsPickingPriorityTypes, string>()
            {
                {WmsPickingPriorityTypes.Unknown, ""},
                {WmsPickingPriorityTypes.Immediately, "незабавен"},
                {WmsPickingPriorityTypes.Urgent, "спешен"},
                {WmsPickingPriorityTypes.Normal, "нормален"},
                {WmsPickingPriorityTypes.Precedence, "ранна поръчка"},
                {WmsPickingPriorityTypes.Custom1, "потребителски 1"},
                {WmsPickingPriorityTypes.Custom2, "потребителски 2"},
                {WmsPickingPriorityTypes.Custom3, "потребителски 3"},
                {WmsPickingPriorityTypes.Custom4, "потребителски 4"},
                {WmsPickingPriorityTypes.Custom5, "потребителски 5"}
            }
            ;
        }

        /// <summary>
        /// Icon indexes follow the list order, from 0 for Unknown to 9 for Custom5; for example
        /// Precedence gives 4 and Urgent gives 2. The Urgent and Normal numbers match
        /// WmsDeliveryPriorityTypesLookupResolver, so both can share icons.
        /// </summary>
        public static Dictionary<WmsPickingPriorityTypes, int> GetResolverAsDictionaryForIconIndex()
        {
            return new Dictionary<WmsPickingPriorityTypes, int>()
            {
                {WmsPickingPriorityTypes.Unknown, 0},
                {WmsPickingPriorityTypes.Immediately, 1},
                {WmsPickingPriorityTypes.Urgent, 2},
                {WmsPickingPriorityTypes.Normal, 3},
                {WmsPickingPriorityTypes.Precedence, 4},
                {WmsPickingPriorityTypes.Custom1, 5},
                {WmsPickingPriorityTypes.Custom2, 6},
                {WmsPickingPriorityTypes.Custom3, 7},
                {WmsPickingPriorityTypes.Custom4, 8},
                {WmsPickingPriorityTypes.Custom5, 9}
            }
            ;
        }
    }
}
