/*
 * Maps shipment blocking types to short Bulgarian labels in two forms, a list of code and name
 * rows and a dictionary keyed by code. Both hold the same five pairs, so a change to one needs the
 * same change to the other.
 */
using System.Collections.Generic;
using enolasoapclient.AldedorSvc;

namespace welnerio.LookupResolvers
{
    public class ShipmentBlockingTypesLookupResolver
    {
        public ShipmentBlockingTypes Code { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// Returns a new list on every call, in the order shown.
        /// </summary>
        public static List<ShipmentBlockingTypesLookupResolver> GetResolverAsList()
        {
            return new List<ShipmentBlockingTypesLookupResolver>()
            {
                new ShipmentBlockingTypesLookupResolver()
                {
                    // Unknown has a row too, with an empty name, so it shows as blank text rather
                    // than being absent.
                    Code = ShipmentBlockingTypes.Unknown,
                    Name = ""
                },
                new ShipmentBlockingTypesLookupResolver()
                {
                    Code = ShipmentBlockingTypes.General,
                    Name= "обща"
                },
                new ShipmentBlockingTypesLookupResolver()
                {
                    Code = ShipmentBlockingTypes.Customs,
                    Name = "митническа"
                },
                new ShipmentBlockingTypesLookupResolver()
                {
                    Code = ShipmentBlockingTypes.CheckIn,
                    Name = "приемане Т.С."
                },
                new ShipmentBlockingTypesLookupResolver()
                {
                    Code = ShipmentBlockingTypes.CheckOut,
                    Name = "експедиране Т.С."
                }
                
            };
        }

        /// <summary>
        /// Indexing the result with a value outside the five keys throws KeyNotFoundException;
        /// TryGetValue avoids that. Each call builds a new dictionary.
        /// </summary>
        public static Dictionary<ShipmentBlockingTypes, string> GetResolverAsDictionary()
        {
            return new Dictionary<ShipmentBlockingTypes, string>()
            {
                
                { ShipmentBlockingTypes.Unknown, ""},
                { ShipmentBlockingTypes.General, "обща"},
                { ShipmentBlockingTypes.Customs, "митническа"},
                { ShipmentBlockingTypes.CheckIn, "приемане Т.С."},
                { ShipmentBlockingTypes.CheckOut, "експедиране Т.С."}
            };
        }
    }
}
