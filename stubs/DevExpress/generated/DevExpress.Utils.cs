// Stand-in for the DevExpress WinForms suite (commercial, not served): plain members the project's files use.
namespace DevExpress.Utils
{
    public partial class Appearance
    {
        public virtual global::System.Drawing.Image Image { get; set; }
        private global::DevExpress.Utils.Options _options;
        public virtual global::DevExpress.Utils.Options Options { get => _options ??= new global::DevExpress.Utils.Options(); set => _options = value; }
    }
    public partial class AppearanceObject
    {
    }
    public enum DefaultBoolean
    {
        False,
        True,
        Default,
    }
    public enum FormatType
    {
        Custom,
        Numeric,
        None,
        DateTime,
    }
    public enum GroupElementLocation
    {
        AfterText,
    }
    public enum HorzAlignment
    {
        Center,
        Near,
        Far,
    }
    public partial class HyperlinkClickEventArgs
    {
    }
    public partial class ImageCollection : global::System.ComponentModel.ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(global::System.ComponentModel.IContainer p0) { }
        void global::System.ComponentModel.ISupportInitialize.BeginInit() { }
        void global::System.ComponentModel.ISupportInitialize.EndInit() { }
        private global::DevExpress.Utils.Images _images;
        public virtual global::DevExpress.Utils.Images Images { get => _images ??= new global::DevExpress.Utils.Images(); set => _images = value; }
        public virtual global::System.Drawing.Size ImageSize { get; set; }
        private global::DevExpress.Utils.ImageCollectionStreamer _imageStream;
        public virtual global::DevExpress.Utils.ImageCollectionStreamer ImageStream { get => _imageStream ??= new global::DevExpress.Utils.ImageCollectionStreamer(); set => _imageStream = value; }
        public virtual void InsertImage(global::System.Drawing.Bitmap p0, string p1, global::System.Type p2, int p3) {  }
    }
    public partial class ImageCollectionStreamer
    {
    }
    public partial class Images
    {
        public static global::System.Drawing.Bitmap accFilter48 { get; set; }
        public static global::System.Drawing.Bitmap Activate { get; set; }
        public static global::System.Drawing.Bitmap Add_User_52 { get; set; }
        public static global::System.Drawing.Bitmap Add48 { get; set; }
        public static global::System.Drawing.Bitmap Admin2 { get; set; }
        public static global::System.Drawing.Bitmap anydesk_16 { get; set; }
        public static global::System.Drawing.Bitmap AttachCreate { get; set; }
        public static global::System.Drawing.Bitmap AttachSelect { get; set; }
        public static global::System.Drawing.Bitmap BarcodeScanner { get; set; }
        public static global::System.Drawing.Bitmap BellBlackContur { get; set; }
        public static global::System.Drawing.Image Calendar_50 { get; set; }
        public static global::System.Drawing.Bitmap Cancel { get; set; }
        public static global::System.Drawing.Bitmap Checked { get; set; }
        public static global::System.Drawing.Bitmap Compare { get; set; }
        public static global::System.Drawing.Bitmap CreateShipmentRequest { get; set; }
        public static object deleteBlack16 { get; set; }
        public static global::System.Drawing.Bitmap Document { get; set; }
        public static global::System.Drawing.Bitmap Document_Filled { get; set; }
        public static global::System.Drawing.Bitmap Document_FilledBg { get; set; }
        public static global::System.Drawing.Bitmap Document_FilledEn { get; set; }
        public static global::System.Drawing.Bitmap edit_48 { get; set; }
        public static object edit16Black { get; set; }
        public static global::System.Drawing.Bitmap Excel16 { get; set; }
        public static global::System.Drawing.Bitmap exit50 { get; set; }
        public static global::System.Drawing.Bitmap ExitSign52 { get; set; }
        public static global::System.Drawing.Bitmap export_50 { get; set; }
        public static global::System.Drawing.Bitmap Export50 { get; set; }
        public static global::System.Drawing.Bitmap Filter_16_1 { get; set; }
        public static global::System.Drawing.Bitmap Filter_16_2 { get; set; }
        public static global::System.Drawing.Bitmap Filter_16_x { get; set; }
        public static global::System.Drawing.Bitmap FilterActive50 { get; set; }
        public static global::System.Drawing.Bitmap FilterCanceled50 { get; set; }
        public static global::System.Drawing.Bitmap FilterN { get; set; }
        public static global::System.Drawing.Bitmap FilterProcessed50 { get; set; }
        public static global::System.Drawing.Bitmap finAll16 { get; set; }
        public static global::System.Drawing.Bitmap finCost16 { get; set; }
        public static global::System.Drawing.Bitmap finIncome16 { get; set; }
        public static global::System.Drawing.Bitmap FloorPlan { get; set; }
        public static global::System.Drawing.Bitmap Help_48 { get; set; }
        public static global::System.Drawing.Bitmap Import50 { get; set; }
        public static global::System.Drawing.Image menu16 { get; set; }
        public static object Menu16 { get; set; }
        public static global::System.Drawing.Bitmap MSExcel50 { get; set; }
        public static global::System.Drawing.Image Next_48 { get; set; }
        public static global::System.Drawing.Bitmap Play { get; set; }
        public static global::System.Drawing.Image Previous_48 { get; set; }
        public static global::System.Drawing.Bitmap print48 { get; set; }
        public static global::System.Drawing.Bitmap Process { get; set; }
        public static global::System.Drawing.Bitmap Receiving50 { get; set; }
        public static global::System.Drawing.Bitmap Refresh_52 { get; set; }
        public static global::System.Drawing.Bitmap Refresh48 { get; set; }
        public static global::System.Drawing.Bitmap Refresh52 { get; set; }
        public static global::System.Drawing.Bitmap save48 { get; set; }
        public static global::System.Drawing.Bitmap Save52 { get; set; }
        public static global::System.Drawing.Bitmap Search { get; set; }
        public static global::System.Drawing.Bitmap Search24Black { get; set; }
        public static object searchBlack16 { get; set; }
        public static global::System.Drawing.Bitmap send_email_50 { get; set; }
        public virtual void SetKeyName(int p0, string p1) {  }
        public static global::System.Drawing.Bitmap Settings_50 { get; set; }
        public static global::System.Drawing.Bitmap Shipped { get; set; }
        public static global::System.Drawing.Bitmap SplitUndo_64 { get; set; }
        public static global::System.Drawing.Bitmap Support_52 { get; set; }
    }
    public partial class Items
    {
        public virtual void Add(global::DevExpress.Utils.ToolTipTitleItem p0) {  }
        public virtual void Add(global::DevExpress.Utils.ToolTipItem p0) {  }
    }
    public partial class KeyShortcut
    {
        public KeyShortcut() { }
        public KeyShortcut(global::System.Windows.Forms.Keys p0) { }
        public static object Empty { get; set; }
    }
    public enum Locations
    {
        Right,
        Top,
        Left,
    }
    public partial class Options
    {
        public virtual bool UseBackColor { get; set; }
        public virtual bool UseImage { get; set; }
        public virtual bool UseTextOptions { get; set; }
    }
    public partial class SerializableAppearanceObject : global::System.Windows.Forms.Control
    {
        private global::DevExpress.Utils.Options _options;
        public virtual global::DevExpress.Utils.Options Options { get => _options ??= new global::DevExpress.Utils.Options(); set => _options = value; }
        private global::DevExpress.Utils.TextOptions _textOptions;
        public virtual global::DevExpress.Utils.TextOptions TextOptions { get => _textOptions ??= new global::DevExpress.Utils.TextOptions(); set => _textOptions = value; }
    }
    public partial class SuperToolTip
    {
        public virtual global::DevExpress.Utils.DefaultBoolean AllowHtmlText { get; set; }
        private global::DevExpress.Utils.Items _items;
        public virtual global::DevExpress.Utils.Items Items { get => _items ??= new global::DevExpress.Utils.Items(); set => _items = value; }
        public virtual int MaxWidth { get; set; }
    }
    public partial class TextOptions
    {
        public virtual global::DevExpress.Utils.HorzAlignment HAlignment { get; set; }
    }
    public partial class ToolTipAnchor
    {
        public static bool Default { get; set; }
    }
    public enum ToolTipIconType
    {
    }
    public partial class ToolTipItem : global::System.Windows.Forms.Control
    {
        public virtual int LeftIndent { get; set; }
    }
    public partial class ToolTipTitleItem : global::System.Windows.Forms.Control
    {
        private global::DevExpress.Utils.Appearance _appearance;
        public virtual global::DevExpress.Utils.Appearance Appearance { get => _appearance ??= new global::DevExpress.Utils.Appearance(); set => _appearance = value; }
        public virtual global::System.Drawing.Image Image { get; set; }
    }
    public enum VertAlignment
    {
        Center,
        Top,
    }
    public enum WordWrap
    {
        Wrap,
        NoWrap,
    }
}
