// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraScheduler.Outlook, written from the callers in this repository.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;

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
