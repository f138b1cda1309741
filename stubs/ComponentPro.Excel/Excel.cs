// Stand-in for ComponentPro.Excel (the commercial "UltimateExcel" spreadsheet library), which no
// registry serves. Only the members that renvomex's importers and exporters call; the workbooks are
// read and written by ClosedXML, so every file is an .xlsx whatever LoadFormat, FileSaveType or
// ExcelVersion the caller names. Rows and columns are 1-based, worksheets 0-based, as the callers use them.
using System;
using System.Collections;
using System.Collections.Generic;
using ClosedXML.Excel;

namespace ComponentPro.Excel
{
    public enum LoadFormat
    {
        XLS = 1,
        Excel97To2003 = 1,
        Xlsx = 5
    }

    public enum FileSaveType
    {
        XlsNewFile
    }

    public enum ExcelVersion
    {
        Excel97To2003
    }

    public class WorkbookManager
    {
        public WorkbookCollection Workbooks { get; } = new WorkbookCollection();
    }

    public class WorkbookCollection
    {
        /// <summary>A new workbook with one empty worksheet.</summary>
        public Workbook Add()
        {
            var book = new XLWorkbook();
            book.Worksheets.Add("Sheet1");
            return new Workbook(book);
        }

        public Workbook Open(string fileName, LoadFormat format)
        {
            return new Workbook(new XLWorkbook(fileName));
        }
    }

    public class Workbook
    {
        private readonly XLWorkbook book;

        internal Workbook(XLWorkbook book)
        {
            this.book = book;
            Worksheets = new WorksheetCollection(book);
        }

        public WorksheetCollection Worksheets { get; }

        public void SaveAs(string fileName, FileSaveType saveType, ExcelVersion version)
        {
            book.SaveAs(fileName);
        }
    }

    public class WorksheetCollection
    {
        private readonly XLWorkbook book;

        internal WorksheetCollection(XLWorkbook book)
        {
            this.book = book;
        }

        public Worksheet this[int index]
        {
            get { return new Worksheet(book.Worksheet(index + 1)); }
        }
    }

    public class Worksheet
    {
        private readonly IXLWorksheet sheet;

        internal Worksheet(IXLWorksheet sheet)
        {
            this.sheet = sheet;
        }

        /// <summary>The cells from (firstRow, firstColumn) to (lastRow, lastColumn).</summary>
        public Range this[int firstRow, int firstColumn, int lastRow, int lastColumn]
        {
            get { return new Range(sheet, firstRow, firstColumn, lastRow, lastColumn); }
        }
    }

    public class Range
    {
        internal Range(IXLWorksheet sheet, int firstRow, int firstColumn, int lastRow, int lastColumn)
        {
            Cells = new CellCollection(sheet, firstRow, firstColumn, lastRow, lastColumn);
        }

        public CellCollection Cells { get; }
    }

    /// <summary>The cells of a range, row by row; made one at a time, so a long range costs nothing until read.</summary>
    public class CellCollection : IEnumerable<Cell>
    {
        private readonly IXLWorksheet sheet;
        private readonly int firstRow, firstColumn, lastRow, lastColumn;

        internal CellCollection(IXLWorksheet sheet, int firstRow, int firstColumn, int lastRow, int lastColumn)
        {
            this.sheet = sheet;
            this.firstRow = firstRow;
            this.firstColumn = firstColumn;
            this.lastRow = lastRow;
            this.lastColumn = lastColumn;
        }

        public int Count
        {
            get { return (lastRow - firstRow + 1) * (lastColumn - firstColumn + 1); }
        }

        public Cell this[int index]
        {
            get
            {
                if (index < 0 || index >= Count) throw new ArgumentOutOfRangeException(nameof(index));
                int width = lastColumn - firstColumn + 1;
                return new Cell(sheet.Cell(firstRow + index / width, firstColumn + index % width));
            }
        }

        public IEnumerator<Cell> GetEnumerator()
        {
            for (int i = 0; i < Count; i++) yield return this[i];
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class Cell
    {
        private readonly IXLCell cell;

        internal Cell(IXLCell cell)
        {
            this.cell = cell;
        }

        public int Column
        {
            get { return cell.Address.ColumnNumber; }
        }

        public bool IsBlank
        {
            get { return cell.IsEmpty(); }
        }

        /// <summary>The text as shown, with the cell's number format applied.</summary>
        public string DisplayText
        {
            get
            {
                // ClosedXML leaves dates in a built-in format (no format text, e.g. id 14) as the serial number.
                if (cell.DataType == XLDataType.DateTime && string.IsNullOrEmpty(cell.Style.NumberFormat.Format))
                {
                    DateTime value = cell.GetDateTime();
                    return value.TimeOfDay == TimeSpan.Zero ? value.ToShortDateString() : value.ToString("g");
                }
                return cell.GetFormattedString();
            }
        }

        /// <summary>The value as text; null for an empty cell.</summary>
        public string Value
        {
            get { return cell.IsEmpty() ? null : cell.GetString(); }
        }

        public string Text
        {
            get { return cell.GetString(); }
            set { cell.SetValue(value ?? ""); cell.DataType = XLDataType.Text; }
        }

        public bool HasNumber
        {
            get { return cell.DataType == XLDataType.Number && !cell.IsEmpty(); }
        }

        public double Number
        {
            get { return cell.GetDouble(); }
            set { cell.SetValue(value); }
        }

        public bool HasDateTime
        {
            get { return cell.DataType == XLDataType.DateTime && !cell.IsEmpty(); }
        }

        public DateTime DateTime
        {
            get { return cell.GetDateTime(); }
            set { cell.SetValue(value); }
        }
    }
}
