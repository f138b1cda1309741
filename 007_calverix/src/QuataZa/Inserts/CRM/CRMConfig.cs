using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using welnerio.Utils;

namespace calverix.QuataZa.Inserts.CRM
{
    /// <summary>
    /// Общите настройки на CRM за избрания модул (CrmManagerConfig, без роля). Вложка на навигатора на QuataZa:
    /// Exec зарежда модулите и настройките на първия; "Запис" записва настройките.
    /// </summary>
    public class CRMConfig : XtraUserControl, IQuataZaInsert
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private CrmManagerConfig config;
        private readonly LookUpEdit brirenexModuleEdit = new LookUpEdit { Dock = DockStyle.Fill };
        private readonly SimpleButton btnSave = new SimpleButton { Text = "Запис", Dock = DockStyle.Right };
        private readonly PropertyGrid configGrid = new PropertyGrid { Dock = DockStyle.Fill };

        public CRMConfig()
        {
            var top = new PanelControl { Dock = DockStyle.Top, Height = 26 };
            top.Controls.Add(brirenexModuleEdit);
            top.Controls.Add(btnSave);
            Controls.Add(configGrid);
            Controls.Add(top);
            brirenexModuleEdit.Properties.DisplayMember = "CompanyName";
            brirenexModuleEdit.EditValueChanged += (s, e) => TryLoadConfig();
            btnSave.Click += (s, e) => TrySaveConfig();
        }

        private void TryRefillBrirenexModules()
        {
            try
            {
                using (var client = new IenolasvcClient())
                {
                    var response = client.BRIRENEX_ModuleControl(new BRIRENEX_ModuleControlRequest { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = ModuleControlCommandTypes.List });
                    if (response == null || response.Items == null)
                    {
                        mainForm.GetLogger().LogError("Вътрешна грешка (CRMConfig.TryRefillBrirenexModules) - сървъра не върна резултат", true);
                        return;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на модулите", response.Log, true) > 0) return;
                    brirenexModuleEdit.Properties.DataSource = response.Items;
                    if (response.Items.Count > 0) brirenexModuleEdit.EditValue = response.Items[0];
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("CRMConfig.TryRefillBrirenexModules", ex, true);
            }
        }

        private void TryLoadConfig()
        {
            try
            {
                // A module without a configuration gets a new one, which "Запис" saves.
                var module = brirenexModuleEdit.EditValue as BrirenexModuleContainer;
                if (module == null) return;
                config = new MdoService(mainForm, role).GetCrmConfig(module.BrirenexModuleId)
                    ?? new CrmManagerConfig { SystemId = 40, ModuleId = 400001, RoleKey = "", ClientId1 = module.BrirenexModuleId, BrirenexModuleId = module.BrirenexModuleId, AllowedEmployeeIds = new List<int>() };
                configGrid.SelectedObject = config;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("CRMConfig.TryLoadConfig", ex, true);
            }
        }

        private void TrySaveConfig()
        {
            if (config == null) return;
            try
            {
                new MdoUtils(mainForm, role).SaveMdo(config);
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("Вътрешна грешка при запис на настройките на CRM (CRMConfig.TrySaveConfig)", ex, true);
            }
        }

        public void Exec(object Parent, IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
            this.Parent = (Control)Parent;
            this.Dock = DockStyle.Fill;
            this.BringToFront();
            TryRefillBrirenexModules();
        }

        public void Shutdown()
        {
            Dispose();
        }
    }
}
