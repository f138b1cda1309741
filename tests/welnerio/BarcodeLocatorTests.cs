/*
 * Opens the warehouse manager form, clicks its barcode-locator button, and drives the locator
 * dialog through five barcodes from a handler registered with Dialogs.OnShown. After each search,
 * the info label text and the location titles bound to the grid are recorded as one string. The
 * stored data makes two barcodes articles, two warehouse locations and one unknown. The expected
 * list has article lines with their stock locations and location lines with an empty grid. The
 * unknown barcode leaves the last label in place and logs one error.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio.BarcodeLocator;
using Xunit;

namespace tests
{
    /// <summary>
    /// The warehouse window's barcode locator: a typed barcode names an article, whose stock is shown by location,
    /// or else a warehouse location, which is shown; an unknown barcode gets the message the barcode search gives.
    /// </summary>
    public class BarcodeLocatorTests
    {
        /// <summary>
        /// Typed reflection read of a private field; the cast throws if the field holds another
        /// type.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void BarcodeShowsWhereItsArticleIs()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new ArticleContainer { ArticleId = 1, Code = "A-100", Name = "Кашон вода 6x1,5 л", Barcode = "3800000000011" });
                server.Store.Save(new ArticleContainer { ArticleId = 2, Code = "B-200", Name = "Палет захар 25 кг", Barcode = "3800000000028" });
                server.Store.Save(new InventoryItemContainer { InventoryItemId = 1, ArticleId = 1, WarehouseName = "Централен склад", LocationTitle = "01A01011", QuantityInStock = "20" });
                server.Store.Save(new InventoryItemContainer { InventoryItemId = 2, ArticleId = 2, WarehouseName = "Централен склад", LocationTitle = "01A01021", QuantityInStock = "3" });
                server.Store.Save(new WarehouseLocationContainer { WarehouseLocationId = 3, Barcode = "01A01011", Description = "Ред A, колона 1, ниво 1" });
                server.Store.Save(new WarehouseLocationContainer { WarehouseLocationId = 4, Barcode = "01A01021", Description = "Ред A, колона 2, ниво 1" });
                // One entry per searched barcode, in search order.
                var shown = new List<string>();
                var locator = Dialogs.OnShown<BarcodeLocatorForm>(f =>
                {
                    var edit = Field<ButtonEdit>(f, "barcodeEdit");
                    foreach (var barcode in new[] { "3800000000011", "01A01011", "3800000000028", "01A01021", "3800000000999" })
                    {
                        edit.Text = barcode;
                        // The last button in the edit's button list starts the search.
                        edit.PerformClick(edit.Properties.Buttons[edit.Properties.Buttons.Count - 1]);
                        var rows = (IEnumerable<InventoryItemContainer>)Field<DevExpress.XtraGrid.GridControl>(f, "locationsGrid").DataSource;
                        // A null grid source counts as no rows, giving an entry that ends in ": ".
                        shown.Add(Field<LabelControl>(f, "infoLabel").Text + ": " + string.Join(", ", (rows ?? new InventoryItemContainer[0]).Select(r => r.LocationTitle)));
                    }
                    // Setting DialogResult closes the locator, which lets the button click below
                    // return.
                    f.DialogResult = DialogResult.Cancel;
                });

                using (var form = new dordania.WarehouseManagerForm(server.MainForm, server.Role, new WmsWarehouseConfig { WarehouseId = 1, WarehouseGroupId = 1 }, new WmsWarehouseRoleConfig { WarehouseId = 1 }))
                {
                    // Errors raised while building the form are dropped, so only the locator's
                    // errors are asserted.
                    server.Errors.Clear();
                    Field<DevExpress.XtraBars.BarButtonItem>(form, "btnBarcodeLocator").PerformClick();
                }
                locator.Stop();

                // The fifth entry repeats the fourth: the unknown barcode leaves the label as it
                // was and yields no grid rows.
                Assert.Equal(new[] { "A-100 - Кашон вода 6x1,5 л: 01A01011", "Складов адрес 01A01011 - Ред A, колона 1, ниво 1: ", "B-200 - Палет захар 25 кг: 01A01021",
                    "Складов адрес 01A01021 - Ред A, колона 2, ниво 1: ", "Складов адрес 01A01021 - Ред A, колона 2, ниво 1: " }, shown);
                // Only the unknown article barcode is logged; the location searches log nothing.
                Assert.Equal(new[] { "LogError: Артикул с баркод 3800000000999 не е намерен." }, server.Errors);
            }
        }
    }
}
