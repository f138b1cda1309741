// Stand-in for the DevExpress WinForms suite (commercial, not served): the vertical grid as a plain WinForms grid.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    /// <summary>Vertical grid over the grid control's DataGridView: a line per editor row (its caption, then its FieldName's value
    /// in each bound record, one column a record; only the current one in SingleRecordView), category rows as captions over their
    /// child rows. A value the user changes is written into its record.</summary>
    public partial class VGridControl
    {
        IBindingList watched;
        bool filling;

        public VGridControl()
        {
            Grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            Grid.RowHeadersVisible = false;
            Grid.ColumnHeadersVisible = false;
            Grid.EditMode = DataGridViewEditMode.EditOnEnter;
            Grid.CellValueChanged += (s, e) =>
            {
                if (filling || e.RowIndex < 0 || e.ColumnIndex <= 0) return;
                WriteCell(e.RowIndex, e.ColumnIndex);
                RaiseRowEdit(e.RowIndex, e.ColumnIndex);
            };
            Grid.CurrentCellDirtyStateChanged += (s, e) => { if (Grid.IsCurrentCellDirty && Grid.CurrentCell is DataGridViewCheckBoxCell) Grid.CommitEdit(DataGridViewDataErrorContexts.Commit); };
        }

        internal override void Bind()
        {
            if (IsLoading) return;
            var list = DataSource as IBindingList ?? List as IBindingList;
            if (list != watched)
            {
                if (watched != null) watched.ListChanged -= ListChanged;
                watched = list;
                if (watched != null) watched.ListChanged += ListChanged;
            }
            Fill();
        }

        void ListChanged(object sender, ListChangedEventArgs e)
        {
            if (!filling && (e.ListChangedType != ListChangedType.ItemChanged || !Grid.IsCurrentCellInEditMode)) Fill();
        }

        IList Records()
        {
            var list = List;
            if (list == null || LayoutStyle != LayoutViewStyle.SingleRecordView) return list ?? new object[0];
            // Mono's BindingSource still holds the old position while its list is reset.
            int position = DataSource is BindingSource source ? source.Position : 0;
            var current = position >= 0 && position < list.Count ? list[position] : list.Count > 0 ? list[0] : null;
            return current == null ? new object[0] : new[] { current };
        }

        void Fill()
        {
            filling = true;
            try
            {
                Grid.EndEdit();
                Grid.DataSource = null;
                Grid.Rows.Clear();
                Grid.Columns.Clear();
                var records = Records();
                Grid.Columns.Add(new DataGridViewTextBoxColumn { ReadOnly = true, Width = RowHeaderWidth > 0 ? RowHeaderWidth : 150, AutoSizeMode = DataGridViewAutoSizeColumnMode.None, DefaultCellStyle = { BackColor = SystemColors.Control } });
                foreach (var record in records)
                    Grid.Columns.Add(new DataGridViewTextBoxColumn { Tag = record, Width = RecordWidth > 0 ? RecordWidth : 150 });
                Grid.AutoSizeColumnsMode = records.Count == 1 ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                foreach (var row in Rows) AddRow(row, records);
            }
            finally { filling = false; }
        }

        void AddRow(BaseRow row, IList records)
        {
            var editor = row as EditorRow;
            if (editor != null && !editor.Visible) return;
            var props = editor?.Properties ?? (row as CategoryRow)?.Properties;
            var line = new DataGridViewRow { Tag = editor };
            line.Cells.Add(new DataGridViewTextBoxCell { Value = props?.Caption ?? props?.FieldName });
            foreach (var record in records)
            {
                var pd = editor == null || string.IsNullOrEmpty(props.FieldName) ? null : TypeDescriptor.GetProperties(record).Find(props.FieldName, true);
                var type = pd == null ? null : Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
                DataGridViewCell cell = type == typeof(bool) || props.RowEdit is RepositoryItemCheckEdit ? new DataGridViewCheckBoxCell() : (DataGridViewCell)new DataGridViewTextBoxCell();
                if (type != null) cell.ValueType = type;
                line.Cells.Add(cell);
                cell.Value = pd?.GetValue(record);
            }
            Grid.Rows.Add(line);
            line.ReadOnly = editor == null || !OptionsBehavior.Editable || props.RowEdit.ReadOnly;
            for (int i = 1; i < line.Cells.Count; i++)
                if (!line.ReadOnly && TypeDescriptor.GetProperties(records[i - 1]).Find(props.FieldName ?? "", true) is PropertyDescriptor pd && pd.IsReadOnly) line.Cells[i].ReadOnly = true;
            if (editor == null) line.DefaultCellStyle.Font = new Font(Grid.Font, FontStyle.Bold);
            // Child rows always follow their parent as plain lines, so a category cannot be
            // collapsed here as it can in DevExpress's vertical grid.
            var children = (row as CategoryRow)?.ChildRows ?? editor?.ChildRows;
            if (children != null) foreach (var child in children) AddRow(child, records);
        }

        void WriteCell(int rowIndex, int columnIndex)
        {
            var editor = Grid.Rows[rowIndex].Tag as EditorRow;
            var record = Grid.Columns[columnIndex].Tag;
            var pd = editor == null || record == null ? null : TypeDescriptor.GetProperties(record).Find(editor.Properties.FieldName ?? "", true);
            if (pd == null || pd.IsReadOnly) return;
            var value = Grid.Rows[rowIndex].Cells[columnIndex].Value;
            var type = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
            filling = true;
            // A value that fails to convert is dropped and the record keeps its old value, where
            // DevExpress by default keeps the editor open and shows an error.
            try { pd.SetValue(record, value == null || value is DBNull || (value is string t && t.Length == 0 && type != typeof(string)) ? null : type.IsInstanceOfType(value) ? value : Convert.ChangeType(value, type)); }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException) { }
            finally { filling = false; }
        }

        bool raising;

        /// <summary>A value the user changed, once in its record, is told by its row's editor (RowEdit): EditValueChanged, and a check
        /// editor's CheckedChanged and CheckStateChanged. A check cell, posted at once, leaves edit mode first, so that the handlers'
        /// CloseEditor commits nothing again.</summary>
        void RaiseRowEdit(int rowIndex, int columnIndex)
        {
            var edit = (Grid.Rows[rowIndex].Tag as EditorRow)?.Properties.RowEdit;
            // A row given no editor has the plain item its RowEdit makes when read: nothing listens to it.
            if (edit == null || edit.GetType() == typeof(RepositoryItem) || raising) return;
            if (Grid.IsCurrentCellInEditMode && Grid.CurrentCell is DataGridViewCheckBoxCell) Grid.CancelEdit();
            raising = true;
            try
            {
                // Handlers get as sender a fresh editor made from the item and holding the cell's
                // value, not the grid's own in-place editor as in DevExpress.
                var editor = edit.CreateEditor();
                editor.SetValueSilently(Grid.Rows[rowIndex].Cells[columnIndex].Value);
                edit.RaiseEditValueChanged(editor, EventArgs.Empty);
                if (edit is RepositoryItemCheckEdit check)
                {
                    check.RaiseCheckedChanged(editor);
                    check.RaiseCheckStateChanged(editor);
                }
            }
            finally { raising = false; }
        }

        public virtual void CloseEditor() => Grid.EndEdit();

        public virtual void UpdateFocusedRecord()
        {
            Grid.EndEdit();
            (DataSource as BindingSource)?.EndEdit();
        }
    }

    public partial class VGridControlRows : List<BaseRow>
    {
    }
}

namespace DevExpress.XtraVerticalGrid.Rows
{
    public partial class ChildRows : List<BaseRow>
    {
    }
}
