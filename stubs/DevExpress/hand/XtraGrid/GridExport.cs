// Stand-in for the DevExpress WinForms suite (commercial, not served): the grid's XLSX export (ClosedXML) and
// PDF export (a plain table) of the main view's visible columns and rows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public partial class GridControl
    {
        List<GridColumn> ExportColumns() =>
            (MainView as ColumnView)?.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList() ?? new List<GridColumn>();

        public void ExportToXlsx(string filePath)
        {
            using (var stream = File.Create(filePath)) ExportToXlsx(stream);
        }

        public void ExportToXlsx(Stream stream) => ExportToXlsx(MainView as ColumnView, stream);

        internal static void ExportToXlsx(ColumnView view, Stream stream)
        {
            var columns = view?.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList() ?? new List<GridColumn>();
            DevExpress.XtraPrinting.XlsxTable.Write(stream, columns.Select(c => c.GetCaption()).ToList(), view?.RowCount ?? 0,
                (r, c) => view.GetRowCellValue(r, columns[c]));
        }

        /// <summary>
        /// Writes only a caption row and each row's raw values as current-culture text, with no
        /// display formats or grid appearance, unlike DevExpress, whose PDF export prints the view
        /// as it is drawn.
        /// </summary>
        public void ExportToPdf(string filePath)
        {
            var view = MainView as ColumnView;
            var columns = ExportColumns();
            var lines = new List<string[]> { columns.Select(c => c.GetCaption()).ToArray() };
            for (int r = 0; view != null && r < view.RowCount; r++)
                lines.Add(columns.Select(c => Convert.ToString(view.GetRowCellValue(r, c), CultureInfo.CurrentCulture)).ToArray());
            DevExpress.XtraPrinting.SimplePdf.WriteTable(filePath, lines);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView
    {
        /// <summary>Writes the view's visible columns and rows to an .xlsx file.</summary>
        public void ExportToXlsx(string filePath)
        {
            using (var stream = File.Create(filePath)) GridControl.ExportToXlsx(this, stream);
        }
    }
}
