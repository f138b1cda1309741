/*
 * Groups the settings of a shipments manager control as independent settable properties with no
 * checks or derived values, so a new instance has every flag false and every reference null.
 */
using enolasoapclient.AldedorSvc;
using welnerio;

namespace norrevik.Shipments
{
    public class ShipmentsManagerControlConfiguration
    {
        public IMainForm MainForm { get; set; }
        public RoleContainer Role { get; set; }
        public IMessageReceiver MessageReceiver { get; set; }
        public bool ShowFilters { get; set; }
        public bool InPlanningMode { get; set; }
        public bool ShipmentMultySelect { get; set; }
        public bool InCourseSlaveMode { get; set; }
        public bool HideDestination { get; set; }
        public enum FormModes
        {
            Unknown,
            JustShow,
            CourierConsolidation
        }

        /// <summary>
        /// Unknown is the enum's first member, value zero, so FormMode reads Unknown until a caller
        /// assigns it.
        /// </summary>
        public FormModes FormMode { get; set; }
        public bool ShowIsSelected { get; set; }
    }
}
