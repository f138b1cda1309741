/*
 * The incoming-trip variant of the trip shipments grid: the base class calls LoadShipments with a
 * fresh EDI service and binds what it returns, here the incoming trip's shipments.
 */
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace norrevik.Red.Import
{
    /// <summary>
    /// Shipments of an incoming EDI trip.
    /// </summary>
    public class ImportShipmentsListHorizontalComponent : TripShipmentsListComponent
    {
        public ImportShipmentsListHorizontalComponent(IMainForm MainForm, RoleContainer Role) : base(MainForm, Role)
        {
        }

        protected override object LoadShipments(EDIService Service, EDITrip Trip)
        {
            return Service.GetIncomingTripShipments(Trip);
        }
    }
}
