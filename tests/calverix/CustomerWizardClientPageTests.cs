/*
 * Opens the new 3PL customer wizard with one accounting company and two other companies saved,
 * then waits until its companies list is filled. The first test checks that the client page is the
 * selected, visible tab, with its grid shown and both companies listed. The second answers the
 * new-company editor with a name and moves on. The wizard's customer parameters must then hold
 * that name as a new customer, on the third page.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using calverix.Editors;
using DevExpress.XtraTab;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// The new 3PL customer wizard: with one company accounting it picks the operator, chooses the client page and hides the
    /// operator page; the client page is the one shown, with the companies to choose from.
    /// </summary>
    public class CustomerWizardClientPageTests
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
        public void HiddenOperatorPageLeavesTheClientPageShownWithItsCompanies()
        {
            using (var server = new StandInServer())
            {
                // A single company accounting, so the wizard has one operator to pick.
                server.Store.Save(new CompanyAccountingContainer { CompanyAccountingId = 1, CompanyId = 1, CompanyName = "Енола ООД" });
                server.Store.Save(new CompanyContainer { SubjectId = 3, Name = "Бета Логистик АД" });
                server.Store.Save(new CompanyContainer { SubjectId = 4, Name = "Гама Трейд ООД" });
                using (var wizard = new AddNew3PLCustomerWizardForm(server.MainForm, server.Role))
                {
                    // Taken before Show, so the wait below can watch it fill.
                    var companies = Field<BindingSource>(wizard, "companiesBindingSource");
                    wizard.Show();
                    // Nothing is read until at least one company has arrived.
                    server.WaitFor(() => companies.Count > 0);
                    // Paints the form so the visibility checks see the final layout.
                    wizard.Refresh();

                    Assert.Empty(server.Errors);
                    var page = Field<XtraTabPage>(wizard, "wizStep2Page");
                    Assert.Same(page, Field<XtraTabControl>(wizard, "wizTabControl").SelectedTabPage);
                    // Control.Visible is true only when the control and its parents are displayed,
                    // so this proves the tab page is really shown.
                    Assert.True(page.Visible);
                    Assert.True(Field<Control>(wizard, "companiesGrid").Visible);
                    // Both saved companies, in the order they were saved.
                    Assert.Equal(new[] { "Бета Логистик АД", "Гама Трейд ООД" }, companies.Cast<CompanyContainer>().Select(c => c.Name));
                }
            }
        }

        [Fact]
        public void NewCustomerMadeOnTheClientPageStaysTheWizardsCustomer()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new CompanyAccountingContainer { CompanyAccountingId = 1, CompanyId = 1, CompanyName = "Енола ООД" });
                server.Store.Save(new CompanyContainer { SubjectId = 3, Name = "Бета Логистик АД" });
                server.Store.Save(new CompanyContainer { SubjectId = 4, Name = "Гама Трейд ООД" });
                using (var wizard = new AddNew3PLCustomerWizardForm(server.MainForm, server.Role))
                {
                    var companies = Field<BindingSource>(wizard, "companiesBindingSource");
                    wizard.Show();
                    server.WaitFor(() => companies.Count > 0);
                    // The handler is active only inside this using, so it answers just the
                    // create-company click.
                    using (Dialogs.OnShown<AddNew3PLCustomerEditorForm>(f =>
                    {
                        // Types a name and accepts the editor.
                        Field<TextBox>(f, "nameEdit").Text = "Делта ЕООД";
                        f.DialogResult = DialogResult.OK;
                    }))
                    {
                        Field<Button>(wizard, "btnCreateNewCompany").PerformClick();
                    }

                    // Next on the client page moves to the third page with the new customer.
                    Field<Button>(wizard, "btnWizStep2PageNext").PerformClick();

                    Assert.Empty(server.Errors);
                    var customer = Field<AddNew3PLCustomerWizardContainer>(wizard, "customerParams");
                    Assert.Same(Field<XtraTabPage>(wizard, "wizStep3Page"), Field<XtraTabControl>(wizard, "wizTabControl").SelectedTabPage);
                    Assert.Equal("Делта ЕООД", customer.CustomerName);
                    // Marks the customer as made in the wizard rather than picked from the list.
                    Assert.True(customer.IsNewCustomer);
                }
            }
        }
    }
}
