/*
 * Checks that the COD report on CodManagerForm shows each row with its own shipment's status. Two
 * shipments are stored with different statuses, together with a report whose items carry no status
 * and come in the order 102, then 101. The test sets the report's date range, runs the refresh
 * handler, and reads the rows back from the form's private binding source through Private.Get and
 * Private.Call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// The COD report (page "Справка НП" of norrevik.COD.CodManagerForm): each row shows its shipment's own status.
    /// </summary>
    public class NorrevikCodReportTests
    {
        [Fact]
        public void EachReportRowShowsItsShipmentsStatus()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new ShipmentContainer { ShipmentId = 101, Status = ShipmentStatusTypes.Deliver });
                server.Store.Save(new ShipmentContainer { ShipmentId = 102, Status = ShipmentStatusTypes.Process });
                server.Store.Save(new Report { Items = new List<CodShipmentsReport01Item>
                {
                    new CodShipmentsReport01Item { ShipmentId = 102, CustomerName = "Бета АД", CodValue = 150, RegAt = DateTime.Today },
                    new CodShipmentsReport01Item { ShipmentId = 101, CustomerName = "Алфа ООД", CodValue = 90, RegAt = DateTime.Today }
                } });
                using (var form = new norrevik.COD.CodManagerForm(server.MainForm, server.Role))
                {
                    // From seven days ago to tomorrow, a range that takes in the items' RegAt of
                    // today.
                    Private.Get<DevExpress.XtraBars.BarEditItem>(form, "codReportBegDate").EditValue = DateTime.Today.AddDays(-7);
                    Private.Get<DevExpress.XtraBars.BarEditItem>(form, "codReportEndDate").EditValue = DateTime.Today.AddDays(1);
                    Private.Call(form, "btnCodReportRfl_ItemClick", null, null);

                    Assert.Empty(server.Errors);
                    var rows = Private.Get<BindingSource>(form, "codShipmentsReportBS").Cast<CodShipmentsReport01Item>();
                    // The rows keep the report's order 102, 101, which is the reverse of the
                    // container order, so a status matched by position rather than by ShipmentId
                    // gives the wrong pair.
                    Assert.Equal(new[] { "102 Process", "101 Deliver" }, rows.Select(r => r.ShipmentId + " " + r.Status));
                }
            }
        }
    }
}
