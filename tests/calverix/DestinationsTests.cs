/*
 * Saves two destinations without a finance centre, plus one centre, and opens the page. It focuses
 * the second destination and accepts the centre dialog raised by the select button. After the
 * reload, the first destination must still have no centre and the second must show the centre's
 * name.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using calverix.QuataZa.Inserts.Accounting;
using welnerio.CommonForms;
using Xunit;

namespace tests
{
    /// <summary>
    /// calverix's destinations to finance centres: the centre picked for a selected destination is
    /// shown under it after the reload.
    /// </summary>
    public class CalverixDestinationsTests
    {
        [Fact]
        public void PickedCentreIsShownForTheSelectedDestination()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var panel = new Destinatios2FinControl())
            {
                // Neither destination has a centre.
                server.Store.Save(new Destinatios2FinCenterDTO { Destinatios2FinCenterId = 1, Destination = "София" });
                server.Store.Save(new Destinatios2FinCenterDTO { Destinatios2FinCenterId = 2, Destination = "Пловдив" });
                // The only centre saved, so accepting the dialog as shown can pick just this one.
                server.Store.Save(new CompanyFinanceCenterContainer { SubjectId = 11, Name = "Финансов център Юг", HeadId = 1, HeadName = "Енола ООД" });
                panel.Exec(host, server.MainForm, server.Role);
                ((DevExpress.XtraGrid.Views.Grid.GridView)typeof(Destinatios2FinControl).GetField("destinatios2FinCenterView", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel)).FocusedRowHandle = 1;
                // Accepts the dialog as soon as it shows, without making a choice.
                Dialogs.OnShown<SelectFinanceCenterForm>(form => form.DialogResult = DialogResult.OK);

                ((DevExpress.XtraBars.BarItem)typeof(Destinatios2FinControl).GetField("btnFinCenterSelect", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel)).PerformClick();

                Assert.Empty(server.Errors);
                var rows = (BindingSource)typeof(Destinatios2FinControl).GetField("destinatios2FinCenterBS", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel);
                // A destination with no centre name ends in a space: "София" plus " " plus null
                // becomes "София ".
                Assert.Equal(new[] { "София ", "Пловдив Финансов център Юг" }, rows.Cast<Destinatios2FinCenterDTO>().Select(d => d.Destination + " " + d.FinanceCenterName));
            }
        }
    }
}
