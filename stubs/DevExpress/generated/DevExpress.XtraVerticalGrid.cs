// Stand-in for the DevExpress WinForms suite (commercial, not served): plain members the project's files use.
namespace DevExpress.XtraVerticalGrid
{
    public enum LayoutViewStyle
    {
        SingleRecordView,
    }
    public partial class OptionsBehavior
    {
        public virtual bool Editable { get; set; } = true;
    }
    public partial class OptionsView
    {
        public virtual bool ShowHorzLines { get; set; }
        public virtual bool ShowRootCategories { get; set; }
    }
    public partial class PropertyGridControl : global::System.Windows.Forms.Control, global::System.ComponentModel.ISupportInitialize
    {
        void global::System.ComponentModel.ISupportInitialize.BeginInit() { }
        void global::System.ComponentModel.ISupportInitialize.EndInit() { }
        private global::DevExpress.XtraVerticalGrid.OptionsView _optionsView;
        public virtual global::DevExpress.XtraVerticalGrid.OptionsView OptionsView { get => _optionsView ??= new global::DevExpress.XtraVerticalGrid.OptionsView(); set => _optionsView = value; }
        public virtual object SelectedObject { get; set; }
    }
    public partial class RepositoryItems
    {
        /// <summary>
        /// AddRange keeps nothing here; DevExpress adds the items to the repository.
        /// </summary>
        public virtual void AddRange(global::DevExpress.XtraEditors.Repository.RepositoryItem[] p0) {  }
    }
    public partial class VGridControl : global::DevExpress.XtraGrid.GridControl, global::System.ComponentModel.ISupportInitialize
    {
        public virtual global::System.Drawing.Rectangle CustomizationFormBounds { get; set; }
        public virtual global::DevExpress.XtraVerticalGrid.LayoutViewStyle LayoutStyle { get; set; }
        private global::DevExpress.XtraVerticalGrid.OptionsBehavior _optionsBehavior;
        public virtual global::DevExpress.XtraVerticalGrid.OptionsBehavior OptionsBehavior { get => _optionsBehavior ??= new global::DevExpress.XtraVerticalGrid.OptionsBehavior(); set => _optionsBehavior = value; }
        private global::DevExpress.XtraVerticalGrid.OptionsView _optionsView;
        public virtual global::DevExpress.XtraVerticalGrid.OptionsView OptionsView { get => _optionsView ??= new global::DevExpress.XtraVerticalGrid.OptionsView(); set => _optionsView = value; }
        public virtual int RecordWidth { get; set; }
        public virtual int RowHeaderWidth { get; set; }
        private global::DevExpress.XtraVerticalGrid.VGridControlRows _rows;
        public virtual global::DevExpress.XtraVerticalGrid.VGridControlRows Rows { get => _rows ??= new global::DevExpress.XtraVerticalGrid.VGridControlRows(); set => _rows = value; }
    }
}
