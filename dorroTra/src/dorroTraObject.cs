/*
 * Wraps one client session with a unified-communications server: it configures a Connection, opens
 * and closes it, passes request calls through to it, and turns each message the Connection
 * delivers into a typed event. Incoming data goes from Connection.Evented to OnEvented, which
 * picks a response class by the header's Context attribute, lets that object parse the message,
 * and raises the matching public event. Outgoing messages either go through Connection.SendRequest
 * or are built in SendMsg by serializing a request object, a header and an envelope separately and
 * splicing the strings together. dorroTraSetObject must run first, because m_Connect stays null
 * until it does.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using ProtocolTest;
using System.Xml.Serialization;
using System.IO;

namespace dorroTra
{
    /// <summary>
    /// UC Event Handler class
    /// </summary>
    public class dorroTraObject
    {
        #region Response
        // Event Lists
        public event UCEventHandler ReceiveLogin = null;                            // 로그인 응답
        public event UCEventHandler ReceiveServerInfo = null;                       // 로그인 후 서버정보 응답
        public event UCEventHandler ReceiveOraganizer = null;                       // 조직도 정보 응답
        public event UCEventHandler ReceiveUser = null;                             // 사용자 목록 응답
        public event UCEventHandler ReceiveUserInfo = null;                         // 사용자 정보 응답
        public event UCEventHandler ReceiveUserOption = null;                       // 사용자 옵션 응답
        /// <summary>
        /// OnEvented raises this for a ucUserRelationInfos message whose root element is named
        /// EventMessage; every other form of that message goes to ReceiveUserRelationInfos instead.
        /// </summary>
        public event UCEventHandler ReceiveUserRelationInfosEvent = null;           // 이벤트 : 사용자 연결정보 (서버의 사용자연결정보 수신 Event)
        public event UCEventHandler ReceiveUserRelationInfos = null;                // 사용자 연결정보 응답
        public event UCEventHandler ReceiveUserRelation = null;                     // 요청 : 사용자 연결정보 (Client -> Sever)
        /// <summary>
        /// Raised for a ucUserRelation message whose root element is EventMessage; other
        /// ucUserRelation messages raise ReceiveUserRelation, and both carry the same parsed object
        /// type.
        /// </summary>
        public event UCEventHandler ReceiveUserRelationEvent = null;                // 이벤트 : 사용자 연결정보 (서버의 사용자연결정보 수신 Event)
        public event UCEventHandler ReceiveUserRelations = null;                    // 다중 사용자 연결정보 수신
        public event UCEventHandler ReceivePresenceNotify = null;                   // 프레젠스 정보 수신
        public event UCEventHandler ReceiveTask = null;                             // Task Event
        public event UCEventHandler ReceiveConference = null;                       // Conference Event
        public event UCEventHandler ReceiveChatGroupInfo = null;                    // 채팅방 목록 수신
        public event UCEventHandler ReceiveChatRoomTitleChange = null;              // 채팅방 제목 변경 Event
        public event UCEventHandler ReceiveChatMemberCount = null;                  // 채팅방 접속 인원수 Event
        public event UCEventHandler ReceiveChatMemberIn = null;                     // 채팅방 입장 Event
        public event UCEventHandler ReceiveChatMemberOut = null;                    // 채팅방 퇴장 Event
        public event UCEventHandler ReceiveChatMemberOutMulti = null;               // 채팅방 다중 퇴장
        public event UCEventHandler ReceiveChatMessage = null;                      // 채팅 메시지 수신 Event
        public event UCEventHandler ReceiveChatMsgExt = null;                       // 채팅 ID 수신 Event
        public event UCEventHandler ReceiveChatReadNoti = null;                     // 채팅 안읽은 수 수신 Event
        public event UCEventHandler ReceiveChatSavedMessage = null;                 // 채팅 저장 메시지 Event
        public event UCEventHandler ReceiveChatSendFile = null;                     // 채팅 파일 전송 이벤트
        public event UCEventHandler ReceiveAddressBooks = null;                     // 주소록 수신
        /// <summary>
        /// Both this event and ReceiveFile carry a ReceiveFileInfo object; only the Context value
        /// (ucImage or ucFile) decides which one fires.
        /// </summary>
        public event UCEventHandler ReceiveImage = null;                            // 이미지 Response
        public event UCEventHandler ReceiveFile = null;                             // 파일 Response
        /// <summary>
        /// Carries a ReceiveIsms object, the same response class used for ucISMS, but is raised
        /// only for the ucNotice context.
        /// </summary>
        public event UCEventHandler ReceiveNotice = null;                           // 쪽지 수신
        public event UCEventHandler ReceiveWebNotice = null;                        // 양방향 쪽지
        public event UCEventHandler ReceiveNoticeSync = null;                       // 웹또는 모바일에서 확인할 경우에 Sync를 맞추기 위해 수신
        public event UCEventHandler ReceiveSchedule = null;                         // 일정 관리

        public event UCEventHandler ReceiveIsms = null;                             // SMS 전송결과 수신
        public event UCEventHandler ReceiveIsmsCount = null;                        // SMS 수신카운드 요청 결과 수신
        public event UCEventHandler ReceiveIsmsIsRead = null;                       // SMS 읽기 요청 결과 수신
        public event UCEventHandler ReceiveIsmsExt = null;

        public event UCEventHandler ReceiveUserInfoChange = null;                   // 사용자정보 수정 수신 Event
        public event UCEventHandler ReceiveChatGroupNoti = null;                    // 대화방 만들기 완료 Event

        public event UCEventHandler ReceiveOrganizerPresences = null;               // 공용전화번호보기들을 API를 통해 체크했는지에 대한 리스폰스
        public event UCEventHandler ReceiveOrganizerNotifiers = null;               // 조직도변경점이 생겼을때 변경된 조직도와 user path를 일괄로 보냄

        public event UCEventHandler ReceiveTaskIsHidden = null;                     // Taskd숨김처리 함(숨김처리된 UUID 내려옴)
        public event UCEventHandler ReceiveTaskIsReaded = null;                     // Task읽음 처리 함(. 경우에 따라서 Count 함께 내려옴)
        public event UCEventHandler ReceiveTaskCount = null;                        // Task명수 내려옴(. 경우에 따라서 Count 함께 내려옴)

        public event UCEventHandler ReceiveChangeSip = null;                        // 위치변경에 대한 응답 Event
        
        #endregion
        
        /// <summary>
        /// Used for the connect trace in ServerConnect and for dumping each fully built outgoing
        /// message in SendMsg.
        /// </summary>
        private log4net.ILog LOG = log4net.LogManager.GetLogger(typeof(dorroTraObject));

        /// <summary>
        /// Null until dorroTraSetObject runs, so members that touch it throw NullReferenceException
        /// before then; CloseServer and SendRequestSomeData catch that, ServerConnect and
        /// GetInvokeId do not.
        /// </summary>
        public Connection m_Connect = null;

        private string m_ucAppVersion = null;
        /// <summary>
        /// UC Component Version
        /// </summary>
        public string UCAppVersion
        {
            // The private setter means only this class assigns the value, which in the shown code
            // happens only in the constructor.
            get { return m_ucAppVersion; }
            private set { m_ucAppVersion = value; }
        }

        private string m_ucAppDate = null;
        /// <summary>
        /// UC Component BuildDate
        /// </summary>
        public string UCAppDate
        {
            // Stored here and exposed, but not passed to the Connection, unlike the version.
            get { return m_ucAppDate; }
            private set { m_ucAppDate = value; }
        }

        /// <summary>
        /// Constructor dorroTraObject Class
        /// </summary>
        public dorroTraObject(string ucAppVersion, string ucAppDate)
        {
            // The version is also copied into each Connection that dorroTraSetObject creates. The
            // date is only stored here.
            this.UCAppVersion = ucAppVersion;
            this.UCAppDate = ucAppDate;
        }

        /// <summary>
        /// Set UC Information
        /// </summary>
        public void dorroTraSetObject(string jid, string pwd, string serverIp, string serverPort, string argIMPresence, string argVideoStatus, string localInfo = "1")
        {
            // Each call builds a fresh Connection and replaces the field, so settings from an
            // earlier call do not carry over.
            this.m_Connect = new Connection();
            this.m_Connect.Version = this.UCAppVersion;
            // The jid argument goes into Server and serverIp into ConnectServer; ServerConnect
            // logs Server as the user id for that reason.
            this.m_Connect.Server = jid;
            this.m_Connect.Password = pwd;
            this.m_Connect.ConnectServer = serverIp;
            // Attaching OnEvented here is the only link between incoming data and the public
            // events, so a Connection built any other way would raise none of them.
            this.m_Connect.Evented += new DataEventHandler(this.OnEvented);
            // Convert.ToInt32 throws FormatException for a non-numeric port such as "52x" after
            // m_Connect has already been replaced and the handler attached, leaving the remaining
            // presence and local settings unset.
            this.m_Connect.Port = Convert.ToInt32(serverPort);

            // localInfo defaults to "1" when the caller omits it.
            this.m_Connect.ServerIpLocal = localInfo;
            this.m_Connect.IMPresence = argIMPresence;
            this.m_Connect.VideoPresence = argVideoStatus;
        }

        /// <summary>
        /// UC CM Server Connect
        /// </summary>
        public bool ServerConnect()
        {
            bool result = false;
            // The result is passed through directly from ConnectXmppServer; the debug line below
            // is written whether the connect succeeded or not.
            result = this.m_Connect.ConnectXmppServer();
            
            LOG.Debug("[UCE ServerConnect] :: UserID=" + m_Connect.Server 
                + " ServerIP=" + m_Connect.ConnectServer 
                + " ServerPort " + m_Connect.Port);

            return result;
        }

        /// <summary>
        /// Close UC CM Server
        /// </summary>
        public bool CloseServer()
        {
            bool result = true;
            // Any exception from closing is swallowed, so this method returns true in every case,
            // including when m_Connect is still null.
            try { this.m_Connect.CloseXmppServer(); }
            catch { }
            return result;
        }

        /// <summary>
        /// Send Request 
        /// </summary>
        /// <param name="enReq"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public Int64 SendRequestSomeData(RequestContextEnum enReq, params string[] param)
        {
            // The value from SendRequest is returned as is; any exception, including a null
            // m_Connect, turns into -1, which is the only failure signal a caller gets.
            try { return this.m_Connect.SendRequest(enReq, param); }
            catch { return -1; }
        }
        /// <summary>
        /// Send Request 
        /// </summary>
        /// <param name="enReq"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public Int64 SendRequestSomeData(RequestContextEnum enReq, string[] param, string[] param2, string param3, string param4)
        {
            // Same -1 convention as the params overload, for requests that take two string arrays
            // and two single strings.
            try { return this.m_Connect.SendRequest(enReq, param, param2, param3, param4); }
            catch { return -1; }
        }

        /// <summary>
        /// Get InvokeId 
        /// </summary>
        /// <returns></returns>
        public Int64 GetInvokeId()
        {
            // Reads the Connection's current InvokeID without changing it; SendMsg copies this
            // value into the InvokeId header of each message it builds.
            return m_Connect.InvokeID;
        }

        /// <summary>
        /// UC Event Handler Evneted
        /// </summary>
        protected void OnEvented(DataEventArgs e)
        {
            // The Context attribute of the header element selects the case, and matching is exact
            // and case-sensitive. In each case a fresh response object parses e.data through
            // SetData, and the event fires only when SetData returns true and at least one handler
            // is attached. Context values with no case, and failed parses, are dropped without
            // notice.
            switch (((protocol.CUCTypeElement)e.data.GetHeaderType()).GetAttributeData("Context"))
            {
                case "ucLogin":
                    ReceiveLogin rLogin = new ReceiveLogin();
                    if (rLogin.SetData(e.data)) if (ReceiveLogin != null) ReceiveLogin(this, new UCEventArgs(rLogin));
                    break;

                case "ucServerInfo":
                    ReceiveServerInfo rServerInfo = new ReceiveServerInfo();
                    if (rServerInfo.SetData(e.data)) if (ReceiveServerInfo != null) ReceiveServerInfo(this, new UCEventArgs(rServerInfo));
                    break;

                // The plural context ucUsers is delivered on the singular-named ReceiveUser event.
                case "ucUsers":
                    ReceiveUsers rUsers = new ReceiveUsers();
                    if (rUsers.SetData(e.data)) if (ReceiveUser != null) ReceiveUser(this, new UCEventArgs(rUsers));
                    break;

                case "ucUserInfo":
                    ReceiveUserInfo rUserInfo = new ReceiveUserInfo();
                    if (rUserInfo.SetData(e.data)) if (ReceiveUserInfo != null) ReceiveUserInfo(this, new UCEventArgs(rUserInfo));
                    break;

                case "ucUserInfoChange":
                    ReceiveUserInfoChange rUserInfoChange = new ReceiveUserInfoChange();
                    if (rUserInfoChange.SetData(e.data)) if (ReceiveUserInfoChange != null) ReceiveUserInfoChange(this, new UCEventArgs(rUserInfoChange));
                    break;

                case "ucUserOption":
                    ReceiveUserOption rUserOption = new ReceiveUserOption();
                    if (rUserOption.SetData(e.data)) if (ReceiveUserOption != null) ReceiveUserOption(this, new UCEventArgs(rUserOption));
                    break;
                case "ucAddressBooks":
                    ReceiveAddressBooks rAddressBooks = new ReceiveAddressBooks();
                    if (rAddressBooks.SetData(e.data)) if (ReceiveAddressBooks != null) ReceiveAddressBooks(this, new UCEventArgs(rAddressBooks));
                    break;
                case "ucImage":
                    ReceiveFileInfo rImage = new ReceiveFileInfo();
                    if (rImage.SetData(e.data)) if (ReceiveImage != null) ReceiveImage(this, new UCEventArgs(rImage));
                    break;

                case "ucFile":
                    ReceiveFileInfo rFile = new ReceiveFileInfo();
                    if (rFile.SetData(e.data)) if (ReceiveFile != null) ReceiveFile(this, new UCEventArgs(rFile));
                    break;

                // Recognised but deliberately ignored, so it raises nothing.
                case "ucChangeInformation":
                    break;

                case "ucUserRelation":
                    ReceiveUserRelation rUserRelation = new ReceiveUserRelation();
                    if (rUserRelation.SetData(e.data))
                    {
                        // The root element name, not the Context, tells a pushed server event
                        // (EventMessage) from a reply; the same rUserRelation object then goes to
                        // exactly one of the two events.
                        if (((protocol.CUCTypeElement)e.data).Name == "EventMessage") // Event
                        {
                            if (ReceiveUserRelationEvent != null) ReceiveUserRelationEvent(this, new UCEventArgs(rUserRelation));
                        }
                        else if (ReceiveUserRelation != null) ReceiveUserRelation(this, new UCEventArgs(rUserRelation));
                    }
                    break;

                case "ucUserRelations":
                    ReceiveUserRelations rUserRelations = new ReceiveUserRelations();
                    if (rUserRelations.SetData(e.data)) if (ReceiveUserRelations != null) ReceiveUserRelations(this, new UCEventArgs(rUserRelations));
                    break;

                case "ucUserRelationInfos":
                    ReceiveUserRelationInfos rUserRelationInfos = new ReceiveUserRelationInfos();
                    if (rUserRelationInfos.SetData(e.data))
                    {
                        // Same split as ucUserRelation: EventMessage goes to the Event variant,
                        // any other root name to the plain reply event.
                        if (((protocol.CUCTypeElement)e.data).Name == "EventMessage") // Event
                        {
                            if (ReceiveUserRelationInfosEvent != null) ReceiveUserRelationInfosEvent(this, new UCEventArgs(rUserRelationInfos));
                        }
                        else if (ReceiveUserRelationInfos != null) ReceiveUserRelationInfos(this, new UCEventArgs(rUserRelationInfos));
                    }
                    break;

                // Recognised but not handled, so no event fires for this context.
                case "ucOrganizerInfo":
                    // Not Support
                    break;

                case "ucPresenceNotify":
                    ReceivePresenceNotify rPresenceNotify = new ReceivePresenceNotify();
                    if (rPresenceNotify.SetData(e.data)) if (ReceivePresenceNotify != null) ReceivePresenceNotify(this, new UCEventArgs(rPresenceNotify));
                    break;

                // Raised on the event declared with the spelling ReceiveOraganizer; handlers must
                // subscribe under that exact name.
                case "ucOrganizers":
                    ReceiveOrganizer rOrganizer = new ReceiveOrganizer();
                    if (rOrganizer.SetData(e.data)) if (ReceiveOraganizer != null) ReceiveOraganizer(this, new UCEventArgs(rOrganizer));
                    break;

                case "ucTask":
                    ReceiveTask rTask = new ReceiveTask();
                    if (rTask.SetData(e.data)) if (ReceiveTask != null) ReceiveTask(this, new UCEventArgs(rTask));
                    break;

                case "ucConference":
                    ReceiveConference rConf = new ReceiveConference();
                    if (rConf.SetData(e.data)) if (ReceiveConference != null) ReceiveConference(this, new UCEventArgs(rConf));
                    break;

                case "ucChatMessage":
                    ReceiveChatMessage rChatMessage = new ReceiveChatMessage();
                    if (rChatMessage.SetData(e.data)) if (ReceiveChatMessage != null) ReceiveChatMessage(this, new UCEventArgs(rChatMessage));
                    break;

                case "ucChatMsgExt":
                    ReceiveChatMsgExt rChatMsgExt = new ReceiveChatMsgExt();
                    if (rChatMsgExt.SetData(e.data)) if (ReceiveChatMsgExt != null) ReceiveChatMsgExt(this, new UCEventArgs(rChatMsgExt));
                    break;

                case "ucChatSavedMessage":
                    ReceiveChatSavedMessage rSaveMessage = new ReceiveChatSavedMessage();
                    if (rSaveMessage.SetData(e.data)) if (ReceiveChatSavedMessage != null) ReceiveChatSavedMessage(this, new UCEventArgs(rSaveMessage));
                    break;
                case "ucChatReadNoti":
                    ReceiveChatReadNoti rChatReadNoti = new ReceiveChatReadNoti();
                    if (rChatReadNoti.SetData(e.data)) if (ReceiveChatReadNoti != null) ReceiveChatReadNoti(this, new UCEventArgs(rChatReadNoti));
                    break;

                case "ucChatMemberOut":
                    ReceiveChatMemberOut rChatMemberOut = new ReceiveChatMemberOut();
                    if (rChatMemberOut.SetData(e.data)) if (ReceiveChatMemberOut != null) ReceiveChatMemberOut(this, new UCEventArgs(rChatMemberOut));
                    break;

                case "ucChatMemberOutMulti":
                    ReceiveChatMemberOutMulti rChatMemberOutMulti = new ReceiveChatMemberOutMulti();
                    if (rChatMemberOutMulti.SetData(e.data)) if (ReceiveChatMemberOutMulti != null) ReceiveChatMemberOutMulti(this, new UCEventArgs(rChatMemberOutMulti));
                    break;

                case "ucChatMemberIn":
                    ReceiveChatMemberIn rChatMemberIn = new ReceiveChatMemberIn();
                    if (rChatMemberIn.SetData(e.data)) if (ReceiveChatMemberIn != null) ReceiveChatMemberIn(this, new UCEventArgs(rChatMemberIn));
                    break;

                case "ucChatSendFile":
                    ReceiveChatSendFile rChatSendFile = new ReceiveChatSendFile();
                    if (rChatSendFile.SetData(e.data)) if (ReceiveChatSendFile != null) ReceiveChatSendFile(this, new UCEventArgs(rChatSendFile));
                    break;

                case "ucChatMemberCount":
                    ReceiveChatMemberCount rChatMemberCount = new ReceiveChatMemberCount();
                    if (rChatMemberCount.SetData(e.data)) if (ReceiveChatMemberCount != null) ReceiveChatMemberCount(this, new UCEventArgs(rChatMemberCount));
                    break;

                case "ucChatGroupInfo":
                    ReceiveChatGroupInfo rChatGroupInfo = new ReceiveChatGroupInfo();
                    if (rChatGroupInfo.SetData(e.data)) if (ReceiveChatGroupInfo != null) ReceiveChatGroupInfo(this, new UCEventArgs(rChatGroupInfo));
                    break;
                case "ucChatRoomTitleChange":
                    ReceiveChatRoomTitleChange rChatRoomTitleChange = new ReceiveChatRoomTitleChange();
                    if (rChatRoomTitleChange.SetData(e.data)) if (ReceiveChatRoomTitleChange != null) ReceiveChatRoomTitleChange(this, new UCEventArgs(rChatRoomTitleChange));
                    break;

                case "ucSchedule":
                    ReceiveSchedule rSchedule = new ReceiveSchedule();
                    if (rSchedule.SetData(e.data)) if (ReceiveSchedule != null) ReceiveSchedule(this, new UCEventArgs(rSchedule));
                    break;

                case "ucISMS":
                    ReceiveIsms rGetIsmsResult = new ReceiveIsms();
                    if (rGetIsmsResult.SetData(e.data)) if (ReceiveIsms != null) ReceiveIsms(this, new UCEventArgs(rGetIsmsResult));
                    break;

                case "ucISMSCount":
                    ReceiveiSmsCount rGetIsmsCountResult = new ReceiveiSmsCount();
                    if (rGetIsmsCountResult.SetData(e.data)) if (ReceiveIsmsCount != null) ReceiveIsmsCount(this, new UCEventArgs(rGetIsmsCountResult));
                    break;

                case "ucISMSIsRead":
                    ReceiveiSmsIsRead rIsmsIsRead = new ReceiveiSmsIsRead();
                    if (rIsmsIsRead.SetData(e.data)) if (ReceiveIsmsIsRead != null) ReceiveIsmsIsRead(this, new UCEventArgs(rIsmsIsRead));
                    break;

                // Parsed with the same ReceiveIsms class as ucISMS, but routed to ReceiveNotice so
                // subscribers can tell the two apart.
                case "ucNotice":
                    ReceiveIsms rGetNoticeResult = new ReceiveIsms();
                    if (rGetNoticeResult.SetData(e.data)) if (ReceiveNotice != null) ReceiveNotice(this, new UCEventArgs(rGetNoticeResult));
                    break;

                case "ucWebNotice":
                    ReceiveWebNotice rGetWebNoticeResult = new ReceiveWebNotice();
                    if (rGetWebNoticeResult.SetData(e.data)) if (ReceiveWebNotice != null) ReceiveWebNotice(this, new UCEventArgs(rGetWebNoticeResult));
                    break;

                case "ucNoticeSYNC":
                    ReceiveNoticeSync rGetNoticeSyncResult = new ReceiveNoticeSync();
                    if (rGetNoticeSyncResult.SetData(e.data)) if (ReceiveNoticeSync != null) ReceiveNoticeSync(this, new UCEventArgs(rGetNoticeSyncResult));
                    break;
                case "ucChatGroupNoti":
                    // These response types are named through ResponseClass, while the earlier
                    // cases use unqualified names.
                    ResponseClass.ReceiveChatGroupNoti rucChatGroupNoti = new ResponseClass.ReceiveChatGroupNoti();
                    if (rucChatGroupNoti.SetData(e.data)) if (ReceiveChatGroupNoti != null) ReceiveChatGroupNoti(this, new UCEventArgs(rucChatGroupNoti));
                    break;
                case "ucOrganizerPresences":
                    ResponseClass.ReceiveOrganizerPresences rucOrganizerPresences = new ResponseClass.ReceiveOrganizerPresences();
                    if (rucOrganizerPresences.SetData(e.data)) if (ReceiveOrganizerPresences != null) ReceiveOrganizerPresences(this, new UCEventArgs(rucOrganizerPresences));
                    break;

                case "ucOrganizerNotifiers":
                    ResponseClass.ReceiveOrganizerNotifiers rucOrganizerNotifiers = new ResponseClass.ReceiveOrganizerNotifiers();
                    if (rucOrganizerNotifiers.SetData(e.data)) if (ReceiveOrganizerNotifiers != null) ReceiveOrganizerNotifiers(this, new UCEventArgs(rucOrganizerNotifiers));
                    break;

                case "ucTaskIsHidden":
                    ResponseClass.ReceiveTaskIsHidden rucTaskIsHidden = new ResponseClass.ReceiveTaskIsHidden();
                    if (rucTaskIsHidden.SetData(e.data)) if (ReceiveTaskIsHidden != null) ReceiveTaskIsHidden(this, new UCEventArgs(rucTaskIsHidden));
                    break;

                case "ucTaskIsRead":
                    ResponseClass.ReceiveTaskIsReaded rucTaskIsRead = new ResponseClass.ReceiveTaskIsReaded();
                    if (rucTaskIsRead.SetData(e.data)) if (ReceiveTaskIsReaded != null) ReceiveTaskIsReaded(this, new UCEventArgs(rucTaskIsRead));
                    break;

                // Raised with a ReceiveTaskCount object parsed from the ucTaskCount context.
                case "ucTaskCount":
                    ReceiveTaskCount rucTaskCount = new ReceiveTaskCount();
                    if (rucTaskCount.SetData(e.data)) if (ReceiveTaskCount != null) ReceiveTaskCount(this, new UCEventArgs(rucTaskCount));
                    break;

                // Unlike the other contexts this one is lower case without the uc prefix, and the
                // switch compares strings exactly, so the incoming Context must be spelled
                // changesip.
                case "changesip":
                    ReceiveChangeSip rucChangeSip = new ReceiveChangeSip();
                    if (rucChangeSip.SetData(e.data)) if (ReceiveChangeSip != null) ReceiveChangeSip(this, new UCEventArgs(rucChangeSip));
                    break;
            }
        }

        /// <summary>
        /// Serializes obj with XmlSerializer into a string, with no XML declaration and optional
        /// indentation. On success it sets data and returns true; on any exception it returns false
        /// and data keeps whatever value the caller passed in. SendMsg relies on this to produce
        /// separate pieces that it later joins by text replacement.
        /// </summary>
        public bool XMLSerializerToString(object obj, ref string data, bool indent, bool hasnamespace)
        {
            StringBuilder strbuilder = new StringBuilder();
            XmlWriterSettings wset = new XmlWriterSettings();
            wset.Indent = indent;
            wset.OmitXmlDeclaration = true;
            wset.Encoding = Encoding.UTF8;

            XmlSerializer parser = null;
            XmlWriter writer = null;
            try
            {
                // The serializer is built for the runtime type of obj, so a null obj throws here
                // and the method returns false.
                parser = new XmlSerializer(obj.GetType());
                writer = XmlWriter.Create(strbuilder, wset);
                // When hasnamespace is false, an empty prefix-to-namespace pair stops
                // XmlSerializer from adding its default xsi and xsd namespace declarations to the
                // root element; SendMsg uses this for the payload and the envelope.
                if (!hasnamespace)
                {
                    XmlSerializerNamespaces nws = new XmlSerializerNamespaces();
                    nws.Add("", "");
                    parser.Serialize(writer, obj, nws);
                }
                else
                {
                    parser.Serialize(writer, obj);
                }
                // data is assigned only after serialization finishes without throwing, which keeps
                // the caller's value intact on failure.
                data = strbuilder.ToString();
                writer.Flush();
                writer.Close();
            }
            catch (Exception)
            {
                // Failure cleanup closes a writer that was already created before returning false;
                // the other assignments only drop local references.
                if (parser != null)
                {
                    parser = null;
                }
                if (writer != null)
                {
                    writer.Flush();
                    writer.Close();
                    writer = null;
                }
                wset = null;
                strbuilder = null;
                return false;
            }
            // Success path; dropping these local references has no effect on the string already
            // stored in data.
            parser = null;
            writer = null;
            wset = null;
            strbuilder = null;
            return true;
        }


        /// <summary>
        /// Builds a ucTaskIsHidden request by string concatenation instead of the serializer path
        /// in SendMsg, with Verb put, Noun master and the Connection's current InvokeId, user ids
        /// and timestamp. Only the first entry of task.IsHiddenFlags.FlagInfos is written, so an
        /// empty list throws IndexOutOfRangeException. The text is sent through the Connection's
        /// xmppConnection cast to nexusXmppConnection, which throws InvalidCastException if it
        /// holds another type.
        /// </summary>
        private void SenducTaskIsHidden(ProtocolTest.protocol.ucTaskIsHiddenForSend task)
        {
            string sendMark = "<message type='normal' to='cmucsvrbot@"
                + this.m_Connect.Domain.ToString()
                +"'>"
                +"<UcBody xmlns='http://uc.example/uc/schema/cmuc' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:schemaLocation='http://uc.example/uc/schema/cmuc'>"
                + "<RequestMessage>"
                + "<Header Verb = 'put' Noun = 'master' Context = 'ucTaskIsHidden' Revision='1.0'>"
                + "<InvokeId>"
                + m_Connect.InvokeID
                + "</InvokeId>"
                + "<UserLoginId>"
                + m_Connect.JaberIdAndResource
                + "</UserLoginId>"
                + "<UserId>"
                + m_Connect.Username
                + "</UserId>"
                + "<UserOrganizerId>"
                + m_Connect.UserOrganizerId
                + "</UserOrganizerId>"
                + "<Timestamp>"
                + Connection.getTimeStamp()
                + "</Timestamp></Header>"
                + "<Payload>" 
                + "<ucTaskIsHidden>"
                + "<IsHiddenFlags>"
                + "<FlagInfo>"
                + "<UUID>"
                + task.IsHiddenFlags.FlagInfos[0].UUID
                + "</UUID>"
                + "<IsFlag>"
                + task.IsHiddenFlags.FlagInfos[0].IsFlag
                + "</IsFlag>"
                + "</FlagInfo>"
                + "</IsHiddenFlags>"
                + "</ucTaskIsHidden>"
                + "</Payload>"
                + "</RequestMessage>"
                + "</UcBody></message>";

            ((nexusXMPP.nexusXmppConnection)m_Connect.xmppConnection).nexusSend(sendMark);
        }

        #region <<[send event]>>
        /// <summary>
        /// Builds and sends one request in three serialization passes: obj becomes the payload, a
        /// RequestUcBody holds the header, and a ReqMessage is the envelope. Strings are then
        /// nested by replacing self-closing placeholder elements. Nothing is returned and every
        /// exception is swallowed, so callers cannot tell whether a message was sent.
        /// </summary>
        public void SendMsg(RequestClass.MessageVerbType verbtype, object obj, RequestClass.Request reqobj = null, List<RequestClass.Properties> props = null)
        {
            try
            {
                string bodyString = "";
                string headString = "";
                string message = "";

                // The enum member's name is used verbatim as the Verb attribute, so renaming a
                // MessageVerbType member changes what goes on the wire.
                string verbStr = System.Enum.GetName(typeof(RequestClass.MessageVerbType), verbtype);
                // The Context defaults to the runtime class name of obj; an object of class
                // ucChatGroupNoti, for example, yields Context ucChatGroupNoti and also matches
                // the first case of the switch below.
                string context = obj.GetType().Name;

                RequestClass.ReqMessage msg = new RequestClass.ReqMessage();
                // Every message goes to a fixed bot account at the Connection's Domain, as in
                // SenducTaskIsHidden.
                msg.to = String.Format("cmucsvrbot@{0}", m_Connect.Domain);
                msg.type = "normal";

                RequestClass.RequestUcBody body = new RequestClass.RequestUcBody();
                body.msg.Header.Verb = verbStr;
                // payload is the default Noun; some contexts in the switch below override it with
                // master.
                body.msg.Header.Noun = "payload";
                body.msg.Header.Context = context;
                body.msg.Header.Revision = "1.0";
                // The InvokeId is the Connection's current value turned into text; this method
                // does not advance it.
                body.msg.Header.InvokeId = Convert.ToString(GetInvokeId());
                body.msg.Header.UserLoginId = m_Connect.JaberIdAndResource;
                body.msg.Header.UserId = m_Connect.Username;
                body.msg.Header.UserOrganizerId = m_Connect.UserOrganizerId;
                body.msg.Header.Timestamp = Connection.getTimeStamp();

                // Caller-supplied properties are appended to the header list after the fixed
                // fields; a null props adds nothing.
                if(props != null)
                    body.msg.Header.List.AddRange(props);

                // Adjusts the header for contexts whose class name or Noun differs from the
                // default, and fully handles the two header-only contexts.
                switch (context)
                {
                    case "ucChatGroupNoti":
                        body.msg.Header.Noun = "master";
                        break;
                    // The ForSend class name does not match the Context the server expects, so the
                    // Context is rewritten to ucTaskIsHidden and the Noun set to master. The
                    // payload is still serialized from obj in the general path below.
                    case "ucTaskIsHiddenForSend":
                        body.msg.Header.Noun = "master";
                        body.msg.Header.Context = "ucTaskIsHidden";
                        break;
                    // These contexts send the header with no payload: the header is inserted into
                    // the envelope and sent at once, and the method returns. If header
                    // serialization fails, control falls through to the general path instead.
                    case "ucOrganizerNotifiersAll":
                    case "ucPresenceNotifyAll":
                        if (XMLSerializerToString(body, ref headString, false, true))
                        {
                            XMLSerializerToString(msg, ref message, false, false);
                            // This relies on the envelope serializing its empty body as the exact
                            // text <UcBody />; if that text does not appear, Replace changes
                            // nothing and the envelope goes out without a header.
                            message = message.Replace("<UcBody />", headString);
                            ((nexusXMPP.nexusXmppConnection)m_Connect.xmppConnection).nexusSend(message);
                            return;
                        }
                        break;
                    
                    // Same treatment as ucTaskIsHiddenForSend: the wire Context becomes
                    // ucTaskIsRead and the Noun becomes master.
                    case "ucTaskIsReadForSend":
                        body.msg.Header.Noun = "master";
                        body.msg.Header.Context = "ucTaskIsRead";
                        break;
                    default:
                        break;
                }

                // General path: the payload is serialized without namespace declarations and the
                // header with them. Nothing is sent unless both of these succeed.
                if (XMLSerializerToString(obj, ref bodyString, false, false))
                {
                    if (XMLSerializerToString(body, ref headString, false, true))
                    {
                        XMLSerializerToString(msg, ref message, false, false);
                        // Replacement order matters: the payload goes into the header first, then
                        // the header into the envelope. For example, a header containing <Payload
                        // /> and a payload of <A>1</A> becomes <Payload><A>1</A></Payload>, and
                        // that header string then replaces <UcBody /> in the envelope.
                        headString = headString.Replace("<Payload />", string.Format("<Payload>{0}</Payload>", bodyString));
                        message = message.Replace("<UcBody />", headString);
                        // Writes the whole outgoing XML, including user ids, to the debug log
                        // before sending.
                        LOG.Debug(message);
                        ((nexusXMPP.nexusXmppConnection)m_Connect.xmppConnection).nexusSend(message);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
