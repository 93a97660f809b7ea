using System;
using log4net;
using System.Diagnostics;

namespace dorroTra
{
    public static class ExceptionLog
    {
        /// <summary>
        /// Logs the location of the innermost frame of the exception's stack trace.
        /// </summary>
        public static void Dump(this Exception ex, string title = "")
        {
            ILog logger = LogManager.GetLogger(typeof(Exception));

            StackTrace st = new StackTrace(ex, true);
            // GetFrame returns null when the exception was never thrown, or was raised by the
            // runtime at a P/Invoke under Mono; the frame details are then left empty.
            StackFrame frame = st.GetFrame(0);

            // File, line and column come back empty or zero when no debug symbols are present.
            string fileName = frame?.GetFileName();
            string methodName = frame?.GetMethod()?.Name;
            int lineNumber = frame?.GetFileLineNumber() ?? 0;
            int colNumber = frame?.GetFileColumnNumber() ?? 0;

            // The text is passed as a format string, so braces inside a message or title can make
            // formatting fail.
            logger.FatalFormat("\n\n");
            logger.FatalFormat("@@@@ 야호~~~~ Exception occurs~~~~~ [" + title + "]");
            logger.FatalFormat("  fileName :: " + fileName);
            logger.FatalFormat("  methodName :: " + methodName);
            logger.FatalFormat("  line :: " + lineNumber);
            logger.FatalFormat("  col :: " + colNumber);
            logger.FatalFormat("  fileName :: " + fileName);
            logger.FatalFormat("  Message :: " + ex.Message);
            logger.FatalFormat("\n\n");
        }
    }
}
