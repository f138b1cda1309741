// Stand-in for the DevExpress WinForms suite (commercial, not served): plain members the project's files use.
namespace DevExpress.XtraLayout
{
    public partial class Appearance
    {
        private global::DevExpress.XtraLayout.DisabledLayoutGroupCaption _disabledLayoutGroupCaption;
        public virtual global::DevExpress.XtraLayout.DisabledLayoutGroupCaption DisabledLayoutGroupCaption { get => _disabledLayoutGroupCaption ??= new global::DevExpress.XtraLayout.DisabledLayoutGroupCaption(); set => _disabledLayoutGroupCaption = value; }
        private global::DevExpress.XtraLayout.DisabledLayoutItem _disabledLayoutItem;
        public virtual global::DevExpress.XtraLayout.DisabledLayoutItem DisabledLayoutItem { get => _disabledLayoutItem ??= new global::DevExpress.XtraLayout.DisabledLayoutItem(); set => _disabledLayoutItem = value; }
    }
    public partial class AppearanceGroup
    {
        public virtual global::System.Drawing.Font Font { get; set; }
        private global::DevExpress.XtraLayout.Options _options;
        public virtual global::DevExpress.XtraLayout.Options Options { get => _options ??= new global::DevExpress.XtraLayout.Options(); set => _options = value; }
    }
    public partial class AppearanceGroupCaption
    {
        public virtual global::System.Drawing.Color BackColor { get; set; }
        public virtual global::System.Drawing.Font Font { get; set; }
        public virtual int FontSizeDelta { get; set; }
        public virtual global::System.Drawing.FontStyle FontStyleDelta { get; set; }
        public virtual global::System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public virtual global::System.Drawing.Image Image { get; set; }
        private global::DevExpress.XtraLayout.Options _options;
        public virtual global::DevExpress.XtraLayout.Options Options { get => _options ??= new global::DevExpress.XtraLayout.Options(); set => _options = value; }
        private global::DevExpress.XtraLayout.TextOptions _textOptions;
        public virtual global::DevExpress.XtraLayout.TextOptions TextOptions { get => _textOptions ??= new global::DevExpress.XtraLayout.TextOptions(); set => _textOptions = value; }
    }
    public partial class AppearanceItemCaption
    {
        public virtual global::System.Drawing.Font Font { get; set; }
        public virtual int FontSizeDelta { get; set; }
        public virtual global::System.Drawing.FontStyle FontStyleDelta { get; set; }
        public virtual global::System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public virtual global::System.Drawing.Image Image { get; set; }
        private global::DevExpress.XtraLayout.Options _options;
        public virtual global::DevExpress.XtraLayout.Options Options { get => _options ??= new global::DevExpress.XtraLayout.Options(); set => _options = value; }
        private global::DevExpress.XtraLayout.TextOptions _textOptions;
        public virtual global::DevExpress.XtraLayout.TextOptions TextOptions { get => _textOptions ??= new global::DevExpress.XtraLayout.TextOptions(); set => _textOptions = value; }
    }
    public partial class BaseLayoutItem
    {
    }
    public partial class ControlsCollection
    {
        /// <summary>
        /// Every Add overload here has an empty body, so no control actually joins the layout
        /// control. In DevExpress each added control becomes a child of the layout control and can
        /// be placed in a layout item.
        /// </summary>
        public virtual void Add(global::System.Windows.Forms.Label p0) {  }
        public virtual void Add(global::DevExpress.XtraGrid.GridControl p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.TextEdit p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.SearchLookUpEdit p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.MemoEdit p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.SimpleButton p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.CheckEdit p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.CheckButton p0) {  }
    }
    public partial class DisabledLayoutGroupCaption
    {
        public virtual int FontSizeDelta { get; set; }
        public virtual global::System.Drawing.FontStyle FontStyleDelta { get; set; }
        public virtual global::System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public virtual global::System.Drawing.Image Image { get; set; }
    }
    public partial class DisabledLayoutItem
    {
        public virtual int FontSizeDelta { get; set; }
        public virtual global::System.Drawing.FontStyle FontStyleDelta { get; set; }
        public virtual global::System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public virtual global::System.Drawing.Image Image { get; set; }
    }
    public partial class EmptySpaceItem : global::System.ComponentModel.ISupportInitialize
    {
        public virtual bool AllowHotTrack { get; set; }
        public virtual string CustomizationFormText { get; set; }
    }
    public partial class LayoutControl : global::System.ComponentModel.ISupportInitialize
    {
        private global::DevExpress.XtraLayout.Appearance _appearance;
        public virtual global::DevExpress.XtraLayout.Appearance Appearance { get => _appearance ??= new global::DevExpress.XtraLayout.Appearance(); set => _appearance = value; }
        private global::DevExpress.XtraLayout.OptionsPrint _optionsPrint;
        public virtual global::DevExpress.XtraLayout.OptionsPrint OptionsPrint { get => _optionsPrint ??= new global::DevExpress.XtraLayout.OptionsPrint(); set => _optionsPrint = value; }
        private global::DevExpress.XtraLayout.OptionsView _optionsView;
        public virtual global::DevExpress.XtraLayout.OptionsView OptionsView { get => _optionsView ??= new global::DevExpress.XtraLayout.OptionsView(); set => _optionsView = value; }
    }
    public partial class LayoutControlGroup : global::System.ComponentModel.ISupportInitialize
    {
        public virtual bool AllowDrawBackground { get; set; }
        private global::DevExpress.XtraLayout.AppearanceGroup _appearanceGroup;
        public virtual global::DevExpress.XtraLayout.AppearanceGroup AppearanceGroup { get => _appearanceGroup ??= new global::DevExpress.XtraLayout.AppearanceGroup(); set => _appearanceGroup = value; }
        private global::DevExpress.XtraLayout.AppearanceItemCaption _appearanceItemCaption;
        public virtual global::DevExpress.XtraLayout.AppearanceItemCaption AppearanceItemCaption { get => _appearanceItemCaption ??= new global::DevExpress.XtraLayout.AppearanceItemCaption(); set => _appearanceItemCaption = value; }
        public virtual string CustomizationFormText { get; set; }
        public virtual global::DevExpress.Utils.DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        private global::DevExpress.XtraLayout.OptionsItemText _optionsItemText;
        public virtual global::DevExpress.XtraLayout.OptionsItemText OptionsItemText { get => _optionsItemText ??= new global::DevExpress.XtraLayout.OptionsItemText(); set => _optionsItemText = value; }
    }
    public partial class LayoutControlItem : global::System.ComponentModel.ISupportInitialize
    {
        private global::DevExpress.XtraLayout.AppearanceItemCaption _appearanceItemCaption;
        public virtual global::DevExpress.XtraLayout.AppearanceItemCaption AppearanceItemCaption { get => _appearanceItemCaption ??= new global::DevExpress.XtraLayout.AppearanceItemCaption(); set => _appearanceItemCaption = value; }
        public virtual string CustomizationFormText { get; set; }
        /// <summary>
        /// This stub declares DoubleClick but nothing ever raises it, so handlers attached to it
        /// never run. DevExpress raises it when the item is double-clicked.
        /// </summary>
        public event global::System.EventHandler DoubleClick;
        public virtual global::DevExpress.XtraLayout.TextAlignModeItem TextAlignMode { get; set; }
        public virtual global::DevExpress.Utils.Locations TextLocation { get; set; }
    }
    public partial class Options
    {
        public virtual bool UseBackColor { get; set; }
        public virtual bool UseFont { get; set; }
        public virtual bool UseTextOptions { get; set; }
    }
    public partial class OptionsItemText
    {
        public virtual int TextToControlDistance { get; set; }
    }
    public partial class OptionsPrint
    {
        private global::DevExpress.XtraLayout.AppearanceGroupCaption _appearanceGroupCaption;
        public virtual global::DevExpress.XtraLayout.AppearanceGroupCaption AppearanceGroupCaption { get => _appearanceGroupCaption ??= new global::DevExpress.XtraLayout.AppearanceGroupCaption(); set => _appearanceGroupCaption = value; }
        private global::DevExpress.XtraLayout.AppearanceItemCaption _appearanceItemCaption;
        public virtual global::DevExpress.XtraLayout.AppearanceItemCaption AppearanceItemCaption { get => _appearanceItemCaption ??= new global::DevExpress.XtraLayout.AppearanceItemCaption(); set => _appearanceItemCaption = value; }
    }
    public partial class OptionsView
    {
        public virtual bool UseDefaultDragAndDropRendering { get; set; }
        public virtual bool UseSkinIndents { get; set; }
    }
    /// <summary>
    /// The stub enum holds only two values. DevExpress's TextAlignModeItem has more, including
    /// UseParentOptions.
    /// </summary>
    public enum TextAlignModeItem
    {
        CustomSize,
        AutoSize,
    }
    public partial class TextOptions
    {
        public virtual global::DevExpress.Utils.HorzAlignment HAlignment { get; set; }
        public virtual global::DevExpress.Utils.VertAlignment VAlignment { get; set; }
    }
}
