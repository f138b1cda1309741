// Stand-in for the DevExpress WinForms suite (commercial, not served): the spreadsheet control's document and
// the cells of its active worksheet, over a ClosedXML workbook (.xlsx). Rows and columns are 0-based, as in
// DevExpress: Cells[0, 0] is A1. Only the members the filter reader (renvomex IoExcel) uses, and the
// LoadDocument and SaveDocument overloads of the control.
using System.IO;
using ClosedXML.Excel;

namespace DevExpress.XtraSpreadsheet
{
    public partial class SpreadsheetControl : System.Windows.Forms.UserControl
    {
        private XLWorkbook book;

        /// <summary>The first worksheet of the loaded document; an empty document until one is loaded.</summary>
        public DevExpress.Spreadsheet.Worksheet ActiveWorksheet
        {
            get
            {
                if (book == null)
                {
                    book = new XLWorkbook();
                    book.Worksheets.Add("Sheet1");
                }
                return new DevExpress.Spreadsheet.Worksheet { Sheet = book.Worksheet(1) };
            }
        }

        public void LoadDocument(string fileName)
        {
            book = new XLWorkbook(fileName);
            ShowActiveSheet();
        }

        public void LoadDocument(byte[] content, DevExpress.Spreadsheet.DocumentFormat format)
        {
            book = new XLWorkbook(new MemoryStream(content));
            ShowActiveSheet();
        }

        /// <summary>Writes the document (as .xlsx, the one format the files ask for) to the stream.</summary>
        public void SaveDocument(MemoryStream stream, DevExpress.Spreadsheet.DocumentFormat format) => DocumentBook.SaveAs(stream);
    }
}

namespace DevExpress.Spreadsheet
{
    public partial class Worksheet
    {
        internal IXLWorksheet Sheet;

        public CellCollection Cells
        {
            get { return new CellCollection { Sheet = Sheet }; }
        }
    }

    public partial class CellCollection
    {
        internal IXLWorksheet Sheet;

        public Cell this[int row, int column]
        {
            get { return new Cell { XlCell = Sheet.Cell(row + 1, column + 1) }; }
        }
    }

    public partial class Cell
    {
        internal IXLCell XlCell;

        /// <summary>The text as shown, with the cell's number format applied.</summary>
        public string DisplayText
        {
            get { return XlCell.GetFormattedString(); }
        }

        public object Value
        {
            get { return XlCell.Value; }
            set { XlCell.Value = value; }
        }
    }
}
