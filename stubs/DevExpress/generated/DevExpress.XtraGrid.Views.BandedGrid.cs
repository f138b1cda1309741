// Stand-in for the DevExpress WinForms suite (commercial, not served): plain members the project's files use.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public partial class AdvBandedGridView : global::System.ComponentModel.ISupportInitialize
    {
        private global::DevExpress.XtraGrid.Views.BandedGrid.OptionsFilter _optionsFilter;
        public virtual global::DevExpress.XtraGrid.Views.BandedGrid.OptionsFilter OptionsFilter { get => _optionsFilter ??= new global::DevExpress.XtraGrid.Views.BandedGrid.OptionsFilter(); set => _optionsFilter = value; }
    }
    public partial class Appearance
    {
        private global::DevExpress.XtraGrid.Views.BandedGrid.BandPanel _bandPanel;
        public virtual global::DevExpress.XtraGrid.Views.BandedGrid.BandPanel BandPanel { get => _bandPanel ??= new global::DevExpress.XtraGrid.Views.BandedGrid.BandPanel(); set => _bandPanel = value; }
        private global::DevExpress.XtraGrid.Views.BandedGrid.FooterPanel _footerPanel;
        public virtual global::DevExpress.XtraGrid.Views.BandedGrid.FooterPanel FooterPanel { get => _footerPanel ??= new global::DevExpress.XtraGrid.Views.BandedGrid.FooterPanel(); set => _footerPanel = value; }
        private global::DevExpress.XtraGrid.Views.BandedGrid.HeaderPanel _headerPanel;
        public virtual global::DevExpress.XtraGrid.Views.BandedGrid.HeaderPanel HeaderPanel { get => _headerPanel ??= new global::DevExpress.XtraGrid.Views.BandedGrid.HeaderPanel(); set => _headerPanel = value; }
        private global::DevExpress.XtraGrid.Views.BandedGrid.Row _row;
        public virtual global::DevExpress.XtraGrid.Views.BandedGrid.Row Row { get => _row ??= new global::DevExpress.XtraGrid.Views.BandedGrid.Row(); set => _row = value; }
    }
    public partial class BandedGridColumn
    {
        public virtual bool AutoFillDown { get; set; }
        public virtual int RowCount { get; set; }
        public virtual int RowIndex { get; set; }
        public virtual global::System.Type UnboundDataType { get; set; }
    }
    public partial class BandedGridView : global::System.ComponentModel.ISupportInitialize
    {
    }
    public partial class BandPanel
    {
        private global::DevExpress.XtraGrid.Views.BandedGrid.Options _options;
        public virtual global::DevExpress.XtraGrid.Views.BandedGrid.Options Options { get => _options ??= new global::DevExpress.XtraGrid.Views.BandedGrid.Options(); set => _options = value; }
    }
    public partial class Bands
    {
        /// <summary>
        /// Discards the bands in this stub, whereas DevExpress adds each one to the view's band
        /// collection.
        /// </summary>
        public virtual void AddRange(global::DevExpress.XtraGrid.Views.BandedGrid.GridBand[] p0) {  }
    }
    public partial class ColumnsCollection
    {
        /// <summary>
        /// Discards the columns in this stub, whereas DevExpress adds them to the view.
        /// </summary>
        public virtual void AddRange(global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] p0) {  }
    }
    public partial class FooterPanel
    {
        private global::DevExpress.XtraGrid.Views.BandedGrid.Options _options;
        public virtual global::DevExpress.XtraGrid.Views.BandedGrid.Options Options { get => _options ??= new global::DevExpress.XtraGrid.Views.BandedGrid.Options(); set => _options = value; }
    }
    public partial class FormatRulesCollection
    {
        /// <summary>
        /// Discards the rule in this stub, whereas DevExpress adds it and applies its formatting.
        /// </summary>
        public virtual void Add(global::DevExpress.XtraGrid.GridFormatRule p0) {  }
    }
    public partial class GridBand
    {
        public virtual global::DevExpress.XtraGrid.Columns.FixedStyle Fixed { get; set; }
        public virtual int MinWidth { get; set; }
        private global::DevExpress.XtraGrid.Views.BandedGrid.OptionsBand _optionsBand;
        public virtual global::DevExpress.XtraGrid.Views.BandedGrid.OptionsBand OptionsBand { get => _optionsBand ??= new global::DevExpress.XtraGrid.Views.BandedGrid.OptionsBand(); set => _optionsBand = value; }
    }
    public partial class HeaderPanel
    {
        private global::DevExpress.XtraGrid.Views.BandedGrid.Options _options;
        public virtual global::DevExpress.XtraGrid.Views.BandedGrid.Options Options { get => _options ??= new global::DevExpress.XtraGrid.Views.BandedGrid.Options(); set => _options = value; }
        private global::DevExpress.XtraGrid.Views.BandedGrid.TextOptions _textOptions;
        public virtual global::DevExpress.XtraGrid.Views.BandedGrid.TextOptions TextOptions { get => _textOptions ??= new global::DevExpress.XtraGrid.Views.BandedGrid.TextOptions(); set => _textOptions = value; }
    }
    public partial class Options
    {
        public virtual bool UseFont { get; set; }
        public virtual bool UseTextOptions { get; set; }
    }
    public partial class OptionsBand
    {
        /// <summary>
        /// Defaults to false in this stub, whereas DevExpress lets users resize a band unless this
        /// is cleared.
        /// </summary>
        public virtual bool AllowSize { get; set; }
        public virtual bool FixedWidth { get; set; }
    }
    public partial class OptionsBehavior
    {
        public virtual bool Editable { get; set; } = true;
    }
    public partial class OptionsFilter
    {
        public virtual bool AllowAutoFilter { get; set; }
        public virtual bool AllowFilter { get; set; } = true;
        public virtual bool AllowFilterEditor { get; set; }
        public virtual bool AllowMRUFilterList { get; set; }
        public virtual global::DevExpress.Utils.DefaultBoolean FilterBySortField { get; set; }
        public virtual global::DevExpress.XtraGrid.Columns.FilterPopupMode FilterPopupMode { get; set; }
    }
    public partial class OptionsFind
    {
        public virtual bool AlwaysVisible { get; set; }
        public virtual global::DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation FindPanelLocation { get; set; }
    }
    public partial class OptionsSelection
    {
        public virtual bool EnableAppearanceFocusedCell { get; set; }
        public virtual bool EnableAppearanceHideSelection { get; set; }
        public virtual bool MultiSelect { get; set; }
    }
    public partial class OptionsView
    {
        public virtual bool ColumnAutoWidth { get; set; } = true;
        public virtual bool EnableAppearanceEvenRow { get; set; }
        public virtual bool EnableAppearanceOddRow { get; set; }
        public virtual bool ShowAutoFilterRow { get; set; }
        /// <summary>
        /// Defaults to false in this stub, whereas a DevExpress banded view shows its bands by
        /// default.
        /// </summary>
        public virtual bool ShowBands { get; set; }
        public virtual bool ShowColumnHeaders { get; set; } = true;
        public virtual bool ShowDetailButtons { get; set; }
        /// <summary>
        /// Defaults to Never, the only member of this stub's enum, whereas DevExpress defaults to
        /// ShowFilterPanelMode.Default.
        /// </summary>
        public virtual global::DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public virtual bool ShowFooter { get; set; }
        public virtual bool ShowGroupPanel { get; set; }
        public virtual global::DevExpress.Utils.DefaultBoolean ShowHorizontalLines { get; set; }
        /// <summary>
        /// Defaults to false in this stub, whereas DevExpress shows the row indicator by default.
        /// </summary>
        public virtual bool ShowIndicator { get; set; }
        public virtual global::DevExpress.Utils.DefaultBoolean ShowVerticalLines { get; set; }
    }
    public partial class Row
    {
        private global::DevExpress.XtraGrid.Views.BandedGrid.Options _options;
        public virtual global::DevExpress.XtraGrid.Views.BandedGrid.Options Options { get => _options ??= new global::DevExpress.XtraGrid.Views.BandedGrid.Options(); set => _options = value; }
    }
    public partial class TextOptions
    {
        public virtual global::DevExpress.Utils.WordWrap WordWrap { get; set; }
    }
}
