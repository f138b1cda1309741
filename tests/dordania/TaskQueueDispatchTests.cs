using System;
using System.Collections.Generic;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// The manual dispatch of a picking document to a task queue (dordania.PickingDocumentsControl): the queue
    /// chosen among the active ones is set on the document, and the list shows it.
    /// </summary>
    public class DordaniaTaskQueueDispatchTests
    {
        [Fact]
        public void TheChosenQueueIsSetOnTheDocument()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new PickingDocumentContainer { PickingDocumentId = 7, WarehouseId = 2, DocumentNumber = "Е-7", Status = PickingDocumentHistoryStatusTypes.New,
                    Items = new List<PickingDocumentItemContainer> { new PickingDocumentItemContainer { LineNumber = 1, ArticleCode = "A-100", QuantityDocument = 2 } } });
                server.Store.Save(new WmsTaskQueueContainer { WmsTaskQueueId = 3, QueueTypeName = "закрита", IsActive = false });
                server.Store.Save(new WmsTaskQueueContainer { WmsTaskQueueId = 4, QueueTypeName = "лична", IsActive = true });
                using (var control = new dordania.PickingDocumentsControl(server.MainForm, server.Role, new WmsWarehouseConfig { WarehouseId = 2 }, new WmsWarehouseRoleConfig { WarehouseId = 2 },
                    null, dordania.PickingDocumentsControl.PickingDocumentsControlUsageTypes.InWarehouseManager))
                {
                    var documents = Private.Get<BindingSource>(control, "documentsBindingSource");
                    control.Refill(new List<PickingDocumentHistoryStatusTypes> { PickingDocumentHistoryStatusTypes.New }, 1, DateTime.Today.AddMonths(-1), DateTime.Today);
                    // The focused row's details load after the list; the dispatch waits for them, as their request carries the row.
                    server.WaitFor(() => Private.Get<BindingSource>(control, "documentItemsBindingSource").Count > 0);

                    var timer = Dialogs.OnShown<dordania.Editors.SelectWmsTaskQueue>(f =>
                    {
                        Private.Get<ListBox>(f, "queuesList").SelectedIndex = 0;
                        f.DialogResult = DialogResult.OK;
                    });
                    Private.Call(control, "btnDispatchManualToTaskQueue_ItemClick", null, null);
                    timer.Stop();
                    server.WaitFor(() => ((PickingDocumentContainer)documents.Current).WmsTaskQueueId == 4);

                    Assert.Empty(server.Errors);
                    Assert.Equal(4, ((PickingDocumentContainer)documents.Current).WmsTaskQueueId);
                }
            }
        }
    }
}
