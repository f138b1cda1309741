// Stand-in for the DevExpress export engine (commercial, not served): a grid's or pivot grid's rows written to an
// .xlsx sheet with ClosedXML, the captions in bold above them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using ClosedXML.Excel;

namespace DevExpress.XtraPrinting
{
    internal static class XlsxTable
    {
        /// <summary>Writes the captions, then rowCount rows of value(row, column): numbers, dates and booleans as such,
        /// any other value as its text (a string is written as it is, not read as a number or a date).</summary>
        internal static void Write(Stream stream, IList<string> captions, int rowCount, Func<int, int, object> value)
        {
            using (var book = new XLWorkbook())
            {
                var sheet = book.Worksheets.Add("Sheet1");
                for (int c = 0; c < captions.Count; c++)
                {
                    sheet.Cell(1, c + 1).SetValue(captions[c]);
                    sheet.Cell(1, c + 1).Style.Font.Bold = true;
                }
                for (int r = 0; r < rowCount; r++)
                    for (int c = 0; c < captions.Count; c++)
                    {
                        var cellValue = value(r, c);
                        var cell = sheet.Cell(r + 2, c + 1);
                        if (cellValue == null) continue;
                        if (cellValue is DateTime || cellValue is bool) cell.Value = cellValue;
                        else if (cellValue is IConvertible && !(cellValue is Enum) && !(cellValue is string)) cell.Value = Convert.ToDouble(cellValue, CultureInfo.InvariantCulture);
                        else cell.SetValue(Convert.ToString(cellValue, CultureInfo.CurrentCulture));
                    }
                book.SaveAs(stream);
            }
        }
    }
}
