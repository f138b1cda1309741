/*
 * Maps delivery priority values to Bulgarian names and to icon indexes, as a list and as
 * dictionaries built on each call.
 */
using System.Collections.Generic;
using enolasoapclient.AldedorSvc;

namespace welnerio.LookupResolvers
{
    public class WmsDeliveryPriorityTypesLookupResolver
    {
        public WmsDeliveryPriorityTypes PriorityType { get; set; }
        public string PriorityTypeName { get; set; }

        /// <summary>
        /// Returns a new two-row list each call, Normal first, then Urgent.
        /// </summary>
        public static List<WmsDeliveryPriorityTypesLookupResolver> GetResolverAsList()
        {
            return new List<WmsDeliveryPriorityTypesLookupResolver>()
            {
                new WmsDeliveryPriorityTypesLookupResolver()
                {
                    PriorityType = WmsDeliveryPriorityTypes.Normal,
                    PriorityTypeName = "нормален"
                },
                new WmsDeliveryPriorityTypesLookupResolver()
                {
                    PriorityType = WmsDeliveryPriorityTypes.Urgent,
                    PriorityTypeName = "спешен"
                }
            };
        }

        /// <summary>
        /// Only Normal and Urgent are keys; any other value throws KeyNotFoundException when
        /// indexed.
        /// </summary>
        public static Dictionary<WmsDeliveryPriorityTypes, string> GetResolverAsDictionary()
        {
            return new Dictionary<WmsDeliveryPriorityTypes, string>()
            {
                { WmsDeliveryPriorityTypes.Urgent, "спешен"},
                { WmsDeliveryPriorityTypes.Normal, "нормален"}
            }
            ;
        }

        /// <summary>
        /// Gives Urgent 2 and Normal 3, the same indexes these priorities have in
        /// WmsPickingPriorityTypesLookupResolver's icon map, so the same icons can serve both.
        /// </summary>
        public static Dictionary<WmsDeliveryPriorityTypes, int> GetResolverAsDictionaryForIconIndex()
        {
            return new Dictionary<WmsDeliveryPriorityTypes, int>()
            {
                { WmsDeliveryPriorityTypes.Urgent, 2},
                { WmsDeliveryPriorityTypes.Normal, 3}
            }
            ;
        }
    }
}
