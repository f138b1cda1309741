/*
 * Lets the user tick exactly two of the given account containers in a grid. The grid is bound
 * through a BindingSource to the caller's own list, so each tick lands in that container's
 * IsChecked, and SelectedItems reads the ticks back by filtering the list. The constructor first
 * clears every IsChecked, then builds the grid and the OK/Cancel buttons. OK sets DialogResult
 * only when two are ticked; otherwise it warns and keeps the form open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;

namespace selvano
{
    /// <summary>
    /// Picks the two accounts to merge out of the candidates (by their check boxes); OK closes only when
    /// exactly two are checked.
    /// </summary>
    public class CRMAccountMergeSelectAccountsForm : XtraForm
    {
        List<CRMAccountBrowserContainer> accounts;

        public CRMAccountMergeSelectAccountsForm(List<CRMAccountBrowserContainer> Accounts)
        {
            accounts = Accounts;
            // Clears ticks left on the same containers by an earlier use, so SelectedItems starts
            // empty.
            foreach (var a in accounts) a.IsChecked = false;

            Text = "Избор на акаунти за обединяване";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(560, 380);

            var view = new GridView();
            var grid = new GridControl { Dock = DockStyle.Fill, MainView = view, DataSource = new BindingSource { DataSource = accounts } };
            view.Columns.AddVisible("IsChecked", " ");
            view.Columns.AddVisible("SubjectName", "Клиент");
            view.Columns.AddVisible("SubjectReg", "ЕИК");
            view.Columns.AddVisible("SubjectVat", "ДДС номер");
            view.Columns.AddVisible("StatusName", "Статус");

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var btnCancel = new SimpleButton { Text = "Отказ", DialogResult = DialogResult.Cancel };
            var btnOk = new SimpleButton { Text = "OK" };
            btnOk.Click += new EventHandler(btnOk_Click);
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOk);

            Controls.Add(grid);
            Controls.Add(buttons);
            CancelButton = btnCancel;
        }

        public List<CRMAccountBrowserContainer> SelectedItems
        {
            // Recomputed on every read from the current ticks; with three ticked it returns three,
            // which OK rejects.
            get { return accounts.Where(a => a.IsChecked).ToList(); }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Validates the focused control before counting, so an edit still open in the grid is
            // meant to reach IsChecked first.
            Validate();
            if (SelectedItems.Count != 2)
            {
                XtraMessageBox.Show("Моля изберете точно два акаунта", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
