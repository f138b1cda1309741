/*
 * Seeds the StandInServer store, then reads the data back through the program's service,
 * controller and control classes rather than from the raw store. The tests cover COD payout
 * protocols, a generated offer e-mail, the excluded e-mail domain check and overdue invoice
 * alerts. The Field helper reaches private binding sources and toolbar buttons. The alert test
 * switches between the active and closed lists by pressing the matching bar buttons and refilling.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using calverix.QuataZa.Inserts.Accounting;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// What the server stand-in's reads show of its writes: a confirmed COD payout protocol stays unpaid, the offer made for a
    /// shipment request answers the request's e-mail read, a written-off overdue alert leaves the active list for the closed one.
    /// </summary>
    public class EnolasvcCodAlertAndOfferReadsTests
    {
        /// <summary>
        /// Reads a private instance field declared on the owner's runtime type and casts it to T; a
        /// wrong T throws InvalidCastException.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void ConfirmedProtocolStaysUnpaidWithItsStamp()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new CodProtocol3DTO { CodProtocol3Id = 1, DocNum = "P3-0001", Amount = 150 });
                // Protocol 2 already has PayedAt, so only protocols 1 and 3 count as unpaid;
                // protocol 3 is the one confirmed below.
                server.Store.Save(new CodProtocol3DTO { CodProtocol3Id = 2, DocNum = "P3-0002", Amount = 240, PayedAt = "2026-12-15T09:00:00" });
                server.Store.Save(new CodProtocol3DTO { CodProtocol3Id = 3, DocNum = "P3-0003", Amount = 90 });
                var service = new BrirenexService(server.MainForm, server.Role);

                service.CodP3Confirm(new CodP3ConfirmReq { CodProtocol3Id = 3 });

                // With ShowActive set, the expected result is the two protocols without PayedAt,
                // in id order, so the indexes below refer to protocols 1 and 3.
                var unpaid = service.CodP3Select(new CodP3SelectReq { ShowActive = true, ClosedBegDate = DateTime.Today, ClosedEndDate = DateTime.Today.AddDays(1) }).Protocols;
                Assert.Equal(new[] { "P3-0001", "P3-0003" }, unpaid.Select(p => p.DocNum));
                // Only protocol 3 carries a ConformedAt stamp after confirming, and confirming
                // still leaves it in the unpaid list.
                Assert.Null(unpaid[0].ConformedAt);
                Assert.NotNull(unpaid[1].ConformedAt);
            }
        }

        [Fact]
        public void OfferEmailShowsTheRequestItWasMadeFor()
        {
            using (var server = new StandInServer())
            {
                foreach (var id in new[] { 1, 2 })
                {
                    server.Store.Save(new ShipmentRequestContainer { ShipmentRequestId = id, CustomerName = id == 1 ? "Енола ООД" : "Марица Транс ЕООД", ToSiteName = id == 1 ? "Букурещ" : "Солун" });
                }
                // The action points at request 2; request 1 is seeded too, so its destination must
                // not leak into the offer text.
                var action = new CRMActionShipmentRequestContainer { CRMActionId = 4, CRMAccountId = 3, ShipmentRequestContainer = new ShipmentRequestContainer { ShipmentRequestId = 2 } };
                // Generation runs inside Dialogs.Answer with DialogResult.Cancel given as the
                // reply.
                Dialogs.Answer(() => selvano.Controllers.ActivityController.GenerateOfferByShipmentRequest(server.MainForm, server.Role, new CrmManagerConfig(), null, action), DialogResult.Cancel);

                // The read the e-mail form (EmailSendForm1.LoadContainer) makes.
                ShipmentRequestOfferConformationContainer shown;
                using (var client = new IenolasvcClient())
                {
                    // Uses the main form's session key and the role key, with the ChumaContainer
                    // command for request 2.
                    shown = client.BRIRENEX_ShipmentRequestControl(new BRIRENEX_ShipmentRequestControlRequest { SessionKey = server.MainForm.GetSessionKey(), RoleKey = server.Role.Key,
                        Command = BRIRENEX_ShipmentRequestControlCommandTypes.ChumaContainer, ShipmentRequestId = 2 }).OfferConformationContainer;
                }
                Assert.NotNull(shown);
                // The offer must carry action 4's id and request 2's destination, and not request
                // 1's.
                Assert.Equal(4, shown.CRMActionShipmentRequestId);
                Assert.Contains("Солун", shown.PlainEmailText);
                Assert.DoesNotContain("Букурещ", shown.PlainEmailText);
            }
        }

        [Fact]
        public void ExcludedDomainsAreReadOnTheFirstCheck()
        {
            // No excluded-domain list is stored before this call, yet the check must already
            // report the address as excluded.
            using (var server = new StandInServer())
            {
                // The check the e-mail form (EmailSendForm1.LoadContainer) makes on each recipient, on a system with no stored list yet.
                Assert.True(new welnerio.Utils.MdoUtils(server.MainForm, server.Role).IsInExcudedDomails("offers@excluded-domain.example"));
            }
        }

        [Fact]
        public void OverdueAlertsInTheirFinalStateAreClosed()
        {
            using (var server = new StandInServer())
            {
                // Alerts whose next type is SecondAlert or empty are expected in the active list;
                // only the one marked InFinalState is expected among the closed ones.
                server.Store.Save(new InvoiceOverdueAlert { InvoiceOverdueAlertId = 1, InvoiceId = 1, InvoiceNumber = "0000000001", InvoiceDate = DateTime.Today.AddDays(-40), NextNotificationType = "SecondAlert" });
                server.Store.Save(new InvoiceOverdueAlert { InvoiceOverdueAlertId = 2, InvoiceId = 2, InvoiceNumber = "0000000002", InvoiceDate = DateTime.Today.AddDays(-30), NextNotificationType = "" });
                server.Store.Save(new InvoiceOverdueAlert { InvoiceOverdueAlertId = 3, InvoiceId = 3, InvoiceNumber = "0000000003", InvoiceDate = DateTime.Today.AddDays(-20), NextNotificationType = "InFinalState" });
                using (var host = new Form())
                using (var control = new InvoiceOverdueAlertsControl(server.MainForm, server.Role) { Parent = host, Dock = DockStyle.Fill })
                {
                    // The host is shown before the first Refill, so the control runs with a
                    // created window, as it would on screen.
                    host.Show();
                    var alerts = Field<BindingSource>(control, "invoiceOverdueAlertsBindingSource");
                    Func<string[]> listed = () => alerts.List.Cast<InvoiceOverdueAlert>().Select(a => a.InvoiceNumber).ToArray();

                    control.Refill();
                    Assert.Equal(new[] { "0000000001", "0000000002" }, listed());

                    // Pressing Closed and releasing Active switches which list the next Refill
                    // loads.
                    Field<DevExpress.XtraBars.BarButtonItem>(control, "btnShowClosed").Down = true;
                    Field<DevExpress.XtraBars.BarButtonItem>(control, "btnShowActive").Down = false;
                    control.Refill();
                    Assert.Equal(new[] { "0000000003" }, listed());
                }
            }
        }
    }
}
