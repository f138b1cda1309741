using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace calverix.QuataZa.Inserts.Accounting
{
    /// <summary>
    /// Счетоводните настройки на избраната фирма (AccountingManagerConfig). Вложка на навигатора на QuataZa;
    /// "Запис" записва настройките.
    /// </summary>
    public class AccountingConfigurationControl : XtraUserControl, IQuataZaInsert
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private AccountingManagerConfig config;
        private readonly LookUpEdit companyEdit = new LookUpEdit { Dock = DockStyle.Fill };
        private readonly SimpleButton btnSave = new SimpleButton { Text = "Запис", Dock = DockStyle.Right };
        private readonly PropertyGrid configGrid = new PropertyGrid { Dock = DockStyle.Fill };

        public AccountingConfigurationControl()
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
                mainForm.GetLogger().LogException("AccountingConfigurationControl.TryRefillCompanies", ex, true);
            }
        }

        private void TryLoadConfig()
        {
            try
            {
                var company = companyEdit.EditValue as CompanyAccountingContainer;
                if (company == null) return;
                config = new AccountingService(mainForm, role).LoadAccountingConfig(company.CompanyAccountingId);
                configGrid.SelectedObject = config;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("AccountingConfigurationControl.TryLoadConfig", ex, true);
            }
        }

        private void TrySaveConfig()
        {
            if (config == null) return;
            try
            {
                new AccountingService(mainForm, role).SaveAccountingConfig(config);
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("Вътрешна грешка при запис на счетоводните настройки (AccountingConfigurationControl.TrySaveConfig)", ex, true);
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
