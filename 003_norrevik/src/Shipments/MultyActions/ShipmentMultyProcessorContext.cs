using System.Collections.Generic;
using enolasoapclient.AldedorSvc;

namespace norrevik.Shipments.MultyActions
{
    /// <summary>
    /// What a multi-shipment processor gets for one shipment: the shipment, the company the batch
    /// runs under and the message list shared by the whole batch.
    /// </summary>
    public class ShipmentMultyProcessorContext
    {
        public ShipmentContainer Shipment { get; set; }
        public int CompanyId { get; set; }
        public List<ProcedureStepLog> Messages { get; set; }
    }
}
