using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using calverix.QuataZa.Inserts.WMS;
using calverix.QuataZa.Inserts.WMS.Editors;
using Xunit;

namespace tests
{
    /// <summary>
    /// calverix's WMS document types: a click in a row's edit or delete link cell, beside the link's text too, opens that
    /// row's editor or asks to confirm its delete, and a confirmed delete of the last row ends well.
    /// </summary>
    public class WarehouseDocumentTypesLinksTests
    {
        /// <summary>
        /// Reads the grid control's private "Grid" field, which the test casts to the DataGridView
        /// that actually receives the clicks.
        /// </summary>
        static readonly FieldInfo GridField = typeof(DevExpress.XtraGrid.GridControl).GetField("Grid", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>
        /// Finds the column by its bound property, where Single throws unless exactly one column
        /// matches. It then aims 3 px inside the cell's right edge at half its height; a cell with
        /// Right 300, Y 40 and Height 22 is clicked at (297, 51). Down, up and click are raised in
        /// that order through Control's protected handlers, and DoEvents lets anything they post
        /// run before the caller asserts.
        /// </summary>
        static void ClickBesideTheText(DataGridView grid, int row, string field)
        {
            var column = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == field);
            var cell = grid.GetCellDisplayRectangle(column.Index, row, false);
            var at = new MouseEventArgs(MouseButtons.Left, 1, cell.Right - 3, cell.Y + cell.Height / 2, 0);
            foreach (var name in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                typeof(Control).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { at });
            Application.DoEvents();
        }

        [Fact]
        public void EditAndDeleteLinksActOnTheirRow()
        {
            using (var server = new StandInServer())
            using (var host = new Form { Width = 1200, Height = 800 })
            using (var panel = new WarehouseDocumentTypesControl())
            {
                server.Store.Save(new DeliveryOrderDocumentTypeContainer { Code = "DOSTD", Name = "Стандартна", EditCommand = "Редакция", DeleteCommand = "Изтриване" });
                server.Store.Save(new DeliveryOrderDocumentTypeContainer { Code = "DOIMP", Name = "Внос", EditCommand = "Редакция", DeleteCommand = "Изтриване" });
                // Exec loads the stored types into the grid, and the asserts below rely on DOSTD
                // being row 0 and DOIMP row 1.
                panel.Exec(host, server.MainForm, server.Role);
                // The form is shown and pumped first because GetCellDisplayRectangle gives an
                // empty rectangle for cells that are not displayed.
                host.Show();
                Application.DoEvents();
                var grid = (DataGridView)GridField.GetValue(Private.Get<DevExpress.XtraGrid.GridControl>(panel, "doTypesGrid"));

                string edited = null;
                // The editor's handler records which item it was opened for and cancels, so
                // nothing is saved; disposing the returned timer at the end of the using stops it.
                using (Dialogs.OnShown<WmsDoTypeEditorForm>(form =>
                {
                    edited = Private.Get<DeliveryOrderDocumentTypeContainer>(form, "item").Code;
                    form.DialogResult = DialogResult.Cancel;
                }))
                {
                    ClickBesideTheText(grid, 1, "EditCommand");
                }
                Assert.Equal("DOIMP", edited);

                // Answering No leaves both rows stored; Answer returns the titles of the modal
                // forms it closed.
                var asked = Dialogs.Answer(() => ClickBesideTheText(grid, 0, "DeleteCommand"), DialogResult.No);
                Assert.Equal(new[] { "Изтриване на тип на поръчка за доставка" }, asked);

                // Deleting the last row reloads a shorter list: the click that started it ends without touching the row.
                Dialogs.Answer(() => ClickBesideTheText(grid, 1, "DeleteCommand"), DialogResult.Yes);
                // Only the second row's type is gone, and no error was logged while the list
                // reloaded.
                Assert.Equal(new[] { "DOSTD" }, server.Store.Items(typeof(DeliveryOrderDocumentTypeContainer)).Cast<DeliveryOrderDocumentTypeContainer>().Select(t => t.Code));
                Assert.Empty(server.Errors);
            }
        }
    }
}
