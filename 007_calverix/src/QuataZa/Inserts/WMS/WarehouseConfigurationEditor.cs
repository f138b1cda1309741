/*
 * Lets the user edit a warehouse configuration template in two tabs, one for the warehouse
 * settings and one for its role templates, and sends the whole template to the server on OK.
 * SetWarehouseConfigTemplate must be called before the dialog is shown, because Accept sends the
 * template field. Accept first calls PostData on both controls and then issues the save command.
 * It returns false when the server gives no response or the logged response is not zero, and
 * PlainDialog then keeps the dialog open.
 */
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio;
using calverix.Utils;
using calverix.QuataZa.Inserts.WMS.UserControls;

namespace calverix.QuataZa.Inserts.WMS
{
    /// <summary>
    /// Редакция на настройките на склад (шаблонът на склада и ролите му) в същите контроли, които
    /// WarehouseConfigurationControl показва само за четене. При OK шаблонът се записва.
    /// </summary>
    public class WarehouseConfigurationEditor : PlainDialog
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private WarehoseConfigTemplate template;
        private WarehouseTemplateConfigControl configControl;
        private WarehouseTemplateRoleConfigControl roleConfigControl;

        public WarehouseConfigurationEditor(IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
            Text = "Настройки на склада";
            Width = 1000;
            Height = 700;
            TabControl tabs = new TabControl { Dock = DockStyle.Fill };
            TabPage configPage = new TabPage("Склад");
            TabPage rolesPage = new TabPage("Роли");
            tabs.TabPages.Add(configPage);
            tabs.TabPages.Add(rolesPage);
            configControl = new WarehouseTemplateConfigControl(mainForm, role) { Parent = configPage, Dock = DockStyle.Fill };
            roleConfigControl = new WarehouseTemplateRoleConfigControl(mainForm, role) { Parent = rolesPage, Dock = DockStyle.Fill };
            configControl.SetReadOnly(false);
            roleConfigControl.SetReadOnly(false);
            Controls.Add(tabs);
            // Docked controls are laid out in reverse z-order, so bringing the Fill tab control to
            // the front makes it take only the space left after the inherited bottom button panel.
            tabs.BringToFront();
        }

        public void SetWarehouseConfigTemplate(WarehoseConfigTemplate Template)
        {
            template = Template;
            configControl.SetWarehoseConfigTemplate(template);
            // Template must not be null, since its RoleTemplates list is read here for the roles
            // tab.
            roleConfigControl.SetWarehoseConfigRoleTemplate(template.RoleTemplates);
        }

        protected override bool Accept()
        {
            // Both controls post their pending edits before the request is built, so the save
            // sends what is on screen.
            configControl.PostData();
            roleConfigControl.PostData();
            using (IenolasvcClient client = new IenolasvcClient())
            {
                WMS_WarehouseControlResponse response = client.WMS_WarehouseControl(new WMS_WarehouseControlRequest
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = WarehouseControlCommandTypes.CommandType_setWarehouseConfigTemplate,
                    WarehoseConfigTemplate = template
                });
                // Returning false leaves the dialog open, so the user can retry.
                if (response == null)
                {
                    mainForm.GetLogger().LogError("Вътрешна грешка (WarehouseConfigurationEditor.Accept) - сървъра не върна резултат (1)", true);
                    return false;
                }
                // Only a zero result from the logged response closes the dialog.
                return mainForm.GetLogger().LogAldedorResponse("Запис на настройките на склада", response.Log, true) == 0;
            }
        }
    }
}
