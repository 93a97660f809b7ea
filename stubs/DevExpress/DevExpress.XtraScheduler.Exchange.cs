// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraScheduler.Exchange, written from the callers in this repository.
using System;
using System.ComponentModel;

namespace DevExpress.XtraScheduler.Exchange
{
    /// <summary>Brings appointments from another calendar into a storage; with no calendar source it has nothing to bring.</summary>
    public class AppointmentSynchronizer
    {
        protected readonly SchedulerStorage Storage;
        public AppointmentSynchronizer(SchedulerStorage s) { Storage = s; }
        public string ForeignIdFieldName { get; set; }
        public event AppointmentSynchronizingEventHandler AppointmentSynchronizing;
        public event AppointmentSynchronizedEventHandler AppointmentSynchronized;
        public event EventHandler<ExchangeExceptionEventArgs> OnException;
        protected bool RaiseSynchronizing(AppointmentSynchronizingEventArgs e) { AppointmentSynchronizing?.Invoke(this, e); return !e.Cancel; }
        protected void RaiseSynchronized(Appointment a) => AppointmentSynchronized?.Invoke(this, new AppointmentSynchronizedEventArgs(a));
        /// <summary>
        /// Does nothing in this stub, so no appointment is imported or exported and none of the
        /// events is raised, unlike DevExpress, whose Outlook synchronizers move appointments
        /// between Outlook and the storage.
        /// </summary>
        public virtual void Synchronize() { }
    }
    public class AppointmentImportSynchronizer : AppointmentSynchronizer { public AppointmentImportSynchronizer(SchedulerStorage s) : base(s) { } }
    public class AppointmentExportSynchronizer : AppointmentSynchronizer { public AppointmentExportSynchronizer(SchedulerStorage s) : base(s) { } }
    public class ExchangeExceptionEventArgs : EventArgs { public ExchangeExceptionEventArgs(Exception e) { OriginalException = e; } public Exception OriginalException { get; } public bool Handled { get; set; } }
    public enum SynchronizeOperation { Create, Replace, Delete, Skip }
    public class AppointmentSynchronizingEventArgs : CancelEventArgs { public AppointmentSynchronizingEventArgs(Appointment a) { Appointment = a; } public Appointment Appointment { get; } public SynchronizeOperation Operation { get; set; } }
    public delegate void AppointmentSynchronizingEventHandler(object sender, AppointmentSynchronizingEventArgs e);
    public class AppointmentSynchronizedEventArgs : EventArgs { public AppointmentSynchronizedEventArgs(Appointment a) { Appointment = a; } public Appointment Appointment { get; } }
    public delegate void AppointmentSynchronizedEventHandler(object sender, AppointmentSynchronizedEventArgs e);

}
