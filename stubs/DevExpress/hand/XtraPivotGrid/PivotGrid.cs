// Stand-in for the DevExpress WinForms suite (commercial, not served): the pivot grid shown as a plain grid of
// the bound rows, one column per visible field; XLSX export (ClosedXML) and PDF export write real files.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraPivotGrid
{
    /// <summary>Pivot grid over a DataGridView: the DataSource rows in the visible fields (row, column, then data area).</summary>
    public partial class PivotGridControl : UserControl, ISupportInitialize
    {
        internal readonly DataGridView Grid;
        object dataSource;
        int initCount;

        public PivotGridControl()
        {
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                BackgroundColor = SystemColors.Window,
            };
            Grid.DataError += (s, e) => e.ThrowException = false;
            Controls.Add(Grid);
            Fields = new PivotGridFieldCollection(this);
        }

        public object DataSource
        {
            get => dataSource;
            set
            {
                if (dataSource is IBindingList old) old.ListChanged -= DataListChanged;
                dataSource = value;
                if (dataSource is IBindingList list) list.ListChanged += DataListChanged;
                Bind();
            }
        }

        public PivotGridFieldCollection Fields { get; }

        public void BeginInit() => initCount++;
        public void EndInit() { if (initCount > 0 && --initCount == 0) Bind(); }
        public void RefreshData() => Bind();

        void DataListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset || e.ListChangedType == ListChangedType.PropertyDescriptorChanged) Bind();
        }

        /// <summary>The visible fields in the order they are shown.</summary>
        public IList<PivotGridField> ShownFields =>
            Fields.Cast<PivotGridField>().Where(f => f.Visible && !string.IsNullOrEmpty(f.FieldName))
                .OrderBy(f => f.Area == PivotArea.RowArea ? 0 : f.Area == PivotArea.ColumnArea ? 1 : 2).ThenBy(f => f.AreaIndex).ToList();

        /// <summary>The bound rows.</summary>
        public IList Rows => DevExpress.Data.ListHelper.GetList(dataSource) ?? new object[0];

        /// <summary>The text of one cell, formatted as the field says.</summary>
        public string GetCellText(int row, PivotGridField field)
        {
            var value = GetValue(Rows[row], field.FieldName);
            var format = field.CellFormat?.FormatString;
            if (value is IFormattable f && !string.IsNullOrEmpty(format)) return f.ToString(format, CultureInfo.CurrentCulture);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        internal static object GetValue(object row, string fieldName)
        {
            if (row == null) return null;
            return TypeDescriptor.GetProperties(row).Find(fieldName, true)?.GetValue(row);
        }

        internal void Bind()
        {
            if (initCount > 0) return;
            Grid.DataSource = null;
            Grid.Columns.Clear();
            // Each visible field becomes one plain text column, whatever its area. Row-area values
            // therefore repeat on every record, and data-area values appear per record without
            // being summed. DevExpress groups by row and column fields and aggregates the data
            // area.
            foreach (var field in ShownFields)
            {
                var col = new DataGridViewTextBoxColumn
                {
                    DataPropertyName = field.FieldName,
                    HeaderText = string.IsNullOrEmpty(field.Caption) ? field.FieldName : field.Caption,
                    Name = field.FieldName,
                    Width = field.Width > 0 ? field.Width : 100,
                };
                col.DefaultCellStyle.Format = field.CellFormat?.FormatString ?? "";
                Grid.Columns.Add(col);
            }
            Grid.DataSource = dataSource;
        }

        public void ExportToXlsx(string filePath)
        {
            using (var stream = File.Create(filePath)) ExportToXlsx(stream);
        }

        public void ExportToXlsx(Stream stream)
        {
            var fields = ShownFields;
            var rows = Rows;
            // Every cell gets the raw property value of one bound record, so the sheet holds the
            // flat record list. DevExpress exports the grouped and aggregated pivot layout.
            DevExpress.XtraPrinting.XlsxTable.Write(stream, fields.Select(f => string.IsNullOrEmpty(f.Caption) ? f.FieldName : f.Caption).ToList(),
                rows.Count, (r, c) => GetValue(rows[r], fields[c].FieldName));
        }

        public void ExportToPdf(string filePath)
        {
            var fields = ShownFields;
            var lines = new List<string[]> { fields.Select(f => string.IsNullOrEmpty(f.Caption) ? f.FieldName : f.Caption).ToArray() };
            for (int r = 0; r < Rows.Count; r++) lines.Add(fields.Select(f => GetCellText(r, f)).ToArray());
            DevExpress.XtraPrinting.SimplePdf.WriteTable(filePath, lines);
        }
    }

    public partial class PivotGridFieldCollection : CollectionBase
    {
        readonly PivotGridControl owner;
        internal PivotGridFieldCollection(PivotGridControl owner) { this.owner = owner; }
        public PivotGridField this[int index] => (PivotGridField)List[index];
        public PivotGridField this[string fieldName] => List.Cast<PivotGridField>().FirstOrDefault(f => f.FieldName == fieldName || f.Name == fieldName);
        public int Add(PivotGridField field) => List.Add(field);
        public void AddRange(PivotGridField[] fields) { foreach (var f in fields) if (!List.Contains(f)) List.Add(f); }
        protected override void OnInsertComplete(int index, object value) { ((PivotGridField)value).Owner = owner; owner.Bind(); }
        protected override void OnRemoveComplete(int index, object value) => owner.Bind();
    }

    public partial class PivotGridField : Component
    {
        bool visible = true;
        internal PivotGridControl Owner;

        public string Name { get; set; }
        public int Width { get; set; } = 100;

        public bool Visible
        {
            get => visible;
            set { visible = value; Owner?.Bind(); }
        }
    }
}
