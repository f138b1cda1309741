// Stand-in for the DevExpress WinForms suite (commercial, not served): plain members the project's files use.
namespace DevExpress.XtraWaitForm
{
    public partial class Appearance
    {
        public virtual global::System.Drawing.Color BackColor { get; set; }
        private global::DevExpress.XtraWaitForm.Options _options;
        public virtual global::DevExpress.XtraWaitForm.Options Options { get => _options ??= new global::DevExpress.XtraWaitForm.Options(); set => _options = value; }
    }
    public partial class AppearanceCaption
    {
        public virtual global::System.Drawing.Font Font { get; set; }
        private global::DevExpress.XtraWaitForm.Options _options;
        public virtual global::DevExpress.XtraWaitForm.Options Options { get => _options ??= new global::DevExpress.XtraWaitForm.Options(); set => _options = value; }
    }
    public partial class AppearanceDescription
    {
        public virtual global::System.Drawing.Font Font { get; set; }
        private global::DevExpress.XtraWaitForm.Options _options;
        public virtual global::DevExpress.XtraWaitForm.Options Options { get => _options ??= new global::DevExpress.XtraWaitForm.Options(); set => _options = value; }
    }
    public partial class Options
    {
        public virtual bool UseBackColor { get; set; }
        public virtual bool UseFont { get; set; }
    }
    public partial class Parent
    {
    }
    public partial class ProgressPanel : global::DevExpress.XtraGrid.GridControl
    {
        private global::DevExpress.XtraWaitForm.Appearance _appearance;
        public virtual global::DevExpress.XtraWaitForm.Appearance Appearance { get => _appearance ??= new global::DevExpress.XtraWaitForm.Appearance(); set => _appearance = value; }
        private global::DevExpress.XtraWaitForm.AppearanceCaption _appearanceCaption;
        public virtual global::DevExpress.XtraWaitForm.AppearanceCaption AppearanceCaption { get => _appearanceCaption ??= new global::DevExpress.XtraWaitForm.AppearanceCaption(); set => _appearanceCaption = value; }
        private global::DevExpress.XtraWaitForm.AppearanceDescription _appearanceDescription;
        public virtual global::DevExpress.XtraWaitForm.AppearanceDescription AppearanceDescription { get => _appearanceDescription ??= new global::DevExpress.XtraWaitForm.AppearanceDescription(); set => _appearanceDescription = value; }
        /// <summary>
        /// Caption and Description start null here, while DevExpress shows default wait texts until
        /// they are set.
        /// </summary>
        public virtual string Caption { get; set; }
        public virtual string Description { get; set; }
    }
    public partial class Size
    {
    }
}
