using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using dordania.ExternalInventory;
using enolasoapclient.AldedorSvc;
using zendelio.FinancialControlling;
using Xunit;

namespace tests
{
    /// <summary>
    /// Value rules whose look is a preset style: the grid draws the preset's red fill (and red text) where the rule is met,
    /// and leaves the other rows plain: a stock comparison's differences (dordania ExternalInventoryBrowserForm: "Red Fill" under 0,
    /// "Red Fill, Red Text" over it) and a customer over its credit limit (zendelio CreditLimitControllingForm: a rule on an unbound
    /// column's expression, on the whole row).
    /// </summary>
    public class PresetStyleRulesTests
    {
        static readonly FieldInfo GridField = typeof(DevExpress.XtraGrid.GridControl).GetField("Grid", BindingFlags.NonPublic | BindingFlags.Instance);
        static readonly int RedFill = Color.FromArgb(255, 199, 206).ToArgb();

        /// <summary>The colour of each row's cell in the column of the field, as the grid draws it with no row selected.</summary>
        static int[] Fills(StandInServer server, DevExpress.XtraGrid.GridControl control, int rows, string field)
        {
            var grid = (DataGridView)GridField.GetValue(control);
            server.WaitFor(() => grid.RowCount == rows);
            Application.DoEvents();
            grid.ClearSelection();
            var column = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == field);
            var shot = new Bitmap(grid.Width, grid.Height);
            grid.DrawToBitmap(shot, new Rectangle(Point.Empty, grid.Size));
            return Enumerable.Range(0, rows).Select(i => grid.GetCellDisplayRectangle(column.Index, i, false)).Select(c => shot.GetPixel(c.Left + 2, c.Top + 2).ToArgb()).ToArray();
        }

        [Fact]
        public void StockDifferencesHaveTheRedFill()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new ExternalInventoryContainer
                {
                    InventoryComparisonId = 7, WarehouseName = "Склад София", ExternalInventoryCreatedAt = DateTime.Today,
                    Items = new List<ExternalInventoryItemContainer>
                    {
                        new ExternalInventoryItemContainer { ArticleCode = "A-1", ArticleName = "Винт", Difference = -12 },
                        new ExternalInventoryItemContainer { ArticleCode = "A-2", ArticleName = "Гайка", Difference = 0 },
                        new ExternalInventoryItemContainer { ArticleCode = "A-3", ArticleName = "Шайба", Difference = 12 },
                    }
                });
                using (var form = new ExternalInventoryBrowserForm(server.MainForm, server.Role, 7, 0))
                {
                    form.Show();
                    var control = Private.Get<ExternalInventoryBrowserControl>(form, "externalInventoryBrowserControl");
                    var fills = Fills(server, Private.Get<DevExpress.XtraGrid.GridControl>(control, "externalInventoryItemsGrid"), 3, "Difference");

                    Assert.Empty(server.Errors);
                    Assert.Equal(new[] { RedFill, Color.White.ToArgb(), RedFill }, fills);
                }
            }
        }

        [Fact]
        public void ACustomerOverItsLimitIsRed()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new CustomerCrediLimitContainer { CustomerCrediLimitId = 1, CustomerName = "Алфа ООД", CreditLimit = 5000, AmountTotal = 3000, CreditLimitUsagePercent = 60 });
                server.Store.Save(new CustomerCrediLimitContainer { CustomerCrediLimitId = 2, CustomerName = "Бета АД", CreditLimit = 2000, AmountTotal = 3000, CreditLimitUsagePercent = 150 });
                using (var form = new CreditLimitControllingForm(server.MainForm, server.Role))
                {
                    form.Show();
                    var fills = Fills(server, Private.Get<DevExpress.XtraGrid.GridControl>(form, "customerCrediLimitsGrid"), 2, "CustomerName");

                    Assert.Empty(server.Errors);
                    Assert.Equal(new[] { Color.White.ToArgb(), RedFill }, fills);
                }
            }
        }
    }
}
