using System.Collections.Generic;
using System.Linq;
using enolasoapclient.AldedorSvc;
using welnerio.Utils;

namespace norrevik.NE.BrirenexManager.ShipmentManager.ShipmentDetails.Model
{
    /// <summary>
    /// Row of the shipment route grid: wraps one route leg as the server returns it and gives the
    /// grid's cells from it: the departure and arrival points, their estimated and actual times,
    /// and the transport and line of the leg in the middle.
    /// </summary>
    public class ShipmentRouteLegUI
    {
        public ShipmentRouteLegDTO Data { get; set; }

        // Точка на тръгване: терминалът, от който тръгва етапът, или товарният пункт на пратката
        public string DepCountry { get { return Data.DepCDWarehouseCode; } }
        public string DepAddress { get { return Data.IsLp ? "Товарен пункт" : "Терминал"; } }
        public string DepAddress2 { get { return Data.DepCDWarehouseCode; } }
        public string DepE { get { return "ETD " + Dates.FormatDate(Data.ETD1, "не е посочено"); } }
        public string DepA { get { return "ATD " + Dates.FormatDate(Data.ATD, "не е посочено"); } }

        // Транспорт и линия на етапа
        public string Middle1 { get { return (Data.LegType == ShipmentRouteLegTypes.EXTERNAL || Data.LegType == ShipmentRouteLegTypes.AVIZO ? "транспорт с партньор/подизпълнител" : "собствен транспорт") + (Data.CourseId > 0 ? ", курс " + Data.CourseId : ""); } }
        public string Middle2 { get { return string.IsNullOrEmpty(Data.TagTranzit3) ? "" : "Линия " + Data.TagTranzit3; } }

        // Точка на пристигане: терминалът, в който пристига етапът, или разтоварният пункт на пратката
        public string ArvCountry { get { return Data.ArvCDWarehouseCode; } }
        public string ArvAddress { get { return Data.IsUp ? "Разтоварен пункт" : "Терминал"; } }
        public string ArvE { get { return "ETA " + Dates.FormatDate(Data.ETA1, "не е посочено"); } }
        public string ArvA { get { return "ATA " + Dates.FormatDate(Data.ATA, "не е посочено"); } }

        public static List<ShipmentRouteLegUI> Convert(IEnumerable<ShipmentRouteLegDTO> Legs)
        {
            if (Legs == null)
                return new List<ShipmentRouteLegUI>();
            return Legs.Select(s => new ShipmentRouteLegUI { Data = s }).ToList();
        }
    }
}
