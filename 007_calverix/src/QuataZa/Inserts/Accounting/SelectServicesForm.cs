/*
 * Shows the active services of one company accounting, sorted by name, for single or multiple
 * choice as Config says, and returns what was chosen.
 */
using System.Collections.Generic;
using System.Linq;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using calverix.Utils;

namespace calverix.QuataZa.Inserts.Accounting
{
    /// <summary>
    /// Избор на активни услуги на счетоводството; GetSelectedArticles дава избраните.
    /// </summary>
    public class SelectServicesForm : PlainDialog
    {
        public SelectServicesForm(IMainForm MainForm, RoleContainer Role, int CompanyAccountingId, SelectServicesFormConfig Config)
        {
            Text = "Избор на услуги";
            List<ArticleContainer> services = new AccountingService(MainForm, Role, null).GetCompanyAccountingServices(CompanyAccountingId, ArticleListTypes.OnlyActive);
            // OrderBy keeps items with equal names in the order the server returned them; a null
            // Config throws here, before ShowItems runs.
            ShowItems(services.OrderBy(o => o.Name).ToList(), Config.EnableMultiSelect);
        }

        public List<ArticleContainer> GetSelectedArticles()
        {
            return GetChosenItems<ArticleContainer>();
        }
    }
}
