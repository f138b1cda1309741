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
        /// <summary>
        /// Setting BackColor leaves Options.UseBackColor false in this stub, unlike DevExpress,
        /// where assigning BackColor also turns UseBackColor on.
        /// </summary>
        public virtual global::System.Drawing.Color BackColor { get; set; }
        private global::DevExpress.Utils.Options _options;
        public virtual global::DevExpress.Utils.Options Options { get => _options ??= new global::DevExpress.Utils.Options(); set => _options = value; }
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
        Default,
    }
    public partial class HyperlinkClickEventArgs
    {
    }
    public partial class ImageCollection : global::System.ComponentModel.ISupportInitialize
    {
        public ImageCollection() { }
        /// <summary>
        /// The container is ignored here, while the DevExpress component adds itself to the given
        /// container.
        /// </summary>
        public ImageCollection(global::System.ComponentModel.IContainer p0) { }
        void global::System.ComponentModel.ISupportInitialize.BeginInit() { }
        void global::System.ComponentModel.ISupportInitialize.EndInit() { }
        private global::DevExpress.Utils.ImageCollectionImages _images;
        public virtual global::DevExpress.Utils.ImageCollectionImages Images { get => _images ??= new global::DevExpress.Utils.ImageCollectionImages(); set => _images = value; }
        public virtual global::System.Drawing.Size ImageSize { get; set; }
        private global::DevExpress.Utils.ImageCollectionStreamer _imageStream;
        public virtual global::DevExpress.Utils.ImageCollectionStreamer ImageStream { get => _imageStream ??= new global::DevExpress.Utils.ImageCollectionStreamer(); set => _imageStream = value; }
        /// <summary>
        /// Does nothing in this stub, so the collection stays empty; DevExpress inserts the image
        /// at the given index.
        /// </summary>
        public virtual void InsertImage(global::System.Drawing.Bitmap p0, string p1, global::System.Type p2, int p3) {  }
    }
    public partial class ImageCollectionImages
    {
        public virtual void SetKeyName(int p0, string p1) {  }
    }
    public partial class ImageCollectionStreamer
    {
    }
    public partial class Items
    {
        public virtual void Add(global::DevExpress.Utils.ToolTipTitleItem p0) {  }
        public virtual void Add(global::DevExpress.Utils.ToolTipItem p0) {  }
    }
    public partial class KeyShortcut
    {
        public KeyShortcut() { }
        /// <summary>
        /// The key is ignored in this stub, unlike DevExpress, where the shortcut keeps that key.
        /// </summary>
        public KeyShortcut(global::System.Windows.Forms.Keys p0) { }
        /// <summary>
        /// A settable object that is null by default here, while DevExpress gives a fixed
        /// KeyShortcut meaning no shortcut.
        /// </summary>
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
    public partial class SerializableAppearanceObject : global::DevExpress.Utils.AppearanceObject
    {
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
        None,
    }
    public partial class ToolTipItem
    {
        public virtual int LeftIndent { get; set; }
        public virtual string Text { get; set; }
    }
    public partial class ToolTipTitleItem
    {
        private global::DevExpress.Utils.Appearance _appearance;
        public virtual global::DevExpress.Utils.Appearance Appearance { get => _appearance ??= new global::DevExpress.Utils.Appearance(); set => _appearance = value; }
        public virtual global::System.Drawing.Image Image { get; set; }
        public virtual string Text { get; set; }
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
