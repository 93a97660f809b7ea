/*
 * Declares enumerations and sequential structs whose layout mirrors native records, so the interop
 * marshaler can copy them field by field. Every struct uses Pack = 1 and ANSI text, so fields sit
 * back to back with no alignment padding, and each ByValTStr string takes exactly SizeConst bytes
 * inline. Several records embed types declared elsewhere, such as ctmpPrivateData; the size of
 * those types sets the offsets of any fields that follow them. Some enums defined here are used as
 * field types in the structs, such as ctmpState_Def in ctmpQueryVocAtt_rtn and ctmpeAgentMode_Def
 * in ctmpQueryMailAgentStatus_rtn.
 */
using System;
using System.Runtime.InteropServices;

namespace SYRANIX
{
    public enum ctmpProtocolType_Def
    {
        ctmpK_None = 0,
        ctmpK_MeridianLink = 1,
        ctmpK_CstaPrivate = 2,
    }

    /// <summary>
    /// Numbering starts at 1, so a zero-filled field of this type holds 0, which matches no named
    /// trace level.
    /// </summary>
    public enum ctmpServerTrace_Def
    {
        ctmpV_NormalTrace = 1,
        ctmpV_NetworkTrace = 2,
        ctmpV_FullTrace = 3,
    }

    /// <summary>
    /// Hex values whose digits mirror the version in each name, 0x20 for V20 and 0x30 for V30.
    /// Compare against the named members rather than decimal 20 or 30.
    /// </summary>
    public enum ctmpServerVersion_Def
    {
        ctmpV_CTMPV20 = 0x20,
        ctmpV_CTMPV30 = 0x30,
    }

    public enum ctmpSex_Def
    {
        ctmpV_Male = 0,
        ctmpV_Female = 1,
    };

    /// <summary>
    /// No member maps to 0, so default(ctmpSyncMode_Def) is not a valid mode. Set the value
    /// explicitly before passing it on.
    /// </summary>
    public enum ctmpSyncMode_Def
    {
        ctmpV_SYNC = 1,
        ctmpV_ASYNC = 2,
        ctmpV_ASYNC_EVENT = 3,
    }

    /// <summary>
    /// Like the sync mode, this starts at 1, so a zero-initialized value matches none of the work
    /// modes.
    /// </summary>
    public enum ctmpWorkMode_Def
    {
        ctmp_AUX_WORK = 1,
        ctmp_AFTCAL_WK = 2,
        ctmp_AUTO_IN = 3,
        ctmp_MANUAL_IN = 4,
    }

    /// <summary>
    /// A separate enum from ctmpAgentMode_Def, which ctmpQueryAgentStatus_rtn uses. The two are
    /// distinct types, so values cannot be passed between them without an explicit cast.
    /// </summary>
    public enum ctmpeAgentMode_Def
    {
        ctmpV_eAgentLogin = 0,
        ctmpV_eAgentLogout = 1,
        ctmpV_eNotReady = 2,
        ctmpV_eReady = 3,
        ctmpV_eAgentOtherWork = 4,
        ctmpV_eAgentAfterCallWork = 5,
        ctmpV_eAgentMailClear = 6,
    }

    /// <summary>
    /// Stop is 0, so a zero-filled ctmpQueryVocAtt_rtn reads its state as Stop.
    /// </summary>
    public enum ctmpState_Def
    {
        ctmpV_Stop = 0, 
        ctmpV_Play = 1,
        ctmpV_Record = 2,
        ctmpV_SuspendPlay = 3,
        ctmpV_SuspendRecord = 4,
        ctmpV_Review = 5, 
    }

    public enum ctmpStreamType_Def
    {
        ST_CSTA = 1,
        ST_OAM = 2,
        ST_DIRECTORY = 3,
        ST_NMSRV = 4,
    }

    public enum ctmpTermination_Def
    {
        ctmpV_DurationExceeded = 0,
        ctmpV_DTMFDetected = 1,
        ctmpV_EndOfDataDetected = 2,
        ctmpV_SpeechDetected = 3,
    }

