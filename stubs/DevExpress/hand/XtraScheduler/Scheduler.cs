// Stand-in for the DevExpress WinForms suite (commercial, not served): the scheduler as a plain list of the
// appointments by date (the storage's rows through its mappings); a double click opens the appointment's
// editor, a right click raises the popup menu event, the navigation service moves the shown week.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraScheduler.Services;

namespace DevExpress.XtraScheduler
{
    public partial class SchedulerStorage : Component, ISupportInitialize
    {
        public SchedulerStorage() { }
        public SchedulerStorage(IContainer container) { container?.Add(this); }
        public AppointmentStorage Appointments { get; } = new AppointmentStorage();
        public ResourceStorage Resources { get; } = new ResourceStorage();
        public void BeginInit() { }
        public void EndInit() => Appointments.RaiseChanged();
    }

    public partial class AppointmentStorage
    {
        object dataSource;
        internal event EventHandler Changed;

        public AppointmentMappingInfo Mappings { get; } = new AppointmentMappingInfo();
        public AppointmentCustomFieldMappingCollection CustomFieldMappings { get; } = new AppointmentCustomFieldMappingCollection();

        public object DataSource
        {
            get => dataSource;
            set
            {
                if (dataSource is IBindingList old) old.ListChanged -= ListChanged;
                dataSource = value;
                if (dataSource is IBindingList list) list.ListChanged += ListChanged;
                RaiseChanged();
            }
        }

        void ListChanged(object sender, ListChangedEventArgs e) => RaiseChanged();
        internal void RaiseChanged() => Changed?.Invoke(this, EventArgs.Empty);

        /// <summary>The appointments of the bound rows, by start.</summary>
        public List<Appointment> Items =>
            (DevExpress.Data.ListHelper.GetList(dataSource) ?? new object[0]).Cast<object>().Where(r => r != null)
                .Select(r => new Appointment(this, r)).OrderBy(a => a.Start).ToList();
    }

    public partial class AppointmentMappingInfo
    {
        /// <summary>
        /// Of these mappings, only Subject, Description, Location, Start and End are ever read.
        /// All-day, label, status, resource, reminder and recurrence mappings have no effect.
        /// DevExpress, by contrast, uses them and expands a recurring appointment into its
        /// occurrences.
        /// </summary>
        public string AllDay { get; set; }
        public string Description { get; set; }
        public string End { get; set; }
        public string Label { get; set; }
        public string Location { get; set; }
        public string RecurrenceInfo { get; set; }
        public string ReminderInfo { get; set; }
        public string ResourceId { get; set; }
        public string Start { get; set; }
        public string Status { get; set; }
        public string Subject { get; set; }
        public string Type { get; set; }
    }

    public partial class AppointmentCustomFieldMapping
    {
        public AppointmentCustomFieldMapping(string name, string member) { Name = name; Member = member; }
        public string Name { get; }
        public string Member { get; }
    }

    public partial class AppointmentCustomFieldMappingCollection : List<AppointmentCustomFieldMapping> { }

    public partial class ResourceStorage
    {
        /// <summary>
        /// Resources are stored but never read, so the control shows no resource grouping or colors
        /// as DevExpress does.
        /// </summary>
        public object DataSource { get; set; }
        public ResourceMappingInfo Mappings { get; } = new ResourceMappingInfo();
    }

    public partial class ResourceMappingInfo
    {
        public string Caption { get; set; }
        public string Color { get; set; }
        public string Id { get; set; }
    }

    /// <summary>One row of the storage seen through its mappings; setting a value writes it to the row.</summary>
    public partial class Appointment
    {
        readonly AppointmentStorage storage;

        internal Appointment(AppointmentStorage storage, object row)
        {
            this.storage = storage;
            Row = row;
            CustomFields = new CustomFieldCollection(this);
        }

        public object Row { get; }
        public CustomFieldCollection CustomFields { get; }

        internal object Get(string member) =>
            string.IsNullOrEmpty(member) ? null : TypeDescriptor.GetProperties(Row).Find(member, true)?.GetValue(Row);

        internal void Set(string member, object value)
        {
            var p = string.IsNullOrEmpty(member) ? null : TypeDescriptor.GetProperties(Row).Find(member, true);
            if (p != null && !p.IsReadOnly) p.SetValue(Row, value);
        }

        public string Subject { get => Convert.ToString(Get(storage.Mappings.Subject)); set => Set(storage.Mappings.Subject, value); }
        public string Description { get => Convert.ToString(Get(storage.Mappings.Description)); set => Set(storage.Mappings.Description, value); }
        public string Location { get => Convert.ToString(Get(storage.Mappings.Location)); set => Set(storage.Mappings.Location, value); }
        public DateTime Start { get => Get(storage.Mappings.Start) as DateTime? ?? DateTime.MinValue; set => Set(storage.Mappings.Start, value); }
        public DateTime End { get => Get(storage.Mappings.End) as DateTime? ?? Start; set => Set(storage.Mappings.End, value); }

