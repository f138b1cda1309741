using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// The server stand-in's answers that follow what the request carries (#58): a shipment made from a request loads with the
    /// parts and texts a shipment holds (J47).
    /// </summary>
    public class EnolasvcIssue58DispatcherTests
    {
        private static Sg Loaded(int id, string customer, string from, string to)
        {
            return new Sg { ShipmentId = id, TemplateId = 1, Main = new Main { CustomerName = customer, ConsignorName = customer, ConsigneeName = "Делта ГмбХ", Incoterms = "DAP", IncotermsPlace = to, IncotermsCountryCode = "DE" },
                Lp = new Lp { CountryCode = "BG", PostCode = "1000", SiteName = from, OwnerName = customer, AddressComment = "" }, Up = new Up { CountryCode = "DE", PostCode = "80331", SiteName = to, OwnerName = "Делта ГмбХ", AddressComment = "" },
                Memo = new Memo { LpContacts = "", LpContactPhones = "", LpContactEmails = "", UpContacts = "", UpContactPhones = "", UpContactEmails = "" }, Ref = new Ref { References = new List<SpRef>() },
                Fin = new Fin { CodCurrencyCode = "BGN" }, Customs = new SgCustoms(), Ts = new Ts { OpportunityName = "", OpportunityShortName = "" }, Tugs = new SpTugs { Items = new List<SpTug>() }, TugsR = new SpTugs { Items = new List<SpTug>() } };
        }

        [Fact]
        public void ShipmentsMadeFromRequestsShowInTheSearchWithTheirRequestsCustomerAndPlaces()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new BrirenexConfig());
                server.Store.Save(new ShipmentContainer { ShipmentId = 101, CustomerName = "Алфа ООД", LpCountryCode = "BG", UpCountryCode = "DE" });
                server.Store.Save(Loaded(101, "Алфа ООД", "София", "Мюнхен"));
                server.Store.Save(Loaded(105, "Бета АД", "Пловдив", "Берлин"));
                server.Store.Save(new ShipmentRequestContainer { ShipmentRequestId = 2, CustomerName = "Марица Транс ЕООД", FromCountryCode = "BG", FromPostCode = "4000", FromSiteName = "Пловдив", ToCountryCode = "GR", ToPostCode = "54622", ToSiteName = "Солун" });
                server.Store.Save(new ShipmentRequestContainer { ShipmentRequestId = 4, CustomerName = "Енола ООД", FromCountryCode = "BG", FromPostCode = "9000", FromSiteName = "Варна", ToCountryCode = "AT", ToPostCode = "1010", ToSiteName = "Виена" });
                var shown = new List<string>();
                foreach (var request in new[] { 2, 4 })
                {
                    // As "Създаване на пратка" of the request editor sends it.
                    using (var client = new IenolasvcClient())
                    {
                        client.BRIRENEX_ShipmentRequestControl(new BRIRENEX_ShipmentRequestControlRequest { SessionKey = server.MainForm.GetSessionKey(), RoleKey = server.Role.Key,
                            Command = BRIRENEX_ShipmentRequestControlCommandTypes.CreateShipment, ShipmentRequestId = request });
                    }
                    var made = server.Store.Items(typeof(ShipmentContainer)).Cast<ShipmentContainer>().Single(s => s.ShipmentRequestId == request);
                    using (var search = new norrevik.Shipments.ShipmentSearch.ShipmentsSearchComponent(server.MainForm, server.Role))
                    {
                        search.SearchByReference(made.ShipmentId);
                        Private.Call(search, "RefillShipmentDetails");
                        var data = Private.Get<norrevik.Shipments.ShipmentDetailDataBrowsers.ShipmentRequestDataControl>(search, "shipmentRequestDataControl");
                        shown.Add(string.Join(" ", new[] { "rowL2", "rowL3", "rowL4" }.Select(r => Private.Get<Control>(data, r).Text)));
                    }
                }

                Assert.Empty(server.Errors);
                Assert.Contains("<b>Клиент:</b> Марица Транс ЕООД", shown[0]);
                Assert.Contains("Товарен пункт: BG, 4000, Пловдив", shown[0]);
                Assert.Contains("GR, 54622, Солун", shown[0]);
                Assert.Contains("<b>Клиент:</b> Енола ООД", shown[1]);
                Assert.Contains("AT, 1010, Виена", shown[1]);
            }
        }
    }
}
