using enolasoapclient.AldedorSvc;

namespace zendelio.AccountingDocuments.Wizards
{
    /// <summary>
    /// Settings bag the invoice wizard passes between steps. It does no validation, so until
    /// assigned the references stay null, UseDetailedHardCopy is false and CDWarehouseId is 0.
    /// Callers must set them before use.
    /// </summary>
    public class PrepareInvoice09FormContext
    {
        /// <summary>
        /// MainForm reference
        /// </summary>
        public welnerio.IMainForm MainForm { get; set; }
        /// <summary>
        /// Seller role
        /// </summary>
        public RoleContainer Role { get; set; }
        /// <summary>
        /// Selected accounting period
        /// </summary>
        public AccountingPeriodContainer AccountingPeriod { get; set; }
        /// <summary>
        /// Source deal
        /// </summary>
        public DealContainer Deal { get; set; }
        /// <summary>
        /// True if to output detailed hard copy;
        /// </summary>
        public bool UseDetailedHardCopy { get; set; }
        /// <summary>
        /// Consignment warehouse id for this account
        /// </summary>
        public int CDWarehouseId { get; set; }

    }
}
