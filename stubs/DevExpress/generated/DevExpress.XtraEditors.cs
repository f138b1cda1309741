// Stand-in for the DevExpress WinForms suite (commercial, not served): plain members the project's files use.
namespace DevExpress.XtraEditors
{
    public partial class Appearance
    {
        public virtual global::System.Drawing.Color BackColor { get; set; }
        public virtual global::System.Drawing.Color BackColor2 { get; set; }
        public static global::DevExpress.XtraEditors.Appearance Button { get; set; }
        public virtual global::System.Drawing.Font Font { get; set; }
        public virtual int FontSizeDelta { get; set; }
        public virtual global::System.Drawing.FontStyle FontStyleDelta { get; set; }
        public virtual global::System.Drawing.Color ForeColor { get; set; }
        public virtual global::System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public virtual global::System.Drawing.Image Image { get; set; }
        private global::DevExpress.XtraEditors.Options _options;
        /// <summary>
        /// Reading Options first creates a default object, and a later read after setting null
        /// makes a fresh one; DevExpress exposes appearance Options and TextOptions as read-only
        /// objects that are never replaced.
        /// </summary>
        public virtual global::DevExpress.XtraEditors.Options Options { get => _options ??= new global::DevExpress.XtraEditors.Options(); set => _options = value; }
        private global::DevExpress.XtraEditors.TextOptions _textOptions;
        public virtual global::DevExpress.XtraEditors.TextOptions TextOptions { get => _textOptions ??= new global::DevExpress.XtraEditors.TextOptions(); set => _textOptions = value; }
    }
    public partial class AppearanceCaption
    {
        public virtual global::System.Drawing.Font Font { get; set; }
        private global::DevExpress.XtraEditors.Options _options;
        public virtual global::DevExpress.XtraEditors.Options Options { get => _options ??= new global::DevExpress.XtraEditors.Options(); set => _options = value; }
        private global::DevExpress.XtraEditors.TextOptions _textOptions;
        public virtual global::DevExpress.XtraEditors.TextOptions TextOptions { get => _textOptions ??= new global::DevExpress.XtraEditors.TextOptions(); set => _textOptions = value; }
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
        private global::DevExpress.XtraEditors.Options _options;
        public virtual global::DevExpress.XtraEditors.Options Options { get => _options ??= new global::DevExpress.XtraEditors.Options(); set => _options = value; }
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
    }
    public partial class Append
    {
        public virtual bool Visible { get; set; } = true;
    }
    public partial class BaseButton : global::DevExpress.XtraEditors.BaseStyleControl
    {
    }
    public partial class BaseStyleControl : global::System.Windows.Forms.Button
    {
        private global::DevExpress.XtraEditors.Appearance _appearance;
        /// <summary>
        /// This stub class derives from the WinForms Button and lets Appearance be replaced; in
        /// DevExpress, BaseStyleControl is not a Button subclass and its Appearance property is
        /// read-only.
        /// </summary>
        public virtual global::DevExpress.XtraEditors.Appearance Appearance { get => _appearance ??= new global::DevExpress.XtraEditors.Appearance(); set => _appearance = value; }
    }
    public partial class ButtonEdit
    {
    }
    public partial class Buttons
    {
        /// <summary>
        /// The array is discarded in this stub, so the collection stays empty; the DevExpress
        /// editor button collection stores the buttons and the editor shows them.
        /// </summary>
        public virtual void AddRange(global::DevExpress.XtraEditors.Controls.EditorButton[] p0) {  }
        private global::DevExpress.XtraEditors.Append _append;
        public virtual global::DevExpress.XtraEditors.Append Append { get => _append ??= new global::DevExpress.XtraEditors.Append(); set => _append = value; }
        private global::DevExpress.XtraEditors.CancelEdit _cancelEdit;
        public virtual global::DevExpress.XtraEditors.CancelEdit CancelEdit { get => _cancelEdit ??= new global::DevExpress.XtraEditors.CancelEdit(); set => _cancelEdit = value; }
        private global::DevExpress.XtraEditors.EndEdit _endEdit;
        public virtual global::DevExpress.XtraEditors.EndEdit EndEdit { get => _endEdit ??= new global::DevExpress.XtraEditors.EndEdit(); set => _endEdit = value; }
        private global::DevExpress.XtraEditors.First _first;
        public virtual global::DevExpress.XtraEditors.First First { get => _first ??= new global::DevExpress.XtraEditors.First(); set => _first = value; }
        private global::DevExpress.XtraEditors.Remove _remove;
        public virtual global::DevExpress.XtraEditors.Remove Remove { get => _remove ??= new global::DevExpress.XtraEditors.Remove(); set => _remove = value; }
    }
    public partial class CalcEdit
    {
    }
    public partial class CalendarTimeProperties : global::System.ComponentModel.ISupportInitialize
    {
        /// <summary>
        /// Both calls do nothing here; in DevExpress, BeginInit and EndInit bracket designer code
        /// so that updates made in between are held back and applied at EndInit.
        /// </summary>
        void global::System.ComponentModel.ISupportInitialize.BeginInit() { }
        void global::System.ComponentModel.ISupportInitialize.EndInit() { }
        public virtual bool AutoHeight { get; set; }
        private global::DevExpress.XtraEditors.Buttons _buttons;
        public virtual global::DevExpress.XtraEditors.Buttons Buttons { get => _buttons ??= new global::DevExpress.XtraEditors.Buttons(); set => _buttons = value; }
        private global::DevExpress.XtraEditors.CalendarTimePropertiesMask _mask;
        public virtual global::DevExpress.XtraEditors.CalendarTimePropertiesMask Mask { get => _mask ??= new global::DevExpress.XtraEditors.CalendarTimePropertiesMask(); set => _mask = value; }
        public virtual string NullValuePrompt { get; set; }
        public virtual bool NullValuePromptShowForEmptyValue { get; set; }
    }
    public partial class CalendarTimePropertiesMask
    {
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
    public partial class CancelEdit
    {
        public virtual bool Visible { get; set; } = true;
    }
    public partial class CheckButton
    {
        public virtual global::DevExpress.XtraEditors.Controls.BorderStyles ButtonStyle { get; set; }
        private global::DevExpress.XtraEditors.ImageOptions _imageOptions;
        public virtual global::DevExpress.XtraEditors.ImageOptions ImageOptions { get => _imageOptions ??= new global::DevExpress.XtraEditors.ImageOptions(); set => _imageOptions = value; }
        private global::DevExpress.XtraLayout.LayoutControl _styleController;
        /// <summary>
        /// Reading StyleController here never gives null: the first read builds a new LayoutControl
        /// for this control alone, whereas in DevExpress it is null until a style controller is
        /// assigned.
        /// </summary>
        public virtual global::DevExpress.XtraLayout.LayoutControl StyleController { get => _styleController ??= new global::DevExpress.XtraLayout.LayoutControl(); set => _styleController = value; }
    }
    public partial class CheckEdit
    {
        public virtual object MenuManager { get; set; }
        private global::DevExpress.XtraLayout.LayoutControl _styleController;
        public virtual global::DevExpress.XtraLayout.LayoutControl StyleController { get => _styleController ??= new global::DevExpress.XtraLayout.LayoutControl(); set => _styleController = value; }
        private global::DevExpress.Utils.SuperToolTip _superTip;
        public virtual global::DevExpress.Utils.SuperToolTip SuperTip { get => _superTip ??= new global::DevExpress.Utils.SuperToolTip(); set => _superTip = value; }
        public virtual string ToolTip { get; set; }
        public virtual string ToolTipTitle { get; set; }
    }
    public partial class ColumnsCollection
    {
        public virtual void AddRange(global::DevExpress.XtraEditors.Controls.LookUpColumnInfo[] p0) {  }
    }
    public partial class ComboBoxEdit
    {
    }
    public partial class ControlsCollection
    {
        /// <summary>
        /// Every Add overload has an empty body, so the control is not parented or shown; WinForms
        /// Control.ControlCollection.Add sets the control's Parent and displays it inside the
        /// container.
        /// </summary>
        public virtual void Add(global::System.Windows.Forms.DataGridView p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.PanelControl p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.SimpleButton p0) {  }
        public virtual void Add(global::DevExpress.XtraGrid.GridControl p0) {  }
        public virtual void Add(global::DevExpress.XtraBars.Ribbon.RibbonControl p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.SplitContainerControl p0) {  }
        public virtual void Add(global::DevExpress.XtraBars.BarDockControl p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.LabelControl p0) {  }
        public virtual void Add(global::DevExpress.XtraLayout.LayoutControl p0) {  }
        public virtual void Add(global::DevExpress.XtraTab.XtraTabControl p0) {  }
        public virtual void Add(global::DevExpress.XtraBars.Docking.DockPanel p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.ProgressBarControl p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.SearchLookUpEdit p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.GridLookUpEdit p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.CheckEdit p0) {  }
        public virtual void Add(global::System.Windows.Forms.TableLayoutPanel p0) {  }
        public virtual void Add(global::DevExpress.XtraPivotGrid.PivotGridControl p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.GroupControl p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.MemoEdit p0) {  }
        public virtual void Add(global::System.Windows.Forms.TabControl p0) {  }
        public virtual void Add(global::DevExpress.XtraDataLayout.DataLayoutControl p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.TextEdit p0) {  }
        public virtual void Add(global::DevExpress.XtraBars.Ribbon.BackstageViewControl p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.PictureEdit p0) {  }
        public virtual void Add(global::DevExpress.XtraSpreadsheet.SpreadsheetControl p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.CheckButton p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.DataNavigator p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.DateEdit p0) {  }
        public virtual void Add(global::DevExpress.XtraBars.Ribbon.RibbonStatusBar p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.RangeTrackBarControl p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.LookUpEdit p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.DropDownButton p0) {  }
        public virtual void Add(global::DevExpress.XtraVerticalGrid.VGridControl p0) {  }
        public virtual void Add(global::DevExpress.XtraTreeList.TreeList p0) {  }
        public virtual void Add(object p0) {  }
        public virtual void Add(global::System.Windows.Forms.Label p0) {  }
        public virtual void Add(global::System.Windows.Forms.PropertyGrid p0) {  }
        public virtual void Add(global::DevExpress.XtraWaitForm.ProgressPanel p0) {  }
        public virtual void Add(global::System.Windows.Forms.Panel p0) {  }
        public virtual void Add(global::DevExpress.XtraScheduler.SchedulerControl p0) {  }
        public virtual void Add(global::DevExpress.XtraScheduler.DateNavigator p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.HyperlinkLabelControl p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.XtraScrollableControl p0) {  }
        public virtual void Add(global::DevExpress.XtraCharts.ChartControl p0) {  }
        public virtual void Add(global::DevExpress.XtraVerticalGrid.PropertyGridControl p0) {  }
        public virtual void Add(global::System.Windows.Forms.ComboBox p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.SpinEdit p0) {  }
        public virtual void AddRange(global::System.Windows.Forms.Control[] p0) {  }
    }
    public partial class DataBindings
    {
        /// <summary>
        /// The binding is discarded, so no value moves between the control and its data source;
        /// WinForms ControlBindingsCollection.Add attaches the binding and starts pushing values.
        /// </summary>
        public virtual void Add(global::System.Windows.Forms.Binding p0) {  }
    }
    public partial class DataNavigator : global::System.Windows.Forms.Control
    {
        private global::DevExpress.XtraEditors.Buttons _buttons;
        public virtual global::DevExpress.XtraEditors.Buttons Buttons { get => _buttons ??= new global::DevExpress.XtraEditors.Buttons(); set => _buttons = value; }
        public virtual global::System.Windows.Forms.BindingSource DataSource { get; set; }
        public virtual global::DevExpress.XtraEditors.NavigatorButtonsTextLocation TextLocation { get; set; }
        public virtual string TextStringFormat { get; set; }
    }
    public partial class DateEdit
    {
    }
    public partial class DisplayFormat
    {
        public virtual string FormatString { get; set; }
        public virtual global::DevExpress.Utils.FormatType FormatType { get; set; }
    }
    /// <summary>
    /// Only the members the project uses are declared, numbered from zero, so their numeric values
    /// need not match the DevExpress enums, which have more members.
    /// </summary>
    public enum DropDownArrowStyle
    {
        Show,
    }
    public partial class DropDownButton
    {
        public virtual global::DevExpress.XtraEditors.DropDownArrowStyle DropDownArrowStyle { get; set; }
        public virtual object MenuManager { get; set; }
    }
    public partial class EditFormat
    {
        public virtual string FormatString { get; set; }
        public virtual global::DevExpress.Utils.FormatType FormatType { get; set; }
    }
    public partial class EndEdit
    {
        public virtual bool Visible { get; set; } = true;
    }
    public partial class First
    {
        public virtual bool Visible { get; set; } = true;
    }
    public enum FormatCondition
    {
        Equal,
        Greater,
        Less,
        NotEqual,
    }
    public enum FormatConditionComparisonType
    {
        Greater,
        GreaterOrEqual,
        Number,
    }
    public partial class FormatConditionIconSet
    {
        public virtual string CategoryName { get; set; }
        private global::DevExpress.XtraEditors.Icons _icons;
        public virtual global::DevExpress.XtraEditors.Icons Icons { get => _icons ??= new global::DevExpress.XtraEditors.Icons(); set => _icons = value; }
        public virtual string Name { get; set; }
        public virtual global::DevExpress.XtraEditors.FormatConditionValueType ValueType { get; set; }
    }
    public partial class FormatConditionIconSetIcon
    {
        public virtual global::System.Drawing.Image Icon { get; set; }
        public virtual string PredefinedName { get; set; }
        public virtual decimal Value { get; set; }
        public virtual global::DevExpress.XtraEditors.FormatConditionComparisonType ValueComparison { get; set; }
    }
    public partial class FormatConditionRuleDataBar : global::DevExpress.XtraEditors.FormatConditionRuleValue
    {
        public virtual decimal Maximum { get; set; }
        public virtual global::DevExpress.XtraEditors.FormatConditionValueType MaximumType { get; set; }
        public virtual global::DevExpress.XtraEditors.FormatConditionValueType MinimumType { get; set; }
    }
    public partial class FormatConditionRuleIconSet : global::DevExpress.XtraEditors.FormatConditionRuleValue
    {
        private global::DevExpress.XtraEditors.FormatConditionIconSet _iconSet;
        public virtual global::DevExpress.XtraEditors.FormatConditionIconSet IconSet { get => _iconSet ??= new global::DevExpress.XtraEditors.FormatConditionIconSet(); set => _iconSet = value; }
    }
    public partial class FormatConditionRuleValue
    {
        private global::DevExpress.XtraEditors.Appearance _appearance;
        public virtual global::DevExpress.XtraEditors.Appearance Appearance { get => _appearance ??= new global::DevExpress.XtraEditors.Appearance(); set => _appearance = value; }
        public virtual global::DevExpress.XtraEditors.FormatCondition Condition { get; set; }
        public virtual string PredefinedName { get; set; }
        public virtual object Value1 { get; set; }
    }
    public enum FormatConditionValueType
    {
        Automatic,
        Number,
    }
    public partial class FormIconOptions
    {
        public virtual global::System.Drawing.Icon Icon { get; set; }
        public virtual global::System.Drawing.Image Image { get; set; }
    }
    public partial class GridLookUpEdit
    {
    }
    public partial class GroupControl : global::System.ComponentModel.ISupportInitialize
    {
        private global::DevExpress.XtraEditors.Appearance _appearance;
        public virtual global::DevExpress.XtraEditors.Appearance Appearance { get => _appearance ??= new global::DevExpress.XtraEditors.Appearance(); set => _appearance = value; }
        private global::DevExpress.XtraEditors.AppearanceCaption _appearanceCaption;
        public virtual global::DevExpress.XtraEditors.AppearanceCaption AppearanceCaption { get => _appearanceCaption ??= new global::DevExpress.XtraEditors.AppearanceCaption(); set => _appearanceCaption = value; }
        public virtual bool ShowCaption { get; set; }
    }
    public partial class GroupControlControls
    {
        public virtual void Add(global::DevExpress.XtraGrid.GridControl p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.MemoEdit p0) {  }
    }
    public partial class HyperlinkLabelControl
    {
    }
    public partial class Icons
    {
        public virtual void Add(global::DevExpress.XtraEditors.FormatConditionIconSetIcon p0) {  }
    }
    public enum ImageLocation
    {
        MiddleCenter,
        MiddleLeft,
        Default,
    }
    public partial class ImageOptions
    {
        public virtual global::System.Drawing.Image Image { get; set; }
    }
    public partial class Item
    {
    }
    public partial class LabelAppearance
    {
        private global::DevExpress.XtraEditors.Options _options;
        public virtual global::DevExpress.XtraEditors.Options Options { get => _options ??= new global::DevExpress.XtraEditors.Options(); set => _options = value; }
        private global::DevExpress.XtraEditors.TextOptions _textOptions;
        public virtual global::DevExpress.XtraEditors.TextOptions TextOptions { get => _textOptions ??= new global::DevExpress.XtraEditors.TextOptions(); set => _textOptions = value; }
    }
    public partial class LabelControl
    {
        private global::DevExpress.XtraEditors.Appearance _appearance;
        public virtual global::DevExpress.XtraEditors.Appearance Appearance { get => _appearance ??= new global::DevExpress.XtraEditors.Appearance(); set => _appearance = value; }
        public new global::DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        private global::DevExpress.Utils.ImageCollection _htmlImages;
        public virtual global::DevExpress.Utils.ImageCollection HtmlImages { get => _htmlImages ??= new global::DevExpress.Utils.ImageCollection(); set => _htmlImages = value; }
        /// <summary>
        /// This stub never raises HyperlinkClick, so handlers attached to it never run; DevExpress
        /// raises it when a link in the label's HTML text is clicked.
        /// </summary>
        public event global::DevExpress.Utils.HyperlinkClickEventHandler HyperlinkClick;
        private global::DevExpress.XtraLayout.LayoutControl _styleController;
        public virtual global::DevExpress.XtraLayout.LayoutControl StyleController { get => _styleController ??= new global::DevExpress.XtraLayout.LayoutControl(); set => _styleController = value; }
        private global::DevExpress.Utils.SuperToolTip _superTip;
        public virtual global::DevExpress.Utils.SuperToolTip SuperTip { get => _superTip ??= new global::DevExpress.Utils.SuperToolTip(); set => _superTip = value; }
    }
    public partial class Labels
    {
        public virtual void Add(global::DevExpress.XtraEditors.Repository.TrackBarLabel p0) {  }
        /// <summary>
        /// Add and Clear do nothing here, so a track bar shows no custom labels whatever is added.
        /// </summary>
        public virtual void Clear() {  }
    }
    public partial class LookAndFeelCollection
    {
        public virtual string SkinName { get; set; }
        public virtual global::DevExpress.LookAndFeel.LookAndFeelStyle Style { get; set; }
        public virtual bool UseDefaultLookAndFeel { get; set; }
    }
    public partial class LookUpEdit
    {
    }
    public partial class MemoEdit
    {
        /// <summary>
        /// Empty in this stub; DevExpress clears the text selection in the memo editor.
        /// </summary>
        public virtual void DeselectAll() {  }
    }
    public enum NavigatorButtonsTextLocation
    {
        End,
        Center,
    }
    public partial class Options
    {
        public virtual bool UseBackColor { get; set; }
        public virtual bool UseFont { get; set; }
        public virtual bool UseForeColor { get; set; }
        public virtual bool UseTextOptions { get; set; }
    }
    public partial class Panel1 : global::System.ComponentModel.ISupportInitialize
    {
        void global::System.ComponentModel.ISupportInitialize.BeginInit() { }
        void global::System.ComponentModel.ISupportInitialize.EndInit() { }
    }
    public partial class Panel1Controls
    {
    }
    public partial class Panel2 : global::System.ComponentModel.ISupportInitialize
    {
        void global::System.ComponentModel.ISupportInitialize.BeginInit() { }
        void global::System.ComponentModel.ISupportInitialize.EndInit() { }
        public virtual global::DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
    }
    public partial class Panel2Controls
    {
    }
    public partial class PanelControl : global::System.ComponentModel.ISupportInitialize
    {
        private global::DevExpress.XtraEditors.Appearance _appearance;
        public virtual global::DevExpress.XtraEditors.Appearance Appearance { get => _appearance ??= new global::DevExpress.XtraEditors.Appearance(); set => _appearance = value; }
        public new global::DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
    }
    public partial class PanelControlControls
    {
        public virtual void Add(global::DevExpress.XtraEditors.SimpleButton p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.PanelControl p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.LabelControl p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.TextEdit p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.CheckEdit p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.PictureEdit p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.ProgressBarControl p0) {  }
    }
    public partial class PictureEdit
    {
    }
    public enum PopupFilterMode
    {
        StartsWith,
        Contains,
    }
    public partial class ProgressBarControl
    {
    }
    public partial class Properties : global::System.ComponentModel.ISupportInitialize
    {
        void global::System.ComponentModel.ISupportInitialize.BeginInit() { }
        void global::System.ComponentModel.ISupportInitialize.EndInit() { }
        public virtual bool AllowAutoApply { get; set; }
        public virtual global::DevExpress.Utils.DefaultBoolean AllowHtmlDraw { get; set; }
        private global::DevExpress.XtraEditors.Appearance _appearance;
        public virtual global::DevExpress.XtraEditors.Appearance Appearance { get => _appearance ??= new global::DevExpress.XtraEditors.Appearance(); set => _appearance = value; }
        private global::DevExpress.XtraEditors.AppearanceDisabled _appearanceDisabled;
        public virtual global::DevExpress.XtraEditors.AppearanceDisabled AppearanceDisabled { get => _appearanceDisabled ??= new global::DevExpress.XtraEditors.AppearanceDisabled(); set => _appearanceDisabled = value; }
        private global::DevExpress.XtraEditors.AppearanceDropDown _appearanceDropDown;
        public virtual global::DevExpress.XtraEditors.AppearanceDropDown AppearanceDropDown { get => _appearanceDropDown ??= new global::DevExpress.XtraEditors.AppearanceDropDown(); set => _appearanceDropDown = value; }
        private global::DevExpress.XtraEditors.AppearanceFocused _appearanceFocused;
        public virtual global::DevExpress.XtraEditors.AppearanceFocused AppearanceFocused { get => _appearanceFocused ??= new global::DevExpress.XtraEditors.AppearanceFocused(); set => _appearanceFocused = value; }
        private global::DevExpress.XtraEditors.AppearanceReadOnly _appearanceReadOnly;
        public virtual global::DevExpress.XtraEditors.AppearanceReadOnly AppearanceReadOnly { get => _appearanceReadOnly ??= new global::DevExpress.XtraEditors.AppearanceReadOnly(); set => _appearanceReadOnly = value; }
        public virtual bool AutoComplete { get; set; }
        public virtual bool AutoHeight { get; set; }
        /// <summary>
        /// These public BeginInit and EndInit methods, like the explicit interface ones above, do
        /// nothing, so property values take no deferred effect at EndInit.
        /// </summary>
        public virtual void BeginInit() {  }
        public virtual global::DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        private global::DevExpress.XtraEditors.Buttons _buttons;
        public virtual global::DevExpress.XtraEditors.Buttons Buttons { get => _buttons ??= new global::DevExpress.XtraEditors.Buttons(); set => _buttons = value; }
        public virtual global::DevExpress.Utils.DefaultBoolean CalendarTimeEditing { get; set; }
        private global::DevExpress.XtraEditors.CalendarTimeProperties _calendarTimeProperties;
        public virtual global::DevExpress.XtraEditors.CalendarTimeProperties CalendarTimeProperties { get => _calendarTimeProperties ??= new global::DevExpress.XtraEditors.CalendarTimeProperties(); set => _calendarTimeProperties = value; }
        public virtual string Caption { get; set; }
        public virtual global::DevExpress.XtraEditors.Controls.CheckStyles CheckStyle { get; set; }
        private global::DevExpress.XtraGrid.GridControl _client;
        public virtual global::DevExpress.XtraGrid.GridControl Client { get => _client ??= new global::DevExpress.XtraGrid.GridControl(); set => _client = value; }
        private global::DevExpress.XtraEditors.ColumnsCollection _columns;
        public virtual global::DevExpress.XtraEditors.ColumnsCollection Columns { get => _columns ??= new global::DevExpress.XtraEditors.ColumnsCollection(); set => _columns = value; }
        public virtual global::System.Windows.Forms.BindingSource DataSource { get; set; }
        private global::DevExpress.XtraEditors.DisplayFormat _displayFormat;
        public virtual global::DevExpress.XtraEditors.DisplayFormat DisplayFormat { get => _displayFormat ??= new global::DevExpress.XtraEditors.DisplayFormat(); set => _displayFormat = value; }
        public virtual string DisplayMember { get; set; }
        public virtual string DisplayValueChecked { get; set; }
        public virtual string DisplayValueGrayed { get; set; }
        public virtual string DisplayValueUnchecked { get; set; }
        public virtual int DropDownRows { get; set; }
        private global::DevExpress.XtraEditors.EditFormat _editFormat;
        public virtual global::DevExpress.XtraEditors.EditFormat EditFormat { get => _editFormat ??= new global::DevExpress.XtraEditors.EditFormat(); set => _editFormat = value; }
        public virtual global::DevExpress.XtraEditors.TokenEditMode EditMode { get; set; }
        public virtual int EditValueChangedDelay { get; set; }
        public virtual global::DevExpress.XtraEditors.Controls.EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public virtual void EndInit() {  }
        public virtual global::DevExpress.XtraEditors.RatingItemFillPrecision FillPrecision { get; set; }
        public virtual bool ImmediatePopup { get; set; }
        public virtual bool IsFloatValue { get; set; }
        private global::System.Collections.Generic.List<global::DevExpress.XtraEditors.Item> _items;
        public virtual global::System.Collections.Generic.List<global::DevExpress.XtraEditors.Item> Items { get => _items ??= new global::System.Collections.Generic.List<global::DevExpress.XtraEditors.Item>(); set => _items = value; }
        private global::DevExpress.XtraEditors.LabelAppearance _labelAppearance;
        public virtual global::DevExpress.XtraEditors.LabelAppearance LabelAppearance { get => _labelAppearance ??= new global::DevExpress.XtraEditors.LabelAppearance(); set => _labelAppearance = value; }
        private global::DevExpress.XtraEditors.Labels _labels;
        public virtual global::DevExpress.XtraEditors.Labels Labels { get => _labels ??= new global::DevExpress.XtraEditors.Labels(); set => _labels = value; }
        private global::DevExpress.XtraEditors.LookAndFeelCollection _lookAndFeel;
        public virtual global::DevExpress.XtraEditors.LookAndFeelCollection LookAndFeel { get => _lookAndFeel ??= new global::DevExpress.XtraEditors.LookAndFeelCollection(); set => _lookAndFeel = value; }
        private global::DevExpress.XtraEditors.PropertiesMask _mask;
        public virtual global::DevExpress.XtraEditors.PropertiesMask Mask { get => _mask ??= new global::DevExpress.XtraEditors.PropertiesMask(); set => _mask = value; }
        public virtual int Maximum { get; set; }
        public virtual int MaxLength { get; set; }
        public virtual global::System.DateTime MaxValue { get; set; }
        public virtual int Minimum { get; set; }
        public virtual global::System.DateTime MinValue { get; set; }
        public virtual string NullText { get; set; }
        public virtual string NullValuePrompt { get; set; }
        public virtual bool NullValuePromptShowForEmptyValue { get; set; }
        public virtual global::System.Windows.Forms.Padding Padding { get; set; }
        public virtual char PasswordChar { get; set; }
        public virtual global::System.Drawing.Image PictureChecked { get; set; }
        public virtual global::System.Drawing.Image PictureUnchecked { get; set; }
        public virtual global::System.Drawing.Size PopupFormMinSize { get; set; }
        public virtual global::System.Drawing.Size PopupFormSize { get; set; }
        public virtual bool PopupSizeable { get; set; }
        private global::DevExpress.XtraGrid.Views.Grid.GridView _popupView;
        public virtual global::DevExpress.XtraGrid.Views.Grid.GridView PopupView { get => _popupView ??= new global::DevExpress.XtraGrid.Views.Grid.GridView(); set => _popupView = value; }
        public virtual int PopupWidth { get; set; }
        public virtual global::DevExpress.XtraEditors.Controls.ProgressKind ProgressKind { get; set; }
        public virtual global::System.Windows.Forms.Padding ProgressPadding { get; set; }
        public virtual global::DevExpress.XtraEditors.Controls.ProgressViewStyle ProgressViewStyle { get; set; }
        public virtual int RadioGroupIndex { get; set; }
        public virtual bool ReadOnly { get; set; }
        public virtual global::System.Windows.Forms.ScrollBars ScrollBars { get; set; }
        private global::DevExpress.XtraEditors.Separators _separators;
        public virtual global::DevExpress.XtraEditors.Separators Separators { get => _separators ??= new global::DevExpress.XtraEditors.Separators(); set => _separators = value; }
        public virtual bool ShowClearButton { get; set; }
        public virtual bool ShowHeader { get; set; }
        public virtual bool ShowLabels { get; set; }
        public virtual global::DevExpress.XtraEditors.Controls.PictureSizeMode SizeMode { get; set; }
        public virtual int Step { get; set; }
        public virtual global::DevExpress.XtraEditors.Controls.TextEditStyles TextEditStyle { get; set; }
        public virtual global::System.Windows.Forms.TickStyle TickStyle { get; set; }
        public virtual global::DevExpress.XtraEditors.Repository.TimeEditStyle TimeEditStyle { get; set; }
        private global::DevExpress.XtraEditors.Tokens _tokens;
        public virtual global::DevExpress.XtraEditors.Tokens Tokens { get => _tokens ??= new global::DevExpress.XtraEditors.Tokens(); set => _tokens = value; }
        public virtual bool ValidateOnEnterKey { get; set; }
        public virtual string ValueMember { get; set; }
        private global::DevExpress.XtraGrid.Views.Grid.GridView _view;
        public virtual global::DevExpress.XtraGrid.Views.Grid.GridView View { get => _view ??= new global::DevExpress.XtraGrid.Views.Grid.GridView(); set => _view = value; }
    }
    public partial class PropertiesMask
    {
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
    public partial class RangeTrackBarControl : global::System.Windows.Forms.Control, global::System.ComponentModel.ISupportInitialize
    {
        void global::System.ComponentModel.ISupportInitialize.BeginInit() { }
        void global::System.ComponentModel.ISupportInitialize.EndInit() { }
        private global::DevExpress.XtraEditors.Repository.TrackBarRange _editValue;
        /// <summary>
        /// EditValue and Value use separate fields here, so setting one leaves the other at its old
        /// or default range; in DevExpress both read and write the same range.
        /// </summary>
        public virtual global::DevExpress.XtraEditors.Repository.TrackBarRange EditValue { get => _editValue ??= new global::DevExpress.XtraEditors.Repository.TrackBarRange(); set => _editValue = value; }
        public virtual global::System.ComponentModel.IComponent MenuManager { get; set; }
        private global::DevExpress.XtraEditors.Properties _properties;
        public virtual global::DevExpress.XtraEditors.Properties Properties { get => _properties ??= new global::DevExpress.XtraEditors.Properties(); set => _properties = value; }
        private global::DevExpress.XtraEditors.Repository.TrackBarRange _value;
        public virtual global::DevExpress.XtraEditors.Repository.TrackBarRange Value { get => _value ??= new global::DevExpress.XtraEditors.Repository.TrackBarRange(); set => _value = value; }
        /// <summary>
        /// This stub never raises ValueChanged, so handlers never run when Value or EditValue is
        /// set.
        /// </summary>
        public event global::System.EventHandler ValueChanged;
    }
    public partial class RatingControl : global::System.Windows.Forms.Control
    {
        private global::DevExpress.XtraEditors.Properties _properties;
        public virtual global::DevExpress.XtraEditors.Properties Properties { get => _properties ??= new global::DevExpress.XtraEditors.Properties(); set => _properties = value; }
        private global::DevExpress.XtraLayout.LayoutControl _styleController;
        public virtual global::DevExpress.XtraLayout.LayoutControl StyleController { get => _styleController ??= new global::DevExpress.XtraLayout.LayoutControl(); set => _styleController = value; }
    }
    public enum RatingItemFillPrecision
    {
        Exact,
    }
    public partial class Remove
    {
        public virtual bool Visible { get; set; } = true;
    }
    public partial class SearchControl
    {
    }
    public partial class SearchLookUpEdit
    {
    }
    public partial class Separators
    {
        /// <summary>
        /// The separator strings are discarded, so token splitting has no separators in this stub.
        /// </summary>
        public virtual void AddRange(string[] p0) {  }
    }
    public partial class SimpleButton
    {
        public virtual global::DevExpress.XtraEditors.Controls.BorderStyles ButtonStyle { get; set; }
        private global::DevExpress.XtraEditors.ImageOptions _imageOptions;
        public virtual global::DevExpress.XtraEditors.ImageOptions ImageOptions { get => _imageOptions ??= new global::DevExpress.XtraEditors.ImageOptions(); set => _imageOptions = value; }
        private global::DevExpress.XtraEditors.LookAndFeelCollection _lookAndFeel;
        public virtual global::DevExpress.XtraEditors.LookAndFeelCollection LookAndFeel { get => _lookAndFeel ??= new global::DevExpress.XtraEditors.LookAndFeelCollection(); set => _lookAndFeel = value; }
        private global::DevExpress.XtraLayout.LayoutControl _styleController;
        public virtual global::DevExpress.XtraLayout.LayoutControl StyleController { get => _styleController ??= new global::DevExpress.XtraLayout.LayoutControl(); set => _styleController = value; }
        private global::DevExpress.Utils.SuperToolTip _superTip;
        public virtual global::DevExpress.Utils.SuperToolTip SuperTip { get => _superTip ??= new global::DevExpress.Utils.SuperToolTip(); set => _superTip = value; }
    }
    public partial class SpinEdit
    {
    }
    public partial class SplitContainerControl : global::System.ComponentModel.ISupportInitialize
    {
    }
    public partial class TextEdit
    {
        public virtual global::System.ComponentModel.IComponent MenuManager { get; set; }
        private global::DevExpress.XtraLayout.LayoutControl _styleController;
        public virtual global::DevExpress.XtraLayout.LayoutControl StyleController { get => _styleController ??= new global::DevExpress.XtraLayout.LayoutControl(); set => _styleController = value; }
    }
    public partial class TextOptions
    {
        public virtual global::DevExpress.Utils.HorzAlignment HAlignment { get; set; }
        public virtual global::DevExpress.Utils.VertAlignment VAlignment { get; set; }
        public virtual global::DevExpress.Utils.WordWrap WordWrap { get; set; }
    }
    public partial class TimeEdit
    {
    }
    public partial class TokenEdit : global::DevExpress.XtraEditors.TextEdit
    {
        /// <summary>
        /// This stub never raises ValidateToken, so handlers never see tokens typed by the user and
        /// cannot mark them valid or invalid.
        /// </summary>
        public event global::DevExpress.XtraEditors.TokenEditValidateTokenEventHandler ValidateToken;
    }
    public enum TokenEditMode
    {
        Manual,
    }
    public partial class TokenEditToken
    {
        public virtual string Description { get; set; }
        public virtual string Value { get; set; }
    }
    public partial class TokenEditValidateTokenEventArgs : global::System.EventArgs
    {
        public virtual string Description { get; set; }
        public virtual bool IsValid { get; set; }
    }
    public delegate void TokenEditValidateTokenEventHandler(object sender, global::DevExpress.XtraEditors.TokenEditValidateTokenEventArgs e);
    public partial class Tokens
    {
        /// <summary>
        /// The token is discarded, so the Tokens collection stays empty in this stub, unlike
        /// DevExpress, where added tokens become available in the editor.
        /// </summary>
        public virtual void Add(global::DevExpress.XtraEditors.TokenEditToken p0) {  }
    }
    public partial class XtraForm
    {
        private global::DevExpress.Utils.AppearanceObject _appearance;
        public virtual global::DevExpress.Utils.AppearanceObject Appearance { get => _appearance ??= new global::DevExpress.Utils.AppearanceObject(); set => _appearance = value; }
        private global::DevExpress.XtraEditors.FormIconOptions _iconOptions;
        public virtual global::DevExpress.XtraEditors.FormIconOptions IconOptions { get => _iconOptions ??= new global::DevExpress.XtraEditors.FormIconOptions(); set => _iconOptions = value; }
    }
    public partial class XtraMessageBox
    {
    }
    public partial class XtraScrollableControl
    {
    }
    public partial class XtraUserControl
    {
    }
}
