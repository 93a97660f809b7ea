// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraScheduler, written from the callers in this repository.
// A SchedulerStorage reads appointments from its DataSource through its mappings; a SchedulerControl lists those of its selected interval.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using System.Linq;

namespace DevExpress.XtraScheduler
{
    public enum SchedulerViewType { Day, Week, Month, WorkWeek, Timeline, FullWeek, Gantt, Agenda, Year }
    public enum AppointmentTimeVisibility { Auto, Always, Never }
    public enum AppointmentStatusType { Free, Tentative, Busy, OutOfOffice, WorkingElsewhere, Custom }
    public enum AppointmentType { Normal, Pattern, Occurrence, ChangedOccurrence, DeletedOccurrence }
    public enum UsedAppointmentType { None, Recurring, NonRecurring, All, Custom }
    public enum NavigationButtonVisibility { Auto, Always, Never }
    public enum FirstDayOfWeek { System, Sunday, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday }
    public enum SchedulerMenuItemId { Custom, OpenAppointment, DeleteAppointment, NewAppointment, NewAllDayEvent, NewRecurringAppointment, EditSeries, RestoreOccurrence, GotoToday, GotoDate, SwitchViewMenu, DefaultMenu, AppointmentMenu, RulerMenu, ResourcesFilter }

    public class TimeInterval
    {
        public TimeInterval() { }
        public TimeInterval(DateTime start, DateTime end) { Start = start; End = end; }
        public TimeInterval(DateTime start, TimeSpan duration) : this(start, start + duration) { }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public TimeSpan Duration { get => End - Start; set => End = Start + value; }
        public bool AllDay { get; set; }
        public bool IntersectsWith(TimeInterval i) => Start < i.End && i.Start < End || Start == i.Start;
        public bool Contains(DateTime d) => d >= Start && d < End;
        public bool Contains(TimeInterval i) => i != null && i.Start >= Start && i.End <= End;
        public override string ToString() => Start + " - " + End;
    }

    public class AppointmentStatus { public AppointmentStatus() { } public AppointmentStatus(AppointmentStatusType t, Color c, string name, string menuCaption) { Type = t; Color = c; DisplayName = name; MenuCaption = menuCaption; }
        public AppointmentStatus(AppointmentStatusType t, string name) : this(t, Color.Empty, name, name) { }
        public AppointmentStatus(AppointmentStatusType t, string name, string menuCaption) : this(t, Color.Empty, name, menuCaption) { } public AppointmentStatusType Type { get; set; } public Color Color { get; set; } public string DisplayName { get; set; } public string MenuCaption { get; set; } public object Id { get; set; } }
    public class AppointmentStatusCollection : List<AppointmentStatus> { public AppointmentStatus Add(Color c, string name) { var s = new AppointmentStatus(AppointmentStatusType.Custom, c, name, name); Add(s); return s; } public AppointmentStatus Add(Color c, string name, string caption) { var s = new AppointmentStatus(AppointmentStatusType.Custom, c, name, caption); Add(s); return s; } public AppointmentStatus GetById(object id) => Find(x => Equals(x.Id, id)); }
    public class AppointmentLabel { public AppointmentLabel() { } public AppointmentLabel(Color c, string name) { Color = c; DisplayName = name; } public Color Color { get; set; } public string DisplayName { get; set; } public string MenuCaption { get; set; } public object Id { get; set; } }
    public class AppointmentLabelCollection : List<AppointmentLabel> { public AppointmentLabel Add(Color c, string name) { var l = new AppointmentLabel(c, name); Add(l); return l; } public AppointmentLabel Add(Color c, string name, string caption) { var l = Add(c, name); l.MenuCaption = caption; return l; } }

    public class RecurrenceInfo
    {
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public RecurrenceType Type { get; set; }
        public RecurrenceRange Range { get; set; }
        public int Periodicity { get; set; } = 1;
        public int OccurrenceCount { get; set; }
        public WeekDays WeekDays { get; set; }
        public int DayNumber { get; set; }
        public int Month { get; set; }
        public WeekOfMonth WeekOfMonth { get; set; }
        /// <summary>
        /// Empty in this stub, as is ToXml, so recurrence is never read from or written to XML,
        /// unlike DevExpress, which stores recurrence this way.
        /// </summary>
        public void FromXml(string xml) { }
        public string ToXml() => "";
    }
    public enum RecurrenceType { Daily, Weekly, Monthly, Yearly, Minutely, Hourly }
    public enum RecurrenceRange { NoEndDate, OccurrenceCount, EndByDate }
    [Flags] public enum WeekDays { Sunday = 1, Monday = 2, Tuesday = 4, Wednesday = 8, Thursday = 16, Friday = 32, Saturday = 64, WeekendDays = 65, WorkDays = 62, EveryDay = 127 }
    public enum WeekOfMonth { None, First, Second, Third, Fourth, Last }

