// Stand-in for the DevExpress WinForms suite (commercial, not served): plain members the project's files use.
namespace DevExpress.XtraBars.Ribbon
{
    public partial class ActiveEditItemLink
    {
        /// <summary>
        /// Does nothing in this stub, while DevExpress commits the active editor's value to its
        /// item.
        /// </summary>
        public virtual void PostEditor() {  }
    }
    public partial class ApplicationMenu : global::System.ComponentModel.ISupportInitialize
    {
    }
    public partial class BackstageViewClientControl : global::System.Windows.Forms.Control
    {
    }
    public partial class BackstageViewControl : global::System.Windows.Forms.Control, global::System.ComponentModel.ISupportInitialize
    {
        void global::System.ComponentModel.ISupportInitialize.BeginInit() { }
        void global::System.ComponentModel.ISupportInitialize.EndInit() { }
        public virtual global::DevExpress.XtraBars.Ribbon.RibbonControlColorScheme ColorScheme { get; set; }
        private global::DevExpress.XtraBars.Ribbon.Items _items;
        public virtual global::DevExpress.XtraBars.Ribbon.Items Items { get => _items ??= new global::DevExpress.XtraBars.Ribbon.Items(); set => _items = value; }
        private global::DevExpress.XtraBars.Ribbon.BackstageViewTabItem _selectedTab;
        /// <summary>
        /// The first read makes a new tab that is not in Items, and SelectedTabIndex is a separate
        /// plain number; DevExpress keeps both pointing at the same selected tab.
        /// </summary>
        public virtual global::DevExpress.XtraBars.Ribbon.BackstageViewTabItem SelectedTab { get => _selectedTab ??= new global::DevExpress.XtraBars.Ribbon.BackstageViewTabItem(); set => _selectedTab = value; }
        public virtual int SelectedTabIndex { get; set; }
        public virtual bool VisibleInDesignTime { get; set; }
    }
    public partial class BackstageViewTabItem
    {
        public virtual string Caption { get; set; }
        private global::DevExpress.XtraBars.Ribbon.BackstageViewClientControl _contentControl;
        public virtual global::DevExpress.XtraBars.Ribbon.BackstageViewClientControl ContentControl { get => _contentControl ??= new global::DevExpress.XtraBars.Ribbon.BackstageViewClientControl(); set => _contentControl = value; }
        public virtual string Name { get; set; }
        public virtual bool Selected { get; set; }
    }
    public partial class Categories
    {
        /// <summary>
        /// Does nothing here, while DevExpress adds the categories to the ribbon.
        /// </summary>
        public virtual void AddRange(global::DevExpress.XtraBars.BarManagerCategory[] p0) {  }
    }
    public partial class Config
    {
        public virtual int WarehouseId { get; set; }
    }
    public partial class ControlsCollection
    {
        /// <summary>
        /// These Add overloads do nothing here, unlike DevExpress, which parents the control.
        /// </summary>
        public virtual void Add(global::DevExpress.XtraBars.Ribbon.BackstageViewClientControl p0) {  }
        public virtual void Add(global::DevExpress.XtraGrid.GridControl p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.PanelControl p0) {  }
    }
    public partial class EmptyAreaImageOptions
    {
        public virtual global::System.Windows.Forms.Padding ImagePadding { get; set; }
    }
    public partial class ItemLinks
    {
        /// <summary>
        /// Does nothing in this stub, while DevExpress adds a link to the item.
        /// </summary>
        public virtual void Add(global::DevExpress.XtraBars.BarButtonItem p0) {  }
    }
    public partial class Items
    {
        /// <summary>
        /// Adding tabs or bar items does nothing in this stub, so nothing is kept, unlike
        /// DevExpress.
        /// </summary>
        public virtual void Add(global::DevExpress.XtraBars.Ribbon.BackstageViewTabItem p0) {  }
        public virtual void AddRange(global::DevExpress.XtraBars.BarItem[] p0) {  }
    }
    public partial class Manager
    {
        private global::DevExpress.XtraBars.Ribbon.ActiveEditItemLink _activeEditItemLink;
        public virtual global::DevExpress.XtraBars.Ribbon.ActiveEditItemLink ActiveEditItemLink { get => _activeEditItemLink ??= new global::DevExpress.XtraBars.Ribbon.ActiveEditItemLink(); set => _activeEditItemLink = value; }
    }
    public partial class MiniToolbars
    {
        public virtual void Add(global::DevExpress.XtraBars.Ribbon.RibbonMiniToolbar p0) {  }
    }
    public partial class RibbonControl : global::System.ComponentModel.ISupportInitialize
    {
        public virtual bool AllowHtmlText { get; set; }
        public virtual bool AutoSizeItems { get; set; }
        private global::DevExpress.XtraBars.Ribbon.Categories _categories;
        public virtual global::DevExpress.XtraBars.Ribbon.Categories Categories { get => _categories ??= new global::DevExpress.XtraBars.Ribbon.Categories(); set => _categories = value; }
        private global::DevExpress.XtraBars.BarAndDockingController _controller;
        public virtual global::DevExpress.XtraBars.BarAndDockingController Controller { get => _controller ??= new global::DevExpress.XtraBars.BarAndDockingController(); set => _controller = value; }
        private global::DevExpress.XtraBars.Ribbon.EmptyAreaImageOptions _emptyAreaImageOptions;
        public virtual global::DevExpress.XtraBars.Ribbon.EmptyAreaImageOptions EmptyAreaImageOptions { get => _emptyAreaImageOptions ??= new global::DevExpress.XtraBars.Ribbon.EmptyAreaImageOptions(); set => _emptyAreaImageOptions = value; }
        private global::DevExpress.Utils.ImageCollection _images;
        public virtual global::DevExpress.Utils.ImageCollection Images { get => _images ??= new global::DevExpress.Utils.ImageCollection(); set => _images = value; }
        private global::DevExpress.XtraBars.Ribbon.Manager _manager;
        public virtual global::DevExpress.XtraBars.Ribbon.Manager Manager { get => _manager ??= new global::DevExpress.XtraBars.Ribbon.Manager(); set => _manager = value; }
        public virtual global::DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle MdiMergeStyle { get; set; }
        private global::DevExpress.XtraBars.Ribbon.MiniToolbars _miniToolbars;
        public virtual global::DevExpress.XtraBars.Ribbon.MiniToolbars MiniToolbars { get => _miniToolbars ??= new global::DevExpress.XtraBars.Ribbon.MiniToolbars(); set => _miniToolbars = value; }
        public virtual int OptionsMenuMinWidth { get; set; }
        public virtual global::DevExpress.XtraBars.Ribbon.RibbonControlStyle RibbonStyle { get; set; }
        private global::DevExpress.XtraBars.BarItem _searchEditItem;
        public virtual global::DevExpress.XtraBars.BarItem SearchEditItem { get => _searchEditItem ??= new global::DevExpress.XtraBars.BarItem(); set => _searchEditItem = value; }
        public virtual global::DevExpress.Utils.DefaultBoolean ShowApplicationButton { get; set; }
        public virtual bool ShowCategoryInCaption { get; set; }
        public virtual global::DevExpress.Utils.DefaultBoolean ShowExpandCollapseButton { get; set; }
        public virtual bool ShowToolbarCustomizeItem { get; set; }
        public virtual global::DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
    }
    public enum RibbonControlColorScheme
    {
        Yellow,
    }
    public enum RibbonControlStyle
    {
        MacOffice,
        Office2013,
        Office2010,
        Office2007,
        TabletOffice,
    }
    public partial class RibbonForm
    {
    }
    public enum RibbonMdiMergeStyle
    {
        OnlyWhenMaximized,
    }
    public partial class RibbonMiniToolbar
    {
    }
    public partial class RibbonPage
    {
    }
    public partial class RibbonPageGroup
    {
        /// <summary>
        /// Never raised in this stub, while DevExpress raises it when the group's caption button is
        /// clicked.
        /// </summary>
        public event global::DevExpress.XtraBars.Ribbon.RibbonPageGroupEventHandler CaptionButtonClick;
    }
    public partial class RibbonPageGroupEventArgs : global::System.EventArgs
    {
    }
    public delegate void RibbonPageGroupEventHandler(object sender, global::DevExpress.XtraBars.Ribbon.RibbonPageGroupEventArgs e);
    public enum RibbonQuickAccessToolbarLocation
    {
        Hidden,
        Above,
        Below,
    }
    public partial class RibbonStatusBar
    {
    }
}
