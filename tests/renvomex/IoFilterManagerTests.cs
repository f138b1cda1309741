using System.Reflection;
using System.Windows.Forms;
using renvomex;
using Xunit;

namespace tests
{
    /// <summary>
    /// renvomex's local filter designer: a property included in a new subject filter becomes
    /// a column-name mapping row.
    /// </summary>
    public class RenvomexIoFilterManagerTests
    {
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
                available.FocusedRowHandle = 1;
                available.SelectRow(1);

                manager.GetType().GetMethod("BtnT2Incl_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(manager, new object[] { null, System.EventArgs.Empty });

                var filter = (IoFilter)Field(manager, "Filter");
                var mapped = Assert.Single(filter.MappingByName);
                Assert.Equal(((ClassPropertyDescription)available.GetRow(1)).PropertyName, mapped.PropertyName);
                Assert.Equal(1, ((BindingSource)Field(manager, "filterColumnByNameMappingBindingSource")).Count);
            }
        }
    }
}
