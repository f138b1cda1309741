// Stand-in for the DevExpress WinForms suite (commercial, not served): plain members the project's files use.
namespace DevExpress.XtraGrid.Views.WinExplorer
{
    public partial class ColumnsCollection
    {
        public virtual void AddRange(global::DevExpress.XtraGrid.Columns.GridColumn[] p0) {  }
    }
    public partial class ColumnSet
    {
        public virtual global::DevExpress.XtraGrid.Columns.GridColumn DescriptionColumn { get; set; }
        public virtual global::DevExpress.XtraGrid.Columns.GridColumn ExtraLargeImageIndexColumn { get; set; }
        public virtual global::DevExpress.XtraGrid.Columns.GridColumn LargeImageIndexColumn { get; set; }
        public virtual global::DevExpress.XtraGrid.Columns.GridColumn MediumImageIndexColumn { get; set; }
        public virtual global::DevExpress.XtraGrid.Columns.GridColumn SmallImageIndexColumn { get; set; }
        public virtual global::DevExpress.XtraGrid.Columns.GridColumn TextColumn { get; set; }
    }
    public partial class OptionsSelection
    {
        public virtual bool MultiSelect { get; set; }
    }
    public partial class OptionsView
    {
        public virtual global::DevExpress.XtraGrid.Views.WinExplorer.WinExplorerViewStyle Style { get; set; }
    }
    public partial class WinExplorerView : global::System.ComponentModel.ISupportInitialize
    {
        private global::DevExpress.XtraGrid.Views.WinExplorer.ColumnSet _columnSet;
        public virtual global::DevExpress.XtraGrid.Views.WinExplorer.ColumnSet ColumnSet { get => _columnSet ??= new global::DevExpress.XtraGrid.Views.WinExplorer.ColumnSet(); set => _columnSet = value; }
        private global::DevExpress.Utils.ImageCollection _images;
        public virtual global::DevExpress.Utils.ImageCollection Images { get => _images ??= new global::DevExpress.Utils.ImageCollection(); set => _images = value; }
        private global::DevExpress.Utils.ImageCollection _largeImages;
        public virtual global::DevExpress.Utils.ImageCollection LargeImages { get => _largeImages ??= new global::DevExpress.Utils.ImageCollection(); set => _largeImages = value; }
        private global::DevExpress.Utils.ImageCollection _mediumImages;
        public virtual global::DevExpress.Utils.ImageCollection MediumImages { get => _mediumImages ??= new global::DevExpress.Utils.ImageCollection(); set => _mediumImages = value; }
        private global::DevExpress.XtraGrid.Views.WinExplorer.OptionsSelection _optionsSelection;
        public virtual global::DevExpress.XtraGrid.Views.WinExplorer.OptionsSelection OptionsSelection { get => _optionsSelection ??= new global::DevExpress.XtraGrid.Views.WinExplorer.OptionsSelection(); set => _optionsSelection = value; }
        private global::DevExpress.XtraGrid.Views.WinExplorer.OptionsView _optionsView;
        public virtual global::DevExpress.XtraGrid.Views.WinExplorer.OptionsView OptionsView { get => _optionsView ??= new global::DevExpress.XtraGrid.Views.WinExplorer.OptionsView(); set => _optionsView = value; }
    }
    public enum WinExplorerViewStyle
    {
        Large,
    }
}
