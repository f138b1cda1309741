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
    public partial class AppearanceGroupCaption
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
        /// <summary>
        /// Each Add overload drops its editor and keeps nothing, while the WinForms control
        /// collection DevExpress uses adds the editor as a child control.
        /// </summary>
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
    public partial class DataLayoutControl : global::DevExpress.XtraLayout.LayoutControl, global::System.ComponentModel.ISupportInitialize
    {
        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, while the DevExpress DataLayoutControl
        /// holds back layout updates between them.
        /// </summary>
        void global::System.ComponentModel.ISupportInitialize.BeginInit() { }
        void global::System.ComponentModel.ISupportInitialize.EndInit() { }
        /// <summary>
        /// DataSource is typed BindingSource in this stub, while DevExpress types it object, so
        /// other data sources can be bound there.
        /// </summary>
        public virtual global::System.Windows.Forms.BindingSource DataSource { get; set; }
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
        private global::DevExpress.XtraDataLayout.AppearanceGroupCaption _appearanceGroupCaption;
        public virtual global::DevExpress.XtraDataLayout.AppearanceGroupCaption AppearanceGroupCaption { get => _appearanceGroupCaption ??= new global::DevExpress.XtraDataLayout.AppearanceGroupCaption(); set => _appearanceGroupCaption = value; }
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
