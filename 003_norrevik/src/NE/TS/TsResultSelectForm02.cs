/*
 * Works like the shipment-wide selector but for one route leg. Load evaluates the offers for the
 * leg's id and lists them; OK generates that leg's schedule from the picked offer. The dialog
 * stays open when the write fails.
 */
using System;
using enolasoapclient.AldedorSvc;
using welnerio.NE;
using welnerio.Services;

namespace norrevik.NE.TS
{
    /// <summary>
    /// Evaluates the transport services for one route leg of a shipment and, on OK, generates the
    /// leg's schedule from the picked offer.
    /// </summary>
    public class TsResultSelectForm02 : PlainEditForm
    {
        private StartupContext startupContext;
        private ShipmentRouteLegDTO leg;
        private BrirenexService brirenexService;

        public TsResultSelectForm02(StartupContext StartupContext, ShipmentRouteLegDTO Leg)
        {
            startupContext = StartupContext;
            // Leg must not be null: its id is read on Load and again on OK.
            leg = Leg;
            brirenexService = new BrirenexService(startupContext.MainForm, startupContext.Role);
            Load += (s, e) =>
            {
                try
                {
                    TsEvaluateByShipmentRouteLegRes res = brirenexService.TsEvaluateByShipmentRouteLeg(new TsEvaluateByShipmentRouteLegReq { ShipmentRouteLegId = leg.ShipmentRouteLegId });
                    // Res is dereferenced directly here, so a response without it throws
                    // NullReferenceException, which the general catch shows to the user. The title
                    // names the leg's shipment id, not the leg id.
                    Pick(res.Res.PriceAndOpportunityList, "OpportunityName", string.Format("Транспортни услуги за етап от пратка {0}", leg.ShipmentId));
                }
                catch (ServiceException) { }
                catch (Exception ex)
                {
                    startupContext.MessageDisplayService.ShowException(ex);
                }
            };
        }

        protected override bool Accept()
        {
            // Without a selected row the base check shows a prompt and keeps the dialog open,
            // before any cast.
            if (!base.Accept())
                return false;
            try
            {
                brirenexService.TsGenerateShipmentScheduleForLeg(new TsGenerateShipmentScheduleForLegReq
                {
                    ShipmentRouteLegId = leg.ShipmentRouteLegId,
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
