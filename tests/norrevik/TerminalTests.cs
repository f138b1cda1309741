/*
 * Exercises terminal editors against a StandInServer store. The editors covered are: the
 * new-shipment editor, which starts from the template named by the terminal profile; the vehicle
 * and course customs declaration editors; a vehicle's documents list; and a vehicle's finances
 * after the chosen terminal changes. Modal dialogs are answered either by Dialogs.OnShown
 * callbacks, which read private state and cancel, or by WinForms timers, which poll inside the
 * dialog's message loop. Private handlers are called through reflection with null sender and args.
 * Each test asserts that the server recorded no errors.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using norrevik.CD;
using norrevik.CD.ExternalTransport.DetailInfo;
using norrevik.Shipments;
using norrevik.Shipments.ShipmentEditors;
using Xunit;

namespace tests
{
    /// <summary>
    /// norrevik's cross-dock terminal: a new terminal shipment is made from the template that
    /// the terminal's role profile names; a course's customs declaration shows its customs office code;
    /// a vehicle's customs declaration lists the vehicle's shipments again after one of them is edited;
    /// a file attached from a vehicle's documents is listed there; a vehicle's new income follows the terminal
    /// profile chosen since its details were first shown.
    /// </summary>
    public class NorrevikTerminalTests
    {
        [Fact]
        public void NewTerminalShipmentComesFromTheTemplateOfTheTerminalProfile()
        {
            using (var server = new StandInServer())
            {
                // The stored config and the INCOTERMS lookup are the settings the shipment editor
                // reads as it opens.
                server.Store.Save(new BrirenexConfig { BrandedServices = new List<BrandedService>() });
                server.Store.Save(new FileLookup { Name = "INCOTERMS", Language = "", Items = new List<FileLookupItem>() });
                // Template 3 holds the shipment index and the loading and unloading countries that
                // the new shipment is expected to copy.
                server.Store.Save(new ShipmentTemplate { Id = 3, Governor = new Governor { Main = new Main { ShipmentIndex = "0001-Road|^0105-Destination-BGRO|^" }, Lp = new Lp { CountryCode = "BG" }, Up = new Up { CountryCode = "RO" } } });
                var terminal = new CdRoleConfigItem
                {
                    CdWarehouseId = 1,
                    CdWarehouseName = "Терминал София",
                    CdBrirenexRoleProfile = new CdBrirenexRoleProfile { CompanyId = 1, ShipmentDestinations = new List<ShipmentDestination> { new ShipmentDestination { TemplateId = 3, Name = "България - Румъния" } } }
                };
                Sg shown = null;
                var editor = Dialogs.OnShown<ShipmentEditorForm>(f =>
                {
                    // Reads the shipment being edited from the editor's private context, then
                    // cancels so nothing is saved.
                    shown = ((ShipmentCrudProcessor)typeof(ShipmentEditorForm).GetField("context", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Governor;
                    f.DialogResult = DialogResult.Cancel;
                });

                using (var form = new ShipmentEditor2Form(server.MainForm, server.Role, terminal))
                {
                    // Is called before ShowDialog, so the shipment editor opens as soon as the
                    // form is shown.
                    form.CreateNewShipment();
                    form.ShowDialog();
                }
                editor.Stop();

                Assert.Empty(server.Errors);
                Assert.NotNull(shown);
                // A ShipmentId of 0 means the shipment came from the template and has not been
                // saved.
                Assert.Equal(0, shown.ShipmentId);
                Assert.Equal("0001-Road|^0105-Destination-BGRO|^", shown.Main.ShipmentIndex);
                Assert.Equal("RO", shown.Up.CountryCode);
            }
        }

        [Fact]
        public void VehicleSadEditorListsTheVehiclesShipmentsAgainAfterOneIsEdited()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new BrirenexConfig { BrandedServices = new List<BrandedService>() });
                server.Store.Save(new FileLookup { Name = "INCOTERMS", Language = "", Items = new List<FileLookupItem>() });
                server.Store.Save(new ExternalTransportDTO { ExternalTransportId = 501, CDWarehouseId = 1 });
                server.Store.Save(new ExternalTransportDTO { ExternalTransportId = 502, CDWarehouseId = 1 });
                // These are the declaration rows of both shipments. 102 must not show up in
                // vehicle 501's list.
                server.Store.Save(new SadShipmentDTO { ShipmentId = 101, CustomerName = "Алфа ООД" });
                server.Store.Save(new SadShipmentDTO { ShipmentId = 102, CustomerName = "Бета АД" });
                server.Store.Save(new ShipmentTemplate { Id = 1, Governor = new Governor { Main = new Main { ShipmentIndex = "" } } });
                // Shipment 101 is stored fully enough for its editor to open when the edit button
                // is pressed.
                server.Store.Save(new Sg { ShipmentId = 101, TemplateId = 1, Main = new Main { ShipmentIndex = "", CustomerName = "Алфа ООД" }, Lp = new Lp { CountryCode = "BG" }, Up = new Up { CountryCode = "DE" },
                    Memo = new Memo(), Ref = new Ref { References = new List<SpRef>() }, Fin = new Fin(), Customs = new SgCustoms(), Usr = new Usr(), Tugs = new SpTugs { Items = new List<SpTug>() } });
                // Shipment 101 is on vehicle 501, shipment 102 on vehicle 502, as the vehicle editor adds them.
                new norrevik.CD.ExternalTransport.ExternalTransportManager(server.MainForm, server.Role, new CdRoleConfigItem { CdWarehouseId = 1 }, 501).AddShipment(101);
                new norrevik.CD.ExternalTransport.ExternalTransportManager(server.MainForm, server.Role, new CdRoleConfigItem { CdWarehouseId = 1 }, 502).AddShipment(102);
                // As CdRcvInsert opens the editor for vehicle 501.
                var shipments = new welnerio.Services.BrirenexService(server.MainForm, server.Role).SadShipmentsExtransSelect(new SadShipmentsExtransSelectReq { ObjectId = 501, SelectType = SadShipmentsExtransSelectTypes.byExtransId }).Shipments;
                int[] listed = null;
                // The user edits the first shipment and closes its editor; the list is reloaded.
                var shipmentEditor = Dialogs.OnShown<ShipmentEditorForm>(f => f.DialogResult = DialogResult.Cancel);
                var sadEditor = Dialogs.OnShown<norrevik.Customs.SadExtransEditor>(f =>
                {
                    // The edit handler works on the current shipment row, which is 101.
                    typeof(norrevik.Customs.SadExtransEditor).GetMethod("btnShipmentEdit_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, null });
                    // Read after the handler returns, so this holds the reloaded list.
                    listed = ((BindingSource)typeof(norrevik.Customs.SadExtransEditor).GetField("shipmentsBS", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Cast<SadShipmentDTO>().Select(s => s.ShipmentId).ToArray();
                    f.DialogResult = DialogResult.Cancel;
                });
                using (var form = new norrevik.Customs.SadExtransEditor(server.MainForm, server.Role, shipments, 501, new CdRoleConfigItem { CdWarehouseId = 1, CdBrirenexRoleProfile = new CdBrirenexRoleProfile { CompanyId = 1 } }))
                {
                    form.ShowDialog();
                }
                shipmentEditor.Stop();
                sadEditor.Stop();

                Assert.Empty(server.Errors);
                // Only 101 is expected, showing that the reload asks for vehicle 501's shipments
                // alone.
                Assert.Equal(new[] { 101 }, listed);
            }
        }

        [Fact]
        public void FileAttachedFromAVehiclesDocumentsIsListedThere()
        {
            // A random part in the name keeps runs from reusing the same temp file. The name is
            // later looked for among the document titles.
            string file = Path.Combine(Path.GetTempPath(), "cmr-502-" + Path.GetRandomFileName() + ".pdf");
            File.WriteAllBytes(file, new byte[] { 37, 80, 68, 70 });
            using (var server = new StandInServer())
            using (var host = new Form())
            {
                // An existing document gives the documents list a current row, which attaching
                // needs.
                server.Store.Save(new NDocDTO { NDocId = 5, Title = "Сканиран CMR 0005", Connectors = new List<Connector>() });
                // As CdExpInsert shows the details of a vehicle row.
                var bundle = new ExternalTransportDetailBundle(server.MainForm, server.Role) { Dock = DockStyle.Fill };
                host.Controls.Add(bundle);
                host.Show();
                // The profile is set before Rfl, the same order as when a vehicle row's details
                // are shown.
                bundle.ProfileChanged(new CdRoleConfigItem { CdWarehouseId = 1, CdBrirenexRoleProfile = new CdBrirenexRoleProfile { CompanyId = 1 } });
                bundle.Rfl(502);
                var documents = (ExternalTransportDocumentsControl)typeof(ExternalTransportDetailBundle).GetField("documentsControl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(bundle);
                var listed = (BindingSource)typeof(ExternalTransportDocumentsControl).GetField("ndocsBindingSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(documents);

                // With a document row current, the user attaches the file: types its name into the file dialog and opens it.
                Func<Control, IEnumerable<Control>> all = null;
                all = c => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(all(x)));
                // The attach handler blocks in the file dialog's modal loop. Ticks from this timer
                // run inside that loop and fill in the dialog.
                using (var fileDialog = new Timer { Interval = 100, Enabled = true })
                {
                    fileDialog.Tick += (s, e) =>
                    {
                        var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && f.GetType().Name == "DialogForm");
                        if (dialog == null) return;
                        // Stops before acting, so later ticks do not type into the dialog again.
                        fileDialog.Stop();
                        // Picks the editable combo box that is still empty and is not a directory
                        // combo, which is the file name box.
                        all(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown && !c.GetType().Name.Contains("Dir") && c.Text == "").Text = file;
                        all(dialog).OfType<Button>().First(b => b.Text == "Open").PerformClick();
                    };
                    typeof(ExternalTransportDocumentsControl).GetMethod("btnAttachExternalDocument_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(documents, new object[] { null, null });
                }
                // Is deleted only after the handler returns, so the attach call has already read
                // the file.
                File.Delete(file);

                Assert.Empty(server.Errors);
                Assert.Contains(Path.GetFileName(file), listed.Cast<NDocDTO>().Select(d => d.Title));
            }
        }

        [Fact]
        public void ExpeditionVehiclesNewIncomeTakesTheCurrencyOfTheTerminalChosenSince()
        {
            using (var server = new StandInServer())
            {
                // Builds a terminal config item whose profile differs only by the default currency
                // passed in. Terminal 1 uses BGN and terminal 2 uses EUR.
                Func<int, string, CdRoleConfigItem> terminal = (id, currency) => new CdRoleConfigItem { CdWarehouseId = id, CdWarehouseName = "Терминал " + id,
                    CdBrirenexRoleProfile = new CdBrirenexRoleProfile { CompanyId = 1, DefaultFinanceCenterId = 1, DefaultCurrencyCode = currency, IncomeOt = new IncomeOt { RowIndex = "0001-Road|^" } } };
                server.Store.Save(new CdRoleConfig { Items = new List<CdRoleConfigItem> { terminal(1, "BGN"), terminal(2, "EUR") } });
                server.Store.Save(new BrirenexConfig { BrandedServices = new List<BrandedService>() });
                server.Store.Save(new SubjectContainer { SubjectId = 1, Name = "Енола ООД", NormalizedName = "ЕНОЛА ООД" });
                server.Store.Save(new ExternalTransportDTO { ExternalTransportId = 501, TransportCdType = ExternalTransportCdTypes.Receiving });
                server.Store.Save(new ExternalTransportDTO { ExternalTransportId = 502, TransportCdType = ExternalTransportCdTypes.Expedition, CarrierName = "Бета Логистик АД" });
                foreach (var item in new[] { new CDItemDTO { ItemId = 501, ItemTypeId = 3 }, new CDItemDTO { ItemId = 502, ItemTypeId = 3 } })
                    server.Store.Save(item);
                using (var form = new CdManagerForm(server.MainForm, server.Role))
                {
                    form.Show();
                    server.WaitFor(() => TerminalReceivingListTests.Field<BindingSource>(form, "cdRcvInsert.cDItemsBS")?.Count > 0);
                    server.Errors.RemoveAll(e => e.Contains("LoadSettingsPermission"));
                    // The vehicle's details are shown on the expedition page of terminal 1, then the user chooses terminal 2.
                    TerminalReceivingListTests.Field<DevExpress.XtraBars.Ribbon.RibbonControl>(form, "ribbon").SelectedPage = TerminalReceivingListTests.Field<DevExpress.XtraBars.Ribbon.RibbonPage>(form, "ribbonPage3");
                    // Waits until the expedition details bundle exists, so it is built for
                    // terminal 1 before the switch.
                    server.WaitFor(() => TerminalReceivingListTests.Field<object>(form, "cdExpInsert.externalTransportDetailBundle") != null);
                    var profile = TerminalReceivingListTests.Field<DevExpress.XtraBars.BarEditItem>(form, "beProfile");
                    // Selects terminal 2 through the profile edit item, using the instance taken
                    // from the form's own config list.
                    profile.EditValue = TerminalReceivingListTests.Field<BindingSource>(form, "configBS").Cast<CdRoleConfigItem>().Single(t => t.CdWarehouseId == 2);
                    // The expedition list reloads for the new terminal before the new income is
                    // started.
                    server.WaitFor(() => TerminalReceivingListTests.Field<BindingSource>(form, "cdExpInsert.cDItemsBS")?.Count > 0);

                    string currency = null;
                    var editor = Dialogs.OnShown<norrevik.CD.ExternalTransport.DetailInfo.Editors.ExBrirovioFinancePositionEditorForm>(f =>
                    {
                        // Reads the currency of the obligation the editor opened with, then
                        // cancels.
                        currency = ((ObligationContainer)f.GetType().GetField("obligation", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).CurrencyCode;
                        f.DialogResult = DialogResult.Cancel;
                    });
                    var finances = TerminalReceivingListTests.Field<object>(form, "cdExpInsert.externalTransportDetailBundle.financesControl");
                    finances.GetType().GetMethod("btnNewIncome_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(finances, new object[] { null, null });
                    editor.Stop();

                    Assert.Empty(server.Errors);
                    // EUR is expected because it is terminal 2's currency: the bundle built under
                    // terminal 1 must use the profile chosen later.
                    Assert.Equal("EUR", currency);
                }
            }
        }

        [Fact]
        public void CourseSadEditorShowsTheCustomsOfficeCodeTheCourseHolds()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new RoadCourseContainer { CourseId = 201, CarrierName = "Карго Транс ЕООД", CmCaCode = "BG001000", CmNumber = "26BG0010" });
                string shown = "";
                // The course editor is given an empty shipment list and course 201, whose stored
                // CmCaCode is the value expected in the edit.
                using (var form = new norrevik.Customs.SadCourseEditor(server.MainForm, server.Role, new List<SadShipmentDTO>(), 201, new CdRoleConfigItem { CdWarehouseId = 1 }))
                using (var timer = new Timer { Interval = 100, Enabled = true })
                {
                    var code = (Control)typeof(norrevik.Customs.SadCourseEditor).GetField("cmCaCodeEdit", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    // Puts an upper limit on the wait, so the dialog is closed even if the code
                    // never appears and ShowDialog cannot hang.
                    var until = System.DateTime.Now.AddSeconds(20);
                    timer.Tick += (s, e) =>
                    {
                        // Keeps the last text read. If the limit passes first, the assert fails on
                        // the empty or partial text.
                        shown = code.Text;
                        if (shown.Length > 0 || System.DateTime.Now > until) form.DialogResult = DialogResult.Cancel;
                    };
                    form.ShowDialog();
                }

                Assert.Empty(server.Errors);
                Assert.Equal("BG001000", shown);
            }
        }
    }
}
