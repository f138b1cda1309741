/*
 * Holds a main form, role, folder string, supplier number, shipment locator and document processor
 * as settable properties, with no logic or validation.
 */
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Interfaces.BRIRENEX;
using welnerio.NDoc;

namespace zendelio.AccountingDocuments.Wizards
{
    public class PrepareInsurancePolicy01FormContext
    {
        public IMainForm MainForm { get; set; }
        public RoleContainer Role { get; set; }
        public string FolderOu { get; set; }
        /// <summary>
        /// Stays zero until assigned.
        /// </summary>
        public int SupplierId { get; set; }
        public IShipmentLocator ShipmentLocator { get; set; }
        public INDocProcessor NDocProcessor { get; set; }
    }
}
