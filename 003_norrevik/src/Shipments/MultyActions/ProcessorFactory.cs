using enolasoapclient.AldedorSvc;
using norrevik.Shipments.MultyActions.ShipmentMultyActionProcessors;
using welnerio;

namespace norrevik.Shipments.MultyActions
{
    /// <summary>
    /// Builds the processors that MultyForm runs over a list of shipments.
    /// </summary>
    public static class ProcessorFactory
    {
        public static IShipmentMultyActionProcessor GetShipmentConfirmProcessor(IMainForm MainForm, RoleContainer Role)
        {
            return new ShipmentConfirmProcessor(MainForm, Role);
        }

        public static IShipmentMultyActionProcessor GetShipmentConfirmBackProcessor(IMainForm MainForm, RoleContainer Role)
        {
            return new ShipmentConfirmBackProcessor(MainForm, Role);
        }

        public static IShipmentMultyActionProcessor GetDomesticBillCreateProcessor(IMainForm MainForm, RoleContainer Role, RoadCourseContainer Course)
        {
            return new DomesticBillCreateProcessor(MainForm, Role, Course);
        }
    }
}
