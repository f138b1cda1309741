using enolasoapclient.AldedorSvc;
using welnerio;

namespace norrevik.DealFinances
{
    /// <summary>
    /// What the deal editor gets: the deal to edit, its accounting period and the title of the
    /// dialog.
    /// </summary>
    public class DealEditor01FormParams
    {
        public IMainForm MainForm { get; set; }
        public RoleContainer Role { get; set; }
        public DealContainer Deal { get; set; }
        public AccountingPeriodContainer AccountingPeriod { get; set; }
        public string Title { get; set; }
    }
}
