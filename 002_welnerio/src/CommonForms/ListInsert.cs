/*
 * A user control filled by a read-only grid with single full-row selection. Subclasses bind any
 * IList through SetItems and read the object bound to the current row through Current.
 */
using DevExpress.XtraEditors;
using System.Collections;
using System.Windows.Forms;

namespace welnerio.CommonForms
{
    /// <summary>
    /// Обща вложка със списък само за преглед (таблица на целия размер).
    /// </summary>
    public class ListInsert : XtraUserControl
    {
        private DataGridView grid;

        public ListInsert()
        {
            grid = new DataGridView()
            {
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                Dock = DockStyle.Fill,
                MultiSelect = false,
                Name = "grid",
                ReadOnly = true,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            };
            Controls.Add(grid);
        }

        protected void SetItems(IList Items)
        {
            // Replaces the whole binding; the grid generates its columns from the public
            // properties of the item type.
            grid.DataSource = Items;
        }

        // избраният ред или null
        protected object Current
        {
            get { return grid.CurrentRow == null ? null : grid.CurrentRow.DataBoundItem; }
        }
    }
}
