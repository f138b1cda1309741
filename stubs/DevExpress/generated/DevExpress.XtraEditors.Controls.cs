// Stand-in for the DevExpress WinForms suite (commercial, not served): plain members the project's files use.
namespace DevExpress.XtraEditors.Controls
{
    public partial class Add
    {
    }
    public enum BorderStyles
    {
        NoBorder,
        UltraFlat,
        Flat,
        Simple,
        HotFlat,
        Default,
        Style3D,
    }
    public enum CheckStyles
    {
        Radio,
        UserDefined,
        Style14,
        Default,
        Style15,
    }
    public partial class EditorButtonImageOptions : global::System.Windows.Forms.Control
    {
        public virtual global::System.Drawing.Image Image { get; set; }
        public new global::DevExpress.XtraEditors.ImageLocation Location { get; set; }
    }
    public enum EditValueChangedFiringMode
    {
        Buffered,
        Default,
        BufferedChange,
    }
    public partial class ImageComboBoxItem
    {
        public ImageComboBoxItem() { }
        /// <summary>
        /// These constructors ignore their arguments and keep nothing, while DevExpress stores the
        /// given description, value and image index on the item.
        /// </summary>
        public ImageComboBoxItem(string p0, object p1, int p2) { }
        public ImageComboBoxItem(string p0, int p1, int p2) { }
    }
    public partial class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        /// <summary>
        /// The arguments are ignored, while DevExpress keeps the field name, caption and other
        /// settings on the column.
        /// </summary>
        public LookUpColumnInfo(string p0, string p1) { }
        public LookUpColumnInfo(string p0, string p1, int p2, global::DevExpress.Utils.FormatType p3, string p4, bool p5, global::DevExpress.Utils.HorzAlignment p6) { }
        public LookUpColumnInfo(string p0, string p1, int p2, global::DevExpress.Utils.FormatType p3, string p4, bool p5, global::DevExpress.Utils.HorzAlignment p6, global::DevExpress.Data.ColumnSortOrder p7, global::DevExpress.Utils.DefaultBoolean p8) { }
    }
    public enum PictureSizeMode
    {
        Stretch,
    }
    public enum ProgressKind
    {
        Vertical,
    }
    public enum ProgressViewStyle
    {
        Solid,
        Broken,
    }
    public enum StyleIndeterminate
    {
        Inactive,
    }
}
