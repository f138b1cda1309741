// Stand-in for the DevExpress WinForms suite (commercial, not served): plain members the project's files use.
namespace DevExpress.XtraGrid.Views.Layout
{
    public enum CardsAlignment
    {
        Near,
    }
    public partial class ColumnsCollection
    {
        /// <summary>
        /// Discards the columns in this stub, whereas DevExpress adds them to the view.
        /// </summary>
        public virtual void AddRange(global::DevExpress.XtraGrid.Columns.LayoutViewColumn[] p0) {  }
    }
    public enum FieldTextAlignMode
    {
        AlignInGroups,
        AlignGlobal,
    }
    public partial class Items
    {
        /// <summary>
        /// Discards the layout items in this stub, whereas DevExpress adds them to the collection.
        /// </summary>
        public virtual void AddRange(global::DevExpress.XtraLayout.BaseLayoutItem[] p0) {  }
    }
    public partial class LayoutView : global::System.ComponentModel.ISupportInitialize
    {
        public virtual global::System.Drawing.Size CardMinSize { get; set; }
        /// <summary>
        /// This stub never raises this event, whereas DevExpress raises it to get and set the
        /// values of unbound columns.
        /// </summary>
        public event global::DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler CustomUnboundColumnData;
        private global::DevExpress.XtraGrid.Views.Layout.OptionsBehavior _optionsBehavior;
        public virtual global::DevExpress.XtraGrid.Views.Layout.OptionsBehavior OptionsBehavior { get => _optionsBehavior ??= new global::DevExpress.XtraGrid.Views.Layout.OptionsBehavior(); set => _optionsBehavior = value; }
        private global::DevExpress.XtraGrid.Views.Layout.OptionsItemText _optionsItemText;
        public virtual global::DevExpress.XtraGrid.Views.Layout.OptionsItemText OptionsItemText { get => _optionsItemText ??= new global::DevExpress.XtraGrid.Views.Layout.OptionsItemText(); set => _optionsItemText = value; }
        private global::DevExpress.XtraGrid.Views.Layout.OptionsView _optionsView;
        public virtual global::DevExpress.XtraGrid.Views.Layout.OptionsView OptionsView { get => _optionsView ??= new global::DevExpress.XtraGrid.Views.Layout.OptionsView(); set => _optionsView = value; }
        private global::DevExpress.XtraGrid.Views.Layout.LayoutViewCard _templateCard;
        public virtual global::DevExpress.XtraGrid.Views.Layout.LayoutViewCard TemplateCard { get => _templateCard ??= new global::DevExpress.XtraGrid.Views.Layout.LayoutViewCard(); set => _templateCard = value; }
    }
    public partial class LayoutViewCard : global::System.ComponentModel.ISupportInitialize
    {
        public virtual global::DevExpress.Utils.GroupElementLocation ExpandButtonLocation { get; set; }
        public virtual global::DevExpress.Utils.GroupElementLocation HeaderButtonsLocation { get; set; }
        private global::DevExpress.XtraLayout.Utils.Padding _padding;
        public virtual global::DevExpress.XtraLayout.Utils.Padding Padding { get => _padding ??= new global::DevExpress.XtraLayout.Utils.Padding(); set => _padding = value; }
    }
    public partial class LayoutViewField : global::System.ComponentModel.ISupportInitialize
    {
        public virtual int EditorPreferredWidth { get; set; }
        private global::DevExpress.XtraLayout.Utils.Padding _padding;
        public virtual global::DevExpress.XtraLayout.Utils.Padding Padding { get => _padding ??= new global::DevExpress.XtraLayout.Utils.Padding(); set => _padding = value; }
    }
    public enum LayoutViewMode
    {
        MultiRow,
    }
    public partial class OptionsBehavior
    {
        /// <summary>
        /// Defaults to false in this stub, whereas DevExpress lets cards expand and collapse by
        /// default.
        /// </summary>
        public virtual bool AllowExpandCollapse { get; set; }
        public virtual bool Editable { get; set; } = true;
    }
    public partial class OptionsItemText
    {
        public virtual global::DevExpress.XtraGrid.Views.Layout.FieldTextAlignMode AlignMode { get; set; }
        public virtual int TextToControlDistance { get; set; }
    }
    public partial class OptionsView
    {
        public virtual bool AllowHotTrackFields { get; set; }
        public virtual global::DevExpress.XtraGrid.Views.Layout.CardsAlignment CardsAlignment { get; set; }
        public virtual global::System.Drawing.ContentAlignment ContentAlignment { get; set; }
        public virtual bool ShowCardLines { get; set; }
        public virtual bool ShowHeaderPanel { get; set; }
        public virtual global::DevExpress.XtraGrid.Views.Layout.LayoutViewMode ViewMode { get; set; }
    }
}
