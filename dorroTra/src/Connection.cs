/*
 * Wraps one nexusXMPP client connection and turns its activity into two outputs:
 * ENUM_XMPP_MSG_TYPE codes with a success flag passed to a single XmppDelegate, and parsed server
 * messages raised through Evented. ConnectXmppServer builds the connection, attaches every handler
 * and opens the stream. After that the library drives the login chain: OnLogin requests the
 * roster, OnRosterEnd sends this client's presence, and the first available presence from the
 * "cmucsvrbot" user with a "res" resource triggers one ucLogin request. SendRequest picks a
 * protocol Request* builder, hands it this object as IContext, and sends the resulting XML string.
 * It returns the builder's invoke id so callers can match replies. Two static timers report a
 * dropped network every 5 seconds and a login that got no answer, and each must be created before
 * it is started.
 */
using nexusXMPP;
using nexusXMPP.nexusnet;
using nexusXMPP.nexusprotocol.nexusclient;
using nexusXMPP.nexusprotocol.nexusiq.nexusagent;
using nexusXMPP.nexusprotocol.nexusiq.nexusregister;
using nexusXMPP.nexusprotocol.nexusiq.nexusroster;
using nexusXMPP.nexussasl;
using nexusXMPP.nexusXml.nexusDom;
using protocol;
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Threading;
using System.Xml;

namespace dorroTra
{
    /// <summary>
    /// Implements IContext, and every Request* builder in SendRequest receives this instance as its
    /// context, so the builders can read the properties and InvokeID below.
    /// </summary>
    public class Connection : IContext
    {
        /// <summary>
        /// Static, so it is shared by every Connection instance. Both xmppFail and xmppOk set it to
        /// true, so it only records that one of them has run.
        /// </summary>
        public static bool bXmppConnection;

        private log4net.ILog LOG = log4net.LogManager.GetLogger(typeof(Connection));
        /// <summary>
        /// Receives every event this class reports. Each handler checks it for null first, so with
        /// no delegate set the events are only logged.
        /// </summary>
        public XmppDelegate xmppDelegate;
        /// <summary>
        /// Stays null until ConnectXmppServer runs. SendRequest, the timer callback and the
        /// handlers use it without a null check, so ConnectXmppServer must come first.
        /// </summary>
        public nexusXmppClientConnection xmppConnection = null;
        private nexusJid jidSender = null;

        /// <summary>
        /// Passed as the first argument of nexusOpen, and escaped into the user part of
        /// JaberIdAndResource when a stream header arrives. It is exposed as Server.
        /// </summary>
        private string m_jidServer;
        private int m_port;
        /// <summary>
        /// Host and port given to the library socket. It is also copied into ConnectServer whenever
        /// a stream header is read.
        /// </summary>
        private string m_serverIp;
        private string m_userName;
        private string m_resource;
        private string m_password;
        private string m_serverIpLocal;
        private string m_Domain;
        private bool m_useTls;
        private string m_jaberIdAndResource;

        /// <summary>
        /// Both timers are static, so a second instance calling ConnectionCheck or
        /// ConnectionLoginCheck replaces the timer that the first instance's Start, Stop,
        /// LoginStart and LoginStop act on.
        /// </summary>
        private static System.Threading.Timer m_Timer;
        private static System.Threading.Timer m_TimerLogin;

        /// <summary>
        /// These are fields rather than constants because IsNetworkAlive takes its argument by ref.
        /// The native call writes the detected network type back through it, so after a call
        /// NETWORK_WAN holds whatever was last reported, not necessarily 0x02.
        /// </summary>
        private int NETWORK_LAN = 0x01;
        private int NETWORK_WAN = 0x02;
        private int NETWORK_AOL = 0x04;

        /// <summary>
        /// Set to true once ucLogin has been sent. Nothing in this class sets it back to false, so
        /// a later reconnect on the same instance sends ucLogin again only if a caller clears this
        /// flag.
        /// </summary>
        public bool boolXmppIFLoginStatus = false;

        /// <summary>
        /// Backed by the static m_userOrganizerId, so setting it on one instance changes the value
        /// seen by all instances.
        /// </summary>
        public string UserOrganizerId
        {
            get { return m_userOrganizerId; }
            set { m_userOrganizerId = value; }
        }

        /// <summary>
        /// Next invoke id to hand out. The first read of InvokeID returns 1.
        /// </summary>
        private long m_InvokeId = 1;

        /// <summary>
        /// The getter post-increments, so every read uses up an id: reads return 1, 2, 3 and so on.
        /// Logging or inspecting the property also advances it. The setter chooses the next id to
        /// be returned.
        /// </summary>
        public long InvokeID
        {
            get
            {
                return m_InvokeId++;
            }
            set
            {
                m_InvokeId = value;
            }
        }

        public static string m_userOrganizerId;
        private string m_imPresence;

        public string IMPresence
        {
            get { return m_imPresence; }
            set { m_imPresence = value; }
        }

        private string m_videoPresence;

        public string VideoPresence
        {
            get { return m_videoPresence; }
            set { m_videoPresence = value; }
        }

        public string Version
        {
            get { return m_version; }
            set { m_version = value; }
        }

        private string m_version;

        public string Server
        {
            get { return m_jidServer; }
            set { m_jidServer = value; }
        }

        public string Domain
        {
            get { return m_Domain; }
            set { m_Domain = value; }
        }

        public int Port
        {
            get { return m_port; }
            set { m_port = value; }
        }

        public string ConnectServer
        {
            get { return m_serverIp; }
            set { m_serverIp = value; }
        }

        public string Username
        {
            get { return m_userName; }
            set { m_userName = value; }
        }

        public string Resource
        {
            get { return m_resource; }
            set { m_resource = value; }
        }

        public string Password
        {
            get { return m_password; }
            set { m_password = value; }
        }

        public bool UseStartTLS
        {
            get { return m_useTls; }
            set { m_useTls = value; }
        }

        public string ServerIpLocal
        {
            get { return m_serverIpLocal; }
            set { m_serverIpLocal = value; }
        }

        public string JaberIdAndResource
        {
            get { return m_jaberIdAndResource; }
            set { m_jaberIdAndResource = value; }
        }


        /// <summary>
        /// Windows Sensapi call. It returns nonzero when a network connection is present and zero
        /// when none is.
        /// </summary>
        [DllImport("Sensapi.dll")] private extern static int IsNetworkAlive(ref int dwFlags);


        /// <summary>
        /// Returns true as soon as nexusOpen returns without throwing. Whether the connection and
        /// login actually succeed is reported later through xmppDelegate, for example as
        /// SocketError, AuthError or OnLogin. The connect timeout is 20000 ms (20 s). StartTLS is
        /// always requested here and SSL is off; the UseStartTLS property is not read.
        /// </summary>
        public bool ConnectXmppServer()
        {
            try
            {
                xmppConnection = new nexusXmppClientConnection(m_serverIp, m_port);
                xmppConnection.nexusServer = m_serverIp;
                xmppConnection.nexusPort = m_port;
                xmppConnection.nexusClientSocket.nexusConnectTimeout = 20000;
                xmppConnection.nexusUseStartTLS = true;
                xmppConnection.nexusUseSSL = false;
                xmppConnection.nexusResource = "PC";

                // Handlers are attached before nexusOpen so that no early event is missed. Each
                // call builds a fresh connection object, so the handlers are attached once per
                // object, and the previous connection is not closed here.
                RegistEvent();
                // m_jidServer and m_password are the credentials given to the library open call.
                xmppConnection.nexusOpen(m_jidServer, m_password);
                return true;
            }
            catch (Exception ex)
            {
                LOG.Fatal("ConnectXmppServer Fail.", ex);
                return false;
            }
        }

