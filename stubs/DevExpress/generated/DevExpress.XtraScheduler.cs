// Stand-in for the DevExpress WinForms suite (commercial, not served): plain members the project's files use.
namespace DevExpress.XtraScheduler
{
    public partial class ActiveView
    {
        /// <summary>
        /// Both zoom methods have empty bodies here, so the view never changes, unlike DevExpress,
        /// where they change the time scale.
        /// </summary>
        public virtual void ZoomIn() {  }
        public virtual void ZoomOut() {  }
    }
    public partial class Appointment
    {
    }
    public partial class AppointmentBaseCollection
    {
    }
    public partial class AppointmentCustomFieldMapping
    {
    }
    public partial class AppointmentFormEventArgs
    {
    }
    public partial class DateNavigator : global::System.Windows.Forms.Control, global::System.ComponentModel.ISupportInitialize
    {
        void global::System.ComponentModel.ISupportInitialize.BeginInit() { }
        void global::System.ComponentModel.ISupportInitialize.EndInit() { }
        public virtual global::System.Windows.Forms.Padding CellPadding { get; set; }
        public virtual global::DevExpress.Utils.DefaultBoolean HighlightTodayCell { get; set; }
        public virtual object HotDate { get; set; }
        private global::DevExpress.XtraScheduler.SchedulerControl _schedulerControl;
        /// <summary>
        /// When nothing has been assigned, this returns a new SchedulerControl here, while
        /// DevExpress returns null until a scheduler is bound.
        /// </summary>
        public virtual global::DevExpress.XtraScheduler.SchedulerControl SchedulerControl { get => _schedulerControl ??= new global::DevExpress.XtraScheduler.SchedulerControl(); set => _schedulerControl = value; }
    }
    public partial class DayView
    {
        private global::DevExpress.XtraScheduler.TimeRulers _timeRulers;
        public virtual global::DevExpress.XtraScheduler.TimeRulers TimeRulers { get => _timeRulers ??= new global::DevExpress.XtraScheduler.TimeRulers(); set => _timeRulers = value; }
    }
    public partial class OptionsCustomization
    {
        /// <summary>
        /// Each Allow property starts at None here, unlike DevExpress, where they default to All.
        /// </summary>
        public virtual global::DevExpress.XtraScheduler.UsedAppointmentType AllowAppointmentCopy { get; set; }
        public virtual global::DevExpress.XtraScheduler.UsedAppointmentType AllowAppointmentCreate { get; set; }
        public virtual global::DevExpress.XtraScheduler.UsedAppointmentType AllowAppointmentDelete { get; set; }
        public virtual global::DevExpress.XtraScheduler.UsedAppointmentType AllowAppointmentDrag { get; set; }
        public virtual global::DevExpress.XtraScheduler.UsedAppointmentType AllowAppointmentDragBetweenResources { get; set; }
        public virtual global::DevExpress.XtraScheduler.UsedAppointmentType AllowAppointmentEdit { get; set; }
        public virtual global::DevExpress.XtraScheduler.UsedAppointmentType AllowAppointmentResize { get; set; }
        public virtual global::DevExpress.XtraScheduler.UsedAppointmentType AllowInplaceEditor { get; set; }
    }
    public partial class PopupMenuShowingEventArgs
    {
    }
    public partial class SchedulerControl : global::System.ComponentModel.ISupportInitialize
    {
        private global::DevExpress.XtraScheduler.ActiveView _activeView;
        public virtual global::DevExpress.XtraScheduler.ActiveView ActiveView { get => _activeView ??= new global::DevExpress.XtraScheduler.ActiveView(); set => _activeView = value; }
        public virtual global::DevExpress.XtraScheduler.SchedulerViewType ActiveViewType { get; set; }
        public virtual global::DevExpress.XtraScheduler.SchedulerGroupType GroupType { get; set; }
        private global::DevExpress.XtraBars.BarManager _menuManager;
        /// <summary>
        /// When nothing has been assigned, this gives a new BarManager here, while DevExpress gives
        /// null.
        /// </summary>
        public virtual global::DevExpress.XtraBars.BarManager MenuManager { get => _menuManager ??= new global::DevExpress.XtraBars.BarManager(); set => _menuManager = value; }
        private global::DevExpress.XtraScheduler.OptionsCustomization _optionsCustomization;
        public virtual global::DevExpress.XtraScheduler.OptionsCustomization OptionsCustomization { get => _optionsCustomization ??= new global::DevExpress.XtraScheduler.OptionsCustomization(); set => _optionsCustomization = value; }
        private global::DevExpress.XtraScheduler.ViewsCollection _views;
        public virtual global::DevExpress.XtraScheduler.ViewsCollection Views { get => _views ??= new global::DevExpress.XtraScheduler.ViewsCollection(); set => _views = value; }
    }
    public enum SchedulerGroupType
    {
        None,
        Date,
        Resource,
    }
    public partial class SchedulerStorage : global::System.ComponentModel.ISupportInitialize
    {
    }
    public enum SchedulerViewType
    {
        Day,
        WorkWeek,
        Week,
        Month,
    }
    public partial class TimeRuler
    {
    }
    public partial class TimeRulers
    {
        /// <summary>
        /// Add discards the ruler in this stub, whereas DevExpress adds it to the collection.
        /// </summary>
        public virtual void Add(global::DevExpress.XtraScheduler.TimeRuler p0) {  }
    }
    public enum UsedAppointmentType
    {
        None,
        Regular,
        Task,
    }
    public partial class ViewsCollection
    {
        private global::DevExpress.XtraScheduler.DayView _dayView;
        public virtual global::DevExpress.XtraScheduler.DayView DayView { get => _dayView ??= new global::DevExpress.XtraScheduler.DayView(); set => _dayView = value; }
        private global::DevExpress.XtraScheduler.WorkWeekView _workWeekView;
        public virtual global::DevExpress.XtraScheduler.WorkWeekView WorkWeekView { get => _workWeekView ??= new global::DevExpress.XtraScheduler.WorkWeekView(); set => _workWeekView = value; }
    }
    public partial class WorkWeekView
    {
        private global::DevExpress.XtraScheduler.TimeRulers _timeRulers;
        public virtual global::DevExpress.XtraScheduler.TimeRulers TimeRulers { get => _timeRulers ??= new global::DevExpress.XtraScheduler.TimeRulers(); set => _timeRulers = value; }
    }
}
