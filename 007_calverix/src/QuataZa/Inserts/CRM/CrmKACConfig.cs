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
    /// Настройки на ключовите клиенти (KAC) в CRM за избраната фирма (CrmManagerKACConfig на ролята: мениджърите
    /// на ключови клиенти и техните сметки). Вложка на навигатора на QuataZa; "Запис" записва настройките.
    /// </summary>
    public class CrmKACConfig : XtraUserControl, IQuataZaInsert
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private CrmManagerKACConfig config;
        private readonly LookUpEdit companyEdit = new LookUpEdit { Dock = DockStyle.Fill };
        private readonly SimpleButton btnSave = new SimpleButton { Text = "Запис", Dock = DockStyle.Right };
        private readonly PropertyGrid configGrid = new PropertyGrid { Dock = DockStyle.Fill };

        public CrmKACConfig()
        {
            var top = new PanelControl { Dock = DockStyle.Top, Height = 26 };
            top.Controls.Add(companyEdit);
            top.Controls.Add(btnSave);
            Controls.Add(configGrid);
            Controls.Add(top);
            companyEdit.Properties.DisplayMember = "CompanyName";
            companyEdit.EditValueChanged += (s, e) => TryLoadConfig();
            btnSave.Click += (s, e) => TrySaveConfig();
        }

        private void TryRefillCompanies()
        {
            try
            {
                List<CompanyAccountingContainer> companies = new AccountingService(mainForm, role).GetCompanyAccountings();
                companyEdit.Properties.DataSource = companies;
                if (companies != null && companies.Count > 0) companyEdit.EditValue = companies[0];
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("CrmKACConfig.TryRefillCompanies", ex, true);
            }
        }

        private void TryLoadConfig()
        {
            try
            {
                // Keyed as the key-account browser loads it; a company without one gets a new one, which "Запис" saves.
                var company = companyEdit.EditValue as CompanyAccountingContainer;
                if (company == null) return;
                var key = new CrmManagerKACConfig { Authorized = false, SystemId = 40, ModuleId = 500, RoleKey = role.Key, ClientId1 = company.CompanyId };
                config = new MdoUtils(mainForm, role).LoadMdo(key, false) as CrmManagerKACConfig ?? key;
                if (config.KeyAccountManagers == null) config.KeyAccountManagers = new List<CrmManagerKACConfigKAM>();
                configGrid.SelectedObject = config;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("CrmKACConfig.TryLoadConfig", ex, true);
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
                mainForm.GetLogger().LogException("Вътрешна грешка при запис на настройките на ключовите клиенти (CrmKACConfig.TrySaveConfig)", ex, true);
            }
        }

        public void Exec(object Parent, IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
            this.Parent = (Control)Parent;
            this.Dock = DockStyle.Fill;
            this.BringToFront();
            TryRefillCompanies();
        }

        public void Shutdown()
        {
            Dispose();
        }
    }
}
