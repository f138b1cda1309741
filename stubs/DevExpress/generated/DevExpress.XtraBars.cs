// Stand-in for the DevExpress WinForms suite (commercial, not served): plain members the project's files use.
namespace DevExpress.XtraBars
{
    public partial class AppearancesRibbon
    {
        private global::DevExpress.XtraBars.Item _item;
        public virtual global::DevExpress.XtraBars.Item Item { get => _item ??= new global::DevExpress.XtraBars.Item(); set => _item = value; }
        private global::DevExpress.XtraBars.ItemDisabled _itemDisabled;
        public virtual global::DevExpress.XtraBars.ItemDisabled ItemDisabled { get => _itemDisabled ??= new global::DevExpress.XtraBars.ItemDisabled(); set => _itemDisabled = value; }
        private global::DevExpress.XtraBars.ItemHovered _itemHovered;
        public virtual global::DevExpress.XtraBars.ItemHovered ItemHovered { get => _itemHovered ??= new global::DevExpress.XtraBars.ItemHovered(); set => _itemHovered = value; }
        private global::DevExpress.XtraBars.ItemPressed _itemPressed;
        public virtual global::DevExpress.XtraBars.ItemPressed ItemPressed { get => _itemPressed ??= new global::DevExpress.XtraBars.ItemPressed(); set => _itemPressed = value; }
    }
    public partial class Bar
    {
        public virtual global::DevExpress.XtraBars.BarCanDockStyle CanDockStyle { get; set; }
        public virtual global::System.Drawing.Point FloatLocation { get; set; }
        private global::DevExpress.XtraBars.OptionsBar _optionsBar;
        public virtual global::DevExpress.XtraBars.OptionsBar OptionsBar { get => _optionsBar ??= new global::DevExpress.XtraBars.OptionsBar(); set => _optionsBar = value; }
    }
    public partial class BarAndDockingController : global::System.ComponentModel.ISupportInitialize
    {
        public BarAndDockingController() { }
        /// <summary>
        /// The container is ignored here, unlike DevExpress, where the component adds itself to it.
        /// </summary>
        public BarAndDockingController(global::System.ComponentModel.IContainer p0) { }
        void global::System.ComponentModel.ISupportInitialize.BeginInit() { }
        void global::System.ComponentModel.ISupportInitialize.EndInit() { }
        private global::DevExpress.XtraBars.AppearancesRibbon _appearancesRibbon;
        public virtual global::DevExpress.XtraBars.AppearancesRibbon AppearancesRibbon { get => _appearancesRibbon ??= new global::DevExpress.XtraBars.AppearancesRibbon(); set => _appearancesRibbon = value; }
        private global::DevExpress.XtraBars.PropertiesBar _propertiesBar;
        public virtual global::DevExpress.XtraBars.PropertiesBar PropertiesBar { get => _propertiesBar ??= new global::DevExpress.XtraBars.PropertiesBar(); set => _propertiesBar = value; }
    }
    public partial class BarBaseButtonItem
    {
    }
    public partial class BarButtonItem
    {
        public virtual global::DevExpress.Utils.DefaultBoolean AllowHtmlText { get; set; }
        public virtual global::System.Guid CategoryGuid { get; set; }
        /// <summary>
        /// Never raised in this stub, while DevExpress raises it when the item's default drop-down
        /// link changes.
        /// </summary>
        public event global::DevExpress.XtraBars.DefaultDropDownLinkChangedEventHandler DefaultDropDownLinkChanged;
        private global::DevExpress.XtraBars.ImageOptions _imageOptions;
        public virtual global::DevExpress.XtraBars.ImageOptions ImageOptions { get => _imageOptions ??= new global::DevExpress.XtraBars.ImageOptions(); set => _imageOptions = value; }
        private global::DevExpress.XtraBars.ItemAppearance _itemAppearance;
        public virtual global::DevExpress.XtraBars.ItemAppearance ItemAppearance { get => _itemAppearance ??= new global::DevExpress.XtraBars.ItemAppearance(); set => _itemAppearance = value; }
        private global::DevExpress.XtraBars.BarShortcut _itemShortcut;
        public virtual global::DevExpress.XtraBars.BarShortcut ItemShortcut { get => _itemShortcut ??= new global::DevExpress.XtraBars.BarShortcut(); set => _itemShortcut = value; }
        public virtual global::DevExpress.XtraBars.BarItemPaintStyle PaintStyle { get; set; }
        public virtual global::DevExpress.Utils.DefaultBoolean ShowItemShortcut { get; set; }
        private global::DevExpress.Utils.SuperToolTip _superTip;
        public virtual global::DevExpress.Utils.SuperToolTip SuperTip { get => _superTip ??= new global::DevExpress.Utils.SuperToolTip(); set => _superTip = value; }
    }
    public enum BarCanDockStyle
    {
        Bottom,
    }
    public partial class BarCheckItem
    {
        public virtual global::System.Guid CategoryGuid { get; set; }
    }
    public partial class BarDockControl
    {
    }
    public partial class BarEditItem
    {
        public virtual global::DevExpress.Utils.HorzAlignment CaptionAlignment { get; set; }
        public virtual global::System.Guid CategoryGuid { get; set; }
        private global::DevExpress.XtraBars.ItemAppearance _itemAppearance;
        public virtual global::DevExpress.XtraBars.ItemAppearance ItemAppearance { get => _itemAppearance ??= new global::DevExpress.XtraBars.ItemAppearance(); set => _itemAppearance = value; }
        public virtual global::DevExpress.XtraBars.BarItemPaintStyle PaintStyle { get; set; }
    }
    public partial class BarItem
    {
        public virtual int ImageIndex { get; set; }
        private global::DevExpress.XtraBars.ItemInMenuAppearance _itemInMenuAppearance;
        public virtual global::DevExpress.XtraBars.ItemInMenuAppearance ItemInMenuAppearance { get => _itemInMenuAppearance ??= new global::DevExpress.XtraBars.ItemInMenuAppearance(); set => _itemInMenuAppearance = value; }
    }
    public enum BarItemLinkAlignment
    {
        Right,
    }
    public enum BarItemPaintStyle
    {
        CaptionGlyph,
        Caption,
    }
    public partial class BarManager : global::System.ComponentModel.ISupportInitialize
    {
        public virtual bool AllowHtmlText { get; set; }
        private global::DevExpress.XtraBars.Categories _categories;
        public virtual global::DevExpress.XtraBars.Categories Categories { get => _categories ??= new global::DevExpress.XtraBars.Categories(); set => _categories = value; }
        private global::DevExpress.XtraBars.Docking.DockManager _dockManager;
        public virtual global::DevExpress.XtraBars.Docking.DockManager DockManager { get => _dockManager ??= new global::DevExpress.XtraBars.Docking.DockManager(); set => _dockManager = value; }
    }
    public partial class BarManagerCategory
    {
        public BarManagerCategory() { }
        /// <summary>
        /// Both the name and the Guid are ignored, so the category keeps neither, while DevExpress
        /// stores them.
        /// </summary>
        public BarManagerCategory(string p0, global::System.Guid p1) { }
    }
    public partial class BarShortcut
    {
        public BarShortcut() { }
        /// <summary>
        /// The key is ignored here, unlike DevExpress, where the shortcut keeps that key.
        /// </summary>
        public BarShortcut(global::System.Windows.Forms.Keys p0) { }
    }
    public partial class BarStaticItem
    {
        public virtual global::DevExpress.XtraBars.BarItemLinkAlignment Alignment { get; set; }
        public virtual global::DevExpress.Utils.DefaultBoolean AllowHtmlText { get; set; }
        public virtual global::System.Guid CategoryGuid { get; set; }
        private global::DevExpress.XtraBars.ItemAppearance _itemAppearance;
        public virtual global::DevExpress.XtraBars.ItemAppearance ItemAppearance { get => _itemAppearance ??= new global::DevExpress.XtraBars.ItemAppearance(); set => _itemAppearance = value; }
        public virtual global::System.Drawing.StringAlignment TextAlignment { get; set; }
    }
    public partial class BarSubItem
    {
        public virtual global::System.Guid CategoryGuid { get; set; }
        private global::DevExpress.XtraBars.ImageOptions _imageOptions;
        public virtual global::DevExpress.XtraBars.ImageOptions ImageOptions { get => _imageOptions ??= new global::DevExpress.XtraBars.ImageOptions(); set => _imageOptions = value; }
        private global::DevExpress.XtraBars.MenuAppearance _menuAppearance;
        public virtual global::DevExpress.XtraBars.MenuAppearance MenuAppearance { get => _menuAppearance ??= new global::DevExpress.XtraBars.MenuAppearance(); set => _menuAppearance = value; }
        public virtual string MenuCaption { get; set; }
        public virtual global::DevExpress.XtraBars.BarItemPaintStyle PaintStyle { get; set; }
        public virtual bool ShowMenuCaption { get; set; }
        public virtual bool VisibleInSearchMenu { get; set; }
    }
    public partial class BarToggleSwitchItem
    {
    }
    public partial class Categories
    {
        /// <summary>
        /// Does nothing in this stub, while DevExpress adds the categories to the manager.
        /// </summary>
        public virtual void AddRange(global::DevExpress.XtraBars.BarManagerCategory[] p0) {  }
    }
    public partial class ControlsCollection
    {
        /// <summary>
        /// Does nothing here, unlike DevExpress, which parents the tool strip.
        /// </summary>
        public virtual void Add(global::System.Windows.Forms.ToolStrip p0) {  }
    }
    public partial class DefaultDropDownLinkChangedEventArgs : global::System.EventArgs
    {
    }
    public delegate void DefaultDropDownLinkChangedEventHandler(object sender, global::DevExpress.XtraBars.DefaultDropDownLinkChangedEventArgs e);
    public partial class Disabled
    {
        /// <summary>
        /// Setting Font leaves Options.UseFont false in this stub, while in DevExpress appearances
        /// assigning a font also turns UseFont on.
        /// </summary>
        public virtual global::System.Drawing.Font Font { get; set; }
        public virtual int FontSizeDelta { get; set; }
        public virtual global::System.Drawing.FontStyle FontStyleDelta { get; set; }
        private global::DevExpress.XtraBars.Options _options;
        public virtual global::DevExpress.XtraBars.Options Options { get => _options ??= new global::DevExpress.XtraBars.Options(); set => _options = value; }
        private global::DevExpress.XtraBars.TextOptions _textOptions;
        public virtual global::DevExpress.XtraBars.TextOptions TextOptions { get => _textOptions ??= new global::DevExpress.XtraBars.TextOptions(); set => _textOptions = value; }
    }
    public partial class HeaderItemAppearance
    {
        public virtual int FontSizeDelta { get; set; }
        public virtual global::System.Drawing.FontStyle FontStyleDelta { get; set; }
        public virtual global::System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public virtual global::System.Drawing.Image Image { get; set; }
    }
    public partial class Hovered
    {
        /// <summary>
        /// As with Disabled, assigning Font does not set Options.UseFont here, unlike DevExpress.
        /// </summary>
        public virtual global::System.Drawing.Font Font { get; set; }
        private global::DevExpress.XtraBars.Options _options;
        public virtual global::DevExpress.XtraBars.Options Options { get => _options ??= new global::DevExpress.XtraBars.Options(); set => _options = value; }
        private global::DevExpress.XtraBars.TextOptions _textOptions;
        public virtual global::DevExpress.XtraBars.TextOptions TextOptions { get => _textOptions ??= new global::DevExpress.XtraBars.TextOptions(); set => _textOptions = value; }
    }
    public partial class ImageOptions
    {
        public virtual global::System.Drawing.Image Image { get; set; }
        public virtual int ImageIndex { get; set; }
        public virtual global::System.Drawing.Image LargeImage { get; set; }
    }
    public partial class Item
    {
        private global::DevExpress.XtraBars.Options _options;
        public virtual global::DevExpress.XtraBars.Options Options { get => _options ??= new global::DevExpress.XtraBars.Options(); set => _options = value; }
        private global::DevExpress.XtraBars.TextOptions _textOptions;
        public virtual global::DevExpress.XtraBars.TextOptions TextOptions { get => _textOptions ??= new global::DevExpress.XtraBars.TextOptions(); set => _textOptions = value; }
    }
    public partial class ItemAppearance
    {
        private global::DevExpress.XtraBars.Disabled _disabled;
        public virtual global::DevExpress.XtraBars.Disabled Disabled { get => _disabled ??= new global::DevExpress.XtraBars.Disabled(); set => _disabled = value; }
        private global::DevExpress.XtraBars.Hovered _hovered;
        public virtual global::DevExpress.XtraBars.Hovered Hovered { get => _hovered ??= new global::DevExpress.XtraBars.Hovered(); set => _hovered = value; }
        private global::DevExpress.XtraBars.Normal _normal;
        public virtual global::DevExpress.XtraBars.Normal Normal { get => _normal ??= new global::DevExpress.XtraBars.Normal(); set => _normal = value; }
    }
    public partial class ItemClickEventArgs
    {
    }
    public partial class ItemDisabled
    {
        private global::DevExpress.XtraBars.Options _options;
        public virtual global::DevExpress.XtraBars.Options Options { get => _options ??= new global::DevExpress.XtraBars.Options(); set => _options = value; }
        private global::DevExpress.XtraBars.TextOptions _textOptions;
        public virtual global::DevExpress.XtraBars.TextOptions TextOptions { get => _textOptions ??= new global::DevExpress.XtraBars.TextOptions(); set => _textOptions = value; }
    }
    public partial class ItemHovered
    {
        private global::DevExpress.XtraBars.Options _options;
        public virtual global::DevExpress.XtraBars.Options Options { get => _options ??= new global::DevExpress.XtraBars.Options(); set => _options = value; }
        private global::DevExpress.XtraBars.TextOptions _textOptions;
        public virtual global::DevExpress.XtraBars.TextOptions TextOptions { get => _textOptions ??= new global::DevExpress.XtraBars.TextOptions(); set => _textOptions = value; }
    }
    public partial class ItemInMenuAppearance
    {
        private global::DevExpress.XtraBars.Disabled _disabled;
        public virtual global::DevExpress.XtraBars.Disabled Disabled { get => _disabled ??= new global::DevExpress.XtraBars.Disabled(); set => _disabled = value; }
        private global::DevExpress.XtraBars.Hovered _hovered;
        public virtual global::DevExpress.XtraBars.Hovered Hovered { get => _hovered ??= new global::DevExpress.XtraBars.Hovered(); set => _hovered = value; }
        private global::DevExpress.XtraBars.Normal _normal;
        public virtual global::DevExpress.XtraBars.Normal Normal { get => _normal ??= new global::DevExpress.XtraBars.Normal(); set => _normal = value; }
        private global::DevExpress.XtraBars.Pressed _pressed;
        public virtual global::DevExpress.XtraBars.Pressed Pressed { get => _pressed ??= new global::DevExpress.XtraBars.Pressed(); set => _pressed = value; }
    }
    public partial class ItemPressed
    {
        private global::DevExpress.XtraBars.Options _options;
        public virtual global::DevExpress.XtraBars.Options Options { get => _options ??= new global::DevExpress.XtraBars.Options(); set => _options = value; }
        private global::DevExpress.XtraBars.TextOptions _textOptions;
        public virtual global::DevExpress.XtraBars.TextOptions TextOptions { get => _textOptions ??= new global::DevExpress.XtraBars.TextOptions(); set => _textOptions = value; }
    }
    public partial class MenuAppearance
    {
        private global::DevExpress.XtraBars.HeaderItemAppearance _headerItemAppearance;
        public virtual global::DevExpress.XtraBars.HeaderItemAppearance HeaderItemAppearance { get => _headerItemAppearance ??= new global::DevExpress.XtraBars.HeaderItemAppearance(); set => _headerItemAppearance = value; }
        private global::DevExpress.XtraBars.MenuCaption _menuCaption;
        public virtual global::DevExpress.XtraBars.MenuCaption MenuCaption { get => _menuCaption ??= new global::DevExpress.XtraBars.MenuCaption(); set => _menuCaption = value; }
    }
    public partial class MenuCaption
    {
        /// <summary>
        /// As with Disabled, assigning Font does not set Options.UseFont here, unlike DevExpress.
        /// </summary>
        public virtual global::System.Drawing.Font Font { get; set; }
        private global::DevExpress.XtraBars.Options _options;
        public virtual global::DevExpress.XtraBars.Options Options { get => _options ??= new global::DevExpress.XtraBars.Options(); set => _options = value; }
    }
    public partial class Normal
    {
        /// <summary>
        /// As with Disabled, assigning Font does not set Options.UseFont here, unlike DevExpress.
        /// </summary>
        public virtual global::System.Drawing.Font Font { get; set; }
        public virtual int FontSizeDelta { get; set; }
        public virtual global::System.Drawing.FontStyle FontStyleDelta { get; set; }
        private global::DevExpress.XtraBars.Options _options;
        public virtual global::DevExpress.XtraBars.Options Options { get => _options ??= new global::DevExpress.XtraBars.Options(); set => _options = value; }
        private global::DevExpress.XtraBars.TextOptions _textOptions;
        public virtual global::DevExpress.XtraBars.TextOptions TextOptions { get => _textOptions ??= new global::DevExpress.XtraBars.TextOptions(); set => _textOptions = value; }
    }
    public partial class Options
    {
        public virtual bool UseFont { get; set; }
        public virtual bool UseTextOptions { get; set; }
    }
    public partial class OptionsBar
    {
        public virtual bool AllowQuickCustomization { get; set; }
        public virtual bool DrawDragBorder { get; set; }
        public virtual bool MultiLine { get; set; }
        public virtual bool UseWholeRow { get; set; }
    }
    public partial class PopupMenu : global::System.ComponentModel.ISupportInitialize
    {
        private global::DevExpress.XtraBars.MenuAppearance _menuAppearance;
        public virtual global::DevExpress.XtraBars.MenuAppearance MenuAppearance { get => _menuAppearance ??= new global::DevExpress.XtraBars.MenuAppearance(); set => _menuAppearance = value; }
        public virtual string Name { get; set; }
    }
    public partial class PopupMenuBase : global::System.ComponentModel.Component
    {
        /// <summary>
        /// Shows nothing in this stub, while DevExpress opens the menu at the given screen point.
        /// </summary>
        public virtual void ShowPopup(global::System.Drawing.Point p0) {  }
    }
    public partial class Pressed
    {
        /// <summary>
        /// As with Disabled, assigning Font does not set Options.UseFont here, unlike DevExpress.
        /// </summary>
        public virtual global::System.Drawing.Font Font { get; set; }
        private global::DevExpress.XtraBars.Options _options;
        public virtual global::DevExpress.XtraBars.Options Options { get => _options ??= new global::DevExpress.XtraBars.Options(); set => _options = value; }
        private global::DevExpress.XtraBars.TextOptions _textOptions;
        public virtual global::DevExpress.XtraBars.TextOptions TextOptions { get => _textOptions ??= new global::DevExpress.XtraBars.TextOptions(); set => _textOptions = value; }
    }
    public partial class PropertiesBar
    {
        public virtual global::System.Drawing.Size DefaultGlyphSize { get; set; }
        public virtual global::System.Drawing.Size DefaultLargeGlyphSize { get; set; }
    }
    public partial class TextOptions
    {
        public virtual global::DevExpress.Utils.WordWrap WordWrap { get; set; }
    }
}
