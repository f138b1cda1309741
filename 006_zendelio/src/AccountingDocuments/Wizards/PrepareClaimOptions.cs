/*
 * A plain holder of four settable values: a supplier id, a folder string, a document processor and
 * obligation results.
 */
namespace zendelio.AccountingDocuments.Wizards {
    using enolasoapclient.AldedorSvc;
    using welnerio.NDoc;

    /// <summary>
    /// Nothing is checked on set, so unset properties stay zero or null.
    /// </summary>
    public class PrepareClaimOptions {
        public int SupplierId { get; set; }
        public string FolderOu { get; set; }
        public INDocProcessor NDocProcessor { get; set; }
        public PenaltyDocumentObligationsSelectRes ObligationsData { get; set; }
    }
}
