/*
 * Lets a role's shipment-request permissions be viewed and edited per module. A lookup lists the
 * modules, and a single-record vertical grid shows each permission as a check box bound to the
 * loaded config object. Exec stores the main form and role, which every later call reads, docks
 * the control into its parent, fills the lookup and selects its first item, then loads that
 * module's config. All eight check boxes share one CheckedChanged handler, which commits the grid
 * edit into the bound object and saves the whole config at once.
 */
using System;
using System.Windows.Forms;
using welnerio;
using enolasoapclient.AldedorSvc;
using welnerio.Utils;
using DevExpress.XtraBars;


namespace calverix.QuataZa.Inserts.CRM
{
    public partial class ShipmentRequestRoleConf : DevExpress.XtraEditors.XtraUserControl, IQuataZaInsert
    {
        /// <summary>
        /// Stay null until Exec runs, and the service calls below dereference them, so Exec must
        /// come first.
        /// </summary>
        IMainForm mainForm;
        RoleContainer role;
        ShipmentRequestRoleConfig roleConfig;

        public ShipmentRequestRoleConf()
        {
            InitializeComponent();
        }

        void TryRefillBrirenexModulesInfo()
        {
            try
            {
                using (var svcClient = new IenolasvcClient())
                {
                    // The Read command asks the server for the module list under this role's key.
                    var response = svcClient.BRIRENEX_ModuleControl(new BRIRENEX_ModuleControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ModuleControlCommandTypes.Read


                });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (SpeditorsListBrowser.SpeditorsListBrowser) - сървъра не върна резултат (1)"), true);
                        return;
                    }

                    // A positive count from LogAldedorResponse means the server reported errors, and
                    // the items are then not used.
                    if (mainForm.GetLogger().LogAldedorResponse("Промяна на основната роля", response.Log, true) > 0)
                        return;

                    if (response.Items == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (SpeditorsListBrowser.SpeditorsListBrowser) - сървъра не върна резултат (2)"), true);
                        return;
                    }

                    // An empty list returns before binding, so the lookup stays empty,
                    // TryLoadConfig finds no module and no config is loaded.
                    if (response.Items.Count == 0)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (SpeditorsListBrowser.SpeditorsListBrowser) - сървъра не върна резултат (3)"), true);
                        return;
                    }

                    brirenexModulesBindingSource.DataSource = response.Items;
                    // Selecting the first item here is what TryLoadConfig reads next to pick which
                    // module's config to load.
                    brirenexModuleEdit.EditValue = response.Items[0];
                }
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (SpeditorsListBrowser.SpeditorsListBrowser) - {0}", exc.ToString()), true);
                return;
            }
        }

        void TryLoadConfig()
        {
            try
            {
                // The role's configuration of the module chosen in the lookup.
                var module = brirenexModuleEdit.EditValue as BrirenexModuleContainer;
                if (module == null)
                    return;
                // A failed load leaves nothing bound, so no change is saved into the previous
                // module's configuration.
                roleConfig = null;
                configBindingSource.DataSource = typeof(ShipmentRequestRoleConfig);
                roleConfig = new welnerio.Services.MdoService(mainForm, role).LoadShipmentRequestRoleConfig(module.BrirenexModuleId);
                configBindingSource.DataSource = roleConfig;
            }
            catch (welnerio.Services.ServiceException)
            {
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException("ShipmentRequestRoleConf.TryLoadConfig", exc, true);
            }
        }

        void TrySaveConfig()
        {
            try
            {
                // Sends the whole roleConfig object rather than the changed field. The grid writes
                // into this same instance through configBindingSource, so it already holds every
                // current check box value.
                new MdoUtils(mainForm, role).SaveMdo(roleConfig);
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException("Вътрешна грешка при запис на конфигурацията (ShipmentRequestRoleConf.TrySaveConfig)", exc, true);
            }
        }

        // IQuataZaInsert
        public void Exec(Object Parent, IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role)
        {
            this.mainForm = MainForm;
            this.role = Role;

            this.Parent = (Control)Parent;
            this.Dock = DockStyle.Fill;
            this.BringToFront();

            TryRefillBrirenexModulesInfo();
            TryLoadConfig();
        }

        public void Shutdown()
        {
            // Disposing runs the designer's Dispose, which also disposes the components container.
            Dispose();
        }

        private void CanCancelEdit_CheckedChanged(object sender, EventArgs e)
        {
            // CloseEditor and then UpdateFocusedRecord push the clicked check box's new value into
            // roleConfig. Without them the save would send the value from before the click.
            vGridControl1.CloseEditor();
            vGridControl1.UpdateFocusedRecord();
            TrySaveConfig();
        }
    }
}
