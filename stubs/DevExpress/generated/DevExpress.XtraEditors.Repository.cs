// Stand-in for the DevExpress WinForms suite (commercial, not served): plain members the project's files use.
namespace DevExpress.XtraEditors.Repository
{
    public partial class Appearance
    {
        public virtual global::System.Drawing.Color BackColor { get; set; }
        public virtual global::System.Drawing.Font Font { get; set; }
        public virtual int FontSizeDelta { get; set; }
        public virtual global::System.Drawing.FontStyle FontStyleDelta { get; set; }
        public virtual global::System.Drawing.Color ForeColor { get; set; }
        public virtual global::System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public virtual global::System.Drawing.Image Image { get; set; }
        private global::DevExpress.XtraEditors.Repository.Options _options;
        /// <summary>
        /// Options is made on first read and can be replaced, and the other sub-object properties
        /// here work the same way. Setting null only makes the next read build a fresh object.
        /// DevExpress instead exposes these as read-only objects created with their owner.
        /// </summary>
        public virtual global::DevExpress.XtraEditors.Repository.Options Options { get => _options ??= new global::DevExpress.XtraEditors.Repository.Options(); set => _options = value; }
        private global::DevExpress.XtraEditors.Repository.TextOptions _textOptions;
        public virtual global::DevExpress.XtraEditors.Repository.TextOptions TextOptions { get => _textOptions ??= new global::DevExpress.XtraEditors.Repository.TextOptions(); set => _textOptions = value; }
    }
    public partial class AppearanceDisabled
    {
        public virtual int FontSizeDelta { get; set; }
        public virtual global::System.Drawing.FontStyle FontStyleDelta { get; set; }
        public virtual global::System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public virtual global::System.Drawing.Image Image { get; set; }
    }
    public partial class AppearanceDropDown
    {
        public virtual global::System.Drawing.Font Font { get; set; }
        private global::DevExpress.XtraEditors.Repository.Options _options;
        public virtual global::DevExpress.XtraEditors.Repository.Options Options { get => _options ??= new global::DevExpress.XtraEditors.Repository.Options(); set => _options = value; }
    }
    public partial class AppearanceFocused
    {
        public virtual int FontSizeDelta { get; set; }
        public virtual global::System.Drawing.FontStyle FontStyleDelta { get; set; }
        public virtual global::System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public virtual global::System.Drawing.Image Image { get; set; }
    }
    public partial class AppearanceReadOnly
    {
        public virtual int FontSizeDelta { get; set; }
        public virtual global::System.Drawing.FontStyle FontStyleDelta { get; set; }
        public virtual global::System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public virtual global::System.Drawing.Image Image { get; set; }
        private global::DevExpress.XtraEditors.Repository.Options _options;
        public virtual global::DevExpress.XtraEditors.Repository.Options Options { get => _options ??= new global::DevExpress.XtraEditors.Repository.Options(); set => _options = value; }
        private global::DevExpress.XtraEditors.Repository.TextOptions _textOptions;
        public virtual global::DevExpress.XtraEditors.Repository.TextOptions TextOptions { get => _textOptions ??= new global::DevExpress.XtraEditors.Repository.TextOptions(); set => _textOptions = value; }
    }
    public partial class Buttons : global::System.Collections.Generic.List<object>
    {
    }
    public partial class CalendarTimeProperties : global::System.ComponentModel.ISupportInitialize
    {
        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, while DevExpress repository items hold
        /// back change notifications until EndInit.
        /// </summary>
        void global::System.ComponentModel.ISupportInitialize.BeginInit() { }
        void global::System.ComponentModel.ISupportInitialize.EndInit() { }
        public virtual string AccessibleDescription { get; set; }
        public virtual string AccessibleName { get; set; }
        public virtual bool AutoHeight { get; set; }
        private global::DevExpress.XtraEditors.Repository.Buttons _buttons;
        /// <summary>
        /// Buttons is a List of object, so it accepts any value, while the DevExpress button
        /// collection holds EditorButton items.
        /// </summary>
        public virtual global::DevExpress.XtraEditors.Repository.Buttons Buttons { get => _buttons ??= new global::DevExpress.XtraEditors.Repository.Buttons(); set => _buttons = value; }
        private global::DevExpress.XtraEditors.Repository.MaskCollection _mask;
        public virtual global::DevExpress.XtraEditors.Repository.MaskCollection Mask { get => _mask ??= new global::DevExpress.XtraEditors.Repository.MaskCollection(); set => _mask = value; }
        public virtual string NullValuePrompt { get; set; }
        public virtual bool NullValuePromptShowForEmptyValue { get; set; }
    }
    public partial class ClearButton : global::DevExpress.XtraEditors.Controls.EditorButton
    {
    }
    public partial class ColumnsCollection
    {
        /// <summary>
        /// AddRange drops the columns and keeps nothing, while DevExpress appends them to the
        /// lookup's popup column list.
        /// </summary>
        public virtual void AddRange(global::DevExpress.XtraEditors.Controls.LookUpColumnInfo[] p0) {  }
    }
    public partial class DisplayFormat
    {
        public virtual string FormatString { get; set; }
        public virtual global::DevExpress.Utils.FormatType FormatType { get; set; }
    }
    public partial class EditFormat
    {
        public virtual string FormatString { get; set; }
        public virtual global::DevExpress.Utils.FormatType FormatType { get; set; }
    }
    public partial class ImageOptions
    {
        public virtual global::System.Drawing.Bitmap ImageChecked { get; set; }
        public virtual global::System.Drawing.Bitmap ImageUnchecked { get; set; }
    }
    public partial class Items : global::System.Collections.Generic.List<object>
    {
    }
    public partial class LabelAppearance
    {
        private global::DevExpress.XtraEditors.Repository.Options _options;
        public virtual global::DevExpress.XtraEditors.Repository.Options Options { get => _options ??= new global::DevExpress.XtraEditors.Repository.Options(); set => _options = value; }
        private global::DevExpress.XtraEditors.Repository.TextOptions _textOptions;
        public virtual global::DevExpress.XtraEditors.Repository.TextOptions TextOptions { get => _textOptions ??= new global::DevExpress.XtraEditors.Repository.TextOptions(); set => _textOptions = value; }
    }
    public partial class Labels
    {
        /// <summary>
        /// AddRange drops the labels and keeps nothing, while DevExpress adds them to the track
        /// bar's label collection.
        /// </summary>
        public virtual void AddRange(global::DevExpress.XtraEditors.Repository.TrackBarLabel[] p0) {  }
    }
    public partial class LookAndFeelCollection
    {
        public virtual global::DevExpress.LookAndFeel.LookAndFeelStyle Style { get; set; }
        public virtual bool UseDefaultLookAndFeel { get; set; }
    }
    public partial class MaskCollection
    {
        /// <summary>
        /// These mask settings are only stored in this stub, and no input is masked, checked or
        /// reformatted. DevExpress editors apply EditMask according to MaskType to the text a user
        /// types.
        /// </summary>
        public virtual global::DevExpress.XtraEditors.Mask.AutoCompleteType AutoComplete { get; set; }
        public virtual bool BeepOnError { get; set; }
        public virtual string EditMask { get; set; }
        public virtual bool IgnoreMaskBlank { get; set; }
        public virtual global::DevExpress.XtraEditors.Mask.MaskType MaskType { get; set; }
        public virtual char PlaceHolder { get; set; }
        public virtual bool SaveLiteral { get; set; }
        public virtual bool ShowPlaceHolders { get; set; }
        public virtual bool UseMaskAsDisplayFormat { get; set; }
    }
    public partial class Options
    {
        public virtual bool UseBackColor { get; set; }
        public virtual bool UseFont { get; set; }
        public virtual bool UseForeColor { get; set; }
        public virtual bool UseTextOptions { get; set; }
    }
    public partial class RepositoryItem
    {
    }
    public partial class RepositoryItemButtonEdit : global::System.ComponentModel.ISupportInitialize
    {
        public virtual global::DevExpress.Utils.DefaultBoolean AllowHtmlDraw { get; set; }
        private global::DevExpress.Utils.ImageCollection _htmlImages;
        public virtual global::DevExpress.Utils.ImageCollection HtmlImages { get => _htmlImages ??= new global::DevExpress.Utils.ImageCollection(); set => _htmlImages = value; }
        private global::DevExpress.XtraEditors.Repository.LookAndFeelCollection _lookAndFeel;
        public virtual global::DevExpress.XtraEditors.Repository.LookAndFeelCollection LookAndFeel { get => _lookAndFeel ??= new global::DevExpress.XtraEditors.Repository.LookAndFeelCollection(); set => _lookAndFeel = value; }
    }
    public partial class RepositoryItemCalcEdit : global::System.ComponentModel.ISupportInitialize
    {
    }
    public partial class RepositoryItemCheckedComboBoxEdit : global::System.ComponentModel.ISupportInitialize
    {
        public virtual global::System.Windows.Forms.BindingSource DataSource { get; set; }
        public virtual string DisplayMember { get; set; }
        public virtual global::System.Drawing.Size PopupFormSize { get; set; }
        public virtual string ValueMember { get; set; }
    }
    public partial class RepositoryItemCheckEdit : global::System.ComponentModel.ISupportInitialize
    {
        public virtual string AccessibleDescription { get; set; }
        public virtual string AccessibleName { get; set; }
        private global::DevExpress.XtraEditors.Repository.Appearance _appearance;
        public virtual global::DevExpress.XtraEditors.Repository.Appearance Appearance { get => _appearance ??= new global::DevExpress.XtraEditors.Repository.Appearance(); set => _appearance = value; }
        public virtual bool AutoHeight { get; set; }
        public virtual global::DevExpress.XtraEditors.Controls.CheckStyles CheckStyle { get; set; }
        public virtual string DisplayValueChecked { get; set; }
        public virtual string DisplayValueGrayed { get; set; }
        public virtual string DisplayValueUnchecked { get; set; }
        public virtual int EditValueChangedDelay { get; set; }
        public virtual global::DevExpress.XtraEditors.Controls.EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public virtual global::DevExpress.Utils.HorzAlignment GlyphAlignment { get; set; }
        private global::DevExpress.XtraEditors.Repository.ImageOptions _imageOptions;
        public virtual global::DevExpress.XtraEditors.Repository.ImageOptions ImageOptions { get => _imageOptions ??= new global::DevExpress.XtraEditors.Repository.ImageOptions(); set => _imageOptions = value; }
        private global::DevExpress.XtraEditors.Repository.LookAndFeelCollection _lookAndFeel;
        public virtual global::DevExpress.XtraEditors.Repository.LookAndFeelCollection LookAndFeel { get => _lookAndFeel ??= new global::DevExpress.XtraEditors.Repository.LookAndFeelCollection(); set => _lookAndFeel = value; }
        public virtual global::DevExpress.XtraEditors.Controls.StyleIndeterminate NullStyle { get; set; }
        public virtual global::System.Drawing.Image PictureChecked { get; set; }
        public virtual global::System.Drawing.Image PictureUnchecked { get; set; }
    }
    public partial class RepositoryItemComboBox : global::System.ComponentModel.ISupportInitialize
    {
        private global::DevExpress.XtraEditors.Repository.AppearanceDropDown _appearanceDropDown;
        public virtual global::DevExpress.XtraEditors.Repository.AppearanceDropDown AppearanceDropDown { get => _appearanceDropDown ??= new global::DevExpress.XtraEditors.Repository.AppearanceDropDown(); set => _appearanceDropDown = value; }
        public virtual bool AutoComplete { get; set; }
        public virtual global::System.Drawing.Size PopupFormMinSize { get; set; }
        public virtual global::System.Drawing.Size PopupFormSize { get; set; }
        public virtual bool PopupSizeable { get; set; }
    }
    public partial class RepositoryItemDateEdit : global::System.ComponentModel.ISupportInitialize
    {
        public virtual global::DevExpress.Utils.DefaultBoolean CalendarTimeEditing { get; set; }
        private global::DevExpress.XtraEditors.Repository.CalendarTimeProperties _calendarTimeProperties;
        public virtual global::DevExpress.XtraEditors.Repository.CalendarTimeProperties CalendarTimeProperties { get => _calendarTimeProperties ??= new global::DevExpress.XtraEditors.Repository.CalendarTimeProperties(); set => _calendarTimeProperties = value; }
        public event global::System.EventHandler DateTimeChanged;
        public virtual global::System.DateTime MaxValue { get; set; }
        public virtual global::System.DateTime MinValue { get; set; }
    }
    public partial class RepositoryItemGridLookUpEdit : global::System.ComponentModel.ISupportInitialize
    {
        public virtual global::DevExpress.XtraEditors.PopupFilterMode PopupFilterMode { get; set; }
        public virtual global::System.Drawing.Size PopupFormMinSize { get; set; }
        public virtual global::System.Drawing.Size PopupFormSize { get; set; }
    }
    public partial class RepositoryItemHyperLinkEdit : global::System.ComponentModel.ISupportInitialize
    {
    }
    public partial class RepositoryItemImageComboBox : global::System.ComponentModel.ISupportInitialize
    {
        private global::DevExpress.Utils.ImageCollection _smallImages;
        public virtual global::DevExpress.Utils.ImageCollection SmallImages { get => _smallImages ??= new global::DevExpress.Utils.ImageCollection(); set => _smallImages = value; }
    }
    public partial class RepositoryItemLookUpEdit : global::System.ComponentModel.ISupportInitialize
    {
        public virtual global::DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        private global::DevExpress.XtraEditors.Repository.ColumnsCollection _columns;
        public virtual global::DevExpress.XtraEditors.Repository.ColumnsCollection Columns { get => _columns ??= new global::DevExpress.XtraEditors.Repository.ColumnsCollection(); set => _columns = value; }
        public virtual int DropDownRows { get; set; }
        public virtual global::System.Drawing.Size PopupFormMinSize { get; set; }
        public virtual bool PopupSizeable { get; set; }
        public virtual int PopupWidth { get; set; }
        public virtual bool ShowHeader { get; set; }
    }
    public partial class RepositoryItemMemoEdit : global::System.ComponentModel.ISupportInitialize
    {
        private global::DevExpress.XtraEditors.Repository.AppearanceReadOnly _appearanceReadOnly;
        public virtual global::DevExpress.XtraEditors.Repository.AppearanceReadOnly AppearanceReadOnly { get => _appearanceReadOnly ??= new global::DevExpress.XtraEditors.Repository.AppearanceReadOnly(); set => _appearanceReadOnly = value; }
        public virtual global::System.Windows.Forms.ScrollBars ScrollBars { get; set; }
    }
    public partial class RepositoryItemPictureEdit
    {
        private global::DevExpress.Utils.AppearanceObject _appearance;
        public virtual global::DevExpress.Utils.AppearanceObject Appearance { get => _appearance ??= new global::DevExpress.Utils.AppearanceObject(); set => _appearance = value; }
        public virtual global::DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public virtual global::DevExpress.XtraEditors.Controls.PictureSizeMode SizeMode { get; set; }
    }
    public partial class RepositoryItemProgressBar : global::System.ComponentModel.ISupportInitialize
    {
        public virtual string AccessibleDescription { get; set; }
        public virtual string AccessibleName { get; set; }
        private global::DevExpress.XtraEditors.Repository.Appearance _appearance;
        public virtual global::DevExpress.XtraEditors.Repository.Appearance Appearance { get => _appearance ??= new global::DevExpress.XtraEditors.Repository.Appearance(); set => _appearance = value; }
        private global::DevExpress.XtraEditors.Repository.AppearanceDisabled _appearanceDisabled;
        public virtual global::DevExpress.XtraEditors.Repository.AppearanceDisabled AppearanceDisabled { get => _appearanceDisabled ??= new global::DevExpress.XtraEditors.Repository.AppearanceDisabled(); set => _appearanceDisabled = value; }
        private global::DevExpress.XtraEditors.Repository.AppearanceFocused _appearanceFocused;
        public virtual global::DevExpress.XtraEditors.Repository.AppearanceFocused AppearanceFocused { get => _appearanceFocused ??= new global::DevExpress.XtraEditors.Repository.AppearanceFocused(); set => _appearanceFocused = value; }
        private global::DevExpress.XtraEditors.Repository.AppearanceReadOnly _appearanceReadOnly;
        public virtual global::DevExpress.XtraEditors.Repository.AppearanceReadOnly AppearanceReadOnly { get => _appearanceReadOnly ??= new global::DevExpress.XtraEditors.Repository.AppearanceReadOnly(); set => _appearanceReadOnly = value; }
        public virtual bool AutoHeight { get; set; }
        public virtual global::DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public virtual global::System.Drawing.Color EndColor { get; set; }
        public virtual int FlowAnimationDelay { get; set; }
        public virtual bool FlowAnimationEnabled { get; set; }
        public virtual int FlowAnimationSpeed { get; set; }
        private global::DevExpress.XtraEditors.Repository.LookAndFeelCollection _lookAndFeel;
        public virtual global::DevExpress.XtraEditors.Repository.LookAndFeelCollection LookAndFeel { get => _lookAndFeel ??= new global::DevExpress.XtraEditors.Repository.LookAndFeelCollection(); set => _lookAndFeel = value; }
        public virtual global::DevExpress.XtraEditors.Controls.ProgressKind ProgressKind { get; set; }
        public virtual global::System.Windows.Forms.Padding ProgressPadding { get; set; }
        public virtual global::DevExpress.XtraEditors.Controls.ProgressViewStyle ProgressViewStyle { get; set; }
        public virtual global::System.Drawing.Color StartColor { get; set; }
    }
    public partial class RepositoryItemRadioGroup : global::System.ComponentModel.ISupportInitialize
    {
        public virtual int Columns { get; set; }
        private global::DevExpress.XtraEditors.Repository.Items _items;
        /// <summary>
        /// Items is a List of object, so it accepts any value, while the DevExpress radio group
        /// collection holds RadioGroupItem entries.
        /// </summary>
        public virtual global::DevExpress.XtraEditors.Repository.Items Items { get => _items ??= new global::DevExpress.XtraEditors.Repository.Items(); set => _items = value; }
    }
    public partial class RepositoryItemRangeTrackBar : global::System.ComponentModel.ISupportInitialize
    {
        private global::DevExpress.XtraEditors.Repository.LabelAppearance _labelAppearance;
        public virtual global::DevExpress.XtraEditors.Repository.LabelAppearance LabelAppearance { get => _labelAppearance ??= new global::DevExpress.XtraEditors.Repository.LabelAppearance(); set => _labelAppearance = value; }
        private global::DevExpress.XtraEditors.Repository.Labels _labels;
        public virtual global::DevExpress.XtraEditors.Repository.Labels Labels { get => _labels ??= new global::DevExpress.XtraEditors.Repository.Labels(); set => _labels = value; }
        public virtual bool ShowLabels { get; set; }
        public virtual global::System.Windows.Forms.TickStyle TickStyle { get; set; }
    }
    public partial class RepositoryItemRatingControl : global::System.ComponentModel.ISupportInitialize
    {
        public virtual bool AutoHeight { get; set; }
        public virtual global::DevExpress.XtraEditors.RatingItemFillPrecision FillPrecision { get; set; }
        public virtual global::System.Windows.Forms.Padding Padding { get; set; }
    }
    public partial class RepositoryItemRichTextEdit : global::System.ComponentModel.ISupportInitialize
    {
        private global::DevExpress.XtraEditors.Repository.Appearance _appearance;
        public virtual global::DevExpress.XtraEditors.Repository.Appearance Appearance { get => _appearance ??= new global::DevExpress.XtraEditors.Repository.Appearance(); set => _appearance = value; }
        private global::DevExpress.XtraEditors.Repository.AppearanceReadOnly _appearanceReadOnly;
        public virtual global::DevExpress.XtraEditors.Repository.AppearanceReadOnly AppearanceReadOnly { get => _appearanceReadOnly ??= new global::DevExpress.XtraEditors.Repository.AppearanceReadOnly(); set => _appearanceReadOnly = value; }
        public virtual global::DevExpress.XtraRichEdit.DocumentFormat DocumentFormat { get; set; }
        private global::DevExpress.Utils.ImageCollection _htmlImages;
        public virtual global::DevExpress.Utils.ImageCollection HtmlImages { get => _htmlImages ??= new global::DevExpress.Utils.ImageCollection(); set => _htmlImages = value; }
        public virtual bool ShowCaretInReadOnly { get; set; }
    }
    public partial class RepositoryItemSearchControl : global::System.ComponentModel.ISupportInitialize
    {
        public virtual bool AllowAutoApply { get; set; }
        public virtual bool ImmediatePopup { get; set; }
    }
    public partial class RepositoryItemSearchLookUpEdit : global::System.ComponentModel.ISupportInitialize
    {
        public virtual global::System.Drawing.Size PopupFormMinSize { get; set; }
        public virtual global::System.Drawing.Size PopupFormSize { get; set; }
        public virtual bool ShowClearButton { get; set; }
    }
    public partial class RepositoryItemSpinEdit : global::System.ComponentModel.ISupportInitialize
    {
    }
    public partial class RepositoryItemTextEdit : global::System.ComponentModel.ISupportInitialize
    {
        public virtual string AccessibleDescription { get; set; }
        public virtual string AccessibleName { get; set; }
        private global::DevExpress.XtraEditors.Repository.Appearance _appearance;
        public virtual global::DevExpress.XtraEditors.Repository.Appearance Appearance { get => _appearance ??= new global::DevExpress.XtraEditors.Repository.Appearance(); set => _appearance = value; }
        public virtual bool AutoHeight { get; set; }
        private global::DevExpress.XtraEditors.Repository.DisplayFormat _displayFormat;
        public virtual global::DevExpress.XtraEditors.Repository.DisplayFormat DisplayFormat { get => _displayFormat ??= new global::DevExpress.XtraEditors.Repository.DisplayFormat(); set => _displayFormat = value; }
        private global::DevExpress.XtraEditors.Repository.EditFormat _editFormat;
        public virtual global::DevExpress.XtraEditors.Repository.EditFormat EditFormat { get => _editFormat ??= new global::DevExpress.XtraEditors.Repository.EditFormat(); set => _editFormat = value; }
        public virtual global::DevExpress.XtraEditors.TokenEditMode EditMode { get; set; }
        public virtual int EditValueChangedDelay { get; set; }
        public virtual global::DevExpress.XtraEditors.Controls.EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public virtual global::DevExpress.XtraEditors.RatingItemFillPrecision FillPrecision { get; set; }
        private global::DevExpress.XtraEditors.Repository.MaskCollection _mask;
        public virtual global::DevExpress.XtraEditors.Repository.MaskCollection Mask { get => _mask ??= new global::DevExpress.XtraEditors.Repository.MaskCollection(); set => _mask = value; }
        public virtual string NullValuePrompt { get; set; }
        public virtual bool NullValuePromptShowForEmptyValue { get; set; }
        public virtual global::System.Windows.Forms.Padding Padding { get; set; }
        private global::DevExpress.XtraEditors.Repository.Separators _separators;
        public virtual global::DevExpress.XtraEditors.Repository.Separators Separators { get => _separators ??= new global::DevExpress.XtraEditors.Repository.Separators(); set => _separators = value; }
        private global::DevExpress.XtraEditors.Repository.Tokens _tokens;
        public virtual global::DevExpress.XtraEditors.Repository.Tokens Tokens { get => _tokens ??= new global::DevExpress.XtraEditors.Repository.Tokens(); set => _tokens = value; }
        public virtual bool ValidateOnEnterKey { get; set; }
    }
    public partial class RepositoryItemTimeEdit
    {
        public virtual global::DevExpress.XtraEditors.Repository.TimeEditStyle TimeEditStyle { get; set; }
    }
    public partial class SearchButton : global::DevExpress.XtraEditors.Controls.EditorButton
    {
    }
    public partial class Separators
    {
        /// <summary>
        /// AddRange drops the strings and keeps nothing, while DevExpress adds them to the list of
        /// separators that split typed text into tokens.
        /// </summary>
        public virtual void AddRange(string[] p0) {  }
    }
    public partial class TextOptions
    {
        public virtual global::DevExpress.Utils.HorzAlignment HAlignment { get; set; }
        public virtual global::DevExpress.Utils.WordWrap WordWrap { get; set; }
    }
    public enum TimeEditStyle
    {
        TouchUI,
    }
    public partial class Tokens
    {
        /// <summary>
        /// Add drops the token and keeps nothing, while DevExpress adds it to the editor's token
        /// collection.
        /// </summary>
        public virtual void Add(global::DevExpress.XtraEditors.TokenEditToken p0) {  }
    }
    public partial class TrackBarLabel
    {
        public virtual string Label { get; set; }
        public virtual int Value { get; set; }
        public virtual bool Visible { get; set; } = true;
    }
    public partial class TrackBarRange
    {
        public TrackBarRange() { }
        /// <summary>
        /// In this stub the first argument becomes Maximum and the second becomes Minimum. So new
        /// TrackBarRange(2, 8) gives Maximum 2 and Minimum 8, while DevExpress takes the minimum
        /// first and would give Minimum 2 and Maximum 8.
        /// </summary>
        public TrackBarRange(int p0, int p1) { Maximum = p0; Minimum = p1; }
        public virtual int Maximum { get; set; }
        public virtual int Minimum { get; set; }
    }
}
