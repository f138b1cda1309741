/*
 * Maps shipment request status values to Bulgarian names, both as a list of status and name rows
 * and as a dictionary keyed by status. ShipmentRequestHistoryFormat indexes the dictionary for
 * both OldStatus and NewStatus of each history record. Both forms hold the same ten pairs, so any
 * change must be made in both.
 */
using System.Collections.Generic;
using enolasoapclient.AldedorSvc;

namespace welnerio.LookupResolvers
{
    /// <summary>
    /// Each instance is one row that pairs a request status with its text.
    /// </summary>
    public class ShpmentRequestStatusLookupResolver
    {
        public ShipmentRequestStatusTypes Status { get; set; }
        public string StatusName { get; set; }

        /// <summary>
        /// Returns a new list on every call in the order written. Unknown sits in the middle of the
        /// list rather than first, so a control bound to the list shows it in that place.
        /// </summary>
        public static List<ShpmentRequestStatusLookupResolver> GetResolverAsList()
        {
            return new List<ShpmentRequestStatusLookupResolver>()
            {
                new ShpmentRequestStatusLookupResolver()
                {
                    // Register is the first row, so a control bound to the list without an
                    // explicit choice would show it first.
                    Status =  ShipmentRequestStatusTypes.Register,
                    StatusName = "регистрирано"
                },
                new ShpmentRequestStatusLookupResolver()
                {
                    Status = ShipmentRequestStatusTypes.Process,
                    StatusName = "обработка"
                },
                new ShpmentRequestStatusLookupResolver()
                {
                    Status = ShipmentRequestStatusTypes.TemporaryOffer,
                    StatusName = "оферирано"
                },
                new ShpmentRequestStatusLookupResolver()
                {
                    Status =  ShipmentRequestStatusTypes.Confirm,
                    StatusName = "потвърдено"
                },
                new ShpmentRequestStatusLookupResolver()
                {
                    Status = ShipmentRequestStatusTypes.Request,
                    StatusName = "заявено"
                },
                new ShpmentRequestStatusLookupResolver()
                {
                    Status = ShipmentRequestStatusTypes.FinalyOffer,
                    StatusName = "отказано"
                },
                new ShpmentRequestStatusLookupResolver()
                {
                    Status = ShipmentRequestStatusTypes.Unknown,
                    StatusName = ""
                },
                new ShpmentRequestStatusLookupResolver()
                {
                    Status = ShipmentRequestStatusTypes.Deny,
                    StatusName = "няма възможност"
                },
                new ShpmentRequestStatusLookupResolver()
                {
                    Status = ShipmentRequestStatusTypes.Exclude,
                    StatusName = "неактивирано"
                },
                new ShpmentRequestStatusLookupResolver()
                {
                    Status = ShipmentRequestStatusTypes.Deliver,
                    StatusName = "доставена"
                },
            };
        }

        /// <summary>
        /// Each call builds a new dictionary. ShipmentRequestHistoryFormat reads both OldStatus and
        /// NewStatus through it, so a missing key throws KeyNotFoundException. For example, a
        /// record with NewStatus Deliver and OldStatus Request gets the delivered and requested
        /// names.
        /// </summary>
        public static Dictionary<ShipmentRequestStatusTypes, string> GetResolverAsDictionary()
        {
            return new Dictionary<ShipmentRequestStatusTypes, string>()
            {
               { ShipmentRequestStatusTypes.Register, "регистрирано"},
               { ShipmentRequestStatusTypes.Process, "обработка"},
               { ShipmentRequestStatusTypes.TemporaryOffer,  "оферирано"},
               { ShipmentRequestStatusTypes.Confirm,  "потвърдено"},
               { ShipmentRequestStatusTypes.Request, "заявено"},
               { ShipmentRequestStatusTypes.FinalyOffer,"отказано"},
               { ShipmentRequestStatusTypes.Unknown, ""},
               { ShipmentRequestStatusTypes.Deny, "няма възможност"},
               { ShipmentRequestStatusTypes.Exclude, "неактивирано"},
               { ShipmentRequestStatusTypes.Deliver, "доставена"},
            };
        }
    }
}
