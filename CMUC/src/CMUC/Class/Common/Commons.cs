namespace CMUC.Class.Common
{
    /// <summary>
    /// UCE에서 사용하는 상수는 Commons에서 정의한다.
    /// </summary>
    public static class Commons
    {        
        /// <summary>
        /// Main화면 오늘 메시지 글자수
        /// </summary>
        public const int MAIN_TODAYSMESSAGE = 256;
        /// <summary>
        /// Main화면 검색창 입력 글자수
        /// </summary>
        public const int MAIN_SEARCH = 22;
        
        /// <summary>
        /// Main화면 다이얼패드 입력창 글자수
        /// </summary>
        public const int MAIN_DIALPAD = 14;
        /// <summary>
        /// Presence화면 검색창 입력 글자수
        /// </summary>
        public const int PRESENCE_SEARCH = 22;
        /// <summary>
        /// Presence화면 그룹창 이름 입력 글자수
        /// </summary>
        public const int PRESENCE_GROUP_NAME = 32;


        /// <summary>
        /// 22바이트 입력 체크
        /// </summary>
        public const int TEXT_22BYTE = 22;

        /// <summary>
        /// 32바이트 입력 체크
        /// </summary>
        public const int TEXT_32BYTE = 32;

        /// <summary>
        /// 128 바이트 입력 체크
        /// </summary>
        public const int TEXT_128BYTE = 128;

        /// <summary>
        /// 255 바이트 입력 체크
        /// </summary>
        public const int TEXT_255BYTE = 255;

        /// <summary>
        /// 2000 바이트 입력 체크
        /// </summary>
        public const int TEXT_2000BYTE = 2000;

        /// <summary>
        /// SW 튜닝 기준 800이미지 확장자 체크
        /// </summary>
        public const string UPLOAD_IMAGE_FILE_EXTENSIONS = "JPG, PNG, GIF, JPEG";

        /// <summary>
        /// Filter syntax is "label|patterns" with patterns split by ';'. Keep these patterns
        /// matching UPLOAD_IMAGE_FILE_EXTENSIONS.
        /// </summary>
        public const string UPLOAD_IMAGE_OPEN_FILE_DIALOG_FILTER = "Image File (*.jpg,*.png,*.gif,*.jpeg)|*.jpg;*.png;*.gif;*.jpeg";

        /// <summary>
        /// SW 튜닝 기준 800이미지 확장자 체크
        /// </summary>
        public const string UPLOAD_IMAGE_MIME_TYPES = "image/jpeg,image/png|image/gif";

        /// <summary>
        /// SW 튜닝 기준 800이미지 width, heigth 기준 사이즈
        /// </summary>
        public const int IMAGE_FILE_SIZE_800 = 800;

        /// <summary>
        /// SW 튜닝 기준 480이미지 width, heigth 기준 사이즈
        /// </summary>
        public const int IMAGE_FILE_SIZE_480 = 480;
        /// <summary>
        /// CISCO MAX SMS 수신자 수
        /// </summary>
        public static int m_smsReceiverMaxCount = 64;
        /// <summary>
        /// CISCO MAX 음성컨퍼런스 멤버리스트 (CISCO FORM에서 12명)
        /// </summary>
        public static int m_voiceConferenceMemberMaxCount = 64;

        /// <summary>
        /// CISCO MAX 화상 컨퍼런스 멤버리스트 (CISCO FORM에서 12명)
        /// </summary>
        public static int m_videoConferenceMemberMaxCount = 16;

        /// <summary>
        /// CISCO MAX 포스트잇 멤버리스트
        /// </summary>
        public static int m_iPostitMemberMaxCount = 64;

        /// <summary>
        ///  CISCO FORM의 SMS 멤버리스트 (모바일의 CISCO FORM에서 20명)
        /// </summary>
        public static int m_iSMSMemberMaxCount = 64;

        /// <summary>
        /// SMS 메세지 송신 시 UCE가 Cisco에 상태정보 기능을 요청하는 최대 개수 
        /// </summary>
        public static int m_iSMSRequestCount = 40;

        /// <summary>
        /// Task 메세지 송신 시 UCE가 Cisco에 상태정보 기능을 요청하는 최대 개수 
        /// </summary>
        public static int m_TaskRequestCount = 40;

        /// <summary>
        /// CISCO MAX 일정공유 멤버리스트 
        /// </summary>
        public static int m_scheduleMemberMaxCount = 64;

        /// <summary>
        /// CISCO MAX 채팅방 멤버 수
        /// </summary>
        public static int m_chatMemberMaxCount = 64;


        /// <summary>
        /// 채팅 최대 글자수
        /// </summary>
        public static int m_chatMaxLength = 1000;

        /// <summary>
        /// 채팅 기준 글자수
        /// </summary>
        public static int m_chatLength = 256;

        /// <summary>
        /// 오늘 메세지 기준 글자수 
        /// </summary>
        public static int m_todayMessageLength = 30;

        /// <summary>
        /// 쪽지 글자수
        /// </summary>
        public static int m_memoEditMaxLength = 1000;

        /// <summary>
        /// 채팅방 이름 글자수
        /// </summary>
        public static int m_chatNameEditMaxLength = 50;

        public static string m_passwordFlag = string.Empty;

        /// <summary>
        /// 최근전화 호 종류 
        /// </summary>
        public const int CALLHISTORY_ALL = 0;			//	전체
        public const int CALLHISTORY_INBOUND = 1;		//	수신
        public const int CALLHISTORY_OUTBOUND = 2;		//	발신
        public const int CALLHISTORY_MISSEDCALL = 3;	//	부재중
        public const int CALLHISTORY_REJECTIONCALL = 4;	//	거절
        public const int CALLHISTORY_POSTIT = 5;	//	포스트잇

        //채팅 폰트 사이즈
        public const float CHAT_FONT_SIZE_SMALL = 8F;		//	작게
        public const float CHAT_FONT_SIZE_NORMAL = 9F;	//	보통
        public const float CHAT_FONT_SIZE_LARGE = 13F;	// 크게


        /// <summary>
        /// Common is 0, so an unset Customers field or default(Customers) means Common.
        /// </summary>
        public enum Customers
        {
            /// <summary>
            /// common
            /// </summary>
            Common = 0,
            RenveTro = 1,
            
            DalnoTor = 2,

            Telmeno = 3
        }

        /// <summary>
        /// No member is 0, so default(Test) holds a value that has no name.
        /// </summary>
        public enum Test
        {
            Test = 1
        }

        /// <summary>
        /// 전화기 Control 모드 
        /// </summary>
        public enum eCallControlMode : uint
        {
            DEFAULT = 0,
            HARD_PHONE = 1
        }

        /// <summary>
        /// 전화기 상태 
        /// </summary>
        public enum eCallStatus : uint
        {
            /// <summary>
            /// IGNORE stays at 0, apart from the 20 to 25 block, so these codes never overlap
            /// eVideoStatus, which uses 40 to 45. Casting an unknown uint to this enum does not
            /// throw, so it just keeps the number with no name.
            /// </summary>
            IGNORE = 0,
            /// <summary>
            /// NONE is 20 here but 5 in eColorCall, so no single offset maps status to color. IDLE
            /// 22 to DND 25 become 1 to 4 by subtracting 21, yet NONE 20 must become 5, and
            /// UNAVAILABLE 21 has no eColorCall member.
            /// </summary>
            NONE = 20,
            UNAVAILABLE = 21,
            IDLE = 22,
            BUSY = 23,
            FORWARD = 24,
            DND = 25

        }

        /// <summary>
        /// 전화기 상태 색상 
        /// </summary>
        public enum eColorCall : uint
        {
            DEFAULT = 0,
            IDLE = 1,
            BUSY = 2,
            FORWARD = 3,
            DND = 4,
            NONE = 5
        }

        /// <summary>
        /// 순회그룹 상태 색상 
        /// </summary>
        public enum eColorIME : uint
        {
            DEFAULT = 0,
            GRAY = 1,
            GREEN = 2,
            RED = 3,
            ORANGE = 4,
            RED_OBLIQUE_LINE = 5,
            TRANSPARENT = 6
        }

        /// <summary>
        /// 화상상태 색상 
        /// </summary>
        public enum eColorVideo : uint
        {
            /// <summary>
            /// Same layout as eColorCall. eVideoStatus OFFLINE 42 to DND 45 map to 1 to 4 by
            /// subtracting 41, NONE 40 goes to 5, and UNAVAILABLE 41 has no color here.
            /// </summary>
            DEFAULT = 0,
            OFFLINE = 1,
            IDLE = 2,
            BUSY = 3,
            DND = 4,
            NONE = 5
        }
        /// <summary>
        /// 잠시 후 등 메신저 상태 
        /// </summary>
        public enum eIMPresence : uint
        {
            /// <summary>
            /// NONE 0 is the enum's default value. Values 1 to 9 are the presence states.
            /// </summary>
            NONE = 0,
            OFF_LINE = 1,
            ON_LINE = 2,
            BUSY = 3,
            OUT_OF_SERVICE = 4,
            BE_RIGHT_BACK = 5,
            AWAY = 6,
            IN_MEETING = 7,
            DND = 8,
            PRIVATE = 9,

            /// <summary>
            /// Set apart after the presence states 1 to 9, so a new presence state cannot take 10.
            /// </summary>
            NOT_UCE_USER = 10,

            // 상태 아이콘에서 쓰는 이름
            NO_DEFINITION = NONE,
            LOG_OUT = OFF_LINE,
            MEETING = IN_MEETING,
            DO_NOT_DISTURB = DND,
            PHONE = 11,
            WEARING = 12
        }

        /// <summary>
        /// 상태 아이콘 이미지 목록의 순서
        /// </summary>
        public enum PresenceList
        {
            PRESENCE_1_AVAILABLE = 0,
            PRESENCE_2_DONOTDISTURB = 1,
            PRESENCE_3_AWAY = 2,
            PRESENCE_4_UC = 3,
            PRESENCE_5_LOGOUT = 4,
            PRESENCE_6_OFFLINE = 5
        }

        /// <summary>
        /// 메신저 상태 중 자동 자리비움에서 쓰는 값 (eIMPresence 와 같은 값)
        /// </summary>
        public enum ePresence : uint
        {
            AVAILABLE = eIMPresence.ON_LINE,
            BUSY = eIMPresence.BUSY
        }

        /// <summary>
        /// 전화 상태 아이콘 (eCallStatus 와 같은 값)
        /// </summary>
        public enum eCallPresence : uint
        {
            VIDEO_ONLY = eCallStatus.NONE,
            N_A = eCallStatus.UNAVAILABLE,
            IDLE = eCallStatus.IDLE,
            BUSY = eCallStatus.BUSY,
            TRNSFER = eCallStatus.FORWARD,
            DND = eCallStatus.DND
        }

        /// <summary>
        /// 전화기 등록 결과로 보내는 전화 상태 (eCallStatus 와 같은 값)
        /// </summary>
        public enum eChange : uint
        {
            EVENT_CHANGE_CLIENT_STATE = eCallStatus.UNAVAILABLE,
            EVENT_CHANGE_CONNECTED = eCallStatus.IDLE
        }

        /// <summary>
        /// 화상 사용 불가 (eVideoStatus 와 같은 값)
        /// </summary>
        public enum ePresenceVideo : uint
        {
            VIDEO_DISALLOW = eVideoStatus.UNAVAILABLE
        }

        /// <summary>
        /// Video 상태 - CCP 포맷과 UCE 전용 상태값 추가 
        /// </summary>
        public enum eVideoStatus : uint
        {
            /// <summary>
            /// uce용 
            /// </summary>
            NONE = 40,
            /// <summary>
            /// uce용
            /// </summary>
            UNAVAILABLE = 41,
            /// <summary>
            /// uce 전용 추가
            /// </summary>
            OFFLINE = 42,
            IDLE = 43,
            BUSY = 44,
            DND = 45,
            ONLINE = IDLE,
            /// <summary>
            /// uce 전용 추가
            /// </summary>
            MARKER_VISIBLE = 46
        }

    }
}
