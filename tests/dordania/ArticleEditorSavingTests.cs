/*
 * Opens the article editor on a new article with two active warehouse parameters, types a weight,
 * clicks the HasLot cell of the vertical grid and presses OK, then reads the saved article back
 * from StandInServer's store. The weight box and the vertical grid are reached through their inner
 * NumericUpDown and DataGridView, so the input goes through the same controls a user's would. The
 * three unit groups are saved first, each with no units.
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
    /// The new-article editor (dordania.Editors.ArticleEditorForm02): a weight the user types and a warehouse parameter
    /// the user ticks on the "Артикул склад" tab are in the article the editor saves.
    /// </summary>
    public class DordaniaArticleEditorSavingTests
    {
        [Fact]
        public void ATypedWeightAndAWarehouseFlagTickedInTheVerticalGridAreSaved()
        {
            using (var server = new StandInServer())
            {
                foreach (var group in new[] { "SKU", "WEIGHT", "VOLUME" })
                    server.Store.Save(new MeasurementUnitGroupContainer { MeasurementUnitGroupId = group, Name = group, Items = new List<MeasurementUnitContainer>() });
                var article = new ArticleContainer
                {
                    Code = "C-300",
                    Name = "Вода 0,5 л",
                    WarehouseParameters = new List<ArticleWarehouseParameterContainer>
                    {
                        new ArticleWarehouseParameterContainer { WarehouseId = 1, WarehouseName = "Централен склад", IsActive = true },
                        new ArticleWarehouseParameterContainer { WarehouseId = 2, WarehouseName = "Склад Пловдив", IsActive = true },
                    },
                };
                using (var form = new dordania.Editors.ArticleEditorForm02(server.MainForm, server.Role, article, new WmsWarehouseConfig(), new WmsWarehouseRoleConfig()))
                {
                    form.Show();
                    var parameters = Private.Get<BindingSource>(form, "articleWarehouseParametersBindingSource");
                    // Waits until the binding source is bound to the article's own list object,
                    // not a copy of it, before any input is made.
                    server.WaitFor(() => parameters.DataSource == article.WarehouseParameters);

                    // The user types 12 into the weight box.
                    var weight = Private.Get<DevExpress.XtraEditors.SpinEdit>(form, "WeightSpinEdit").Controls.OfType<NumericUpDown>().Single();
                    weight.Focus();
                    weight.Text = "12";

                    // On the warehouse tab the user clicks the "С партида" cell of the shown warehouse (beside its box).
                    var vgrid = Private.Get<DevExpress.XtraVerticalGrid.VGridControl>(form, "articleWarehouseParametersGrid");
                    // The DataGridView is held in a private Grid field declared on GridControl,
                    // and here it is read from the vertical grid.
                    var grid = (DataGridView)typeof(DevExpress.XtraGrid.GridControl).GetField("Grid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(vgrid);
                    // Each grid row carries its EditorRow in Tag, so the HasLot row is found by
                    // field name and not by position.
                    var line = grid.Rows.Cast<DataGridViewRow>().Single(r => (r.Tag as DevExpress.XtraVerticalGrid.Rows.EditorRow)?.Properties.FieldName == "HasLot");
                    Assert.Equal("С партида", line.Cells[0].Value);
                    // Two columns: the captions in column 0 and the one warehouse shown in column
                    // 1, so the click below can tick only one warehouse.
                    Assert.Equal(2, grid.Columns.Count);
                    var cell = grid.GetCellDisplayRectangle(1, line.Index, false);
                    // The point is 3 pixels right of the cell's left edge, at its vertical middle.
                    var at = new MouseEventArgs(MouseButtons.Left, 1, cell.X + 3, cell.Y + cell.Height / 2, 0);
                    typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { at });
                    // A press and a release at the same point make up the click.
                    typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { at });

                    Private.Call(form, "BtnOk_Click", null, System.EventArgs.Empty);
                }

                Assert.Empty(server.Errors);
                var saved = server.Store.Items(typeof(ArticleContainer)).Cast<ArticleContainer>().Single(a => a.Code == "C-300");
                // The typed "12" must reach the saved Weight as the decimal 12.
                Assert.Equal(12m, saved.Weight);
                Assert.True(saved.WarehouseParameters.Single(p => p.WarehouseId == 1).HasLot);
                // Warehouse 2's HasLot staying false shows that the click ticked only the
                // warehouse in the value column.
                Assert.False(saved.WarehouseParameters.Single(p => p.WarehouseId == 2).HasLot);
            }
        }
    }
}