    /// <summary>
    /// Each member is a distinct bit, so filters combine with bitwise OR. For example, Play |
    /// Record gives 0x0002 | 0x0008 = 0x000A, and a value is tested with (value &amp; ctmpF_Record)
    /// != 0.
    /// </summary>
    public enum ctmpVoiceUnitFilter_Def
    {
        ctmpF_VoiceStop = 0x0001,
        ctmpF_Play = 0x0002,
        ctmpF_SuspendPlay = 0x0004,
        ctmpF_Record = 0x0008,
        ctmpF_SuspendRecord = 0x0010,
        ctmpF_VoiceReview = 0x0020,
        ctmpF_VoiceAttrChange = 0x0040,
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ctmpQuery
    {
        public uint QueryLen;

        /// <summary>
        /// ByValTStr with ANSI text reserves 512 bytes inline, and the marshaler writes a
        /// terminating null. That leaves room for at most 511 characters; longer strings are
        /// truncated on the way out. QueryLen is a separate field, and nothing in the struct keeps
        /// it in step with this string.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
        public String QueryData;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ctmpQueryAgentStatus_rtn
    {
        /// <summary>
        /// Typed as ctmpAgentMode_Def, not the ctmpeAgentMode_Def used by the mail agent status
        /// record.
        /// </summary>
        public ctmpAgentMode_Def agentMode;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
        public String agentID;

        public uint reasonCode;
        public ctmpPrivateData privateData;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ctmpQueryDeviceForward_rtn
    {
        public ctmpForward_Def forwardMode;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
        public String forwardDn;
        
        public ctmpPrivateData privateData;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ctmpQueryDeviceInfo_rtn
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
        public String queryDN;

        public ctmpDeviceType_Def deviceType;
        public ctmpDeviceClass_Def deviceClass;
        public ctmpPrivateData privateData;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ctmpQueryLastNumber_rtn
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
        public String lastNumber;
        
        public ctmpPrivateData privateData;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ctmpQueryMailAgentStatus_rtn
    {
        /// <summary>
        /// With Pack = 1 and an int-backed enum, this record is 8 bytes: eAgentMode at offset 0 and
        /// reasonCode at offset 4.
        /// </summary>
        public ctmpeAgentMode_Def eAgentMode;
        public uint reasonCode;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ctmpQuerySpeakerVolume_rtn
    {
        public ushort speakerVolume;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ctmpQueryVocAtt_rtn
    {
        public ctmpEncodingAlgorithm_Def encodingAlgorithm;

        /// <summary>
        /// Sample rate is carried as up to 23 characters of text rather than as a number.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
        public String sampleRate;
        
        public uint durations;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
        public String fileName;

        public uint position;
        public uint speed;
        public uint volume;
        public uint level;
        public ctmpState_Def state;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ctmpQueueData
    {
        public uint queueDN;
        public uint queueWait;
        public uint replyCall;
        public uint abandonCall;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ctmpReRoute_rtn
    {
        public uint routeRegisterReqID;
        public uint routingCrossRefID;
        public ctmpPrivateData privateData;
    }
    
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ctmpReadyAgent
    {
        public uint agentId;
        public uint deviceDN;
        public ctmpMode_Def blendMode;
        public uint continueTime;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ctmpReadyAgentEx
    {
        /// <summary>
        /// Pack = 1 leaves the numeric fields unaligned after each 30-byte name. agentId sits at 0,
        /// agentName at 4–33, agentGroup at 34, groupName at 38–67, agentPart at 68, partName at
        /// 72–101 and deviceDN at 102.
        /// </summary>
        uint agentId;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
        String agentName;

        uint agentGroup;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
        String groupName;

        uint agentPart;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
        String partName;

        uint deviceDN;
        ctmpMode_Def blendMode;
        uint continueTime;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ctmpResponseInfo_rtn
    {
        /// <summary>
        /// Pack = 1 makes this record 8 bytes: gate at offset 0, invoke at 4, functionCode at 6 and
        /// serviceCode at 7.
        /// </summary>
        public uint gate;
        public ushort invoke;
        public byte functionCode;
        public byte serviceCode;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ctmpRouteRegister_rtn
    {
        public uint routeRegisterReqID;    
        public ctmpPrivateData privateData;
    }
    
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ctmpShowClient_rtn
    {
        public ctmpClientData clientData;
        public ushort readCount;
    }
    
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ctmpShowLink_rtn
    {
        public ctmpLinkData linkData;
    }
    
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ctmpShowVer_rtn
    {
        /// <summary>
        /// Followed by a 24-byte inline license string, for 28 bytes in total.
        /// </summary>
        public uint swVersion;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
        public String licenseKey;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ctmpSkillAgent
    {
        public uint agentGroup;
        public uint agentPart;
        public uint agentId;
        public ctmpAgentMode_Def agentMode;
        public uint agenttime;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ctmpSnapshotCallData
    {
        public uint count;
        public ctmpSnapshotCallResponseInfo[] info;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ctmpSnapshotCallResponseInfo
    {
        public ctmpExtendedDeviceID deviceOnCall;
        public ctmpConnectionID callIdentifier;
        public ctmpLocalConnectState_Def localConnectionState;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ctmpSnapshotCall_rtn
    {
        public ctmpSnapshotCallData snapshotCallData;
        public ctmpPrivateData privateData;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ctmpSnapshotDeviceData
    {
        public uint count;
        public ctmpSnapshotDeviceResponseInfo[] info;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ctmpSnapshotDeviceResponseInfo
    {
        public ctmpConnectionID callIdentifier;
        public ctmpCallState localCallState;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ctmpSnapshotDevice_rtn
    {
        public ctmpDeviceData deviceData;
        public ctmpSnapshotDeviceData shapshotDevice;
        public uint numberOfCalls;   
        public ctmpPrivateData privateData;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ctmpStartDataPath_rtn
    {
        public uint noCharToCollect;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
        public String terminalChar;
        
        public uint timeout;
        public uint ioRefId;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ctmpSysStatReq_rtn
    {
        public ctmpSystemStatus_Def systemStatus;
        public ctmpPrivateData privateData;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ctmpSysStatStart_rtn
    {
        public ctmpSystemStatus_Def systemStatus;
        public uint systemFilter;
        public ctmpPrivateData privateData;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ctmpTenantMaster
    {
        /// <summary>
        /// Two shorts followed by a 16-byte name give a 20-byte record, with at most 15 name
        /// characters before the null.
        /// </summary>
        short pos;
        short tenant_id;
        
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        String tenant_name;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ctmpUEI
    {
        public uint UEILen;

        /// <summary>
        /// Reserves 1024 bytes inline, holding at most 1023 characters plus the null. UEILen sits
        /// at offset 0 and the text starts at offset 4.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)]
        public String UEIData;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ctmpWaitTimeGet_rtn
    {
        /// <summary>
        /// With Pack = 1 this record is 6 bytes; under default alignment the trailing ushort would
        /// be padded to 8.
        /// </summary>
        public uint waitTime;
        public ushort waitCount;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct tg_CallInfo
    {
        /// <summary>
        /// A 31-byte buffer holds up to 30 digits plus the null. Because of Pack = 1, nacall starts
        /// at offset 31, nhcall at 35 and nFlag at 39, giving 43 bytes in total.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public String szCallNumber;
        public uint nacall;
        public uint nhcall;
        public uint nFlag;
    }
}
