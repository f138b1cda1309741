/*
 * Lets a user pick a company in a ribbon lookup, loads that company's speditor list through
 * MdoService into a grid, and writes the list back after additions, deletions or edits to the
 * destinations column. Exec must run first, because it stores the main form and role that every
 * service call needs and fills the company lookup. Selecting the first company raises
 * EditValueChanged, which calls Refill. The loaded SpeditorList is shared state: NewRecord and
 * Delete change its Speditors collection directly, then rebind the grid. The save button's Enabled
 * flag marks unsaved destination edits and is checked on Shutdown.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using calverix.Selects;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;

namespace calverix.QuataZa.Inserts.CRM
{
    public partial class SpeditorsListBrowser : XtraUserControl, IQuataZaInsert
    {
        IMainForm mainForm;
        RoleContainer role;
        /// <summary>
        /// Null until a load succeeds, and reset to null when a load fails; NewRecord does nothing
        /// while it is null.
        /// </summary>
        SpeditorList speditorList;

        public SpeditorsListBrowser()
        {
            InitializeComponent();
        }

        private void Refill()
        {
            // Takes the company from the binding source's current item, not from
            // brirenexModuleEdit.EditValue; with no current item the method returns and the grid
            // keeps what it showed.
            var brirenexModule = brirenexModulesBindingSource.Current as BrirenexModuleContainer;
            if (brirenexModule == null) { return; }
            try
            {
                
                // A fresh load replaces any unsaved edits, so the save button is disabled
                // afterwards.
                speditorList = new MdoService(mainForm, role).SpeditorListLoad(brirenexModule.BrirenexModuleId);
                speditorsBindingSource.DataSource = speditorList.Speditors;
                btnSaveChanges.Enabled = false;
            }
            catch
            {
                // On a failed load the grid is emptied and speditorList cleared, so New does
                // nothing until a later load succeeds.
                speditorList = null;
                speditorsBindingSource.DataSource = new List<SpeditorListItem>();
                btnSaveChanges.Enabled = false;
            }
        }

        private void NewRecord()
        {
            if (speditorList == null) { return; }
            using (LoginSelectForm selector = new LoginSelectForm(mainForm, role))
            {
                // Passes the logins already present so the selector can leave them out; Delete
                // later removes by Login.
                selector.LoadLoginsNotInList(speditorList.Speditors.Select(s => s.Login).ToList());
                if (selector.ShowDialog() != DialogResult.OK) { return; }
                foreach (var selectedLogin in selector.SelectedLogins)
                {
                    speditorList.Speditors.Add(new SpeditorListItem
                    {
                        EmployeeId = selectedLogin.EmployeeId,
                        SpeditorName = selectedLogin.Description,
                        Login = selectedLogin.Name
                    });
                }
                // Speditors is changed directly, without change notifications, so the grid must be
                // told to re-read the list.
                speditorsBindingSource.ResetBindings(false);
                // New rows are saved at once, unlike destination edits, which wait for the save
                // button.
                Save();
            }
        }

        private void Save()
        {
            // Commits an open cell editor and the focused row into the bound item first, so a
            // destinations value still being typed is included in the save.
            speditorsView.CloseEditor();
            speditorsView.UpdateCurrentRow();
            try
            {
                new MdoService(mainForm, role).SpeditorListSave(speditorList);
                // Disabled only when the save call returns; if it throws, the flag stays set and
                // Shutdown offers to save again.
                btnSaveChanges.Enabled = false;
            }
            catch
            {

            }
        }

        private void Delete()
        {
            var speditorListItem = speditorsBindingSource.Current as SpeditorListItem;
            if (speditorListItem == null) { return; }
            if (XtraMessageBox.Show($"Избрахте изтриване на {speditorListItem.SpeditorName}. Моля потвърдете.",
                "Изтриване", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Removes by Login, so every item with that login goes, not only the selected row.
                speditorList.Speditors.RemoveAll(p => p.Login == speditorListItem.Login);
                // The list is saved before the grid is rebound; a failed save is shown by the
                // service, but the row disappears from view while the service may still hold it.
                Save();
                speditorsBindingSource.ResetBindings(false);
            }
        }

        #region IQuataZaInsert Members

        public void Exec(object Parent, IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
            // The host passes its container as object; the control docks to fill it and comes to
            // the front.
            this.Parent = (Control)Parent;
            this.Dock = DockStyle.Fill;
            this.BringToFront();
            try
            {
                List<BrirenexModuleContainer> brirenexModules = new CommonService(mainForm, role).GetBrirenexModules();
                // With no companies the lookup is cleared and nothing is loaded; otherwise
                // choosing the first company starts the initial Refill through
                // brirenexModuleEdit_EditValueChanged.
                if (brirenexModules.Count == 0)
                {
                    brirenexModulesBindingSource.Clear();
                    brirenexModuleEdit.EditValue = null;
                }
                else
                {
                    brirenexModulesBindingSource.DataSource = brirenexModules;
                    brirenexModuleEdit.EditValue = brirenexModules[0];
                }
            }
            catch
            {

            }
        }

        public void Shutdown()
        {
            if (btnSaveChanges.Enabled)
            {
                if (XtraMessageBox.Show("Данните във формата са променяне, но са записани. Искате ли данните да се запишат?", "Запис на данните", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Save();
                }
            }
            // The control disposes itself after the optional save, so it cannot be used after
            // Shutdown.
            Dispose();
        }

        #endregion

        private void brirenexModuleEdit_EditValueChanged(object sender, EventArgs e)
        {
            Refill();
        }

        private void btnNewSpeditorListItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            NewRecord();
        }

        private void btnDeleteSpeditorListItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Delete();
        }

        private void speditorsView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Only the User and Column menu types show the delete popup, at the mouse position.
            if (e.MenuType == GridMenuType.User || e.MenuType == GridMenuType.Column)
            {
                speditorsPopup.ShowPopup(Cursor.Position);
            }
        }

        private void btnSaveChanges_ItemClick(object sender, ItemClickEventArgs e)
        {
            Save();
        }

        private void RespectiveDestinationsEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Fires while a destinations cell is being edited, before the value reaches the bound
            // item; Save commits it through CloseEditor.
            btnSaveChanges.Enabled = true;
        }
    }
}
