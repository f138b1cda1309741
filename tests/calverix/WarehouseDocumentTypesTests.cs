using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using calverix.QuataZa.Inserts.WMS;
using calverix.QuataZa.Inserts.WMS.Editors;
using Xunit;

namespace tests
{
    /// <summary>
    /// calverix's WMS document types: a delivery-order type added in its editor is saved and listed.
    /// </summary>
    public class CalverixWarehouseDocumentTypesTests
    {
        [Fact]
        public void ANewDeliveryOrderTypeIsSavedAndListed()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var panel = new WarehouseDocumentTypesControl())
            {
                // Exec must run before the add button is clicked, since it binds the panel to the
                // server through the main form and role.
                panel.Exec(host, server.MainForm, server.Role);
                Dialogs.OnShown<WmsDoTypeEditorForm>(form =>
                {
                    // The editor's private item is the object that gets saved, so its fields are
                    // set directly instead of through the editor's inputs.
                    var type = (DeliveryOrderDocumentTypeContainer)typeof(WmsDoTypeEditorForm).GetField("item", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    type.Code = "DOIMP";
                    type.Name = "Внос";
                    form.DialogResult = DialogResult.OK;
                });

                ((DevExpress.XtraBars.BarItem)typeof(WarehouseDocumentTypesControl).GetField("btnAddDo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel)).PerformClick();

                // Errors gathers everything the logger recorded, including responses whose error
                // count was above zero.
                Assert.Empty(server.Errors);
                var listed = (BindingSource)typeof(WarehouseDocumentTypesControl).GetField("doTypesBindingSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel);
                // The list is read back from the panel's binding source, so it shows what the
                // panel reloaded after the save.
                Assert.Contains("DOIMP", listed.Cast<DeliveryOrderDocumentTypeContainer>().Select(t => t.Code));
            }
        }

        [Fact]
        public void NewTypeCarriesTheLinkTextsTheStoredTypesHold()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var panel = new WarehouseDocumentTypesControl())
            {
                // Only a by-warehouse type holds the link texts here, and the new delivery-order
                // type is expected to take the same two texts.
                server.Store.Save(new DeliveryDocumentDocumentTypeByWarehouseContainer { WarehouseId = 1, DocumentTypeCode = "DD", EditCommand = "редактиране", DeleteCommand = "изтриване" });
                panel.Exec(host, server.MainForm, server.Role);
                Dialogs.OnShown<WmsDoTypeEditorForm>(form =>
                {
                    var type = (DeliveryOrderDocumentTypeContainer)typeof(WmsDoTypeEditorForm).GetField("item", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    type.Code = "DOIMP";
                    // No name is set, unlike the first test, so the save is expected to succeed
                    // with only a code.
                    form.DialogResult = DialogResult.OK;
                });

                ((DevExpress.XtraBars.BarItem)typeof(WarehouseDocumentTypesControl).GetField("btnAddDo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel)).PerformClick();

                Assert.Empty(server.Errors);
                var listed = (BindingSource)typeof(WarehouseDocumentTypesControl).GetField("doTypesBindingSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel);
                // Each listed type is joined as code, edit text and delete text, and exactly one
                // type is expected.
                Assert.Equal(new[] { "DOIMP редактиране изтриване" }, listed.Cast<DeliveryOrderDocumentTypeContainer>().Select(t => t.Code + " " + t.EditCommand + " " + t.DeleteCommand));
            }
        }
    }
}
