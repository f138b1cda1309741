using System.Collections.Generic;
using System.Linq;
using enolasoapclient.AldedorSvc;

namespace norrevik.NE.BrirenexManager.ShipmentManager.ShipmentDetails.Model
{
    /// <summary>
    /// Row of the shipment route grid: wraps one route leg as the server returns it.
    /// </summary>
    public class ShipmentRouteLegUI
    {
        public ShipmentRouteLegDTO Data { get; set; }

        public static List<ShipmentRouteLegUI> Convert(IEnumerable<ShipmentRouteLegDTO> Legs)
        {
            if (Legs == null)
                return new List<ShipmentRouteLegUI>();
            return Legs.Select(s => new ShipmentRouteLegUI { Data = s }).ToList();
        }
    }
}
