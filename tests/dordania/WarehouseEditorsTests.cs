using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio;
using Xunit;

namespace tests
{
    /// <summary>
    /// The ELLERIX project's delivery document (dordania.Receiving.Projects.ELLERIX.DeliveryDocumentEditor): only
    /// the warehouse's enabled reception types are offered, the first one is taken, and the document is saved with
    /// its supplier for the warehouse.
    /// </summary>
    public class DordaniaEllerixDeliveryDocumentTests
    {
        /// <summary>
        /// Both types are enabled and shown for warehouse 2, but only DD has the DELIVERY_RECEPTION
        /// purpose; DDC, a Correction type, must be left out of the lookup.
        /// </summary>
        [Fact]
        public void ANewDocumentTakesTheReceptionTypeAndIsSavedWithItsSupplier()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new DeliveryDocumentDocumentTypeByWarehouseContainer { WarehouseId = 2, DocumentTypeCode = "DDC", ParentType = new ParentType { DocumentPurpose = WmsDocumentPurposeTypes.Correction }, IsEnabled = true, ShowInEditor = true });
                server.Store.Save(new DeliveryDocumentDocumentTypeByWarehouseContainer { WarehouseId = 2, DocumentTypeCode = "DD", ParentType = new ParentType { DocumentPurpose = WmsDocumentPurposeTypes.DELIVERY_RECEPTION }, IsEnabled = true, ShowInEditor = true });
                using (var editor = new dordania.Receiving.Projects.ELLERIX.DeliveryDocumentEditor(server.MainForm, server.Role, new WmsWarehouseConfig { WarehouseId = 2 }, new WmsWarehouseRoleConfig { WarehouseId = 2 }))
                {
                    Private.Call(editor, "LoadTypesLookup");
                    Assert.Equal(new[] { "DD" }, Private.Get<BindingSource>(editor, "typesLookupBindingSource").Cast<DeliveryDocumentDocumentTypeByWarehouseContainer>().Select(t => t.DocumentTypeCode));

                    // The supplier is picked from the editor's drop-down list.
                    Private.Call(editor, "supplierNameTextEdit_CloseUp", null, null);
                    // The supplier is entered with spaces at both ends, and the saved SupplierName
                    // is expected trimmed.
                    Private.Get<DevExpress.XtraEditors.ComboBoxEdit>(editor, "supplierNameTextEdit").EditValue = " Доставчик ЕООД ";
                    // SaveEditorContainer returns a bool, and true is expected for a successful
                    // save.
                    Assert.True((bool)Private.Call(editor, "SaveEditorContainer"));

                    Assert.Empty(server.Errors);
                    var saved = server.Store.Items(typeof(DeliveryDocumentContainer)).Cast<DeliveryDocumentContainer>().Single();
                    Assert.Equal("Доставчик ЕООД", saved.SupplierName);
                    Assert.Equal("DD", saved.DocumentTypeCode);
                    Assert.Equal(2, saved.WarehouseId);
                    // The id is assigned when the document is stored, so a value above 0 shows the
                    // save reached the store.
                    Assert.True(saved.DeliveryDocumentId > 0);
                }
            }
        }
    }

    /// <summary>
    /// The inventory report (dordania.Inventory.InventoryReportProcessor): the report of the warehouse at the
    /// asked date comes back to the window that asked for it.
    /// </summary>
    public class DordaniaInventoryReportTests
    {
        /// <summary>
        /// A receiver that records each message's text and content in arrival order and ignores the
        /// sender.
        /// </summary>
        private class Window : IMessageReceiver
        {
            public List<KeyValuePair<string, object>> Messages { get; } = new List<KeyValuePair<string, object>>();

            public void ProcessMessage(string MessageText, object MessageContent, object Sender)
            {
                Messages.Add(new KeyValuePair<string, object>(MessageText, MessageContent));
            }
        }

        [Fact]
        public void TheReportOfTheWarehouseComesBackReady()
        {
            using (var server = new StandInServer())
            using (var parent = new Form())
            {
                var window = new Window();
                // IsForToday is false, so the report should be for ForDate; the result arrives
                // later as a message, which the test waits for.
                new dordania.Inventory.InventoryReportProcessor(server.MainForm, server.Role, parent, window)
                    .Exec(new dordania.Reports.InventoryReportSettings { WarehouseId = 2, IsForToday = false, ForDate = new DateTime(2026, 12, 1) });
                server.WaitFor(() => window.Messages.Count > 0);

                Assert.Empty(server.Errors);
                // Single also checks that exactly one message was sent.
                var ready = window.Messages.Single();
                Assert.Equal("Inventory report ready", ready.Key);
                Assert.Equal(2, ((InventoryReport)ready.Value).WarehouseId);
                Assert.Equal(new DateTime(2026, 12, 1), ((InventoryReport)ready.Value).TillDate);
            }
        }
    }
}

