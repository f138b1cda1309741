using System.Collections.Generic;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Interfaces.BRIRENEX;
using welnerio.NDoc;

namespace norrevik.DealFinances
{
    /// <summary>
    /// What the deal invoice wizard gets from its caller. CustomerId is 0 when the wizard has to
    /// ask for the customer.
    /// </summary>
    public class DealFinancePrepareInvoice01FormContext
    {
        public IMainForm MainForm { get; set; }
        public RoleContainer Role { get; set; }
        public List<int> SupplierProfitCentersIds { get; set; }
        public string FolderOu { get; set; }
        public IShipmentLocator ShipmentLocator { get; set; }
        public INDocProcessor NDocProcessor { get; set; }
        public int CustomerId { get; set; }
        public int CDWarehouseId { get; set; }
    }
}
