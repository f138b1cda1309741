using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace calverix.Utils
{
    /// <summary>
    /// Plainest working dialog for the editors and selectors whose layout no file describes: a
    /// property grid over the edited item, or a list of items to choose from, and OK/Cancel.
    /// </summary>
    public class PlainDialog : DevExpress.XtraEditors.XtraForm
    {
        protected readonly PropertyGrid ItemEditor = new PropertyGrid { Dock = DockStyle.Fill, Visible = false, ToolbarVisible = false };
        protected readonly DataGridView ItemList = new DataGridView
        {
            Dock = DockStyle.Fill,
            Visible = false,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells
        };

        public PlainDialog()
        {
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "Отказ", DialogResult = DialogResult.Cancel };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(ItemEditor);
            Controls.Add(ItemList);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            StartPosition = FormStartPosition.CenterParent;
            Width = 640;
            Height = 480;
        }

        /// <summary>Shows the item's properties for editing; edits go straight into the item.</summary>
        protected void EditItem(object Item)
        {
            ItemEditor.SelectedObject = Item;
            ItemEditor.Visible = true;
        }

        /// <summary>Shows the items to choose from.</summary>
        protected void ShowItems(IList Items, bool MultiSelect)
        {
            ItemList.MultiSelect = MultiSelect;
            ItemList.DataSource = Items;
            ItemList.Visible = true;
        }

        /// <summary>Called on OK; false keeps the dialog open.</summary>
        protected virtual bool Accept()
        {
            return true;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK && !Accept()) e.Cancel = true;
            base.OnFormClosing(e);
        }

        protected List<T> GetChosenItems<T>()
        {
            return ItemList.SelectedRows.Cast<DataGridViewRow>().OrderBy(o => o.Index).Select(s => s.DataBoundItem).OfType<T>().ToList();
        }
    }
}
