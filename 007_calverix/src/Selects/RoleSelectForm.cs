/*
 * Shows roles from SecurityService for picking, with multi-select on by default. EnableMultySelect
 * changes both the stored flag and the grid, so it works before or after a Load call. After OK,
 * SelectedRoles holds the chosen rows in grid order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using calverix.Utils;

namespace calverix.Selects
{
    /// <summary>
    /// Избор на една или няколко роли. Load* пълни списъка, SelectedRoles дава избраните при OK.
    /// </summary>
    public class RoleSelectForm : PlainDialog
    {
        private SecurityService securityService;
        private bool multySelect = true;

        public List<RoleContainer> SelectedRoles { get; private set; }

        public RoleSelectForm(IMainForm MainForm, RoleContainer Role)
        {
            securityService = new SecurityService(MainForm, Role);
            Text = "Избор на роли";
        }

        public void EnableMultySelect(bool Enable)
        {
            multySelect = Enable;
            ItemList.MultiSelect = Enable;
        }

        /// <summary>The active roles except those whose RoleId is in ExcludedRoleIds.</summary>
        public void LoadRoles(List<int> ExcludedRoleIds)
        {
            // ExcludedRoleIds must not be null. An empty list excludes nothing.
            ShowItems(securityService.LoadActiveRoles().Where(w => !ExcludedRoleIds.Contains(w.RoleId)).ToList(), multySelect);
        }

        public void LoadRolesForLogin(string LoginName)
        {
            ShowItems(securityService.LoadRolesForLogin(LoginName), multySelect);
        }

        public void LoadRolesNotForLogin(string LoginName)
        {
            List<RoleContainer> assigned = securityService.LoadRolesForLogin(LoginName);
            // Assigned roles are matched by Key. For example, with active roles A, B and C and
            // only B assigned, the list shows A and C.
            ShowItems(securityService.LoadActiveRoles().Where(w => !assigned.Any(a => a.Key == w.Key)).ToList(), multySelect);
        }

        protected override bool Accept()
        {
            SelectedRoles = GetChosenItems<RoleContainer>();
            // With no row selected, OK keeps the dialog open.
            return SelectedRoles.Count > 0;
        }
    }
}
