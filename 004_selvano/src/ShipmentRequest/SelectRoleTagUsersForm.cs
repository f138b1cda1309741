/*
 * Shows a modal, read-only grid of the active users of one role tag, leaving out the current user.
 * The grid is filled once, in the constructor, through SecurityService.GetRoleTagUsers. OK or a
 * double click closes with OK only when a row is current, and the caller then reads
 * GetSelectedItem. If loading fails, the form still opens with an empty grid.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace selvano.ShipmentRequest
{
    /// <summary>
    /// Picks one active user of a role tag (e.g. "BRIRENEX Op"), other than the current one.
    /// </summary>
    public class SelectRoleTagUsersForm : XtraForm
    {
        BindingSource usersBindingSource;

        public SelectRoleTagUsersForm(IMainForm MainForm, RoleContainer Role, string RoleTag)
        {
            Text = string.Format("Избор на потребител ({0})", RoleTag);
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(360, 400);

            usersBindingSource = new BindingSource();
            var view = new GridView();
            var grid = new GridControl { Dock = DockStyle.Fill, MainView = view, DataSource = usersBindingSource };
            // Rows cannot be edited, so the grid is used only to pick a user.
            view.OptionsBehavior.Editable = false;
            view.Columns.AddVisible("LoginName", "Потребител");
            // Double click and OK share one rule: close only when GetSelectedItem returns a user.
            view.DoubleClick += (s, e) => { if (GetSelectedItem() != null) DialogResult = DialogResult.OK; };

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var btnCancel = new SimpleButton { Text = "Отказ", DialogResult = DialogResult.Cancel };
            var btnOk = new SimpleButton { Text = "OK" };
            btnOk.Click += (s, e) => { if (GetSelectedItem() != null) DialogResult = DialogResult.OK; };
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOk);
            Controls.Add(grid);
            Controls.Add(buttons);
            CancelButton = btnCancel;

            try
            {
                // GetActive and ExcludeCurrent ask the service for active users only, leaving out
                // the logged-in one.
                usersBindingSource.DataSource = new SecurityService(MainForm, Role).GetRoleTagUsers(new GetRoleTagUsersReq
                {
                    RoleTag = RoleTag,
                    GetActive = true,
                    ExcludeCurrent = true
                }).Users;
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                // Other exceptions are logged here, and construction still completes with the grid
                // empty.
                MainForm.GetLogger().LogException("SelectRoleTagUsersForm", ex, true);
            }
        }

        public RoleUserDTO GetSelectedItem()
        {
            // Current is the binding source's current row. The cast gives null when the list is
            // empty, was never loaded, or the row is not a RoleUserDTO.
            return usersBindingSource.Current as RoleUserDTO;
        }
    }
}
