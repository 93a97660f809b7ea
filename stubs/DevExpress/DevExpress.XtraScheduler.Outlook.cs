// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraScheduler.Outlook, written from the callers in this repository.

namespace DevExpress.XtraScheduler.Outlook
{
    using DevExpress.XtraScheduler.Exchange;
    /// <summary>Arguments of an appointment brought from an Outlook calendar.</summary>
    public class OutlookAppointmentSynchronizingEventArgs : AppointmentSynchronizingEventArgs
    {
        public OutlookAppointmentSynchronizingEventArgs(Appointment a, object olAppointment) : base(a) { OutlookAppointment = olAppointment; }
        public object OutlookAppointment { get; }
    }
}
