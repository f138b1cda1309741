/*
 * Checks that running the stock report brings its tab page forward and fills the report, even
 * though the keyboard focus starts in the stock list on a sibling page of the same tab control.
 * Two stock rows are stored on the StandInServer, the stock control is hosted in a shown form, and
 * the report processor runs against that same control; the test then waits for the tab selection
 * before reading the report's bound items.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTab;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// The stock report: its page is shown while the focus is in the stock list on another page of the same tab control.
    /// </summary>
    public class InventoryReportPageTests
    {
        [Fact]
        public void ReportPageIsShownWhileTheFocusIsInTheStockList()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new InventoryItemContainer { InventoryItemId = 1, ArticleId = 9, ArticleCode = "X9", ArticleName = "Винт", QuantityInStock = "4" });
                server.Store.Save(new InventoryItemContainer { InventoryItemId = 2, ArticleId = 10, ArticleCode = "X10", ArticleName = "Гайка", QuantityInStock = "7" });
                using (var form = new Form())
                using (var control = new dordania.InventoryControl(server.MainForm, server.Role, new WmsWarehouseConfig { WarehouseId = 2 }, new WmsWarehouseRoleConfig { WarehouseId = 2 }, null) { Dock = DockStyle.Fill })
                {
                    form.Controls.Add(control);
                    form.Show();
                    var grid = Private.Get<Control>(control, "inventoryGrid");
                    // The DoEvents pump lets Select take effect, so the ContainsFocus check proves
                    // the report starts with the focus inside the grid.
                    grid.Select();
                    Application.DoEvents();
                    Assert.True(grid.ContainsFocus);

                    new dordania.Inventory.InventoryReportProcessor(server.MainForm, server.Role, control, control).Exec(new dordania.Reports.InventoryReportSettings { WarehouseId = 2, IsForToday = true });
                    var tabs = Private.Get<XtraTabControl>(control, "xtraTabControl2");
                    var page = Private.Get<XtraTabPage>(control, "xtraTabPage4");
                    server.WaitFor(() => tabs.SelectedTabPage == page);
                    form.Refresh();

                    Assert.Empty(server.Errors);
                    Assert.Contains(page, tabs.TabPages.Cast<XtraTabPage>().Where(p => p.PageVisible));
                    // The items are read through the nested report control's binding source and
                    // are expected in the order the two stock rows were saved.
                    var rows = ((InventoryReport)Private.Get<BindingSource>(Private.Get<Control>(control, "inventoryReportControl"), "inventoryReportBindingSource").DataSource).Items;
                    Assert.Equal(new[] { "X9", "X10" }, rows.Select(r => r.ArticleCode));
                }
            }
        }
    }
}
