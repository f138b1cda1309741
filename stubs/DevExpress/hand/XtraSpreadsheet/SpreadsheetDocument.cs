// Stand-in for the DevExpress WinForms suite (commercial, not served): the spreadsheet control's Document as a
// workbook over the control's ClosedXML workbook (the one ActiveWorksheet shows): its worksheets with their
// names, column widths, cleared ranges, and cells with a bold font and typed values. Rows, columns and sheets
// are 0-based, as in DevExpress.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ClosedXML.Excel;

namespace DevExpress.XtraSpreadsheet
{
    public partial class SpreadsheetControl
    {
        DevExpress.Spreadsheet.Workbook document;

        public DevExpress.Spreadsheet.Workbook Document => document ?? (document = new DevExpress.Spreadsheet.Workbook(this));

        internal XLWorkbook DocumentBook
        {
            get
            {
                if (book == null)
                {
                    book = new XLWorkbook();
                    book.Worksheets.Add("Sheet1");
                }
                return book;
            }
        }
    }
}

namespace DevExpress.Spreadsheet
{
    public partial class Workbook : IWorkbook
    {
        readonly DevExpress.XtraSpreadsheet.SpreadsheetControl owner;

        internal Workbook(DevExpress.XtraSpreadsheet.SpreadsheetControl owner) { this.owner = owner; }

        public WorksheetCollection Worksheets
        {
            get
            {
                var sheets = new WorksheetCollection { Book = owner.DocumentBook };
                sheets.AddRange(owner.DocumentBook.Worksheets.Select(s => new Worksheet { Sheet = s }));
                return sheets;
            }
            set { }
        }

        public DevExpress.Office.DocumentUnit Unit { get; set; }
        public Options Options { get; set; } = new Options();
    }

    /// <summary>The workbook's sheets; Add(name) adds a sheet to the workbook beneath.</summary>
    public class WorksheetCollection : List<Worksheet>
    {
        internal XLWorkbook Book;

        public Worksheet Add(string name)
        {
            var sheet = new Worksheet { Sheet = Book.Worksheets.Add(name) };
            Add(sheet);
            return sheet;
        }
    }

    public partial class Worksheet
    {
        public string Name { get => Sheet.Name; set => Sheet.Name = value; }
        public ColumnCollection Columns => new ColumnCollection { Sheet = Sheet };
        public object GetDataRange() => Sheet.RangeUsed();
        public void Clear(object range) => (range as IXLRange)?.Clear();
    }

    public partial class ColumnCollection
    {
        internal IXLWorksheet Sheet;
        public Column this[int index] => new Column { XlColumn = Sheet.Column(index + 1) };
    }

    public partial class Column
    {
        internal IXLColumn XlColumn;

        /// <summary>The width in points (the unit the reports set), kept in the sheet as characters.</summary>
        public double Width
        {
            get => XlColumn.Width * 5.25;
            set => XlColumn.Width = value / 5.25;
        }
    }

    public partial class Cell
    {
        public SpreadsheetFont Font => new SpreadsheetFont { XlCell = XlCell };

        public void SetValue(object value)
        {
            if (value is IConvertible && !(value is string) && !(value is DateTime) && !(value is bool) && !(value is Enum))
                XlCell.Value = Convert.ToDouble(value, CultureInfo.InvariantCulture);
            else
                XlCell.Value = value;
        }
    }

    public partial class SpreadsheetFont
    {
        internal IXLCell XlCell;
        public bool Bold { get => XlCell.Style.Font.Bold; set => XlCell.Style.Font.Bold = value; }
    }
}
