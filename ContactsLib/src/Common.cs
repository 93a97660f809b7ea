/*
 * Holds assembly-wide static state that any code in the library can read or replace: paths for
 * machine and user files, application names, three settings packets, an error counter and a
 * lock-ready object.
 */
using System.Windows.Forms;
using Connect;
using UCClient;

namespace ContactsLib
{
    internal static class Common
    {
        /// <summary>
        /// No initializer, so these paths stay null until assigned.
        /// </summary>
        public static string gMachineFile;
        public static string gUserFile;

        private const string sLegacyNote = "ino]}LyzABab<.>/IKV@pMN[{'J89gh£$%cCDEF0!\"defGH^&*()rstOPQ7WXY#~\\|,?Z12jklm3-_RSTUq456=+uvwx";
        //************************************************************
        //Build Settings
        //************************************************************
        public static string gAppDisplayName = "Unified Communications";

        /// <summary>
        /// Starts as an empty string, so reads before assignment get "" rather than null.
        /// </summary>
        public static string gAppName = "";

        //************************************************************
        //*  Settings
        //************************************************************
        public static dbPacket xMachineSettings = new dbPacket();
        /// <summary>
        /// Both packets are created when the class is first used, so they are non-null until
        /// something reassigns them.
        /// </summary>
        public static dbPacket xUserSettings = new dbPacket();
        public static dbPacket xCombinedSettings = new dbPacket();


        //************************************************************
        //*   ERROR HANDLING
        //************************************************************
        public static int gErrors = 0;

        private static object mrDebug = new object();
    }
}
