/*
 * Event data that lets a handler change the IM presence by assigning CurrentIMPresence, which
 * passes the value on to a callback given by whoever raises the event.
 */
using System;
using CMUC.Class.Common;

namespace CMUC.Common
{
    public class NoUserActivityEventArgs : System.EventArgs
    {
        #region properties
        private Action<Commons.eIMPresence> currentIMPresenceSetter;
        public Commons.eIMPresence CurrentIMPresence
        {
            // The property is write-only, and the assignment is dropped when no callback was
            // supplied.
            set { if (currentIMPresenceSetter != null) currentIMPresenceSetter(value); }
        }
        #endregion

        #region constructor
        public NoUserActivityEventArgs(Action<Commons.eIMPresence> currentIMPresenceSetter)
        {
            this.currentIMPresenceSetter = currentIMPresenceSetter;
        }
        #endregion

    }
}
