/*
 * Defines the managed mirror of the CTI event record that nxcapiGetEvent fills, plus the integer
 * codes it carries. Enum values must equal the native constants. Struct fields must keep the
 * native order and sizes, because the marshaller copies the record field by field.
 */
using System;
using System.Runtime.InteropServices;

namespace SYRANIX
{
    // 이벤트 종류
    public enum ctmpEventKind_Def : int
    {
        /// <summary>
        /// Values run from 1 to 23 with no 0, so a default-initialized ctmpEventData has an
        /// eventKind that matches no member.
        /// </summary>
        ctmpEK_ServiceInitated = 1,
        ctmpEK_Originated = 2,
        ctmpEK_Queued = 3,
        ctmpEK_Delivered = 4,
        ctmpEK_NetworkReached = 5,
        ctmpEK_Established = 6,
        ctmpEK_Held = 7,
        ctmpEK_Retrieved = 8,
        ctmpEK_Diverted = 9,
        ctmpEK_Transferred = 10,
        ctmpEK_Confernced = 11,
        ctmpEK_ConnectionCleared = 12,
        ctmpEK_Failed = 13,
        ctmpEK_Forwarding = 14,
        ctmpEK_DoNotDisturb = 15,
        ctmpEK_LoggedOn = 16,
        ctmpEK_LoggedOff = 17,
        ctmpEK_NotReady = 18,
        ctmpEK_Ready = 19,
        ctmpEK_OtherWork = 20,
        ctmpEK_AfterCallWork = 21,
        ctmpEK_CCSELinkFailPbx = 22,
        ctmpEK_CCSEDown = 23
    }

    // 이벤트 당사자 원인
    public enum ctmpEventCallCause_Def : int
    {
        ctmpV_CallingDevice = 1,
        ctmpV_AddedParty = 2
    }

    /// <summary>
    /// These enums have no members. Any int can still be stored in them by a cast, and ToString
    /// then shows the bare number.
    /// </summary>
    public enum ctmpDeviceIDType_Def : int { }
    public enum ctmpCallFilter_Def : int { }
    public enum ctmpFeatureFilter_Def : int { }
    public enum ctmpAgentFilter_Def : int { }
    public enum ctmpForward_Def : int { }
    public enum ctmpDeviceType_Def : int { }
    public enum ctmpSystemStatus_Def : int { }
    public enum ctmpSystemEventIE_Def : int { }

    // nxcapiGetEvent 로 받는 이벤트
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct ctmpEventData
    {
        public ctmpEventKind_Def eventKind;
        public uint callRefId;
        public uint priOldCallRefId;
        public uint secOldCallRefId;
        /// <summary>
        /// ByValTStr with SizeConst 24 is a fixed inline buffer of 24 ANSI characters. Reading
        /// stops at the first null, and on the way in a longer string is cut to 23 characters plus
        /// the terminator.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
        public string monitorParty;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
        public string otherParty;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
        public string thirdParty;
        public ctmpEventCallCause_Def otherPartyCause;
        public ctmpEventCallCause_Def thirdPartyCause;
        public ctmpLocalConnectState_Def localConnState;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
        public string connectionList1;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
        public string connectionList2;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
        public string connectionList3;
    }
}
