/*
 * Defines an exception type, optionally carrying a message passed to Exception.
 */
using System;

namespace nexusXMPP.nexusexceptions {
    public class nexusJidException : Exception {
        public nexusJidException() {}

        public nexusJidException(string nexusmsg) : base(nexusmsg) {
        }
    }
}
