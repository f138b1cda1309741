/*
 * A base dialog in which a subclass binds rows with SetItems and may assign Search, which shows
 * the search bar and reruns on the Search button or on Enter with the normalized text. After
 * ShowDialog the subclass reads Current or, after SetMultiSelect, SelectedItems. OK and Cancel set
 * the dialog result directly.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using welnerio.Services;

namespace welnerio.CommonForms
{
    /// <summary>
    /// Общ диалог за избор на един ред от списък: по желание поле за търсене, таблица, ОК и Отказ.
    /// Двоен клик върху ред е като ОК.
    /// </summary>
    public class ListSelectForm : XtraForm
    {
        private PanelControl searchPanel;
        private TextEdit searchEdit;
        private SimpleButton btnSearch;
        private DataGridView grid;
        private PanelControl buttonsPanel;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;
        private Func<string, IList> search;

        public ListSelectForm()
        {
            InitializeComponent();
            // The search bar stays hidden until a Search delegate is assigned through the
            // property.
            searchPanel.Visible = false;
        }

        /// <summary>
        /// Търсене по въведения текст; без него полето за търсене не се показва.
        /// </summary>
        protected Func<string, IList> Search
        {
            get { return search; }
            set
            {
                search = value;
                searchPanel.Visible = value != null;
            }
        }

        protected void SetItems(IList Items)
        {
            grid.DataSource = Items;
        }

        /// <summary>
        /// Избраният ред или null.
        /// </summary>
        protected object Current
        {
            get { return grid.CurrentRow == null ? null : grid.CurrentRow.DataBoundItem; }
        }

        /// <summary>
        /// Разрешава избор на няколко реда (SelectedItems).
        /// </summary>
        protected void SetMultiSelect()
        {
            grid.MultiSelect = true;
        }

        // избраните редове
        protected IEnumerable<object> SelectedItems
        {
            // With MultiSelect off, this yields at most one row.
            get { return grid.SelectedRows.Cast<DataGridViewRow>().Select(s => s.DataBoundItem); }
        }

        /// <summary>
        /// Таблицата само показва; диалогът без бутони ОК и Отказ е за преглед.
        /// </summary>
        protected void SetViewOnly()
        {
            btnOk.Visible = false;
            btnCancel.Text = "Затвори";
        }

        private void RunSearch()
        {
            if (search == null)
            {
                return;
            }
            try
            {
                // The grid is rebound to whatever the delegate returns; a ServiceException keeps
                // the previous rows, and other exceptions propagate to the caller.
                SetItems(search(Utils.Misc.Normalize(searchEdit.Text)));
            }
            catch (ServiceException)
            {
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            RunSearch();
        }

        private void searchEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The Enter keystroke is consumed here, so it produces no KeyPress in the text
                // box.
                e.SuppressKeyPress = true;
                RunSearch();
            }
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have RowIndex -1 and are ignored; in view-only mode, with OK hidden, a
            // double click does not close the dialog.
            if (e.RowIndex >= 0 && btnOk.Visible)
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void InitializeComponent()
        {
            this.searchPanel = new PanelControl();
            this.searchEdit = new TextEdit();
            this.btnSearch = new SimpleButton();
            this.grid = new DataGridView();
            this.buttonsPanel = new PanelControl();
            this.btnOk = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.searchPanel.SuspendLayout();
            this.buttonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // searchPanel
            // 
            this.searchPanel.Controls.Add(this.searchEdit);
            this.searchPanel.Controls.Add(this.btnSearch);
            this.searchPanel.Dock = DockStyle.Top;
            this.searchPanel.Name = "searchPanel";
            this.searchPanel.Size = new System.Drawing.Size(684, 44);
            this.searchPanel.TabIndex = 0;
            // 
            // searchEdit
            // 
            this.searchEdit.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.searchEdit.Location = new System.Drawing.Point(12, 12);
            this.searchEdit.Name = "searchEdit";
            this.searchEdit.Size = new System.Drawing.Size(565, 20);
            this.searchEdit.TabIndex = 0;
            this.searchEdit.KeyDown += new KeyEventHandler(this.searchEdit_KeyDown);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSearch.Location = new System.Drawing.Point(587, 10);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(85, 25);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "Търсене";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.Dock = DockStyle.Fill;
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid.TabIndex = 1;
            this.grid.CellDoubleClick += new DataGridViewCellEventHandler(this.grid_CellDoubleClick);
            // 
            // buttonsPanel
            // 
            this.buttonsPanel.Controls.Add(this.btnOk);
            this.buttonsPanel.Controls.Add(this.btnCancel);
            this.buttonsPanel.Dock = DockStyle.Bottom;
            this.buttonsPanel.Name = "buttonsPanel";
            this.buttonsPanel.Size = new System.Drawing.Size(684, 44);
            this.buttonsPanel.TabIndex = 2;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(492, 10);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(85, 25);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "ОК";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(587, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 25);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Отказ";
            // 
            // ListSelectForm
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(684, 461);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.searchPanel);
            this.Controls.Add(this.buttonsPanel);
            this.Name = "ListSelectForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.searchPanel.ResumeLayout(false);
            this.buttonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