namespace tests
{
    /// <summary>
    /// A new picking document for a quantity correction (dordania.Editors.PickingDocumentEditor0202): saved
    /// with its lines for the warehouse, with its purpose, and read back under its new number; a line deleted
    /// before a save is stored deleted. A transfer document's price edited in its grid (PickingDocumentEditor0302)
    /// is saved with its lines.
    /// </summary>
    public class DordaniaPickingDocumentEditorTests
    {
        /// <summary>
        /// The document type is seeded after the editor is built but before its startup tick. The
        /// saved purpose is ResQty even though the type's purpose is Picking, and the editor's
        /// container must carry the stored id after the save.
        /// </summary>
        [Fact]
        public void ANewCorrectionDocumentIsSavedForTheWarehouseAndReadBack()
        {
            using (var server = new StandInServer())
            using (var editor = new dordania.Editors.PickingDocumentEditor0202(server.MainForm, server.Role, new WmsWarehouseConfig { WarehouseId = 2 }, new WmsWarehouseRoleConfig { WarehouseId = 2 }))
            {
                server.Store.Save(new PickingDocumentDocumentTypeByWarehouseContainer { WarehouseId = 2, DocumentTypeCode = "PDR", ParentType = new ParentType { DocumentPurpose = WmsDocumentPurposeTypes.Picking }, IsEnabled = true, ShowInEditor = true });
                // The startup tick is fired by hand with EventArgs.Empty so the editor sets up its
                // new document at once.
                Private.Call(editor, "StartupTimer_Tick", null, EventArgs.Empty);
                Assert.True((bool)Private.Call(editor, "SaveEditorContainer"));

                Assert.Empty(server.Errors);
                var saved = server.Store.Items(typeof(PickingDocumentContainer)).Cast<PickingDocumentContainer>().Single();
                Assert.Equal(2, saved.WarehouseId);
                Assert.Equal(WmsDocumentPurposeTypes.ResQty, saved.DocumentPurpose);
                Assert.Equal("PDR", saved.DocumentTypeCode);
                Assert.False(saved.SaveHeadOnly);
                Assert.Equal(saved.PickingDocumentId, Private.Get<PickingDocumentContainer>(editor, "editorContainer").PickingDocumentId);
            }
        }

        [Fact]
        public void ALineDeletedBeforeTheSaveIsStoredDeleted()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new PickingDocumentDocumentTypeByWarehouseContainer { WarehouseId = 2, DocumentTypeCode = "PDR", ParentType = new ParentType { DocumentPurpose = WmsDocumentPurposeTypes.Picking }, IsEnabled = true, ShowInEditor = true });
                // An existing document with lines A-100 (3) and B-200 (5), stored before the
                // editor opens it.
                var document = new PickingDocumentContainer { WarehouseId = 2, DocumentTypeCode = "PDR", DocumentPurpose = WmsDocumentPurposeTypes.Correction, Items = new List<PickingDocumentItemContainer> { new PickingDocumentItemContainer { LineNumber = 1, ArticleCode = "A-100", QuantityDocument = 3 }, new PickingDocumentItemContainer { LineNumber = 2, ArticleCode = "B-200", QuantityDocument = 5 } } };
                server.Store.Save(document);
                using (var editor = new dordania.Editors.PickingDocumentEditor0202(server.MainForm, server.Role, new WmsWarehouseConfig { WarehouseId = 2 }, new WmsWarehouseRoleConfig { WarehouseId = 2 }, document))
                {
                    Private.Call(editor, "StartupTimer_Tick", null, EventArgs.Empty);
                    // Position 1 is the second line, B-200, which the delete handler then removes.
                    Private.Get<BindingSource>(editor, "documentItemsBindingSource").Position = 1;
                    Private.Call(editor, "BtnDeleteOrderItem_ItemClick", null, null);
                    Assert.True((bool)Private.Call(editor, "SaveEditorContainer"));
                }

