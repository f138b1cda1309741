// Stand-in for the DevExpress WinForms suite (commercial, not served): plain members the project's files use.
namespace DevExpress.XtraPivotGrid
{
    public partial class Appearance
    {
        private global::DevExpress.XtraPivotGrid.Cell _cell;
        public virtual global::DevExpress.XtraPivotGrid.Cell Cell { get => _cell ??= new global::DevExpress.XtraPivotGrid.Cell(); set => _cell = value; }
        private global::DevExpress.XtraPivotGrid.CellGrandTotal _cellGrandTotal;
        public virtual global::DevExpress.XtraPivotGrid.CellGrandTotal CellGrandTotal { get => _cellGrandTotal ??= new global::DevExpress.XtraPivotGrid.CellGrandTotal(); set => _cellGrandTotal = value; }
        private global::DevExpress.XtraPivotGrid.Header _header;
        public virtual global::DevExpress.XtraPivotGrid.Header Header { get => _header ??= new global::DevExpress.XtraPivotGrid.Header(); set => _header = value; }
        private global::DevExpress.XtraPivotGrid.TotalCell _totalCell;
        public virtual global::DevExpress.XtraPivotGrid.TotalCell TotalCell { get => _totalCell ??= new global::DevExpress.XtraPivotGrid.TotalCell(); set => _totalCell = value; }
        private global::DevExpress.XtraPivotGrid.Value _value;
        public virtual global::DevExpress.XtraPivotGrid.Value Value { get => _value ??= new global::DevExpress.XtraPivotGrid.Value(); set => _value = value; }
    }
    public partial class Cell
    {
        public virtual global::System.Drawing.Color BackColor { get; set; }
        public virtual global::System.Drawing.Font Font { get; set; }
        public virtual global::System.Drawing.Color ForeColor { get; set; }
        private global::DevExpress.XtraPivotGrid.Options _options;
        public virtual global::DevExpress.XtraPivotGrid.Options Options { get => _options ??= new global::DevExpress.XtraPivotGrid.Options(); set => _options = value; }
    }
    public partial class CellFormat
    {
        public virtual string FormatString { get; set; }
        public virtual global::DevExpress.Utils.FormatType FormatType { get; set; }
    }
    public partial class CellGrandTotal
    {
        public virtual global::System.Drawing.Font Font { get; set; }
        public virtual global::System.Drawing.Color ForeColor { get; set; }
        private global::DevExpress.XtraPivotGrid.Options _options;
        public virtual global::DevExpress.XtraPivotGrid.Options Options { get => _options ??= new global::DevExpress.XtraPivotGrid.Options(); set => _options = value; }
    }
    public partial class FormatRulesCollection
    {
        /// <summary>
        /// The body is empty, so a format rule added here is not kept and is never applied to cells
        /// as it is in DevExpress.
        /// </summary>
        public virtual void Add(global::DevExpress.XtraPivotGrid.PivotGridFormatRule p0) {  }
    }
    public partial class FormatRuleTotalTypeSettings
    {
    }
    public partial class Header
    {
        public virtual global::System.Drawing.Font Font { get; set; }
        private global::DevExpress.XtraPivotGrid.Options _options;
        public virtual global::DevExpress.XtraPivotGrid.Options Options { get => _options ??= new global::DevExpress.XtraPivotGrid.Options(); set => _options = value; }
    }
    public partial class LookAndFeelCollection
    {
        public virtual bool UseDefaultLookAndFeel { get; set; }
    }
    public partial class Options
    {
        public virtual bool UseBackColor { get; set; }
        public virtual bool UseFont { get; set; }
        public virtual bool UseForeColor { get; set; }
    }
    /// <summary>
    /// This stub enum lacks FilterArea, which DevExpress's PivotArea includes.
    /// </summary>
    public enum PivotArea
    {
        RowArea,
        DataArea,
        ColumnArea,
    }
    public partial class PivotGridControl : global::System.ComponentModel.ISupportInitialize
    {
        private global::DevExpress.XtraPivotGrid.Appearance _appearance;
        public virtual global::DevExpress.XtraPivotGrid.Appearance Appearance { get => _appearance ??= new global::DevExpress.XtraPivotGrid.Appearance(); set => _appearance = value; }
        /// <summary>
        /// The body is empty, so no field list is shown in the given dock panel. DevExpress
        /// displays its field customization form there.
        /// </summary>
        public virtual void FieldsCustomization(global::DevExpress.XtraBars.Docking.DockPanel p0) {  }
        private global::DevExpress.XtraPivotGrid.FormatRulesCollection _formatRules;
        public virtual global::DevExpress.XtraPivotGrid.FormatRulesCollection FormatRules { get => _formatRules ??= new global::DevExpress.XtraPivotGrid.FormatRulesCollection(); set => _formatRules = value; }
        private global::DevExpress.XtraPivotGrid.LookAndFeelCollection _lookAndFeel;
        public virtual global::DevExpress.XtraPivotGrid.LookAndFeelCollection LookAndFeel { get => _lookAndFeel ??= new global::DevExpress.XtraPivotGrid.LookAndFeelCollection(); set => _lookAndFeel = value; }
    }
    public partial class PivotGridField
    {
        private global::DevExpress.XtraPivotGrid.Appearance _appearance;
        public virtual global::DevExpress.XtraPivotGrid.Appearance Appearance { get => _appearance ??= new global::DevExpress.XtraPivotGrid.Appearance(); set => _appearance = value; }
        public virtual global::DevExpress.XtraPivotGrid.PivotArea Area { get; set; }
        public virtual int AreaIndex { get; set; }
        public virtual string Caption { get; set; }
        private global::DevExpress.XtraPivotGrid.CellFormat _cellFormat;
        public virtual global::DevExpress.XtraPivotGrid.CellFormat CellFormat { get => _cellFormat ??= new global::DevExpress.XtraPivotGrid.CellFormat(); set => _cellFormat = value; }
        public virtual string DisplayFolder { get; set; }
        public virtual string FieldName { get; set; }
        private global::DevExpress.XtraPivotGrid.SortBySummaryInfo _sortBySummaryInfo;
        public virtual global::DevExpress.XtraPivotGrid.SortBySummaryInfo SortBySummaryInfo { get => _sortBySummaryInfo ??= new global::DevExpress.XtraPivotGrid.SortBySummaryInfo(); set => _sortBySummaryInfo = value; }
    }
    public partial class PivotGridFormatRule
    {
        private global::DevExpress.XtraPivotGrid.PivotGridField _measure;
        /// <summary>
        /// Reading Measure creates a new PivotGridField on first access, where DevExpress leaves it
        /// null until a field is assigned.
        /// </summary>
        public virtual global::DevExpress.XtraPivotGrid.PivotGridField Measure { get => _measure ??= new global::DevExpress.XtraPivotGrid.PivotGridField(); set => _measure = value; }
        public virtual string Name { get; set; }
        private global::DevExpress.XtraEditors.FormatConditionRuleValue _rule;
        public virtual global::DevExpress.XtraEditors.FormatConditionRuleValue Rule { get => _rule ??= new global::DevExpress.XtraEditors.FormatConditionRuleValue(); set => _rule = value; }
        private global::DevExpress.XtraPivotGrid.FormatRuleTotalTypeSettings _settings;
        public virtual global::DevExpress.XtraPivotGrid.FormatRuleTotalTypeSettings Settings { get => _settings ??= new global::DevExpress.XtraPivotGrid.FormatRuleTotalTypeSettings(); set => _settings = value; }
    }
    public partial class SortBySummaryInfo
    {
        private global::DevExpress.XtraPivotGrid.PivotGridField _field;
        /// <summary>
        /// Reading Field creates a new PivotGridField on first access, where DevExpress keeps it
        /// null until a field is set for sorting by summary.
        /// </summary>
        public virtual global::DevExpress.XtraPivotGrid.PivotGridField Field { get => _field ??= new global::DevExpress.XtraPivotGrid.PivotGridField(); set => _field = value; }
    }
    public partial class TotalCell
    {
        public virtual global::System.Drawing.Font Font { get; set; }
        private global::DevExpress.XtraPivotGrid.Options _options;
        public virtual global::DevExpress.XtraPivotGrid.Options Options { get => _options ??= new global::DevExpress.XtraPivotGrid.Options(); set => _options = value; }
    }
    public partial class Value
    {
        public virtual global::System.Drawing.Font Font { get; set; }
        private global::DevExpress.XtraPivotGrid.Options _options;
        public virtual global::DevExpress.XtraPivotGrid.Options Options { get => _options ??= new global::DevExpress.XtraPivotGrid.Options(); set => _options = value; }
    }
}
