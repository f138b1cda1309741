/*
 * The outgoing-trip variant of the trip shipments grid: the base class calls LoadShipments with a
 * fresh EDI service and binds what it returns, here the outgoing trip's shipments.
 */
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace norrevik.Red.Export
{
    /// <summary>
    /// Shipments of an outgoing EDI trip.
    /// </summary>
    public class ExportShipmentsListHorizontalComponent : TripShipmentsListComponent
    {
        public ExportShipmentsListHorizontalComponent(IMainForm MainForm, RoleContainer Role) : base(MainForm, Role)
        {
        }

        protected override object LoadShipments(EDIService Service, EDITrip Trip)
        {
            return Service.GetOutgoingTripShipments(Trip);
        }
    }
}
