// Stand-in for the DevExpress WinForms suite (commercial, not served): plain members the project's files use.
namespace DevExpress.XtraBars.Alerter
{
    public partial class AlertClickEventArgs : global::System.EventArgs
    {
        public virtual global::DevExpress.XtraBars.Alerter.AlertForm AlertForm { get; set; }
        public virtual global::DevExpress.XtraBars.Alerter.Info Info { get; set; }
    }
    public delegate void AlertClickEventHandler(object sender, global::System.EventArgs e);
    public partial class AlertControl : global::System.Windows.Forms.Control
    {
        public AlertControl() { }
        public AlertControl(global::System.ComponentModel.IContainer p0) { }
        public event global::DevExpress.XtraBars.Alerter.AlertClickEventHandler AlertClick;
        public virtual global::DevExpress.XtraBars.Alerter.AppearanceCaption AppearanceCaption { get; set; }
        public virtual global::DevExpress.XtraBars.Alerter.AppearanceHotTrackedText AppearanceHotTrackedText { get; set; }
        public virtual global::DevExpress.XtraBars.Alerter.AppearanceText AppearanceText { get; set; }
        public virtual int AutoFormDelay { get; set; }
        public virtual bool AutoHeight { get; set; }
        public event global::DevExpress.XtraBars.Alerter.AlertFormEventHandler BeforeFormShow;
        public virtual global::DevExpress.XtraBars.Alerter.AlertFormLocation FormLocation { get; set; }
        private global::DevExpress.XtraBars.Alerter.AlertFormShowingEffect _formShowingEffect;
        public virtual global::DevExpress.XtraBars.Alerter.AlertFormShowingEffect FormShowingEffect { get => _formShowingEffect ??= new global::DevExpress.XtraBars.Alerter.AlertFormShowingEffect(); set => _formShowingEffect = value; }
    }
    public partial class AlertForm : global::System.Windows.Forms.Control
    {
        public virtual void Close() {  }
        public virtual double Opacity { get; set; }
    }
    public partial class AlertFormEventArgs : global::System.EventArgs
    {
        public virtual global::DevExpress.XtraBars.Alerter.AlertForm AlertForm { get; set; }
    }
    public delegate void AlertFormEventHandler(object sender, global::System.EventArgs e);
    public enum AlertFormLocation
    {
        TopRight,
    }
    public partial class AlertFormShowingEffect
    {
        public static global::DevExpress.XtraBars.Alerter.AlertFormShowingEffect SlideHorizontal { get; set; }
    }
    public partial class AppearanceCaption : global::System.Windows.Forms.Control
    {
        private global::DevExpress.XtraBars.Alerter.Options _options;
        public virtual global::DevExpress.XtraBars.Alerter.Options Options { get => _options ??= new global::DevExpress.XtraBars.Alerter.Options(); set => _options = value; }
        private global::DevExpress.XtraBars.Alerter.TextOptions _textOptions;
        public virtual global::DevExpress.XtraBars.Alerter.TextOptions TextOptions { get => _textOptions ??= new global::DevExpress.XtraBars.Alerter.TextOptions(); set => _textOptions = value; }
    }
    public partial class AppearanceHotTrackedText : global::System.Windows.Forms.Control
    {
        private global::DevExpress.XtraBars.Alerter.Options _options;
        public virtual global::DevExpress.XtraBars.Alerter.Options Options { get => _options ??= new global::DevExpress.XtraBars.Alerter.Options(); set => _options = value; }
        private global::DevExpress.XtraBars.Alerter.TextOptions _textOptions;
        public virtual global::DevExpress.XtraBars.Alerter.TextOptions TextOptions { get => _textOptions ??= new global::DevExpress.XtraBars.Alerter.TextOptions(); set => _textOptions = value; }
    }
    public partial class AppearanceText : global::System.Windows.Forms.Control
    {
        private global::DevExpress.XtraBars.Alerter.Options _options;
        public virtual global::DevExpress.XtraBars.Alerter.Options Options { get => _options ??= new global::DevExpress.XtraBars.Alerter.Options(); set => _options = value; }
        private global::DevExpress.XtraBars.Alerter.TextOptions _textOptions;
        public virtual global::DevExpress.XtraBars.Alerter.TextOptions TextOptions { get => _textOptions ??= new global::DevExpress.XtraBars.Alerter.TextOptions(); set => _textOptions = value; }
    }
    public partial class Info : global::System.Windows.Forms.Control
    {
    }
    public partial class Options
    {
        public virtual bool UseFont { get; set; }
        public virtual bool UseTextOptions { get; set; }
    }
    public partial class TextOptions
    {
        public virtual global::DevExpress.Utils.WordWrap WordWrap { get; set; }
    }
}
