/*
 * Holds the display flags for a shipment manager control and a list-item view model that puts road
 * courses and shipments in one list. Each constructor copies an ID and Bulgarian summary text from
 * its source container into flat properties and keeps the container itself. Road-course items also
 * get a status and dates from Lup1.
 */
using System;
using System.Linq;

using welnerio;
using norrevik;
using zendelio;
using renvomex;
using enolasoapclient.AldedorSvc;

namespace norrevik.CD.Inserts
{
    public class ShipmentsManagerControlConfiguration
    {
        public bool ShowFilters { get; set; }

        public bool InPlanningMode { get; set; }

        public bool ShipmentMultySelect { get; set; }
    }
    
    public class CdRexInsertListItemModel
    {
        public CdRexInsertListItemType ItemType { get; set; }
        public string ItemTypeName { get; set; }

        public int ItemId { get; set; }

        public string Details { get; set; }
        public string Status { get; set; }

        public string EtaSummary { get; set; }
        public string AtaSummary { get; set; }
        

        public RoadCourseContainer RoadCourse { get; set; }
        public ShipmentContainer Shipment { get; set; }
        

        /// <summary>
        /// Leaves every property at its default, so ItemType holds the enum's zero value and the
        /// strings stay null.
        /// </summary>
        public CdRexInsertListItemModel()
        {
            
        }

        public CdRexInsertListItemModel(RoadCourseContainer RoadCourse)
        {
            ItemType = CdRexInsertListItemType.RoadCourse;
            ItemTypeName = "камион";
            ItemId = RoadCourse.CourseId;
            Details = string.Format("Дестинация {0}, седмица {1}, ", RoadCourse.MasterDestination,RoadCourse.WeekNumber);
            // The status text comes from the Lup1 index: an index containing "PRC" gives
            // "приемане".
            Status = IndexStatusExtract(RoadCourse.Lup1.LupIndex);
            // A missing date becomes an empty string. A present one uses the current culture's
            // short date format.
            EtaSummary = RoadCourse.Lup1.ETA1.HasValue ? RoadCourse.Lup1.ETA1.Value.ToShortDateString() : "";
            AtaSummary = RoadCourse.Lup1.ATA.HasValue ? RoadCourse.Lup1.ATA.Value.ToShortDateString() : "";
            this.RoadCourse = RoadCourse;
        }

        /// <summary>
        /// Shipment items leave Status, EtaSummary, AtaSummary and RoadCourse null.
        /// </summary>
        public CdRexInsertListItemModel(ShipmentContainer Shipment)
        {
            ItemType = CdRexInsertListItemType.Shipment;
            ItemTypeName = "пратка";
            ItemId = Shipment.ShipmentId;
            Details = string.Format("Дестинация {0}, клиент {1}, изпращач {2}, получател {3}",
                Shipment.Destination, Shipment.CustomerName, Shipment.ConsignorName, Shipment.ConsigneeName);
            this.Shipment = Shipment;
        }

        /// <summary>
        /// The checks run in a fixed order and the first match wins, so an index containing both
        /// "AWT" and "ARC" gives "очакван". No match returns "", and a null Index throws.
        /// </summary>
        public static string IndexStatusExtract(string Index)
        {
            if (Index.Contains("AWT"))
                return "очакван";
            if (Index.Contains("PRC"))
                return "приемане";
            if (Index.Contains("WHT"))
                return "очаква обработка";
            if (Index.Contains("PSE"))
                return "приемане - пауза";
            if (Index.Contains("ARC"))
                return "обработен";
            return "";
        }
    }
}
