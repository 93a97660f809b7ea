/*
 * Empty event arguments and their handler delegate for SASL.
 */
using System;

namespace nexusXMPP.nexussasl {
    public class nexusSaslEventArgs : EventArgs {
    }

    public delegate void nexusSaslEventHandler(object sender, nexusSaslEventArgs args);
}
