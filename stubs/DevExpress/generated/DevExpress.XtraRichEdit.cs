// Stand-in for the DevExpress WinForms suite (commercial, not served): plain members the project's files use.
namespace DevExpress.XtraRichEdit
{
    public partial class CopyPaste
    {
        public virtual bool MaintainDocumentSectionSettings { get; set; }
    }
    public partial class DocumentCapabilities
    {
        /// <summary>
        /// InlinePictures starts as Disabled here, because Disabled is the only DocumentCapability
        /// member, whereas DevExpress starts capabilities at Default.
        /// </summary>
        public virtual global::DevExpress.XtraRichEdit.DocumentCapability InlinePictures { get; set; }
    }
    public enum DocumentCapability
    {
        Disabled,
    }
    public enum DocumentFormat
    {
        Html,
    }
    public enum DocumentLayoutUnit
    {
        Pixel,
    }
    public partial class Fields
    {
        public virtual bool UpdateDocVariablesBeforeCopy { get; set; }
        public virtual bool UpdateDocVariablesBeforePrint { get; set; }
        public virtual bool UseCurrentCultureDateTimeFormat { get; set; }
    }
    public partial class MailMerge
    {
        public virtual bool KeepLastParagraph { get; set; }
    }
    public partial class Options
    {
        private global::DevExpress.XtraRichEdit.CopyPaste _copyPaste;
        public virtual global::DevExpress.XtraRichEdit.CopyPaste CopyPaste { get => _copyPaste ??= new global::DevExpress.XtraRichEdit.CopyPaste(); set => _copyPaste = value; }
        private global::DevExpress.XtraRichEdit.DocumentCapabilities _documentCapabilities;
        public virtual global::DevExpress.XtraRichEdit.DocumentCapabilities DocumentCapabilities { get => _documentCapabilities ??= new global::DevExpress.XtraRichEdit.DocumentCapabilities(); set => _documentCapabilities = value; }
        private global::DevExpress.XtraRichEdit.Fields _fields;
        public virtual global::DevExpress.XtraRichEdit.Fields Fields { get => _fields ??= new global::DevExpress.XtraRichEdit.Fields(); set => _fields = value; }
        private global::DevExpress.XtraRichEdit.MailMerge _mailMerge;
        public virtual global::DevExpress.XtraRichEdit.MailMerge MailMerge { get => _mailMerge ??= new global::DevExpress.XtraRichEdit.MailMerge(); set => _mailMerge = value; }
    }
    public partial class RichEditControl : global::DevExpress.XtraGrid.GridControl
    {
        public virtual global::DevExpress.XtraRichEdit.RichEditViewType ActiveViewType { get; set; }
        public virtual bool EnableToolTips { get; set; }
        /// <summary>
        /// HtmlText only stores the string here. In DevExpress, setting it loads HTML into the
        /// document and reading it exports the current content.
        /// </summary>
        public virtual string HtmlText { get; set; }
        public virtual global::DevExpress.XtraRichEdit.DocumentLayoutUnit LayoutUnit { get; set; }
        private global::DevExpress.XtraRichEdit.Options _options;
        public virtual global::DevExpress.XtraRichEdit.Options Options { get => _options ??= new global::DevExpress.XtraRichEdit.Options(); set => _options = value; }
        public virtual bool ReadOnly { get; set; }
    }
    public enum RichEditViewType
    {
        Simple,
    }
}
