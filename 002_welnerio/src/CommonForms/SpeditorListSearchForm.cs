/*
 * Loads one BRIRENEX module's speditor list through MdoService and offers its entries for choosing
 * one through SelectedSpeditor.
 */
using enolasoapclient.AldedorSvc;
using System.Collections.Generic;
using System.Linq;
using welnerio.Services;

namespace welnerio.CommonForms
{
    /// <summary>
    /// Избор на спедитор от списъка на BRIRENEX модула; вече избраните (ExcludedLogins) не се показват.
    /// </summary>
    public class SpeditorListSearchForm : ListSelectForm
    {
        public SpeditorListSearchForm(IMainForm MainForm, RoleContainer Role, int BrirenexModuleId, List<string> ExcludedLogins)
        {
            Text = "Избор на спедитор";
            SpeditorList list = new MdoService(MainForm, Role).SpeditorListLoad(BrirenexModuleId);
            // If the service returns no list or no speditors, SetItems is not called at all.
            if (list != null && list.Speditors != null)
            {
                // A null ExcludedLogins keeps every speditor. Otherwise an entry is dropped when
                // its Login is an exact string match for a listed login.
                SetItems(list.Speditors.Where(w => ExcludedLogins == null || !ExcludedLogins.Contains(w.Login)).ToList());
            }
        }

        public SpeditorListItem SelectedSpeditor
        {
            get { return Current as SpeditorListItem; }
        }
    }
}
