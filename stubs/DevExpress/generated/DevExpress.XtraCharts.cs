// Stand-in for the DevExpress WinForms suite (commercial, not served): plain members the project's files use.
namespace DevExpress.XtraCharts
{
    public partial class AxisX
    {
        public virtual string VisibleInPanesSerializable { get; set; }
    }
    public partial class AxisY
    {
        public virtual string VisibleInPanesSerializable { get; set; }
    }
    public partial class ChartControl : global::System.Windows.Forms.Control, global::System.ComponentModel.ISupportInitialize
    {
        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, while the DevExpress ChartControl holds
        /// back updates between the two calls.
        /// </summary>
        void global::System.ComponentModel.ISupportInitialize.BeginInit() { }
        void global::System.ComponentModel.ISupportInitialize.EndInit() { }
        /// <summary>
        /// DataSource is typed BindingSource in this stub, while DevExpress types it object, so any
        /// list or table can be assigned there.
        /// </summary>
        public virtual global::System.Windows.Forms.BindingSource DataSource { get; set; }
        private global::DevExpress.XtraCharts.XYDiagram _diagram;
        public virtual global::DevExpress.XtraCharts.XYDiagram Diagram { get => _diagram ??= new global::DevExpress.XtraCharts.XYDiagram(); set => _diagram = value; }
        public virtual global::DevExpress.XtraCharts.Series[] SeriesSerializable { get; set; }
        private global::DevExpress.XtraCharts.SeriesTemplate _seriesTemplate;
        public virtual global::DevExpress.XtraCharts.SeriesTemplate SeriesTemplate { get => _seriesTemplate ??= new global::DevExpress.XtraCharts.SeriesTemplate(); set => _seriesTemplate = value; }
    }
    public partial class LineSeriesView : global::System.ComponentModel.ISupportInitialize
    {
        void global::System.ComponentModel.ISupportInitialize.BeginInit() { }
        void global::System.ComponentModel.ISupportInitialize.EndInit() { }
    }
    public partial class Series : global::System.ComponentModel.ISupportInitialize
    {
        void global::System.ComponentModel.ISupportInitialize.BeginInit() { }
        void global::System.ComponentModel.ISupportInitialize.EndInit() { }
        public virtual string ArgumentDataMember { get; set; }
        public virtual string Name { get; set; }
        public virtual string ValueDataMembersSerializable { get; set; }
        private global::DevExpress.XtraCharts.LineSeriesView _view;
        /// <summary>
        /// View is built on first read as a LineSeriesView, while DevExpress types it
        /// SeriesViewBase and a new Series starts with a bar view.
        /// </summary>
        public virtual global::DevExpress.XtraCharts.LineSeriesView View { get => _view ??= new global::DevExpress.XtraCharts.LineSeriesView(); set => _view = value; }
    }
    public partial class SeriesTemplate
    {
        private global::DevExpress.XtraCharts.LineSeriesView _view;
        public virtual global::DevExpress.XtraCharts.LineSeriesView View { get => _view ??= new global::DevExpress.XtraCharts.LineSeriesView(); set => _view = value; }
    }
    public partial class XYDiagram : global::System.ComponentModel.ISupportInitialize
    {
        void global::System.ComponentModel.ISupportInitialize.BeginInit() { }
        void global::System.ComponentModel.ISupportInitialize.EndInit() { }
        private global::DevExpress.XtraCharts.AxisX _axisX;
        public virtual global::DevExpress.XtraCharts.AxisX AxisX { get => _axisX ??= new global::DevExpress.XtraCharts.AxisX(); set => _axisX = value; }
        private global::DevExpress.XtraCharts.AxisY _axisY;
        public virtual global::DevExpress.XtraCharts.AxisY AxisY { get => _axisY ??= new global::DevExpress.XtraCharts.AxisY(); set => _axisY = value; }
    }
}
