/*
 * Empty event arguments and their handler delegate for registration.
 */
using System;

namespace nexusXMPP.nexusprotocol.nexusiq.nexusregister {
    public class nexusRegisterEventArgs : EventArgs {
    }

    public delegate void nexusRegisterEventHandler(object sender, nexusRegisterEventArgs args);
}
