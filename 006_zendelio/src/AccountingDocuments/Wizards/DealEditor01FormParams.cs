using enolasoapclient.AldedorSvc;
using welnerio;

namespace zendelio.AccountingDocuments.Wizards
{
    /// <summary>
    /// What the deal editors are opened with: the deal to edit (new when DealId is 0), the title
    /// of the window and, for an existing deal, its accounting period.
    /// </summary>
    public class DealEditor01FormParams
    {
        public IMainForm MainForm { get; set; }
        public RoleContainer Role { get; set; }
        public DealContainer Deal { get; set; }
        public string Title { get; set; }
        public AccountingPeriodContainer AccountingPeriod { get; set; }
    }
}
