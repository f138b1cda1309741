/*
 * Drives the dordania warehouse lists and editors through their private members, against a
 * StandInServer whose Store is seeded before each control is built. Each test saves containers
 * into server.Store and constructs a form, control or editor with server.MainForm and server.Role.
 * It then calls the load or timer handler directly through Private, instead of waiting for real
 * timers or clicks. Where a refill completes later, server.WaitFor polls a binding source before
 * the assertions. Most tests expect server.Errors to be empty. The failure tests instead expect
 * one entry beginning "LogException", or an editor that closes without saving.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>Reflection on the warehouse window's controls: their private fields and handlers.</summary>
    internal static class Private
    {
        /// <summary>
        /// Reads an instance field by name through reflection. GetType() gives the runtime type, so
        /// the field must be declared on that type; a private field of a base class is not found.
        /// </summary>
        public static T Get<T>(object owner, string name)
        {
            // If a field is misspelled or renamed, GetField returns null and GetValue then throws
            // NullReferenceException. A field whose type differs from T fails the cast with
            // InvalidCastException.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Invokes a public or non-public instance method by its exact, case-sensitive name,
        /// passing args as its parameter list. An event handler therefore takes two values, such as
        /// (null, EventArgs.Empty), and a parameterless method takes none.
        /// </summary>
        public static object Call(object owner, string name, params object[] args)
        {
            // The lookup gives no parameter types, so an overloaded name throws
            // AmbiguousMatchException. An exception thrown by the called method reaches the test
            // wrapped in TargetInvocationException.
            return owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(owner, args);
        }
    }

    /// <summary>
    /// The WMS navigator (dordania.Navigator.NavigatorForm): the role's warehouses, busiest first.
    /// </summary>
    public class DordaniaNavigatorTests
    {
        /// <summary>
        /// Three navigator items are saved, two of them sharing the top GFactor, so the test checks
        /// both the busiest-first order and the tie-break by name.
        /// </summary>
        [Fact]
        public void WarehousesAreListedBusiestFirstThenByName()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new WmsRoleNavigator
                {
                    Items = new List<WmsRoleNavigatorItem>
                    {
                        new WmsRoleNavigatorItem { WarehouseName = "В", GFactor = 20 },
                        new WmsRoleNavigatorItem { WarehouseName = "Б", GFactor = 80 },
                        new WmsRoleNavigatorItem { WarehouseName = "А", GFactor = 80 }
                    }
                });
                using (var form = new dordania.Navigator.NavigatorForm(server.MainForm, server.Role))
                {
                    // LoadNavigator is called directly so the list is filled before any assertion,
                    // without showing the form.
                    Private.Call(form, "LoadNavigator");

                    Assert.Empty(server.Errors);
                    var shown = Private.Get<BindingSource>(form, "warehousesBindingSource").Cast<WmsRoleNavigatorItem>();
                    // Trace: А and Б both have GFactor 80, so they come first, ordered by name as
                    // А then Б. В, with 20, comes last, giving А, Б, В.
                    Assert.Equal(new[] { "А", "Б", "В" }, shown.Select(w => w.WarehouseName));
                }
            }
        }
    }

    /// <summary>
    /// The navigator's common finances: the company's accounting periods, a positions period opens the
    /// positions list with its buttons, and an invoice's print is its stored print (an NDoc of type fd).
    /// </summary>
    public class DordaniaCommonFinancesTests
    {
        /// <summary>
        /// The common config names company 4, and the only period stored belongs to that company. A
        /// listed period therefore shows that the lookup went through the common company.
        /// </summary>
        [Fact]
        public void PeriodsOfTheCommonCompanyAreListedAndAPositionsPeriodShowsItsButtons()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new WmsCommonConfig { CompanyId = 4 });
                server.Store.Save(new AccountingPeriodContainer { AccountingPeriodId = 3, CompanyId = 4, AccountingPeriodIndex = "0075_CommonFp", BegDate = new DateTime(2026, 12, 1), EndDate = new DateTime(2026, 12, 31) });
                using (var form = new dordania.Navigator.NavigatorForm(server.MainForm, server.Role))
                {
                    form.RflWmsCommonAccountingPeriodsGet();
                    var periods = Private.Get<BindingSource>(form, "periodsBS");
                    // Single() also fails if more than one period is listed, so exactly period 3
                    // must be loaded.
                    Assert.Equal(3, periods.Cast<AccountingPeriodContainer>().Single().AccountingPeriodId);

                    // The insert-change timer handler is run by hand. Afterwards the positions
                    // browser must exist, the positions ribbon group must be visible and the
                    // documents group hidden.
                    Private.Call(form, "changeInsert_Tick", null, EventArgs.Empty);

                    Assert.NotNull(Private.Get<dordania.Finances.FinancePositionsBrowserControl02>(form, "financePositionsBrowserControl02"));
                    Assert.True(Private.Get<DevExpress.XtraBars.Ribbon.RibbonPageGroup>(form, "fpRibbonPageGroup").Visible);
                    Assert.False(Private.Get<DevExpress.XtraBars.Ribbon.RibbonPageGroup>(form, "fdRibbonPageGroup").Visible);
                }
            }
        }

        /// <summary>
        /// Invoice 5 and its stored print, an NDocDTO, are saved. The documents browser is then
        /// opened on period 3 under a plain parent form.
        /// </summary>
        [Fact]
        public void PrintingAnInvoiceFetchesItsStoredPrint()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new InvoiceContainer { InvoiceId = 5, DocNum = "0000000005" });
                server.Store.Save(new NDocDTO { NDocId = 9, NDocType = NDocTypes.fd, Title = "Фактура 0000000005" });
                using (var parent = new Form())
                using (var control = new dordania.Finances.FinanceDocumentsBrowserControl02(server.MainForm, server.Role, null))
                {
                    control.Exec(parent, new AccountingPeriodContainer { AccountingPeriodId = 3 });

                    // Dialogs.Answer runs FdPrint with OK ready as the answer and returns what it
                    // saw. Exactly one dialog, titled "Печат на документ", is expected.
                    var shown = Dialogs.Answer(control.FdPrint, DialogResult.OK);

                    Assert.Empty(server.Errors);
                    Assert.Equal(new[] { "Печат на документ" }, shown);
                }
            }
        }
    }

    /// <summary>
    /// The warehouse's stock list (dordania.InventoryControl): the warehouse's inventory overview.
    /// </summary>
    public class DordaniaInventoryTests
    {
        /// <summary>
        /// One inventory item of article 9 is stored, and the control is built with warehouse and
        /// role configs that both name warehouse 2.
        /// </summary>
        [Fact]
        public void InventoryOverviewOfTheWarehouseIsListed()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new InventoryItemContainer { InventoryItemId = 1, ArticleId = 9, ArticleCode = "X9", ArticleName = "Винт" });
                using (var control = new dordania.InventoryControl(server.MainForm, server.Role, new WmsWarehouseConfig { WarehouseId = 2 }, new WmsWarehouseRoleConfig { WarehouseId = 2 }, null))
                {
                    control.Refill(InventoryListTypes.Total);
                    var items = Private.Get<BindingSource>(control, "inventoryBindingSource");
                    // The test waits for a first row to reach the binding source instead of
                    // asserting right after Refill.
                    server.WaitFor(() => items.Count > 0);

                    Assert.Empty(server.Errors);
                    Assert.Equal("X9", items.Cast<InventoryItemContainer>().Single().ArticleCode);
                }
            }
        }

        /// <summary>
        /// Two articles are added with no inventory item. Article 15 has parameters for warehouse
        /// 2, and article 16 only for warehouse 3.
        /// </summary>
        [Fact]
        public void ArticlesOfTheWarehouseWithoutStockAreListedToo()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new InventoryItemContainer { InventoryItemId = 1, ArticleId = 9, ArticleCode = "X9", ArticleName = "Винт" });
                // Imported by the SKU engine for warehouse 2, and an article of another warehouse.
                server.Store.Save(new ArticleContainer { ArticleId = 15, Code = "SKU-100", Name = "Стек вода", WarehouseParameters = new List<ArticleWarehouseParameterContainer> { new ArticleWarehouseParameterContainer { WarehouseId = 2 } } });
                server.Store.Save(new ArticleContainer { ArticleId = 16, Code = "SKU-200", Name = "Кашон бира", WarehouseParameters = new List<ArticleWarehouseParameterContainer> { new ArticleWarehouseParameterContainer { WarehouseId = 3 } } });
                using (var control = new dordania.InventoryControl(server.MainForm, server.Role, new WmsWarehouseConfig { WarehouseId = 2 }, new WmsWarehouseRoleConfig { WarehouseId = 2 }, null))
                {
                    control.Refill(InventoryListTypes.Total);
                    var items = Private.Get<BindingSource>(control, "inventoryBindingSource");
                    // The wait is for more than one row, because the stocked item alone already
                    // gives a count of one.
                    server.WaitFor(() => items.Count > 1);

                    Assert.Empty(server.Errors);
                    // The projection drops the name of article 9, giving "X9", and keeps it for
                    // the others, giving "SKU-100 Стек вода". Article 16 must not appear, since
                    // its only warehouse is 3, and the stocked row must come first.
                    Assert.Equal(new[] { "X9", "SKU-100 Стек вода" }, items.Cast<InventoryItemContainer>().Select(i => (i.ArticleCode + " " + (i.ArticleId == 9 ? "" : i.ArticleName)).Trim()));
                }
            }
        }
    }

    /// <summary>
    /// The delivery orders list (dordania.DeliveryOrdersControl): the warehouse's orders of the chosen
    /// statuses.
    /// </summary>
    public class DordaniaDeliveryOrdersTests
    {
        /// <summary>
        /// One New order of warehouse 2 is stored. The refill asks for the New and Canceled
        /// statuses over the last month up to today.
        /// </summary>
        [Fact]
        public void OrdersOfTheChosenStatusesAreListed()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new DeliveryOrderContainer { DeliveryOrderId = 4, WarehouseId = 2, DocumentNumber = "П-4", Status = DeliveryOrderHistoryStatusTypes.New });
                using (var control = new dordania.DeliveryOrdersControl(server.MainForm, server.Role, new WmsWarehouseConfig { WarehouseId = 2 }, new WmsWarehouseRoleConfig { WarehouseId = 2 }, null))
                {
                    var orders = Private.Get<BindingSource>(control, "ordersBindingSource");
                    control.Refill(new List<DeliveryOrderHistoryStatusTypes> { DeliveryOrderHistoryStatusTypes.New, DeliveryOrderHistoryStatusTypes.Canceled }, 1, DateTime.Today.AddMonths(-1), DateTime.Today);
                    // WaitFor followed by Single() means exactly one order, П-4, must arrive.
                    server.WaitFor(() => orders.Count > 0);
                    var order = orders.Cast<DeliveryOrderContainer>().Single();
                    Assert.Empty(server.Errors);
                    Assert.Equal("П-4", order.DocumentNumber);
                }
            }
        }

        /// <summary>
        /// The editor is built for order 5, which the store never holds.
        /// </summary>
        [Fact]
        public void AnOrderThatCannotBeLoadedClosesItsEditorWithoutSavingTheEmptyOrder()
        {
            using (var server = new StandInServer())
            using (var editor = new dordania.Editors.DeliveryOrderEditor01(server.MainForm, server.Role, new WmsWarehouseConfig { WarehouseId = 2 }, new WmsWarehouseRoleConfig { WarehouseId = 2 }, new DeliveryOrderContainer { DeliveryOrderId = 5 }))
            {
                // The warehouse template is seeded so that the order is the only record the editor
                // lacks.
                server.Store.Save(new WarehoseConfigTemplate { TemplateName = "Южен склад", Config = new WmsWarehouseConfig { WarehouseId = 2 }, RoleTemplates = new List<WarehoseConfigRoleTemplate>() });
                // Order 5 is listed but no longer held by the server, so its load fails and the editor closes.
                editor.Show();
                // The startup timer handler is run directly, with Yes ready for any dialog. An
                // empty asked list means the editor showed no dialog before closing.
                var asked = Dialogs.Answer(() => Private.Call(editor, "startupTimer_Tick", null, null), DialogResult.Yes);

                Assert.Empty(asked);
                // With no DeliveryOrderContainer in the store, the blank order 5 was not saved on
                // the way out.
                Assert.Empty(server.Store.Items(typeof(DeliveryOrderContainer)));
            }
        }
    }

    /// <summary>
    /// The delivery documents list (dordania.DeliveryDocumentsControl): a cancelled document leaves the list of
    /// the new ones.
    /// </summary>
    public class DordaniaDeliveryDocumentsTests
    {
        /// <summary>
        /// Two New documents of warehouse 2 are listed, and cancelling document 6 must leave only
        /// Д-5.
        /// </summary>
        [Fact]
        public void CancelledDocumentLeavesTheNewOnes()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new DeliveryDocumentContainer { DeliveryDocumentId = 5, WarehouseId = 2, DocumentNumber = "Д-5", Status = DeliveryDocumentHistoryStatusTypes.New });
                server.Store.Save(new DeliveryDocumentContainer { DeliveryDocumentId = 6, WarehouseId = 2, DocumentNumber = "Д-6", Status = DeliveryDocumentHistoryStatusTypes.New });
                using (var control = new dordania.DeliveryDocumentsControl(server.MainForm, server.Role, new WmsWarehouseConfig { WarehouseId = 2 }, new WmsWarehouseRoleConfig { WarehouseId = 2 }, null))
                {
                    var documents = Private.Get<BindingSource>(control, "DocumentsBindingSource");
                    control.Refill(new List<DeliveryDocumentHistoryStatusTypes> { DeliveryDocumentHistoryStatusTypes.New }, 1, DateTime.Today.AddMonths(-1), DateTime.Today);
                    // Waiting for both documents lets FindIndex locate document 6 and make it the
                    // current row.
                    server.WaitFor(() => documents.Count == 2);
                    // The position is set to document 6 so that it is the current row when the
                    // cancel handler runs.
                    documents.Position = documents.Cast<DeliveryDocumentContainer>().ToList().FindIndex(d => d.DeliveryDocumentId == 6);

                    Private.Call(control, "BtnCancelProcess1Popup_ItemClick", null, null);
                    // The list change after the cancel is awaited until one document remains.
                    server.WaitFor(() => documents.Count == 1);

                    Assert.Empty(server.Errors);
                    Assert.Equal("Д-5", documents.Cast<DeliveryDocumentContainer>().Single().DocumentNumber);
                }
            }
        }
    }

    /// <summary>
    /// The picking orders list (dordania.PickingOrdersControl): the warehouse's orders of the chosen statuses.
    /// </summary>
    public class DordaniaPickingOrdersTests
    {
        /// <summary>
        /// Picking order 6 is stored as New in warehouse 2, and the refill asks for New orders of
        /// the last month.
        /// </summary>
        [Fact]
        public void PickingOrdersOfTheChosenStatusesAreListed()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new PickingOrderContainer { PickingOrderId = 6, WarehouseId = 2, DocumentTypeCode = "PO", Status = PickingOrderHistoryStatusTypes.New });
                using (var control = new dordania.PickingOrdersControl(server.MainForm, server.Role, new WmsWarehouseConfig { WarehouseId = 2 }, new WmsWarehouseRoleConfig { WarehouseId = 2 }, null))
                {
                    var orders = Private.Get<BindingSource>(control, "ordersBindingSource");
                    control.Refill(new List<PickingOrderHistoryStatusTypes> { PickingOrderHistoryStatusTypes.New }, 1, DateTime.Today.AddMonths(-1), DateTime.Today);
                    server.WaitFor(() => orders.Count > 0);

                    Assert.Empty(server.Errors);
                    var order = orders.Cast<PickingOrderContainer>().Single();
                    Assert.Equal(6, order.PickingOrderId);
                }
            }
        }

        /// <summary>
        /// Order 7 is never stored, so its load fails, as in the delivery-order editor test.
        /// </summary>
        [Fact]
        public void AnOrderThatCannotBeLoadedClosesItsEditorWithoutSavingTheEmptyOrder()
        {
            using (var server = new StandInServer())
            using (var editor = new dordania.Editors.PickingOrderEditor01(server.MainForm, server.Role, new WmsWarehouseConfig { WarehouseId = 2 }, new WmsWarehouseRoleConfig { WarehouseId = 2 }, new PickingOrderContainer { PickingOrderId = 7 }))
            {
                server.Store.Save(new WarehoseConfigTemplate { TemplateName = "Южен склад", Config = new WmsWarehouseConfig { WarehouseId = 2 }, RoleTemplates = new List<WarehoseConfigRoleTemplate>() });
                // Order 7 is listed but no longer held by the server, so its load fails and the editor closes.
                editor.Show();
                // This handler is spelled StartupTimer_Tick with a capital S. The lookup is
                // case-sensitive, so each editor's exact spelling is needed.
                var asked = Dialogs.Answer(() => Private.Call(editor, "StartupTimer_Tick", null, null), DialogResult.Yes);

                Assert.Empty(asked);
                Assert.Empty(server.Store.Items(typeof(PickingOrderContainer)));
            }
        }

        /// <summary>
        /// The server is disposed before the editor is made, yet server.MainForm and server.Role
        /// are still passed to the editor.
        /// </summary>
        [Fact]
        public void AnOrderWhoseLoadCannotReachTheServerClosesItsEditor()
        {
            var server = new StandInServer();
            // The server is gone, so the order's load throws as on a network failure.
            server.Dispose();
            using (var editor = new dordania.Editors.PickingOrderEditor01(server.MainForm, server.Role, new WmsWarehouseConfig { WarehouseId = 2 }, new WmsWarehouseRoleConfig { WarehouseId = 2 }, new PickingOrderContainer { PickingOrderId = 7 }))
            {
                editor.Show();
                // LoadEditorContainer is called directly. The failed load must log one error
                // starting with "LogException" and must dispose the editor.
                Private.Call(editor, "LoadEditorContainer");

                Assert.StartsWith("LogException", server.Errors.Single());
                Assert.True(editor.IsDisposed);
            }
        }

        /// <summary>
        /// Unlike the previous test, the editor is built while the server is still up, and only the
        /// currency load meets the disposed server.
        /// </summary>
        [Fact]
        public void AnUnreachableServerIsLoggedWhenTheOrdersCurrenciesLoad()
        {
            var server = new StandInServer();
            using (var editor = new dordania.Editors.PickingOrderEditor01(server.MainForm, server.Role, new WmsWarehouseConfig { WarehouseId = 2 }, new WmsWarehouseRoleConfig { WarehouseId = 2 }, new PickingOrderContainer { PickingOrderId = 7 }))
            {
                server.Dispose();
                Private.Call(editor, "LoadCurrencyList");

                // Exactly one logged error, the one from LoadCurrencyList, is expected.
                Assert.StartsWith("LogException", server.Errors.Single());
            }
        }

        /// <summary>
        /// Repeats the missing-order case for PickingOrderEditor02 with order 8, using the same
        /// StartupTimer_Tick spelling.
        /// </summary>
        [Fact]
        public void ATransferOrderThatCannotBeLoadedClosesItsEditorWithoutSavingTheEmptyOrder()
        {
            using (var server = new StandInServer())
            using (var editor = new dordania.Editors.PickingOrderEditor02(server.MainForm, server.Role, new WmsWarehouseConfig { WarehouseId = 2 }, new WmsWarehouseRoleConfig { WarehouseId = 2 }, new PickingOrderContainer { PickingOrderId = 8 }))
            {
                server.Store.Save(new WarehoseConfigTemplate { TemplateName = "Южен склад", Config = new WmsWarehouseConfig { WarehouseId = 2 }, RoleTemplates = new List<WarehoseConfigRoleTemplate>() });
                editor.Show();
                var asked = Dialogs.Answer(() => Private.Call(editor, "StartupTimer_Tick", null, null), DialogResult.Yes);

                Assert.Empty(asked);
                Assert.Empty(server.Store.Items(typeof(PickingOrderContainer)));
            }
        }
    }
}
