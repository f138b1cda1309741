/*
 * Saves four companies, two of which share a word, then opens the wizard and types into its search
 * box. The visible rows of the grid's inner DataGridView must be exactly the matching companies.
 * Each time the text changes, the view's focused row must move to the first of them.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using calverix.Editors;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// The new 3PL customer wizard's search box lists only the companies that hold its text, also when the focused row is not
    /// one of them: the focus moves to the first listed company.
    /// </summary>
    public class CustomerWizardSearchTests
    {
        /// <summary>
        /// Reads a private instance field by name; a wrong name makes GetField return null and the
        /// read throw.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void SearchTextListsOnlyTheCompaniesThatHoldIt()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new CompanyAccountingContainer { CompanyAccountingId = 1, CompanyId = 1, CompanyName = "Енола ООД" });
                server.Store.Save(new CompanyContainer { SubjectId = 3, Name = "Бета Логистик АД" });
                // This company and the one with id 6 share a word, so one search must list both.
                server.Store.Save(new CompanyContainer { SubjectId = 4, Name = "Марица Транс ЕООД" });
                server.Store.Save(new CompanyContainer { SubjectId = 5, Name = "Алфа ООД" });
                server.Store.Save(new CompanyContainer { SubjectId = 6, Name = "Марица Транс (стар)" });
                using (var wizard = new AddNew3PLCustomerWizardForm(server.MainForm, server.Role))
                {
                    var companies = Field<BindingSource>(wizard, "companiesBindingSource");
                    wizard.Show();
                    server.WaitFor(() => companies.Count > 0);
                    wizard.Refresh();

                    var search = Field<SearchControl>(wizard, "companySearchEdit");
                    // The only DataGridView inside the grid control; its rows carry the companies.
                    var grid = Field<GridControl>(wizard, "companiesGrid").Controls.OfType<DataGridView>().Single();
                    var view = Field<GridView>(wizard, "companiesView");
                    // A lazy query: each Assert enumerates it again, so it sees the rows shown at
                    // that moment.
                    var shown = grid.Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => ((CompanyContainer)r.DataBoundItem).Name);

                    // Lower-case text against capitalised names, so the match must ignore case.
                    search.Text = "марица";
                    Assert.Equal(new[] { "Марица Транс ЕООД", "Марица Транс (стар)" }, shown);
                    // The focus moves to id 4, the first listed match.
                    Assert.Equal(4, ((CompanyContainer)view.GetFocusedRow()).SubjectId);
                    search.Text = "алфа";
                    Assert.Equal(new[] { "Алфа ООД" }, shown);
                    // With the text changed, the focus follows to id 5, the only match.
                    Assert.Equal(5, ((CompanyContainer)view.GetFocusedRow()).SubjectId);
                    Assert.Empty(server.Errors);
                }
            }
        }
    }
}
