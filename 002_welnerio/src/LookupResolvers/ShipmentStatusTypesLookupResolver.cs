/*
 * Maps shipment status values to Bulgarian names, both as a list of status and name rows and as a
 * dictionary keyed by status. Both hold the same eight pairs in the same order, so adding or
 * renaming a status means editing both.
 */
using System.Collections.Generic;
using enolasoapclient.AldedorSvc;

namespace welnerio.LookupResolvers
{
    /// <summary>
    /// Each instance is one row that pairs a shipment status with its text.
    /// </summary>
    public class ShipmentStatusTypesLookupResolver
    {
        public ShipmentStatusTypes Status { get; set; }
        public string StatusName { get; set; }

        /// <summary>
        /// Returns a new list on every call. The order runs from Unknown through registration,
        /// confirmed, planned, in transit and delivered to archived, then refused.
        /// </summary>
        public static List<ShipmentStatusTypesLookupResolver> GetResolverAsList()
        {
            return new List<ShipmentStatusTypesLookupResolver>()
            {
                new ShipmentStatusTypesLookupResolver()
                {
                    // Unknown is kept with an empty name so it resolves to blank text instead of
                    // missing.
                    Status = ShipmentStatusTypes.Unknown,
                    StatusName = ""
                },
                new ShipmentStatusTypesLookupResolver()
                {
                    Status = ShipmentStatusTypes.Register,
                    StatusName = "регистрация"
                },
                new ShipmentStatusTypesLookupResolver()

                {
                    Status = ShipmentStatusTypes.Confirm,
                    StatusName = "потвърдена"
                },
                new ShipmentStatusTypesLookupResolver()
                {
                    Status = ShipmentStatusTypes.Base,
                    StatusName = "планирана"
                },
                new ShipmentStatusTypesLookupResolver()
                {
                    Status = ShipmentStatusTypes.Process,
                    StatusName = "в движение"
                },
                new ShipmentStatusTypesLookupResolver()
                {
                    Status = ShipmentStatusTypes.Deliver,
                    StatusName = "доставена"
                },
                new ShipmentStatusTypesLookupResolver()
                {
                    Status = ShipmentStatusTypes.Archiv,
                    StatusName = "архивирана"
                },
                new ShipmentStatusTypesLookupResolver()
                {
                    Status = ShipmentStatusTypes.Deny,
                    StatusName = "отказана"
                }
            };
        }

        /// <summary>
        /// Indexing with a status outside the eight keys throws KeyNotFoundException; TryGetValue
        /// gives a safe miss. Each call builds a new dictionary.
        /// </summary>
        public static Dictionary<ShipmentStatusTypes, string> GetResolverAsDictionary()
        {
            return new Dictionary<ShipmentStatusTypes, string>()
            {
                
                {  ShipmentStatusTypes.Unknown, ""},
                {  ShipmentStatusTypes.Register, "регистрация"},
                {  ShipmentStatusTypes.Confirm, "потвърдена"},
                {  ShipmentStatusTypes.Base, "планирана"},
                {  ShipmentStatusTypes.Process, "в движение"},
                {  ShipmentStatusTypes.Deliver, "доставена"},
                {  ShipmentStatusTypes.Archiv, "архивирана"},
                {  ShipmentStatusTypes.Deny, "отказана"}


            };
        }
    }
}
