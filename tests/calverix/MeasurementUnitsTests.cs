/*
 * Opens the measurement units panel and answers its new-unit dialog. The answer sets a code and a
 * name on the form's private item and returns OK. The panel's private AddMeasurementUnit is then
 * called directly. The unit must show in the panel's list, and the store must hold exactly one
 * unit, with that code.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using calverix.QuataZa.Inserts.Common;
using Xunit;

namespace tests
{
    /// <summary>
    /// calverix's measurement units setup: a unit entered in the new-unit dialog is saved and listed.
    /// </summary>
    public class CalverixMeasurementUnitsTests
    {
        [Fact]
        public void ANewUnitIsSavedAndListed()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var panel = new MeasurementUnitsConfig())
            {
                panel.Exec(host, server.MainForm, server.Role);
                // The handler is registered before AddMeasurementUnit is invoked, since that call
                // is what shows the dialog. It edits the item object the form holds, not the
                // form's editors.
                Dialogs.OnShown<MeasurementUnitForm>(form =>
                {
                    var unit = (MeasurementUnitContainer)typeof(MeasurementUnitForm).GetField("item", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    unit.Code = "PAL";
                    unit.Name = "Палет";
                    form.DialogResult = DialogResult.OK;
                });

                typeof(MeasurementUnitsConfig).GetMethod("AddMeasurementUnit", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(panel, null);

                Assert.Empty(server.Errors);
                var listed = (BindingSource)typeof(MeasurementUnitsConfig).GetField("measurementUnitsBindingSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel);
                Assert.Contains("Палет", listed.Cast<MeasurementUnitContainer>().Select(u => u.Name));
                // Comparing with a one-element array also proves that the store holds just this
                // unit and no other.
                Assert.Equal(new[] { "PAL" }, server.Store.Items(typeof(MeasurementUnitContainer)).Cast<MeasurementUnitContainer>().Select(u => u.Code));
            }
        }
    }
}