        /// <summary>
        /// Sets the same shared flag to the same value as xmppOk.
        /// </summary>
        public void xmppFail()
        {
            bXmppConnection = true;
            LOG.Debug("xmppConnection_Fail");
        }

        public void xmppOk()
        {
            bXmppConnection = true;
            LOG.Debug("xmppConnection_Ok");
        }
        /// <summary>
        /// Any exception, including the NullReferenceException thrown when ConnectXmppServer was
        /// never called, is passed to ExceptionLog. The method returns true in every case.
        /// </summary>
        public bool CloseXmppServer()
        {
            try
            {
                xmppConnection.nexusClose();
            }
            catch (System.Exception ex)
            {
                ExceptionLog.Dump(ex, "CloseXmppServer");
            }
            return true;
        }

        /// <summary>
        /// invokeId starts at -1 and is filled by the builder's GetRequestXml(ref). The caller gets
        /// -1 when the enum value has no case, when the builder takes no ref argument, or when an
        /// exception occurs before the id is assigned. The params array is passed unchanged to the
        /// builder, so its order and length are whatever that builder expects.
        /// </summary>
        public long SendRequest(RequestContextEnum en, params string[] parm)
        {
            long invokeId = -1;
            try
            {
                string cStr = "";
                string contextStr = "";
                switch (en)
                {
                    case RequestContextEnum.ucLogin:
                        contextStr = "ucLogin";
                        // Only ucLogin also receives ServerIpLocal, in addition to the caller's
                        // arguments.
                        RequestLogin requestUcLogin = new RequestLogin(this, parm, ServerIpLocal);
                        cStr = (string)requestUcLogin.GetRequestXml(ref invokeId);
                        break;

                    case RequestContextEnum.ucFile:
                        contextStr = "ucFile";
                        RequestFile requestUcFile = new RequestFile(this, parm);
                        cStr = (string)requestUcFile.GetRequestXml(ref invokeId);
                        break;

                    case RequestContextEnum.ucPresenceNotify:
                        contextStr = "ucPresenceNotify";
                        RequestPresenceNotify requestUcPresenceNotify = new RequestPresenceNotify(this, parm);
                        cStr = (string)requestUcPresenceNotify.GetRequestXml(ref invokeId);
                        break;

                    case RequestContextEnum.ucDeletePresenceNotify:
                        contextStr = "ucDeletePresenceNotify";
                        RequestDeletePresenceNotify requestDeletePresenceNotify = new RequestDeletePresenceNotify(this, parm);
                        cStr = (string)requestDeletePresenceNotify.GetRequestXml(ref invokeId);
                        break;

                    case RequestContextEnum.ucUsers:
                        contextStr = "ucUsers";
                        RequestUsers requestUcUsers = new RequestUsers(this, parm);
                        cStr = (string)requestUcUsers.GetRequestXml(ref invokeId);
                        break;

                    case RequestContextEnum.ucUserInfo:
                        contextStr = "ucUserInfo";
                        RequestUserInfo requestUserInfo = new RequestUserInfo(this, parm);
                        cStr = (string)requestUserInfo.GetRequestXml(ref invokeId);
                        break;

                    case RequestContextEnum.ucUserOption:
                        contextStr = "ucUserOption";
                        RequestUserOption requestUcUserOption = new RequestUserOption(this, parm);
                        cStr = (string)requestUcUserOption.GetRequestXml(ref invokeId);
                        break;

                    case RequestContextEnum.ucUserRelation:
                        contextStr = "ucUserRelation";
                        RequestUserRelation requestUcUserRelation = new RequestUserRelation(this, parm);
                        cStr = (string)requestUcUserRelation.GetRequestXml(ref invokeId);
                        break;

                    case RequestContextEnum.ucUserRelations:
                        contextStr = "ucUserRelations";
                        RequestUserRelations requestUserRelations = new RequestUserRelations(this, parm);
                        cStr = (string)requestUserRelations.GetRequestXml(ref invokeId);
                        break;

                    case RequestContextEnum.ucUserRelationInfos:
                        contextStr = "ucUserRelationInfos";
                        RequestUserRelationInfos requestUserRelationInfos = new RequestUserRelationInfos(this, parm);
                        cStr = (string)requestUserRelationInfos.GetRequestXml(ref invokeId);
                        break;
                    case RequestContextEnum.ucImage:
                        contextStr = "ucImage";
                        RequestImage requestImage = new RequestImage(this, parm);
                        // This builder is called without the ref argument, so image requests
                        // always return -1 and their replies cannot be matched by invoke id.
                        cStr = (string)requestImage.GetRequestXml();
                        break;

                    case RequestContextEnum.ucOrganizer:
                        contextStr = "ucOrganizer";
                        RequestOranazer requesOranazer = new RequestOranazer(this, parm);
                        cStr = (string)requesOranazer.GetRequestXml(ref invokeId);
                        break;

                    case RequestContextEnum.ucUserInfoChange:
                        contextStr = "ucUserInfoChange";
                        RequestUserInfoChange requestUserInfoChange = new RequestUserInfoChange(this, parm);
                        cStr = (string)requestUserInfoChange.GetRequestXml(ref invokeId);
                        break;

                    case RequestContextEnum.ucPresence:
                        contextStr = "ucPresence";
                        RequestPresence requestPresence = new RequestPresence(this, parm);
                        cStr = (string)requestPresence.GetRequestXml(ref invokeId);
                        break;

                    case RequestContextEnum.ucTaskSelectList:
                        contextStr = "ucTaskSelectList";
                        RequestTaskSelect requestTaskSelect = new RequestTaskSelect(this, parm);
                        cStr = (string)requestTaskSelect.GetRequestXml(ref invokeId);
                        break;

                    case RequestContextEnum.ucTaskCount:
                        contextStr = "ucTaskCount";
                        RequestTaskCount requestTaskCount = new RequestTaskCount(this, parm);
                        cStr = (string)requestTaskCount.GetRequestXml(ref invokeId);
                        break;

                    case RequestContextEnum.ucTaskCreate:
                        contextStr = "ucTaskCreate";
                        RequestTaskCreate requestTaskCreate = new RequestTaskCreate(this, parm);
                        cStr = (string)requestTaskCreate.GetRequestXml(ref invokeId);
                        break;

                    case RequestContextEnum.ucTaskDelete:
                        contextStr = "ucTaskDelete";
                        RequestTaskDelete requestTaskDelete = new RequestTaskDelete(this, parm);
                        cStr = (string)requestTaskDelete.GetRequestXml(ref invokeId);
                        break;

                    case RequestContextEnum.ucTaskUpdate:
                        contextStr = "ucTaskUpdate";
                        RequestTaskUpdate requestTaskUpdate = new RequestTaskUpdate(this, parm);
                        cStr = (string)requestTaskUpdate.GetRequestXml(ref invokeId);
                        break;

                    case RequestContextEnum.ucConferenceRoomSelect:
                        contextStr = "ucConferenceRoomSelect";
                        RequestConferenceRoomSelect requestConferenceRoomSelect = new RequestConferenceRoomSelect(this, parm);
                        cStr = (string)requestConferenceRoomSelect.GetRequestXml(ref invokeId);
                        break;

                    case RequestContextEnum.ucConferenceRoomCreate:
                        contextStr = "ucConferenceRoomCreate";
                        RequestConferenceRoomCreate requestConferenceRoomCreate = new RequestConferenceRoomCreate(this, parm);
                        cStr = (string)requestConferenceRoomCreate.GetRequestXml(ref invokeId);
                        break;

                    case RequestContextEnum.ucConferenceRoomRemove:
                        contextStr = "ucConferenceRoomRemove";
                        RequestConferenceRoomRemove requestConferenceRoomRemove = new RequestConferenceRoomRemove(this, parm);
                        cStr = (string)requestConferenceRoomRemove.GetRequestXml(ref invokeId);
                        break;

                    case RequestContextEnum.ucConferenceUserAdd:
                        contextStr = "ucConferenceUserAdd";
                        RequestConferenceRoomUserAdd requestConferenceRoomUserAdd = new RequestConferenceRoomUserAdd(this, parm);
                        cStr = (string)requestConferenceRoomUserAdd.GetRequestXml(ref invokeId);
                        break;

                    case RequestContextEnum.ucConferenceRoomInfoSearch:
                        contextStr = "ucConferenceRoomInfoSearch";
                        RequestConferenceRoomInfoSearch requestConferenceRoomInfoSearch = new RequestConferenceRoomInfoSearch(this, parm);
                        cStr = (string)requestConferenceRoomInfoSearch.GetRequestXml(ref invokeId);
                        break;

                    case RequestContextEnum.ucConferenceCallInfo:
                        contextStr = "ucConferenceCallInfo";
                        // Passes null instead of parm, so any arguments the caller supplies for
                        // ucConferenceCallInfo are not used.
                        RequestCallInfo requestCallInfo = new RequestCallInfo(this, null);
                        cStr = (string)requestCallInfo.GetRequestXml(ref invokeId);
                        break;

                    case RequestContextEnum.ucChatGroupInfo:
                        contextStr = "ucChatGroupInfo";
                        RequestChatGroupInfo requestChatGroupInfo = new RequestChatGroupInfo(this, parm);
                        cStr = (string)requestChatGroupInfo.GetRequestXml(ref invokeId);
                        break;

                    case RequestContextEnum.ucChatMemberCount:
                        contextStr = "ucChatMemberCount";
                        RequestChatMemberCount requestChatMemberCount = new RequestChatMemberCount(this, parm);
                        cStr = (string)requestChatMemberCount.GetRequestXml(ref invokeId);
                        break;

                    case RequestContextEnum.ucChatMemberIn:
                        contextStr = "ucChatMemberIn";
                        RequestChatMemberIn requestChatMemberIn = new RequestChatMemberIn(this, parm);
                        // Like ucImage, this builder has no ref argument, so ucChatMemberIn always
                        // returns -1.
                        cStr = (string)requestChatMemberIn.GetRequestXml();
                        break;

                    case RequestContextEnum.ucChatMemberOut:
                        contextStr = "ucChatMemberOut";
                        RequestChatMemberOut requestChatMemberOut = new RequestChatMemberOut(this, parm);
                        cStr = (string)requestChatMemberOut.GetRequestXml(ref invokeId);
                        break;

                    case RequestContextEnum.ucChatMemberOutMulti:
                        contextStr = "ucChatMemberOutMulti";
                        RequestChatMemberOutMulti requestChatMemberOutMulti = new RequestChatMemberOutMulti(this, parm);
                        cStr = (string)requestChatMemberOutMulti.GetRequestXml(ref invokeId);
                        break;

                    case RequestContextEnum.ucChatMsgExt:
                        contextStr = "ucChatMsgExt";
                        RequestChatMsgExt requestChatMsgExt = new RequestChatMsgExt(this, parm);
                        cStr = (string)requestChatMsgExt.GetRequestXml(ref invokeId);
                        break;

                    case RequestContextEnum.ucChatMessage:
                        contextStr = "ucChatMessage";
                        RequestChatMessage requestChatMessage = new RequestChatMessage(this, parm);
                        cStr = (string)requestChatMessage.GetRequestXml(ref invokeId);
                        break;

                    case RequestContextEnum.ucChatReadNoti:
                        contextStr = "ucChatReadNoti";
                        RequestChatReadNoti requestChatReadNoti = new RequestChatReadNoti(this, parm);
                        cStr = (string)requestChatReadNoti.GetRequestXml(ref invokeId);
                        break;

                    case RequestContextEnum.ucChatSavedMessage:
                        contextStr = "ucChatSavedMessage";
                        RequestChatSavedMessage requestChatSavedMessage = new RequestChatSavedMessage(this, parm);
                        cStr = (string)requestChatSavedMessage.GetRequestXml(ref invokeId);
                        break;

                    case RequestContextEnum.ucChatSendFile:
                        contextStr = "ucChatSendFile";
                        RequestChatSendFile requestChatSendFile = new RequestChatSendFile(this, parm);
                        cStr = (string)requestChatSendFile.GetRequestXml(ref invokeId);
                        break;

                    case RequestContextEnum.ucChatRoomTitleChange:
                        contextStr = "ucChatRoomTitleChange";
                        RequestChatRoomTitleChange requestChatRoomTitleChange = new RequestChatRoomTitleChange(this, parm);
                        cStr = (string)requestChatRoomTitleChange.GetRequestXml(ref invokeId);
                        break;

                    case RequestContextEnum.ucUserSearch:
                        contextStr = "ucUserSearch";
                        RequestUserSearch requestUserSearch = new RequestUserSearch(this, parm);
                        cStr = (string)requestUserSearch.GetRequestXml(ref invokeId);
                        break;

                    case RequestContextEnum.ucOrganizerSearch:
                        contextStr = "ucOrganizerSearch";
                        RequestOrganizerSearch requestUcOrganArchivesSearch = new RequestOrganizerSearch(this, parm);
                        cStr = (string)requestUcOrganArchivesSearch.GetRequestXml(ref invokeId);
                        break;

                    case RequestContextEnum.ucChatMemberInPut:
                        contextStr = "ucChatMemberInPut";
                        RequestChatMemberInPut requesrChatMemberInPut = new RequestChatMemberInPut(this, parm);
                        cStr = (string)requesrChatMemberInPut.GetRequestXml(ref invokeId);
                        break;

                    case RequestContextEnum.ucAddressBooks:
                        contextStr = "ucAddressBooks";
                        RequestAddressBooks requestAddressBooks = new RequestAddressBooks(this, parm);
                        cStr = (string)requestAddressBooks.GetRequestXml(ref invokeId);
                        break;

                    case RequestContextEnum.ucSchedule:
                        contextStr = "ucSchedule";
                        // This overload fills the extra schedule arguments with null, "" and "".
                        // Callers that need them use the five-argument overload below.
                        RequestSchedule requestSchedule = new RequestSchedule(this, parm, null, "", "");
                        cStr = (string)requestSchedule.GetRequestXml(ref invokeId);
                        break;

                    case RequestContextEnum.ucISMS:
                        contextStr = "ucISMS";
                        RequestIsms requestIsms = new RequestIsms(this, parm);
                        cStr = (string)requestIsms.GetRequestXml(ref invokeId);
                        break;

                    case RequestContextEnum.ucISMSCount:
                        contextStr = "ucISMSCount";
                        RequestiSMSCount requestiSMSCount = new RequestiSMSCount(this, parm);
                        cStr = (string)requestiSMSCount.GetRequestXml(ref invokeId);
                        break;

                    case RequestContextEnum.ucISMSIsRead:
                        contextStr = "ucISMSIsRead";
                        RequestiSMSIsRead requestiSMSIsRead = new RequestiSMSIsRead(this, parm);
                        cStr = (string)requestiSMSIsRead.GetRequestXml(ref invokeId);
                        break;

                    case RequestContextEnum.ucISMSExt:
                        contextStr = "ucISMSExt";
                        RequestIsmsExt requestIsmss = new RequestIsmsExt(this, parm);
                        cStr = (string)requestIsmss.GetRequestXml(ref invokeId);
                        break;

                    case RequestContextEnum.ucMobileSMS:
                        contextStr = "ucMobileSMS";
                        RequestMobileSMS requestMobileSms = new RequestMobileSMS(this, parm);
                        cStr = (string)requestMobileSms.GetRequestXml(ref invokeId);
                        break;
                }

                // A builder result equal to the text "Request Error" is logged and not sent. The
                // invoke id the builder already assigned is still returned.
                if (cStr == "Request Error")
                {
                    LOG.Debug("PACKET " + contextStr + " >>>>> Request :: Request Error");
                }
                else
                {
                    LOG.Debug("PACKET " + contextStr + " >>>>> Request :: " + cStr);
                    // Sent as a raw XML string over the open stream. If xmppConnection is null,
                    // this throws and the catch below handles it.
                    xmppConnection.nexusSend(cStr);
                }

                return invokeId;
            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "SendRequest");
                return invokeId;
            }
        }

