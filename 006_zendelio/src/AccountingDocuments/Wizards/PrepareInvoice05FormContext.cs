using System.Windows.Forms;
using DevExpress.XtraLayout;

using welnerio;
using welnerio.Interfaces.BRIRENEX;
using welnerio.NDoc;

using enolasoapclient;
using enolasoapclient.AldedorSvc;

using DevExpress.XtraEditors;


namespace zendelio.AccountingDocuments.Wizards
{
    /// <summary>
    /// Form context for PrepareInvoice05Form containing parameters needed for initialization.
    /// </summary>
    public class PrepareInvoice05FormContext
    {
        /// <summary>
        /// Main form reference for accessing system services.
        /// </summary>
        public IMainForm MainForm { get; set; }

        
        /// <summary>
        /// The role container.
        /// </summary>
        public RoleContainer Role { get; set; }
        
        /// <summary>
        /// Company accounting ID.
        /// </summary>
        public int CompanyAccountingId { get; set; }

        /// <summary>
        /// Folder OU for new documents.
        /// </summary>
        public string FolderOu { get; set; }

        /// <summary>
        /// Supplier ID.
        /// </summary>
        public int SupplierId { get; set; }
        
        /// <summary>
        /// Shipment locator.
        /// </summary>
        public IShipmentLocator ShipmentLocator { get; set; }

        /// <summary>
        /// Companion document ID.
        /// </summary>
        public int CourseId { get; set; }

        /// <summary>
        /// NDoc processor.
        /// </summary>
        public INDocProcessor NDocProcessor { get; set; }
        
    }
}
