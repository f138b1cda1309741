/*
 * Exercises IoFilterManager, the local filter designer, by clicking its toolbar buttons and
 * invoking its private include and exclude handlers through reflection after setting the grid
 * selections by hand. Each test starts a new subject filter and reads the resulting IoFilter from
 * the Filter field. Two tests reach the DataGridView inside the DevExpress GridControl through its
 * private Grid field and type into a cell as an editing user would, with Modified set so the text
 * counts as a change.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using renvomex;
using Xunit;

namespace tests
{
    /// <summary>
    /// renvomex's local filter designer: a property included in a new subject filter becomes
    /// a column-name mapping row; a position mapping added after a removal takes a free position;
    /// a position mapping takes the default value typed into it; a column name still being typed
    /// when the filter is saved is in the saved file.
    /// </summary>
    public class RenvomexIoFilterManagerTests
    {
        /// <summary>
        /// Also searches public instance fields, so the same helper reaches a member whether it is
        /// private or public.
        /// </summary>
        private static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(owner);
        }

        [Fact]
        public void IncludedPropertyBecomesAColumnMapping()
        {
            using (var manager = new IoFilterManager())
            {
                manager.Show();
                ((DevExpress.XtraBars.BarItem)Field(manager, "BtnNewFilterSubject")).PerformClick();
                var available = (DevExpress.XtraGrid.Views.Grid.GridView)Field(manager, "ClassPropertyDescriptionView1");
                // Row 1 is both focused and selected, and the assert then compares against the
                // PropertyName of that same row.
                available.FocusedRowHandle = 1;
                available.SelectRow(1);

                // A null sender and empty event args stand in for the button's Click event.
                manager.GetType().GetMethod("BtnT2Incl_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(manager, new object[] { null, System.EventArgs.Empty });

                var filter = (IoFilter)Field(manager, "Filter");
                var mapped = Assert.Single(filter.MappingByName);
                Assert.Equal(((ClassPropertyDescription)available.GetRow(1)).PropertyName, mapped.PropertyName);
                Assert.Equal(1, ((BindingSource)Field(manager, "filterColumnByNameMappingBindingSource")).Count);
            }
        }

        [Fact]
        public void PositionAfterARemovedMiddleMappingIsNotReused()
        {
            using (var manager = new IoFilterManager())
            {
                manager.Show();
                ((DevExpress.XtraBars.BarItem)Field(manager, "BtnNewFilterSubject")).PerformClick();
                var available = (DevExpress.XtraGrid.Views.Grid.GridView)Field(manager, "ClassPropertyDescriptionView2");
                var mapped = (DevExpress.XtraGrid.Views.Grid.GridView)Field(manager, "ColumnByPositionMappingView");
                // Each call clears the previous selection first, so only the given row is selected
                // when the handler runs.
                System.Action<string, DevExpress.XtraGrid.Views.Grid.GridView, int> click = (handler, view, row) =>
                {
                    view.ClearSelection();
                    view.FocusedRowHandle = row;
                    view.SelectRow(row);
                    manager.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(manager, new object[] { null, System.EventArgs.Empty });
                };
                // Three properties become positions 1, 2 and 3. Excluding row 1 of the mapped view
                // removes position 2, and the fourth property must then take 4 rather than reuse
                // 2, giving 1, 3, 4.
                click("BtnT3Incl_Click", available, 0);
                click("BtnT3Incl_Click", available, 1);
                click("BtnT3Incl_Click", available, 2);
                click("BtnT3Excl_Click", mapped, 1);
                click("BtnT3Incl_Click", available, 3);

                var filter = (IoFilter)Field(manager, "Filter");
                Assert.Equal(new[] { 1, 3, 4 }, filter.MappingByPosition.Select(m => m.ColumnPosition));
            }
        }

        [Fact]
        public void DefaultValueTypedIntoAPositionMappingIsKept()
        {
            using (var manager = new IoFilterManager())
            {
                manager.Show();
                ((DevExpress.XtraBars.BarItem)Field(manager, "BtnNewFilterSubject")).PerformClick();
                ((DevExpress.XtraTab.XtraTabControl)Field(manager, "xtraTabControl1")).SelectedTabPageIndex = 2;
                var available = (DevExpress.XtraGrid.Views.Grid.GridView)Field(manager, "ClassPropertyDescriptionView2");
                available.SelectRow(0);
                manager.GetType().GetMethod("BtnT3Incl_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(manager, new object[] { null, System.EventArgs.Empty });
                var grid = (DataGridView)typeof(DevExpress.XtraGrid.GridControl).GetField("Grid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Field(manager, "ColumnByPositionMappingGrid"));

                // Makes the DefaultValue cell of the only mapping row current, found by its data
                // property so the column order does not matter.
                grid.CurrentCell = grid.Rows[0].Cells.Cast<DataGridViewCell>().Single(c => c.OwningColumn.DataPropertyName == "DefaultValue");
                grid.BeginEdit(true);
                var box = (TextBox)grid.EditingControl;
                // Setting Modified and then SelectedText types into the editor as a user would, so
                // EndEdit commits the value through the grid's binding.
                box.Modified = true;
                box.SelectedText = "BG";
                grid.EndEdit();

                var filter = (IoFilter)Field(manager, "Filter");
                // Single also proves that the include produced exactly one position mapping.
                Assert.Equal("BG", Assert.Single(filter.MappingByPosition).DefaultValue);
            }
        }

        [Fact]
        public void ColumnNameStillBeingTypedIsSaved()
        {
            // A Guid name in the temp folder with the designer's own file extension; the file is
            // removed in the finally below.
            var file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid() + ".aldedorIoFilterDefinition");
            using (var manager = new IoFilterManager())
            {
                manager.Show();
                ((DevExpress.XtraBars.BarItem)Field(manager, "BtnNewFilterSubject")).PerformClick();
                ((DevExpress.XtraTab.XtraTabControl)Field(manager, "xtraTabControl1")).SelectedTabPageIndex = 1;
                var available = (DevExpress.XtraGrid.Views.Grid.GridView)Field(manager, "ClassPropertyDescriptionView1");
                available.SelectRow(0);
                manager.GetType().GetMethod("BtnT2Incl_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(manager, new object[] { null, System.EventArgs.Empty });
                var grid = (DataGridView)typeof(DevExpress.XtraGrid.GridControl).GetField("Grid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Field(manager, "ColumnByNameMappingGrid"));
                grid.CurrentCell = grid.Rows[0].Cells.Cast<DataGridViewCell>().Single(c => c.OwningColumn.DataPropertyName == "ColumnName");
                grid.BeginEdit(true);
                var box = (TextBox)grid.EditingControl;
                box.Modified = true;
                // The edit is left open with no EndEdit, so the save has to pick up text that is
                // still in the editing control.
                box.SelectedText = "Име на фирма";
                // The filter was saved to this file before, so Save writes it again without asking.
                manager.GetType().GetField("FileName", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(manager, file);

                ((DevExpress.XtraBars.BarItem)Field(manager, "BtnSaveFilterFile")).PerformClick();
            }
            try
            {
                // The saved file is XML, so the typed name must appear as a ColumnName element.
                Assert.Contains("<ColumnName>Име на фирма</ColumnName>", System.IO.File.ReadAllText(file));
            }
            finally
            {
                System.IO.File.Delete(file);
            }
        }
    }
}
