// Stand-in for the DevExpress WinForms suite (commercial, not served): the spreadsheet control shows its active
// worksheet (the first) as a read-only grid of the cells' shown text (a date cell its date), bold where the cell is, columns A, B, …
// as wide as in the sheet; it is redrawn when a document is loaded and at EndUpdate.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraSpreadsheet
{
    public partial class SpreadsheetControl
    {
        DataGridView view;
        Font boldFont;
        int updateCount;

        public void BeginUpdate() => updateCount++;

        public void EndUpdate()
        {
            if (updateCount > 0) updateCount--;
            if (updateCount == 0) ShowActiveSheet();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            ShowActiveSheet();
        }

        void ShowActiveSheet()
        {
            if (view == null)
            {
                view = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersWidth = 48, BackgroundColor = SystemColors.Window };
                Controls.Add(view);
            }
            var sheet = ActiveWorksheet.Sheet;
            var used = sheet.RangeUsed();
            int rows = used == null ? 0 : used.RangeAddress.LastAddress.RowNumber, columns = used == null ? 0 : used.RangeAddress.LastAddress.ColumnNumber;
            view.SuspendLayout();
            view.Rows.Clear();
            view.Columns.Clear();
            for (int c = 1; c <= columns; c++)
                view.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = sheet.Column(c).ColumnLetter(), Width = Math.Max(20, (int)(sheet.Column(c).Width * 7)), SortMode = DataGridViewColumnSortMode.NotSortable });
            if (boldFont == null) boldFont = new Font(view.Font, FontStyle.Bold);
            for (int r = 1; r <= rows; r++)
            {
                var row = view.Rows[view.Rows.Add()];
                row.HeaderCell.Value = r.ToString();
                for (int c = 1; c <= columns; c++)
                {
                    var cell = sheet.Cell(r, c);
                    // A date cell shows its date (its time too when it has one); ClosedXML formats a built-in date format as the serial.
                    row.Cells[c - 1].Value = cell.DataType == ClosedXML.Excel.XLDataType.DateTime ? cell.GetDateTime().ToString(cell.GetDateTime().TimeOfDay == TimeSpan.Zero ? "d" : "g") : cell.GetFormattedString();
                    if (cell.Style.Font.Bold) row.Cells[c - 1].Style.Font = boldFont;
                }
            }
            view.ResumeLayout();
        }
    }
}
