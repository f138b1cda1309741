namespace zendelio.AccountingDocuments.Wizards {
    /// <summary>
    /// The PrepareInvoice06FormContext class
    /// </summary>
    public class PrepareInvoice06FormContext {

        /// <summary>
        /// Gets or sets the MainForm value
        /// </summary>
        public welnerio.IMainForm MainForm { get; set; }

        /// <summary>
        /// Gets or sets the Role value
        /// </summary>
        public enolasoapclient.AldedorSvc.RoleContainer Role { get; set; }

        /// <summary>
        /// Gets or sets the CompanyId value
        /// </summary>
        public int CompanyId { get; set; }

        /// <summary>
        /// Gets or sets the FolderOu value
        /// </summary>
        public string FolderOu { get; set; }

        /// <summary>
        /// Gets or sets the ShipmentLocator value
        /// </summary>
        public welnerio.Interfaces.BRIRENEX.IShipmentLocator ShipmentLocator { get; set; }
    }
}
