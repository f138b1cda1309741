// Stand-in for the DevExpress WinForms suite (commercial, not served): plain members the project's files use.
namespace DevExpress.XtraBars.Alerter
{
    public partial class AlertClickEventArgs : global::System.EventArgs
    {
        private global::DevExpress.XtraBars.Alerter.AlertForm _alertForm;
        /// <summary>
        /// The first read makes a new empty form in this stub, not the alert window that was
        /// clicked as in DevExpress.
        /// </summary>
        public virtual global::DevExpress.XtraBars.Alerter.AlertForm AlertForm { get => _alertForm ??= new global::DevExpress.XtraBars.Alerter.AlertForm(); set => _alertForm = value; }
        private global::DevExpress.XtraBars.Alerter.Info _info;
        /// <summary>
        /// Likewise a new Info whose Tag is null here, not the data the alert was shown with.
        /// </summary>
        public virtual global::DevExpress.XtraBars.Alerter.Info Info { get => _info ??= new global::DevExpress.XtraBars.Alerter.Info(); set => _info = value; }
    }
    public delegate void AlertClickEventHandler(object sender, global::DevExpress.XtraBars.Alerter.AlertClickEventArgs e);
    public partial class AlertControl
    {
        /// <summary>
        /// The container is ignored here, unlike DevExpress, where the component adds itself to it.
        /// </summary>
        public AlertControl(global::System.ComponentModel.IContainer p0) { }
        /// <summary>
        /// Never raised in this stub, while DevExpress raises it when the user clicks an alert
        /// window.
        /// </summary>
        public event global::DevExpress.XtraBars.Alerter.AlertClickEventHandler AlertClick;
        private global::DevExpress.XtraBars.Alerter.AppearanceCaption _appearanceCaption;
        public virtual global::DevExpress.XtraBars.Alerter.AppearanceCaption AppearanceCaption { get => _appearanceCaption ??= new global::DevExpress.XtraBars.Alerter.AppearanceCaption(); set => _appearanceCaption = value; }
        private global::DevExpress.XtraBars.Alerter.AppearanceHotTrackedText _appearanceHotTrackedText;
        public virtual global::DevExpress.XtraBars.Alerter.AppearanceHotTrackedText AppearanceHotTrackedText { get => _appearanceHotTrackedText ??= new global::DevExpress.XtraBars.Alerter.AppearanceHotTrackedText(); set => _appearanceHotTrackedText = value; }
        private global::DevExpress.XtraBars.Alerter.AppearanceText _appearanceText;
        public virtual global::DevExpress.XtraBars.Alerter.AppearanceText AppearanceText { get => _appearanceText ??= new global::DevExpress.XtraBars.Alerter.AppearanceText(); set => _appearanceText = value; }
        public virtual int AutoFormDelay { get; set; }
        public virtual bool AutoHeight { get; set; }
        /// <summary>
        /// Never raised here, while DevExpress raises it before each alert window is shown.
        /// </summary>
        public event global::DevExpress.XtraBars.Alerter.AlertFormEventHandler BeforeFormShow;
        public virtual global::DevExpress.XtraBars.Alerter.AlertFormLocation FormLocation { get; set; }
        public virtual global::DevExpress.XtraBars.Alerter.AlertFormShowingEffect FormShowingEffect { get; set; }
    }
    public partial class AlertForm : global::System.Windows.Forms.Form
    {
    }
    public partial class AlertFormEventArgs : global::System.EventArgs
    {
        private global::DevExpress.XtraBars.Alerter.AlertForm _alertForm;
        public virtual global::DevExpress.XtraBars.Alerter.AlertForm AlertForm { get => _alertForm ??= new global::DevExpress.XtraBars.Alerter.AlertForm(); set => _alertForm = value; }
    }
    public delegate void AlertFormEventHandler(object sender, global::DevExpress.XtraBars.Alerter.AlertFormEventArgs e);
    public enum AlertFormLocation
    {
        TopRight,
    }
    public enum AlertFormShowingEffect
    {
        SlideHorizontal,
    }
    public partial class AppearanceCaption
    {
        public virtual global::System.Drawing.Font Font { get; set; }
        private global::DevExpress.XtraBars.Alerter.Options _options;
        public virtual global::DevExpress.XtraBars.Alerter.Options Options { get => _options ??= new global::DevExpress.XtraBars.Alerter.Options(); set => _options = value; }
        private global::DevExpress.XtraBars.Alerter.TextOptions _textOptions;
        public virtual global::DevExpress.XtraBars.Alerter.TextOptions TextOptions { get => _textOptions ??= new global::DevExpress.XtraBars.Alerter.TextOptions(); set => _textOptions = value; }
    }
    public partial class AppearanceHotTrackedText
    {
        public virtual global::System.Drawing.Font Font { get; set; }
        private global::DevExpress.XtraBars.Alerter.Options _options;
        public virtual global::DevExpress.XtraBars.Alerter.Options Options { get => _options ??= new global::DevExpress.XtraBars.Alerter.Options(); set => _options = value; }
        private global::DevExpress.XtraBars.Alerter.TextOptions _textOptions;
        public virtual global::DevExpress.XtraBars.Alerter.TextOptions TextOptions { get => _textOptions ??= new global::DevExpress.XtraBars.Alerter.TextOptions(); set => _textOptions = value; }
    }
    public partial class AppearanceText
    {
        public virtual global::System.Drawing.Font Font { get; set; }
        private global::DevExpress.XtraBars.Alerter.Options _options;
        public virtual global::DevExpress.XtraBars.Alerter.Options Options { get => _options ??= new global::DevExpress.XtraBars.Alerter.Options(); set => _options = value; }
        private global::DevExpress.XtraBars.Alerter.TextOptions _textOptions;
        public virtual global::DevExpress.XtraBars.Alerter.TextOptions TextOptions { get => _textOptions ??= new global::DevExpress.XtraBars.Alerter.TextOptions(); set => _textOptions = value; }
    }
    public partial class Info
    {
        public virtual object Tag { get; set; }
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
