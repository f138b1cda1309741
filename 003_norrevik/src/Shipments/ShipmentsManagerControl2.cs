using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using enolasoapclient.AldedorSvc;

namespace norrevik.Shipments
{
    /// <summary>
    /// The shipment list with a user selection (the IsSelected column, shown when the
    /// configuration asks for it): used where shipments are picked for a truck, a courier or an
    /// EDI export.
    /// </summary>
    public class ShipmentsManagerControl2 : ShipmentsManagerControl
    {
        public ShipmentsManagerControl2(ShipmentsManagerControlConfiguration FormConfig) : base(FormConfig)
        {
        }

        public void ClearShipmentSelection()
        {
            foreach (ShipmentContainer shipment in GetFilteredShipments())
                shipment.IsSelected = false;
            Invalidate(true);
        }

        /// <summary>
        /// Selects the listed shipments whose index matches the value, as a regular expression
        /// when IsRegex is set, else as a plain part of the index.
        /// </summary>
        public void SetSelectedShipments(string Value, bool IsRegex)
        {
            if (string.IsNullOrEmpty(Value))
                return;
            foreach (ShipmentContainer shipment in GetFilteredShipments())
            {
                string index = shipment.ShipmentIndex ?? "";
                if (IsRegex ? Regex.IsMatch(index, Value) : index.Contains(Value))
                    shipment.IsSelected = true;
            }
            Invalidate(true);
        }

        public List<ShipmentContainer> GetIsSelected()
        {
            return GetFilteredShipments().Where(w => w.IsSelected).ToList();
        }
    }
}
