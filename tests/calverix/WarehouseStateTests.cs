using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using calverix.Editors;
using calverix.QuataZa.Inserts.WMS;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// The WMS warehouses page: a deleted warehouse is closed, so "show deleted" still lists it with its close date; a new
    /// 3PL customer made by the wizard is a warehouse of the list, named after the customer.
    /// </summary>
    public class CalverixWarehouseStateTests
    {
        /// <summary>
        /// Looks the field up on the owner's runtime type, so a field declared only in a base class
        /// is not found and GetValue is then called on null.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void DeletedWarehouseIsClosedAndListedAmongTheDeleted()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var panel = new WarehouseConfigurationControl())
            {
                server.Store.Save(new WarehouseContainer { WarehouseId = 1, Name = "Централен склад" });
                server.Store.Save(new WarehouseContainer { WarehouseId = 2, Name = "Север" });
                // Each warehouse gets its own config template keyed by its id, which the page uses
                // alongside the warehouse list.
                foreach (var id in new[] { 1, 2 })
                    server.Store.Save(new WarehoseConfigTemplate { TemplateName = "Склад " + id, Config = new WmsWarehouseConfig { WarehouseId = id } });
                panel.Exec(host, server.MainForm, server.Role);
                var warehouses = Field<BindingSource>(panel, "warehousesBindingSource");
                // Position 1 selects the second warehouse, so the delete acts on it and not on the
                // first.
                warehouses.Position = 1;
                // Yes confirms the delete prompt, and the warehouse is closed instead of removed.
                Dialogs.Answer(() => Field<DevExpress.XtraBars.BarItem>(panel, "btnDeleteWarehouse").PerformClick(), DialogResult.Yes);
                // Setting Down only marks the toggle; the refill click that follows is what
                // reloads the list with deleted warehouses included.
                Field<DevExpress.XtraBars.BarButtonItem>(panel, "btnShowDeleted").Down = true;
                Field<DevExpress.XtraBars.BarItem>(panel, "btnRefill").PerformClick();

                Assert.Empty(server.Errors);
                Assert.Equal(new[] { "Централен склад", "Север" }, warehouses.Cast<WarehouseContainer>().Select(w => w.Name));
                // Only the deleted warehouse has a close date.
                Assert.Equal(new[] { false, true }, warehouses.Cast<WarehouseContainer>().Select(w => w.CloseDate != null));
            }
        }

        [Fact]
        public void New3PLCustomerIsAWarehouseNamedAfterTheCustomer()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var panel = new WarehouseConfigurationControl())
            {
                server.Store.Save(new WarehouseContainer { WarehouseId = 1, Name = "Централен склад" });
                // The wizard is constructed but never shown, and its creation step is run directly
                // on the parameters set below.
                using (var wizard = new AddNew3PLCustomerWizardForm(server.MainForm, server.Role))
                {
                    var customer = Field<AddNew3PLCustomerWizardContainer>(wizard, "customerParams");
                    customer.OperatorId = 1;
                    customer.OperatorName = "Енола ООД";
                    customer.CustomerId = 4;
                    customer.CustomerName = "Гама Трейд ООД";
                    wizard.GetType().GetMethod("CreateNewCustomer", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(wizard, null);
                    // isFinished being true is the wizard's own sign that the creation step
                    // completed.
                    Assert.True(Field<bool>(wizard, "isFinished"));
                }
                // Exec runs after the wizard, so the list it loads already holds the new
                // customer's warehouse.
                panel.Exec(host, server.MainForm, server.Role);

                Assert.Empty(server.Errors);
                Assert.Equal(new[] { "Централен склад", "Гама Трейд ООД" }, Field<BindingSource>(panel, "warehousesBindingSource").Cast<WarehouseContainer>().Select(w => w.Name));
            }
        }
    }
}
