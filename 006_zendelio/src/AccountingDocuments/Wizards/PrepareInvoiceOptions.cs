using welnerio.NDoc;
using enolasoapclient;

namespace zendelio.AccountingDocuments.Wizards
{
    /// <summary>
    /// Mutable settings holder whose properties keep their defaults, 0 or null, until a caller
    /// assigns them.
    /// </summary>
    public class PrepareInvoiceOptions
    {
        public int SupplierId { get; set; }
        public string FolderOu { get; set; }
        public INDocProcessor NDocProcessor { get; set; }
        public int CDWarehouseId { get; set; }
        /// <summary>
        /// The constructor sets nothing, so NDocProcessor stays null unless assigned.
        /// </summary>
        public PrepareInvoiceOptions()
        {
        }
    }
}
