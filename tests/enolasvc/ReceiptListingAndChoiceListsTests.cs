/*
 * Seeds warehouse 2's delivery documents and picking orders, obligations of two deals, and four
 * companies. It then drives two warehouse controls, a receiving form, AccountingService and
 * SubjectService against them. The listing test refills the controls with changing status sets and
 * polls private fields until each refill finishes with the expected rows. The other tests check
 * what a save fills in, an invoice's totals, and which companies deleted through the UacForm code
 * prompt each list still offers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// The server stand-in's answers: a received delivery document and a processed picking order are listed alike whatever lists were
    /// asked before and whichever command received it; a saved position holds its parties' full names and its document and balance amounts; a deleted
    /// company is offered by no choice list (the companies list keeps it).
    /// </summary>
    public class EnolasvcReceiptListingAndChoiceListsTests
    {
        [Fact]
        public void ReceivedDocumentAndProcessedOrderAreListedAlikeWhateverWasAskedBefore()
        {
            using (var server = new StandInServer())
            {
                // Д-5 and Д-6 get one line each, with quantity equal to the id, plus picking
                // orders ПЕ-5 and ПЕ-6. All are dated today, so the month-back refill range
                // includes them.
                foreach (var id in new[] { 5, 6 })
                {
                    server.Store.Save(new DeliveryDocumentContainer { DeliveryDocumentId = id, WarehouseId = 2, DocumentNumber = "Д-" + id, DocumentDate = DateTime.Today, Status = DeliveryDocumentHistoryStatusTypes.Active,
                        Items = new List<DeliveryDocumentItemContainer> { new DeliveryDocumentItemContainer { LineNumber = 1, ArticleId = id, QuantityDocument = id } } });
                    server.Store.Save(new PickingOrderContainer { PickingOrderId = id, WarehouseId = 2, DocumentNumber = "ПЕ-" + id, DocumentDate = DateTime.Today, Status = PickingOrderHistoryStatusTypes.New,
                        Items = new List<PickingOrderItemContainer> { new PickingOrderItemContainer { LineNumber = 1, ArticleCode = "A-100", QuantityDocument = id } } });
                }
                // Д-7 has no lines; it is received below by FastReceive alone.
                server.Store.Save(new DeliveryDocumentContainer { DeliveryDocumentId = 7, WarehouseId = 2, DocumentNumber = "Д-7", DocumentDate = DateTime.Today, Status = DeliveryDocumentHistoryStatusTypes.Active });
                using (var documents = new dordania.DeliveryDocumentsControl(server.MainForm, server.Role, new WmsWarehouseConfig { WarehouseId = 2 }, new WmsWarehouseRoleConfig { WarehouseId = 2 }, null))
                using (var orders = new dordania.PickingOrdersControl(server.MainForm, server.Role, new WmsWarehouseConfig { WarehouseId = 2 }, new WmsWarehouseRoleConfig { WarehouseId = 2 }, null))
                {
                    // Rows are read straight from each control's private binding source.
                    var documentRows = Private.Get<BindingSource>(documents, "DocumentsBindingSource");
                    var orderRows = Private.Get<BindingSource>(orders, "ordersBindingSource");
                    // Waits until refillClient is null so no earlier refill is in flight, then
                    // refills with the given states over the range from a month ago to today. It
                    // waits again until the refill is done and the document numbers equal
                    // expected, then returns "number status" pairs joined by ", ". A list that
                    // never matches expected leaves the wait unsatisfied.
                    Func<DeliveryDocumentHistoryStatusTypes[], string[], string> listedDocuments = (states, expected) =>
                    {
                        server.WaitFor(() => Private.Get<IenolasvcClient>(documents, "refillClient") == null);
                        documents.Refill(states.ToList(), 1, DateTime.Today.AddMonths(-1), DateTime.Today);
                        server.WaitFor(() => Private.Get<IenolasvcClient>(documents, "refillClient") == null && documentRows.Cast<DeliveryDocumentContainer>().Select(d => d.DocumentNumber).SequenceEqual(expected));
                        return string.Join(", ", documentRows.Cast<DeliveryDocumentContainer>().Select(d => d.DocumentNumber + " " + d.Status));
                    };
                    // The same pattern for picking orders: it polls RefillClient and returns
                    // "number StatusName" pairs.
                    Func<PickingOrderHistoryStatusTypes[], string[], string> listedOrders = (states, expected) =>
                    {
                        server.WaitFor(() => Private.Get<IenolasvcClient>(orders, "RefillClient") == null);
                        orders.Refill(states.ToList(), 1, DateTime.Today.AddMonths(-1), DateTime.Today);
                        server.WaitFor(() => Private.Get<IenolasvcClient>(orders, "RefillClient") == null && orderRows.Cast<PickingOrderContainer>().Select(o => o.DocumentNumber).SequenceEqual(expected));
                        return string.Join(", ", orderRows.Cast<PickingOrderContainer>().Select(o => o.DocumentNumber + " " + o.StatusName));
                    };
                    // The status sets used for refills: the usual delivery documents, and active
                    // and closed picking orders.
                    var usual = new[] { DeliveryDocumentHistoryStatusTypes.New, DeliveryDocumentHistoryStatusTypes.Active };
                    var active = new[] { PickingOrderHistoryStatusTypes.New, PickingOrderHistoryStatusTypes.Active, PickingOrderHistoryStatusTypes.Started };
                    var closed = new[] { PickingOrderHistoryStatusTypes.Ready, PickingOrderHistoryStatusTypes.Closed };

                    // Д-7 received by "Изпълнение" alone (FastReceive, no control form): listed under "Приети".
                    Private.Call(documents, "FastReceive", new DeliveryDocumentContainer { DeliveryDocumentId = 7 });
                    // Д-7, received without the control form, is listed under ReceiptComplete as
                    // Received.
                    Assert.Equal("Д-7 Received", listedDocuments(new[] { DeliveryDocumentHistoryStatusTypes.ReceiptComplete }, new[] { "Д-7" }));
                    // "Приключени" ticked and unticked in the delivery documents, then Д-6 received through its control form.
                    listedDocuments(usual.Concat(new[] { DeliveryDocumentHistoryStatusTypes.Closed }).ToArray(), new[] { "Д-5", "Д-6" });
                    // The Closed set is asked and then dropped, so the later lists must not depend
                    // on what was asked before.
                    listedDocuments(usual, new[] { "Д-5", "Д-6" });
                    // The form gets a new container holding only Д-6's id, number and date.
                    using (var form = new dordania.Receiving.ReceivingByDocumentSimpleForm(server.MainForm, server.Role, new WmsWarehouseConfig(), new WmsWarehouseRoleConfig(),
                        new DeliveryDocumentContainer { DeliveryDocumentId = 6, DocumentNumber = "Д-6", DocumentDate = DateTime.Today }))
                    {
                        // The private handlers are invoked by reflection in the order a user meets
                        // them: startup tick, fill all counted quantities, then process.
                        Private.Call(form, "StartupTimer_Tick", null, EventArgs.Empty);
                        Private.Call(form, "BtnFillAllCountedQuantities_ItemClick", null, null);
                        // No is the answer given to Dialogs.Answer while the process click runs.
                        Dialogs.Answer(() => Private.Call(form, "BtnProcessOrder_ItemClick", null, null), DialogResult.No);
                    }
                    // ПЕ-6 processed ("Изпълнение"), then "Приключени" pressed in the picking orders.
                    listedOrders(active, new[] { "ПЕ-5", "ПЕ-6" });
                    // ПЕ-6 is processed between an active refill and a closed one, and the closed
                    // set still lists nothing.
                    orders.ProcessPickupOrder(new PickingOrderContainer { PickingOrderId = 6 });
                    listedOrders(closed, new string[0]);

                    // In the final state, Д-5 alone stays under the usual states.
                    Assert.Equal("Д-5 Active", listedDocuments(usual, new[] { "Д-5" }));
                    // Д-6 and Д-7 both read Received under ReceiptComplete, whichever way each was
                    // received, and Closed holds nothing.
                    Assert.Equal("Д-6 Received, Д-7 Received", listedDocuments(new[] { DeliveryDocumentHistoryStatusTypes.ReceiptComplete }, new[] { "Д-6", "Д-7" }));
                    Assert.Equal("", listedDocuments(new[] { DeliveryDocumentHistoryStatusTypes.Closed }, new string[0]));
                    // ПЕ-6 stays among the active orders as резервиране, while the closed orders
                    // stay empty.
                    Assert.Equal("ПЕ-5 регистрирана, ПЕ-6 резервиране", listedOrders(active, new[] { "ПЕ-5", "ПЕ-6" }));
                    Assert.Equal("", listedOrders(closed, new string[0]));
                    Assert.Empty(server.Errors);
                }
            }
        }

        [Fact]
        public void SavedPositionsHoldTheirPartiesFullNamesAndTheirAmounts()
        {
            using (var server = new StandInServer())
            {
                // Builds an income obligation of deal 2 from Енола ООД to Алфа Транс ЕООД, whose
                // amount, document amount and balance all equal the given amount.
                Func<int, string, decimal, ObligationContainer> income = (id, code, amount) => new ObligationContainer { ObligationId = id, DealId = 2, Odt = ObligationDestinationTypes.IncomeService, ArticleCode = code,
                    CustomerId = 2, CustomerName = "Алфа Транс ЕООД", CustomerFullName = "Алфа Транс ЕООД", SupplierId = 1, SupplierName = "Енола ООД", SupplierFullName = "Енола ООД",
                    CurrencyCode = "BGN", Amount = amount, DocumentAmount = amount, BalanceAmount = amount };
                server.Store.Save(income(2, "SK", 600));
                server.Store.Save(income(3, "TRU", 150));
                // Obligation 4 belongs to deal 1 and to cost document 1, so it stays out of deal
                // 2's lists.
                server.Store.Save(new ObligationContainer { ObligationId = 4, DealId = 1, Odt = ObligationDestinationTypes.CostService, ArticleCode = "SK", CustomerId = 1, CustomerName = "Енола ООД",
                    CustomerFullName = "Енола ООД", SupplierId = 14, SupplierName = "Бета АД", SupplierFullName = "Бета АД", CurrencyCode = "BGN", Amount = 500, DocumentAmount = 500, FdType = ObligationFdTypes.Costdoc, FdId = 1 });
                var service = new AccountingService(server.MainForm, server.Role);

                // As FinancePositionEditor03Form ("Финанси" of the warehouse window) and Of_Manager's deal menu save a new income and a new cost.
                service.SaveObligation(new ObligationContainer { DealId = 2, Odt = ObligationDestinationTypes.IncomeService, ArticleCode = "TR", CustomerId = 2, CustomerName = "Алфа Транс ЕООД",
                    SupplierId = 1, SupplierName = "Енола ООД", CurrencyCode = "BGN", Quantity = 1, UnitPrice = 250, Amount = 250 });
                // Both saves carry short names but no full names, document amounts or balance
                // amounts. The assertion below expects these filled in, with the amounts equal to
                // Amount.
                service.SaveObligation(new ObligationContainer { DealId = 2, Odt = ObligationDestinationTypes.CostService, ArticleCode = "GR", CustomerId = 1, CustomerName = "Енола ООД",
                    SupplierId = 14, SupplierName = "Бета АД", CurrencyCode = "BGN", Quantity = 1, UnitPrice = 80, Amount = 80 });
                // The new positions are picked out by ObligationId above 4, the highest seeded id.
                var saved = service.GetDealObligations(2).Where(o => o.ObligationId > 4).ToList();
                // The income ids of deal 2 are 2, 3 and the new TR, so the invoice sums 600 + 150
                // + 250 = 1000. The GR cost of 80 is left out.
                var ids = service.GetDealObligations(2).Where(o => o.Odt == ObligationDestinationTypes.IncomeService).Select(o => o.ObligationId).ToList();
                var made = service.InvoiceCreate(new InvoiceCreateReq { CustomerId = 2, SupplierId = 1, DocCurrency = "BGN", ObligationsIds = ids });

                Assert.Empty(server.Errors);
                Assert.Equal(new[] { "TR Енола ООД Алфа Транс ЕООД 250 250", "GR Бета АД Енола ООД 80 80" },
                    saved.Select(o => o.ArticleCode + " " + o.SupplierFullName + " " + o.CustomerFullName + " " + o.DocumentAmount.ToString("0") + " " + o.BalanceAmount.ToString("0")));
                // The invoice is found by the DocId that the create returned.
                var invoice = server.Store.Items(typeof(InvoiceContainer)).Cast<InvoiceContainer>().Single(i => i.InvoiceId == made.DocId);
                Assert.Equal("1000 1000", invoice.BalanceAmount.ToString("0") + " " + invoice.TotalAmount.ToString("0"));
            }
        }

        [Fact]
        public void DeletedCompaniesAreOfferedByNoChoiceList()
        {
            using (var server = new StandInServer())
            {
                // 1234 is the code the UacForm prompt receives for the deletes that succeed; 9999
                // below is expected to throw.
                server.Store.Save(new UacContainer { UacId = "1234" });
                foreach (var company in new[] { "11 Марица Транс ЕООД", "12 Марица Транс (стар)", "13 Алфа ООД", "14 Бета АД" })
                {
                    // The id and name are cut from each string, so "11 Марица Транс ЕООД" gives 11
                    // and "Марица Транс ЕООД".
                    server.Store.Save(new CompanyContainer { SubjectId = int.Parse(company.Substring(0, 2)), Name = company.Substring(3) });
                }
                var subjects = new SubjectService(server.MainForm, server.Role);
                // For any UacForm shown while the delete runs, the handler types code into its
                // private uacEdit field and sets DialogResult to OK.
                Action<int, string> delete = (id, code) =>
                {
                    using (Dialogs.OnShown<welnerio.UacForm>(f =>
                    {
                        ((DevExpress.XtraEditors.TextEdit)typeof(welnerio.UacForm).GetField("uacEdit", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Text = code;
                        f.DialogResult = DialogResult.OK;
                    }))
                    {
                        subjects.UsapiDeleteSubject(id);
                    }
                };

                // The companies list's row menu "Допълнителни действия" → "Изтриване": a wrong code, then 1234, for two companies.
                Assert.ThrowsAny<Exception>(() => delete(12, "9999"));
                // Errors are cleared after the failing delete, so the Empty check below judges
                // only the two deletes that follow.
                server.Errors.Clear();
                delete(12, "1234");
                // Companies 12 and 13 are deleted, while 11 and 14 remain.
                delete(13, "1234");

                Assert.Empty(server.Errors);
                // "Регистриране на доставчик" (SelectCompanyForm) lists, a search of "Марица" offers; the companies list keeps them, struck out.
                Assert.Equal(new[] { "Марица Транс ЕООД", "Бета АД" }, subjects.SearchCompanyA(null).Select(c => c.Name));
                // The search for "Марица" offers only 11, although the deleted 12 starts with the
                // same word.
                Assert.Equal(new[] { "Марица Транс ЕООД" }, subjects.SearchCompanyA("Марица").Select(c => c.Name));
                // GetAllCompanies still lists all four companies, with the deleted ones marked
                // IsDeleted True.
                Assert.Equal(new[] { "11 False", "12 True", "13 True", "14 False" }, subjects.GetAllCompanies(new AldedorListRestriction()).Select(c => c.SubjectId + " " + c.IsDeleted));
            }
        }
    }
}
