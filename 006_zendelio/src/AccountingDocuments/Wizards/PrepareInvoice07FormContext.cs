/*
 * Bundles a main form, a role, accounting, customer and course IDs, a folder string, a shipment
 * locator and a document processor into one object with public setters and no checks.
 */
using AldedorSvc = enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Interfaces.BRIRENEX;
using welnerio.NDoc;

namespace zendelio.AccountingDocuments.Wizards
{
    public class PrepareInvoice07FormContext
    {
        public IMainForm MainForm { get; set; }
        public AldedorSvc.RoleContainer Role { get; set; }
        /// <summary>
        /// Nothing sets defaults, so any ID left unassigned reads as 0 and any reference as null.
        /// </summary>
        public int CompanyAccountingId { get; set; }
        public string FolderOu { get; set; }
        public int CustomerId { get; set; }
        public IShipmentLocator ShipmentLocator { get; set; }
        public int CourseId { get; set; }
        public INDocProcessor NDocProcessor { get; set; }
    }
}
