/*
 * Shows the units of one company from SubjectService and opens a BranchOfficeEditor to add a new
 * unit. Refill must run first, because it stores the company id and the filter that AddNew hands
 * to the editor and then reuses to reload the list after a save. The four AddNew methods differ
 * only in the dialog title.
 */
using enolasoapclient.AldedorSvc;
using System.Windows.Forms;
using welnerio.CommonForms;
using welnerio.Services;
using welnerio.Subjects.Editors;

namespace welnerio.Subjects.Companies
{
    /// <summary>
    /// Структурата (офиси, отдели, финансови центрове) на управлявана фирма.
    /// </summary>
    public class ManagedCompanyBrowser : ListInsert
    {
        public enum RefillFilterTypes { All, Active, Inactive }

        private IMainForm mainForm;
        private RoleContainer role;
        private SubjectService service;
        /// <summary>
        /// Zero until Refill is called; AddNew passes it to the editor as the parent company.
        /// </summary>
        private int companyId;
        private RefillFilterTypes filter;

        public ManagedCompanyBrowser(IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
            service = new SubjectService(mainForm, role);
        }

        // The OU list carries no activity state, so the filter is kept but every unit is shown.
        public void Refill(int CompanyId, RefillFilterTypes Filter)
        {
            companyId = CompanyId;
            filter = Filter;
            try
            {
                SetItems(service.GetCompanyOUs(companyId));
            }
            catch (ServiceException)
            {
            }
        }

        public void AddNewHeadOffice()
        {
            AddNew("Въвеждане на данни за нов централен офис");
        }

        public void AddNewBranchOffice()
        {
            AddNew("Въвеждане на данни за нов регионален офис");
        }

        public void AddNewDepartment()
        {
            AddNew("Въвеждане на данни за нов отдел");
        }

        public void AddNewFinanceCenter()
        {
            AddNew("Въвеждане на данни за нов финансов център");
        }

        // новото звено е под текущата фирма; след запис списъкът се презарежда
        private void AddNew(string Title)
        {
            using (var editor = new BranchOfficeEditor(mainForm, role, companyId))
            {
                editor.Text = Title;
                // Cancelling the editor leaves the list as it is; only OK reloads it with the
                // stored company and filter.
                if (editor.ShowDialog() == DialogResult.OK)
                {
                    Refill(companyId, filter);
                }
            }
        }
    }
}