        /// <summary>
        /// Overload for requests that need two argument arrays and two strings. Only ucSchedule
        /// uses parm2, param3 and param4. ucISMS gets just parm, and any other enum value returns
        /// -1.
        /// </summary>
        public long SendRequest(RequestContextEnum en, string[] parm, string[] parm2, string param3, string param4)
        {
            long invokeId = -1;
            try
            {
                string cStr = "";
                string contextStr = "";
                switch (en)
                {
                    case RequestContextEnum.ucSchedule:
                        contextStr = "ucSchedule";
                        RequestSchedule requestSchedule = new RequestSchedule(this, parm, parm2, param3, param4);
                        cStr = (string)requestSchedule.GetRequestXml(ref invokeId);
                        break;


                    case RequestContextEnum.ucISMS:
                        contextStr = "ucISMS";
                        RequestIsms requestIsms = new RequestIsms(this, parm);
                        cStr = (string)requestIsms.GetRequestXml(ref invokeId);
                        break;
                }

                if (cStr == "Request Error")
                {
                    LOG.Debug("PACKET " + contextStr + " >>>>> Request :: Request Error");
                }
                else
                {
                    LOG.Debug("PACKET " + contextStr + " >>>>> Request :: " + cStr);
                    xmppConnection.nexusSend(cStr);
                }

                return invokeId;
            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "SendRequest");
                return invokeId;
            }
        }

        /// <summary>
        /// Trims the text, parses it, and takes the first element named InvokeId anywhere under the
        /// root. It returns -1 for null or whitespace input, a missing element, or a parse
        /// exception, which is logged. For example,
        /// "&lt;H&gt;&lt;InvokeId&gt;42&lt;/InvokeId&gt;&lt;/H&gt;" gives 42. Descendants matches
        /// only an InvokeId element with no namespace.
        /// </summary>
        private long ParseInvokeId(string xmlText)
        {
            long invokeId = -1;
            if (string.IsNullOrWhiteSpace(xmlText)) return invokeId;

            try
            {
                var xDoc = System.Xml.Linq.XDocument.Parse(xmlText.Trim());
                var xInvokeId = xDoc.Root.Descendants("InvokeId").FirstOrDefault();
                if (xInvokeId == null) return invokeId;

                // If the text is not a valid long, long.TryParse sets invokeId to 0, so a value
                // such as "abc" gives 0 rather than -1.
                long.TryParse(xInvokeId.Value, out invokeId);
            }
            catch (Exception ex)
            {
                LOG.Fatal("ParseInvokeId Exception-------->" + xmlText, ex);
            }

            return invokeId;
        }

        /// <summary>
        /// Returns the current local time in "s" format, followed by the local offset rounded up to
        /// whole hours.
        /// </summary>
        public static string getTimeStamp()
        {
            // Now is read before UtcNow, so their difference is slightly less than the real
            // offset, for example 8.9999… hours at +9. Math.Ceiling brings that back to the whole
            // hour.
            DateTime localTime = System.DateTime.Now;
            DateTime universalTime = System.DateTime.UtcNow;
            // Example: a local offset of +9 hours gives "9", which is padded to "09" and written
            // as "+09:00"; -5 is written as "-05:00" and a zero offset as "+00:00".
            string szMinutes = Convert.ToString(Math.Abs(Math.Ceiling((localTime - universalTime).TotalHours)));
            // With a half-hour offset such as +5:30, Ceiling gives 6 and the result ends "+06:00".
            // At -0:30, Ceiling gives -0, which compares as >= 0, so the result is "+00:00".
            // Two-digit values such as 10 are not padded.
            if (Math.Ceiling((localTime - universalTime).TotalHours) >= 0)
            {
                return localTime.ToString("s") + "+" + (szMinutes.Length == 1 ? "0" + szMinutes : szMinutes) + ":00";
            }
            else
            {
                return localTime.ToString("s") + "-" + (szMinutes.Length == 1 ? "0" + szMinutes : szMinutes) + ":00";
            }
        }

        /// <summary>
        /// Sends an available presence with show "chat" and status "Online". OnRosterEnd calls it,
        /// so it runs after the roster has been received.
        /// </summary>
        public void MyPresenceSendToServer()
        {
            nexusPresence presence = new nexusPresence(nexusShowType.nexusChat, "Online");
            presence.nexusType = nexusPresenceType.nexusAvailable;
            xmppConnection.nexusSend(presence);
        }

        /// <summary>
        /// Creates the timer stopped, with both times set to Infinite. Start throws
        /// NullReferenceException if this has not run first; Stop does not.
        /// </summary>
        public void ConnectionCheck()
        {
            m_Timer = new System.Threading.Timer(OnTimerCallback, null, Timeout.Infinite, Timeout.Infinite);
        }

        /// <summary>
        /// Creates the login timer stopped. LoginStart has no null check, so this must run before
        /// it.
        /// </summary>
        public void ConnectionLoginCheck()
        {
            m_TimerLogin = new System.Threading.Timer(OnTimerLoginCallback, null, Timeout.Infinite, Timeout.Infinite);
        }

        public void LoginStart()
        {
            // The callback comes once, 120000 ms (2 minutes) after the call, unless LoginStop
            // pauses it first. It reports xmpp_Fail_UceServerNoResponse.
            m_TimerLogin.Change(120000, Timeout.Infinite);
        }

        /// <summary>
        /// Due time 0 runs the first check at once on a thread-pool thread, and then every 5000 ms
        /// until Stop is called.
        /// </summary>
        public void Start()
        {
            m_Timer.Change(0, 5000);
        }

        /// <summary>
        /// Does nothing when the login timer has not been created. Otherwise it pauses the timer
        /// without disposing it, so LoginStart can arm it again.
        /// </summary>
        public void LoginStop()
        {
            if (m_TimerLogin != null)
                m_TimerLogin.Change(Timeout.Infinite, Timeout.Infinite);
        }

        /// <summary>
        /// Pauses the health-check timer. It does nothing if ConnectionCheck was never called.
        /// </summary>
        public void Stop()
        {
            if (m_Timer != null)
                m_Timer.Change(Timeout.Infinite, Timeout.Infinite);
        }

        /// <summary>
        /// Returns 1, which counts as connected, when the native call throws, for example when
        /// Sensapi.dll or its entry point cannot be loaded. So a failed check never reports a drop
        /// by itself.
        /// </summary>
        int IsNetConnection(ref int dwFlags)
        {
            int aoFlag = 1;
            try
            {
                aoFlag = IsNetworkAlive(ref dwFlags);
            }
            catch
            {
                return 1;
            }

            return aoFlag;
        }

        /// <summary>
        /// Runs on a thread-pool thread every 5 seconds while started. It reports
        /// xmpp_Fail_Disconnected on every tick where any condition holds, so the delegate gets
        /// repeated notices until Stop. A null xmppConnection throws inside the try and is logged.
        /// </summary>
        private void OnTimerCallback(object state)
        {
            try
            {
                // Checks, in order: the library state, the .NET network availability, and the
                // native check passing NETWORK_WAN by ref. Comparing ToString() to "0" is the same
                // as testing the return value for zero.
                if (xmppConnection.nexusXmppConnectionState == nexusXmppConnectionState.Disconnected || !NetworkInterface.GetIsNetworkAvailable() || IsNetConnection(ref NETWORK_WAN).ToString() == "0")
                {
                    if (xmppDelegate != null) xmppDelegate(ENUM_XMPP_MSG_TYPE.xmpp_Fail_Disconnected, false);
                }
            }
            catch (Exception ex)
            {
                LOG.Fatal("OnTimerCallback Exception", ex);
            }
        }

        /// <summary>
        /// Fires only after the login timer's due time. The timer must be stopped with LoginStop
        /// once login completes, or the no-response failure is reported.
        /// </summary>
        private void OnTimerLoginCallback(object state)
        {
            // Exits early when no delegate is set, so the timeout has no visible effect in that
            // case.
            if (xmppDelegate == null) return;

            if (xmppDelegate != null) xmppDelegate(ENUM_XMPP_MSG_TYPE.xmpp_Fail_UceServerNoResponse, false);
        }

        /// <summary>
        /// Reads the server, user and resource from jidSender and writes them to both the library
        /// connection and this object's properties. Each chained assignment sets both to the same
        /// value. The port is fixed at 5222, the resource at "PC", StartTLS on and SSL off. With
        /// user "u" and server "s", JaberIdAndResource becomes "u@s/PC". jidSender must be set
        /// first, because its first use dereferences it.
        /// </summary>
        private void SetConnectionInfo()
        {
            xmppConnection.nexusUseSSL = false;
            jidSender.nexusResource = "PC";
            Port = xmppConnection.nexusPort = 5222;
            Server = xmppConnection.nexusServer = jidSender.nexusServer;
            ConnectServer = xmppConnection.nexusConnectServer = m_serverIp;
            Username = xmppConnection.nexusUsername = jidSender.nexusUser;
            Resource = xmppConnection.nexusResource = jidSender.nexusResource;
            Password = xmppConnection.nexusPassword = m_password;
            UseStartTLS = xmppConnection.nexusUseStartTLS = true;
            JaberIdAndResource = Username + "@" + Server + "/PC";
        }

        /// <summary>
        /// Uses +=, so each call adds another subscription. Running it twice on the same connection
        /// object would invoke every handler twice. ConnectXmppServer calls it once on each new
        /// connection.
        /// </summary>
        private void RegistEvent()
        {
            xmppConnection.nexusOnAgentEnd += xmppConnection_OnAgentEnd;
            xmppConnection.nexusOnAgentItem += xmppConnection_OnAgentItem;
            xmppConnection.nexusOnAgentStart += xmppConnection_OnAgentStart;
            xmppConnection.nexusOnAuthError += xmppConnection_OnAuthError;
            xmppConnection.nexusOnBinded += xmppConnection_OnBinded;
            xmppConnection.nexusOnClose += xmppConnection_OnClose;
            xmppConnection.nexusOnError += xmppConnection_OnError;
            xmppConnection.nexusOnIq += xmppConnection_OnIq;
            xmppConnection.nexusOnLogin += xmppConnection_OnLogin;
            xmppConnection.nexusOnMessage += xmppConnection_OnMessage;
            xmppConnection.nexusOnPasswordChanged += xmppConnection_OnPasswordChanged;
            xmppConnection.nexusOnPresence += xmppConnection_OnPresence;
            xmppConnection.nexusOnReadSocketData += xmppConnection_OnReadSocketData;
            xmppConnection.nexusOnReadXml += xmppConnection_OnReadXml;
            xmppConnection.nexusOnRegistered += xmppConnection_OnRegistered;
            xmppConnection.nexusOnRegisterError += xmppConnection_OnRegisterError;
            xmppConnection.nexusOnRegisterInformation += xmppConnection_OnRegisterInformation;
            xmppConnection.nexusOnRosterEnd += xmppConnection_OnRosterEnd;
            xmppConnection.nexusOnRosterItem += xmppConnection_OnRosterItem;
            xmppConnection.nexusOnRosterStart += xmppConnection_OnRosterStart;
            xmppConnection.nexusOnSaslEnd += xmppConnection_OnSaslEnd;
            xmppConnection.nexusOnSaslStart += xmppConnection_OnSaslStart;
            xmppConnection.nexusOnSocketError += xmppConnection_OnSocketError;
            xmppConnection.nexusOnWriteSocketData += xmppConnection_OnWriteSocketData;
            xmppConnection.nexusOnWriteXml += xmppConnection_OnWriteXml;
            xmppConnection.nexusOnXmppConnectionStateChanged += xmppConnection_OnXmppConnectionStateChanged;
        }

        /// <summary>
        /// Underlying uint values: the first group runs 1 to 17 (xmppOnSaslStart 1 through
        /// xmppConnection_OnAgentEnd 17), and the fail group starts at 256 (xmpp_Fail_Disconnected
        /// 256 through xmpp_Fail_UceServerNoResponse 270). Later values are implicit, so inserting
        /// a member shifts every member after it.
        /// </summary>
        public enum ENUM_XMPP_MSG_TYPE : uint
        {
            //login
            xmppOnSaslStart = 1,
            xmppOnSaslEnd,
            xmppOnRosterStart,
            xmppOnRosterEnd,
            xmppOnRosterItem,
            xmppMyPresenceSendToServer,
            xmppOnRegisterInformation,
            xmppOnRegistered,
            xmppOnPresence,
            xmppOnPasswordChanged,
            xmppOnLogin,
            xmppRequestRoster_function,

            //close
            xmppConnection_OnIq,
            xmppOnClose,

            xmppOnAgentStart,
            xmppConnection_OnAgentItem,
            xmppConnection_OnAgentEnd,

            //fail
            xmpp_Fail_Disconnected = 256,
            xmpp_Fail_ErrorOccurs,
            xmpp_Fail_AuthenticatedFail,
            xmpp_Fail_SessionFail,
            xmpp_Fail_SocketError,
            xmpp_Fail_RegisterError,
            xmpp_Fail_DuplicateLogin,
            xmpp_Fail_UceServerFail,

            xmpp_Fail_Error,
            xmpp_Fail_Close,
            xmpp_Fail_AuthError,

            xmpp_Fail_ServerInfoNull,
            xmpp_Fail_JabberInfoNull,
            xmpp_Fail_ResourceNullOrEmpty,

            xmpp_Fail_UceServerNoResponse,
        }

        /// <summary>
        /// isNonError is set by each handler on its own and does not follow the numeric range.
        /// xmppOnClose (14) is sent with false, and xmpp_Fail_Close (265) is sent with true by
        /// OnBinded.
        /// </summary>
        public delegate void XmppDelegate(ENUM_XMPP_MSG_TYPE xmppMessageType, bool isNonError);

        /// <summary>
        /// Raised with each parsed server message from xmppConnection_OnMessage through OnEvent, on
        /// the thread that delivers the library's message event.
        /// </summary>
        public event DataEventHandler Evented;


        #region Event Connection state

        /// <summary>
        /// Converts a library error element into xmpp_Fail_ErrorOccurs. It ignores the element's
        /// content.
        /// </summary>
        private void xmppConnection_OnXmppError(Object sender, nexusElement e)
        {
            LOG.Debug("xmppConnection_OnXmppError called");
            if (xmppDelegate != null) xmppDelegate((ENUM_XMPP_MSG_TYPE)ENUM_XMPP_MSG_TYPE.xmpp_Fail_ErrorOccurs, false);
        }

        /// <summary>
        /// Authenticated state while nexusAuthenticated is false is reported as
        /// xmpp_Fail_AuthenticatedFail. Disconnected is reported as xmpp_Fail_SessionFail. Every
        /// other state is only logged. The first catch also logs the state values to help trace the
        /// failure.
        /// </summary>
        private void xmppConnection_OnXmppConnectionStateChanged(Object sender, nexusXmppConnectionState state)
        {
            Exception ex;

            if (nexusXmppConnectionState.Authenticated == state)
            {
                try
                {
                    if (!xmppConnection.nexusAuthenticated)
                    {
                        if (xmppDelegate != null) xmppDelegate((ENUM_XMPP_MSG_TYPE)ENUM_XMPP_MSG_TYPE.xmpp_Fail_AuthenticatedFail, false);
                    }
                }
                catch (System.Exception exception)
                {
                    ex = exception;
                    LOG.Debug("xmppConnection_OnXmppConnectionStateChanged 610 : nexusXMPP.nexusXmppConnectionState.Authenticated==> " + nexusXmppConnectionState.Authenticated);
                    LOG.Debug("xmppConnection_OnXmppConnectionStateChanged 611 : xmppConnection.Authenticated ==> " + xmppConnection.nexusAuthenticated);
                    LOG.Debug("xmppConnection_OnXmppConnectionStateChanged 611 : state==> " + state);
                    ExceptionLog.Dump(ex, "xmppConnection_OnXmppConnectionStateChanged #1");
                }
            }
            else if (nexusXmppConnectionState.Disconnected == state)
            {
                try
                {
                    if (xmppDelegate != null) xmppDelegate((ENUM_XMPP_MSG_TYPE)ENUM_XMPP_MSG_TYPE.xmpp_Fail_SessionFail, false);
                }
                catch (System.Exception exception)
                {
                    ex = exception;
                    ExceptionLog.Dump(ex, "xmppConnection_OnXmppConnectionStateChanged #2");
                }
            }
            else
                LOG.Debug("xmppConnection_OnXmppConnectionStateChanged : " + state);
        }

        /// <summary>
        /// Handler with an empty body, so outgoing XML produces no effect here.
        /// </summary>
        private void xmppConnection_OnWriteXml(Object sender, String xml)
        {
        }

        /// <summary>
        /// Formats the first count bytes as lowercase two-digit hex followed by a space. For
        /// example, {0x3C, 0x0A} gives "3c 0a ".
        /// </summary>
        private void xmppConnection_OnWriteSocketData(Object sender, byte[] data, int count)
        {
            String _str = "";
            for (int i = 0; i < count; i++)
            {
                _str += data[i].ToString("x2") + " ";
            }
        }

        /// <summary>
        /// Logs the exception text and reports xmpp_Fail_SocketError. A null ex would throw on
        /// ToString.
        /// </summary>
        private void xmppConnection_OnSocketError(Object sender, System.Exception ex)
        {
            LOG.Debug("xmppConnection_OnSocketError  called: " + ex.ToString());
            if (xmppDelegate != null) xmppDelegate((ENUM_XMPP_MSG_TYPE)ENUM_XMPP_MSG_TYPE.xmpp_Fail_SocketError, false);
        }

        private void xmppConnection_OnSaslStart(Object sender, nexusSaslEventArgs args)
        {
            LOG.Debug("xmppConnection_OnSaslStart called");
            if (xmppDelegate != null) xmppDelegate((ENUM_XMPP_MSG_TYPE)ENUM_XMPP_MSG_TYPE.xmppOnSaslStart, true);
        }

        private void xmppConnection_OnSaslEnd(Object sender)
        {
            LOG.Debug("xmppConnection_OnSaslEnd called");
            if (xmppDelegate != null) xmppDelegate((ENUM_XMPP_MSG_TYPE)ENUM_XMPP_MSG_TYPE.xmppOnSaslEnd, true);
        }

        private void xmppConnection_OnRosterStart(Object sender)
        {
            LOG.Debug("xmppConnection_OnRosterStart called");
            if (xmppDelegate != null) xmppDelegate((ENUM_XMPP_MSG_TYPE)ENUM_XMPP_MSG_TYPE.xmppOnRosterStart, true);
        }

        /// <summary>
        /// Reports one xmppOnRosterItem per roster entry. Only the item's value reaches the log,
        /// not the delegate.
        /// </summary>
        private void xmppConnection_OnRosterItem(Object sender, nexusRosterItem item)
        {
            LOG.Debug("xmppConnection_OnRosterItem  called : " + item.nexusValue);
            if (xmppDelegate != null) xmppDelegate((ENUM_XMPP_MSG_TYPE)ENUM_XMPP_MSG_TYPE.xmppOnRosterItem, true);
        }

        /// <summary>
        /// Order matters: the delegate sees xmppOnRosterEnd, then presence is sent, then
        /// xmppMyPresenceSendToServer is reported. So the last notice means the presence stanza has
        /// been handed to the library.
        /// </summary>
        private void xmppConnection_OnRosterEnd(Object sender)
        {
            LOG.Debug("xmppConnection_OnRosterEnd called");

            if (xmppDelegate != null) xmppDelegate((ENUM_XMPP_MSG_TYPE)ENUM_XMPP_MSG_TYPE.xmppOnRosterEnd, true);

            MyPresenceSendToServer();

            if (xmppDelegate != null) xmppDelegate((ENUM_XMPP_MSG_TYPE)ENUM_XMPP_MSG_TYPE.xmppMyPresenceSendToServer, true);
        }

        private void xmppConnection_OnRegisterInformation(Object sender, nexusRegisterEventArgs args)
        {
            LOG.Debug("xmppConnection_OnRegisterInformation called");
            if (xmppDelegate != null) xmppDelegate((ENUM_XMPP_MSG_TYPE)ENUM_XMPP_MSG_TYPE.xmppOnRegisterInformation, true);
        }

        private void xmppConnection_OnRegisterError(Object sender, nexusElement e)
        {
            LOG.Debug("xmppConnection_OnRegisterError  called : " + e.nexusValue);
            if (xmppDelegate != null) xmppDelegate((ENUM_XMPP_MSG_TYPE)ENUM_XMPP_MSG_TYPE.xmpp_Fail_RegisterError, false);
        }

        private void xmppConnection_OnRegistered(Object sender)
        {
            LOG.Debug("xmppConnection_OnRegistered called");
            if (xmppDelegate != null) xmppDelegate((ENUM_XMPP_MSG_TYPE)ENUM_XMPP_MSG_TYPE.xmppOnRegistered, true);
        }

        /// <summary>
        /// Parses each incoming XML chunk and acts according to the current connection state. While
        /// Connected or Authenticating, a stream header updates the server identity. While
        /// SessionStarted, ping and conflict elements are handled. Chunks in other states, and null
        /// input, are ignored.
        /// </summary>
        private void xmppConnection_OnReadXml(Object sender, string argXml)
        {
            if (argXml == null)
                return;

            if (xmppConnection.nexusXmppConnectionState == nexusXmppConnectionState.Authenticating)
            {
                var xmlDoc = new nexusDocument();
                xmlDoc.nexusLoadXml(argXml);

                try
                {
                    if (xmlDoc.nexusRootElement == null)
                        return;

                    switch (xmlDoc.nexusRootElement.nexusTagName)
                    {
                        case "stream":
                            xmppConnection.nexusServer = xmlDoc.nexusRootElement.nexusAttributes["from"].ToString().Trim();
                            Domain = xmppConnection.nexusServer;
                            ConnectServer = m_serverIp;
                            Username = nexusJid.nexusEscapeNode(m_jidServer);
                            Resource = xmppConnection.nexusResource;
                            JaberIdAndResource = Username + "@" + xmppConnection.nexusServer + "/PC";
                            break;

                        case "features":
                            break;

                        default:
                            break;
                    }
                }
                catch (Exception ex)
                {
                    ExceptionLog.Dump(ex, "xmppConnection_OnReadXml #1");
                }
            }
            else if (xmppConnection.nexusXmppConnectionState == nexusXmppConnectionState.SessionStarted)
            {
                var xmlDoc = new nexusDocument();
                xmlDoc.nexusLoadXml(argXml);

                if (xmlDoc == null || xmlDoc.nexusRootElement == null)
                    return;

                try
                {
                    // The comparison is on exact text, so a ping written with different spacing or
                    // an extra attribute does not match. A match is answered by resending this
                    // client's presence.
                    if (xmlDoc.nexusRootElement.nexusInnerXml == "<ping xmlns=\"urn:xmpp:ping\" />")
                    {
                        xmppConnection.nexusSendMyPresence();
                    }

                    // An XMPP stream conflict error, raised when another session takes over the
                    // same address, is reported as xmpp_Fail_DuplicateLogin.
                    if (xmlDoc.nexusRootElement.nexusInnerXml == "<conflict xmlns=\"urn:ietf:params:xml:ns:xmpp-streams\" />")
                    {
                        if (xmppDelegate != null) xmppDelegate((ENUM_XMPP_MSG_TYPE)ENUM_XMPP_MSG_TYPE.xmpp_Fail_DuplicateLogin, false);
                    }
                }
                catch (Exception ex)
                {
                    ExceptionLog.Dump(ex, "xmppConnection_OnReadXml #2");
                }
            }
            else if (xmppConnection.nexusXmppConnectionState == nexusXmppConnectionState.Connected)
            {
                var xmlDoc = new nexusDocument();
                xmlDoc.nexusLoadXml(argXml);

                try
                {
                    if (xmlDoc.nexusRootElement == null)
                        return;

                    switch (xmlDoc.nexusRootElement.nexusTagName)
                    {
                        case "stream":
                            // Same stream-header handling as the Authenticating branch, for
                            // headers that arrive while only Connected.
                            xmppConnection.nexusServer = xmlDoc.nexusRootElement.nexusAttributes["from"].ToString().Trim();
                            Domain = xmppConnection.nexusServer;
                            ConnectServer = m_serverIp;
                            Username = nexusJid.nexusEscapeNode(m_jidServer);
                            Resource = xmppConnection.nexusResource;
                            JaberIdAndResource = Username + "@" + xmppConnection.nexusServer + "/PC";
                            break;

                        default:
                            break;
                    }
                }
                catch (Exception ex)
                {
                    ExceptionLog.Dump(ex, "xmppConnection_OnReadXml #3");
                }
            }
        }

        /// <summary>
        /// Same hex formatting as the outgoing-data handler, applied to incoming bytes.
        /// </summary>
        private void xmppConnection_OnReadSocketData(Object sender, byte[] data, int count)
        {
            String _str = "";
            for (int i = 0; i < count; i++)
            {
                _str += data[i].ToString("x2") + " ";
            }
        }

        /// <summary>
        /// xmppOnPresence is reported for every presence before any checks. The null checks then
        /// report failure codes for any sender, contacts included. The ucLogin trigger applies only
        /// to presence from user "cmucsvrbot" whose resource starts with "res".
        /// </summary>
        private void xmppConnection_OnPresence(Object sender, nexusPresence pres)
        {
            if (xmppDelegate != null) xmppDelegate((ENUM_XMPP_MSG_TYPE)ENUM_XMPP_MSG_TYPE.xmppOnPresence, true);

            if (pres == null)
            {
                if (xmppDelegate != null) xmppDelegate((ENUM_XMPP_MSG_TYPE)ENUM_XMPP_MSG_TYPE.xmpp_Fail_ServerInfoNull, false);
            }
            else if (pres.nexusFrom == null)
            {
                if (xmppDelegate != null) xmppDelegate((ENUM_XMPP_MSG_TYPE)ENUM_XMPP_MSG_TYPE.xmpp_Fail_JabberInfoNull, false);
            }
            else if (string.IsNullOrEmpty(pres.nexusFrom.nexusResource))
            {
                if (xmppDelegate != null) xmppDelegate((ENUM_XMPP_MSG_TYPE)ENUM_XMPP_MSG_TYPE.xmpp_Fail_ResourceNullOrEmpty, false);
            }
            else
            {
                // StartsWith(string) compares using the current culture. It matches resources such
                // as "res1" or "resource", but not "Res1".
                bool isResourceTypeMatch = pres.nexusFrom.nexusResource.ToString().StartsWith("res");

                if (pres.nexusFrom.nexusUser == "cmucsvrbot" && isResourceTypeMatch == true)
                {
                    if (pres.nexusType == nexusPresenceType.nexusAvailable)
                    {
                        if (boolXmppIFLoginStatus == false)
                        {
                            // The three values become the builder's argument array, in the order
                            // IMPresence, VideoPresence, Version. SendRequest handles its own
                            // exceptions, so the flag below becomes true even when the send fails.
                            SendRequest(RequestContextEnum.ucLogin, new string[] { IMPresence, VideoPresence, Version });
                            boolXmppIFLoginStatus = true;
                        }
                    }
                    else if (pres.nexusType == nexusPresenceType.nexusUnavailable)
                    {
                        // Unavailable presence from the server bot is reported as
                        // xmpp_Fail_UceServerFail. Other presence types from the bot are ignored.
                        if (xmppDelegate != null) xmppDelegate((ENUM_XMPP_MSG_TYPE)ENUM_XMPP_MSG_TYPE.xmpp_Fail_UceServerFail, false);
                    }
                    else
                    {
                    }
                }
            }
        }

        private void xmppConnection_OnPasswordChanged(Object sender)
        {
            LOG.Debug("xmppConnection_OnPasswordChanged called");
            if (xmppDelegate != null) xmppDelegate((ENUM_XMPP_MSG_TYPE)ENUM_XMPP_MSG_TYPE.xmppOnPasswordChanged, true);
        }

        /// <summary>
        /// Messages without a body are dropped. The others are serialized, stripped of every
        /// "cmuc:" text occurrence, and parsed twice. The final child of the message becomes a
        /// CUCXMLMessageType that is logged and raised through Evented. The outer catch logs the
        /// whole message when loading fails.
        /// </summary>
        private void xmppConnection_OnMessage(object sender, nexusMessage msg)
        {
            try
            {
                if (msg.nexusBody == null)
                {
                    return;
                }

                var eventDoc = new XmlDocument();
                // A null XmlResolver stops the parser from fetching external DTDs or entities
                // referenced by the incoming text.
                eventDoc.XmlResolver = null;
                eventDoc.PreserveWhitespace = true;
                var respDoc = new XmlDocument();
                respDoc.XmlResolver = null;
                respDoc.PreserveWhitespace = true;

                // The "cmuc:" text is removed from the whole string, element names and content
                // alike, before parsing.
                eventDoc.LoadXml(msg.ToString().Replace("cmuc:", ""));
                // ParentNode of the root element is the document itself, so this takes the
                // document's last top-level node and then that node's last child. Because
                // whitespace is preserved, trailing whitespace after the payload becomes that last
                // child, and LoadXml then throws into the outer catch.
                respDoc.LoadXml(eventDoc.DocumentElement.ParentNode.LastChild.LastChild.OuterXml);

                CUCXMLMessageType xmlMessageType = new CUCXMLMessageType();

                try
                {
                    xmlMessageType.Parsing(respDoc);
                    string xmlllll = msg.ToString().Replace("cmuc:", "");
                    // Image and file replies are cut to their first 1024 characters before
                    // logging, to keep large payloads out of the debug log.
                    if (xmlMessageType.GetHeaderType().GetAttributeData("Context") == "ucImage" || xmlMessageType.GetHeaderType().GetAttributeData("Context") == "ucFile")
                    {
                        if (xmlllll.Length > 1024) xmlllll = xmlllll.Substring(0, 1024);
                    }
                    LOG.Debug("PACKET " + xmlMessageType.GetHeaderType().GetAttributeData("Context") + " <<<<< " + xmlMessageType.Name + " :: " + xmlllll);
                }
                catch (Exception ex)
                {
                    LOG.Debug("\n\n~~~~~~~~~~~~~[0]Packet이 exception 났으니까 반드시 점검 요망~~~~~~~~Parsing try!catch : xmlMessageType.Parsing");
                    ExceptionLog.Dump(ex, "xmppConnection_OnMessage #1");
                }

                try
                {
                    // Runs even when Parsing threw above, so subscribers can receive a partially
                    // filled message object.
                    this.OnEvent(xmlMessageType);
                }
                catch (Exception ex)
                {
                    ExceptionLog.Dump(ex, "xmppConnection_OnMessage #2");
                }
            }
            catch (Exception ex)
            {
                LOG.Debug("\n\n~~~~~~~~~~~~~[2]xmppConnection_OnMessage exception 났으니까 반드시 점검 요망~~~~~~~~xmppConnection_OnMessage try!catch");
                LOG.Debug("RESPONSE msg :" + msg.ToString().Replace("cmuc:", ""));
                ExceptionLog.Dump(ex, "xmppConnection_OnMessage #3");
            }
        }

        /// <summary>
        /// Login success leads straight to a roster request. The roster reply then drives
        /// OnRosterStart, OnRosterItem and OnRosterEnd, which sends the presence.
        /// </summary>
        private void xmppConnection_OnLogin(Object sender)
        {
            LOG.Debug("xmppConnection_OnLogin called");

            if (xmppDelegate != null) xmppDelegate((ENUM_XMPP_MSG_TYPE)ENUM_XMPP_MSG_TYPE.xmppOnLogin, true);

            xmppConnection.nexusRequestRoster();
            LOG.Debug("xmppConnection_RequestRoster called");

            if (xmppDelegate != null) xmppDelegate((ENUM_XMPP_MSG_TYPE)ENUM_XMPP_MSG_TYPE.xmppRequestRoster_function, true);

        }
        /// <summary>
        /// Logs the full IQ and reports xmppConnection_OnIq with no IQ data. A null iq would throw
        /// on the first line.
        /// </summary>
        private void xmppConnection_OnIq(Object sender, nexusIQ iq)
        {
            LOG.Debug("xmppConnection_OnIq  called : " + iq.nexusValue);
            LOG.Debug("\tXML       : " + iq.ToString());
            LOG.Debug("\tInner XML : " + iq.nexusInnerXml);
            if (xmppDelegate != null) xmppDelegate((ENUM_XMPP_MSG_TYPE)ENUM_XMPP_MSG_TYPE.xmppConnection_OnIq, true);

        }
        /// <summary>
        /// A null ex is skipped when logging, but xmpp_Fail_Error is reported in every case, after
        /// the try.
        /// </summary>
        private void xmppConnection_OnError(Object sender, System.Exception ex)
        {
            try
            {
                if (ex != null)
                    LOG.Debug("xmppConnection_OnError called : " + ex.ToString());
            }
            catch
            {
                ExceptionLog.Dump(ex, "xmppConnection_OnError");
            }
            if (xmppDelegate != null) xmppDelegate((ENUM_XMPP_MSG_TYPE)ENUM_XMPP_MSG_TYPE.xmpp_Fail_Error, false);
        }

        private void xmppConnection_OnClose(Object sender)
        {
            LOG.Debug("xmppConnection_OnClose called");
            // Reported with isNonError false even though its code is in the non-failure range.
            if (xmppDelegate != null) xmppDelegate((ENUM_XMPP_MSG_TYPE)ENUM_XMPP_MSG_TYPE.xmppOnClose, false);
        }

        private void xmppConnection_OnBinded(Object sender)
        {
            LOG.Debug("xmppConnection_OnBinded called");
            // The bind event is reported as xmpp_Fail_Close with isNonError true.
            if (xmppDelegate != null) xmppDelegate((ENUM_XMPP_MSG_TYPE)ENUM_XMPP_MSG_TYPE.xmpp_Fail_Close, true);
        }

        private void xmppConnection_OnAuthError(Object sender, nexusElement e)
        {
            LOG.Debug("xmppConnection_OnAuthError called : " + e.nexusValue);

            // An authentication error is passed on only while the connection is not already
            // Disconnected.
            if (xmppConnection.nexusXmppConnectionState != nexusXmppConnectionState.Disconnected)
            {
                if (xmppDelegate != null) xmppDelegate((ENUM_XMPP_MSG_TYPE)ENUM_XMPP_MSG_TYPE.xmpp_Fail_AuthError, false);
            }
        }

        private void xmppConnection_OnAgentStart(object sender)
        {
            LOG.Debug("xmppConnection_OnAgentStart called");
            if (xmppDelegate != null) xmppDelegate((ENUM_XMPP_MSG_TYPE)ENUM_XMPP_MSG_TYPE.xmppOnAgentStart, true);
        }

        private void xmppConnection_OnAgentItem(object sender, nexusAgent agent)
        {
            LOG.Debug("xmppConnection_OnAgentItem called : " + agent.nexusValue);
            if (xmppDelegate != null) xmppDelegate((ENUM_XMPP_MSG_TYPE)ENUM_XMPP_MSG_TYPE.xmppConnection_OnAgentItem, true);
        }

        private void xmppConnection_OnAgentEnd(object sender)
        {
            LOG.Debug("xmppConnection_OnAgentEnd called");
            if (xmppDelegate != null) xmppDelegate((ENUM_XMPP_MSG_TYPE)ENUM_XMPP_MSG_TYPE.xmppConnection_OnAgentEnd, true);
        }

        /// <summary>
        /// Subscribers run synchronously, inside xmppConnection_OnMessage's try block, so an
        /// exception they throw is logged as "#2" and does not reach the library.
        /// </summary>
        private void OnEvent(CUCXMLMessageType msg)
        {
            if (Evented != null)
            {
                Evented(new DataEventArgs(msg));
            }
        }
        #endregion
    }
}
