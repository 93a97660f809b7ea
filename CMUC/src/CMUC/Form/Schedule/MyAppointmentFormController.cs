using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.UI;

namespace CMUC.Form.Schedule
{
    /// <summary>
    /// The controller FrmSetAppointment edits an appointment through: it keeps a copy of the
    /// appointment while the form is open and applies it to the scheduler's storage on OK.
    /// </summary>
    public class MyAppointmentFormController : AppointmentFormController
    {
        public MyAppointmentFormController(SchedulerControl control, Appointment apt)
            : base(control, apt)
        {
        }
    }
}
