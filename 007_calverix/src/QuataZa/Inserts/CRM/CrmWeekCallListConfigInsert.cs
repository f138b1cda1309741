/*
 * Lets a user edit the weekly call list settings: one global config record, and one permission
 * record per back-office role. Exec stores the main form and role, builds the CRM service, docks
 * the control into the parent, then loads the search-type lookup, the global config and the role
 * list. Picking a role in the left grid loads that role's config into the right grid. Each edit
 * saves at once: the designer wires every spin and lookup editor to the global-config save
 * handler, and every check editor to the role-config save handler.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.LookupResolvers;
using welnerio.Services;
using System;
using System.Windows.Forms;

namespace calverix.QuataZa.Inserts.CRM
{
    public partial class CrmWeekCallListConfigInsert : XtraUserControl, IQuataZaInsert
    {
        /// <summary>
        /// Set only by Exec; every refill and save uses the service built from them, so Exec must
        /// run first.
        /// </summary>
        private IMainForm mainForm;
        private RoleContainer role;
        private CRMService service;
        private CrmWeekCallListConfig crmWeekCallListConfig;
        private CrmWeekCallListRoleConfig crmWeekCallListRoleConfig;

        public CrmWeekCallListConfigInsert()
        {
            InitializeComponent();
        }

        
        private void RefillSearchTypeLookup()
        {
            try
            {
                searchTypesBindingSource.DataSource = CrmWeekCallListSourceItemsSearchTypesLookupResolver.GetResolverAsList();
            }
            catch
            {
                // Do nothing
            }
        }

        private void RefillRoles()
        {
            try
            {
                var roles = new SecurityService(mainForm, role).LoadActiveRoles();

                // Keeps only BackOffice roles, so the role grid lists just those.
                roles.RemoveAll(w => w.RoleType != RoleTypes.BackOffice);
                rolesBindingSource.DataSource = roles;
            }
            catch
            {
                // Do nothing
            }
        }

        private void RefillCrmWeekCallListConfig()
        {
            try
            {
                crmWeekCallListConfig = service.LoadCrmWeekCallListConfig();
                crmWeekCallListConfigBindingSource.DataSource = crmWeekCallListConfig;
            }
            catch
            {
                // Do nothing
            }
        }

        private void RefillCrmWeekCallListRoleConfig()
        {
            try
            {
                // With no current role, for example an empty role list, the previously bound role
                // config stays in place.
                if (!(rolesBindingSource.Current is RoleContainer role))
                {
                    return;
                }

                crmWeekCallListRoleConfig = service.LoadCrmWeekCallListRoleConfigAsRole(role.Key);
                crmWeekCallListRoleConfigBindingSource.DataSource = crmWeekCallListRoleConfig;
            }
            catch
            {
                // On failure both are cleared, so the grid doesn't keep showing the previous
                // role's settings under the newly selected role.
                crmWeekCallListRoleConfig = null;
                crmWeekCallListRoleConfigBindingSource.DataSource = null;
            }
        }

        public void Exec(Object Parent, IMainForm MainForm, RoleContainer Role)
        {
            this.mainForm = MainForm;
            this.role = Role;
            this.service = new CRMService(this.mainForm, this.role, null);

            this.Parent = (Control)Parent;
            this.Dock = DockStyle.Fill;
            this.BringToFront();

            RefillSearchTypeLookup();
            RefillCrmWeekCallListConfig();
            // Runs after the service exists, because changing the current role reloads that role's
            // config through the service.
            RefillRoles();
        }

        public void Shutdown()
        {
            this.Dispose();
        }

        private void rolesBindingSource_CurrentItemChanged(object sender, EventArgs e)
        {
            RefillCrmWeekCallListRoleConfig();
        }

        private void canMakeImportListEdit_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // These two calls push the new check value into the bound object; without them the
                // save would send the old value.
                crmWeekCallListRoleConfigGrid.CloseEditor();
                crmWeekCallListRoleConfigGrid.UpdateFocusedRecord();
                service.SaveCrmWeekCallListRoleConfig(crmWeekCallListRoleConfig);
            }
            catch
            {
                //Do nothing
            }
        }

        private void sourceItemsSearchTypeEdit_EditValueChanged(object sender, EventArgs e)
        {
            crmWeekCallListConfigGrid.CloseEditor();
            crmWeekCallListConfigGrid.UpdateFocusedRecord();
            // This handler has no catch, so a save failure propagates, unlike the role handler.
            service.SaveCrmWeekCallListConfig(crmWeekCallListConfig);
        }
    }
}