    public class CustomFieldCollection
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public object this[string name] { get => values.TryGetValue(name, out var v) ? v : null; set => values[name] = value; }
        public int Count => values.Count;
    }

    /// <summary>An appointment: a time interval with a subject; a row of the storage's data source keeps its values.</summary>
    public class Appointment
    {
        public Appointment() { }
        public Appointment(AppointmentType t) { Type = t; }
        public Appointment(DateTime start, DateTime end) { Start = start; End = end; }
        public Appointment(DateTime start, DateTime end, string subject) : this(start, end) { Subject = subject; }
        public object Id { get; set; }
        public string Subject { get; set; } = "";
        public string Description { get; set; } = "";
        public string Location { get; set; } = "";
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public TimeSpan Duration { get => End - Start; set => End = Start + value; }
        public bool AllDay { get; set; }
        public AppointmentType Type { get; set; }
        public object StatusKey { get; set; }
        public object LabelKey { get; set; }
        public int StatusId { get => Convert.ToInt32(StatusKey ?? 0); set => StatusKey = value; }
        public int LabelId { get => Convert.ToInt32(LabelKey ?? 0); set => LabelKey = value; }
        public object ResourceId { get; set; }
        public bool HasReminder { get; set; }
        public bool IsRecurring => Type != AppointmentType.Normal;
        public RecurrenceInfo RecurrenceInfo { get; } = new RecurrenceInfo();
        public CustomFieldCollection CustomFields { get; } = new CustomFieldCollection();
        public object RowHandle { get; internal set; }
        public Appointment RecurrencePattern { get; internal set; }
        public bool IsBase => true;
        /// <summary>
        /// MemberwiseClone is shallow, so the copy shares RecurrenceInfo and CustomFields with the
        /// original, unlike DevExpress, whose copy has its own recurrence info.
        /// </summary>
        public Appointment Copy() { var a = (Appointment)MemberwiseClone(); return a; }
        /// <summary>
        /// Copies only these eight values here, not Type, Id, ResourceId, recurrence, reminder or
        /// custom fields, unlike DevExpress, whose Assign copies the appointment's properties.
        /// </summary>
        public void Assign(Appointment a) { Subject = a.Subject; Description = a.Description; Location = a.Location; Start = a.Start; End = a.End; AllDay = a.AllDay; StatusKey = a.StatusKey; LabelKey = a.LabelKey; }
        public void Delete() => Storage?.Remove(this);
        public void BeginUpdate() { }
        public void EndUpdate() => Storage?.OnChanged(this);
        /// <summary>
        /// Empty in this stub, so changes made after BeginUpdate are kept, unlike DevExpress, where
        /// CancelUpdate discards them.
        /// </summary>
        public void CancelUpdate() { }
        internal AppointmentStorage Storage;
        public TimeInterval GetInterval() => new TimeInterval(Start, End);
        public object GetRow(SchedulerStorage s) => RowHandle;
        /// <summary>A field of the appointment's data row.</summary>
        public object GetValue(SchedulerStorage s, string field) => RowHandle is DataRow r && r.Table.Columns.Contains(field) ? r[field] : CustomFields[field];
        public void SetValue(SchedulerStorage s, string field, object v) { if (RowHandle is DataRow r && r.Table.Columns.Contains(field)) r[field] = v ?? DBNull.Value; else CustomFields[field] = v; }
        public override string ToString() => Subject;
    }

    public class AppointmentBaseCollection : List<Appointment> { public AppointmentBaseCollection() { } public AppointmentBaseCollection(IEnumerable<Appointment> a) : base(a) { } }

    public class AppointmentMappingInfo
    {
        public string Start { get; set; }
        public string End { get; set; }
        public string Subject { get; set; }
        public string Description { get; set; }
        public string Location { get; set; }
        public string AllDay { get; set; }
        public string Label { get; set; }
        public string Status { get; set; }
        public string Type { get; set; }
        public string RecurrenceInfo { get; set; }
        public string ReminderInfo { get; set; }
        public string ResourceId { get; set; }
        public string AppointmentId { get; set; }
        public string TimeZoneId { get; set; }
    }
    public class AppointmentCustomFieldMapping { public AppointmentCustomFieldMapping(string name, string member) { Name = name; Member = member; } public AppointmentCustomFieldMapping(string name, string member, FieldValueType t) : this(name, member) { } public string Name { get; } public string Member { get; } }
    public enum FieldValueType { None, Object, String, Integer, Decimal, DateTime, Boolean }
    public class AppointmentCustomFieldMappingCollection : List<AppointmentCustomFieldMapping> { public void AddRange(AppointmentCustomFieldMapping[] m) => base.AddRange(m); }

    /// <summary>The appointments of a storage: made from the DataSource's rows through Mappings, or added in code.</summary>
    public class AppointmentStorage : List<Appointment>
    {
        object dataSource;
        readonly SchedulerStorage owner;
        public AppointmentStorage(SchedulerStorage owner) { this.owner = owner; }
        public AppointmentMappingInfo Mappings { get; } = new AppointmentMappingInfo();
        public AppointmentCustomFieldMappingCollection CustomFieldMappings { get; } = new AppointmentCustomFieldMappingCollection();
        public AppointmentStatusCollection Statuses { get; } = new AppointmentStatusCollection();
        public AppointmentLabelCollection Labels { get; } = new AppointmentLabelCollection();
        /// <summary>
        /// Never read in this stub: the storage reloads on every change to a bound DataTable
        /// whatever this says, and Filter is ignored too, unlike DevExpress.
        /// </summary>
        public bool AutoReload { get; set; } = true;
        public string DataMember { get; set; }
        public string Filter { get; set; }
        public AppointmentBaseCollection Items => new AppointmentBaseCollection(this);
        public object DataSource { get => dataSource; set { dataSource = value; Reload(); if (value is DataTable t) { t.RowChanged += (s, e) => Reload(); t.RowDeleted += (s, e) => Reload(); t.TableCleared += (s, e) => Reload(); } } }
        public void Reload()
        {
            base.Clear();
            var t = dataSource as DataTable ?? (dataSource as DataView)?.Table ?? (dataSource as DataSet)?.Tables[DataMember ?? ""];
            if (t != null) foreach (DataRow r in t.Rows) if (r.RowState != DataRowState.Deleted) base.Add(FromRow(r));
            owner?.OnAppointmentsChanged(this);
        }
        Appointment FromRow(DataRow r)
        {
            object V(string m) => m != null && r.Table.Columns.Contains(m) && r[m] != DBNull.Value ? r[m] : null;
            DateTime D(string m) { var v = V(m); return v is DateTime d ? d : DateTime.TryParse(Convert.ToString(v), out var p) ? p : DateTime.MinValue; }
            // Only these mappings are read; the RecurrenceInfo, ReminderInfo and TimeZoneId
            // mappings are ignored, so a row's recurrence is lost, unlike DevExpress, which fills
            // them from the mapped columns.
            var a = new Appointment { Storage = this, RowHandle = r, Subject = Convert.ToString(V(Mappings.Subject)), Description = Convert.ToString(V(Mappings.Description)), Location = Convert.ToString(V(Mappings.Location)), Start = D(Mappings.Start), End = D(Mappings.End), StatusKey = V(Mappings.Status), LabelKey = V(Mappings.Label), ResourceId = V(Mappings.ResourceId), Id = V(Mappings.AppointmentId) };
            var all = V(Mappings.AllDay);
            a.AllDay = all is bool b ? b : Convert.ToString(all) == "1" || string.Equals(Convert.ToString(all), "true", StringComparison.OrdinalIgnoreCase) || string.Equals(Convert.ToString(all), "Y", StringComparison.OrdinalIgnoreCase);
            var type = V(Mappings.Type);
            if (type != null && int.TryParse(Convert.ToString(type), out int ti) && Enum.IsDefined(typeof(AppointmentType), ti)) a.Type = (AppointmentType)ti;
            foreach (var m in CustomFieldMappings) a.CustomFields[m.Name] = V(m.Member);
            return a;
        }
        /// <summary>
        /// Adds to the list only; no row is written to the DataSource, so the next Reload drops the
        /// appointment, unlike DevExpress, where a bound storage adds a data row.
        /// </summary>
        public new void Add(Appointment a) { a.Storage = this; base.Add(a); owner?.OnAppointmentsInserted(a); }
        public new bool Remove(Appointment a)
        {
            if (!base.Remove(a)) return false;
            if (a.RowHandle is DataRow r && r.RowState != DataRowState.Deleted && r.RowState != DataRowState.Detached) r.Delete();
            owner?.OnAppointmentsDeleted(a);
            return true;
        }
        internal void OnChanged(Appointment a) => owner?.OnAppointmentsChanged(a);
        public bool IsNewAppointment(Appointment a) => !Contains(a);
        public void BeginUpdate() { }
        public void EndUpdate() => owner?.OnAppointmentsChanged(this);
        public Appointment CreateAppointment(AppointmentType t) => new Appointment(t) { Storage = this };
        public Appointment GetAppointmentById(object id) => Find(a => Equals(a.Id, id));
    }

    public class ResourceMappingInfo { public string Id { get; set; } public string Caption { get; set; } public string Color { get; set; } public string Image { get; set; } }
    public class Resource { public static readonly Resource Empty = new Resource(); public object Id { get; set; } public string Caption { get; set; } }
    public class ResourceStorage { public ResourceMappingInfo Mappings { get; } = new ResourceMappingInfo(); public object DataSource { get; set; } public List<object> Items { get; } = new List<object>(); }

    public class PersistentObjectsEventArgs : EventArgs { public PersistentObjectsEventArgs(IList<object> objects) { Objects = objects; } public IList<object> Objects { get; } }
    public delegate void PersistentObjectsEventHandler(object sender, PersistentObjectsEventArgs e);
    public class PersistentObjectCancelEventArgs : CancelEventArgs { public PersistentObjectCancelEventArgs(object o) { Object = o; } public object Object { get; } }
    public delegate void PersistentObjectCancelEventHandler(object sender, PersistentObjectCancelEventArgs e);

    /// <summary>Holds the appointments and resources that scheduler controls show.</summary>
    public class SchedulerStorage : Component, ISupportInitialize
    {
        public SchedulerStorage() { Appointments = new AppointmentStorage(this); }
        public SchedulerStorage(IContainer c) : this() { c?.Add(this); }
        public AppointmentStorage Appointments { get; }
        public ResourceStorage Resources { get; } = new ResourceStorage();
        /// <summary>
        /// Ignored in this stub, unlike DevExpress, which raises reminder alerts when this is true.
        /// </summary>
        public bool EnableReminders { get; set; }
        public event PersistentObjectsEventHandler AppointmentsChanged, AppointmentsInserted, AppointmentsDeleted;
        /// <summary>
        /// Never raised by this stub, so no handler can cancel a change, insert or delete, unlike
        /// DevExpress, which raises them first.
        /// </summary>
        public event PersistentObjectCancelEventHandler AppointmentChanging, AppointmentInserting, AppointmentDeleting;
        internal event EventHandler Changed;
        internal void OnAppointmentsChanged(object o) { AppointmentsChanged?.Invoke(this, new PersistentObjectsEventArgs(new List<object> { o })); Changed?.Invoke(this, EventArgs.Empty); }
        internal void OnAppointmentsInserted(Appointment a) { AppointmentsInserted?.Invoke(this, new PersistentObjectsEventArgs(new List<object> { a })); Changed?.Invoke(this, EventArgs.Empty); }
        internal void OnAppointmentsDeleted(Appointment a) { AppointmentsDeleted?.Invoke(this, new PersistentObjectsEventArgs(new List<object> { a })); Changed?.Invoke(this, EventArgs.Empty); }
        /// <summary>
        /// Pattern appointments are matched by their own interval and not expanded into occurrences
        /// here, unlike DevExpress, which returns each occurrence in the interval.
        /// </summary>
        public AppointmentBaseCollection GetAppointments(TimeInterval i) => new AppointmentBaseCollection(Appointments.Where(a => a.GetInterval().IntersectsWith(i)).OrderBy(a => a.Start));
        public AppointmentBaseCollection GetAppointments(DateTime start, DateTime end) => GetAppointments(new TimeInterval(start, end));
        public Appointment CreateAppointment(AppointmentType t) => Appointments.CreateAppointment(t);
        public void RefreshData() => Appointments.Reload();
        public void BeginUpdate() { }
        public void EndUpdate() => Changed?.Invoke(this, EventArgs.Empty);
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>
        /// Returns a synchronizer whose Synchronize does nothing in this stub, as does the export
        /// one below.
        /// </summary>
        public Exchange.AppointmentImportSynchronizer CreateOutlookImportSynchronizer() => new Exchange.AppointmentImportSynchronizer(this);
        public Exchange.AppointmentExportSynchronizer CreateOutlookExportSynchronizer() => new Exchange.AppointmentExportSynchronizer(this);
    }

    public class AppointmentDisplayOptions { public AppointmentTimeVisibility StartTimeVisibility { get; set; } public AppointmentTimeVisibility EndTimeVisibility { get; set; } public bool ShowRecurrence { get; set; } = true; public bool ShowReminder { get; set; } = true; public AppointmentTimeDisplayType TimeDisplayType { get; set; } public bool SnapToCellsMode { get; set; } public int AppointmentHeight { get; set; } public bool AllDayAppointmentsStatusDisplayType { get; set; } }
    public enum AppointmentTimeDisplayType { Auto, Clock, Text }
    public class TimeRuler { public string Caption { get; set; } public bool Visible { get; set; } = true; public bool AlwaysShowTopRowTime { get; set; } public bool ShowMinutes { get; set; } public bool UseClientTimeZone { get; set; } = true; public string TimeZoneId { get; set; } }
    public class TimeRulerCollection : List<TimeRuler> { public void AddRange(TimeRuler[] r) => base.AddRange(r); }

    public class SchedulerViewAppearance
    {
        public AppearanceObject HeaderCaption { get; } = new AppearanceObject();
        public AppearanceObject HeaderCaptionLine { get; } = new AppearanceObject();
        public AppearanceObject AlternateHeaderCaption { get; } = new AppearanceObject();
        public AppearanceObject AlternateHeaderCaptionLine { get; } = new AppearanceObject();
        public AppearanceObject CellHeaderCaption { get; } = new AppearanceObject();
        public AppearanceObject CellHeaderCaptionLine { get; } = new AppearanceObject();
        public AppearanceObject TodayCellHeaderCaption { get; } = new AppearanceObject();
        public AppearanceObject TodayCellHeaderCaptionLine { get; } = new AppearanceObject();
        public AppearanceObject Appointment { get; } = new AppearanceObject();
        public AppearanceObject Selection { get; } = new AppearanceObject();
        public AppearanceObject NavigationButton { get; } = new AppearanceObject();
        public AppearanceObject NavigationButtonDisabled { get; } = new AppearanceObject();
        public AppearanceObject ResourceHeaderCaption { get; } = new AppearanceObject();
        public AppearanceObject ResourceHeaderCaptionLine { get; } = new AppearanceObject();
        public AppearanceObject AllDayArea { get; } = new AppearanceObject();
        public AppearanceObject AllDayAreaSeparator { get; } = new AppearanceObject();
        public AppearanceObject TimeRuler { get; } = new AppearanceObject();
        public AppearanceObject TimeRulerLine { get; } = new AppearanceObject();
        public AppearanceObject TimeRulerHourLine { get; } = new AppearanceObject();
        public AppearanceObject TimeRulerNowArea { get; } = new AppearanceObject();
        public AppearanceObject TimeRulerNowLine { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
    }

    public class SchedulerViewBase
    {
        public bool Enabled { get; set; } = true;
        public string DisplayName { get; set; }
        public string MenuCaption { get; set; }
        public SchedulerViewAppearance Appearance { get; } = new SchedulerViewAppearance();
        public AppointmentDisplayOptions AppointmentDisplayOptions { get; } = new AppointmentDisplayOptions();
        public NavigationButtonVisibility NavigationButtonVisibility { get; set; }
        public bool DateTimeScrollbarVisible { get; set; } = true;
        public TimeRulerCollection TimeRulers { get; } = new TimeRulerCollection();
        public bool ShowFullWeek { get; set; }
        public bool ShowWeekend { get; set; } = true;
        public bool ShowAllDayArea { get; set; } = true;
        public bool ShowWorkTimeOnly { get; set; }
        public bool ShowMoreButtons { get; set; } = true;
        public bool ShowMoreButtonsOnEachColumn { get; set; }
        public bool ShowDayHeaders { get; set; } = true;
        public int WeekCount { get; set; } = 5;
        public int DayCount { get; set; } = 1;
        public TimeSpan TimeScale { get; set; } = TimeSpan.FromMinutes(30);
        public bool CompressWeekend { get; set; }
        public int AllDayAreaScrollBarVisible { get; set; }
        public int VisibleTimeStart { get; set; }
        public object WorkTime { get; set; }
        public int TopRowTime { get; set; }
        internal SchedulerControl Control;
        public TimeInterval SelectedInterval => Control?.SelectedInterval;
        /// <summary>
        /// The resource argument is ignored in this stub, unlike DevExpress, where it selects that
        /// resource too.
        /// </summary>
        public void SetSelection(TimeInterval i, Resource r) { if (Control != null) Control.SelectedInterval = i.Duration.Ticks == 0 ? new TimeInterval(i.Start, i.Start.AddDays(1)) : i; }
    }
    public class SchedulerViewRepository
    {
        public SchedulerViewBase DayView { get; } = new SchedulerViewBase();
        public SchedulerViewBase WeekView { get; } = new SchedulerViewBase();
        public SchedulerViewBase MonthView { get; } = new SchedulerViewBase();
        public SchedulerViewBase WorkWeekView { get; } = new SchedulerViewBase();
        public SchedulerViewBase FullWeekView { get; } = new SchedulerViewBase();
        public SchedulerViewBase TimelineView { get; } = new SchedulerViewBase();
        public SchedulerViewBase GanttView { get; } = new SchedulerViewBase();
        public SchedulerViewBase AgendaView { get; } = new SchedulerViewBase();
        public SchedulerViewBase YearView { get; } = new SchedulerViewBase();
    }

    public class SchedulerOptionsCustomization { public UsedAppointmentType AllowAppointmentCreate { get; set; } = UsedAppointmentType.All; public UsedAppointmentType AllowAppointmentEdit { get; set; } = UsedAppointmentType.All; public UsedAppointmentType AllowAppointmentDelete { get; set; } = UsedAppointmentType.All; public UsedAppointmentType AllowAppointmentDrag { get; set; } = UsedAppointmentType.All; public UsedAppointmentType AllowAppointmentDragBetweenResources { get; set; } = UsedAppointmentType.All; public UsedAppointmentType AllowAppointmentResize { get; set; } = UsedAppointmentType.All; public UsedAppointmentType AllowAppointmentCopy { get; set; } = UsedAppointmentType.All; public UsedAppointmentType AllowInplaceEditor { get; set; } = UsedAppointmentType.All; public bool AllowAppointmentMultiSelect { get; set; } = true; public UsedAppointmentType AllowDisplayAppointmentForm { get; set; } = UsedAppointmentType.All; public UsedAppointmentType AllowDisplayAppointmentDependencyForm { get; set; } }
    public class NavigationButtonOptions { public NavigationButtonVisibility Visibility { get; set; } }
    public class SchedulerOptionsView { public NavigationButtonOptions NavigationButtons { get; } = new NavigationButtonOptions(); public FirstDayOfWeek FirstDayOfWeek { get; set; } public bool ShowOnlyResourceAppointments { get; set; } public object ToolTipVisibility { get; set; } public object ResourceHeaders { get; set; } }
    public class SchedulerOptionsBehavior { public bool ShowRemindersForm { get; set; } public object RecurrentAppointmentEditAction { get; set; } public object RecurrentAppointmentDeleteAction { get; set; } public bool SelectOnRightClick { get; set; } }
    public class ResourceNavigator { public bool ShowToolTips { get; set; } public bool Visible { get; set; } public object Visibility { get; set; } }

    public class AppointmentFormEventArgs : EventArgs { public AppointmentFormEventArgs(Appointment a) { Appointment = a; } public Appointment Appointment { get; } public bool Handled { get; set; } public bool OpenRecurrenceForm { get; set; } public bool ReadOnly { get; set; } public DialogResult DialogResult { get; set; } }
    public delegate void AppointmentFormEventHandler(object sender, AppointmentFormEventArgs e);
    public class AppointmentOperationEventArgs : EventArgs { public AppointmentOperationEventArgs(Appointment a) { Appointment = a; } public Appointment Appointment { get; } public bool Allow { get; set; } = true; public bool Recurring { get; set; } }
    public delegate void AppointmentOperationEventHandler(object sender, AppointmentOperationEventArgs e);
    public class ActiveViewChangingEventArgs : CancelEventArgs { public ActiveViewChangingEventArgs(SchedulerViewBase o, SchedulerViewBase n) { OldView = o; NewView = n; } public SchedulerViewBase OldView { get; } public SchedulerViewBase NewView { get; } }
    public delegate void ActiveViewChangingEventHandler(object sender, ActiveViewChangingEventArgs e);
    public class CustomDrawObjectEventArgs : EventArgs { public CustomDrawObjectEventArgs(ObjectInfoArgs info, Rectangle bounds) { ObjectInfo = info; Bounds = bounds; } public ObjectInfoArgs ObjectInfo { get; } public Rectangle Bounds { get; } public GraphicsCache Cache => ObjectInfo?.Cache; public Graphics Graphics => Cache?.Graphics; public bool Handled { get; set; } public void DrawDefault() { } }
    public delegate void CustomDrawObjectEventHandler(object sender, CustomDrawObjectEventArgs e);
    public class SchedulerMenuItem : DevExpress.Utils.Menu.DXMenuItem { public SchedulerMenuItem() { } public SchedulerMenuItem(string caption, EventHandler click) : base(caption, click) { } public SchedulerMenuItemId Id { get; set; } }
    public class SchedulerPopupMenu : DevExpress.Utils.Menu.DXPopupMenu { public SchedulerMenuItemId Id { get; set; } public SchedulerMenuItem GetMenuItemById(SchedulerMenuItemId id) => Items.OfType<SchedulerMenuItem>().FirstOrDefault(i => i.Id == id); public void RemoveMenuItem(SchedulerMenuItemId id) => Items.RemoveAll(i => i is SchedulerMenuItem s && s.Id == id); }
    public class PopupMenuShowingEventArgs : EventArgs { public PopupMenuShowingEventArgs(SchedulerPopupMenu m) { Menu = m; } public SchedulerPopupMenu Menu { get; } public bool Allow { get; set; } = true; }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    /// <summary>Lists the appointments of its storage that fall in the selected interval (a day, or the view's span), one per row.</summary>
    public class SchedulerControl : DataGridView, ISupportInitialize
    {
        SchedulerStorage storage;
        SchedulerViewType viewType;
        TimeInterval selected = new TimeInterval(DateTime.Today, DateTime.Today.AddDays(1));
        /// <summary>
        /// This stub is a grid with one row per appointment, not a drawn calendar, so the
        /// appearance, look-and-feel, time rulers and most view options are only stored, and the
        /// custom-draw events are never raised.
        /// </summary>
        public SchedulerControl()
        {
            ReadOnly = true; AllowUserToAddRows = false; AllowUserToDeleteRows = false; RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect; AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            BackgroundColor = SystemColors.Window; Size = new Size(400, 300);
            foreach (var c in new[] { "Start", "End", "Subject", "Location" }) Columns.Add(c, c);
        }
        public SchedulerStorage Storage { get => storage; set { if (storage != null) storage.Changed -= StorageChanged; storage = value; if (value != null) value.Changed += StorageChanged; RefreshView(); } }
        public SchedulerStorage DataStorage { get => Storage; set => Storage = value; }
        void StorageChanged(object s, EventArgs e) => RefreshView();
        public SchedulerViewRepository Views { get; } = new SchedulerViewRepository();
        public bool SupportsRecurrence => true;
        public SchedulerViewAppearance Appearance { get; } = new SchedulerViewAppearance();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public SchedulerOptionsCustomization OptionsCustomization { get; } = new SchedulerOptionsCustomization();
        public SchedulerOptionsView OptionsView { get; } = new SchedulerOptionsView();
        public SchedulerOptionsBehavior OptionsBehavior { get; } = new SchedulerOptionsBehavior();
        public ResourceNavigator ResourceNavigator { get; } = new ResourceNavigator();
        /// <summary>
        /// Ignored in this stub: navigation and selection are not kept inside it, unlike
        /// DevExpress.
        /// </summary>
        public TimeInterval LimitInterval { get; set; } = new TimeInterval(DateTime.MinValue, DateTime.MaxValue);
        public ToolTipController ToolTipController { get; set; }
        public object MenuManager { get; set; }
        public new BorderStyles BorderStyle { get; set; }
        public DateTime Start { get => selected.Start; set { SelectedInterval = new TimeInterval(value.Date, value.Date.AddDays(1)); } }
        public SchedulerViewType ActiveViewType
        {
            get => viewType;
            set
            {
                if (viewType == value) return;
                var e = new ActiveViewChangingEventArgs(ActiveView, ViewOf(value));
                ActiveViewChanging?.Invoke(this, e);
                if (e.Cancel) return;
                viewType = value; RefreshView(); ActiveViewChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public SchedulerViewBase ActiveView { get { var v = ViewOf(viewType); v.Control = this; return v; } }
        /// <summary>
        /// Gantt, Agenda, Year and Day all use DayView here, unlike DevExpress, which has a view
        /// for each.
        /// </summary>
        SchedulerViewBase ViewOf(SchedulerViewType t) => t == SchedulerViewType.Week ? Views.WeekView : t == SchedulerViewType.Month ? Views.MonthView : t == SchedulerViewType.WorkWeek ? Views.WorkWeekView : t == SchedulerViewType.FullWeek ? Views.FullWeekView : t == SchedulerViewType.Timeline ? Views.TimelineView : Views.DayView;
        public TimeInterval SelectedInterval { get => selected; set { selected = value ?? selected; RefreshView(); SelectionChanged?.Invoke(this, EventArgs.Empty); VisibleIntervalChanged?.Invoke(this, EventArgs.Empty); } }
        /// <summary>The shown span: the selected day for a day view, its week or month otherwise.</summary>
        public TimeInterval VisibleInterval
        {
            get
            {
                var d = selected.Start.Date;
                if (viewType == SchedulerViewType.Month) { var m = new DateTime(d.Year, d.Month, 1); return new TimeInterval(m, m.AddMonths(1)); }
                if (viewType == SchedulerViewType.Day) return new TimeInterval(d, d.AddDays(Math.Max(1, (selected.End - selected.Start).Days)));
                // Weeks start on Sunday here whatever OptionsView.FirstDayOfWeek says, and
                // WorkWeek and Timeline also show all seven days, unlike DevExpress.
                var w = d.AddDays(-(int)d.DayOfWeek); return new TimeInterval(w, w.AddDays(7));
            }
        }
        public AppointmentBaseCollection SelectedAppointments { get; } = new AppointmentBaseCollection();
        public event AppointmentFormEventHandler EditAppointmentFormShowing;
        public event AppointmentOperationEventHandler AllowAppointmentDelete, AllowAppointmentEdit, AllowAppointmentCreate;
        public event ActiveViewChangingEventHandler ActiveViewChanging;
        public event EventHandler ActiveViewChanged, VisibleIntervalChanged;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event CustomDrawObjectEventHandler CustomDrawAppointment, CustomDrawDayHeader, CustomDrawDayOfWeekHeader, CustomDrawTimeCell, CustomDrawAppointmentBackground;
        public new event EventHandler SelectionChanged;
        public void BeginInit() { }
        public void EndInit() => RefreshView();
        public void GoToToday() => Start = DateTime.Today;
        public void GoToDate(DateTime d) => Start = d;
        public void GoToDate(DateTime d, SchedulerViewType t) { viewType = t; Start = d; }
        public new void Refresh() { RefreshView(); base.Refresh(); }
        public void RefreshData() => RefreshView();
        public void ShowEditAppointmentForm(Appointment a) => ShowEditAppointmentForm(a, false);
        /// <summary>
        /// Only raises EditAppointmentFormShowing in this stub; if no handler shows a form, nothing
        /// opens and nothing is saved, unlike DevExpress, which shows its own appointment form when
        /// the event is not handled.
        /// </summary>
        public void ShowEditAppointmentForm(Appointment a, bool openRecurrenceForm)
        {
            var e = new AppointmentFormEventArgs(a) { OpenRecurrenceForm = openRecurrenceForm };
            EditAppointmentFormShowing?.Invoke(this, e);
        }
        public void CreateAppointment(bool allDay, bool recurring)
        {
            var a = storage?.CreateAppointment(recurring ? AppointmentType.Pattern : AppointmentType.Normal) ?? new Appointment();
            a.Start = selected.Start; a.End = selected.End; a.AllDay = allDay;
            ShowEditAppointmentForm(a, recurring);
        }

        void RefreshView()
        {
            Rows.Clear();
            if (storage != null)
                foreach (var a in storage.GetAppointments(VisibleInterval))
                    Rows[Rows.Add(a.AllDay ? a.Start.ToShortDateString() : a.Start.ToString("g"), a.AllDay ? "" : a.End.ToString("g"), a.Subject ?? "", a.Location ?? "")].Tag = a;
            ClearSelection();
        }
        protected override void OnSelectionChanged(EventArgs e)
        {
            base.OnSelectionChanged(e);
            SelectedAppointments.Clear();
            foreach (DataGridViewRow r in SelectedRows) if (r.Tag is Appointment a) SelectedAppointments.Add(a);
        }
        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            if (SelectedAppointments.Count > 0) ShowEditAppointmentForm(SelectedAppointments[0]);
            else CreateAppointment(false, false);
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Right) return;
            var m = new SchedulerPopupMenu();
            if (SelectedAppointments.Count > 0)
            {
                var a = SelectedAppointments[0];
                m.Items.Add(new SchedulerMenuItem("Open", (s, x) => ShowEditAppointmentForm(a)) { Id = SchedulerMenuItemId.OpenAppointment });
                m.Items.Add(new SchedulerMenuItem("Delete", (s, x) => { var ae = new AppointmentOperationEventArgs(a); AllowAppointmentDelete?.Invoke(this, ae); if (ae.Allow) a.Delete(); }) { Id = SchedulerMenuItemId.DeleteAppointment });
            }
            else m.Items.Add(new SchedulerMenuItem("New Appointment", (s, x) => CreateAppointment(false, false)) { Id = SchedulerMenuItemId.NewAppointment });
            var pe = new PopupMenuShowingEventArgs(m);
            PopupMenuShowing?.Invoke(this, pe);
            if (pe.Allow) m.Show(this, e.Location);
        }
    }

    /// <summary>A month calendar that selects its scheduler's day; days with appointments are bold.</summary>
    public class DateNavigator : MonthCalendar, ISupportInitialize
    {
        SchedulerControl scheduler;
        public SchedulerControl SchedulerControl { get => scheduler; set { scheduler = value; Bold(); } }
        public DateTime DateTime { get => SelectionStart; set => SetDate(value); }
        public DateTime EditValue { get => SelectionStart; set => SetDate(value); }
        public AppearanceObject AppearanceCalendar { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public AppearanceObject AppearanceWeekNumber { get; } = new AppearanceObject();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public new BorderStyles BorderStyle { get; set; }
        public DateTime? HotDate { get; set; }
        public bool ShowTodayButton { get => ShowToday; set => ShowToday = value; }
        public bool Multiselect { get => MaxSelectionCount > 1; set => MaxSelectionCount = value ? 42 : 1; }
        /// <summary>
        /// Ignored in this stub, unlike DevExpress, where it controls how today's cell is
        /// highlighted.
        /// </summary>
        public DefaultBoolean HighlightTodayCell { get; set; }
        public BorderStyles ButtonsStyle { get; set; }
        public AppearanceObject AppearanceDisabledCalendarDate { get; } = new AppearanceObject();
        /// <summary>The selected days.</summary>
        public List<DateTime> Selection { get { var l = new List<DateTime>(); for (var d = SelectionStart.Date; d <= SelectionEnd.Date; d = d.AddDays(1)) l.Add(d); return l; } }
        public new bool ShowTodayCircle { get => base.ShowTodayCircle; set => base.ShowTodayCircle = value; }
        /// <summary>
        /// Never raised by this stub, unlike DevExpress, which raises it for each day cell it
        /// draws.
        /// </summary>
        public event DevExpress.XtraEditors.Calendar.CustomDrawDayNumberCellEventHandler CustomDrawDayNumberCell;
        public event EventHandler EditDateModified;
        public void BeginInit() { }
        public void EndInit() => Bold();
        public new void Refresh() { Bold(); base.Refresh(); }
        protected virtual DateTime MinValue => DateTime.MinValue;
        protected virtual DateTime MaxValue => DateTime.MaxValue;
        /// <summary>A date moved into MinValue..MaxValue.</summary>
        protected virtual DateTime FilterDate(DateTime dt) => dt < MinValue ? MinValue : dt > MaxValue ? MaxValue : dt;
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (MinValue > MinDate && MinValue < MaxDate) MinDate = MinValue;
            if (MaxValue < MaxDate && MaxValue > MinDate) MaxDate = MaxValue;
        }
        /// <summary>
        /// Bolds only each appointment's start day, so the later days of a multi-day appointment
        /// and the occurrences of a pattern are not bold, unlike DevExpress.
        /// </summary>
        void Bold() { if (scheduler?.Storage != null) BoldedDates = scheduler.Storage.Appointments.Select(a => a.Start.Date).Distinct().ToArray(); }
        protected override void OnDateSelected(DateRangeEventArgs e) { base.OnDateSelected(e); if (scheduler != null) scheduler.SelectedInterval = new TimeInterval(FilterDate(e.Start).Date, FilterDate(e.End).Date.AddDays(1)); EditDateModified?.Invoke(this, e); }
    }
}
