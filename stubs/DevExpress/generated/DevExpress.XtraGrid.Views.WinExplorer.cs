// Stand-in for the DevExpress WinForms suite (commercial, not served): plain members the project's files use.
namespace DevExpress.XtraGrid.Views.WinExplorer
{
    public partial class ColumnsCollection
    {
        /// <summary>
        /// The body is empty, so the passed columns are dropped. DevExpress adds them to the
        /// collection.
        /// </summary>
        public virtual void AddRange(global::DevExpress.XtraGrid.Columns.GridColumn[] p0) {  }
    }
    public partial class ColumnSet
    {
        /// <summary>
        /// In this stub each column getter creates an empty GridColumn on first read and never
        /// returns null. In DevExpress these ColumnSet properties stay null until a column is
        /// assigned.
        /// </summary>
        private global::DevExpress.XtraGrid.Columns.GridColumn _descriptionColumn;
        public virtual global::DevExpress.XtraGrid.Columns.GridColumn DescriptionColumn { get => _descriptionColumn ??= new global::DevExpress.XtraGrid.Columns.GridColumn(); set => _descriptionColumn = value; }
        private global::DevExpress.XtraGrid.Columns.GridColumn _extraLargeImageIndexColumn;
        public virtual global::DevExpress.XtraGrid.Columns.GridColumn ExtraLargeImageIndexColumn { get => _extraLargeImageIndexColumn ??= new global::DevExpress.XtraGrid.Columns.GridColumn(); set => _extraLargeImageIndexColumn = value; }
        private global::DevExpress.XtraGrid.Columns.GridColumn _largeImageIndexColumn;
        public virtual global::DevExpress.XtraGrid.Columns.GridColumn LargeImageIndexColumn { get => _largeImageIndexColumn ??= new global::DevExpress.XtraGrid.Columns.GridColumn(); set => _largeImageIndexColumn = value; }
        private global::DevExpress.XtraGrid.Columns.GridColumn _mediumImageIndexColumn;
        public virtual global::DevExpress.XtraGrid.Columns.GridColumn MediumImageIndexColumn { get => _mediumImageIndexColumn ??= new global::DevExpress.XtraGrid.Columns.GridColumn(); set => _mediumImageIndexColumn = value; }
        private global::DevExpress.XtraGrid.Columns.GridColumn _smallImageIndexColumn;
        public virtual global::DevExpress.XtraGrid.Columns.GridColumn SmallImageIndexColumn { get => _smallImageIndexColumn ??= new global::DevExpress.XtraGrid.Columns.GridColumn(); set => _smallImageIndexColumn = value; }
        private global::DevExpress.XtraGrid.Columns.GridColumn _textColumn;
        public virtual global::DevExpress.XtraGrid.Columns.GridColumn TextColumn { get => _textColumn ??= new global::DevExpress.XtraGrid.Columns.GridColumn(); set => _textColumn = value; }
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
