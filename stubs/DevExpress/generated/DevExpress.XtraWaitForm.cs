// Stand-in for the DevExpress WinForms suite (commercial, not served): plain members the project's files use.
namespace DevExpress.XtraWaitForm
{
    public partial class Appearance : global::System.Windows.Forms.Control
    {
        private global::DevExpress.XtraWaitForm.Options _options;
        public virtual global::DevExpress.XtraWaitForm.Options Options { get => _options ??= new global::DevExpress.XtraWaitForm.Options(); set => _options = value; }
    }
    public partial class AppearanceCaption : global::System.Windows.Forms.Control
    {
        private global::DevExpress.XtraWaitForm.Options _options;
        public virtual global::DevExpress.XtraWaitForm.Options Options { get => _options ??= new global::DevExpress.XtraWaitForm.Options(); set => _options = value; }
    }
    public partial class AppearanceDescription : global::System.Windows.Forms.Control
    {
        private global::DevExpress.XtraWaitForm.Options _options;
        public virtual global::DevExpress.XtraWaitForm.Options Options { get => _options ??= new global::DevExpress.XtraWaitForm.Options(); set => _options = value; }
    }
    public partial class Options
    {
        public virtual bool UseBackColor { get; set; }
        public virtual bool UseFont { get; set; }
    }
    public partial class Parent : global::System.Windows.Forms.Control
    {
    }
    public partial class ProgressPanel : global::DevExpress.XtraGrid.GridControl
    {
        public virtual global::DevExpress.XtraWaitForm.Appearance Appearance { get; set; }
        public virtual global::DevExpress.XtraWaitForm.AppearanceCaption AppearanceCaption { get; set; }
        public virtual global::DevExpress.XtraWaitForm.AppearanceDescription AppearanceDescription { get; set; }
        public virtual string Caption { get; set; }
        public virtual string Description { get; set; }
    }
    public partial class Size : global::System.Windows.Forms.Control
    {
    }
}
