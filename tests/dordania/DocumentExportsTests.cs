/*
 * Tests the warehouse service's exports and reports by reading the cell text of the workbooks they
 * return. Both classes seed the server's store and call one service operation. They then use Cells
 * to turn the returned bytes into the strings of the first worksheet's used cells. Each test
 * checks that the requested rows appear and that rows outside the request do not.
 */
using System.Collections.Generic;
using System.Linq;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// The warehouse's document exports, as the delivery and picking documents lists ask for them: a workbook that holds
    /// the document and its lines.
    /// </summary>
    public class DordaniaDocumentExportsTests
    {
        /// <summary>
        /// Opens the bytes as an in-memory workbook and returns each used cell of its first sheet
        /// as text, in the order CellsUsed gives them.
        /// </summary>
        internal static List<string> Cells(byte[] bytes)
        {
            using (var book = new ClosedXML.Excel.XLWorkbook(new System.IO.MemoryStream(bytes)))
                return book.Worksheet(1).CellsUsed().Select(c => c.GetString()).ToList();
        }

        /// <summary>
        /// Sends one WMS_PaperDocumentControl command with the server's session and role keys and
        /// returns the document bytes; the id the command does not use is passed as 0.
        /// </summary>
        private static byte[] Export(StandInServer server, WarehousePaperDocumentControlCommandTypes command, int deliveryDocumentId, int pickingDocumentId)
        {
            using (var client = new IenolasvcClient())
            {
                return client.WMS_PaperDocumentControl(new WMS_PaperDocumentControlRequest { SessionKey = server.MainForm.GetSessionKey(), RoleKey = server.Role.Key, Command = command,
                    DeliveryDocumentId = deliveryDocumentId, PickingDocumentId = pickingDocumentId }).DocumentContent;
            }
        }

        [Fact]
        public void DeliveryDocumentExportHoldsItsLines()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new DeliveryDocumentContainer { DeliveryDocumentId = 5, DocumentNumber = "Д-5", Items = new List<DeliveryDocumentItemContainer>
                    { new DeliveryDocumentItemContainer { LineNumber = 1, ArticleCode = "A-100" }, new DeliveryDocumentItemContainer { LineNumber = 2, ArticleCode = "B-200" } } });
                // A second document with its own article is saved, so the export can be shown to
                // hold only document 5's lines: C-300 must be absent.
                server.Store.Save(new DeliveryDocumentContainer { DeliveryDocumentId = 6, DocumentNumber = "Д-6", Items = new List<DeliveryDocumentItemContainer>
                    { new DeliveryDocumentItemContainer { LineNumber = 1, ArticleCode = "C-300" } } });

                var cells = Cells(Export(server, WarehousePaperDocumentControlCommandTypes.ExportDocumentForDeliveryDocument, 5, 0));

                Assert.Empty(server.Errors);
                Assert.Contains("Д-5", cells);
                Assert.Contains("A-100", cells);
                Assert.Contains("B-200", cells);
                Assert.DoesNotContain("C-300", cells);
            }
        }

        [Fact]
        public void PickingDocumentExcelExportIsAWorkbook()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new PickingDocumentContainer { PickingDocumentId = 7, DocumentNumber = "Е-7", Items = new List<PickingDocumentItemContainer>
                    { new PickingDocumentItemContainer { LineNumber = 1, ArticleCode = "A-100" } } });

                // The picking export passes the picking id and 0 for the delivery id, the reverse
                // of the delivery test.
                var cells = Cells(Export(server, WarehousePaperDocumentControlCommandTypes.CreatePickingListExcelDocument, 0, 7));

                Assert.Empty(server.Errors);
                Assert.Contains("Е-7", cells);
                Assert.Contains("A-100", cells);
            }
        }
    }

    /// <summary>
    /// The warehouse's reports of stored rows: the delivery documents of the warehouse in the chosen period, and the
    /// obligations no invoice was made from.
    /// </summary>
    public class DordaniaWarehouseReportsTests
    {
        [Fact]
        public void ReportsListTheStoredRowsOfTheirPeriodAndKind()
        {
            using (var server = new StandInServer())
            {
                // Worked case for a report period of 1 November to 1 December in warehouse 2. Д-5
                // (20 November, warehouse 2) is listed. Д-6 (3 December) falls after the end date,
                // and Д-7 (21 November) belongs to warehouse 3.
                server.Store.Save(new DeliveryDocumentContainer { DeliveryDocumentId = 5, WarehouseId = 2, DocumentNumber = "Д-5", DocumentDate = new System.DateTime(2026, 11, 20) });
                server.Store.Save(new DeliveryDocumentContainer { DeliveryDocumentId = 6, WarehouseId = 2, DocumentNumber = "Д-6", DocumentDate = new System.DateTime(2026, 12, 3) });
                server.Store.Save(new DeliveryDocumentContainer { DeliveryDocumentId = 7, WarehouseId = 3, DocumentNumber = "Д-7", DocumentDate = new System.DateTime(2026, 11, 21) });
                // Obligation 1 has no finance document, so it is uninvoiced; obligation 2 is tied
                // to invoice 9 and must be left out.
                server.Store.Save(new ObligationContainer { ObligationId = 1, ArticleName = "Складиране" });
                server.Store.Save(new ObligationContainer { ObligationId = 2, ArticleName = "Транспорт", FdType = ObligationFdTypes.Invoice, FdId = 9 });
                var report = new welnerio.Services.WmsWarehouseService(server.MainForm, server.Role).DeliveryDocumentsWithItemCountAndQantitiesReport(new DeliveryDocumentsWithItemCountAndQantitiesReportReq
                    { WarehouseId = 2, BegDate = new System.DateTime(2026, 11, 1), EndDate = new System.DateTime(2026, 12, 1), MakeExcelBytes = true });
                var uninvoiced = new welnerio.Services.AccountingService(server.MainForm, server.Role, null).UninvoicedObligationReportCreate(new UninvoicedObligationReportCreateReq
                    { WarehouseId = 2, BegDate = new System.DateTime(2000, 1, 1), EndDate = System.DateTime.Today.AddDays(1), ReportType = UninvoicedObligationReportTypes.BySale, RenderToXlsx = true });

                Assert.Empty(server.Errors);
                var cells = DordaniaDocumentExportsTests.Cells(report.ExcelBytes);
                Assert.Contains("Д-5", cells);
                Assert.DoesNotContain("Д-6", cells);
                Assert.DoesNotContain("Д-7", cells);
                // Unlike the delivery documents report, this one returns its workbook as base64
                // text, so the text is decoded before Cells reads it.
                cells = DordaniaDocumentExportsTests.Cells(System.Convert.FromBase64String(uninvoiced.XlsxAsBase64));
                Assert.Contains("Складиране", cells);
                Assert.DoesNotContain("Транспорт", cells);
            }
        }
    }
}
