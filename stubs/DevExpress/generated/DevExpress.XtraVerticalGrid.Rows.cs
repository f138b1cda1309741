// Stand-in for the DevExpress WinForms suite (commercial, not served): plain members the project's files use.
namespace DevExpress.XtraVerticalGrid.Rows
{
    public partial class Appearance
    {
        /// <summary>
        /// Font stays null until it is set in this stub, while a DevExpress appearance gives back
        /// its default font when none was assigned.
        /// </summary>
        public virtual global::System.Drawing.Font Font { get; set; }
        private global::DevExpress.XtraVerticalGrid.Rows.Options _options;
        public virtual global::DevExpress.XtraVerticalGrid.Rows.Options Options { get => _options ??= new global::DevExpress.XtraVerticalGrid.Rows.Options(); set => _options = value; }
    }
    public partial class BaseRow
    {
    }
    public partial class CategoryRow : global::DevExpress.XtraVerticalGrid.Rows.BaseRow
    {
        private global::DevExpress.XtraVerticalGrid.Rows.Appearance _appearance;
        public virtual global::DevExpress.XtraVerticalGrid.Rows.Appearance Appearance { get => _appearance ??= new global::DevExpress.XtraVerticalGrid.Rows.Appearance(); set => _appearance = value; }
        private global::DevExpress.XtraVerticalGrid.Rows.ChildRows _childRows;
        public virtual global::DevExpress.XtraVerticalGrid.Rows.ChildRows ChildRows { get => _childRows ??= new global::DevExpress.XtraVerticalGrid.Rows.ChildRows(); set => _childRows = value; }
        public virtual string Name { get; set; }
        private global::DevExpress.XtraVerticalGrid.Rows.OptionsRow _optionsRow;
        public virtual global::DevExpress.XtraVerticalGrid.Rows.OptionsRow OptionsRow { get => _optionsRow ??= new global::DevExpress.XtraVerticalGrid.Rows.OptionsRow(); set => _optionsRow = value; }
        private global::DevExpress.XtraVerticalGrid.Rows.Properties _properties;
        public virtual global::DevExpress.XtraVerticalGrid.Rows.Properties Properties { get => _properties ??= new global::DevExpress.XtraVerticalGrid.Rows.Properties(); set => _properties = value; }
    }
    public partial class EditorRow : global::DevExpress.XtraVerticalGrid.Rows.BaseRow
    {
        private global::DevExpress.XtraVerticalGrid.Rows.ChildRows _childRows;
        public virtual global::DevExpress.XtraVerticalGrid.Rows.ChildRows ChildRows { get => _childRows ??= new global::DevExpress.XtraVerticalGrid.Rows.ChildRows(); set => _childRows = value; }
        public virtual bool Expanded { get; set; }
        public virtual int Height { get; set; }
        public virtual string Name { get; set; }
        private global::DevExpress.XtraVerticalGrid.Rows.OptionsRow _optionsRow;
        public virtual global::DevExpress.XtraVerticalGrid.Rows.OptionsRow OptionsRow { get => _optionsRow ??= new global::DevExpress.XtraVerticalGrid.Rows.OptionsRow(); set => _optionsRow = value; }
        private global::DevExpress.XtraVerticalGrid.Rows.Properties _properties;
        public virtual global::DevExpress.XtraVerticalGrid.Rows.Properties Properties { get => _properties ??= new global::DevExpress.XtraVerticalGrid.Rows.Properties(); set => _properties = value; }
        public virtual bool Visible { get; set; } = true;
    }
    public partial class Options
    {
        public virtual bool UseFont { get; set; }
    }
    public partial class OptionsRow
    {
        public virtual bool AllowSize { get; set; }
    }
    public partial class Properties
    {
        public virtual string Caption { get; set; }
        public virtual string FieldName { get; set; }
        private global::DevExpress.XtraEditors.Repository.RepositoryItem _rowEdit;
        /// <summary>
        /// RowEdit is never null here: reading it creates and keeps a plain RepositoryItem, while
        /// in DevExpress it stays null until an editor is assigned and the grid then picks a
        /// default one.
        /// </summary>
        public virtual global::DevExpress.XtraEditors.Repository.RepositoryItem RowEdit { get => _rowEdit ??= new global::DevExpress.XtraEditors.Repository.RepositoryItem(); set => _rowEdit = value; }
        public virtual string UnboundExpression { get; set; }
        public virtual global::DevExpress.Data.UnboundColumnType UnboundType { get; set; }
    }
}
