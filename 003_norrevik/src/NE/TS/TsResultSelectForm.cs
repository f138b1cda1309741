/*
 * A two-step dialog over the shared list dialog. On Load it asks the service to evaluate transport
 * services for the shipment and lists the offers by OpportunityName. On OK it generates the
 * shipment's schedule from the picked offer. If that write fails, Accept returns false and the
 * dialog stays open.
 */
using System;
using enolasoapclient.AldedorSvc;
using welnerio.NE;
using welnerio.Services;

namespace norrevik.NE.TS
{
    /// <summary>
    /// Evaluates the transport services that can carry a shipment and, on OK, generates the
    /// shipment's schedule from the picked offer.
    /// </summary>
    public class TsResultSelectForm : PlainEditForm
    {
        private StartupContext startupContext;
        private int shipmentId;
        private BrirenexService brirenexService;

        public TsResultSelectForm(StartupContext StartupContext, int ShipmentId)
        {
            startupContext = StartupContext;
            shipmentId = ShipmentId;
            brirenexService = new BrirenexService(startupContext.MainForm, startupContext.Role);
            Load += (s, e) =>
            {
                try
                {
                    TsEvaluateByShipmentRes res = brirenexService.TsEvaluateByShipment(new TsEvaluateByShipmentReq { ShipmentId = shipmentId });
                    // A response without Res passes null to Pick, which leaves the list empty; OK
                    // then refuses because no row can be selected.
                    Pick(res.Res?.PriceAndOpportunityList, "OpportunityName", string.Format("Транспортни услуги за пратка {0}", shipmentId));
                }
                catch (ServiceException) { }
                catch (Exception ex)
                {
                    // Service exceptions are swallowed without a message, here and in Accept; only
                    // other errors reach the user.
                    startupContext.MessageDisplayService.ShowException(ex);
                }
            };
        }

        protected override bool Accept()
        {
            // The base check runs first, so the cast below only sees a selected offer.
            if (!base.Accept())
                return false;
            try
            {
                brirenexService.TsGenerateShipmentSchedule(new TsGenerateShipmentScheduleReq
                {
                    ShipmentId = shipmentId,
                    SelectedOpportunity = (TSPriceAndOpportunity)PickedItem
                });
                return true;
            }
            catch (ServiceException) { return false; }
            catch (Exception ex)
            {
                startupContext.MessageDisplayService.ShowException(ex);
                return false;
            }
        }
    }
}
