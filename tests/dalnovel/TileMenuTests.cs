/*
 * Puts an ApplicationMenuControl on a plain form and drives its module tiles with raised mouse
 * events. The menu is given a transparent IMainForm proxy from Shell, which forwards every call to
 * StandInServer's main form except GetModuleStarterService, answered with a Starter that only
 * records module names. A tile's double click therefore shows up in Starter.Started instead of
 * opening a module, and the binding source's Current shows which tile a click focused.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.ApplicationMenu;
using Xunit;

namespace tests
{
    /// <summary>
    /// The module tile menu: a click on a tile focuses it, and its double click starts that tile's module.
    /// </summary>
    public class TileMenuTests
    {
        /// <summary>
        /// Records the ModuleName of each StartModule call, in call order.
        /// </summary>
        private class Starter : IModuleStarterService
        {
            public readonly List<string> Started = new List<string>();

            public void StartModule(UserModuleStatupInfo StartupInfo)
            {
                Started.Add(StartupInfo.ModuleName);
            }
        }

        /// <summary>The test's main form, which also answers the program's module starter.</summary>
        private class Shell : RealProxy
        {
            private readonly IMainForm inner;
            private readonly IModuleStarterService starter;

            public Shell(IMainForm inner, IModuleStarterService starter) : base(typeof(IMainForm))
            {
                this.inner = inner;
                this.starter = starter;
            }

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                // The intercepted call is matched by method name alone; any other call is invoked
                // on the inner main form with the same arguments, and its return value is passed
                // back.
                object result = call.MethodName == "GetModuleStarterService" ? starter : ((MethodInfo)call.MethodBase).Invoke(inner, call.Args);
                // The ReturnMessage carries only the return value, with no out arguments, plus the
                // caller's call context.
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
        }

        /// <summary>
        /// Calls a protected Control method such as OnMouseDown by name, passing one event-args
        /// object, the way the control itself would on real input.
        /// </summary>
        private static void Raise(Control control, string method, object args)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new[] { args });
        }

        [Fact]
        public void ClickedTileIsFocusedAndItsDoubleClickStartsItsModule()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new StartupUserConfiguration
                {
                    StatupInfo = new List<UserModuleStatupInfo>
                    {
                        new UserModuleStatupInfo { RoleKey = "test", ModuleType = ModuleTypes.CarrierDocument_Manager, ModuleName = "Превозни документи" },
                        new UserModuleStatupInfo { RoleKey = "test", ModuleType = ModuleTypes.Crm_Manager, ModuleName = "CRM" },
                        new UserModuleStatupInfo { RoleKey = "test", ModuleType = ModuleTypes.Wms_Manager, ModuleName = "Склад" }
                    }
                });
                var starter = new Starter();
                using (var form = new Form())
                using (var menu = new ApplicationMenuControl((IMainForm)new Shell(server.MainForm, starter).GetTransparentProxy(), server.Role) { Dock = DockStyle.Fill })
                {
                    form.Controls.Add(menu);
                    form.Show();
                    menu.ShowApplicationMenuControl();
                    var grid = (DevExpress.XtraGrid.GridControl)typeof(ApplicationMenuControl).GetField("userModulesGrid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(menu);
                    var source = (BindingSource)typeof(ApplicationMenuControl).GetField("userModulesBindingSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(menu);
                    // The tiles sit in a single FlowLayoutPanel inside the grid; the wait ends
                    // once it holds all three saved modules.
                    server.WaitFor(() => grid.Controls.OfType<FlowLayoutPanel>().SingleOrDefault()?.Controls.Count == 3);
                    var tiles = grid.Controls.OfType<FlowLayoutPanel>().Single().Controls;

                    // A left press with one click, at 5,5 inside the third tile.
                    Raise(tiles[2], "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                    // Read right after the press: the press alone must make the third module,
                    // "Склад", the binding source's current item.
                    var focused = ((UserModuleStatupInfo)source.Current).ModuleName;
                    Raise(tiles[1], "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                    // Pressing the second tile and then double-clicking it must start that module
                    // alone; Starter.Started holding only "CRM" also shows that the earlier press
                    // on the third tile started nothing.
                    Raise(tiles[1], "OnDoubleClick", System.EventArgs.Empty);

                    Assert.Empty(server.Errors);
                    Assert.Equal("Склад", focused);
                    Assert.Equal(new[] { "CRM" }, starter.Started);
                }
            }
        }
    }
}
