// Stand-in for the DevExpress WinForms suite (commercial, not served): plain members the project's files use.
namespace DevExpress.XtraTabbedMdi
{
    public partial class AppearancePage
    {
        private global::DevExpress.XtraTabbedMdi.Header _header;
        public virtual global::DevExpress.XtraTabbedMdi.Header Header { get => _header ??= new global::DevExpress.XtraTabbedMdi.Header(); set => _header = value; }
    }
    public partial class Header
    {
        /// <summary>
        /// Setting Font leaves Options.UseFont unchanged in this stub, unlike DevExpress, whose
        /// appearance turns UseFont on when Font is set.
        /// </summary>
        public virtual global::System.Drawing.Font Font { get; set; }
        private global::DevExpress.XtraTabbedMdi.Options _options;
        public virtual global::DevExpress.XtraTabbedMdi.Options Options { get => _options ??= new global::DevExpress.XtraTabbedMdi.Options(); set => _options = value; }
    }
    public partial class Options
    {
        public virtual bool UseFont { get; set; }
    }
    public partial class XtraTabbedMdiManager : global::System.ComponentModel.ISupportInitialize
    {
        private global::DevExpress.XtraTabbedMdi.AppearancePage _appearancePage;
        public virtual global::DevExpress.XtraTabbedMdi.AppearancePage AppearancePage { get => _appearancePage ??= new global::DevExpress.XtraTabbedMdi.AppearancePage(); set => _appearancePage = value; }
    }
}
