// Stand-in for the DevExpress WinForms suite (commercial, not served): plain members the project's files use.
namespace DevExpress.Spreadsheet
{
    public partial class Cell
    {
    }
    public partial class Column
    {
    }
    /// <summary>
    /// Only Xlsx is declared here; the real DevExpress enum also names Xls, Csv and others.
    /// </summary>
    public enum DocumentFormat
    {
        Xlsx,
    }
    public partial interface IWorkbook
    {
        global::DevExpress.Spreadsheet.Options Options { get; set; }
        global::DevExpress.Office.DocumentUnit Unit { get; set; }
        global::DevExpress.Spreadsheet.WorksheetCollection Worksheets { get; set; }
    }
    public partial class Options
    {
        private global::DevExpress.Spreadsheet.Save _save;
        public virtual global::DevExpress.Spreadsheet.Save Save { get => _save ??= new global::DevExpress.Spreadsheet.Save(); set => _save = value; }
    }
    public partial class Save
    {
        public virtual string CurrentFileName { get; set; }
    }
    public partial class Worksheet
    {
    }
}
