using System.Linq;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using calverix.QuataZa.Inserts.Common;
using Xunit;

namespace tests
{
    /// <summary>
    /// calverix's measurement units setup: the units list beside the groups shows the units of the group chosen
    /// (its BindingSource is bound to the groups' one with the DataMember Items, which Mono's BindingSource drops in the designer's code).
    /// </summary>
    public class CalverixMeasurementUnitGroupUnitsTests
    {
        [Fact]
        public void TheUnitsListShowsTheChosenGroupsUnits()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var panel = new MeasurementUnitsConfig())
            {
                server.Store.Save(new MeasurementUnitGroupContainer { MeasurementUnitGroupId = "SKU", Name = "Складови единици", Items = new System.Collections.Generic.List<MeasurementUnitContainer> { new MeasurementUnitContainer { MeasurementUnitId = "BR", Name = "бр." }, new MeasurementUnitContainer { MeasurementUnitId = "PAL", Name = "палет" } } });
                server.Store.Save(new MeasurementUnitGroupContainer { MeasurementUnitGroupId = "WEIGHT", Name = "Тегло", Items = new System.Collections.Generic.List<MeasurementUnitContainer> { new MeasurementUnitContainer { MeasurementUnitId = "KG", Name = "кг" } } });
                panel.Exec(host, server.MainForm, server.Role);
                host.Show();
                var groups = Private.Get<BindingSource>(panel, "measurementUnitGroupsBindingSource");
                var units = Private.Get<BindingSource>(panel, "measurementUnitsInGroupBindingSource");
                server.WaitFor(() => groups.Count == 2);

                Assert.Empty(server.Errors);
                Assert.Equal(new[] { "BR", "PAL" }, units.Cast<MeasurementUnitContainer>().Select(u => u.MeasurementUnitId));
                groups.Position = 1;
                Assert.Equal(new[] { "KG" }, units.Cast<MeasurementUnitContainer>().Select(u => u.MeasurementUnitId));
            }
        }
    }
}
