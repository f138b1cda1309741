using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using norrevik.Shipments;
using norrevik.Shipments.ShipmentEditors;
using Xunit;

namespace tests
{
    /// <summary>
    /// norrevik's cross-dock terminal: a new terminal shipment is made from the template that
    /// the terminal's role profile names; a course's customs declaration shows its customs office code.
    /// </summary>
    public class NorrevikTerminalTests
    {
        [Fact]
        public void NewTerminalShipmentComesFromTheTemplateOfTheTerminalProfile()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new BrirenexConfig { BrandedServices = new List<BrandedService>() });
                server.Store.Save(new FileLookup { Name = "INCOTERMS", Language = "", Items = new List<FileLookupItem>() });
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
                    shown = ((ShipmentCrudProcessor)typeof(ShipmentEditorForm).GetField("context", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Governor;
                    f.DialogResult = DialogResult.Cancel;
                });

                using (var form = new ShipmentEditor2Form(server.MainForm, server.Role, terminal))
                {
                    form.CreateNewShipment();
                    form.ShowDialog();
                }
                editor.Stop();

                Assert.Empty(server.Errors);
                Assert.NotNull(shown);
                Assert.Equal(0, shown.ShipmentId);
                Assert.Equal("0001-Road|^0105-Destination-BGRO|^", shown.Main.ShipmentIndex);
                Assert.Equal("RO", shown.Up.CountryCode);
            }
        }

        [Fact]
        public void CourseSadEditorShowsTheCustomsOfficeCodeTheCourseHolds()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new RoadCourseContainer { CourseId = 201, CarrierName = "Карго Транс ЕООД", CmCaCode = "BG001000", CmNumber = "26BG0010" });
                string shown = "";
                using (var form = new norrevik.Customs.SadCourseEditor(server.MainForm, server.Role, new List<SadShipmentDTO>(), 201, new CdRoleConfigItem { CdWarehouseId = 1 }))
                using (var timer = new Timer { Interval = 100, Enabled = true })
                {
                    var code = (Control)typeof(norrevik.Customs.SadCourseEditor).GetField("cmCaCodeEdit", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    var until = System.DateTime.Now.AddSeconds(20);
                    timer.Tick += (s, e) =>
                    {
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
