using enolasoapclient.AldedorSvc;
using welnerio.Services;

namespace welnerio.CommonForms
{
    /// <summary>
    /// Търсене и избор на фирма.
    /// </summary>
    public class SelectCompanyForm : ListSelectForm
    {
        // The callers' flag does not change the search here: the same list comes back either way.
        public SelectCompanyForm(IMainForm MainForm, RoleContainer Role, bool Flag)
        {
            Text = "Избор на фирма";
            var service = new SubjectService(MainForm, Role);
            Search = s => service.SearchCompanyA(s);
        }

        public CompanyContainer GetSelected()
        {
            return Current as CompanyContainer;
        }
    }
}
