using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// dordania's inventory report: the report's items grid lists the report's items (its BindingSource is bound to the
    /// report's one with the DataMember Items, which Mono's BindingSource drops in the designer's code).
    /// </summary>
    public class DordaniaInventoryReportItemsTests
    {
        [Fact]
        public void TheItemsGridListsTheReportsItems()
        {
            using (var host = new Form())
            using (var control = new dordania.Inventory.InventoryReportControl(null, new RoleContainer(), new WmsWarehouseConfig()) { Parent = host, Dock = DockStyle.Fill })
            {
                host.Show();
                control.SetReport(new InventoryReport { Items = new List<Item> { new Item { ArticleCode = "A-100" }, new Item { ArticleCode = "B-200" } } });
                Application.DoEvents();

                var view = Private.Get<DevExpress.XtraGrid.Views.Grid.GridView>(control, "inventoryReportItemsView");
                Assert.Equal(new[] { "A-100", "B-200" }, Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, "ArticleCode")));
            }
        }
    }
}
