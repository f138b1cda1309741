/*
 * Lists the employees that CommonService returns as active for the given company and lets the user
 * pick one; SelectedEmployee and GetSelectedEmployee both read the same current list item.
 */
using enolasoapclient.AldedorSvc;
using welnerio.CommonForms;
using welnerio.Services;

namespace welnerio.Subjects.Companies
{
    /// <summary>
    /// Избор на активен служител на фирма (CompanyId 0: на текущата).
    /// </summary>
    public class EmployeeSelectForm : ListSelectForm
    {
        public EmployeeSelectForm(IMainForm MainForm, RoleContainer Role, int CompanyId)
        {
            Text = "Избор на служител";
            SetItems(new CommonService(MainForm, Role).GetActiveEmployees(CompanyId));
        }

        public EmployeeContainer SelectedEmployee
        {
            // Yields null when nothing is current or the current item is not an EmployeeContainer.
            get { return Current as EmployeeContainer; }
        }

        public EmployeeContainer GetSelectedEmployee()
        {
            return SelectedEmployee;
        }
    }
}
