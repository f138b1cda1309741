/*
 * Drives the document-scan picking form through its non-public handlers by reflection and checks
 * when the picking may end. Open seeds a control block with one line per given counted quantity,
 * each against a document quantity of 10, then builds the form and loads the block, so each test
 * that uses it starts from a loaded form. Tests call the process handler and check the prompts
 * raised, whether the form got disposed and the errors the StandInServer collected; the last two
 * tests drive a scan cycle or the lot-and-expiry reversal form instead.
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
    /// <summary>
    /// dordania's picking by scan of a picking document (dordania.Picking.PickingByDocumentScanForm): the counted
    /// quantities of its control block against the document's lines decide whether the picking may end.
    /// </summary>
    public class DordaniaPickingByDocumentScanTests
    {

        /// <summary>
        /// The lookup is by name alone among non-public instance methods, so an overloaded name
        /// makes GetMethod throw AmbiguousMatchException, and an unknown one returns null, which
        /// then fails on Invoke.
        /// </summary>
        private static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }

        private static Form Open(StandInServer server, params decimal[] counted)
        {
            // Article ids follow position, so Open(server, 10m, 6m) gives article 1 counted 10 of
            // 10 and article 2 counted 6 of 10.
            server.Store.Save(new PickingControlBlockContainer
            {
                PickingControlBlockId = 3,
                Items = counted.Select((q, i) => new PickingControlBlockItemContainer { ArticleId = i + 1, QuantityDocument = 10, QuantityCounted = q }).ToList()
            });
            var form = new dordania.Picking.PickingByDocumentScanForm(server.MainForm, server.Role, new WmsWarehouseRoleConfig(),
                new PickingDocumentContainer { PickingDocumentId = 7, DocumentNumber = "Е-7", CustomerName = "Бета АД", DocumentDate = DateTime.Today });
            // The form is handed out only after LoadControlBlock reported success.
            Assert.True((bool)Call(form, "LoadControlBlock"));
            return form;
        }

        [Fact]
        public void PickingCountedShortEndsOnlyWhenTheWorkerConfirms()
        {
            using (var server = new StandInServer())
            using (var form = Open(server, 10m, 6m))
            {
                // Article 2 is 4 short, so one prompt is expected; No keeps the form open, and the
                // second click answered Yes ends the picking and disposes it.
                Assert.Single(Dialogs.Answer(() => Call(form, "BtnProcessOrder_ItemClick", null, null), DialogResult.No));
                Assert.False(form.IsDisposed);

                Assert.Single(Dialogs.Answer(() => Call(form, "BtnProcessOrder_ItemClick", null, null), DialogResult.Yes));
                Assert.True(form.IsDisposed);
                Assert.Empty(server.Errors);
            }
        }

        [Fact]
        public void PickingWithNothingOrANegativeQuantityCountedCannotEnd()
        {
            using (var server = new StandInServer())
            using (var form = Open(server, 0m, 0m))
            {
                // With both lines at 0 the click fails with an error and no prompt; the form's own
                // block then gets -1 on its second line, so the next click fails on the negative
                // count instead.
                Assert.Empty(Dialogs.Answer(() => Call(form, "BtnProcessOrder_ItemClick", null, null), DialogResult.Yes));
                ((PickingControlBlockContainer)form.GetType().GetField("controlBlock", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Items[1].QuantityCounted = -1;
                Assert.Empty(Dialogs.Answer(() => Call(form, "BtnProcessOrder_ItemClick", null, null), DialogResult.Yes));

                Assert.False(form.IsDisposed);
                Assert.Equal(2, server.Errors.Count);
                Assert.Contains("нито един ред", server.Errors[0]);
                Assert.Contains("отрицателни", server.Errors[1]);
            }
        }

        [Fact]
        public void AConfirmedReversalFromTheScanDialogDoesNotAlsoPickTheArticle()
        {
            using (var server = new StandInServer())
            using (var form = Open(server, 4m))
            {
                server.Store.Save(new ArticleContainer { ArticleId = 1, Code = "А-1", Name = "Артикул", Barcode = "111" });
                // The block Open stored is fetched, given an announced line for article 1 and
                // saved again; LoadControlBlock runs a second time so the form holds that line.
                var block = (PickingControlBlockContainer)server.Store.Items(typeof(PickingControlBlockContainer)).Single();
                block.AnnouncedItems = new List<PickingControlBlockAnnouncedItemContainer> { new PickingControlBlockAnnouncedItemContainer { PickingControlBlockAnnouncedItemId = 5, ArticleId = 1 } };
                server.Store.Save(block);
                Assert.True((bool)Call(form, "LoadControlBlock"));
                // The scan dialog chooses a reversal, the reversal's barcode and quantity are confirmed, any further dialog is
                // cancelled.
                var shown = new List<string>();
                // A Windows Forms timer ticks on the UI thread, so it keeps firing while
                // ScanCycle's modal dialogs pump messages and can answer each one.
                using (var timer = new Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) =>
                    {
                        var modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                        if (modal == null) return;
                        shown.Add(modal.GetType().Name);
                        if (modal is dordania.Picking.PickingScanStornoForm) ((dordania.Picking.PickingScanStornoForm)modal).Barcode = "111";
                        // Abort is the scan form's answer; other dialogs get OK while at most
                        // three forms are recorded, Cancel after that, so the expected list of
                        // three shows no dialog follows the reversal's two.
                        modal.DialogResult = modal is dordania.Picking.PickingScanForm ? DialogResult.Abort : shown.Count <= 3 ? DialogResult.OK : DialogResult.Cancel;
                    };
                    timer.Start();
                    Call(form, "ScanCycle");
                }

                Assert.Equal(new[] { "PickingScanForm", "PickingScanStornoForm", "PickingEnterQuantityStornoForm" }, shown);
                Assert.Empty(server.Errors);
            }
        }

        [Fact]
        public void ALotAndExpiryReversalRegistersTheQuantityAsTakenBack()
        {
            using (var server = new StandInServer())
            {
                var block = new PickingControlBlockContainer
                {
                    PickingControlBlockId = 3,
                    Items = new List<PickingControlBlockItemContainer> { new PickingControlBlockItemContainer { ArticleId = 1, QuantityDocument = 10, QuantityCounted = 4 } },
                    AnnouncedItems = new List<PickingControlBlockAnnouncedItemContainer> { new PickingControlBlockAnnouncedItemContainer { PickingControlBlockAnnouncedItemId = 5, ArticleId = 1, Lot = "П-1" } }
                };
                using (var form = new dordania.Picking.PickingEnterQuantityLotExpireStornoForm(server.MainForm, server.Role, block, new ArticleContainer { ArticleId = 1, Code = "А-1" }, ""))
                {
                    // The load handler is called directly because the form is never shown;
                    // entering 3 must store one scan line of -3 that carries the announced line's
                    // lot.
                    Call(form, "EnterQuantityStornoForm_Load", null, null);
                    Private.Get<DevExpress.XtraEditors.CalcEdit>(form, "QuantityEdit").Value = 3;
                    Call(form, "RegisterStornoScanLine");

                    Assert.Empty(server.Errors);
                    var line = server.Store.Items(typeof(PickingControlBlockScanItemContainer)).Cast<PickingControlBlockScanItemContainer>().Single();
                    Assert.Equal(-3m, line.QuantityCounted);
                    Assert.Equal("П-1", line.Lot);
                }
            }
        }
    }
}
