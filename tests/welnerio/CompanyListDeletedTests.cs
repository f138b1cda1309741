/*
 * Shows the companies list in a visible form over three stored companies, two of them marked
 * IsDeleted, and loads it. Once three companies are bound, it renders the grid to a bitmap. A row
 * counts as struck out when its NormalizedName cell holds a horizontal run of more than 30
 * non-background pixels, and the struck rows must be exactly the two deleted companies.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio.Subjects.Companies;
using Xunit;

namespace tests
{
    /// <summary>
    /// The companies list (CompanyListBrowser): its view's format rule on IsDeleted strikes out a deleted company's row
    /// as the grid draws it, and leaves the others plain.
    /// </summary>
    public class CompanyListDeletedTests
    {
        /// <summary>
        /// Non-public instance field Grid of GridControl; the test casts its value to the
        /// DataGridView that it then measures and draws.
        /// </summary>
        static readonly FieldInfo GridField = typeof(DevExpress.XtraGrid.GridControl).GetField("Grid", BindingFlags.NonPublic | BindingFlags.Instance);

        [Fact]
        public void DeletedCompaniesAreStruckOut()
        {
            using (var server = new StandInServer())
            using (var host = new Form { Width = 1000, Height = 600 })
            {
                server.Store.Save(new SubjectsRoleConfiguration { CompanyInfoPermissions = new CompanyInfoPermissions() });
                server.Store.Save(new SubjectPaymentConditions());
                server.Store.Save(new BrirenexConfig { CustomerPaymentConditions = new List<CustomerPaymentCondition>() });
                server.Store.Save(new CompanyContainer { SubjectId = 11, Name = "Алфа Транс ЕООД", NormalizedName = "АЛФА ТРАНС ЕООД", IsDeleted = true });
                server.Store.Save(new CompanyContainer { SubjectId = 12, Name = "Бета ООД", NormalizedName = "БЕТА ООД" });
                server.Store.Save(new CompanyContainer { SubjectId = 13, Name = "Гама АД", NormalizedName = "ГАМА АД", IsDeleted = true });
                var browser = new CompanyListBrowser(server.MainForm, server.Role) { Dock = DockStyle.Fill };
                host.Controls.Add(browser);
                // The form is shown before loading so the grid has a handle and layout; without a
                // shown window its cells have no display rectangles to measure.
                host.Show();
                browser.GetSubjectsList(new SubjectListFilterConditions { FilterType = SubjectListFiltersTypes.OnlyCompanies_Active, ShowCompanies = true });
                var companies = Private.Get<BindingSource>(browser, "companiesBindingSource");
                // All three are counted, so the deleted companies are expected in the bound list
                // as well.
                server.WaitFor(() => companies.Count == 3);
                var grid = (DataGridView)GridField.GetValue(Private.Get<DevExpress.XtraGrid.GridControl>(browser, "itemsGrid"));

                var name = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "NormalizedName");
                var shot = new Bitmap(grid.Width, grid.Height);
                grid.DrawToBitmap(shot, new Rectangle(Point.Empty, grid.Size));

                // A row is struck out where a line runs through its name as the grid draws it (inside the cell's grid lines): a run of ink
                // longer than any letter's.
                Func<int, bool> struck = row =>
                {
                    var cell = grid.GetCellDisplayRectangle(name.Index, row, false);
                    // The background colour is sampled 3 pixels inside the cell's right edge at
                    // mid height, on the premise that the name's text ends before that point.
                    var paper = shot.GetPixel(cell.Right - 3, cell.Top + cell.Height / 2);
                    // run restarts at 0 on each pixel row and at each background pixel, so it
                    // counts adjacent ink pixels. A letter's strokes give short runs, while a line
                    // through "АЛФА ТРАНС ЕООД" crosses letters and gaps alike and passes 30, that
                    // is 31 pixels in a row.
                    for (int y = cell.Top; y < cell.Bottom - 1; y++)
                        for (int x = cell.Left, run = 0; x < cell.Right - 1; x++)
                            if ((run = shot.GetPixel(x, y) == paper ? 0 : run + 1) > 30) return true;
                    return false;
                };

                Assert.Empty(server.Errors);
                Assert.Equal(new[] { "Алфа Транс ЕООД", "Гама АД" }, Enumerable.Range(0, grid.RowCount).Where(struck).Select(i => ((CompanyContainer)grid.Rows[i].DataBoundItem).Name).OrderBy(n => n));
            }
        }
    }
}
