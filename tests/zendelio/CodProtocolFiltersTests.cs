/*
 * Two tests of CodManager2Form's protocol filters. Protocols are saved with and without payment or
 * confirmation stamps, listed through the private filter bar buttons, and read back from the
 * private binding source after each click. Each click is expected to replace the list before
 * PerformClick returns, since the assertions follow without waiting. The P2 test saves a
 * CodRoleConfig and calls the private LoadConfig before it clicks any filter.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// zendelio's COD payout window: the unpaid and paid toggles list the P3 protocols in that state.
    /// </summary>
    public class CodProtocolFiltersTests
    {
        private static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void UnpaidAndPaidTogglesListTheirProtocols()
        {
            using (var server = new StandInServer())
            {
                // P3-0001 has no PayedAt, so it is the only unpaid protocol.
                server.Store.Save(new CodProtocol3DTO { CodProtocol3Id = 1, DocNum = "P3-0001", RegAt = DateTime.Today });
                // PayedAt is stored as text in the sortable "s" format; P3-0002 is stamped as paid
                // now.
                server.Store.Save(new CodProtocol3DTO { CodProtocol3Id = 2, DocNum = "P3-0002", RegAt = DateTime.Today, PayedAt = DateTime.Now.ToString("s") });
                // P3-0003 was paid two years back, so it stays out of the paid list for the
                // current period.
                server.Store.Save(new CodProtocol3DTO { CodProtocol3Id = 3, DocNum = "P3-0003", RegAt = DateTime.Today, PayedAt = DateTime.Today.AddYears(-2).ToString("s") });
                using (var form = new zendelio.COD.CodManager2Form(server.MainForm, server.Role))
                {
                    var protocols = (BindingSource)Field(form, "cod3ProtocolsBS");
                    // shown reads the binding source afresh on each call and sorts the numbers, so
                    // it reflects the list after the latest click.
                    Func<string[]> shown = () => protocols.Cast<CodProtocol3DTO>().Select(p => p.DocNum).OrderBy(n => n).ToArray();

                    ((DevExpress.XtraBars.BarButtonItem)Field(form, "btnCod3ProtocolFilter1")).PerformClick();
                    // The unpaid toggle leaves out both stamped protocols.
                    Assert.Equal(new[] { "P3-0001" }, shown());

                    // Paid within the chosen period only.
                    ((DevExpress.XtraBars.BarButtonItem)Field(form, "btnCod3ProtocolFilter2")).PerformClick();
                    // The paid toggle lists P3-0002 but not P3-0003, whose payment falls outside
                    // the period.
                    Assert.Equal(new[] { "P3-0002" }, shown());
                    Assert.Empty(server.Errors);
                }
            }
        }

        [Fact]
        public void UnconfirmedAndArchiveListTheP2ProtocolsInThatState()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new CodRoleConfig { CdWarehouseId = 1 });
                server.Store.Save(new CodProtocol2DTO { CodProtocol2Id = 1, DocNum = "P2-0001", DocDate = DateTime.Today, RegAt = DateTime.Today });
                // P2-0002 carries ConformedAt and a PayedAt of yesterday written in day.month.year
                // form, unlike the sortable format of the P3 records.
                server.Store.Save(new CodProtocol2DTO { CodProtocol2Id = 2, DocNum = "P2-0002", DocDate = DateTime.Today, RegAt = DateTime.Today, ConformedAt = DateTime.Today,
                    PayedAt = DateTime.Today.AddDays(-1).ToString("dd.MM.yyyy HH:mm") });
                using (var form = new zendelio.COD.CodManager2Form(server.MainForm, server.Role))
                {
                    var protocols = (BindingSource)Field(form, "cod2ProtocolsBS");
                    Func<string[]> shown = () => protocols.Cast<CodProtocol2DTO>().Select(p => p.DocNum).OrderBy(n => n).ToArray();
                    // LoadConfig is invoked after the CodRoleConfig is saved and before any filter
                    // click, so the saved configuration is in the Store when it runs.
                    form.GetType().GetMethod("LoadConfig", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);

                    ((DevExpress.XtraBars.BarButtonItem)Field(form, "btnCod2ProtocolFilter1")).PerformClick();
                    // The unconfirmed filter lists P2-0001, the protocol without ConformedAt.
                    Assert.Equal(new[] { "P2-0001" }, shown());
                    ((DevExpress.XtraBars.BarButtonItem)Field(form, "btnCod2ProtocolFilter2")).PerformClick();
                    // The archive filter lists P2-0002, the confirmed and paid protocol.
                    Assert.Equal(new[] { "P2-0002" }, shown());
                    Assert.Empty(server.Errors);
                }
            }
        }
    }
}
