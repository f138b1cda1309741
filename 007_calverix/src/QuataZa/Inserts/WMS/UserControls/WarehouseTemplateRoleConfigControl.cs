/*
 * Shows role templates in a read-only list on the left and, on the right, a single-record vertical
 * grid over the selected template's WmsWarehouseRoleConfig, with each row bound by field name to
 * one permission flag. SetWarehoseConfigRoleTemplate supplies the list, and each change of
 * selection rebinds the right grid through CurrentChanged. Call PostData before reading edits
 * back, so that an open cell edit reaches the config.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.CLL;

namespace calverix.QuataZa.Inserts.WMS.UserControls
{
    public partial class WarehouseTemplateRoleConfigControl : XtraUserControl
    {
        private IMainForm mainForm;
        private RoleContainer role;
        /// <summary>
        /// The caller's own list is kept and returned by GetWarehoseConfigRoleTemplate, so grid
        /// edits made to its Config objects appear there.
        /// </summary>
        private List<WarehoseConfigRoleTemplate> warehoseConfigRoleTemplates;

        public WarehouseTemplateRoleConfigControl()
        {
            InitializeComponent();
        }
        public WarehouseTemplateRoleConfigControl(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();

            mainForm = MainForm;
            role = Role;
        }

        public void SetWarehoseConfigRoleTemplate(List<WarehoseConfigRoleTemplate> WarehoseConfigRoleTemplates)
        {
            this.warehoseConfigRoleTemplates = WarehoseConfigRoleTemplates;
            warehoseConfigRoleTemplateBindingSource.DataSource = warehoseConfigRoleTemplates;
            // An empty list may raise no CurrentChanged, so the permission grid is rebound here too.
            warehoseConfigRoleTemplateBindingSource_CurrentChanged(this, EventArgs.Empty);
        }
        public List<WarehoseConfigRoleTemplate> GetWarehoseConfigRoleTemplate()
        {
            return this.warehoseConfigRoleTemplates;
        }

        public void SetReadOnly(bool ReadOnly)
        {
            // Only the permission grid is locked, and the template list stays selectable.
            warehouseRoleConfigGrid.OptionsBehavior.Editable = !ReadOnly;
        }

        public WmsWarehouseRoleConfig GetSelectedRoleConfig()
        {
            // Null when the list is empty or was never set.
            WarehoseConfigRoleTemplate warehoseConfigRoleTemplate = warehoseConfigRoleTemplateBindingSource.Current as WarehoseConfigRoleTemplate;
            if (warehoseConfigRoleTemplate == null)
            {
                return null;
            }
            return warehoseConfigRoleTemplate.Config;
        }

        public void PostData()
        {
            // CloseEditor ends the in-place edit and UpdateFocusedRecord writes it into the bound
            // config, so without these a value still being edited may be missing when read.
            warehouseRoleConfigGrid.CloseEditor();
            warehouseRoleConfigGrid.UpdateFocusedRecord();
        }

        private void warehoseConfigRoleTemplateBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            WarehoseConfigRoleTemplate warehoseConfigRoleTemplate = warehoseConfigRoleTemplateBindingSource.Current as WarehoseConfigRoleTemplate;
            if (warehoseConfigRoleTemplate == null)
            {
                // Binding to the type keeps the rows' field bindings valid while showing no
                // record.
                wmsWarehouseRoleConfigBindingSource.DataSource = typeof(WmsWarehouseRoleConfig);
                return;
            }

            // If the list becomes empty, Current is null and the right grid is unbound from the
            // previously bound config.
            wmsWarehouseRoleConfigBindingSource.DataSource = warehoseConfigRoleTemplate.Config;
        }
    }
}
