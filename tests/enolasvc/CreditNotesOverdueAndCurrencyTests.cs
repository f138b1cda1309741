/*
 * Checks amounts and dates that AccountingService derives from StandInServer's store. The cases
 * are credit and debit notes on invoices, a credit note on a cost document, overdue days of unpaid
 * invoices and their alerts, and an invoice made from obligations in several currencies. Each test
 * stores containers, runs prepare and create calls in sequence, and compares strings built with D,
 * so amounts print without culture separators or trailing zeros. A prepare call reads what earlier
 * creates wrote, so the order of calls inside a test is part of what is tested.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// The server stand-in's answers (its empty search for a choice is in EnolasvcDeletedItemsAndPricedPositionsTests): a credit or debit note's
    /// prepare offers the named document's own lines less what earlier notes took, and the note made holds the document's VAT and its own lines;
    /// an unpaid invoice and its alert are overdue by the days from the due date to today; a document
    /// made in the currency its request names holds it.
    /// </summary>
    public class EnolasvcCreditNotesOverdueAndCurrencyTests
    {
        /// <summary>
        /// Uses up to two decimals and the invariant culture. For example, 516.67m gives 516.67,
        /// 150m gives 150 and -100m gives -100, and a third decimal place is rounded away.
        /// </summary>
        private static string D(decimal amount)
        {
            return amount.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);
        }

        [Fact]
        public void InvoiceNotesOfferTheInvoicesOwnLinesAndHoldTheirVat()
        {
            using (var server = new StandInServer())
            {
                // Invoice 1 has net 666.67 and VAT 133.33, a 20% rate, plus two body lines of
                // 516.67 and 150. The credit note prepare is expected to offer these two lines.
                server.Store.Save(new InvoiceContainer { InvoiceId = 1, DocNum = "0000000001", TypeCode = "01", CurrencyCode = "BGN", NetAmount = 666.67m, Vat = "133.33", TotalAmount = 800, LastPaymentAt = new System.DateTime(2026, 11, 1),
                    DocumentBody = new DocumentBody { ServicesBG = new List<InvoiceItemContainer> { new InvoiceItemContainer { Text = "Транспортна услуга", NetAmount = 516.67m },
                        new InvoiceItemContainer { Text = "Товаро-разтоварни услуги", NetAmount = 150 } } } });
                // Invoice 2 has no body lines. Its one offered line comes from obligation 7, which
                // names it through FdType Invoice and FdId 2.
                server.Store.Save(new InvoiceContainer { InvoiceId = 2, DocNum = "0000000002", TypeCode = "01", CurrencyCode = "BGN", NetAmount = 300, Vat = "60", TotalAmount = 360 });
                // The obligation is 153.39 in EUR against a document amount of 300, so Amount and
                // AmountDc differ on this line.
                server.Store.Save(new ObligationContainer { ObligationId = 7, DealId = 1, ArticleName = "Складиране", CurrencyCode = "EUR", Amount = 153.39m, DocumentAmount = 300,
                    FdType = ObligationFdTypes.Invoice, FdId = 2, FdSn = "0000000002" });
                var service = new AccountingService(server.MainForm, server.Role);
                // Prints each offered line as article, currency, amount, amount in the document
                // currency, and amount already credited.
                System.Func<List<InvoiceCreditNoteObligationDTO>, IEnumerable<string>> shown = lines => lines.Select(l => string.Join(" ", l.ArticleName, l.CurrencyCode, D(l.Amount), D(l.AmountDc), D(l.CreditedAmountDc)));
                // Lists only invoices with an id above 2, which are the notes this test creates.
                // Each entry shows its paid date, or "unpaid" when LastPaymentAt is null.
                System.Func<string> made = () => string.Join(", ", server.Store.Items(typeof(InvoiceContainer)).Cast<InvoiceContainer>().Where(i => i.InvoiceId > 2)
                    .Select(i => string.Join(" ", i.DocNum, i.IsCreditNote, D(i.NetAmount), i.Vat, D(i.TotalAmount), i.LastPaymentAt?.ToString("dd.MM.yyyy") ?? "unpaid")));

                // "Кредитно известие" on 0000000001 (its body lines), 100 of the first; then on 0000000002 (the position on it), 50.
                var first = service.InvoiceCreditNote02Prepare(new InvoiceCreditNotePrepareReq { InvoiceId = 1 }).DTO;
                // The prepared DTO is changed in place and sent back as it is, so the create sees
                // the prepared lines plus the desired amount.
                first.Obligations[0].DesiredAmountDc = 100;
                service.InvoiceCreditNote02Create(new InvoiceCreditNoteCreateReq { DTO = first });
                var second = service.InvoiceCreditNote02Prepare(new InvoiceCreditNotePrepareReq { InvoiceId = 2 }).DTO;
                second.Obligations[0].DesiredAmountDc = 50;
                service.InvoiceCreditNote02Create(new InvoiceCreditNoteCreateReq { DTO = second });
                // Again on 0000000001, and "Дебитно известие" on 0000000002, 30.
                var again = service.InvoiceCreditNote02Prepare(new InvoiceCreditNotePrepareReq { InvoiceId = 1 }).DTO;
                var debit = service.InvoiceDebitNote02Prepare(new InvoiceDebitNotePrepareReq { InvoiceId = 2 }).DTO;
                debit.Obligations[0].DesiredAmountDc = 30;
                service.InvoiceDebitNote02Create(new InvoiceDebitNoteCreateReq { DTO = debit });

                Assert.Empty(server.Errors);
                // first was captured before any note existed, so nothing is credited yet and both
                // lines show 0.
                Assert.Equal(new[] { "Транспортна услуга BGN 516.67 516.67 0", "Товаро-разтоварни услуги BGN 150 150 0" }, shown(first.Obligations));
                Assert.Equal(new[] { "Складиране EUR 153.39 300 0" }, shown(second.Obligations));
                // The second prepare on invoice 1 shows the earlier 100 as -100 credited on the
                // first line only.
                Assert.Equal(new[] { "Транспортна услуга BGN 516.67 516.67 -100", "Товаро-разтоварни услуги BGN 150 150 0" }, shown(again.Obligations));
                // The 50 credited on invoice 2 shows as -50 when the debit note is prepared, so a
                // debit note's prepare also reports earlier credit notes.
                Assert.Equal(new[] { "Складиране EUR 153.39 300 -50" }, shown(debit.Obligations));
                // Each note takes its invoice's 20% rate: 100 gives VAT 20 and total 120, 50 gives
                // 10 and 60, and the debit note's 30 gives 6 and 36. Numbers continue from
                // 0000000002, and only the debit note has IsCreditNote False.
                Assert.Equal("0000000003 True 100 20 120 unpaid, 0000000004 True 50 10 60 unpaid, 0000000005 False 30 6 36 unpaid", made());
                // Each note's "Детайли" (LoadInvoice's DocumentBody) shows its own line.
                Assert.Equal(new[] { "Транспортна услуга 100", "Складиране 50", "Складиране 30" },
                    new[] { 3, 4, 5 }.Select(id => string.Join(", ", service.LoadInvoice(id).DocumentBody.ServicesBG.Select(l => l.Text + " " + D(l.NetAmount)))));
            }
        }

        [Fact]
        public void UnpaidInvoicesAndTheirAlertsAreOverdueByTheDaysFromTheirDueDateToToday()
        {
            using (var server = new StandInServer())
            {
                // Stored counts that agree with no day: unpaid, due 45 days ago; unpaid, due in 3 days; paid, due 10 days ago.
                server.Store.Save(new InvoiceContainer { InvoiceId = 1, DocNum = "0000000001", BalanceAmount = 1200, IsOverdue = true, DueDate = DateTime.Today.AddDays(-45), OverdueInDays = 20 });
                // Invoice 2 is stored as overdue although it is not due yet.
                server.Store.Save(new InvoiceContainer { InvoiceId = 2, DocNum = "0000000002", BalanceAmount = 800, IsOverdue = true, DueDate = DateTime.Today.AddDays(3), OverdueInDays = 14 });
                server.Store.Save(new InvoiceContainer { InvoiceId = 3, DocNum = "0000000003", BalanceAmount = 0, IsOverdue = true, DueDate = DateTime.Today.AddDays(-10), OverdueInDays = 5 });
                // The alert copies invoice 1 with the same outdated 20 days, so both values must
                // come out as 45.
                server.Store.Save(new InvoiceOverdueAlert { InvoiceOverdueAlertId = 1, InvoiceId = 1, InvoiceNumber = "0000000001", InvoiceBalance = 1200, InvoiceOvedueDate = DateTime.Today.AddDays(-45), InvoiceOvedueDays = 20 });
                var service = new AccountingService(server.MainForm, server.Role);
                using (var host = new Form())
                using (var control = new calverix.QuataZa.Inserts.Accounting.InvoiceOverdueAlertsControl(server.MainForm, server.Role) { Parent = host })
                {
                    // The invoices "Фактури" lists and the overdue alerts' list.
                    var invoices = service.GetInvoicesForAp(1);
                    var alerts = Private.Get<BindingSource>(control, "invoiceOverdueAlertsBindingSource");
                    // The alerts are checked only after WaitFor sees exactly one row in the
                    // binding source, rather than right after Refill returns.
                    control.Refill();
                    server.WaitFor(() => alerts.Count == 1);

                    // Errors whose text names ShipmentRequestBrowserForCustomerServiceForm.Try are
                    // dropped before the check, and any other error still fails the test.
                    server.Errors.RemoveAll(e => e.Contains("ShipmentRequestBrowserForCustomerServiceForm.Try"));
                    Assert.Empty(server.Errors);
                    // Invoice 1 is unpaid and 45 days past due, so True 45 replaces the stored 20.
                    // Invoice 2 is due in three days, so False 0 replaces True 14. Invoice 3 has a
                    // zero balance and keeps its stored True 5.
                    Assert.Equal(new[] { "0000000001 True 45", "0000000002 False 0", "0000000003 True 5" }, invoices.Select(i => i.DocNum + " " + i.IsOverdue + " " + i.OverdueInDays));
                    // The alert's days follow the invoice and give 45, not the stored 20.
                    Assert.Equal("0000000001 45", alerts.Cast<InvoiceOverdueAlert>().Select(a => a.InvoiceNumber + " " + a.InvoiceOvedueDays).Single());
                }
            }
        }

        [Fact]
        public void CostDocumentsCreditNoteOffersItsLinesAndHoldsItsVatAndNumber()
        {
            using (var server = new StandInServer())
            {
                // The cost document has net 500, VAT 100 at 20% and total 600. Obligation 4 is
                // tied to it through FdType Costdoc and FdId 1.
                server.Store.Save(new CostdocContainer { CostdocId = 1, DocNum = "2000000001", TypeCode = "01", SupplierName = "Бета АД", CurrencyCode = "BGN", NetAmount = 500, Vat = "100", VatPercent = 20, TotalAmount = 600 });
                server.Store.Save(new ObligationContainer { ObligationId = 4, DealId = 1, ArticleName = "Складиране", CurrencyCode = "BGN", Amount = 500, DocumentAmount = 500, FdType = ObligationFdTypes.Costdoc, FdId = 1 });
                var service = new AccountingService(server.MainForm, server.Role);

                // "Кредитно известие" on the cost document, 200, numbered КИ-1 by the user; then opened again.
                var note = service.CostdocCreditNote02Prepare(new CostdocCreditNotePrepareReq { CostdocId = 1 }).DTO;
                note.Obligations[0].DesiredAmountDc = 200;
                // The note number and date are entered here, and the created document is expected
                // to keep them exactly.
                note.CreditNoteDocNum = "КИ-1";
                note.CreditNoteDate = new System.DateTime(2026, 12, 10);
                service.CostdocCreditNote02Create(new CostdocCreditNoteCreateReq { DTO = note });
                var again = service.CostdocCreditNote02Prepare(new CostdocCreditNotePrepareReq { CostdocId = 1 }).DTO;

                Assert.Empty(server.Errors);
                // The prepare result repeats the cost document's type code, number, supplier,
                // currency and amounts.
                Assert.Equal("01 2000000001 Бета АД BGN 500 100 600", string.Join(" ", note.DocTypeCode, note.DocNum, note.SupplierName, note.CurrencyCode, D(note.Amount), D(note.Vat), D(note.Total)));
                // The second prepare shows the 200 already credited as -200 against the line of
                // 500.
                Assert.Equal(new[] { "1 Складиране 500 -200" }, again.Obligations.Select(l => string.Join(" ", l.DealId, l.ServiceName, D(l.AmountDc), D(l.CreditedAmountDc))));
                // PrevCreditNotes lists the note with VAT 40 and total 240, that is 20% of 200
                // added to 200.
                Assert.Equal(new[] { "КИ-1 200 40 240" }, again.PrevCreditNotes.Select(n => string.Join(" ", n.DocNum, D(n.Amount), n.Vat, D(n.Total))));
                // Single over ids other than 1 requires that exactly one new cost document was
                // stored.
                var made = server.Store.Items(typeof(CostdocContainer)).Cast<CostdocContainer>().Single(c => c.CostdocId != 1);
                Assert.Equal("КИ-1 10.12.2026 200 40 240", string.Join(" ", made.DocNum, made.DocDate.ToString("dd.MM.yyyy"), D(made.NetAmount), made.Vat, D(made.TotalAmount)));
            }
        }

        [Fact]
        public void DocumentMadeInTheCurrencyItsRequestNamesHoldsItsLinesInIt()
        {
            using (var server = new StandInServer())
            {
                // USD has ratio 1 and fixing 1.8, so 100 USD converts to 180 in the invoice.
                server.Store.Save(new CurrencyLogContainer { A3Code = "USD", Ratio = 1, Fixing = 1.8m });
                server.Store.Save(new InvoiceTypeContainer { InvoiceTypeId = 1, Code = "01", Name = "Фактура", VatPercent = 20 });
                // A course's income in EUR booked in BGN, one in USD booked in EUR, one in BGN.
                server.Store.Save(new ObligationContainer { ObligationId = 1, CourseId = 201, ArticleName = "Превоз", CustomerId = 2, SupplierId = 1, CurrencyCode = "EUR", Amount = 60, DocumentAmount = 60,
                    BalanceAmount = 60, BookingCurrencyCode = "BGN", BookingAmount = 117.35m });
                server.Store.Save(new ObligationContainer { ObligationId = 2, CourseId = 201, ArticleName = "Митница", CustomerId = 2, SupplierId = 1, CurrencyCode = "USD", Amount = 100, DocumentAmount = 100,
                    BalanceAmount = 100, BookingCurrencyCode = "EUR", BookingAmount = 92.03m });
                server.Store.Save(new ObligationContainer { ObligationId = 3, CourseId = 201, ArticleName = "Престой", CustomerId = 2, SupplierId = 1, CurrencyCode = "BGN", Amount = 50, DocumentAmount = 50,
                    BalanceAmount = 50, BookingCurrencyCode = "BGN", BookingAmount = 50 });

                // The course's "Фактуриране" (PrepareInvoice01Form) in BGN.
                var res = new AccountingService(server.MainForm, server.Role).InvoiceCreate(new InvoiceCreateReq { CustomerId = 2, SupplierId = 1, DocType = 1, DocCurrency = "BGN", ObligationsIds = new List<int> { 1, 2, 3 } });

                Assert.Empty(server.Errors);
                var invoice = server.Store.Items(typeof(InvoiceContainer)).Cast<InvoiceContainer>().Single(i => i.InvoiceId == res.DocId);
                // The lines sum to 117.35 + 180 + 50 = 347.35. VAT at 20% is 69.47, and 347.35 +
                // 69.47 = 416.82.
                Assert.Equal("BGN 347.35 69.47 416.82", string.Join(" ", invoice.CurrencyCode, D(invoice.NetAmount), invoice.Vat, D(invoice.TotalAmount)));
                // The EUR line takes its BGN booking amount of 117.35. The USD line is 100 at the
                // fixing 1.8 rather than its EUR booking of 92.03. The BGN line stays 50.
                Assert.Equal(new[] { "Превоз 117.35", "Митница 180", "Престой 50" }, invoice.DocumentBody.ServicesBG.Select(l => l.Text + " " + D(l.NetAmount)));
                // The obligations keep their own currencies and amounts after being invoiced.
                Assert.Equal(new[] { "EUR 60", "USD 100", "BGN 50" }, server.Store.Items(typeof(ObligationContainer)).Cast<ObligationContainer>().Select(o => o.CurrencyCode + " " + D(o.Amount)));
            }
        }
    }
}
