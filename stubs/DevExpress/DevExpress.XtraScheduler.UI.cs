// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraScheduler.UI, written from the callers in this repository.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler.UI
{
    /// <summary>Edits a copy of an appointment and applies it to the storage when asked.</summary>
    public class AppointmentFormController
    {
        readonly SchedulerControl control;
        readonly Appointment source;
        public AppointmentFormController(SchedulerControl control, Appointment apt)
        {
            this.control = control; source = apt;
            // Copy is shallow in this stub, so this copy shares RecurrenceInfo and CustomFields
            // with the source, and edits to them reach it at once, even if ApplyChanges is never
            // called, unlike DevExpress, where changes apply only in ApplyChanges.
            EditedAppointmentCopy = apt.Copy();
            EditedPattern = apt.Type == AppointmentType.Pattern ? EditedAppointmentCopy : null;
        }
        public SchedulerControl Control => control;
        public Appointment SourceAppointment => source;
        public Appointment EditedAppointmentCopy { get; }
        public Appointment EditedPattern { get; private set; }
        public bool IsNewAppointment => control?.Storage == null || control.Storage.Appointments.IsNewAppointment(source);
        public string Subject { get => EditedAppointmentCopy.Subject; set => EditedAppointmentCopy.Subject = value; }
        public string Location { get => EditedAppointmentCopy.Location; set => EditedAppointmentCopy.Location = value; }
        public string Description { get => EditedAppointmentCopy.Description; set => EditedAppointmentCopy.Description = value; }
        public DateTime Start { get => EditedAppointmentCopy.Start; set => EditedAppointmentCopy.Start = value; }
        public DateTime End { get => EditedAppointmentCopy.End; set => EditedAppointmentCopy.End = value; }
        public bool AllDay { get => EditedAppointmentCopy.AllDay; set => EditedAppointmentCopy.AllDay = value; }
        public object StatusKey { get => EditedAppointmentCopy.StatusKey; set => EditedAppointmentCopy.StatusKey = value; }
        public object LabelKey { get => EditedAppointmentCopy.LabelKey; set => EditedAppointmentCopy.LabelKey = value; }
        public Appointment PrepareToRecurrenceEdit() { if (EditedPattern == null) { EditedPattern = EditedAppointmentCopy; EditedAppointmentCopy.Type = AppointmentType.Pattern; } return EditedPattern; }
        public void RemoveRecurrence() { EditedPattern = null; EditedAppointmentCopy.Type = AppointmentType.Normal; }
        public void ApplyRecurrence(Appointment pattern) { if (pattern == null) return; EditedPattern = pattern; EditedAppointmentCopy.Type = AppointmentType.Pattern; }
        /// <summary>
        /// Always true in this stub, unlike DevExpress, which checks the edited appointment against
        /// conflicting appointments.
        /// </summary>
        public bool IsConflictResolved() => true;
        public bool IsTimeValid() => End >= Start;
        public void ApplyChanges()
        {
            source.Assign(EditedAppointmentCopy);
            source.Type = EditedAppointmentCopy.Type;
            var s = control?.Storage;
            if (s == null) return;
            if (s.Appointments.IsNewAppointment(source)) s.Appointments.Add(source); else source.EndUpdate();
        }
    }
}

namespace DevExpress.XtraScheduler.UI
{
    /// <summary>Edits an appointment's recurrence: kind, interval and end date. OK applies, Abort removes it.</summary>
    public class AppointmentRecurrenceForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// This stub form offers only type, interval and an end date, with no occurrence count or
        /// weekday choice, unlike the DevExpress recurrence form.
        /// </summary>
        public AppointmentRecurrenceForm(Appointment pattern, FirstDayOfWeek firstDay, AppointmentFormController controller)
        {
            var r = pattern.RecurrenceInfo;
            Text = "Recurrence"; FormBorderStyle = FormBorderStyle.FixedDialog; MinimizeBox = MaximizeBox = false; StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(300, 150);
            var kind = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(10, 10), Width = 130 };
            kind.Items.AddRange(Enum.GetNames(typeof(RecurrenceType)));
            kind.SelectedItem = r.Type.ToString();
            var every = new NumericUpDown { Location = new Point(150, 10), Width = 60, Minimum = 1, Maximum = 999, Value = Math.Max(1, r.Periodicity) };
            var hasEnd = new CheckBox { Text = "End by", Location = new Point(10, 45), Checked = r.Range == RecurrenceRange.EndByDate, AutoSize = true };
            var end = new DateTimePicker { Location = new Point(90, 42), Width = 150, Value = r.Range == RecurrenceRange.EndByDate && r.End > DateTimePicker.MinimumDateTime ? r.End : pattern.Start.Date.AddMonths(1) };
            Button B(string t, DialogResult d, int x) { var b = new Button { Text = t, DialogResult = d, Location = new Point(x, 110), Width = 85 }; Controls.Add(b); return b; }
            AcceptButton = B("OK", DialogResult.OK, 10); B("Remove", DialogResult.Abort, 105); CancelButton = B("Cancel", DialogResult.Cancel, 200);
            Controls.AddRange(new Control[] { kind, every, hasEnd, end });
            FormClosing += (s, e) =>
            {
                if (DialogResult != DialogResult.OK) return;
                r.Type = (RecurrenceType)Enum.Parse(typeof(RecurrenceType), (string)kind.SelectedItem ?? "Daily");
                r.Periodicity = (int)every.Value;
                r.Start = pattern.Start;
                r.Range = hasEnd.Checked ? RecurrenceRange.EndByDate : RecurrenceRange.NoEndDate;
                r.End = end.Value;
                if (r.Type == RecurrenceType.Weekly && r.WeekDays == 0) r.WeekDays = (WeekDays)(1 << (int)pattern.Start.DayOfWeek);
            };
        }
    }
}
