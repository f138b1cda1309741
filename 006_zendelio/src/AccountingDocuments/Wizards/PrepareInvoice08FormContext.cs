/*
 * Plain holder that hands several settings to an invoice-preparation form as one object, with no
 * logic.
 */
using enolasoapclient.AldedorSvc;

namespace zendelio.AccountingDocuments.Wizards
{
  public class PrepareInvoice08FormContext
  {
    public welnerio.IMainForm MainForm { get; set; }
    public RoleContainer Role { get; set; }
    public AccountingPeriodContainer AccountingPeriod { get; set; }
    public WmsWarehouseConfig WmsWarehouseConfig { get; set; }
    /// <summary>
    /// Defaults to false unless a caller sets it.
    /// </summary>
    public bool UseDetailedHardCopy { get; set; }
 }
}
