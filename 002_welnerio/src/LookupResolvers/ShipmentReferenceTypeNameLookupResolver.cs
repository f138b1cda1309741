/*
 * Turns a shipment reference type into a short Bulgarian label with a switch rather than a table.
 */
using enolasoapclient.AldedorSvc;

namespace welnerio.LookupResolvers
{
    public static class ShipmentReferenceTypeNameLookupResolver
    {
        public static string Resolve(ShipmentReferenceTypes RefType)
        {
            // Unknown, Hub and any unlisted value all give an empty string, so the result is never
            // null.
            switch (RefType)
            {
                case ShipmentReferenceTypes.Unknown: return "";
                case ShipmentReferenceTypes.Partner: return "партньор";
                case ShipmentReferenceTypes.Client: return "клиент";
                case ShipmentReferenceTypes.Shipper: return "изпращач";
                case ShipmentReferenceTypes.Consignee: return "получател";
                case ShipmentReferenceTypes.RequestWarehouse: return "тов. пункт";
                case ShipmentReferenceTypes.DeliveryWarehouse: return "разтов. пункт";
                case ShipmentReferenceTypes.Hub: return "";
                default: return "";
            }
        }


    }
}
