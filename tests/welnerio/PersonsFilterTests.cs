/*
 * Stores two persons and removes one through SubjectService.UsapiDeleteSubject while a handler
 * fills and confirms the access-code dialog. It then opens the SubjectBrowser, whose only
 * navigator item leads to the persons list. Each filter button is clicked in turn; after each
 * click the test waits for the grid to get a new DataSource and records the bound names. F02 must
 * list only the removed person, F03 both persons, and F01 only the other one.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// The persons list of the Subjects manager (welnerio SubjectBrowser and PersonsListBrowser): its filters "Активни", "Изтрити", "Всички".
    /// </summary>
    public class PersonsFilterTests
    {
        [Fact]
        public void EachPersonsFilterListsItsOwnPersons()
        {
            using (var server = new StandInServer())
            {
                // There is a single item, so the persons page is the one the browser opens.
                server.Store.Save(new SubjectsRoleConfiguration
                {
                    CompanyInfoPermissions = new CompanyInfoPermissions(),
                    SubjectsNavigator = new List<SubjectsNavigatorItem> { new SubjectsNavigatorItem { Id = 1, Title = "Лица", ItemType = "Persons" } },
                });
                server.Store.Save(new SubjectBrowserContainer { SubjectId = 21, Name = "Иван Петров", NormalizedName = "ИВАН ПЕТРОВ" });
                server.Store.Save(new SubjectBrowserContainer { SubjectId = 23, Name = "Петър Стоянов", NormalizedName = "ПЕТЪР СТОЯНОВ" });
                // Петър Стоянов is removed as the program removes a subject, after its access code.
                using (Dialogs.OnShown<welnerio.UacForm>(f =>
                {
                    ((DevExpress.XtraEditors.TextEdit)typeof(welnerio.UacForm).GetField("uacEdit", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Text = "1234";
                    f.DialogResult = DialogResult.OK;
                }))
                {
                    // The deletion runs inside the using block that holds the dialog handler.
                    new welnerio.Services.SubjectService(server.MainForm, server.Role).UsapiDeleteSubject(23);
                }

                using (var browser = new welnerio.Subjects.SubjectBrowser(server.MainForm, server.Role))
                {
                    browser.Show();
                    // The navigator's one node, "Лица", opens the persons page with its first filter, "Активни".
                    server.WaitFor(() => Private.Get<welnerio.Subjects.Companies.PersonsListBrowser>(browser, "personsListBrowser") != null);
                    var persons = Private.Get<welnerio.Subjects.Companies.PersonsListBrowser>(browser, "personsListBrowser");
                    // The test's main form gives no settings permission: LoadSettingsPermission logs it as the window opens.
                    server.Errors.Clear();
                    // The field is read through ListInsert because GetField on the concrete type
                    // does not return private fields declared on a base class.
                    var grid = (DataGridView)typeof(welnerio.CommonForms.ListInsert).GetField("grid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(persons);
                    server.WaitFor(() => grid.DataSource != null);
                    var listed = new Dictionary<string, List<string>>();
                    // Each click is followed by a wait for a different DataSource object, so every
                    // click must bind a new list object.
                    foreach (var button in new[] { "btnFilterPersonsG10F02", "btnFilterPersonsG10F03", "btnFilterPersonsG10F01" })
                    {
                        var before = grid.DataSource;
                        Private.Get<DevExpress.XtraBars.BarButtonItem>(browser, button).PerformClick();
                        server.WaitFor(() => grid.DataSource != before);
                        // The cast throws if the DataSource is not a sequence of
                        // SubjectBrowserContainer.
                        listed[button] = ((IEnumerable<object>)grid.DataSource).Cast<SubjectBrowserContainer>().Select(p => p.Name).ToList();
                    }

                    // This covers only the filter clicks and their loads, as errors from opening
                    // were cleared.
                    Assert.Empty(server.Errors);
                    Assert.Equal(new[] { "Петър Стоянов" }, listed["btnFilterPersonsG10F02"]);
                    Assert.Equal(new[] { "Иван Петров", "Петър Стоянов" }, listed["btnFilterPersonsG10F03"]);
                    Assert.Equal(new[] { "Иван Петров" }, listed["btnFilterPersonsG10F01"]);
                }
            }
        }
    }
}
