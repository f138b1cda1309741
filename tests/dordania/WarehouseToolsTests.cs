/*
 * Exercises the warehouse tools: barcode search, external inventory comparisons, the shipping
 * module, the WMS report browser and the packing-list viewer. Each runs against a StandInServer
 * seeded with the records it lists. Tests set private inputs through Private, call the load or
 * timer handler themselves, and read the resulting binding sources or labels. When a dialog or
 * viewer opens, Dialogs.OnShown acts on it as it appears. The report tests replace the owning
 * window with a receiver that records each message text. Most tests end by asserting that
 * server.Errors is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// The barcode search (dordania.Inventory.SearchByBarcodeControl): a scanned barcode finds its article in
    /// the warehouse group and shows where and how much of it is in stock.
    /// </summary>
    public class DordaniaBarcodeSearchTests
    {
        /// <summary>
        /// The article's WarehouseGroupId 2 matches the config's group, and its single inventory
        /// item links article 9 to stock.
        /// </summary>
        [Fact]
        public void ScannedBarcodeShowsTheArticlesInventory()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new ArticleContainer { ArticleId = 9, Code = "X9", Name = "Винт", Barcode = "3800000000099", WarehouseGroupId = 2 });
                server.Store.Save(new InventoryItemContainer { InventoryItemId = 1, ArticleId = 9, ArticleCode = "X9", ArticleName = "Винт" });
                using (var control = new dordania.Inventory.SearchByBarcodeControl(server.MainForm, server.Role, new WmsWarehouseConfig { WarehouseId = 2, WarehouseGroupId = 2 }))
                {
                    Private.Get<DevExpress.XtraEditors.ButtonEdit>(control, "searchEdit").Text = "3800000000099";
                    // The barcode is typed into the private search editor, and the search is run
                    // directly rather than by a key press or button click.
                    Private.Call(control, "SearchByBarcode");

                    Assert.Empty(server.Errors);
                    // The label joins code and name with " - ", giving "X9 - Винт".
                    Assert.Equal("X9 - Винт", Private.Get<DevExpress.XtraEditors.LabelControl>(control, "infoLabel1").Text);
                    Assert.Equal(9, Private.Get<BindingSource>(control, "articleInventoryBindingSource").Cast<InventoryItemContainer>().Single().ArticleId);
                }
            }
        }
    }

    /// <summary>
    /// The external inventory comparisons (dordania.ExternalInventory.ExternalInventoryBrowserForm): the
    /// warehouse's imported inventories, the latest first.
    /// </summary>
    public class DordaniaExternalInventoryTests
    {
        /// <summary>
        /// Two comparisons of one warehouse, created a month apart, are stored oldest first, so the
        /// order of the listing itself is tested.
        /// </summary>
        [Fact]
        public void ComparisonsOfTheWarehouseAreListedLatestFirst()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new ExternalInventoryContainer { InventoryComparisonId = 1, WarehouseName = "Централен", ExternalInventoryCreatedAt = new DateTime(2026, 11, 2) });
                server.Store.Save(new ExternalInventoryContainer { InventoryComparisonId = 2, WarehouseName = "Централен", ExternalInventoryCreatedAt = new DateTime(2026, 12, 2) });
                using (var form = new dordania.ExternalInventory.ExternalInventoryBrowserForm(server.MainForm, server.Role, 0, 2))
                {
                    Private.Call(form, "WarehouseComparisons");

                    Assert.Empty(server.Errors);
                    var shown = Private.Get<BindingSource>(form, "externalInventoriesBindingSource").Cast<ExternalInventoryContainer>();
                    // Comparison 2 was created a month after comparison 1, so latest first gives
                    // 2, then 1.
                    Assert.Equal(new[] { 2, 1 }, shown.Select(c => c.InventoryComparisonId));
                }
            }
        }
    }

    /// <summary>
    /// The shipping module (dordania.ShippingModule.ShippingModuleManagerComponent): the shipments of the last
    /// month.
    /// </summary>
    public class DordaniaShippingModuleTests
    {
        [Fact]
        public void ShipmentsAreListed()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new ShipmentContainer { ShipmentId = 5, CustomerName = "Бета АД", Description = "Палет вода" });
                using (var component = new dordania.ShippingModule.ShippingModuleManagerComponent(server.MainForm, server.Role, new WmsWarehouseConfig { WarehouseId = 2 }, new WmsWarehouseRoleConfig { WarehouseId = 2 }))
                {
                    // The binding source is read right after this call, with no waiting.
                    component.RefillShipmentsList();

                    Assert.Empty(server.Errors);
                    Assert.Equal(5, Private.Get<BindingSource>(component, "shipmentsBindingSource").Cast<ShipmentContainer>().Single().ShipmentId);
                }
            }
        }

        [Fact]
        public void ShipmentSavedFromNewShipmentIsListedOnRefresh()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new ShipmentContainer { ShipmentId = 5, CustomerName = "Бета АД", Description = "Палет вода" });
                using (var component = new dordania.ShippingModule.ShippingModuleManagerComponent(server.MainForm, server.Role, new WmsWarehouseConfig { WarehouseId = 2 }, new WmsWarehouseRoleConfig { WarehouseId = 2 }))
                {
                    // Two shipments are added one after the other, each through its own editor.
                    foreach (var description in new[] { "Мебели", "Плочки" })
                    {
                        // OnShown acts on the editor as soon as it opens: it sets the description
                        // on the private shipment and runs the OK handler, so NewShipment returns
                        // with that shipment saved.
                        using (Dialogs.OnShown<dordania.ShippingModule.SmShipmentEditor>(editor =>
                        {
                            Private.Get<ShipmentContainer>(editor, "shipment").Description = description;
                            Private.Call(editor, "btnOk_Click", null, null);
                        }))
                        {
                            // The using block disposes the hook after NewShipment returns, so the
                            // second round gets a fresh hook with its own description.
                            component.NewShipment();
                        }
                    }

                    Assert.Empty(server.Errors);
                    // The stored shipment stays first, and the new ones follow in the order they
                    // were saved.
                    Assert.Equal(new[] { "Палет вода", "Мебели", "Плочки" }, Private.Get<BindingSource>(component, "shipmentsBindingSource").Cast<ShipmentContainer>().Select(s => s.Description));
                }
            }
        }

        /// <summary>
        /// Package 3 is saved after its session has been closed, so the server refuses the save.
        /// </summary>
        [Fact]
        public void ARefusedPackageSaveIsReportedOnceAndKeepsTheEditorOpen()
        {
            using (var server = new StandInServer())
            using (var form = new dordania.ShippingModule.ShippingPackageEditForm(server.MainForm, server.Role, new ShippingPackageContainer { ShippingPackageId = 3, PackageId = 3, Length = 120, Width = 80, Height = 100, Weight = 250 }))
            {
                using (var client = new IenolasvcClient())
                {
                    // A separate client closes the session, using the main window's session key,
                    // before the form is shown.
                    client.INFR_SessionControl(new INFR_SessionControlRequest { Command = SessionControlCommandTypes.CloseSessionByProcess, SessionKey1 = server.MainForm.GetSessionKey() });
                }
                form.Show();
                Private.Call(form, "Save");

                // There must be exactly one error, so the refusal is reported once. DialogResult
                // staying short of OK keeps the editor open.
                Assert.Single(server.Errors);
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
        }
    }

    /// <summary>
    /// The WMS reports (dordania.Reporting.ReportBrowserControl): the role's reports of the warehouse, and the
    /// chosen report asks the window for its parameter group.
    /// </summary>
    public class DordaniaReportBrowserTests
    {
        /// <summary>
        /// Takes the place of the owning window and records, in order, the text of each message it
        /// is sent.
        /// </summary>
        private class Window : welnerio.IMessageReceiver
        {
            public List<string> Messages { get; } = new List<string>();

            public void ProcessMessage(string MessageText, object MessageContent, object Sender)
            {
                Messages.Add(MessageText);
            }
        }

        [Fact]
        public void ReportsAreListedAndTheChosenOneShowsItsParameters()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new WmsReportingNavigator
                {
                    Items = new List<WmsReportingNavigatorItem>
                    {
                        new WmsReportingNavigatorItem { InsertCode = "", ParamsGroup = ParamsGroupTypes.YEARMONTH }
                    }
                });
                var window = new Window();
                using (var control = new dordania.Reporting.ReportBrowserControl(server.MainForm, server.Role, new WmsWarehouseConfig { WarehouseId = 2 }, new WmsWarehouseRoleConfig { WarehouseId = 2 }, window))
                {
                    control.RefillReports();
                    // The navigation timer handler is run by hand to pick the listed report.
                    Private.Call(control, "navChange_Tick", null, EventArgs.Empty);

                    Assert.Empty(server.Errors);
                    Assert.Single(Private.Get<BindingSource>(control, "wmsReportingItemsBindingSource"));
                    // The report's YEARMONTH parameter group must be asked for with the single
                    // message "Show ParamGroupYearMonth".
                    Assert.Equal(new[] { "Show ParamGroupYearMonth" }, window.Messages);
                }
            }
        }

        /// <summary>
        /// The report's insert code names the busy-locations control, and both configs carry
        /// warehouse 5.
        /// </summary>
        [Fact]
        public void TheBusyLocationsReportIsAskedForTheConfiguredWarehouse()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new WmsReportingNavigator
                {
                    Items = new List<WmsReportingNavigatorItem>
                    {
                        new WmsReportingNavigatorItem { InsertCode = "LocationsBusyControl", ParamsGroup = ParamsGroupTypes.BEGENDDATE }
                    }
                });
                using (var control = new dordania.Reporting.ReportBrowserControl(server.MainForm, server.Role, new WmsWarehouseConfig { WarehouseId = 5 }, new WmsWarehouseRoleConfig { WarehouseId = 5 }, new Window()))
                {
                    control.RefillReports();
                    Private.Call(control, "navChange_Tick", null, EventArgs.Empty);
                    control.ReportBegEndDateChanged(DateTime.Today.AddDays(-7), DateTime.Today);
                    var insert = Private.Get<object>(control, "currentInsert");
                    // The report object held before the date change is kept so that its
                    // replacement can be detected.
                    var sent = Private.Get<LocationsBusyReport>(insert, "report");
                    // The wait ends when the insert's report field holds a different object,
                    // meaning the server's answer has arrived.
                    server.WaitFor(() => Private.Get<LocationsBusyReport>(insert, "report") != sent);

                    Assert.Empty(server.Errors);
                    // The answer's WarehouseId must be 5, the warehouse named in the configs.
                    Assert.Equal(5, Private.Get<LocationsBusyReport>(insert, "report").WarehouseId);
                }
            }
        }
    }
}

namespace tests
{
    /// <summary>
    /// The packing list of a picking document (dordania.Picking.PickingPaperDocumentsController): it is
    /// created on the server and its PDF, read in chunks, opens in the viewer under the document's number.
    /// </summary>
    public class DordaniaPackingListTests
    {
        /// <summary>
        /// Picking document 7 of warehouse 2 is stored so that the controller can create its
        /// packing list on the server.
        /// </summary>
        [Fact]
        public void ThePackingListOpensInTheViewer()
        {
            using (var server = new StandInServer())
            {
                var document = new PickingDocumentContainer { PickingDocumentId = 7, WarehouseId = 2, DocumentNumber = "Е-7", CustomerName = "Бета АД" };
                server.Store.Save(document);
                string shown = null;
                // The viewer's title is kept for the assertion, and the viewer is closed as soon
                // as it appears.
                var timer = Dialogs.OnShown<welnerio.CommonForms.PdfViewerForm>(f => { shown = f.Text; f.Close(); });
                new dordania.Picking.PickingPaperDocumentsController(server.MainForm, server.Role, new WmsWarehouseConfig { WarehouseId = 2 })
                    .CreateAndDisplayPackingDocument(document, true, false, false);
                // The hook returned by OnShown is stopped once the packing list has been
                // displayed.
                timer.Stop();

                Assert.Empty(server.Errors);
                // The viewer's title must contain the document number Е-7.
                Assert.Contains("Е-7", shown);
            }
        }
    }
}
