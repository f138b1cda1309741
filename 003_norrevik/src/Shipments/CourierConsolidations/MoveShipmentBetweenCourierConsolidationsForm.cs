using System;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace norrevik.Shipments.CourierConsolidations
{
    /// <summary>
    /// Moves a shipment from its courier consolidation to a sibling one (same day and route),
    /// picked from the list the server gives; the move is sent on OK.
    /// </summary>
    public class MoveShipmentBetweenCourierConsolidationsForm : PlainEditForm
    {
        private IMainForm mainForm;
        private ShipmentContainer shipment;
        private BrirenexService service;

        public MoveShipmentBetweenCourierConsolidationsForm(IMainForm MainForm, RoleContainer Role, ShipmentContainer Shipment)
        {
            mainForm = MainForm;
            shipment = Shipment;
            service = new BrirenexService(MainForm, Role);
            Load += (s, e) =>
            {
                try
                {
                    GetCourierConsolidationSiblingsRes res = service.GetCourierConsolidationSiblings(new GetCourierConsolidationSiblingsReq { ShipmentId = shipment.ShipmentId });
                    Pick(res.Items, "Name", string.Format("Преместване на пратка {0} в друга консолидация", shipment.ShipmentId));
                }
                catch (ServiceException) { }
                catch (Exception ex)
                {
                    mainForm.GetLogger().LogException(ex.Message, ex, true);
                }
            };
        }

        protected override bool Accept()
        {
            if (!base.Accept())
                return false;
            try
            {
                service.MoveShipmentBetweenCourierConsolidations(new MoveShipmentBetweenCourierConsolidationsReq
                {
                    ShipmentId = shipment.ShipmentId,
                    CourierConsolidation = PickedItem as enolasoapclient.AldedorSvc.CourierConsolidationContainer
                });
                return true;
            }
            catch (ServiceException) { return false; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
                return false;
            }
        }
    }
}
