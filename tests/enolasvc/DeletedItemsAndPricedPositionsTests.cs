using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using calverix.QuataZa.Inserts.WMS;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// The server stand-in's answers: deleted companies are offered by no search for a choice; a deleted warehouse is closed; an invoice made of positions holds the VAT of its type;
    /// positions booked by "Изчисляване на цена" hold their service, their parties' names and their amounts.
    /// </summary>
    public class EnolasvcDeletedItemsAndPricedPositionsTests
    {
        [Fact]
        public void DeletedWarehouseIsClosedAndItsButtonsAreOff()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var panel = new WarehouseConfigurationControl())
            {
                // Each warehouse gets a config template with its own name and a config for its id.
                foreach (var id in new[] { 1, 2 })
                {
                    server.Store.Save(new WarehouseContainer { WarehouseId = id, Name = "Склад " + id });
                    server.Store.Save(new WarehoseConfigTemplate { TemplateName = "Склад " + id, Config = new WmsWarehouseConfig { WarehouseId = id } });
                }
                // The panel is placed in a plain host form and given the server's MainForm and
                // Role before any button is clicked.
                panel.Exec(host, server.MainForm, server.Role);
                var warehouses = Private.Get<BindingSource>(panel, "warehousesBindingSource");
                // Row 1 is the second row, warehouse 2, which the delete click below acts on.
                warehouses.Position = 1;
                // The confirmation is answered Yes, so the delete goes ahead.
                Dialogs.Answer(() => Private.Get<DevExpress.XtraBars.BarItem>(panel, "btnDeleteWarehouse").PerformClick(), DialogResult.Yes);
                // Show-deleted is pressed before the refill, so the closed warehouse stays in the
                // list.
                Private.Get<DevExpress.XtraBars.BarButtonItem>(panel, "btnShowDeleted").Down = true;
                Private.Get<DevExpress.XtraBars.BarItem>(panel, "btnRefill").PerformClick();
                // Row 1 is selected again after the refill, before its details are refreshed.
                warehouses.Position = 1;
                Private.Call(panel, "RefillDetails");

                Assert.Empty(server.Errors);
                // Both warehouses are still listed, and only warehouse 2 is closed.
                Assert.Equal(new[] { "Склад 1 False", "Склад 2 True" }, warehouses.Cast<WarehouseContainer>().Select(w => w.Name + " " + w.IsClosed));
                // With the closed warehouse current, its delete button is disabled.
                Assert.False(Private.Get<DevExpress.XtraBars.BarItem>(panel, "btnDeleteWarehouse").Enabled);
            }
        }

        [Fact]
        public void InvoiceMadeOfPositionsHoldsTheVatOfItsType()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new InvoiceTypeContainer { InvoiceTypeId = 1, Code = "01", Name = "Фактура", VatPercent = 20 });
                // Each entry is an id and an amount. The first character is the obligation id and
                // the text after the space is the amount, so "2 1000" gives obligation 2 of 1000.
                foreach (var position in new[] { "2 1000", "3 250" })
                {
                    var amount = decimal.Parse(position.Substring(2));
                    server.Store.Save(new ObligationContainer { ObligationId = int.Parse(position.Substring(0, 1)), DealId = 2, Odt = ObligationDestinationTypes.IncomeService, ArticleCode = "TR",
                        CustomerId = 2, CustomerName = "Алфа Транс ЕООД", SupplierId = 1, SupplierName = "Енола ООД", CurrencyCode = "BGN", Amount = amount, DocumentAmount = amount, BalanceAmount = amount });
                }

                // As the deal's invoice wizard (DealFinancePrepareInvoice01Form) makes it, of type 01 "Фактура".
                var made = new AccountingService(server.MainForm, server.Role).InvoiceCreate(new InvoiceCreateReq { CustomerId = 2, SupplierId = 1, DocType = 1, DocCurrency = "BGN", ObligationsIds = new List<int> { 2, 3 } });

                Assert.Empty(server.Errors);
                // The new invoice is found in the store by the DocId the answer returned. Single
                // fails if there is none or more than one.
                var invoice = server.Store.Items(typeof(InvoiceContainer)).Cast<InvoiceContainer>().Single(i => i.InvoiceId == made.DocId);
                // Net is 1000 + 250 = 1250, VAT at 20% of that is 250, and both the total and the
                // balance are 1500.
                Assert.Equal("01 1250 250 1500 1500", string.Join(" ", invoice.TypeCode, invoice.NetAmount.ToString("0"), invoice.Vat, invoice.TotalAmount.ToString("0"), invoice.BalanceAmount.ToString("0")));
            }
        }

        [Fact]
        public void PositionsBookedByPricingHoldTheirServiceNamesAndAmounts()
        {
            using (var server = new StandInServer())
            {
                // Article 11, code TR, is the service the booked positions must resolve to through
                // their code.
                server.Store.Save(new ArticleContainer { ArticleId = 11, Code = "TR", Name = "Транспортна услуга", IsService = true });
                server.Store.Save(new ShipmentContainer { ShipmentId = 101, CustomerId = 2, CustomerName = "Алфа ООД" });
                // A position on shipment 102, which must not appear among shipment 101's
                // positions.
                server.Store.Save(new ObligationContainer { ObligationId = 1, ShipmentId = 102, Odt = ObligationDestinationTypes.IncomeService, ArticleCode = "TR", ArticleName = "Транспортна услуга", CustomerId = 3,
                    CustomerName = "Бета АД", CustomerFullName = "Бета АД", SupplierId = 1, SupplierName = "Енола ООД", SupplierFullName = "Енола ООД", CurrencyCode = "EUR", Amount = 300, DocumentAmount = 300, BalanceAmount = 300 });
                // The income line has CustomerId -1, and the assertion expects its customer to
                // become shipment 101's customer. The cost line runs from supplier 6 to company 1.
                server.Store.Save(new TSPriceAndOpportunity { OpportunityId = "RD-BGDE", OpportunityName = "Сборен камион", Obligations = new Obligations { Items = new List<TsResObligation> {
                    new TsResObligation { RowIndex = "0020-TsIncome-1", ServiceCode = "TR", ServiceName = "Превоз", Amount = 1200, CurrencyCode = "EUR", CustomerId = -1, SupplierId = 1, SupplierSummary = "Енола ООД" },
                    new TsResObligation { RowIndex = "0021-TsCost-1", ServiceCode = "TR", ServiceName = "Превоз", Amount = 900, CurrencyCode = "EUR", CustomerId = 1, CustomerSummary = "Енола ООД", SupplierId = 6, SupplierSummary = "Марица Транс ЕООД" } } } });
                var service = new BrirenexService(server.MainForm, server.Role);

                // As the shipment's "Финанси" → "Изчисляване на цена" (NE_ShipmentFinancesControl) books the offer's lines.
                var lines = service.TsFreeTarifByShipmentCalculator(new TsFreeTarifByShipmentCalculatorReq { ShipmentId = 101 }).Res.PriceAndOpportunityList[0].Obligations;
                service.TsFreeTarifGenerateShipmentObligations(new TsFreeTarifGenerateShipmentObligationsReq { ShipmentId = 101, Obligations = lines });

                Assert.Empty(server.Errors);
                // Each booked position must resolve article 11 from code TR, keep the offer's
                // service name, carry both parties' full names, and have document and balance
                // amounts equal to the offered amount.
                Assert.Equal(new[] { "11 TR Превоз Енола ООД Алфа ООД 1200 1200", "11 TR Превоз Марица Транс ЕООД Енола ООД 900 900" }, new ObligationService(server.MainForm, server.Role).GetShipmentObligations(101)
                    .Select(o => string.Join(" ", o.ArticleId, o.ArticleCode, o.ArticleName, o.SupplierFullName, o.CustomerFullName, o.DocumentAmount.ToString("0"), o.BalanceAmount.ToString("0"))));
            }
        }

        [Fact]
        public void DeletedCompaniesAreOfferedByNoSearchForAChoice()
        {
            using (var server = new StandInServer())
            {
                // 1234 is the code the delete dialogs below fill in.
                server.Store.Save(new UacContainer { UacId = "1234" });
                // Each entry is a two-digit id followed by the name from position 3. The CRM
                // account id is the subject id minus 10, and the summary stores the name
                // upper-cased, so entry 14 gives subject 14 and CRM account 4.
                foreach (var company in new[] { "11 Марица Транс ЕООД", "12 Марица Транс (стар)", "13 Алфа Транс ЕООД", "14 Алфа ООД" })
                {
                    var id = int.Parse(company.Substring(0, 2));
                    server.Store.Save(new CompanyContainer { SubjectId = id, Name = company.Substring(3) });
                    server.Store.Save(new CRMAccountBrowserContainer { CRMAccountId = id - 10, SubjectId = id, SubjectName = company.Substring(3) });
                    server.Store.Save(new SubjectObligationsSummaryContainer { SubjectId = id, SubjectName = company.Substring(3).ToUpperInvariant(), AmountBc = "100.00" });
                }
                var subjects = new welnerio.Services.SubjectService(server.MainForm, server.Role);
                // The companies list's row menu "Допълнителни действия" → "Изтриване", code 1234, for Марица Транс (стар) and Алфа Транс ЕООД.
                foreach (var id in new[] { 12, 13 })
                {
                    // For each delete, the handler fills the UacForm's code box and closes the
                    // dialog with OK.
                    using (Dialogs.OnShown<welnerio.UacForm>(f =>
                    {
                        ((DevExpress.XtraEditors.TextEdit)typeof(welnerio.UacForm).GetField("uacEdit", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Text = "1234";
                        f.DialogResult = DialogResult.OK;
                    }))
                    {
                        subjects.UsapiDeleteSubject(id);
                    }
                }
                var crm = new CRMService(server.MainForm, server.Role);
                var invoicing = new AccountingService(server.MainForm, server.Role);
                List<string> offered = null;
                // The customer wizard of the warehouses page ("Нов клиент") lists the companies it may take.
                using (var wizard = new calverix.Editors.AddNew3PLCustomerWizardForm(server.MainForm, server.Role))
                {
                    // Starts the wizard's company refill, then waits until its binding source
                    // holds at least one name and keeps that list.
                    Private.Call(wizard, "RefillCompaniesList");
                    server.WaitFor(() => (offered = Private.Get<BindingSource>(wizard, "companiesBindingSource").Cast<CompanyContainer>().Select(c => c.Name).ToList()).Count > 0);
                }

                Assert.Empty(server.Errors);
                // "Търсене на клиент" of "Марица", "Алфа" and with an empty box; the deal's invoicing customers of "АЛФА".
                Assert.Equal(new[] { "Марица Транс ЕООД" }, crm.SearchCrmAccount("Марица").Select(a => a.SubjectName));
                // An empty search returns every company that is not deleted, 11 then 14.
                Assert.Equal(new[] { "Марица Транс ЕООД", "Алфа ООД" }, crm.SearchCrmAccount("").Select(a => a.SubjectName));
                // Companies 13 and 14 both contain this text, and only 14 remains.
                Assert.Equal(new[] { "Алфа ООД" }, crm.SearchCrmAccount("Алфа").Select(a => a.SubjectName));
                // The invoicing search matches the upper-cased summary names and also leaves out
                // deleted company 13.
                Assert.Equal(new[] { "АЛФА ООД" }, invoicing.CompaniesForInvoice02Select(new CompaniesForInvoice02SelectReq { DoSearch = true, SearchString = "АЛФА" }).Items.Select(c => c.SubjectName));
                // The wizard's list, captured earlier, offers the same two companies as the empty
                // CRM search.
                Assert.Equal(new[] { "Марица Транс ЕООД", "Алфа ООД" }, offered);
                // With an empty restriction, GetAllCompanies still counts all four companies, the
                // deleted ones included.
                Assert.Equal(4, subjects.GetAllCompanies(new AldedorListRestriction()).Count);
            }
        }
    }
}
