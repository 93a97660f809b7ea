/*
 * Declares the fixed-layout records that the SYRANIX code passes across an interop boundary.
 * Request structs are named Parm..., result and record structs are named ctmp..., and the enums
 * hold the integer codes those records carry. None of these types has methods or shared state;
 * each is a plain value record. No StructLayout attribute is given, so every struct gets the
 * default sequential layout with ANSI strings, and the declared field order plus each SizeConst
 * fix the byte image the native side reads. Several Parm structs open with the same gate_id,
 * invoke_id and ciod_id fields before their own payload.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Net.NetworkInformation;

namespace SYRANIX
{
    #region 0001-08-19 수집된 자료를 저장 API 명세

    /// <summary>
    /// After the three header fields come the same six list fields that ctmpCampaignListHandle
    /// carries without a header. Editing the list layout in only one of the two leaves them out of
    /// step.
    /// </summary>
    public struct ParmCampaignListHandle
    {
        /// <summary>
        /// The same three fields open ParmCallbackCampaign, ParmCallbackData, ParmGetMaxCPSQ and
        /// ParmPreviewMakeCall in the same order. With default alignment, gate_id sits at offset 0
        /// and invoke_id at 4. Two bytes of padding follow, so ciod_id lands at offset 8 and the
        /// header takes 12 bytes.
        /// </summary>
        UInt32 gate_id;         //게이트ID
        Int16 invoke_id;        //Protocol OP
        UInt32 ciod_id;         //연관ID
        UInt32 uiCampaignId;
        UInt32 ubListKind;
        byte ucListMode;
        UInt32 ubAppKind;       //mode 1:레코드 모드, 2:파일업로드 모드
        /// <summary>
        /// Under ANSI marshaling, ByValTStr with SizeConst 256 reserves 256 inline bytes. A longer
        /// file name is cut to 255 characters so that the terminating null still fits.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (256))] string ucListFileName;
        UInt32 uiListCount;
    }

    /// <summary>
    /// Holds only the three-field header, so its marshaled size is that 12-byte header.
    /// </summary>
    public struct ParmCallbackCampaign
    {
        UInt32 gate_id;         //게이트ID
        Int16 invoke_id;        //Protocol OP
        UInt32 ciod_id;         //연관ID
    }

    /// <summary>
    /// Header, then the same customer, phone and recall fields as ctmpCallbackData, then operator
    /// and call-kind fields. ctmpCallbackData has no header and ends with uiFileIndex instead.
    /// </summary>
    public struct ParmCallbackData
    {
        UInt32 gate_id;         //게이트ID
        Int16 invoke_id;        //Protocol OP
        UInt32 ciod_id;         //연관ID
        UInt32 uiCmId;          //CmID
        UInt32 uiCmSq;          //CmSq
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (30))]
        public string strCustKey;        //CustKey
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (20))]
        public string strCustName;       //CustName
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (30))]
        public string strCustKey2;       //CustKey2
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (30))]
        public string strCustKey3;       //CustKey3
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (20))]
        public string strCustChar1;      //CustChar1
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (20))]
        public string strCustChar2;      //CustChar2
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (20))]
        public string strCustChar3;      //CustChar3
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (20))]
        public string strCustChar4;      //CustChar4
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (20))]
        public string strCustChar5;      //CustChar5
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (20))]
        public string strCustChar6;      //CustChar6
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (20))]
        public string strCustChar7;      //CustChar7
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (20))]
        public string strTelNo1;         //TelNo1
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (20))]
        public string strTelNo2;         //TelNo2
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (20))]
        public string strTelNo3;         //TelNo3
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (20))]
        public string strTelNo4;         //TelNo4
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (20))]
        public string strTelNo5;         //TelNo5
        /// <summary>
        /// The 1024-byte TkData buffer is by far the largest field, so it dominates the marshaled
        /// size of the record. At most 1023 characters survive marshaling.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (1024))]
        public string strTkData;         //TkData
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (100))]
        public string strMailAdd;        //MailAdd
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (15))]
        public string strSMSPhone;       //SMSPhone
        /// <summary>
        /// The string buffers before this field run from offset 20 to 1509
        /// (30+20+30+30+7×20+5×20+1024+100+15 = 1489 bytes). The 32-bit flag must start on a 4-byte
        /// boundary, so 3 bytes of padding put it at offset 1512.
        /// </summary>
        Int32 iBlackFlag;                //BlackFlag
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (20))]
        public string strReCallTime;     //ReCallTime
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (20))]
        public string strRecallTelNo;    //RecallTelNo
        /// <summary>
        /// Unlike the neighbouring strings, employee_id has no MarshalAs attribute. It is therefore
        /// marshaled under the default string rule rather than as an inline fixed buffer.
        /// </summary>
        string employee_id;              //상담원 ID
        UInt32 uiCallKind;               //CallKind
    }

    #endregion

    #region 0001-08-17 수집된 자료를 가져오는 API 명세서
    /// <summary>
    /// Campaign master record with no gate/invoke/ciod header. The mode and flag fields are plain
    /// bytes and integers, so any value fits and their meaning is left to the code that reads the
    /// record.
    /// </summary>
    public struct ParmCampaignMaster
    {
        //캠페인 마스터 정보
        UInt32 uiCampId;            // 캠페인 아이디
        /// <summary>
        /// SizeConst 31 leaves room for 30 characters plus the null terminator. The same
        /// size-minus-one rule applies to every ByValTStr in this file; for example, the 11-byte
        /// phone-order buffer holds 10 characters.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (31))] string ucCampaignName;                  //캠페인명
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (256))] string ucCampaignDesc;                  //캠페인DESC
        UInt32 uiCampaignSiteCode;  // 캠페인이 소속된 SiteCode
        UInt32 uiCampaignSVCODE;      // 캠페인에 대한 SVCODE
        Int16 ubCampaignMode;    // 캠페인 운영모드(Preview, Progress..)
        byte iStartFlag;        // 캠페인 실행여부 1 : Campaign을 시작하여 주시기 바랍니다. 2 : Campaign을 중지하여 주시기 바랍니다.
        byte ucCampENFL;        // Campaign CA EN FLAG (Y : CA EN, N : CM EN)     
        byte ucCampCallBack;    // Campain CallBack FLAG (0 : No CallBack, 1 : CallBack)
        byte ucCampDLFL;        // CampDLFL           
        UInt32 uiCampListCnt;	 // CampListCnt        
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (256))] string ucCampListQuery;    //CampListQuery      
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (101))] string ucCampListFile;       // CampListFile       
        UInt32 uiCampNextCamp;    // CampTokenId NextCampaign   
        UInt32 uiCampTokenId;   // uiCampDialSpeed CampTokenId       
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (11))] string ucCampPhoneOrder;       // CampPhoneOrder     
        Int16 unCampMaxFreq1;    // CampMaxFreq1       
        Int16 unCampMaxFreq2;    // CampMaxFreq2       
        Int16 unCampMaxFreq3;    // CampMaxFreq3       
        Int16 unCampMaxFreq4;    // CampMaxFreq4       
        Int16 unCampMaxFreq5;    // CampMaxFreq5       
        Int32 uiCampInterval;     // CampInterval       
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (6))] string ucCampTACode;       // CampTACode         
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (5))] string ucCampDDDNum;       // CampDDDNum         
        UInt32 ucCampQueue;       // CampQueueNum After Call.
        Int16 unCampMaxRing;     // CampMaxRing        
        byte ucCampMachine;     // CampMachine        
        Int16 unCampAutoDialTM;  // CampAutoDialTM     
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (32))] string uiCampCRID;       // CampCRID(Creator)
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (20))] string ucCampCRTM;       // CampCRTM           
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (17))] string ucCampCRIP;       // CampCRIP           
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (32))] string uiCampUPID;       // CampUPID           
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (20))] string ucCampUPTM;       // CampUPTM           
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (17))] string ucCampUPIP;	    // CampUPIP    
        UInt16 unCampCustId;     // CampListCustId
        UInt16 unCampPhoneId;    // CampListPhoneId    
        UInt32 uiCampScriptId;    // uiCampMentId CampScriptID(연결스크립트ID) 
        UInt32 uiCampMentId;      // CampMentID         
        UInt32 uiCampCIOD_ID;     // CampCIOD_ID        
        UInt32 uiCampAnswerCnt;	// CampAnswerCnt      
        UInt32 uiCampDialSpeed;	// CampDialSpeed      
        UInt32 uiCampParentId;	// CampParentId       
        Int16 unCampLevel;       // CampLevel          
        Int16 unCampOVTime;      // CampOVTime         
        UInt32 uiCampALCnt;	    // CampALCnt          
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (16))] string ucCampSPTel;   //CampSPTel                
        Int16 unCampRDCnt;	    // CampRDCnt          
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (26))] string ucCampOBSE;                  // CampOBSE       
        UInt32 uiCampGroupId;	    // CampGroupId      
        /// <summary>
        /// The record ends here. Adding fields after this one, rather than between existing ones,
        /// keeps the offsets of all current fields unchanged.
        /// </summary>
        Int16 unUsfl;
    };

    /// <summary>
    /// Consists of the 12-byte header and one 32-bit campaign id at offset 12, 16 bytes in total.
    /// </summary>
    public struct ParmGetMaxCPSQ
    {
        UInt32 gate_id;         //게이트ID
        Int16 invoke_id;        // Protocol OP
        UInt32 ciod_id;         // 연관 ID    
        UInt32 cp_id;           //상담 캠페인 ID
    };

    /// <summary>
    /// Has no header. employee_id takes bytes 0–32, the three ids fill 32–44, and cstel takes
    /// 44–65. token_id is then aligned up to offset 68, leaving 3 bytes of padding.
    /// </summary>
    public struct ParmPopupData
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (32))] string employee_id;
        UInt32 cp_id;
        UInt32 cp_seq;
        UInt32 firetime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (21))] string cstel;
        UInt32 token_id;                //멘트 ID
        UInt32 script_id;               //스크립트 ID
        UInt32 wait_tm;                 //wait tm
        UInt32 dialgap;                 //Dial Gap
        UInt32 cp_mode;                 //모드
        UInt32 ob_ckind;                //119 DEFAULT 0
    };

    #region Preview모드에 따른 상담원, 고객 연속호  API 명세서
    /// <summary>
    /// Numbering starts at 1, so a default-initialised value of this type (0) matches no member.
    /// </summary>
    public enum ctmpACSLevel_Def
    {
        ACS_LEVEL1 = 1,		//컨택1 지역DDD 10규격검색
        ACS_LEVEL2 = 2,		//컨택1 무조건 DDD(02)추가
        ACS_LEVEL3 = 3,		//컨택1 입력된 DDD 추가
        ACS_LEVEL4 = 4,		//컨택1 입력된 DDD로 전체 재구성
    }
    /// <summary>
    /// Header, campaign id and sequence, the operator's 32-byte employee buffer, then dial_kind.
    /// </summary>
    public struct ParmPreviewMakeCall
    {
        UInt32 gate_id;      	//(Deliver&call) 게이트ID
        Int16 invoke_id;     //ProtocolOP
        UInt32 ciod_id;      	//ct_id 		오퍼레이터 아이디
        UInt32 cp_id;        	//상담 캠페인 ID
        UInt32 cp_sq;        	//상담 결과ID의 순서, 상담 페이지팝업에 순서를 표시내지 않는다면, 0으로 설정
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (32))] string employee_id;    //상담원 ID
        /// <summary>
        /// dial_kind is a raw UInt32 rather than an enum, so nothing in the struct limits it to 0,
        /// 1 or 2.
        /// </summary>
        UInt32 dial_kind;      //All=0, Direct=1, PreDialer=2
    };
    #endregion

    #region Monitoring API 명세서

    /// <summary>
    /// Values 0 to 5 and 7 are named. 6 has no member, so casting 6 to this type yields an unnamed
    /// value.
    /// </summary>
    public enum ctmpCTILink_Def
    {
        ctmpV_None          = 0, //CTI Link NO
        ctmpV_ASAI          = 1, //SPACOM X Series
        ctmpV_Meridian      = 2, //NORTEL S Series
        ctmpV_CSTA1         = 3, //ALCATEL PBX
        ctmpV_CSTA2         = 4, //AVAYA PBX
        ctmpV_CSTA3         = 5, //ECLIPS PBX
        ctmpV_NotSupport    = 7         
    }

    /// <summary>
    /// These two values are the ones stored in ctmpConnectionID.devIDType.
    /// </summary>
    public enum ctmpConnectionID_Def
    {
        STATIC_ID = 0,
        DYNAMIC_ID = 1,
    }

    public enum ctmpMonitor_Def
    {
        ctmpV_MonitorStart      = 0,
        ctmpV_MonitorStop       = 1,
        ctmpV_MonitorListenOnly = 2,
    }

    /// <summary>
    /// Numbering skips 15, 16, 18 and 19, so a cast from any of those integers gives an unnamed
    /// value.
    /// </summary>
    public enum ctmpObject_Def
    {
        ctmpK_ApplicationGateway    = 1,
        ctmpK_Agent                 = 2,
        ctmpK_ClientData            = 3,
        ctmpK_EventData             = 4,
        ctmpK_SysStatData           = 5,
        ctmpK_MonitorResult         = 6,
        ctmpK_RecordState           = 7,
        ctmpK_CIList                = 8,
        ctmpK_BlackList             = 9,
        ctmpK_PopupData             = 10,
        ctmpK_NoteData              = 11,
        ctmpK_CounselResult         = 12,
        ctmpK_TransferData          = 13,
        ctmpK_DTMFData              = 14,
        ctmpK_RecchData             = 17,
        ctmpK_CPNData               = 20,
        ctmpK_ExManagementInfo      = 21,
        ctmpK_FileSyncInfo          = 22,
        ctmpK_ServeceProvider       = 23,
        ctmpK_AdminCollect          = 24,
        ctmpK_MonitorAgent          = 25,
        ctmpK_TransferAgent         = 26,
        ctmpK_LogInfo               = 27,
        ctmpK_CallbackData          = 28,
        ctmpK_CallbackCampaigns     = 29,
        ctmpK_Message               = 30,
        /// <summary>
        /// With no explicit value, ctmpK_MaxValue becomes one more than ctmpK_Message (30), so it
        /// equals 31 and sits just above every named kind. A member inserted before it moves this
        /// value up automatically.
        /// </summary>
        ctmpK_MaxValue, 
    }

    /// <summary>
    /// Values start at 100, outside ctmpObject_Def's range of 1 to 31, so the two enums never share
    /// an integer.
    /// </summary>
    public enum ctmpAction_Def
    {
        ctmpK_BargeIn   = 100,
        ctmpK_RingBack  = 101,
        ctmpK_capmOn    = 102
    }
    #endregion

    #region Server에 Monitoring 요청하여 Monitoring 결과를 Wait하는 형식의 API 명세서
    /// <summary>
    /// A single result word; the struct itself does not define which values mean success.
    /// </summary>
    public struct ctmpAgentBlocking_rtn
    {
        public uint Result;
    }

    public struct ctmpBusyAgent
    {
        public uint agentId;            //Busy Agent ID
        public uint deviceDN;           //Busy Agent Device DN
        public ctmpMode_Def blendMode;      //Busy Agent의 Blend Mode
        public uint continueTime;       //Busy Agent의 After Call Work Time, ReadyIn, 
    }
    public struct ctmpAgentBusyGet_rtn
    {
        public ctmpBusyAgent[] BusyAgent;
        /// <summary>
        /// readCount is kept apart from the BusyAgent array's own Length, and the struct does not
        /// tie the two together.
        /// </summary>
        public uint readCount;			//number of element in BusyAgent
    }

    /* Offering CallID */
    public struct ctmpCallID_rtn
    {
        public uint callID;   //Offered Call ID
    }

    public struct ctmpCallToCNID_rtn
    {
        public uint CNID;
    }

    /* Connection List */
    public struct ctmpConnectionList
    {
        /// <summary>
        /// count is stored apart from the connection array, and nothing in the struct keeps it at
        /// or below 10.
        /// </summary>
        public uint count;
        /// <summary>
        /// ByValArray with SizeConst 10 embeds exactly ten ctmpConnectionID records inline,
        /// whatever count holds.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = (10))]
        public ctmpConnectionID[] connection;
    }

    /* Connection ID(Call ID, Deivce ID and Deivce Type) */
    public struct ctmpConnectionID
    {
        public uint callID;					//Call ID(If the call does not exist, set to 0)
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (24))]
        public string deviceID;				//Agent Extension
        /// <summary>
        /// An enum field with the default underlying type marshals as a 32-bit integer.
        /// </summary>
        public ctmpConnectionID_Def devIDType;	    //Extension Type(Static =0, Dynamic = 1)
    }
    public struct ctmpCallState
    {
        public uint count;
        public ctmpLocalConnectState_Def[] state;      //CallList 대비 Call State
    }

    /* Callback Data */
    public struct ctmpCallbackData
    {

        /// <summary>
        /// The customer and recall fields mirror ParmCallbackData in the same order. Here the three
        /// header fields are absent, uiFileIndex replaces the operator and call-kind fields, and
        /// the fields are public.
        /// </summary>
        public UInt32 uiCmId;		//CmID    
        public UInt32 uiCmSq;		//CmSq    
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (30))]
        public string strCustKey;        //CustKey 
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (20))]
        public string strCustName;        //CustName
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (30))]
        public string strCustKey2;        //CustKey2
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (30))]
        public string strCustKey3;        //CustKey3
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (20))]
        public string strCustChar1;       //CustChar1
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (20))]
        public string strCustChar2;       //CustChar2
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (20))]
        public string strCustChar3;       //CustChar3
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (20))]
        public string strCustChar4;       //CustChar4
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (20))]
        public string strCustChar5;       //CustChar5
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (20))]
        public string strCustChar6;       //CustChar6
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (20))]
        public string strCustChar7;       //CustChar7
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (20))]
        public string strTelNo1;          //TelNo1  
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (20))]
        public string strTelNo2;          //TelNo2  
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (20))]
        public string strTelNo3;          //TelNo3  
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (20))]
        public string strTelNo4;          //TelNo4  
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (20))]
        public string strTelNo5;          //TelNo5  
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (1024))]
        public string strTkData;          //uiTkData
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (100))]
        public string strMailAdd;         //MailAdd 
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (15))]
        public string strSMSPhone;        //SMSPhone
        public Int32 iBlackFlag;       //BlackFlag
        /// <summary>
        /// This recall-time buffer is 19 bytes against 20 in ParmCallbackData, so it keeps 18
        /// characters there versus 19, and the two layouts are not byte-for-byte interchangeable.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (19))]
        public string strReCallTime;      //ReCallTime
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (20))]
        public string strRecallTelNo;     //uiRecallTelNo
        public UInt32 uiFileIndex;     //FileIndex
    }

    /// <summary>
    /// Four 32-bit fields, so the record marshals as 16 bytes with no padding.
    /// </summary>
    public struct ctmpCallbackData_rtn
    {
        public uint ciodID;
        public uint campaignID;
        public uint campaignSeq;
        public uint rtnValue;
    }

    /// <summary>
    /// Each field is public. The byte ucListMode at offset 8 sits between two UInt32 fields, so 3
    /// bytes of padding push ubAppKind to offset 12.
    /// </summary>
    public struct ctmpCampaignListHandle
    {
        public UInt32 uiCampaignId;
        public UInt32 ubListKind;
        public byte ucListMode;
        public UInt32 ubAppKind;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (256))]
        public string ucListFileName;
        public UInt32 uiListCount;
    }

    /* Callback Campaign */
    public struct ctmpCallbackCampaign
    {
        /// <summary>
        /// All four fields are uint, so each campaign entry marshals as 16 bytes.
        /// </summary>
        public uint ciodID;     //cm_id cc_svrid
        public uint campaignID; //cp_id campaign id
        public uint svcCode;    //svcode
        public uint cbCount;    //record_cnt  record count
    }

    /* Callback Campaign get */
    public struct ctmpCallbackCampign_rtn
    {
        /// <summary>
        /// count is a separate field from the Campaign array, and the struct does not keep the two
        /// in agreement.
        /// </summary>
        public uint count;          //result
        public ctmpCallbackCampaign[] Campaign;
    }



    /* Make Call Offreing ahead */
    public struct ctmpCall_rtn
    {
        /// <summary>
        /// Pairs one connection id with private data.
        /// </summary>
        public ctmpConnectionID call;   //Offered Call ID & DeviceID
        public ctmpPrivateData privateData;
    }

    /* Make Call Offreing ahead & Connection List */
    public struct ctmpCallList_rtn
    {
        public ctmpConnectionID call;   //Offered Call ID & DeviceID
        /// <summary>
        /// Embedding the fixed ten-slot list means this record always holds eleven connection-id
        /// slots inline: the offered call plus ten list entries.
        /// </summary>
        public ctmpConnectionList callList; //Connection List
        public ctmpPrivateData privateData;
    }


    /// <summary>
    /// Both fields take values from ctmpAgentType_Def, declared next.
    /// </summary>
    public struct ctmpDeviceType
    {
        public ctmpAgentType_Def myType;
        public ctmpAgentType_Def workType;
    }
    /// <summary>
    /// ctmpV_PSTNWEB equals 3, which is ctmpV_PSTN (1) OR ctmpV_WEB (2). The enum has no Flags
    /// attribute, so that match is numeric only.
    /// </summary>
    public enum ctmpAgentType_Def
    {
        ctmpV_NotUse  = 0,
        ctmpV_PSTN    = 1,
        ctmpV_WEB     = 2,
        ctmpV_PSTNWEB = 3,
    }



    public struct ctmpChangeMonitorFilter_rtn
    {
        public ctmpMonitorFilter filter;
        public ctmpPrivateData privateData;
    }

    /// <summary>
    /// Two plain uint filter words are followed by private data.
    /// </summary>
    public struct ctmpChangeSysStatFilter_rtn
    {
        public uint systemFilterSelected;
        public uint systemFilterActive;
        public ctmpPrivateData privateData;
    }

    /* Client Data */
    public enum ctmpAgentMode_Def
    {
        /// <summary>
        /// The values run 0 to 5 with no gaps.
        /// </summary>
        ctmpV_AgentLogin       = 0,
        ctmpV_AgentLogout      = 1,
        ctmpV_AgentNotReady    = 2,
        ctmpV_AgentReady       = 3,
        ctmpV_AgentOtherWork   = 4,
        ctmpV_AgentAfterCallWork = 5,
    }

    /// <summary>
    /// gate and protocolType are plain uint values; clientIPAddr is an inline 15-byte buffer, so it
    /// keeps at most 14 characters.
    /// </summary>
    public struct ctmpClientData
    {
        public uint gate;       //CTM Socket handle
        public uint protocolType;       //Client Typw(Agent, Monitor)
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (15))]
        public string clientIPAddr;    //Client IP Address
        public ctmpOpenData openData;   //Open Data
    }

    /// <summary>
    /// Agent master record with no header and no public fields, laid out in declared order.
    /// </summary>
    public struct ctmpAgentMaster
    {
        Int16 pos;
        Int16 tenant_id;
        uint group_id;
        uint team_id;
        uint agent_id;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (32))]
        string employee_id;
        uint dn;
        /// <summary>
        /// Under the default ANSI marshaling, each char field here takes one byte in the native
        /// record, although a char is two bytes in managed memory.
        /// </summary>
        char blend;
        char mode;
        Int16 keep;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (16))]
        string name;
        char autoset;
        /// <summary>
        /// Declared as a string held as a 2000-character inline buffer.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (2000))]
        string skill;
    };
    /// <summary>
    /// readyAgent is paired with a separate readCount, as in ctmpAgentBusyGet_rtn.
    /// </summary>
    public struct ctmpAgentReadyGet_rtn
    {
        public ctmpReadyAgent[] readyAgent;
        public uint readCount;
    }

    /// <summary>
    /// Only two allocation states are named: 0 for delivered and 1 for established.
    /// </summary>
    public enum ctmpAllocationState_Def
    {
        ctmpP_CallDelivered = 0,
        ctmpP_Established = 1,
    }

    /// <summary>
    /// Blacklist entry without a header. Its two 31-byte buffers match the widths of cskey and
    /// csname in ParmBlackList.
    /// </summary>
    public struct ctmpBlackList
    {
        public uint cpid;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (31))]
        public string cskey;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (31))]
        public string csname;
    }

    public struct ctmpCI
    {
        /// <summary>
        /// CILen is stored apart from CIData, and the struct does not check that it matches the
        /// string. The buffer keeps at most 1023 characters.
        /// </summary>
        public UInt32 CILen;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (1024))]
        public string CIData;
    }
    #endregion
    #endregion
}