                Assert.Empty(server.Errors);
                var saved = server.Store.Items(typeof(PickingDocumentContainer)).Cast<PickingDocumentContainer>().Single();
                Assert.False(saved.SaveHeadOnly);
                // After the save only the A-100 line remains in the stored document.
                Assert.Equal("A-100", saved.Items.Single().ArticleCode);
            }
        }

        [Fact]
        public void APriceEditedInATransferDocumentIsSavedWithItsLines()
        {
            using (var server = new StandInServer())
            {
                // A config template for warehouse 2 is seeded with an empty role template list;
                // the PDT type requires a price.
                server.Store.Save(new WarehoseConfigTemplate { TemplateName = "Южен склад", Config = new WmsWarehouseConfig { WarehouseId = 2 }, RoleTemplates = new List<WarehoseConfigRoleTemplate>() });
                server.Store.Save(new PickingDocumentDocumentTypeByWarehouseContainer { WarehouseId = 2, DocumentTypeCode = "PDT", ParentType = new ParentType { DocumentPurpose = WmsDocumentPurposeTypes.PickingOut, MustHavePrice = true }, IsEnabled = true, ShowInEditor = true });
                // The line is 4 at 2.5, with a total of 10.
                var document = new PickingDocumentContainer { WarehouseId = 2, DocumentTypeCode = "PDT", DocumentPurpose = WmsDocumentPurposeTypes.Transfer, Items = new List<PickingDocumentItemContainer> { new PickingDocumentItemContainer { LineNumber = 1, ArticleCode = "A-100", QuantityDocument = 4, UnitPrice = 2.5m, TotalNetPrice = 10 } } };
                server.Store.Save(document);
                using (var editor = new dordania.Editors.PickingDocumentEditor0302(server.MainForm, server.Role, new WmsWarehouseConfig { WarehouseId = 2 }, new WmsWarehouseRoleConfig { WarehouseId = 2 }, document))
                {
                    Private.Call(editor, "StartupTimer_Tick", null, EventArgs.Empty);
                    // The unit price is changed on the editor's container itself rather than
                    // through the grid, and only the unit price of 3 is checked after the save.
                    Private.Get<PickingDocumentContainer>(editor, "editorContainer").Items[0].UnitPrice = 3;
                    Assert.True((bool)Private.Call(editor, "SaveEditorContainer"));
                }

                Assert.Empty(server.Errors);
                var saved = server.Store.Items(typeof(PickingDocumentContainer)).Cast<PickingDocumentContainer>().Single();
                Assert.False(saved.SaveHeadOnly);
                Assert.Equal(3m, saved.Items.Single().UnitPrice);
            }
        }

        [Fact]
        public void EditingTheLotOfAPricedLineKeepsItsPrices()
        {
            using (var server = new StandInServer())
            using (var editor = new dordania.Editors.PickingDocumentEditor0202(server.MainForm, server.Role, new WmsWarehouseConfig { WarehouseId = 2 }, new WmsWarehouseRoleConfig { WarehouseId = 2 }))
            {
                // A type that requires a price, seeded before the startup tick as in the first
                // picking test.
                server.Store.Save(new PickingDocumentDocumentTypeByWarehouseContainer { WarehouseId = 2, DocumentTypeCode = "PDR", ParentType = new ParentType { DocumentPurpose = WmsDocumentPurposeTypes.Picking, MustHavePrice = true }, IsEnabled = true, ShowInEditor = true });
                Private.Call(editor, "StartupTimer_Tick", null, EventArgs.Empty);
                var line = new PickingDocumentItemContainer { QuantityDocument = 4, UnitPrice = 2.5m, TotalNetPrice = 10 };
                Private.Get<PickingDocumentContainer>(editor, "editorContainer").Items.Add(line);
                // ResetBindings(false) tells the bound grid that the list's items changed, so the
                // added line becomes row 0.
                Private.Get<BindingSource>(editor, "documentItemsBindingSource").ResetBindings(false);
                // Changing row 0's lot to "L-7" through the grid's cell-changing handler must
                // leave the unit price 2.5 and the total 10 as they were.
                Private.Call(editor, "DocumentItemsView_CellValueChanging", null, new DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs(0, Private.Get<DevExpress.XtraGrid.Columns.GridColumn>(editor, "colLot"), "L-7"));

                Assert.Empty(server.Errors);
                Assert.Equal(2.5m, line.UnitPrice);
                Assert.Equal(10m, line.TotalNetPrice);
            }
        }
    }
}
