/*
 * Runs the new 3PL customer wizard twice through its private page steps, choosing the same three
 * roles in a different order each time. It then opens the warehouses configuration panel and reads
 * the role templates it lists for each new warehouse. The two wizards run one after the other on
 * the same server, so the second customer's write must leave the first customer's roles as they
 * were.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using calverix.Editors;
using calverix.QuataZa.Inserts.WMS;
using calverix.QuataZa.Inserts.WMS.UserControls;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// Each new 3PL customer made by the wizard one after the other is listed with the roles chosen for it.
    /// </summary>
    public class EnolasvcNew3PLCustomerRolesTests
    {
        /// <summary>
        /// Reads a private instance field by name through reflection; used for the wizard's and the
        /// panel's controls, flags and binding sources.
        /// </summary>
        private static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Invokes a private instance method. With no arguments it passes null, which Invoke
        /// accepts for a parameterless method.
        /// </summary>
        private static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args.Length == 0 ? null : args);
        }

        [Fact]
        public void EachNewCustomerIsListedWithItsOwnRoles()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var panel = new WarehouseConfigurationControl())
            {
                server.Store.Save(new WarehouseContainer { WarehouseId = 1, Name = "Централен склад" });
                server.Store.Save(new RoleContainer { RoleId = 1, Key = "ADMIN", Name = "Администратор" });
                server.Store.Save(new RoleContainer { RoleId = 2, Key = "OPER", Name = "Оператор" });
                server.Store.Save(new RoleContainer { RoleId = 3, Key = "STOCK", Name = "Складодържател" });
                server.Store.Save(new WarehoseConfigTemplate { TemplateName = "Централен склад", Config = new WmsWarehouseConfig { WarehouseId = 1, WarehouseName = "Централен склад" },
                    RoleTemplates = new List<WarehoseConfigRoleTemplate> { new WarehoseConfigRoleTemplate { RoleKey = "ADMIN", RoleText = "Администратор", RoleTitle = "Администратор",
                        Config = new WmsWarehouseRoleConfig { RoleKey = "ADMIN", RoleName = "Администратор", WarehouseId = 1, InventoryEnabled = true } } } });
                foreach (var customer in new[] { new { Id = 3, Name = "Бета Логистик АД", Roles = new[] { 1, 3, 2 } }, new { Id = 4, Name = "Гама Трейд ООД", Roles = new[] { 2, 1, 3 } } })
                {
                    using (var wizard = new AddNew3PLCustomerWizardForm(server.MainForm, server.Role))
                    {
                        // The wizard's parameter container is filled in directly instead of going
                        // through the first pages' input.
                        var parameters = (AddNew3PLCustomerWizardContainer)Field(wizard, "customerParams");
                        parameters.CustomerId = customer.Id;
                        parameters.CustomerName = customer.Name;
                        // The role list is refilled from the stored roles before the editors are
                        // set, so the role ids chosen next are values the editors can hold. The
                        // order is roleManagerEdit, roleMrpEdit, then roleOperatorsEdit.
                        Call(wizard, "RefillRolesList");
                        ((DevExpress.XtraEditors.BaseEdit)Field(wizard, "roleManagerEdit")).EditValue = customer.Roles[0];
                        ((DevExpress.XtraEditors.BaseEdit)Field(wizard, "roleMrpEdit")).EditValue = customer.Roles[1];
                        ((DevExpress.XtraEditors.BaseEdit)Field(wizard, "roleOperatorsEdit")).EditValue = customer.Roles[2];
                        // Each page step must return true for the wizard to advance. The
                        // configuration templates are refilled and the form is shown before the
                        // page 4 step and the creation call.
                        Assert.True((bool)Call(wizard, "LeavePage3"));
                        Call(wizard, "RefillWarehoseConfigTemplates");
                        wizard.Show();
                        Assert.True((bool)Call(wizard, "LeavePage4"));
                        Call(wizard, "CreateNewCustomer");
                        Assert.True((bool)Field(wizard, "isFinished"));
                    }
                }
                // The panel is opened only after both customers exist, so its warehouse list holds
                // the stored warehouse at position 0 and the two new ones after it.
                panel.Exec(host, server.MainForm, server.Role);
                var warehouses = (BindingSource)Field(panel, "warehousesBindingSource");
                var roles = (BindingSource)Field(Field(panel, "warehouseRoleConfigControl"), "warehoseConfigRoleTemplateBindingSource");
                var listed = new List<string[]>();
                foreach (var position in new[] { 1, 2 })
                {
                    warehouses.Position = position;
                    // The details are refilled by a timer tick handler. Calling it directly after
                    // moving Position reloads that warehouse's role templates at once, with null
                    // and EventArgs.Empty as sender and arguments.
                    Call(panel, "refillDetails_Tick", null, System.EventArgs.Empty);
                    listed.Add(roles.Cast<WarehoseConfigRoleTemplate>().Select(r => r.RoleText + "/" + r.RoleKey + "/" + r.Config.RoleName + "/" + r.Config.InventoryEnabled).ToArray());
                }

                Assert.Empty(server.Errors);
                Assert.Equal(new[] { "Бета Логистик АД", "Гама Трейд ООД" }, warehouses.Cast<WarehouseContainer>().Skip(1).Select(w => w.Name));
                // Roles are listed in the order they were chosen, not by id. Customer 3 chose 1,
                // 3, 2 and lists ADMIN, STOCK, OPER. Customer 4 chose 2, 1, 3 and lists OPER,
                // ADMIN, STOCK.
                Assert.Equal(new[] { "Администратор/ADMIN/Администратор/True", "Складодържател/STOCK/Складодържател/True", "Оператор/OPER/Оператор/True" }, listed[0]);
                Assert.Equal(new[] { "Оператор/OPER/Оператор/True", "Администратор/ADMIN/Администратор/True", "Складодържател/STOCK/Складодържател/True" }, listed[1]);
            }
        }
    }
}
