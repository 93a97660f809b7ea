/*
 * Pairs two calls to Win32 SetThreadExecutionState and records in isAllowSleepMode which one ran
 * last. Both calls pass ES_CONTINUOUS, so each one replaces the earlier request instead of adding
 * to it.
 */
using System;
using System.Runtime.InteropServices;
using log4net;

namespace CMUC.Class.Common
{
    /// <summary>
    /// 통화 중에는 화면 꺼짐과 절전 모드를 막고, 통화가 끝나면 다시 허용한다.
    /// </summary>
    public static class SleepModeControl
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(SleepModeControl));

        private const uint ES_CONTINUOUS = 0x80000000;
        private const uint ES_SYSTEM_REQUIRED = 0x00000001;
        private const uint ES_DISPLAY_REQUIRED = 0x00000002;

        [DllImport("kernel32.dll")]
        private static extern uint SetThreadExecutionState(uint esFlags);

        /// <summary>
        /// 절전 모드 허용 여부
        /// </summary>
        public static bool isAllowSleepMode = true;

        public static void PreventScreenAndSleep()
        {
            SetExecutionState(ES_CONTINUOUS | ES_SYSTEM_REQUIRED | ES_DISPLAY_REQUIRED);
            // The flag is updated even if the native call failed, because SetExecutionState only
            // logs errors; it reflects the request, not what Windows applied.
            isAllowSleepMode = false;
        }

        public static void AllowMonitorPowerdown()
        {
            // ES_CONTINUOUS alone clears the system and display flags that PreventScreenAndSleep
            // set.
            SetExecutionState(ES_CONTINUOUS);
            isAllowSleepMode = true;
        }

        private static void SetExecutionState(uint esFlags)
        {
            try
            {
                SetThreadExecutionState(esFlags);
            }
            catch (Exception ex)
            {
                LOG.Error("SetThreadExecutionState", ex);
            }
        }
    }
}
