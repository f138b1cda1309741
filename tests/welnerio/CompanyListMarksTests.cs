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
    /// The companies list (CompanyListBrowser, J89, issue 79): its unbound check columns "Ф-ра покупка", "Ф-ра продажба" and
    /// "Ком. ф-ра" (Iif(Contains([RowIndex], '0031-HasSales'), true, false) and the like) are ticked on the companies whose RowIndex
    /// holds that mark, and only there.
    /// </summary>
    public class CompanyListMarksTests
    {
        static readonly FieldInfo GridField = typeof(DevExpress.XtraGrid.GridControl).GetField("Grid", BindingFlags.NonPublic | BindingFlags.Instance);

        [Fact]
        public void CheckColumnsAreTickedWhereTheRowIndexHoldsTheirMark()
        {
            using (var server = new StandInServer())
            using (var host = new Form { Width = 1000, Height = 600 })
            {
                server.Store.Save(new SubjectsRoleConfiguration { CompanyInfoPermissions = new CompanyInfoPermissions() });
                server.Store.Save(new SubjectPaymentConditions());
                server.Store.Save(new BrirenexConfig { CustomerPaymentConditions = new List<CustomerPaymentCondition>() });
                server.Store.Save(new CompanyContainer { SubjectId = 11, Name = "Алфа ООД", RowIndex = "0031-HasSales 0020-IsCrmAccount" });
                server.Store.Save(new CompanyContainer { SubjectId = 12, Name = "Бета ООД", RowIndex = "0032-HasPurchases 0070-HasIoSDSendParams" });
                server.Store.Save(new CompanyContainer { SubjectId = 13, Name = "Гама АД" });
                var browser = new CompanyListBrowser(server.MainForm, server.Role) { Dock = DockStyle.Fill };
                host.Controls.Add(browser);
                host.Show();
                browser.GetSubjectsList(new SubjectListFilterConditions { FilterType = SubjectListFiltersTypes.OnlyCompanies_Active, ShowCompanies = true });
                var companies = Private.Get<BindingSource>(browser, "companiesBindingSource");
                server.WaitFor(() => companies.Count == 3);
                var grid = (DataGridView)GridField.GetValue(Private.Get<DevExpress.XtraGrid.GridControl>(browser, "itemsGrid"));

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
    }
}
