using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio.Subjects.Companies;
using Xunit;

namespace tests
{
    /// <summary>
    /// The companies list's auto filter row (CompanyListBrowser, J89, issue 79): a text typed under a column's header keeps the companies
    /// whose text in that column begins with it, in any case; two columns' texts keep those that meet both; the find box and the
    /// filter row together keep the rows both keep; an emptied box lifts its filter.
    /// </summary>
    public class CompanyListFilterRowTests
    {
        static readonly FieldInfo GridField = typeof(DevExpress.XtraGrid.GridControl).GetField("Grid", BindingFlags.NonPublic | BindingFlags.Instance);

        [Fact]
        public void TheFilterRowKeepsTheRowsItsTextsBegin()
        {
            using (var server = new StandInServer())
            using (var host = new Form { Width = 1000, Height = 600 })
            {
                server.Store.Save(new SubjectsRoleConfiguration { CompanyInfoPermissions = new CompanyInfoPermissions() });
                server.Store.Save(new SubjectPaymentConditions());
                server.Store.Save(new BrirenexConfig { CustomerPaymentConditions = new List<CustomerPaymentCondition>() });
                server.Store.Save(new CompanyContainer { SubjectId = 2, Name = "Алфа Транс ЕООД", NormalizedName = "АЛФА ТРАНС ЕООД" });
                server.Store.Save(new CompanyContainer { SubjectId = 13, Name = "Алфа ООД", NormalizedName = "АЛФА ООД" });
                server.Store.Save(new CompanyContainer { SubjectId = 14, Name = "Бета ООД", NormalizedName = "БЕТА ООД" });
                server.Store.Save(new CompanyContainer { SubjectId = 21, Name = "Гама Алфа АД", NormalizedName = "ГАМА АЛФА АД" });
                var browser = new CompanyListBrowser(server.MainForm, server.Role) { Dock = DockStyle.Fill };
                host.Controls.Add(browser);
                host.Show();
                browser.GetSubjectsList(new SubjectListFilterConditions { FilterType = SubjectListFiltersTypes.OnlyCompanies_Active, ShowCompanies = true });
                var companies = Private.Get<BindingSource>(browser, "companiesBindingSource");
                server.WaitFor(() => companies.Count == 4);
                var control = Private.Get<DevExpress.XtraGrid.GridControl>(browser, "itemsGrid");
                var grid = (DataGridView)GridField.GetValue(control);
                System.Func<string, TextBox> box = name => control.Controls.OfType<TextBox>().Single(b => b.Name == name && b.Visible);
                System.Func<int[]> shown = () => grid.Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => ((CompanyContainer)r.DataBoundItem).SubjectId).OrderBy(i => i).ToArray();

                box("colNameAutoFilter").Text = "алфа";
                Assert.Equal(new[] { 2, 13 }, shown());
                box("colSubjectIdAutoFilter").Text = "1";
                Assert.Equal(new[] { 13 }, shown());
                box("colNameAutoFilter").Text = "";
                Assert.Equal(new[] { 13, 14 }, shown());
                control.ApplyFindFilter("бета");
                Assert.Equal(new[] { 14 }, shown());
                box("colSubjectIdAutoFilter").Text = "9";
                Assert.Empty(shown());
                box("colSubjectIdAutoFilter").Text = "";
                control.ApplyFindFilter("");
                Assert.Equal(new[] { 2, 13, 14, 21 }, shown());
                Assert.Empty(server.Errors);
            }
        }
    }
}
