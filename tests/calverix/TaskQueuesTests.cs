/*
 * Drives the WMS queue manager and the warehouse template controls against a StandInServer. Their
 * private bar items are pressed through Button and Field, and their dialogs are answered with
 * Dialogs. The queue tests seed containers and read wmsTaskQueuesBindingSource after each click.
 * The template tests either let a control read its templates from the store or hand it one through
 * SetWarehoseConfigTemplate. A failing server call is produced by disposing the server before the
 * click and is expected to show up in server.Errors.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using calverix.QuataZa.Inserts.WMS;
using calverix.QuataZa.Inserts.WMS.Editors;
using calverix.QuataZa.Inserts.WMS.UserControls;
using Xunit;

namespace tests
{
    /// <summary>
    /// calverix's WMS task queues: a deactivated queue comes back inactive; a deleted queue leaves
    /// the active list and stands in the deleted one. Its config templates: a renamed template can be deleted; a template
    /// without roles shows no role's permissions; a template that the server did not store, because the call failed, is
    /// not added to the configuration; a movement report template is opened for editing as a report layout.
    /// </summary>
    public class CalverixTaskQueuesTests
    {
        [Fact]
        public void DeactivatedQueueComesBackInactive()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var panel = new WmsTaskQueueManager())
            {
                server.Store.Save(new WmsTaskQueueContainer { WmsTaskQueueId = 1, QueueType = WmsTaskQueueTypes.user, IsActive = true });
                panel.Exec(host, server.MainForm, server.Role);
                var queues = (BindingSource)typeof(WmsTaskQueueManager).GetField("wmsTaskQueuesBindingSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel);
                // The queue is read as active after Exec and before the click, so the false
                // checked later comes from the deactivation.
                Assert.True(queues.Cast<WmsTaskQueueContainer>().Single().IsActive);

                Button(panel, "btnDeactivateQueue").PerformClick();

                Assert.Empty(server.Errors);
                Assert.False(queues.Cast<WmsTaskQueueContainer>().Single().IsActive);
            }
        }

        [Fact]
        public void DeletedQueueMovesToTheDeletedFilter()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var panel = new WmsTaskQueueManager())
            {
                server.Store.Save(new WmsTaskQueueContainer { WmsTaskQueueId = 1, EmployeeName = "Приемане", QueueType = WmsTaskQueueTypes.user, IsActive = true });
                server.Store.Save(new WmsTaskQueueContainer { WmsTaskQueueId = 2, EmployeeName = "Изписване", QueueType = WmsTaskQueueTypes.user, IsActive = false });
                panel.Exec(host, server.MainForm, server.Role);
                var queues = (BindingSource)typeof(WmsTaskQueueManager).GetField("wmsTaskQueuesBindingSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel);
                // Selects the second container, the inactive Изписване, as the queue that the
                // delete acts on.
                queues.Position = 1;

                Button(panel, "btnDeleteQueue").PerformClick();
                // The names are copied into a list here, because the filter click below refills
                // the same binding source.
                var active = queues.Cast<WmsTaskQueueContainer>().Select(q => q.EmployeeName).ToList();
                // Switches to the second filter, where the deleted queue must now stand alone.
                Button(panel, "btnFilter2").PerformClick();

                Assert.Empty(server.Errors);
                Assert.Equal(new[] { "Приемане" }, active);
                Assert.Equal(new[] { "Изписване" }, queues.Cast<WmsTaskQueueContainer>().Select(q => q.EmployeeName));
            }
        }

        [Fact]
        public void TemplateNotStoredByTheServerIsNotAdded()
        {
            var template = new WarehoseConfigTemplate { TemplateName = "Централен склад", Config = new WmsWarehouseConfig { WarehouseId = 1 } };
            // Not held in a using block, because the server is disposed by hand partway through
            // the test; server.Errors is still read afterwards.
            var server = new StandInServer();
            using (var panel = new WarehouseTemplateConfigControl(server.MainForm, server.Role))
            {
                // Gives the panel a template whose config has no catalog items yet, so an empty
                // list after the click means nothing was added.
                panel.SetWarehoseConfigTemplate(template);
                // The server is gone, so the create call throws as on a network failure.
                server.Dispose();
                Dialogs.OnShown<calverix.QuataZa.Editors.TemplateEditorForm>(editor =>
                {
                    Field<TextBox>(editor, "nameEdit").Text = "Складова разписка";
                    editor.DialogResult = DialogResult.OK;
                });

                // The click opens the editor, whose handler names the template and confirms; the
                // create call then fails against the disposed server.
                Field<DevExpress.XtraBars.BarItem>(panel, "btnAddNewDeliveryStockReceiptTemplate").PerformClick();

                Assert.NotEmpty(server.Errors);
                // The failure is recorded and the config's template list stays empty.
                Assert.Empty(template.Config.Templates);
            }
        }

        [Fact]
        public void RenamedTemplateCanBeDeleted()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var panel = new WarehouseConfigTemplateControl())
            {
                server.Store.Save(new WarehoseConfigTemplate { TemplateName = "Стандартен", Config = new WmsWarehouseConfig { WarehouseId = 1 } });
                server.Store.Save(new WarehoseConfigTemplate { TemplateName = "Палетен", Config = new WmsWarehouseConfig { WarehouseId = 2 } });
                panel.Exec(host, server.MainForm, server.Role);
                Dialogs.OnShown<WarehoseConfigTemplateEditorForm>(editor =>
                {
                    Field<TextBox>(editor, "nameEdit").Text = "Основен";
                    editor.DialogResult = DialogResult.OK;
                });
                // Renames the current template, Стандартен, to the name set in the editor handler
                // registered just above.
                Field<DevExpress.XtraBars.BarItem>(panel, "btnRenameTemplate").PerformClick();

                // Answers the delete prompt with Yes and returns its captions. The renamed
                // template is the one removed, leaving only Палетен.
                var prompts = Dialogs.Answer(() => Field<DevExpress.XtraBars.BarItem>(panel, "btnDeleteCurrentTemplate").PerformClick(), DialogResult.Yes);

                Assert.Empty(server.Errors);
                Assert.Equal(new[] { "Изтриване на шаблон" }, prompts);
                Assert.Equal(new[] { "Палетен" }, Field<BindingSource>(panel, "warehoseConfigTemplateBindingSource").Cast<WarehoseConfigTemplate>().Select(t => t.TemplateName));
            }
        }

        [Fact]
        public void TemplateWithoutRolesShowsNoPermissions()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var panel = new WarehouseConfigTemplateControl())
            {
                // The first template carries one role template and the second carries none. After
                // Exec the first is shown, so its single role config is bound.
                server.Store.Save(new WarehoseConfigTemplate { TemplateName = "Стандартен", Config = new WmsWarehouseConfig { WarehouseId = 1 },
                    RoleTemplates = new System.Collections.Generic.List<WarehoseConfigRoleTemplate> { new WarehoseConfigRoleTemplate { RoleTitle = "Manager", RoleText = "Мениджъри", Config = new WmsWarehouseRoleConfig() } } });
                server.Store.Save(new WarehoseConfigTemplate { TemplateName = "Празен", Config = new WmsWarehouseConfig { WarehouseId = 2 },
                    RoleTemplates = new System.Collections.Generic.List<WarehoseConfigRoleTemplate>() });
                panel.Exec(host, server.MainForm, server.Role);
                var roles = Field<WarehouseTemplateRoleConfigControl>(panel, "warehouseTemplateRoleConfigControl");
                var permissions = Field<BindingSource>(roles, "wmsWarehouseRoleConfigBindingSource");
                Assert.Single(permissions.Cast<WmsWarehouseRoleConfig>());

                // Choosing the second template by name through the bar editor must clear the role
                // permissions instead of keeping the first template's.
                Field<DevExpress.XtraBars.BarEditItem>(panel, "templateEdit").EditValue = "Празен";

                Assert.Empty(server.Errors);
                Assert.Empty(permissions.Cast<WmsWarehouseRoleConfig>());
            }
        }

        [Fact]
        public void MovementReportTemplateIsLoadedForEditing()
        {
            // The single catalog item is of the movement report type, which sends the edit handler
            // down the report layout path.
            var template = new WarehoseConfigTemplate { TemplateName = "Централен склад", Config = new WmsWarehouseConfig { WarehouseId = 1,
                Templates = new System.Collections.Generic.List<TemplateCatalogItem> { new TemplateCatalogItem { Name = "Движение", TemplateType = TemplateCatalogItemTypes.TP_XtraReport_MovementReport, TemplateUri = "wms/movement.repx" } } } };
            using (var server = new StandInServer())
            using (var panel = new WarehouseTemplateConfigControl(server.MainForm, server.Role))
            {
                panel.SetWarehoseConfigTemplate(template);
                // Captures console output around the handler call, because the test recognises the
                // service call by the text written to the console.
                var calls = new System.IO.StringWriter();
                var console = System.Console.Out;
                System.Console.SetOut(calls);
                // The stand-in holds no report layout, so the designer itself can't open; the layout is asked for.
                typeof(WarehouseTemplateConfigControl).GetMethod("btnEditTemplate_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(panel, new object[] { null, System.EventArgs.Empty });
                // Restores the earlier writer right after the call so that later output is not
                // captured into this test's writer.
                System.Console.SetOut(console);

                // The captured text must name the report template load call.
                Assert.Contains("COM_TemplateControl TC_LoadXtraReportTemplate", calls.ToString());
            }
        }

        /// <summary>
        /// Reads a private instance field declared on the runtime type and casts it to T. An
        /// unknown name leaves GetField with null, so GetValue then throws NullReferenceException.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Reads a bar item field declared on WmsTaskQueueManager itself.
        /// </summary>
        private static DevExpress.XtraBars.BarItem Button(WmsTaskQueueManager panel, string name)
        {
            return (DevExpress.XtraBars.BarItem)typeof(WmsTaskQueueManager).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel);
        }
    }
}
