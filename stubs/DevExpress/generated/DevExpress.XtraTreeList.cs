// Stand-in for the DevExpress WinForms suite (commercial, not served): plain members the project's files use.
namespace DevExpress.XtraTreeList
{
    public partial class Bands
    {
        /// <summary>
        /// AddRange discards the bands in this stub, unlike DevExpress, which adds them to the tree
        /// list.
        /// </summary>
        public virtual void AddRange(global::DevExpress.XtraTreeList.Columns.TreeListBand[] p0) {  }
    }
    public enum DrawFocusRectStyle
    {
        RowFullFocus,
    }
    public enum FilterMode
    {
        Smart,
        ParentBranch,
        Matches,
    }
    public partial class FormatRulesCollection : global::System.Collections.Generic.List<global::DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule>
    {
    }
    public partial class GetSelectImageEventArgs : global::System.EventArgs
    {
        private global::DevExpress.XtraTreeList.Node _node;
        public virtual global::DevExpress.XtraTreeList.Node Node { get => _node ??= new global::DevExpress.XtraTreeList.Node(); set => _node = value; }
        public virtual int NodeImageIndex { get; set; }
    }
    public delegate void GetSelectImageEventHandler(object sender, global::DevExpress.XtraTreeList.GetSelectImageEventArgs e);
    public partial class Node
    {
        public virtual bool Selected { get; set; }
    }
    public partial class OptionsBehavior
    {
        public virtual bool AllowRecursiveNodeChecking { get; set; }
        public virtual bool AutoNodeHeight { get; set; }
        public virtual bool Editable { get; set; } = true;
        public virtual bool EnableFiltering { get; set; }
        public virtual bool PopulateServiceColumns { get; set; }
    }
    public partial class OptionsFilter
    {
        public virtual global::DevExpress.XtraTreeList.FilterMode FilterMode { get; set; }
    }
    public partial class OptionsPrint
    {
        public virtual bool AutoRowHeight { get; set; }
    }
    public partial class OptionsSelection
    {
        /// <summary>
        /// This starts false here, while DevExpress highlights the focused cell by default.
        /// </summary>
        public virtual bool EnableAppearanceFocusedCell { get; set; }
        public virtual bool MultiSelect { get; set; }
    }
    public partial class OptionsView
    {
        public virtual bool AllowBandColumnsMultiRow { get; set; }
        public virtual bool EnableAppearanceEvenRow { get; set; }
        public virtual bool EnableAppearanceOddRow { get; set; }
        public virtual global::DevExpress.XtraTreeList.DrawFocusRectStyle FocusRectStyle { get; set; }
        public virtual bool ShowAutoFilterRow { get; set; }
        public virtual global::DevExpress.Utils.DefaultBoolean ShowBandsMode { get; set; }
        public virtual bool ShowColumns { get; set; } = true;
        /// <summary>
        /// Both grid-line settings start off here, unlike DevExpress, where ShowHorzLines and
        /// ShowVertLines default to true.
        /// </summary>
        public virtual bool ShowHorzLines { get; set; }
        public virtual bool ShowIndicator { get; set; } = true;
        public virtual bool ShowVertLines { get; set; }
    }
    public partial class PopupMenuShowingEventArgs : global::System.EventArgs
    {
        private global::DevExpress.XtraTreeList.PopupMenuShowingEventArgsMenu _menu;
        public virtual global::DevExpress.XtraTreeList.PopupMenuShowingEventArgsMenu Menu { get => _menu ??= new global::DevExpress.XtraTreeList.PopupMenuShowingEventArgsMenu(); set => _menu = value; }
        public virtual global::DevExpress.XtraGrid.Views.Grid.GridMenuType MenuType { get; set; }
    }
    public partial class PopupMenuShowingEventArgsMenu
    {
        public virtual global::DevExpress.XtraTreeList.Menu.TreeListMenuType MenuType { get; set; }
    }
    public delegate void PopupMenuShowingEventHandler(object sender, global::DevExpress.XtraTreeList.PopupMenuShowingEventArgs e);
    public enum ShowButtonModeEnum
    {
        ShowAlways,
        ShowOnlyInEditor,
    }
    public partial class TreeList : global::DevExpress.XtraGrid.GridControl
    {
        private global::DevExpress.XtraTreeList.Bands _bands;
        public virtual global::DevExpress.XtraTreeList.Bands Bands { get => _bands ??= new global::DevExpress.XtraTreeList.Bands(); set => _bands = value; }
        private global::DevExpress.XtraTreeList.FormatRulesCollection _formatRules;
        public virtual global::DevExpress.XtraTreeList.FormatRulesCollection FormatRules { get => _formatRules ??= new global::DevExpress.XtraTreeList.FormatRulesCollection(); set => _formatRules = value; }
        /// <summary>
        /// Nothing here raises GetSelectImage or PopupMenuShowing, whereas DevExpress raises them
        /// while drawing nodes and opening menus.
        /// </summary>
        public event global::DevExpress.XtraTreeList.GetSelectImageEventHandler GetSelectImage;
        public virtual string ImageIndexFieldName { get; set; }
        public virtual int MinWidth { get; set; }
        private global::DevExpress.XtraTreeList.OptionsBehavior _optionsBehavior;
        public virtual global::DevExpress.XtraTreeList.OptionsBehavior OptionsBehavior { get => _optionsBehavior ??= new global::DevExpress.XtraTreeList.OptionsBehavior(); set => _optionsBehavior = value; }
        private global::DevExpress.XtraTreeList.OptionsFilter _optionsFilter;
        public virtual global::DevExpress.XtraTreeList.OptionsFilter OptionsFilter { get => _optionsFilter ??= new global::DevExpress.XtraTreeList.OptionsFilter(); set => _optionsFilter = value; }
        private global::DevExpress.XtraTreeList.OptionsPrint _optionsPrint;
        public virtual global::DevExpress.XtraTreeList.OptionsPrint OptionsPrint { get => _optionsPrint ??= new global::DevExpress.XtraTreeList.OptionsPrint(); set => _optionsPrint = value; }
        private global::DevExpress.XtraTreeList.OptionsSelection _optionsSelection;
        public virtual global::DevExpress.XtraTreeList.OptionsSelection OptionsSelection { get => _optionsSelection ??= new global::DevExpress.XtraTreeList.OptionsSelection(); set => _optionsSelection = value; }
        private global::DevExpress.XtraTreeList.OptionsView _optionsView;
        public virtual global::DevExpress.XtraTreeList.OptionsView OptionsView { get => _optionsView ??= new global::DevExpress.XtraTreeList.OptionsView(); set => _optionsView = value; }
        public event global::DevExpress.XtraTreeList.PopupMenuShowingEventHandler PopupMenuShowing;
        private global::DevExpress.Utils.ImageCollection _selectImageList;
        public virtual global::DevExpress.Utils.ImageCollection SelectImageList { get => _selectImageList ??= new global::DevExpress.Utils.ImageCollection(); set => _selectImageList = value; }
        public virtual int TreeLevelWidth { get; set; }
    }
}
