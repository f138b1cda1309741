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
    /// The companies list (CompanyListBrowser): its unbound check columns "Ф-ра покупка", "Ф-ра продажба" and
    /// "Ком. ф-ра" (Iif(Contains([RowIndex], '0031-HasSales'), true, false) and the like) are ticked on the companies whose RowIndex
    /// holds that mark, and only there; its auto filter row keeps the companies whose text in a column begins with the text typed under
    /// its header, in any case (also in the list read again), two columns' texts those that meet both, together with the find box, and an emptied box lifts its filter.
    /// </summary>
    public class CompanyListMarksTests
    {
        static readonly FieldInfo GridField = typeof(DevExpress.XtraGrid.GridControl).GetField("Grid", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>The list of the given companies, as the program shows it in a window.</summary>
        static DevExpress.XtraGrid.GridControl Open(StandInServer server, Form host, params CompanyContainer[] companies)
        {
            server.Store.Save(new SubjectsRoleConfiguration { CompanyInfoPermissions = new CompanyInfoPermissions() });
            server.Store.Save(new SubjectPaymentConditions());
            server.Store.Save(new BrirenexConfig { CustomerPaymentConditions = new List<CustomerPaymentCondition>() });
            var service = new welnerio.Services.CommonService(server.MainForm, server.Role);
            foreach (var c in companies)
            {
                // Each with its details, which the panel beside the list loads for the focused one.
                var details = service.MivatixCreateCompany();
                details.SubjectId = c.SubjectId;
                server.Store.Save(details);
                server.Store.Save(c);
            }
            var browser = new CompanyListBrowser(server.MainForm, server.Role) { Dock = DockStyle.Fill };
            host.Controls.Add(browser);
            host.Show();
            browser.GetSubjectsList(new SubjectListFilterConditions { FilterType = SubjectListFiltersTypes.OnlyCompanies_Active, ShowCompanies = true });
            var listed = Private.Get<BindingSource>(browser, "companiesBindingSource");
            server.WaitFor(() => listed.Count == companies.Length);
            return Private.Get<DevExpress.XtraGrid.GridControl>(browser, "itemsGrid");
        }

        [Fact]
        public void CheckColumnsAreTickedWhereTheRowIndexHoldsTheirMark()
        {
            using (var server = new StandInServer())
            using (var host = new Form { Width = 1000, Height = 600 })
            {
                var grid = (DataGridView)GridField.GetValue(Open(server, host, new CompanyContainer { SubjectId = 11, Name = "Алфа ООД", RowIndex = "0031-HasSales 0020-IsCrmAccount" },
                    new CompanyContainer { SubjectId = 12, Name = "Бета ООД", RowIndex = "0032-HasPurchases 0070-HasIoSDSendParams" }, new CompanyContainer { SubjectId = 13, Name = "Гама АД" }));

                System.Func<string, string[]> ticked = caption =>
                {
                    var column = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == caption);
                    return grid.Rows.Cast<DataGridViewRow>().Where(r => Equals(r.Cells[column.Index].FormattedValue, true)).Select(r => ((CompanyContainer)r.DataBoundItem).Name).OrderBy(n => n).ToArray();
                };

                Assert.Empty(server.Errors);
                Assert.Equal(new[] { "Алфа ООД" }, ticked("Ф-ра покупка"));
                Assert.Equal(new[] { "Бета ООД" }, ticked("Ф-ра продажба"));
                Assert.Equal(new[] { "Бета ООД" }, ticked("Ком. ф-ра"));
            }
        }

        [Fact]
        public void TheFilterRowKeepsTheRowsItsTextsBegin()
        {
            using (var server = new StandInServer())
            using (var host = new Form { Width = 1000, Height = 600 })
            {
                var control = Open(server, host, new CompanyContainer { SubjectId = 2, Name = "Алфа Транс ЕООД", NormalizedName = "АЛФА ТРАНС ЕООД" },
                    new CompanyContainer { SubjectId = 13, Name = "Алфа ООД", NormalizedName = "АЛФА ООД" }, new CompanyContainer { SubjectId = 14, Name = "Бета ООД", NormalizedName = "БЕТА ООД" },
                    new CompanyContainer { SubjectId = 21, Name = "Гама Алфа АД", NormalizedName = "ГАМА АЛФА АД" });
                var grid = (DataGridView)GridField.GetValue(control);
                System.Func<string, TextBox> box = name => control.Controls.OfType<TextBox>().Single(b => b.Name == name && b.Visible);
                System.Func<int[]> shown = () => grid.Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => ((CompanyContainer)r.DataBoundItem).SubjectId).OrderBy(i => i).ToArray();

                box("colNameAutoFilter").Text = "алфа";
                Assert.Equal(new[] { 2, 13 }, shown());
                // The list read again (as "Опресняване" does): the box's text keeps filtering the rows it brings.
                var browser = host.Controls.OfType<CompanyListBrowser>().Single();
                var listed = Private.Get<BindingSource>(browser, "companiesBindingSource");
                var before = listed.List;
                browser.GetSubjectsList(new SubjectListFilterConditions { FilterType = SubjectListFiltersTypes.OnlyCompanies_Active, ShowCompanies = true });
                server.WaitFor(() => listed.List != before);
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
