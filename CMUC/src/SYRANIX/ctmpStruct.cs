/*
 * Declares structs laid out in sequence with ANSI characters, mirroring native records that cross
 * into an unmanaged library: open and link settings, error text, device identifiers, monitor
 * filters, vendor private data, and campaign dialing, pop-up and consultation-result records.
 * Every string field is a fixed inline character buffer (ByValTStr), so field order plus each
 * SizeConst fixes the native byte layout and must stay in step with the native side. Several
 * return structs embed ctmpPrivateData or ctmpPrivDataArray, so resizing one of those shifts every
 * struct that contains it.
 */
using System;
using System.Runtime.InteropServices;

namespace SYRANIX
{
    // ctmpIniEx 함수 정의시 사용되는 구조체
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct ctmpOpenData
    {
        public ctmpGateMode_Def deviceType;     /* 수열소구분 */
        public ctmpServerVersion_Def APIversion;        /* 서버 타입 */
        public ctmpCTILink_Def APIextensions;           /* 지원기능 */
        /// <summary>
        /// The 24-char inline buffer reserves its last slot for the terminator, so at most 23
        /// characters of the number survive marshalling and longer values are cut off.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
        public string deviceDn;            /* 수열소번호 */
    };

    // ctmpIniEx 함수 정의시 사용되는 구조체
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct ctmpLinkData
    {
        public uint protocolType;
        public ctmpProtocolType_Def connectionProtocol;
        /// <summary>
        /// Only 15 chars inline, so with the terminator at most 14 characters reach the native
        /// side.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 15)]
        public string switchAddr;
        public uint switchPort;
        public uint linkState;
        /// <summary>
        /// The three trace switches share ctmpMode_Def, where ctmpV_Off and ctmpV_None are both 0
        /// and ctmpV_On and ctmpV_Manual are both 1, so the native code only sees the integer, not
        /// which name was used.
        /// </summary>
        public ctmpMode_Def normalTrace;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string normalFile;
        public ctmpMode_Def networkTrace;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string networkFile;
        public ctmpMode_Def fullTrace;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string fullFile;
        public uint maxMonitors;
        public uint curMonitors;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct ctmpErrMsg_rtn
    {
        /// <summary>
        /// The 256-char buffer holds up to 255 characters of error text after unmarshalling.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string errorContent;
    }

    // 18페이지 Extended Device Id(ExtendedDeviceID)
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct ctmpExtendedDeviceID
    {
        /// <summary>
        /// deviceID is inline, so the two enum fields after it start 24 chars into the struct.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
        public string deviceID;           /* Short array of characters of a device ID */
        public ctmpDeviceIDType_Def deviceIDType;   /* Device ID type */
        public ctmpDeviceIDStatus_Def deviceIDStatus;   /* Status of device ID */
    }

    // 19페이지 Device Data(DeviceData)
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct ctmpDeviceData
    {
        public uint refId;
        public uint state;
    }

    // 21페이지 Escape Rt없(EscapeRtn)
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct ctmpEscape_rtn
    {
        /// <summary>
        /// Both private-data forms sit back to back, so this struct's size is the sum of the two
        /// buffers plus any alignment padding.
        /// </summary>
        public ctmpPrivDataArray privData;
        public ctmpPrivateData privateData;
    }

    // 21페이지 Group Master(GroupMaster)
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct ctmpGroupMaster
    {
        public short pos;
        public short tenant_id;
        public uint group_id;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string group_name;
    }

    // 22페이지 Monitor Filter(MonitorFilter)
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct ctmpMonitorFilter
    {
        public ctmpCallFilter_Def callFilter;           /* 콜 필터 */
        public ctmpFeatureFilter_Def featureFilter;     /* 기능 필터 */
        public ctmpAgentFilter_Def agentFilter;        /* 상담원 필터 */
        public ctmpMaintenanceFilter_Def maintenanceFilter; /* 백업 필터 */
        public ctmpVoiceUnitFilter_Def voiceUnitFilter;     /* 음성장치 필터 */
        /// <summary>
        /// C# long is always 8 bytes, so this field takes 8 bytes in the layout and may bring
        /// alignment padding before it.
        /// </summary>
        public long privateFilter;    /* 도메인에서 정의하는 사용자 필터 */
    }

    // 22페이지 Monitor Filter Ret(MonitorFilterRtn)
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct ctmpMonitorFilter_rtn
    {
        public uint monitorID;
        public ctmpMonitorFilter filter;
        public ctmpPrivateData privateData;
    }

    // 23페이지 Message ID Return(MessageIDRtn)
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct ctmpMsgID_rtn
    {
        public uint messageID;
    }

    // 29페이지 Party Master(PartyMaster)
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct ctmpPartMaster
    {
        /// <summary>
        /// Private fields still take part in the sequential layout and count toward the marshalled
        /// size like public ones.
        /// </summary>
        private short pos;
        private short tenant_id;
        private uint group_id;
        private uint team_id;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        private string team_name;
    }

    // 29페이지 Preview Dial(PreviewDial)
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct ctmpPreviewDial
    {
        public uint uiCampaignId;
        public uint uiSequenceNo;
        public ctmpDialKind_Def dialKind;
    }

    // 30페이지 Private Data Array(PrivDataArray)
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct ctmpPrivDataArray
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
        public string manufacturerId;
        /// <summary>
        /// dataLength is marshalled as its own 4-byte value; the marshaller does not derive it from
        /// data, which is a 128-char buffer holding at most 127 characters.
        /// </summary>
        public uint dataLength;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string data;
    }

    // 30페이지 Private Data(PrivateData)
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct ctmpPrivateData
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string vendor;
        /// <summary>
        /// length travels beside a 1024-char buffer, so every struct embedding ctmpPrivateData
        /// grows by over 1 KB.
        /// </summary>
        public uint length;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)]
        public string data;
    }

    // 30페이지 Mode(Mode_rtn)
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct ctmpMode_rtn
    {
        public ctmpMode_Def Mode;
        public ctmpPrivateData privateData;       /* 사설 정보 */

    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct ctmpPopUpEvent
    {
        public uint uiAgentId;
        public uint uiCampaignId;
        public uint uiSequenceNo;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string sCustomerTelNo;
        /// <summary>
        /// The pop-up event mixes 4-byte integers with inline buffers of 20 and 30 chars; any field
        /// added or reordered here changes the offsets the native side reads.
        /// </summary>
        public uint uiTokenId;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
        public string sCSKE;
        public uint unScriptId;
        public uint unWaitTime;
        public uint unDialGap; // 한건의 콜이 종료된 후 다음건이 호출 되기 까지의 시간
    }

    // 상담결과 구조체
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct ctmpConselResult
    {
        public uint uiCampaignId;
        public uint uiSequenceNo;
        public uint uiGroup;
        public uint uiTeam;
        public uint uiAgentId;
        public uint BlackList;  /* true : 부재시 블랙리스트 등록, false : 부재시 리스트에 그대로 유지*/
        public uint CallKind; /* 0 : 정해지지 않음, 1 : 발신콜, 2 : 수신콜  */
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string sResvDate;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string sResvTelNo;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string sConsultResult;
        public uint uiConsultTime;
    };
}
