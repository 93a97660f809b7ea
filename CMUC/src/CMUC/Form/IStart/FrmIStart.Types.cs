/*
 * Declares the nested types the FrmIStart partial class shares among its parts: a delegate that
 * native code can call with call media events, enums naming call modes, chat entries, sharing and
 * member origins, and three private delegates that each take one object. The types carry no state
 * or logic, so renumbering an enum member changes what any stored or cast value means.
 */
using System.Runtime.InteropServices;

namespace CMUC.Form.IStart
{
    public partial class FrmIStart
    {
        /// <summary>
        /// Cdecl lets an unmanaged library call this delegate through a function pointer; any
        /// instance handed to native code must stay referenced while it may still be called, or the
        /// garbage collector can reclaim it.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CallMediaCallback(global::NexusSipLib.uaCallMediaEv evtData);

        /// <summary>
        /// Field 3 of ScreenMode: what the window shares.
        /// </summary>
        public enum SharedMode
        {
            None = 0,
            Desktop = 1,
            WhiteBoard = 2,
        }

        private enum ENUM_CHANGE_MEDIA_TYPE : uint
        {
            NULL = 0,
            CHANGE_AUDIO_TO_VIDEO = 1,
            CHANGE_VIDEO_TO_AUDIO = 2,
        }

        public enum ENUM_CHAT_DISPLAY_TYPE : uint
        {
            MESSAGE_ME = 0,
            MESSAGE_YOU = 1,
            MEMBER_IN = 2,
            MEMBER_OUT = 3,
            FILEUPLOADSTART = 4,
            FILEUPLOADCOMPLETE = 5,
            FILEDOWNLOADCANCEL = 6,
            FILEDOWNLOADSTART = 7,
            FILEDOWNLOADCOMPLETE = 8,
            SHARING_DESKTOP = 9,
            SHARING_WHITEBOARD = 10,
            DATE_LINE = 11,
            DUMMYLINE = 12,
        }

        private enum ENUM_CHAT_TYPE : uint
        {
            ENUM_MESSAGE_CHAT = 1,
            ENUM_MESSAGE_MEMBER_IN = 2,
            ENUM_MESSAGE_MEMBER_OUT = 3,
            ENUM_MESSAGE_FILE = 4,
            ENUM_MESSAGE_SHARE = 5,
        }

        private enum ISTART_MODE
        {
            NONE = 0,
            VOICE_CALL = 1,
            VIDEO_CALL = 2,
            VIDEO_GROUP_CALL = 3,
            SHARING = 4,
            VOICE_CONFERENCE = 5,
            VIDEO_CONFERENCE = 6,
        }

        private enum MEMBER_BELONG
        {
            IN_HOUSE = 0,
            PUBLIC_ADDRESS = 1,
            PRIVATE_ADDRESS = 2,
        }

        private delegate void delegateNexusLibCallEvent(object obj);

        private delegate void delegateOnInviteEvent(object obj);

        private delegate void delegateTimerCallEvent(object obj);
    }
}
