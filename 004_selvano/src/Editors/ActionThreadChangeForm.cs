/*
 * Builds a read-only grid dialog and fills it in the constructor with one server call. The caller
 * then shows it and reads GetSelectedItem. The loaded list and the current row both live in
 * actionsBindingSource: the grid displays it, and GetSelectedItem reads its Current. A failed load
 * still returns a usable form, with an empty grid.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace selvano.Editors
{
    /// <summary>
    /// Picks the thread an action moves to: the other actions of the same account (SearchByAccount),
    /// newest first; OK returns the highlighted one.
    /// </summary>
    public class ActionThreadChangeForm : XtraForm
    {
        /// <summary>
        /// Holds the loaded list; its Current follows the grid's focused row.
        /// </summary>
        BindingSource actionsBindingSource;

        public ActionThreadChangeForm(IMainForm MainForm, RoleContainer Role, int CRMAccountId, int CRMActionId)
        {
            Text = "Преместване в друга нишка";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(560, 400);

            actionsBindingSource = new BindingSource();
            var view = new GridView();
            var grid = new GridControl { Dock = DockStyle.Fill, MainView = view, DataSource = actionsBindingSource };
            view.OptionsBehavior.Editable = false;
            view.Columns.AddVisible("RegisteredOn", "Регистрирано");
            view.Columns.AddVisible("StatusName", "Статус");
            view.Columns.AddVisible("PreparationComments", "Описание");
            // A double click sets OK only when a row is focused, so an empty list cannot be
            // confirmed this way.
            view.DoubleClick += (s, e) => { if (GetSelectedItem() != null) DialogResult = DialogResult.OK; };

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var btnCancel = new SimpleButton { Text = "Отказ", DialogResult = DialogResult.Cancel };
            var btnOk = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOk);
            Controls.Add(grid);
            Controls.Add(buttons);
            CancelButton = btnCancel;

            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    CRM_ActionsControlResponse response = client.CRM_ActionsControl(new CRM_ActionsControlRequest
                    {
                        SessionKey = MainForm.GetSessionKey(),
                        RoleKey = Role.Key,
                        Command = ActionsControlCommandTypes.SearchByAccount,
                        CRMAccountId = CRMAccountId
                    });
                    // Each of these stops the load and leaves the grid empty: no response, no log,
                    // a positive count from LogAldedorResponse, or no items.
                    if (response == null || response.Log == null || MainForm.GetLogger().LogAldedorResponse("Зареждане на действията", response.Log, true) > 0 || response.Items == null)
                        return;
                    // Drops the action being moved so it is not offered as its own target, then
                    // sorts newest first. For example, with CRMActionId 7 and items 5, 7 and 9,
                    // only 5 and 9 are listed, the later RegisteredOn on top.
                    actionsBindingSource.DataSource = response.Items.Where(a => a.CRMActionId != CRMActionId).OrderByDescending(a => a.RegisteredOn).ToList();
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed, so construction still completes, with an
                // empty grid if the call failed.
                MainForm.GetLogger().LogException("ActionThreadChangeForm", ex, true);
            }
        }

        public CRMActionContainer GetSelectedItem()
        {
            // Null when the list is empty or no row is focused.
            return actionsBindingSource.Current as CRMActionContainer;
        }
    }
}
