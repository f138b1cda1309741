/*
 * Shows one thread's actions in a read-only grid with the registration time and two content lines.
 * Rfl fetches them through CRMService.GetActionsByThread and replaces the grid's data; nothing
 * loads until Rfl is called. A ServiceException keeps the rows already shown without logging, and
 * any other exception is logged and also keeps them.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace selvano.ControlsEx
{
    /// <summary>
    /// The actions of one thread (CRMService.GetActionsByThread), newest first, two lines each.
    /// </summary>
    public class CrmActionsBrowser : XtraUserControl
    {
        IMainForm mainForm;
        RoleContainer role;
        BindingSource actionsBindingSource;

        public CrmActionsBrowser(IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
            actionsBindingSource = new BindingSource();
            var view = new GridView();
            var grid = new GridControl { Dock = DockStyle.Fill, MainView = view, DataSource = actionsBindingSource };
            view.OptionsBehavior.Editable = false;
            view.Columns.AddVisible("RegisteredOn", "Регистрирано");
            view.Columns.AddVisible("Content_Line1", "Действие");
            view.Columns.AddVisible("Content_Line2", "Описание");
            Controls.Add(grid);
        }

        public void Rfl(int ThreadId)
        {
            try
            {
                // Each call creates a new CRMService, and the whole list is swapped in rather than
                // merged.
                actionsBindingSource.DataSource = new CRMService(mainForm, role, null).GetActionsByThread(ThreadId);
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("CrmActionsBrowser.Rfl", ex, true);
            }
        }
    }
}
