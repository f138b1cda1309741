/*
 * Bundles a main form, a role, company accounting and supplier ids, a folder string and two
 * service objects into one settable object, with no logic or checks.
 */
namespace zendelio.AccountingDocuments.Wizards
{
    public class PrepareInvoice03FormContext
    {
        public welnerio.IMainForm MainForm { get; set; }

        public enolasoapclient.AldedorSvc.RoleContainer Role { get; set; }

        /// <summary>
        /// Nothing validates these ids; unset, they stay 0, and the reference properties stay null.
        /// </summary>
        public int CompanyAccountingId { get; set; }
        public string FolderOu { get; set; }
        public int SupplierId { get; set; }
        public welnerio.Interfaces.BRIRENEX.IShipmentLocator ShipmentLocator { get; set; }
        public welnerio.NDoc.INDocProcessor NDocProcessor { get; set; }

    }
}
