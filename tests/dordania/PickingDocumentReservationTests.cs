using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// dordania's picking documents list (dordania.PickingDocumentsControl, J70): reserving a document through the
    /// server stand-in refreshes the list, where the document stays under the first filter (New, Active) with its
    /// reservation state as the server holds it.
    /// </summary>
    public class DordaniaPickingDocumentReservationTests
    {

        [Fact]
        public void ReservedDocumentComesBackInTheListWithItsReservationState()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new PickingDocumentContainer { PickingDocumentId = 7, WarehouseId = 2, DocumentNumber = "Е-7", Status = PickingDocumentHistoryStatusTypes.New,
                    Items = new List<PickingDocumentItemContainer> { new PickingDocumentItemContainer { LineNumber = 1, ArticleCode = "A-100", QuantityDocument = 2 } } });
                using (var control = new dordania.PickingDocumentsControl(server.MainForm, server.Role, new WmsWarehouseConfig { WarehouseId = 2 }, new WmsWarehouseRoleConfig { WarehouseId = 2 },
                    null, dordania.PickingDocumentsControl.PickingDocumentsControlUsageTypes.InWarehouseManager))
                {
                    var documents = Private.Get<BindingSource>(control, "documentsBindingSource");
                    control.Refill(new List<PickingDocumentHistoryStatusTypes> { PickingDocumentHistoryStatusTypes.New, PickingDocumentHistoryStatusTypes.Active }, 1, DateTime.Today.AddMonths(-1), DateTime.Today);
                    server.WaitFor(() => Private.Get<BindingSource>(control, "documentItemsBindingSource").Count > 0);

                    control.ReservePickingDocument(new PickingDocumentContainer { PickingDocumentId = 7 });
                    server.WaitFor(() => ((PickingDocumentContainer)documents[0]).StatusName != "регистриран");

                    Assert.Empty(server.Errors);
                    var shown = documents.Cast<PickingDocumentContainer>().Single();
                    Assert.Equal(7, shown.PickingDocumentId);
                    Assert.Equal("резервиран", shown.StatusName);
                }
            }
        }

        [Fact]
        public void RefusedReservationLeavesTheListAsItWas()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new PickingDocumentContainer { PickingDocumentId = 7, WarehouseId = 2, DocumentNumber = "Е-7" });
                using (var control = new dordania.PickingDocumentsControl(server.MainForm, server.Role, new WmsWarehouseConfig { WarehouseId = 2 }, new WmsWarehouseRoleConfig { WarehouseId = 2 },
                    null, dordania.PickingDocumentsControl.PickingDocumentsControlUsageTypes.InWarehouseManager))
                {
                    using (var client = new IenolasvcClient())
                    {
                        client.INFR_SessionControl(new INFR_SessionControlRequest { Command = SessionControlCommandTypes.CloseSessionByProcess, SessionKey1 = server.MainForm.GetSessionKey() });
                    }
                    control.ReservePickingDocument(new PickingDocumentContainer { PickingDocumentId = 7 });
                    var documents = (BindingSource)control.GetType().GetField("documentsBindingSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
                    server.WaitFor(() => documents.Count > 0);

                    Assert.Single(server.Errors);
                    Assert.Equal(0, documents.Count);
                }
            }
        }
    }
}