        public partial class CustomFieldCollection
        {
            readonly Appointment owner;
            internal CustomFieldCollection(Appointment owner) { this.owner = owner; }
            public object this[string name]
            {
                get => owner.Get(owner.storage.CustomFieldMappings.FirstOrDefault(m => m.Name == name)?.Member);
                set => owner.Set(owner.storage.CustomFieldMappings.FirstOrDefault(m => m.Name == name)?.Member, value);
            }
        }
    }

    public partial class AppointmentBaseCollection : List<Appointment> { }

    public delegate void AppointmentFormEventHandler(object sender, AppointmentFormEventArgs e);

    public partial class AppointmentFormEventArgs : EventArgs
    {
        public AppointmentFormEventArgs(Appointment appointment) { Appointment = appointment; }
        public Appointment Appointment { get; }
        /// <summary>
        /// EditSelected ignores Handled, so no built-in appointment form opens when it stays false,
        /// unlike DevExpress.
        /// </summary>
        public bool Handled { get; set; }
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public partial class PopupMenuShowingEventArgs : EventArgs
    {
        /// <summary>
        /// The control raises this event with Menu left null, whereas DevExpress passes the
        /// scheduler's popup menu for the handler to change.
        /// </summary>
        public object Menu { get; set; }
    }

    /// <summary>The appointments of the shown week (from Start), one line each: date, time, subject, place.</summary>
    public partial class SchedulerControl : UserControl, ISupportInitialize, IDateTimeNavigationService
    {
        readonly ListView list;
        SchedulerStorage storage;
        DateTime start = DateTime.Today;

        public SchedulerControl()
        {
            list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false };
            list.Columns.Add("Дата", 90);
            list.Columns.Add("Час", 90);
            list.Columns.Add("Тема", 300);
            list.Columns.Add("Място", 150);
            // A double click raises the edit event only when exactly one appointment is selected.
            // A double click on an empty spot creates no new appointment, unlike DevExpress.
            list.DoubleClick += (s, e) => EditSelected();
            list.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right) PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs()); };
            list.MouseClick += (s, e) => OnMouseClick(e);
            Controls.Add(list);
        }

        public event AppointmentFormEventHandler EditAppointmentFormShowing;
        public event PopupMenuShowingEventHandler PopupMenuShowing;

        public SchedulerStorage Storage
        {
            get => storage;
            set
            {
                if (storage != null) storage.Appointments.Changed -= StorageChanged;
                storage = value;
                if (storage != null) storage.Appointments.Changed += StorageChanged;
                RefreshData();
            }
        }

        public DateTime Start
        {
            get => start;
            set { start = value.Date; RefreshData(); }
        }

        public AppointmentBaseCollection SelectedAppointments
        {
            get
            {
                var selected = new AppointmentBaseCollection();
                selected.AddRange(list.SelectedItems.Cast<ListViewItem>().Select(i => (Appointment)i.Tag));
                return selected;
            }
        }

        /// <summary>The appointments shown now: those starting in the seven days from Start.</summary>
        public List<Appointment> ShownAppointments =>
            storage == null ? new List<Appointment>() : storage.Appointments.Items.Where(a => a.Start >= start && a.Start < start.AddDays(7)).ToList();

        public void BeginInit() { }
        public void EndInit() => RefreshData();
        public void GoToToday() => Start = DateTime.Today;
        /// <summary>
        /// The shown span is always seven days from Start, so both moves step a whole week,
        /// whatever view DevExpress would have shown.
        /// </summary>
        public void NavigateForward() => Start = start.AddDays(7);
        public void NavigateBackward() => Start = start.AddDays(-7);

        public new object GetService(Type serviceType) => serviceType == typeof(IDateTimeNavigationService) ? this : base.GetService(serviceType);

        void StorageChanged(object sender, EventArgs e) => RefreshData();

        public void RefreshData()
        {
            list.BeginUpdate();
            list.Items.Clear();
            foreach (var a in ShownAppointments)
            {
                var item = new ListViewItem(a.Start.ToString("ddd dd.MM", CultureInfo.CurrentCulture)) { Tag = a };
                item.SubItems.Add(a.Start.ToString("HH:mm") + " - " + a.End.ToString("HH:mm"));
                item.SubItems.Add(a.Subject);
                item.SubItems.Add(a.Location);
                list.Items.Add(item);
            }
            list.EndUpdate();
        }

        void EditSelected()
        {
            var selected = SelectedAppointments;
            if (selected.Count != 1) return;
            var args = new AppointmentFormEventArgs(selected[0]);
            EditAppointmentFormShowing?.Invoke(this, args);
            RefreshData();
        }
    }
}

namespace DevExpress.XtraScheduler.Services
{
    public partial interface IDateTimeNavigationService
    {
        void NavigateForward();
        void NavigateBackward();
    }
}
