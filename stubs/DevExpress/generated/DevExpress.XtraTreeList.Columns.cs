// Stand-in for the DevExpress WinForms suite (commercial, not served): plain members the project's files use.
namespace DevExpress.XtraTreeList.Columns
{
    public partial class AppearanceCell
    {
        public virtual global::System.Drawing.Color BackColor { get; set; }
        public virtual global::System.Drawing.Font Font { get; set; }
        private global::DevExpress.XtraTreeList.Columns.Options _options;
        public virtual global::DevExpress.XtraTreeList.Columns.Options Options { get => _options ??= new global::DevExpress.XtraTreeList.Columns.Options(); set => _options = value; }
    }
    public partial class AppearanceHeader
    {
        public virtual global::System.Drawing.Font Font { get; set; }
        private global::DevExpress.XtraTreeList.Columns.Options _options;
        public virtual global::DevExpress.XtraTreeList.Columns.Options Options { get => _options ??= new global::DevExpress.XtraTreeList.Columns.Options(); set => _options = value; }
    }
    public partial class ColumnsCollection
    {
        /// <summary>
        /// Add discards the column here, whereas DevExpress adds it to the band.
        /// </summary>
        public virtual void Add(global::DevExpress.XtraTreeList.Columns.TreeListColumn p0) {  }
    }
    public partial class Options
    {
        public virtual bool UseBackColor { get; set; }
        public virtual bool UseFont { get; set; }
    }
    public partial class OptionsBand
    {
        public virtual bool AllowSize { get; set; }
        public virtual bool FixedWidth { get; set; }
    }
    public partial class OptionsColumn
    {
        public virtual bool AllowEdit { get; set; } = true;
        public virtual bool FixedWidth { get; set; }
        public virtual bool ReadOnly { get; set; }
    }
    public partial class TreeListBand
    {
        public virtual string Caption { get; set; }
        private global::DevExpress.XtraTreeList.Columns.ColumnsCollection _columns;
        public virtual global::DevExpress.XtraTreeList.Columns.ColumnsCollection Columns { get => _columns ??= new global::DevExpress.XtraTreeList.Columns.ColumnsCollection(); set => _columns = value; }
        public virtual int MinWidth { get; set; }
        public virtual string Name { get; set; }
        private global::DevExpress.XtraTreeList.Columns.OptionsBand _optionsBand;
        public virtual global::DevExpress.XtraTreeList.Columns.OptionsBand OptionsBand { get => _optionsBand ??= new global::DevExpress.XtraTreeList.Columns.OptionsBand(); set => _optionsBand = value; }
        public virtual bool Visible { get; set; } = true;
        public virtual int Width { get; set; }
    }
    public partial class TreeListColumn
    {
        private global::DevExpress.XtraTreeList.Columns.AppearanceCell _appearanceCell;
        public virtual global::DevExpress.XtraTreeList.Columns.AppearanceCell AppearanceCell { get => _appearanceCell ??= new global::DevExpress.XtraTreeList.Columns.AppearanceCell(); set => _appearanceCell = value; }
        private global::DevExpress.XtraTreeList.Columns.AppearanceHeader _appearanceHeader;
        public virtual global::DevExpress.XtraTreeList.Columns.AppearanceHeader AppearanceHeader { get => _appearanceHeader ??= new global::DevExpress.XtraTreeList.Columns.AppearanceHeader(); set => _appearanceHeader = value; }
        public virtual string Caption { get; set; }
        private global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit _columnEdit;
        /// <summary>
        /// When nothing has been assigned, ColumnEdit gives a new button editor here, while
        /// DevExpress gives null and uses the column's default editor.
        /// </summary>
        public virtual global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ColumnEdit { get => _columnEdit ??= new global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit(); set => _columnEdit = value; }
        public virtual string FieldName { get; set; }
        public virtual int MinWidth { get; set; }
        public virtual string Name { get; set; }
        private global::DevExpress.XtraTreeList.Columns.OptionsColumn _optionsColumn;
        public virtual global::DevExpress.XtraTreeList.Columns.OptionsColumn OptionsColumn { get => _optionsColumn ??= new global::DevExpress.XtraTreeList.Columns.OptionsColumn(); set => _optionsColumn = value; }
        public virtual int RowIndex { get; set; }
        public virtual global::DevExpress.XtraTreeList.ShowButtonModeEnum ShowButtonMode { get; set; }
        public virtual bool Visible { get; set; }
        public virtual int VisibleIndex { get; set; } = -1;
        public virtual int Width { get; set; }
    }
}
