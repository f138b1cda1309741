// Stand-in for the DevExpress WinForms suite (commercial, not served): plain members the project's files use.
namespace DevExpress.XtraSpreadsheet
{
    public partial class Behavior
    {
        public virtual global::DevExpress.XtraSpreadsheet.DocumentCapability CreateNew { get; set; }
        public virtual global::DevExpress.XtraSpreadsheet.DocumentCapability Open { get; set; }
    }
    public partial class Csv
    {
        public virtual global::System.Globalization.CultureInfo Culture { get; set; }
    }
    public partial class DocumentCapabilities
    {
        public virtual global::DevExpress.XtraSpreadsheet.DocumentCapability Undo { get; set; }
    }
    /// <summary>
    /// Disabled is the only member, so CreateNew, Open and Undo all start Disabled here, unlike
    /// DevExpress, where capabilities default to Default.
    /// </summary>
    public enum DocumentCapability
    {
        Disabled,
    }
    public partial class ExportCollection
    {
        private global::DevExpress.XtraSpreadsheet.Csv _csv;
        public virtual global::DevExpress.XtraSpreadsheet.Csv Csv { get => _csv ??= new global::DevExpress.XtraSpreadsheet.Csv(); set => _csv = value; }
        private global::DevExpress.XtraSpreadsheet.Txt _txt;
        public virtual global::DevExpress.XtraSpreadsheet.Txt Txt { get => _txt ??= new global::DevExpress.XtraSpreadsheet.Txt(); set => _txt = value; }
    }
    public partial class Import
    {
        private global::DevExpress.XtraSpreadsheet.Csv _csv;
        public virtual global::DevExpress.XtraSpreadsheet.Csv Csv { get => _csv ??= new global::DevExpress.XtraSpreadsheet.Csv(); set => _csv = value; }
        public virtual bool ThrowExceptionOnInvalidDocument { get; set; }
        private global::DevExpress.XtraSpreadsheet.Txt _txt;
        public virtual global::DevExpress.XtraSpreadsheet.Txt Txt { get => _txt ??= new global::DevExpress.XtraSpreadsheet.Txt(); set => _txt = value; }
    }
    public partial class Options
    {
        private global::DevExpress.XtraSpreadsheet.Behavior _behavior;
        public virtual global::DevExpress.XtraSpreadsheet.Behavior Behavior { get => _behavior ??= new global::DevExpress.XtraSpreadsheet.Behavior(); set => _behavior = value; }
        private global::DevExpress.XtraSpreadsheet.DocumentCapabilities _documentCapabilities;
        public virtual global::DevExpress.XtraSpreadsheet.DocumentCapabilities DocumentCapabilities { get => _documentCapabilities ??= new global::DevExpress.XtraSpreadsheet.DocumentCapabilities(); set => _documentCapabilities = value; }
        private global::DevExpress.XtraSpreadsheet.ExportCollection _export;
        public virtual global::DevExpress.XtraSpreadsheet.ExportCollection Export { get => _export ??= new global::DevExpress.XtraSpreadsheet.ExportCollection(); set => _export = value; }
        private global::DevExpress.XtraSpreadsheet.Import _import;
        public virtual global::DevExpress.XtraSpreadsheet.Import Import { get => _import ??= new global::DevExpress.XtraSpreadsheet.Import(); set => _import = value; }
    }
    public partial class SpreadsheetCellCancelEventArgs : global::System.EventArgs
    {
        public virtual bool Cancel { get; set; }
    }
    public delegate void SpreadsheetCellCancelEventHandler(object sender, global::DevExpress.XtraSpreadsheet.SpreadsheetCellCancelEventArgs e);
    public partial class SpreadsheetControl
    {
        /// <summary>
        /// Nothing here ever raises CellBeginEdit, whereas DevExpress raises it when a cell editor
        /// is about to open.
        /// </summary>
        public event global::DevExpress.XtraSpreadsheet.SpreadsheetCellCancelEventHandler CellBeginEdit;
        public virtual global::System.ComponentModel.IComponent MenuManager { get; set; }
        private global::DevExpress.XtraSpreadsheet.Options _options;
        public virtual global::DevExpress.XtraSpreadsheet.Options Options { get => _options ??= new global::DevExpress.XtraSpreadsheet.Options(); set => _options = value; }
    }
    public partial class Txt
    {
        public virtual global::System.Globalization.CultureInfo Culture { get; set; }
        public virtual char ValueSeparator { get; set; }
    }
}
