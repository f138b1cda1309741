// Stand-in for the DevExpress WinForms suite (commercial, not served): plain members the project's files use.
namespace DevExpress.XtraDataLayout
{
    public partial class Appearance
    {
        private global::DevExpress.XtraDataLayout.DisabledLayoutGroupCaption _disabledLayoutGroupCaption;
        public virtual global::DevExpress.XtraDataLayout.DisabledLayoutGroupCaption DisabledLayoutGroupCaption { get => _disabledLayoutGroupCaption ??= new global::DevExpress.XtraDataLayout.DisabledLayoutGroupCaption(); set => _disabledLayoutGroupCaption = value; }
        private global::DevExpress.XtraDataLayout.DisabledLayoutItem _disabledLayoutItem;
        public virtual global::DevExpress.XtraDataLayout.DisabledLayoutItem DisabledLayoutItem { get => _disabledLayoutItem ??= new global::DevExpress.XtraDataLayout.DisabledLayoutItem(); set => _disabledLayoutItem = value; }
    }
    public partial class AppearanceGroupCaption : global::System.Windows.Forms.Control
    {
        public virtual int FontSizeDelta { get; set; }
        public virtual global::System.Drawing.FontStyle FontStyleDelta { get; set; }
        public virtual global::System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public virtual global::System.Drawing.Image Image { get; set; }
        private global::DevExpress.XtraDataLayout.Options _options;
        public virtual global::DevExpress.XtraDataLayout.Options Options { get => _options ??= new global::DevExpress.XtraDataLayout.Options(); set => _options = value; }
        private global::DevExpress.XtraDataLayout.TextOptions _textOptions;
        public virtual global::DevExpress.XtraDataLayout.TextOptions TextOptions { get => _textOptions ??= new global::DevExpress.XtraDataLayout.TextOptions(); set => _textOptions = value; }
    }
    public partial class AppearanceItemCaption
    {
        public virtual int FontSizeDelta { get; set; }
        public virtual global::System.Drawing.FontStyle FontStyleDelta { get; set; }
        public virtual global::System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public virtual global::System.Drawing.Image Image { get; set; }
        private global::DevExpress.XtraDataLayout.Options _options;
        public virtual global::DevExpress.XtraDataLayout.Options Options { get => _options ??= new global::DevExpress.XtraDataLayout.Options(); set => _options = value; }
        private global::DevExpress.XtraDataLayout.TextOptions _textOptions;
        public virtual global::DevExpress.XtraDataLayout.TextOptions TextOptions { get => _textOptions ??= new global::DevExpress.XtraDataLayout.TextOptions(); set => _textOptions = value; }
    }
    public partial class ControlsCollection
    {
        public virtual void Add(global::DevExpress.XtraEditors.TextEdit p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.LookUpEdit p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.CheckEdit p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.SpinEdit p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.MemoEdit p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.SearchLookUpEdit p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.DateEdit p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.RatingControl p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.ButtonEdit p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.SimpleButton p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.ComboBoxEdit p0) {  }
    }
    public partial class DataLayoutControl : global::System.ComponentModel.ISupportInitialize
    {
        void global::System.ComponentModel.ISupportInitialize.BeginInit() { }
        void global::System.ComponentModel.ISupportInitialize.EndInit() { }
        private global::DevExpress.XtraDataLayout.Appearance _appearance;
        public virtual global::DevExpress.XtraDataLayout.Appearance Appearance { get => _appearance ??= new global::DevExpress.XtraDataLayout.Appearance(); set => _appearance = value; }
        public virtual bool AutoScroll { get; set; }
        private global::DevExpress.XtraDataLayout.ControlsCollection _controls;
        public virtual global::DevExpress.XtraDataLayout.ControlsCollection Controls { get => _controls ??= new global::DevExpress.XtraDataLayout.ControlsCollection(); set => _controls = value; }
        public virtual global::System.Windows.Forms.BindingSource DataSource { get; set; }
        public virtual global::System.Windows.Forms.DockStyle Dock { get; set; }
        public virtual bool Enabled { get; set; } = true;
        public virtual global::System.Drawing.Point Location { get; set; }
        public virtual global::System.Windows.Forms.Padding Margin { get; set; }
        public virtual string Name { get; set; }
        private global::DevExpress.XtraDataLayout.OptionsPrint _optionsPrint;
        public virtual global::DevExpress.XtraDataLayout.OptionsPrint OptionsPrint { get => _optionsPrint ??= new global::DevExpress.XtraDataLayout.OptionsPrint(); set => _optionsPrint = value; }
        private global::DevExpress.XtraDataLayout.OptionsView _optionsView;
        public virtual global::DevExpress.XtraDataLayout.OptionsView OptionsView { get => _optionsView ??= new global::DevExpress.XtraDataLayout.OptionsView(); set => _optionsView = value; }
        public virtual void ResumeLayout(bool p0) {  }
        private global::DevExpress.XtraLayout.LayoutControlGroup _root;
        public virtual global::DevExpress.XtraLayout.LayoutControlGroup Root { get => _root ??= new global::DevExpress.XtraLayout.LayoutControlGroup(); set => _root = value; }
        public virtual global::System.Drawing.Size Size { get; set; }
        public virtual void SuspendLayout() {  }
        public virtual int TabIndex { get; set; }
        public virtual string Text { get; set; }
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
    public partial class Options
    {
        public virtual bool UseBackColor { get; set; }
        public virtual bool UseFont { get; set; }
        public virtual bool UseTextOptions { get; set; }
    }
    public partial class OptionsPrint
    {
        public virtual global::DevExpress.XtraDataLayout.AppearanceGroupCaption AppearanceGroupCaption { get; set; }
        private global::DevExpress.XtraDataLayout.AppearanceItemCaption _appearanceItemCaption;
        public virtual global::DevExpress.XtraDataLayout.AppearanceItemCaption AppearanceItemCaption { get => _appearanceItemCaption ??= new global::DevExpress.XtraDataLayout.AppearanceItemCaption(); set => _appearanceItemCaption = value; }
    }
    public partial class OptionsView
    {
        public virtual bool UseDefaultDragAndDropRendering { get; set; }
        public virtual bool UseSkinIndents { get; set; }
    }
    public partial class TextOptions
    {
        public virtual global::DevExpress.Utils.HorzAlignment HAlignment { get; set; }
        public virtual global::DevExpress.Utils.VertAlignment VAlignment { get; set; }
    }
}
