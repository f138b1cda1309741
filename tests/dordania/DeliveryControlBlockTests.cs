/*
 * Drives the ELLERIX delivery control block editor for document Д-5 through its private methods
 * and fields, and checks the scan lines it sends to StandInServer's store. Open saves article X9
 * with Usr3 "A17" and a control block expecting 20 of it, then builds the editor with default
 * receiving location 44 and runs its startup tick. Each test then sets the selected article and
 * quantity or moves the grid position, calls one private action, and reads the saved scan items
 * back through Sent. Dialogs raised along the way are answered by Dialogs.Answer or by a timer.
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
    /// dordania's receiving by scan of a delivery document (dordania.Receiving.Projects.ELLERIX.DeliveryControlBlockEditor):
    /// each counted package becomes a scan line of the document's control block on the server stand-in.
    /// </summary>
    public class DordaniaDeliveryControlBlockTests
    {
        private static void Call(object owner, string name)
        {
            // Names ending in "_Tick" are event handlers and get a null sender and
            // EventArgs.Empty; any other name is called with no arguments.
            owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, name.EndsWith("_Tick") ? new object[] { null, EventArgs.Empty } : null);
        }

        private static void Set(object owner, string name, object value)
        {
            // Writes a private instance field looked up by name on the runtime type of owner.
            owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(owner, value);
        }

        /// <summary>The editor of document Д-5 opened on a control block that holds the given scan lines of article X9.</summary>
        private static Form Open(StandInServer server, params DeliveryControlBlockScanItemContainer[] scanned)
        {
            // Usr3 "A17" is the value the tests expect back in a line's Usr2 and inside its
            // barcode.
            server.Store.Save(new ArticleContainer { ArticleId = 9, Code = "X9", Name = "Винт", Usr3 = "A17" });
            server.Store.Save(new DeliveryControlBlockContainer
            {
                DeliveryControlBlockId = 1,
                Items = new List<DeliveryControlBlockItemContainer> { new DeliveryControlBlockItemContainer { ArticleId = 9, ArticleCode = "X9", QuantityDocument = 20 } },
                ScanItems = scanned.ToList()
            });
            // DefaultLocationForReceivingId 44 is the WarehouseLocationId a newly registered line
            // is expected to get.
            var form = new dordania.Receiving.Projects.ELLERIX.DeliveryControlBlockEditor(server.MainForm, server.Role, new WmsWarehouseConfig { DefaultLocationForReceivingId = 44 },
                new WmsWarehouseRoleConfig(), new DeliveryDocumentContainer { DeliveryDocumentId = 5, DocumentNumber = "Д-5", DocumentDate = DateTime.Today }, null);
            // The editor is not shown; its startup tick is called directly so that it loads the
            // block before a test acts on it.
            Call(form, "startup_Tick");
            return form;
        }

        private static DeliveryControlBlockScanItemContainer Line(string barcode, decimal quantity, int package)
        {
            // Usr1 holds the package barcode and Usr2 the article's Usr3; the quantity and package
            // number come from the caller.
            return new DeliveryControlBlockScanItemContainer { ArticleId = 9, ArticleCode = "X9", Usr1 = barcode, Usr2 = "A17", QuantityCounted = quantity, PackageNum = package };
        }

        private static List<DeliveryControlBlockScanItemContainer> Sent(StandInServer server)
        {
            return server.Store.Items(typeof(DeliveryControlBlockScanItemContainer)).Cast<DeliveryControlBlockScanItemContainer>().ToList();
        }

        [Fact]
        public void CountedPackageIsRegisteredWithTheNextPackageNumberAndItsLotBarcode()
        {
            using (var server = new StandInServer())
            using (var form = Open(server, Line("TA17+Q012+PX9", 12, 1), Line("TA17+Q012+PX9", -12, -1)))
            {
                Set(form, "selectedArticle", new ArticleMinimalWithPictureContainer { ArticleId = 9, Code = "X9", Name = "Винт" });
                Set(form, "quantity", 5);
                // With lines numbered 1 and -1 already in the block, the new line is expected to
                // be package 3.
                Call(form, "RegisterScanLine");

                Assert.Empty(server.Errors);
                var line = Sent(server).Single();
                Assert.Equal(3, line.PackageNum);
                // Compared with the earlier lines' barcode, only the quantity part changes: 12
                // gave Q012, and 5 gives Q005.
                Assert.Equal("TA17+Q005+PX9", line.Usr1);
                Assert.Equal("A17", line.Usr2);
                Assert.Equal(5m, line.QuantityCounted);
                Assert.Equal(44, line.WarehouseLocationId);
            }
        }

        [Fact]
        public void ZeroOrNegativeQuantityIsRejectedBeforeAnythingIsSent()
        {
            using (var server = new StandInServer())
            using (var form = Open(server))
            {
                Set(form, "selectedArticle", new ArticleMinimalWithPictureContainer { ArticleId = 9, Code = "X9", Name = "Винт" });
                // 0 and then -3 go through the same call, and each one must raise its own error.
                foreach (var q in new[] { 0, -3 })
                {
                    Set(form, "quantity", q);
                    Call(form, "RegisterScanLine");
                }

                Assert.Equal(2, server.Errors.Count);
                // The errors are checked in order: the message for the zero case first, the one
                // for the negative case second.
                Assert.Contains("нула", server.Errors[0]);
                Assert.Contains("отрицателна", server.Errors[1]);
                // Neither attempt reached the store.
                Assert.Empty(Sent(server));
            }
        }

        [Fact]
        public void OnlyALineWhoseBarcodeStillCountsCanBeReversedAndWholly()
        {
            using (var server = new StandInServer())
            using (var form = Open(server, Line("TA17+Q012+PX9", 12, 1), Line("TA17+Q012+PX9", -12, -1), Line("TA17+Q005+PX9", 5, 2)))
            {
                // Fills controlBlockScanItemsBindingSource from the block's three lines so that a
                // position can be chosen.
                Call(form, "detailsRefill_Tick");
                var lines = (BindingSource)form.GetType().GetField("controlBlockScanItemsBindingSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

                // Position 0 is expected to be the 12-unit line, already cancelled by its -12
                // line, so no confirmation is asked and nothing is sent.
                lines.Position = 0;
                Assert.Empty(Dialogs.Answer(() => Call(form, "RegisterStornoScanLine"), DialogResult.OK));
                Assert.Empty(Sent(server));

                lines.Position = 2;
                // Position 2 is the 5-unit line of package 2; one confirmation is shown and
                // answered OK.
                Assert.Single(Dialogs.Answer(() => Call(form, "RegisterStornoScanLine"), DialogResult.OK));

                Assert.Empty(server.Errors);
                var reversal = Sent(server).Single();
                Assert.Equal("TA17+Q005+PX9", reversal.Usr1);
                Assert.Equal(5m, reversal.QuantityCounted);
                // The reversal keeps the line's barcode and its positive quantity and is marked by
                // package number -1.
                Assert.Equal(-1, reversal.PackageNum);
            }
        }

        [Fact]
        public void SortingFromAGridRowGoesOnWithTheSameArticleWhenChosen()
        {
            using (var server = new StandInServer())
            using (var form = Open(server))
            {
                // The row's article is counted 5, then "same article" is chosen and it is counted 3, then the sorting is broken off.
                var quantities = new Queue<int>(new[] { 5, 3 });
                // Answers for DeliveryNextStepForm: OK the first time, Cancel the second.
                var steps = new Queue<DialogResult>(new[] { DialogResult.OK, DialogResult.Cancel });
                // A WinForms timer still ticks while a modal dialog runs its message loop, so it
                // can answer the dialogs SortCurrentArticle opens.
                using (var timer = new Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) =>
                    {
                        // The last visible modal form in Application.OpenForms is taken as the
                        // dialog now waiting.
                        var modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                        // Quantity dialogs take the queued counts in order, with label printing
                        // turned off.
                        if (modal is dordania.Receiving.Projects.ELLERIX.EnterQuantityForm && quantities.Count > 0)
                        {
                            Private.Get<DevExpress.XtraEditors.SpinEdit>(modal, "quantityEdit").Value = quantities.Dequeue();
                            Private.Get<DevExpress.XtraEditors.CheckEdit>(modal, "printLabelEdit").Checked = false;
                            modal.DialogResult = DialogResult.OK;
                        }
                        else if (modal != null)
                        {
                            // Any other modal form, or a next-step dialog once its queue is empty,
                            // is cancelled so the sorting cannot wait forever.
                            modal.DialogResult = modal is dordania.Receiving.Projects.ELLERIX.DeliveryNextStepForm && steps.Count > 0 ? steps.Dequeue() : DialogResult.Cancel;
                        }
                    };
                    timer.Start();
                    // Blocks until the sorting ends, while the timer answers each dialog.
                    Call(form, "SortCurrentArticle");
                }

                // Both counts were asked for and both next steps answered; the stand-in keeps the second line in place of the first.
                Assert.Empty(server.Errors);
                // Empty queues mean both quantity dialogs and both next-step dialogs were shown.
                Assert.Empty(quantities);
                Assert.Empty(steps);
                // The last saved line holds 3, the second count.
                Assert.Equal(3m, Sent(server).Last().QuantityCounted);
            }
        }
    }
}
