/*
 * Each test opens an editor or browser on a StandInServer, fills controls by name and commits
 * through a private handler or browser method. It then asserts that no errors were logged and
 * reads the result back through a service or binding source. The company test expects the new
 * company listed after one already stored. The supplier test answers the company picker by running
 * its search and confirming.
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
    /// The Subjects manager's editors: a new company, a warehouse supplier and a unit of the own company's structure, saved to the server stand-in.
    /// </summary>
    public class SubjectEditorsTests
    {
        /// <summary>
        /// Searches all descendants by name and takes the first match; if none is found it throws,
        /// and the control must derive from BaseEdit.
        /// </summary>
        static void Edit(Form form, string name, string value)
        {
            ((DevExpress.XtraEditors.BaseEdit)form.Controls.Find(name, true)[0]).EditValue = value;
        }

        // The user leaves each field before pressing the ribbon button, so each value is validated into its binding.
        static void Press(Form form, string handler)
        {
            form.ValidateChildren();
            // Private handlers are found on the form's own type and called with a null sender and
            // null arguments.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });
        }

        [Fact]
        public void NewCompanyIsSavedAndListed()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new SubjectPaymentConditions());
                server.Store.Save(new BrirenexConfig { CustomerPaymentConditions = new List<CustomerPaymentCondition>() });
                // Stored before the editor saves, so the listing expects it first and the new
                // company second.
                server.Store.Save(new CompanyContainer { Name = "Енола ООД" });
                var governor = new welnerio.Services.CommonService(server.MainForm, server.Role).MivatixCreateCompany();
                using (var editor = new welnerio.Subjects.MivatixForms.MivatixCompanyEditor(server.MainForm, server.Role, governor, "Регистриране на нова фирма", false))
                {
                    editor.Show();
                    Edit(editor, "nameEdit", "Делта Карго ООД");
                    Edit(editor, "vatNumEdit", "BG204000111");
                    Press(editor, "btnSaveAndExit_ItemClick");
                }

                Assert.Empty(server.Errors);
                var listed = new welnerio.Services.SubjectService(server.MainForm, server.Role).GetAllCompanies(new AldedorListRestriction());
                Assert.Equal(new[] { "Енола ООД", "Делта Карго ООД" }, listed.Select(c => c.Name));
            }
        }

        [Fact]
        public void NewOfficeIsListedInTheCompanysStructure()
        {
            using (var server = new StandInServer())
            {
                // 1 is the company whose structure gets the unit; GetCompanyOUs reads the same id
                // below.
                using (var editor = new welnerio.Subjects.Editors.BranchOfficeEditor(server.MainForm, server.Role, 1))
                {
                    editor.Show();
                    Edit(editor, "nameEdit", "Централа София");
                    Edit(editor, "AddressSiteNameTextEdit", "София");
                    Edit(editor, "AddressPostCodeTextEdit", "1000");
                    Press(editor, "btnSaveAndExit_ItemClick");
                }

                Assert.Empty(server.Errors);
                var units = new welnerio.Services.SubjectService(server.MainForm, server.Role).GetCompanyOUs(1);
                // Single also checks that exactly one unit is listed.
                Assert.Equal("Централа София", units.Single().Name);
            }
        }

        [Fact]
        public void ChosenCompanyIsListedAsWarehouseSupplier()
        {
            using (var server = new StandInServer())
            {
                // The group starts with no items, so Single at the end shows that one member was
                // added.
                server.Store.Save(new GroupContainer { Name = "Доставчици на склада", Items = new List<GroupItemContainer>() });
                server.Store.Save(new CompanyContainer { Name = "Алфа Транс ЕООД" });
                using (var browser = new welnerio.Subjects.Inserts.GroupListBrowser(server.MainForm, server.Role))
                using (Dialogs.OnShown<welnerio.CommonForms.SelectCompanyForm>(f =>
                {
                    // btnSearch_Click is looked up on the base type, since GetMethod on the form's
                    // own type does not return private methods declared on a base. The search runs
                    // before OK so the single stored company can be among its results.
                    f.GetType().BaseType.GetMethod("btnSearch_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, null });
                    f.DialogResult = DialogResult.OK;
                }))
                {
                    // Loads the supplier group before RegisterGroupMember, which is the call
                    // expected to show the SelectCompanyForm that the handler answers.
                    browser.GetWmsWaregouseSuppliers(1, true);
                    browser.RegisterGroupMember();

                    Assert.Empty(server.Errors);
                    var members = (BindingSource)typeof(welnerio.Subjects.Inserts.GroupListBrowser).GetField("groupItemsBindingSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(browser);
                    Assert.Equal("Алфа Транс ЕООД", members.Cast<GroupItemContainer>().Single().SubjectName);
                }
            }
        }
    }
}
