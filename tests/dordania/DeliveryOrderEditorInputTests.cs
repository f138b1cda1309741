/*
 * Drives the delivery order editor through its underlying WinForms controls: the supplier combo's
 * inner ComboBox, and the DataGridView inside the DevExpress grid control, which is reached by
 * reflection. Each test opens the editor through Open and then changes a selection or a cell's
 * text. It then reads the result from private members, either the save button's Enabled state or
 * the bound line's computed total.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// The new delivery order (dordania.Editors.DeliveryOrderEditor01) and the new lines of the warehouse orders:
    /// a supplier chosen with the keyboard in the supplier box, and an article chosen with the keyboard in a new line's article
    /// cell, are edits that enable "Запис".
    /// </summary>
    public class DordaniaDeliveryOrderEditorInputTests
    {
        /// <summary>
        /// Saves the warehouse template and two inventory items before the form is built, then
        /// shows the form. It returns only once the startup timer has stopped and the items binding
        /// source has a data source, so the tests never touch the grid before its list is bound.
        /// </summary>
        private static dordania.Editors.DeliveryOrderEditor01 Open(StandInServer server)
        {
            server.Store.Save(new WarehoseConfigTemplate { Config = new WmsWarehouseConfig { WarehouseId = 1 }, RoleTemplates = new System.Collections.Generic.List<WarehoseConfigRoleTemplate>() });
            server.Store.Save(new InventoryItemContainer { InventoryItemId = 1, ArticleId = 1, ArticleCode = "A-100", ArticleName = "Кашон вода" });
            server.Store.Save(new InventoryItemContainer { InventoryItemId = 2, ArticleId = 2, ArticleCode = "B-200", ArticleName = "Сок портокал" });
            var form = new dordania.Editors.DeliveryOrderEditor01(server.MainForm, server.Role, new WmsWarehouseConfig { WarehouseId = 1 }, new WmsWarehouseRoleConfig { WarehouseId = 1 });
            form.Show();
            var timer = Private.Get<Timer>(form, "startupTimer");
            server.WaitFor(() => !timer.Enabled && Private.Get<BindingSource>(form, "ecItemsBindingSource").DataSource != null);
            return form;
        }

        private static bool SaveEnabled(Form form) => Private.Get<DevExpress.XtraBars.BarButtonItem>(form, "BtnSave").Enabled;

        [Fact]
        public void ASupplierChosenWithTheKeyboardEnablesSave()
        {
            using (var server = new StandInServer())
            using (var form = Open(server))
            {
                var supplier = Private.Get<DevExpress.XtraEditors.ComboBoxEdit>(form, "supplierNameTextEdit");
                supplier.Properties.Items.AddRange(new object[] { "Енола ООД", "Бета АД" });
                // The DevExpress combo must host exactly one WinForms ComboBox as a child; Single
                // fails the test on none or several.
                var box = supplier.Controls.OfType<ComboBox>().Single();
                Assert.False(SaveEnabled(form));

                // The user enters the box and moves its selection to the second supplier with the keyboard: Mono's box commits none.
                box.Focus();
                // Setting SelectedIndex from code changes the selection without sending a key; the
                // assertions then require the outer edit's EditValue to follow it.
                box.SelectedIndex = 1;

                Assert.Equal("Бета АД", supplier.EditValue);
                Assert.True(SaveEnabled(form));
            }
        }

        [Fact]
        public void AnArticleChosenWithTheKeyboardInTheNewLineEnablesSave()
        {
            using (var server = new StandInServer())
            using (var form = Open(server))
            {
                var view = Private.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "ecItemsView");
                // GridControl keeps its DataGridView in the non-public instance field Grid, so it
                // is read by reflection; the column is found by its bound property name, not its
                // position.
                var grid = (DataGridView)typeof(DevExpress.XtraGrid.GridControl).GetField("Grid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view.GridControl);
                var column = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "ArticleId");
                Assert.False(SaveEnabled(form));

                // The user starts editing the new line's article cell (F2) and presses Down.
                grid.Focus();
                // NewRowIndex is the grid's row for new entries; making its article cell current
                // and calling BeginEdit(true) puts the editing control in place, which the cast
                // below requires to be a ComboBox.
                grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells[column.Index];
                grid.BeginEdit(true);
                var box = (ComboBox)grid.EditingControl;
                box.SelectedIndex = box.Items.Count - 1;

                Assert.True(SaveEnabled(form));
            }
        }

        [Fact]
        public void AUnitPriceTypedWithADecimalCommaGivesTheLineTotal()
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // bg-BG uses a comma as its decimal separator, so "2,5" is read as 2.5 and the line
            // total is 4 × 2.5 = 10. The previous culture is kept so that finally can restore it
            // even when an assertion fails.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("bg-BG");
            try
            {
                using (var server = new StandInServer())
                {
                    // This is the only test that saves a document type; its parent type has
                    // MustHavePrice set, and it is saved before Open builds the form.
                    server.Store.Save(new DeliveryOrderDocumentTypeByWarehouseContainer { DocumentTypeCode = "ДД", WarehouseId = 1, ShowInEditor = true, IsEnabled = true, ParentType = new ParentType { MustHavePrice = true } });
                    using (var form = Open(server))
                    {
                        var line = new DeliveryOrderItemContainer { ArticleId = 1, QuantityDocument = 4 };
                        Private.Get<BindingSource>(form, "ecItemsBindingSource").Add(line);
                        var view = Private.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "ecItemsView");
                        var grid = (DataGridView)typeof(DevExpress.XtraGrid.GridControl).GetField("Grid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view.GridControl);
                        var column = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "UnitPrice");

                        // The user types the unit price 2,5 into the line of quantity 4.
                        grid.Focus();
                        grid.CurrentCell = grid.Rows[0].Cells[column.Index];
                        grid.BeginEdit(true);
                        var box = (TextBox)grid.EditingControl;
                        // Modified is set and the text goes in through SelectedText, which
                        // replaces the selection in the way typing into the box does.
                        box.Modified = true;
                        box.SelectedText = "2,5";

                        Assert.Equal(10m, line.TotalNetPrice);
                    }
                }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
