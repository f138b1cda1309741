/*
 * Bundles settable references and values into one object with no logic or validation, so they can
 * be passed around together.
 */
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Interfaces.BRIRENEX;
using welnerio.NDoc;
using System.Collections.Generic;

namespace zendelio.AccountingDocuments.Wizards
{
    public class PrepareInvoice10FormContext
    {
        public IMainForm MainForm { get; set; }

        public RoleContainer Role { get; set; }

        public int CDWarehouseId { get; set; }

        /// <summary>
        /// Nothing initializes this list, so it stays null until a caller assigns one.
        /// </summary>
        public List<int> SupplierProfitCentersIds { get; set; }

        public string FolderOu { get; set; }

        public IShipmentLocator ShipmentLocator { get; set; }

        public INDocProcessor NDocProcessor { get; set; }
    }
}
