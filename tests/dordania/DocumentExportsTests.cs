using System.Collections.Generic;
using System.Linq;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// The warehouse's document exports (J62), as the delivery and picking documents lists ask for them: a workbook that holds
    /// the document and its lines.
    /// </summary>
    public class DordaniaDocumentExportsTests
    {
        private static List<string> Cells(byte[] bytes)
        {
            using (var book = new ClosedXML.Excel.XLWorkbook(new System.IO.MemoryStream(bytes)))
                return book.Worksheet(1).CellsUsed().Select(c => c.GetString()).ToList();
        }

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

                var cells = Cells(Export(server, WarehousePaperDocumentControlCommandTypes.CreatePickingListExcelDocument, 0, 7));

                Assert.Empty(server.Errors);
                Assert.Contains("Е-7", cells);
                Assert.Contains("A-100", cells);
            }
        }
    }
}
