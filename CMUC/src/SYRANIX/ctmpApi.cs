using System.Text;

namespace SYRANIX
{
    // 가젯 타입에 대한 열거형
    public enum ctmpGateMode_Def : int
    {
        /// <summary>
        /// Values 3 to 8 are not defined, and only ctmpV_Manager lacks Call API access.
        /// </summary>
        ctmpV_Dn = 0,   /* Has full Call and Feature API access */ 
        ctmpV_RoutePoint = 1, /* Has full Call and Feature API access */
        ctmpV_MonitorGate = 2, /* Has full Call and Feature API access */
	    ctmpV_Manager = 9  /* Has ONLY Feature API access */
    }

    public enum ctmpInvokeIDType_Def : int
    {
        APP_GEN_ID = 0,  /* Application assigned */
        LIB_GEN_ID = 1   /* Library assigned */
    }

    // 레벨에 대한 열거형
    public enum ctmpLevel_Def : int
    {
        /// <summary>
        /// No member is 0, so a default-initialized value names no level.
        /// </summary>
        ctmp_HOME_WORK_TOP = 1,     /* 재택용 */
        ctmp_AWAY_WORK_TOP = 2,     /* 출장용 */
        ctmp_DEVICE_DEVICE_MONITOR = 3,     /* 모니터 감청 */
        ctmp_CALL_DEVICE_MONITOR = 4,   /* 통화 감청 */
        ctmp_CALL_CONTROL = 5,  /* 브리지 */
        ctmp_ROUTING = 6,
        ctmp_CALL_CALL_MONITOR = 7  /* SCREEN POP */
    }

    // 모드(켜짐|꺼짐)에 대한 열거형
    public enum ctmpMode_Def : int
    {
        /// <summary>
        /// Declared as int so it marshals as 4 bytes in ctmpLinkData and ctmpMode_rtn; a different
        /// base type would shift every later field.
        /// </summary>
        ctmpV_Off = 0,     /* Off State */
        ctmpV_On = 1,      /* On State */
        ctmpV_None     = 0,
        ctmpV_Manual   = 1,
        ctmpV_External = 2,
        ctmpV_Internal = 3,
    }

    // 데이터 경호 방향에 대한 열거형
    public enum ctmpDataPathDirection_Def : int
    {
        ctmpV_FromRequestor = 0,
        ctmpV_ToRequestor = 1,
        ctmpV_BiDirectional = 2
    }

    // 데이터 통신 형식에 대한 열거형
    public enum ctmpDataPathType_Def : int
    {
        ctmpV_Text = 0,
        ctmpV_DigitalVoice = 1
    }

    // 보뮬에 대한 열거형
    public enum ctmpDeviceClass_Def : int
    {
        /// <summary>
        /// Voice through Audio are separate single bits. Transfer is 0, so a bitwise test can never
        /// detect it.
        /// </summary>
        ctmpV_Voice = 0x80,
        ctmpV_Data = 0x40,
        ctmpV_Image = 0x20,
        ctmpV_OtherDevice = 0x10,
        ctmpV_Audio = 0x08,
        ctmpV_Transfer = 0x00,
        ctmpV_Conference = 0x01
    }

    public enum ctmpDeviceIDStatus_Def : int
    {
        ID_PROVIDED = 0,
        ID_NOT_KNOWN = 1,
        ID_NOT_REQUIRED = 2
    }        

    public enum ctmpDialKind_Def : int
    {
        /// <summary>
        /// Numbering starts at 1, so the default 0 names no dial kind.
        /// </summary>
        ctmp_AgentDirectCall = 1,
        ctmp_AutoCall = 2,
        ctmp_CancelCall = 3
    }

    public enum ctmpFailCall_Def : int
    {
        /// <summary>
        /// Same numbers as ctmpFeature_Def for camp-on, call-back and intrude.
        /// </summary>
        ctmpV_CampOn = 0,
        ctmpV_RingBack = 1,
        ctmpV_Intrude = 2
    }

    public enum ctmpFeature_Def : int
    {
        FT_CAMP_ON = 0,    /* Camp-On   */
        FT_CALL_BACK = 1,    /* CallBack  */
        FT_INTRUDE = 2,    /* Intrude   */
    }

    public enum ctmpEncodingAlgorithm_Def : int
    {
        ctmpV_ADPCM6K = 0,	/* BRAVOLIA Voice Encoding Method -  ADPCM 6k       */
		ctmpV_ADPCM8K = 1,     /* BRAVOLIA Voice Encoding Method -  ADPCM 8k       */
		ctmpV_MuLawPCM6K = 2,     /* BRAVOLIA Voice Encoding Method - U-Law PCM 6k    */
        ctmpV_ALawPCM6K = 3      /* BRAVOLIA Voice Encoding Method - A-Law PCM 6k    */
    }

    public enum ctmpLocalConnectState_Def : int
    {
        /// <summary>
        /// A zero-initialized state reads as ctmpES_Null.
        /// </summary>
        ctmpES_Null = 0,
        ctmpES_Initiate = 1, 		/* 		Initiate outbound call */
		ctmpES_Altering = 2,		/*		Received incoming call */
	    ctmpES_Connect = 3, 		/*		Voice call in progress */
	    ctmpES_Hold = 4,			/*		Voice call on hold */
	    ctmpES_Queued = 5,			/*		Voice call in queue */
	    ctmpES_Fail = 6,
        ctmpV_LCNone                    = 0,		//None
        ctmpV_Null                      = 1,		//Null
        ctmpV_Initiate                  = 2,		//Start
        ctmpV_Alerting                  = 3,		//Ringing
        ctmpV_Connected                 = 4,		//Connected
        ctmpV_Hold                      = 5,		//Hold
        ctmpV_Queued                    = 6,		//Queue
        ctmpV_Fail                      = 7,		//Faill
        ctmpV_Participating             = 8,		//바지인
        ctmpV_ByMonitorHold             = 9		   //Monitor Hold
    }

    public enum ctmpMaintenanceFilter_Def : int
    {
        ctmpF_BackInService = 1,    /* 면수 */
		ctmpF_OutOfService = 2    /* 차단 */
    }

    public enum ctmpParticipationType_Def : int
    {
        ctmpV_Slient = 0,    /* Silent Monitor*/
		ctmpV_Active = 1    /* Participate in Call*/
    }
}
