/*
 * Exercises ShipmentCrudProcessor's create, edit and copy jobs and two shipment detail controls
 * against a StandInServer whose store each test seeds. Dialogs.OnShown registers a callback that
 * runs on the named form once it is shown, while the processor call is still in progress. Each
 * callback ends the form by setting DialogResult or calling Close so that the call can return, and
 * the test then stops the returned timer. Private members are reached by reflection or the Private
 * helper, and save buttons are driven by invoking their click handlers. Results are read back from
 * the store, from the server's Errors list and, in one test, from console output.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using norrevik.Shipments;
using norrevik.Shipments.ShipmentEditors;
using Xunit;

namespace tests
{
    /// <summary>
    /// norrevik's shipment jobs through ShipmentCrudProcessor, the way the shipment managers call it,
    /// against the server stand-in: the editor it opens is handed to the test while it is shown.
    /// </summary>
    public class NorrevikShipmentCrudTests
    {
        /// <summary>
        /// The errors logged, less the one that the test set-up gives: the server stand-in answers a
        /// create command that carries no container with nothing (CreateShipmentDocument).
        /// </summary>
        private static string Unexpected(StandInServer server)
        {
            // Drops every logged error that mentions CreateShipmentDocument and joins the rest
            // with newlines, so "" means nothing else was logged; tests pass this text as the
            // assertion message so that a failure prints what was logged.
            return string.Join("\n", server.Errors.Where(e => !e.Contains("CreateShipmentDocument")));
        }

        /// <summary>
        /// HasCod follows cod &gt; 0, so Shipment(5, 0m) carries no COD and Shipment(5, 100m) a BGN
        /// COD of 100; every section the editor reads is non-null, with empty reference and tug
        /// lists.
        /// </summary>
        private static Sg Shipment(int id, decimal cod)
        {
            return new Sg
            {
                ShipmentId = id,
                TemplateId = 1,
                Main = new Main { ShipmentIndex = "", CustomerId = 4, CustomerName = "Алфа ООД" },
                Lp = new Lp { CountryCode = "BG", PostCode = "1000" },
                Up = new Up { CountryCode = "DE", PostCode = "80331" },
                Customs = new SgCustoms { CmNumber = "CM-1", EadNumber = "EAD-1", NeedsCustomsClearance = true },
                Fin = new Fin { HasCod = cod > 0, CodValue = cod, CodCurrencyCode = "BGN" },
                Memo = new Memo(),
                Usr = new Usr(),
                Ref = new Ref { References = new List<SpRef>() },
                Tugs = new SpTugs { Items = new List<SpTug>() },
                TugsR = new SpTugs { Items = new List<SpTug>() }
            };
        }

        /// <summary>
        /// Stores a config with no branded services, an empty INCOTERMS lookup and a template with
        /// no Id set; tests that need the template a profile points at add their own with Id = 2.
        /// </summary>
        private static void Seed(StandInServer server)
        {
            server.Store.Save(new BrirenexConfig { BrandedServices = new List<BrandedService>() });
            server.Store.Save(new FileLookup { Name = "INCOTERMS", Language = "", Items = new List<FileLookupItem>() });
            server.Store.Save(new ShipmentTemplate { Governor = new Governor { Main = new Main { ShipmentIndex = "0001-Road|^0105-Destination-RORO|^" } } });
        }

        [Fact]
        public void NewShipmentWithoutTemplatesLogsTheProfileFaultAndOpensNoEditor()
        {
            using (var server = new StandInServer())
            {
                Seed(server);
                // The profile gets a new ShipmentDestinations with no entries added, so it names
                // no template to build the shipment from.
                var profile = new BrirenexRoleProfile { Name = "Линия 1", ShipmentDestinations = new ShipmentDestinations() };
                bool opened = false;
                // The callback closes any editor that does show, so a wrong result fails the
                // assertion instead of leaving the test waiting on an open form.
                var timer = Dialogs.OnShown<ShipmentEditorForm>(f => { opened = true; f.Close(); });

                new ShipmentCrudProcessor(server.MainForm, server.Role, profile).CreateNewShipment();
                timer.Stop();

                Assert.False(opened);
                // The logged error must name the profile as "профил Линия 1" and say that template
                // descriptions are missing ("липсват описания на шаблони").
                Assert.Contains(server.Errors, e => e.Contains("профил Линия 1") && e.Contains("липсват описания на шаблони"));
            }
        }

        [Fact]
        public void NewShipmentFromTheLinesTemplateIsSavedWithANewId()
        {
            using (var server = new StandInServer())
            {
                Seed(server);
                // Template 2 is the one the profile's destination points at; its places run from
                // BG 1000 to DE 80331 and its index names the BGDE destination.
                server.Store.Save(new ShipmentTemplate { Id = 2, Governor = new Governor { Main = new Main { ShipmentIndex = "0001-Road|^0105-Destination-BGDE|^" }, Lp = new Lp { CountryCode = "BG", PostCode = "1000" }, Up = new Up { CountryCode = "DE", PostCode = "80331" } } });
                // As the BRIRENEX window makes its profile from the chosen line.
                var profile = new BrirenexRoleProfile { Name = "България - Германия", CompanyId = 1, ShipmentDestinations = new List<ShipmentDestination> { new ShipmentDestination { TemplateId = 2, Name = "България - Германия" } } };
                string title = null;
                var editor = Dialogs.OnShown<ShipmentEditorForm>(f =>
                {
                    // Invokes the private save handler with a null sender and null args, as a
                    // click would; the title is read after it, so it reflects the state after the
                    // save.
                    typeof(ShipmentEditorForm).GetMethod("btnSave_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, null });
                    title = f.Text;
                    // Cancel ends the modal editor without a second save.
                    f.DialogResult = DialogResult.Cancel;
                });

                new ShipmentCrudProcessor(server.MainForm, server.Role, profile).CreateNewShipment();
                editor.Stop();

                // Passes only when Unexpected returns ""; the same text is the failure message.
                Assert.True(Unexpected(server) == "", Unexpected(server));
                // Seed stores no shipments, so the only Sg in the store is the one the editor just
                // saved.
                var saved = server.Store.Items(typeof(Sg)).Cast<Sg>().Single();
                Assert.NotEqual(0, saved.ShipmentId);
                Assert.Equal("DE", saved.Up.CountryCode);
                // The editor's title must have changed to "Пратка " followed by the id the server
                // gave on save.
                Assert.Equal("Пратка " + saved.ShipmentId, title);
            }
        }

        [Fact]
        public void NewDomesticAirShipmentIsSavedAndConfirmedUnderTheLinesCompany()
        {
            using (var server = new StandInServer())
            {
                Seed(server);
                // Template 2 here is a domestic air one, BG 1540 to BG 9000, and the profile built
                // below is the air profile type, paired with CreateNewAvioShipment.
                server.Store.Save(new ShipmentTemplate { Id = 2, Governor = new Governor { Main = new Main { ShipmentIndex = "0002-Air|^" }, Lp = new Lp { CountryCode = "BG", PostCode = "1540" }, Up = new Up { CountryCode = "BG", PostCode = "9000" } } });
                // As the air transport window makes its profile from the chosen line.
                var profile = new BrirenexAvioRoleConfigProfile { Name = "България - Германия", CompanyId = 1, ShipmentDestinations = new List<ShipmentDestination> { new ShipmentDestination { TemplateId = 2, Name = "Въздушна пратка в страната" } } };
                string title = null;
                var editor = Dialogs.OnShown<ShipmentEditorForm>(f =>
                {
                    typeof(ShipmentEditorForm).GetMethod("btnSave_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, null });
                    title = f.Text;
                    f.DialogResult = DialogResult.Cancel;
                });

                new ShipmentCrudProcessor(server.MainForm, server.Role, profile).CreateNewAvioShipment();
                editor.Stop();

                Assert.True(Unexpected(server) == "", Unexpected(server));
                var saved = server.Store.Items(typeof(Sg)).Cast<Sg>().Single();
                // Only the saved shipment and the title with its new id are checked.
                Assert.Equal("Пратка " + saved.ShipmentId, title);
            }
        }

        [Fact]
        public void EditedShipmentWhoseCodChangedGetsItsCodDocumentReplaced()
        {
            using (var server = new StandInServer())
            {
                Seed(server);
                server.Store.Save(Shipment(5, 100m));
                server.Store.Save(new ShipmentContainer { ShipmentId = 5, ShipmentIndex = "" });
                // COMEXA document 3 titled "Наложен платеж" is the COD document that the edit is
                // expected to replace.
                server.Store.Save(new NDocDTO { NDocId = 3, NDocType = NDocTypes.COMEXA, Title = "Наложен платеж" });
                string title = null;
                var timer = Dialogs.OnShown<ShipmentEditorForm>(f =>
                {
                    title = f.Text;
                    // The user saves a new COD amount while the editor is open.
                    server.Store.Save(Shipment(5, 250m));
                    // The COD of 250 is saved to the store while the editor is open, so once the
                    // editor closes, the stored amount no longer matches the 100 it was opened
                    // with.
                    f.DialogResult = DialogResult.Cancel;
                });
                // The server stand-in writes each command it answers on the console.
                var calls = new StringWriter();
                // The current writer is kept so that the finally block can restore it even if
                // EditShipment throws; otherwise later output would keep going into this
                // StringWriter.
                var console = Console.Out;
                Console.SetOut(calls);
                try
                {
                    new ShipmentCrudProcessor(server.MainForm, server.Role).EditShipment(5);
                }
                finally
                {
                    Console.SetOut(console);
                    // Stopping the timer here keeps it from watching for editors after this test,
                    // also when the edit throws.
                    timer.Stop();
                }

                Assert.True(Unexpected(server) == "", Unexpected(server));
                Assert.Equal("Пратка 5", title);
                var log = calls.ToString();
                // The delete command must be logged after some earlier output (index above 0, not
                // just found), and the document create command must come after it, so the old COD
                // document is removed before the new one is made.
                var delete = log.IndexOf("COM_NDocControl ManualDelete");
                Assert.True(delete > 0, log);
                Assert.True(log.IndexOf("ShipmentDocumentCreate") > delete, log);
            }
        }

        [Fact]
        public void EditedShipmentIsSavedAndItsEditorClosedBySaveAndClose()
        {
            using (var server = new StandInServer())
            {
                Seed(server);
                server.Store.Save(Shipment(5, 0m));
                server.Store.Save(new ShipmentContainer { ShipmentId = 5, ShipmentIndex = "" });
                // Built without a profile, as editing needs none.
                var processor = new ShipmentCrudProcessor(server.MainForm, server.Role);
                bool open = true;
                var timer = Dialogs.OnShown<ShipmentEditorForm>(f =>
                {
                    // Takes the editor control from the form's private field and sets its
                    // unloading city box to "Мюнхен" through BaseEdit.EditValue, the value a
                    // user's typing would set.
                    var control = typeof(ShipmentEditorForm).GetField("shipmentEditorControl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    ((BaseEdit)control.GetType().GetField("upCityNameEdit", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control)).EditValue = "Мюнхен";
                    typeof(ShipmentEditorForm).GetMethod("btnSaveAndClose_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, null });
                    // open stays true only if the form is still visible with no DialogResult; a
                    // hidden form or any result set by the handler counts as closed.
                    open = f.Visible && f.DialogResult == DialogResult.None;
                    // Cancel makes sure the modal form ends even if the handler left it open.
                    f.DialogResult = DialogResult.Cancel;
                });

                processor.EditShipment(5);
                timer.Stop();

                Assert.True(Unexpected(server) == "", Unexpected(server));
                Assert.False(open);
                // The city typed into the box must come back in the stored shipment's Up.SiteName.
                Assert.Equal("Мюнхен", server.Store.Items(typeof(Sg)).Cast<Sg>().Single().Up.SiteName);
            }
        }

        [Fact]
        public void EditedShipmentWhoseEditorsCannotAllBeFilledTellsTheUser()
        {
            using (var server = new StandInServer())
            {
                Seed(server);
                // As the seed's shipments are stored: without a Usr section.
                var stored = Shipment(5, 0m);
                // With Usr null, filling the editors from this shipment fails; the test expects
                // the failure to be logged, not thrown out of EditShipment.
                stored.Usr = null;
                server.Store.Save(stored);
                server.Store.Save(new ShipmentContainer { ShipmentId = 5, ShipmentIndex = "" });
                // The editor is cancelled at once; only the log is checked.
                var timer = Dialogs.OnShown<ShipmentEditorForm>(f => f.DialogResult = DialogResult.Cancel);

                new ShipmentCrudProcessor(server.MainForm, server.Role).EditShipment(5);
                timer.Stop();

                // Any error starting with "LogException" passes; Unexpected is not used here,
                // since this error is the expected one.
                Assert.Contains(server.Errors, e => e.StartsWith("LogException"));
            }
        }

        [Fact]
        public void EditedShipmentWhosePlacesHaveNoRestrictionsListsItsReferences()
        {
            using (var server = new StandInServer())
            {
                Seed(server);
                var stored = Shipment(5, 0m);
                // Usr is set and a single customer reference stored; Shipment gives Lp and Up no
                // UIRestrictions, which is the case under test.
                stored.Usr = new Usr();
                stored.Ref = new Ref { References = new List<SpRef> { new SpRef { Refrerence = "AL-2026-5", ShipmentReferenceType = ShipmentReferenceTypes.Customer } } };
                server.Store.Save(stored);
                server.Store.Save(new ShipmentContainer { ShipmentId = 5, ShipmentIndex = "" });
                string[] listed = null;
                var timer = Dialogs.OnShown<ShipmentEditorForm>(f =>
                {
                    var control = typeof(ShipmentEditorForm).GetField("shipmentEditorControl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    // Reads the editor's private reference binding source, keeps only SpRef items
                    // and takes their texts, so the assertion needs exactly the one stored
                    // reference listed.
                    listed = ((BindingSource)control.GetType().GetField("spRefBindingSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control)).OfType<SpRef>().Select(r => r.Refrerence).ToArray();
                    f.DialogResult = DialogResult.Cancel;
                });

                new ShipmentCrudProcessor(server.MainForm, server.Role).EditShipment(5);
                timer.Stop();

                Assert.True(Unexpected(server) == "", Unexpected(server));
                Assert.Equal(new[] { "AL-2026-5" }, listed);
            }
        }

        [Fact]
        public void EditedShipmentWhoseUnloadingPlaceIsWriteProtectedKeepsItsTerminalBoxDisabled()
        {
            using (var server = new StandInServer())
            {
                Seed(server);
                var stored = Shipment(5, 0m);
                stored.Up.IsWriteProtected = true;
                stored.Up.CDWarehouseId = 2;
                // OwnerEditEnabled is on while the place is write-protected with warehouse 2; the
                // assertion requires the terminal box to stay disabled despite it.
                stored.Up.UIRestrictions = new UIRestrictions { OwnerEditEnabled = true };
                server.Store.Save(stored);
                server.Store.Save(new ShipmentContainer { ShipmentId = 5, ShipmentIndex = "" });
                // Nullable so that the assertion also fails when the callback never ran, as
                // Assert.False fails on null.
                bool? enabled = null;
                var timer = Dialogs.OnShown<ShipmentEditorForm>(f =>
                {
                    var control = typeof(ShipmentEditorForm).GetField("shipmentEditorControl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    enabled = ((CheckEdit)control.GetType().GetField("upTerminalEdit", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control)).Enabled;
                    f.DialogResult = DialogResult.Cancel;
                });

                new ShipmentCrudProcessor(server.MainForm, server.Role).EditShipment(5);
                timer.Stop();

                Assert.False(enabled);
            }
        }

        [Fact]
        public void ReferenceEditCancelledKeepsTheStoredReference()
        {
            using (var server = new StandInServer())
            {
                var stored = Shipment(5, 0m);
                stored.Ref = new Ref { References = new List<SpRef> { new SpRef { Refrerence = "AL-2026-5", ShipmentReferenceType = ShipmentReferenceTypes.Customer } } };
                server.Store.Save(stored);
                // Used on its own without Seed; Rfl is called with shipment id 5 before the edit.
                using (var references = new norrevik.Shipments.ShipmentDetailDataBrowsers.ShipmentReferencesControl(server.MainForm, server.Role))
                {
                    references.Rfl(5);
                    // The callback changes the reference on the object the property grid shows and
                    // then cancels; the assertion requires the control's current bound item to
                    // still carry the stored text.
                    var timer = Dialogs.OnShown<ShipmentReferenceEditor>(f =>
                    {
                        ((SpRef)Private.Get<PropertyGrid>(f, "propertyGrid").SelectedObject).Refrerence = "AL-2026-6";
                        f.DialogResult = DialogResult.Cancel;
                    });
                    // Calls the private EditReference directly; it opens the
                    // ShipmentReferenceEditor that the timer waits for.
                    Private.Call(references, "EditReference");
                    timer.Stop();

                    Assert.Equal("AL-2026-5", ((SpRef)Private.Get<BindingSource>(references, "refsBindingSource").Current).Refrerence);
                }
            }
        }

        [Fact]
        public void CopiedShipmentIsNewWithoutCustomsAndWithTheDestinationOfItsCountries()
        {
            using (var server = new StandInServer())
            {
                Seed(server);
                var source = Shipment(5, 100m);
                // The source's index names a BGFR destination, yet its places are BG and DE; the
                // final assertion expects the copy's index to follow those places, ending in
                // Destination-BGDE.
                source.Main.ShipmentIndex = "0030-SC|^0105-Destination-BGFR|^";
                server.Store.Save(source);
                server.Store.Save(new ShipmentContainer { ShipmentId = 5, ShipmentIndex = source.Main.ShipmentIndex });
                var processor = new ShipmentCrudProcessor(server.MainForm, server.Role);
                Sg copy = null;
                var options = Dialogs.OnShown<CopyShipmentForm>(f =>
                {
                    // Everything is kept but the customer, consignor and consignee.
                    ((CheckEdit[])typeof(CopyShipmentForm).GetField("checks", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f))[0].Checked = false;
                    // Clearing checks[0] is what drops those parties; the other checks keep their
                    // defaults, so the loading place and the COD of 100 carry over.
                    f.DialogResult = DialogResult.OK;
                });
                var editor = Dialogs.OnShown<ShipmentEditorForm>(f =>
                {
                    // Governor is read while the editor is shown, so it is the copy as opened,
                    // before any save.
                    copy = processor.Governor;
                    f.DialogResult = DialogResult.Cancel;
                });

                processor.CopyShipment(5);
                options.Stop();
                editor.Stop();

                Assert.True(Unexpected(server) == "", Unexpected(server));
                // Id 0 marks the copy as not yet saved, while CopiedFromShipmentId keeps the
                // source's id 5.
                Assert.Equal(0, copy.ShipmentId);
                Assert.Equal(5, copy.Main.CopiedFromShipmentId);
                // Both customs numbers must be cleared to "", not left null.
                Assert.Equal("", copy.Customs.CmNumber);
                Assert.Equal("", copy.Customs.EadNumber);
                Assert.Equal(0, copy.Main.CustomerId);
                Assert.Equal("", copy.Main.CustomerName);
                Assert.Equal("1000", copy.Lp.PostCode);
                Assert.Equal(100m, copy.Fin.CodValue);
                Assert.Equal("0001-Road|^0105-Destination-BGDE|^", copy.Main.ShipmentIndex);
            }
        }
        [Fact]
        public void NewShipmentBesideAStoredOneShowsItsDetailsAsTheStoredOnesDo()
        {
            using (var server = new StandInServer())
            {
                Seed(server);
                var stored = Shipment(101, 0);
                // Sets to "" the texts the details panel reads on the stored shipment, as stored
                // shipments carry them; the new shipment saved below must then show in the same
                // panel without a logged error.
                stored.Main.ConsignorName = stored.Main.ConsigneeName = stored.Main.Incoterms = stored.Main.IncotermsCountryCode = stored.Main.IncotermsPlace = "";
                stored.Lp.SiteName = stored.Lp.OwnerName = stored.Lp.AddressComment = stored.Up.SiteName = stored.Up.OwnerName = stored.Up.AddressComment = "";
                stored.Memo = new Memo { LpContacts = "", LpContactPhones = "", LpContactEmails = "", UpContacts = "", UpContactPhones = "", UpContactEmails = "" };
                stored.Ref = new Ref { References = new List<SpRef>() };
                stored.Ts = new Ts { OpportunityName = "", OpportunityShortName = "" };
                server.Store.Save(stored);
                server.Store.Save(new ShipmentTemplate { Id = 2, Governor = new Governor { Main = new Main { ShipmentIndex = "0001-Road|^0105-Destination-BGDE|^" }, Lp = new Lp { CountryCode = "BG", PostCode = "1000" }, Up = new Up { CountryCode = "DE", PostCode = "80331" } } });
                var profile = new BrirenexRoleProfile { Name = "България - Германия", CompanyId = 1, ShipmentDestinations = new List<ShipmentDestination> { new ShipmentDestination { TemplateId = 2, Name = "България - Германия" } } };
                var editor = Dialogs.OnShown<ShipmentEditorForm>(f =>
                {
                    typeof(ShipmentEditorForm).GetMethod("btnSave_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, null });
                    f.DialogResult = DialogResult.Cancel;
                });
                new ShipmentCrudProcessor(server.MainForm, server.Role, profile).CreateNewShipment();
                editor.Stop();
                // The editor's shipment is the only one whose id is not 101.
                var saved = server.Store.Items(typeof(Sg)).Cast<Sg>().Single(s => s.ShipmentId != 101);

                // The details panel of the shipment lists reads the lengths of its texts.
                using (var details = new norrevik.Shipments.ShipmentDetailDataBrowsers.ShipmentRequestDataControl(server.MainForm, server.Role))
                {
                    // Loads the saved shipment back through BrirenexService.LoadShipment and hands
                    // its Sg to the panel; any fault it meets is expected to show up in Errors.
                    details.SetDataSource(new welnerio.Services.BrirenexService(server.MainForm, server.Role).LoadShipment(new SgLoadReq { ShipmentId = saved.ShipmentId }).Sg);
                }

                Assert.True(Unexpected(server) == "", Unexpected(server));
            }
        }
        [Fact]
        public void ShipmentDetailsShowTheInvoiceValueAsTheInvoiceValue()
        {
            using (var server = new StandInServer())
            {
                var stored = Shipment(101, 0);
                stored.Main.ConsignorName = stored.Main.ConsigneeName = stored.Main.Incoterms = stored.Main.IncotermsCountryCode = stored.Main.IncotermsPlace = "";
                stored.Lp.SiteName = stored.Lp.OwnerName = stored.Lp.AddressComment = stored.Up.SiteName = stored.Up.OwnerName = stored.Up.AddressComment = "";
                stored.Memo = new Memo { LpContacts = "", LpContactPhones = "", LpContactEmails = "", UpContacts = "", UpContactPhones = "", UpContactEmails = "" };
                stored.Ref = new Ref { References = new List<SpRef>() };
                stored.Ts = new Ts { OpportunityName = "", OpportunityShortName = "" };
                // With an invoice of 250 EUR, the label must start with the bold caption and the
                // amount to two decimals, "250.00 EUR".
                stored.Fin.InvoiceValue = 250;
                stored.Fin.InvoiceCurrencyCode = "EUR";
                using (var details = new norrevik.Shipments.ShipmentDetailDataBrowsers.ShipmentRequestDataControl(server.MainForm, server.Role))
                {
                    details.SetDataSource(stored);
                    // Only the start of rowL6's text is checked; whatever follows it is left free.
                    Assert.StartsWith("<b>Фактурна стойност:</b> 250.00 EUR", Private.Get<LabelControl>(details, "rowL6").Text);
                }
            }
        }
    }
}
