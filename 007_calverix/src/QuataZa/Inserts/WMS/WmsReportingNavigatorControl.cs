using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace calverix.QuataZa.Inserts.WMS
{
    /// <summary>
    /// Навигаторът на справките (WmsReportingNavigator) на избрания склад: заглавие, код и група параметри на всяка
    /// справка. Вложка на навигатора на QuataZa; "Запис" записва навигатора.
    /// </summary>
    public class WmsReportingNavigatorControl : XtraUserControl, IQuataZaInsert
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private WmsReportingNavigator config;
        private readonly LookUpEdit warehouseEdit = new LookUpEdit { Dock = DockStyle.Fill };
        private readonly SimpleButton btnSave = new SimpleButton { Text = "Запис", Dock = DockStyle.Right };
        private readonly PropertyGrid configGrid = new PropertyGrid { Dock = DockStyle.Fill };

        public WmsReportingNavigatorControl()
        {
            var top = new PanelControl { Dock = DockStyle.Top, Height = 26 };
            top.Controls.Add(warehouseEdit);
            top.Controls.Add(btnSave);
            Controls.Add(configGrid);
            Controls.Add(top);
            warehouseEdit.Properties.DisplayMember = "Name";
            warehouseEdit.EditValueChanged += (s, e) => TryLoadConfig();
            btnSave.Click += (s, e) => TrySaveConfig();
        }

        private void TryRefillWarehouses()
        {
            try
            {
                List<WarehouseContainer> warehouses = new WmsWarehouseService(mainForm, role).GetWmsWarehouses();
                warehouseEdit.Properties.DataSource = warehouses;
                if (warehouses != null && warehouses.Count > 0) warehouseEdit.EditValue = warehouses[0];
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("WmsReportingNavigatorControl.TryRefillWarehouses", ex, true);
            }
        }

        private void TryLoadConfig()
        {
            try
            {
                // A warehouse without a navigator gets an empty one, which "Запис" saves.
                var warehouse = warehouseEdit.EditValue as WarehouseContainer;
                if (warehouse == null) return;
                config = new MdoService(mainForm, role).LoadWmsReportingNavigator(warehouse.WarehouseId) ?? new WmsReportingNavigator();
                if (config.Items == null) config.Items = new List<WmsReportingNavigatorItem>();
                configGrid.SelectedObject = config;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("WmsReportingNavigatorControl.TryLoadConfig", ex, true);
            }
        }

        private void TrySaveConfig()
        {
            if (config == null) return;
            try
            {
                new MdoService(mainForm, role).SaveWmsReportingNavigator(config);
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("Вътрешна грешка при запис на навигатора на справките (WmsReportingNavigatorControl.TrySaveConfig)", ex, true);
            }
        }

        public void Exec(object Parent, IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
            this.Parent = (Control)Parent;
            this.Dock = DockStyle.Fill;
            this.BringToFront();
            TryRefillWarehouses();
        }

        public void Shutdown()
        {
            Dispose();
        }
    }
}
