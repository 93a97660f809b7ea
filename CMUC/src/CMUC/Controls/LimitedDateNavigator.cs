/*
 * A DevExpress DateNavigator whose selectable range follows the attached scheduler's
 * LimitInterval. When no SchedulerControl is attached, it falls back to the fixed MIN_DATE and
 * MAX_DATE constants.
 */
namespace CMUC.Controls
{
    using DevExpress.XtraScheduler;
    using System;
    using System.Windows.Forms;

    public class LimitedDateNavigator : DateNavigator
    {
        private readonly DateTime MIN_DATE = new DateTime(2000, 1, 1);
        private readonly DateTime MAX_DATE = new DateTime(2030, 12, 31);

        public LimitedDateNavigator()
            : base()
        {
        }

        protected override DateTime MinValue
        {
            get
            {
                if (SchedulerControl != null)
                    return SchedulerControl.LimitInterval.Start;
                return MIN_DATE;
            }
        }

        protected override DateTime MaxValue
        {
            get
            {
                // The interval end is treated as exclusive. An end of midnight on some day yields
                // 23:59 on the previous day, so that previous day is the last one offered.
                if (SchedulerControl != null)
                    return SchedulerControl.LimitInterval.End.AddMinutes(-1);
                return MAX_DATE;
            }
        }

        protected override DateTime FilterDate(DateTime dt)
        {
            return base.FilterDate(dt);
        }
    }
}
