/*
 * Checks the shipment route grid from two sides. In the first test, a schedule option is picked in
 * the selection dialog and each leg must then appear as one grid row. In the second test, the ATA
 * date dialog must open at the leg's stored arrival time. Each test fills a StandInServer store,
 * builds the route component inside a shown host form, and calls Rfl(101). It then reads private
 * controls by reflection. Dialogs.OnShown callbacks answer the modal dialogs, and each one is
 * stopped once the dialog call has returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using norrevik;
using norrevik.NE.BrirenexManager.ShipmentManager.ShipmentDetails;
using norrevik.NE.TS;
using welnerio.CommonForms;
using welnerio.NE;
using Xunit;

namespace tests
{
    /// <summary>
    /// The shipment's route grid: after a "График" option is chosen, each leg of the route shows its points, times and transport.
    /// </summary>
    public class NorrevikShipmentRouteGridTests
    {
        /// <summary>
        /// Reads a private instance field that is declared on exactly the given type. Base types
        /// are not searched, which is why the dialog's controls are read through
        /// typeof(PlainEditForm). If no field matches, GetField returns null and the GetValue call
        /// throws.
        /// </summary>
        private static object Field(Type type, object owner, string name)
        {
            return type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void ChosenOptionsLegsShowTheirPointsAndTimes()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            {
                // The loading leg of shipment 101 carries the tag "BGDE". The first expected row
                // later shows this tag in its Middle2 cell.
                server.Store.Save(new ShipmentRouteLegDTO { ShipmentRouteLegId = 1001, ShipmentId = 101, LegType = ShipmentRouteLegTypes.Loading, TagTranzit3 = "BGDE" });
                // The option holds two schedule items. The first is an own-carrier leg from the
                // loading point to terminal MUC. The second is an external leg from MUC to the
                // unloading point, and it has no arrival warehouse code.
                server.Store.Save(new TSPriceAndOpportunity { OpportunityId = "RD-BGDE", OpportunityName = "Сборен камион София - Мюнхен", Obligations = new Obligations { Items = new List<TsResObligation>() },
                    Schedule = new Schedule { Items = new List<TSResScheduleItem> {
                        new TSResScheduleItem { LegType = ShipmentRouteLegTypes.OwnCarrier, IsLp = true, DepCDWarehouseCode = "SOF", ArvCDWarehouseCode = "MUC", ETD1 = new DateTime(2026, 12, 17, 8, 0, 0), ETA1 = new DateTime(2026, 12, 20, 18, 0, 0) },
                        new TSResScheduleItem { LegType = ShipmentRouteLegTypes.EXTERNAL, IsUp = true, DepCDWarehouseCode = "MUC", ETD1 = new DateTime(2026, 12, 21, 8, 0, 0), ETA1 = new DateTime(2026, 12, 22, 12, 0, 0) } } } });
                var context = new StartupContext { MainForm = server.MainForm, Role = server.Role };
                using (var schedule = new TsResultSelectForm(context, 101))
                {
                    // Runs when the schedule dialog is shown: it selects the first option and
                    // presses OK, so ShowDialog returns with that option chosen.
                    var pick = Dialogs.OnShown<TsResultSelectForm>(f =>
                    {
                        ((ListBox)Field(typeof(PlainEditForm), f, "listBox")).SelectedIndex = 0;
                        ((Button)Field(typeof(PlainEditForm), f, "btnOk")).PerformClick();
                    });
                    schedule.ShowDialog();
                    pick.Stop();
                }
                var route = new NE_ShipmentRouteComponent01(context) { Dock = DockStyle.Fill };
                host.Controls.Add(route);
                host.Show();

                // Must be called after the option is chosen and the component is placed on a shown
                // form, so the grid is filled from the saved choice.
                route.Rfl(101);

                var view = (DevExpress.XtraGrid.Views.Grid.GridView)Field(typeof(NE_ShipmentRouteComponent01), route, "advBandedGridView1");
                // The names of the ten columns that are read from each row, joined with "|" to
                // form the compared strings.
                var cells = new[] { "DepCountry", "DepAddress", "DepE", "DepA", "Middle1", "Middle2", "ArvCountry", "ArvAddress", "ArvE", "ArvA" };
                Assert.Empty(server.Errors);
                // For example, the second leg has no arrival warehouse code and no tag, so its
                // ArvCountry and Middle2 cells are empty; this shows up as the "|||" in its
                // string. Because neither leg has ATD or ATA set, both rows show the not-given
                // text in those cells.
                Assert.Equal(new[]
                {
                    "SOF|Товарен пункт|ETD 17/12/2026 08:00|ATD не е посочено|собствен транспорт|Линия BGDE|MUC|Терминал|ETA 20/12/2026 18:00|ATA не е посочено",
                    "MUC|Терминал|ETD 21/12/2026 08:00|ATD не е посочено|транспорт с партньор/подизпълнител|||Разтоварен пункт|ETA 22/12/2026 12:00|ATA не е посочено"
                }, Enumerable.Range(0, view.RowCount).Select(r => string.Join("|", cells.Select(c => view.GetRowCellValue(r, c)))));
            }
        }

        [Fact]
        public void AtaDialogStartsAtTheLegsArrivalTime()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            {
                // The leg's ATD and ATA differ, so the assert can tell which of the two dates the
                // dialog starts from.
                server.Store.Save(new ShipmentRouteLegDTO { ShipmentRouteLegId = 1001, ShipmentId = 101, LegType = ShipmentRouteLegTypes.EXTERNAL, ATD = new DateTime(2026, 12, 17, 8, 0, 0), ATA = new DateTime(2026, 12, 20, 18, 0, 0) });
                var route = new NE_ShipmentRouteComponent01(new StartupContext { MainForm = server.MainForm, Role = server.Role }) { Dock = DockStyle.Fill };
                host.Controls.Add(route);
                host.Show();
                route.Rfl(101);

                DateTime? shown = null;
                // Captures the date the dialog opens with, then cancels the dialog so nothing is
                // saved.
                var dialog = Dialogs.OnShown<SelectDateForm>(f => { shown = f.GetDate(); f.DialogResult = DialogResult.Cancel; });
                // The click handler is called directly with null sender and args. It acts on the
                // grid's current row, which is the only leg.
                typeof(NE_ShipmentRouteComponent01).GetMethod("btnATAChange_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(route, new object[] { null, null });
                dialog.Stop();

                Assert.Equal(new DateTime(2026, 12, 20, 18, 0, 0), shown);
            }
        }
    }
}
