// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraScheduler.Drawing, written from the callers in this repository.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraScheduler.Drawing
{
    public class SelectableIntervalViewInfo : ObjectInfoArgs { public TimeInterval Interval { get; set; } public bool Selected { get; set; } }
    /// <summary>
    /// ContentBounds here is just Bounds, so the content area is the whole header; in DevExpress it
    /// is the area inside the header's border.
    /// </summary>
    public class HeaderBase : SelectableIntervalViewInfo { public string Caption { get; set; } public SchedulerViewAppearance Appearance { get; } = new SchedulerViewAppearance(); public Rectangle ContentBounds => Bounds; }
    public class DayHeader : HeaderBase { }
    public class DayOfWeekHeader : HeaderBase { public DayOfWeek DayOfWeek { get; set; } }
    public class AppointmentViewInfo : SelectableIntervalViewInfo { public Appointment Appointment { get; set; } public AppearanceObject Appearance { get; } = new AppearanceObject(); }
}
