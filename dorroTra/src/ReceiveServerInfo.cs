/*
 * Turns one parsed server-info message from the protocol library into plain nested structs.
 * SetData records the message name and the reply code and error, then copies the sections of the
 * payload's server-info element into ServerInfo. Provisioning, config, favorites, password change,
 * servers, detail, media, user, extension, versions, SIP farm, TLS and cloud are each copied only
 * when their getter returns an object, while UPRISMinfo and OS are assigned as they are. List
 * sections become new arrays in list order. Besides its own fields, SetData writes the user's
 * organizer id to Connection.m_userOrganizerId, and any exception is logged and turned into a
 * false return.
 */
using System;
using System.Collections.Generic;

using protocol;


namespace dorroTra
{
    /// <summary>
    /// The instance keeps state across calls. User and Extension are replaced by default values on
    /// each SetData that has a payload, and arrays are replaced when their list is present. Reply,
    /// Provisioning, Version, TLSinfo, CloudInfo, PwChangeInfo, Servers and SIPFarm only have
    /// fields overwritten, so a section missing from a later message keeps the values an earlier
    /// message gave it.
    /// </summary>
    public class ReceiveServerInfo : IEvent
    {
        /// <summary>
        /// One media entry. SetData allocates one per element of the payload's media list and fills
        /// them in list order, so index i in ServerInfo.Media matches the i-th parsed entry.
        /// </summary>
        public struct ucMedia
        {
            public Int32 Id;
            public string UserOrganizerId;
            public Int32 Type;        //  = #10 = Private, #11 = UPRISM(Public)
            public string Name;
            public bool Enable;
            public string IP;
            public string Port;
            public string Option;
            public string Description;
            public string ModificationDate;
            public string DownMasterPublic;
            public string DownMasterPrivate;
            public string DownMasterUser;
            public string DownMasterRelation;
            public string DownMasterUserOption;
            public string DownMasterExtension;
            public string DownMasterOrganizer;

            public string ImagePublic;
            public string ImagePublicThumb;
            public string ImagePrivate;
            public string ImagePrivateThumb;
            public string ImageUser;
            public string ImageUserThumb;

            public string UpChatFile;
            public string DownChatFile;

            public string NewPublic;        // 신보도
            public string NewPublicThumb;
            public string NewPrivate;
            public string NewPrivateThumb;
            public string NewUser;
            public string NewUserThumb;

            public string ChatFile;          // 파일전송
            public string ChatFileThumb;
            /// <summary>
            /// Not taken from the message: SetData sets 10 on every media entry it builds.
            /// </summary>
            public int MaxUploadFileCount;   


            public string LI;
            public string TN;
            /// <summary>
            /// The XMPP port of the entry; the reply as protocol parses it does not carry it, so it stays null.
            /// </summary>
            public string XTN;

            /// <summary>
            /// Formats as the id, the bracketed name and the bracketed type. An entry with Id 3,
            /// Name "A" and Type 10 gives "3 [A] Type=[10]", and a null Name prints as empty
            /// brackets.
            /// </summary>
            public override string ToString()
            {
                return string.Format("{0} [{1}] Type=[{2}]", this.Id, this.Name, this.Type);
            }
        }

        /// <summary>
        /// The user's single extension. SetData replaces it with a default value before copying, so
        /// when the message has no extension element every string here is null and MediaId, Enable
        /// and CTIStatus are 0.
        /// </summary>
        public struct ucExtension
        {
            public string Id;
            public int MediaId;
            public string OrganizerId;
            public string MediaTenantId;
            public string MediaTenantPrefix;
            public string Name;
            public string Type;
            public int Enable;
            public int CTIStatus;
            public string Cause;
            public string Option;
            public string Description;
            public string ModificationDate;
            public string SipId;
            public string SipPassword;
            public string SipUser;
        }

        /// <summary>
        /// Holds only the DTMF setting, copied as a string from the provisioning DSP element when
        /// that element is present.
        /// </summary>
        public struct ucDSP
        {
            public string dtmf;
        }

        /// <summary>
        /// A single user record. Each string, Password included, is stored exactly as the protocol
        /// getter returns it, with no trimming or checks.
        /// </summary>
        public struct ucUser
        {
            public string Id;
            public string OrganizerId;
            public string Password;
            public string Name;
            public string CompanyName;
            public string OrganizerName;
            public string Position;
            public string Nick;
            public string ThumbNail;
            public string Today;
            public string LogOff;
            public string Type;
            public string Enable;
            public string Email;
            public string Option;
            public string Description;
            public string ModificationDate;
            /// <summary>
            /// The user's XMPP account; the reply as protocol parses it does not carry it, so it stays null.
            /// </summary>
            public string XmppId;
            /// <summary>
            /// SetData assigns nothing to XmppPw either, so after a SetData with a payload this
            /// field is null.
            /// </summary>
            public string XmppPw;
        }

        /// <summary>
        /// A conference number of the user; no reply as protocol parses it carries one.
        /// </summary>
        public struct ucConfInfo
        {
            public string sn;
            public string phonenumber;
            public string state;
        }

        /// <summary>
        /// Filled piece by piece. SIPServer, VOIP and DSP are each copied only when their own
        /// element is present. SetData never writes UCE, so it keeps its default or earlier values.
        /// </summary>
        public struct ucProvisioning
        {
            public ucSIPServer SIPServer;
            public ucVOIP VOIP;
            public ucDSP DSP;
            public ucUCE UCE;
        }

        public struct ucUCE
        {
            public string force_apply;
            public string cfg_version;
            public string modify_date;
        }
        public struct ucSIPServer
        {
            public string id;
            public string ip;
            public string port;
        }
        public struct ucVOIP
        {
            public string timer_register_expires;
            public string pc_timer_register_expires;
            public string local_udp_port;
            public string local_tcp_port;
            public string local_tls_port;
            public string rtp_port;
            public string line1_proxy_port;
            public string transport_mode;
            public string pc_transport_mode;
            public string tls_crypto;
            public string srtp_use;
            public string srtp_mode;
            public string srtp_crypto;
            public string preferred_codec1;
            public string preferred_codec2;
            public string preferred_codec3;
            public string preferred_vcodec1;
            public string preferred_vcodec2;
            public string message_url;
            public string profile_url;
        }
        /// <summary>
        /// One config row. The array keeps the order of the parsed config list, and the call mode
        /// read from the last row is stored in ucServerInfo.ucCallMode, not here.
        /// </summary>
        public struct ucConfig
        {
            public string ConfigId;
            public string ConfigGroupId;
            public string ConfigName;
            public string ConfigValue;
            public string ConfigOption;
            public string ConfigDescription;
        }

        /// <summary>
        /// One favorite link. Everything except FavoriteOrder is copied from the parsed favorite
        /// entry.
        /// </summary>
        public struct ucFavorite
        {
            public string FavoriteId;
            public string FavoriteTitle;
            public string FavoriteUrl;
            public string FavoriteIcon;
            /// <summary>
            /// Derived from position, not read from the message: the first favorite gets "1", the
            /// second "2", and so on.
            /// </summary>
            public string FavoriteOrder;
            public string FavoriteEnable;
        }

        public struct ucVersion
        {
            public string uc_orgainzer;
            public string uc_user;
            public string uc_user_option;
            public string uc_extension;
            public string uc_user_relation;
            public string uc_user_addrbook;
            public string uc_public_addrbook;
        }

        /// <summary>
        /// Holds the IP list object that the parsed SIP farm element returns. SetData assigns it as
        /// is, without copying or checking the entries.
        /// </summary>
        public struct ucSIPFarm
        {
            public List<string> IP;
        }

        /// <summary>
        /// Copied field by field from the parsed TLS element when it is present. The values stay
        /// strings, and SetData does no parsing or range checking on them.
        /// </summary>
        public struct TLSinfo
        {
            public string TFK;    // TLS필요여부: Y=>필요, N=> 불필요
            public string TSK;    // TLS필요 NAT 통신주기 = 62sec
            public string THM;    // TLS필요 HTTP REST 메소드
            public string TRU;    // TLS필요 RTP port  (32xxx~33xxx)
            public string TDP;    // TLS필요 데이터 sender port (25xxx~27xxx)
            public string TAM;    // TLS필요 Accept-Message
            public string TAS;    // TLS필요 Accept-Sharemessage
            public string TVS;    // TLS필요 검증여부에 관한 환경값 (Y-검증, N-비검증)
            public string TKE;    // TLS URL을 알려준다
            public string TKP;    // TLS URL 메소드
            public string TAF;    // 파일전송 
            public string TKR;    // TLS URL 예약콜 (회의참석자 TLS 회의초대시 발신자로 사용)
            public string TSS;    //  TLS 필요 감지모드  (UDP Sharing Send Too Fast Checker)           
        }

        /// <summary>
        /// Copied as strings from the parsed cloud element when it is present. A message without
        /// that element leaves the earlier values in place.
        /// </summary>
        public struct CloudInfo
        {
            public string EMSPORTAL;
            public string CR;
            public string VM;
            public string CS;
            public string NS;
            public string FS;
            public string MS;
            public string SMS;
            public string MAIL;
            public string VMCODE;
        }

        /// <summary>
        /// One code/value pair. The DetailInfo array keeps the order of the parsed detail list.
        /// </summary>
        public struct DetailInfo
        {
            public string CODE;
            public string VALUE;
        }

        /// <summary>
        /// Three strings copied from the password-change element when it is present. SetData does
        /// not interpret them.
        /// </summary>
        public struct PWChange
        {
            public string SP;
            public string VALUE;
            public string MESSAGE;
        }

        /// <summary>
        /// Like ucSIPFarm, this holds the list object returned by the parsed servers element,
        /// assigned without copying.
        /// </summary>
        public struct ucServers
        {
            public List<string> IP;
        }

        /// <summary>
        /// Set from msg.Name as the first step of SetData, before anything else can fail.
        /// </summary>
        public string MessageType;
        /// <summary>
        /// Written only when the message has a reply element. Otherwise it keeps the values from an
        /// earlier call, or nulls on a new instance.
        /// </summary>
        public ucReply Reply;
        public struct ucReply
        {
            public string ReplyCode;
            public string ErrorMessage;
        }

        /// <summary>
        /// This is a field, not a property, so SetData can assign nested struct members such as
        /// ServerInfo.Provisioning.SIPServer.id in place. Through a property getter those writes
        /// would target a copy and would not compile.
        /// </summary>
        public ucServerInfo ServerInfo;
        public struct ucServerInfo
        {
            public string ucIsCallServiceSIP;
            public ucExtension Extension;
            public ucMedia[] Media;
            public ucUser User;
            public ucProvisioning Provisioning;
            public ucConfig[] Config;
            public ucFavorite[] Favorite;
            /// <summary>
            /// Taken from the last entry of the config list. It stays unchanged when the list is
            /// empty or the config element is absent.
            /// </summary>
            public string ucCallMode;
            public ucVersion Version;
            public ucSIPFarm SIPFarm;
            public TLSinfo TLSinfo;
            public CloudInfo CloudInfo;
            public DetailInfo[] DetailInfo;
            public PWChange PwChangeInfo;
            public ucServers Servers;
            public string OS;
            /// <summary>
            /// SetData never assigns this array.
            /// </summary>
            public ucConfInfo[] ucConf;
        }


        /// <summary>
        /// Assigned from the parsed server-info element on every SetData that has a payload, so a
        /// null there replaces an earlier value.
        /// </summary>
        public ProtocolTest.protocol.UPRISMinfo UPRISMinfo;

        #region SetData
        /// <summary>
        /// Returns true once every present section has been copied, and false when any step throws.
        /// A false result can leave some fields updated, because nothing is rolled back. The
        /// payload is checked for null once. After that, each section getter is read in a fixed
        /// order and copied only when it returns non-null, except UPRISMinfo and OS.
        /// </summary>
        public bool SetData(CUCXMLMessageType msg)
        {
            try
            {
                MessageType = msg.Name;

                CUCReplyType replyType = msg.GetReplyType();

                // A message without a reply element leaves Reply untouched.
                if (replyType != null)
                {
                    Reply.ReplyCode = replyType.GetReplyCode();
                    Reply.ErrorMessage = replyType.GetError();
                }

                CUCPayloadType i_objPayloadType = msg.GetPayloadType();

                // Without a payload, only MessageType and Reply can change.
                if (i_objPayloadType != null)
                {
                    CUCProvisioningType i_objProvisioningType = i_objPayloadType.ucServerInfo.GetProvisioningType();
                    CUCSIPServerType i_objSIPServerType;
                                        
                    CUCVOIPType i_objVOIPType;
                    CUCDSPType i_objDSPType;

                    // The three provisioning parts are checked separately, so a message with only
                    // a SIP server element leaves VOIP and DSP as they were.
                    if (i_objProvisioningType != null)
                    {
                        i_objSIPServerType = i_objProvisioningType.GetSIPServerType();
                        if (i_objSIPServerType != null)
                        {
                            this.ServerInfo.Provisioning.SIPServer.id = i_objSIPServerType.GetId();
                            this.ServerInfo.Provisioning.SIPServer.ip = i_objSIPServerType.GetIp();
                            this.ServerInfo.Provisioning.SIPServer.port = i_objSIPServerType.GetPort();
                        }
                        i_objVOIPType = i_objProvisioningType.GetVOIPType();
                        if (i_objVOIPType != null)
                        {
                            this.ServerInfo.Provisioning.VOIP.timer_register_expires = i_objVOIPType.GetTimer_register_expires();
                            this.ServerInfo.Provisioning.VOIP.pc_timer_register_expires = i_objVOIPType.GetPCTimer_register_expires();
                            this.ServerInfo.Provisioning.VOIP.local_udp_port = i_objVOIPType.GetLocal_udp_port();
                            this.ServerInfo.Provisioning.VOIP.local_tcp_port = i_objVOIPType.GetLocal_tcp_port();
                            this.ServerInfo.Provisioning.VOIP.local_tls_port = i_objVOIPType.GetLocal_tls_port();
                            this.ServerInfo.Provisioning.VOIP.rtp_port = i_objVOIPType.GetRtp_port();
                            this.ServerInfo.Provisioning.VOIP.line1_proxy_port = i_objVOIPType.GetLine1_proxy_port();
                            this.ServerInfo.Provisioning.VOIP.transport_mode = i_objVOIPType.GetTransport_mode();
                            this.ServerInfo.Provisioning.VOIP.pc_transport_mode = i_objVOIPType.GetPCTransport_mode();
                            this.ServerInfo.Provisioning.VOIP.tls_crypto = i_objVOIPType.GetTls_crypto();
                            this.ServerInfo.Provisioning.VOIP.srtp_use = i_objVOIPType.GetSrtp_use();
                            this.ServerInfo.Provisioning.VOIP.srtp_mode = i_objVOIPType.GetSrtp_mode();
                            this.ServerInfo.Provisioning.VOIP.srtp_crypto = i_objVOIPType.GetSrtp_crypto();
                            this.ServerInfo.Provisioning.VOIP.preferred_codec1 = i_objVOIPType.GetPreferred_codec1();
                            this.ServerInfo.Provisioning.VOIP.preferred_codec2 = i_objVOIPType.GetPreferred_codec2();
                            this.ServerInfo.Provisioning.VOIP.preferred_codec3 = i_objVOIPType.GetPreferred_codec3();
                            this.ServerInfo.Provisioning.VOIP.preferred_vcodec1 = i_objVOIPType.GetPreferred_vcodec1();
                            this.ServerInfo.Provisioning.VOIP.preferred_vcodec2 = i_objVOIPType.GetPreferred_vcodec2();
                            this.ServerInfo.Provisioning.VOIP.message_url = i_objVOIPType.GetMessage_url();
                            this.ServerInfo.Provisioning.VOIP.profile_url = i_objVOIPType.GetProfile_url();
                        }
                        i_objDSPType = i_objProvisioningType.GetDSPType();
                        if (i_objDSPType != null)
                        {
                            this.ServerInfo.Provisioning.DSP.dtmf = i_objDSPType.GetDtmf();
                        }
                    }

                    CUCConfigTypes i_objConfigTypes = i_objPayloadType.ucServerInfo.GetConfigTypes();
                    if (i_objConfigTypes != null)
                    {
                        // A new array sized to the list replaces the old one. An empty list gives
                        // a zero-length array, not null.
                        this.ServerInfo.Config = new ucConfig[i_objConfigTypes.m_arrConfigType.Count];

                        int i = 0;

                        // The index i runs alongside the foreach because the list is walked by
                        // enumeration, not by index.
                        foreach (CUCConfigType i_objConfigType in i_objConfigTypes.m_arrConfigType)
                        {
                            this.ServerInfo.Config[i].ConfigId = i_objConfigType.GetConfigId();
                            this.ServerInfo.Config[i].ConfigGroupId = i_objConfigType.GetConfigGroupId();
                            this.ServerInfo.Config[i].ConfigName = i_objConfigType.GetConfigName();
                            this.ServerInfo.Config[i].ConfigValue = i_objConfigType.GetConfigValue();
                            this.ServerInfo.Config[i].ConfigOption = i_objConfigType.GetConfigOption();
                            this.ServerInfo.Config[i].ConfigDescription = i_objConfigType.GetConfigDescription();

                            i++;

                            // This is true only on the last pass. With three config rows, i
                            // becomes 3 after the third row, so the call mode comes from the third
                            // row alone.
                            if (i_objConfigTypes.m_arrConfigType.Count == i)
                                this.ServerInfo.ucCallMode = i_objConfigType.GetConfigCallMode();
                        }
                    }

                    CUCFavoriteTypes i_objFavoriteTypes = i_objPayloadType.ucServerInfo.GetFavoriteTypes();
                    if (i_objFavoriteTypes != null)
                    {
                        this.ServerInfo.Favorite = new ucFavorite[i_objFavoriteTypes.m_arrFavoriteType.Count];

                        int i = 0;

                        foreach (CUCFavoriteType i_objFavoriteType in i_objFavoriteTypes.m_arrFavoriteType)
                        {
                            this.ServerInfo.Favorite[i].FavoriteId = i_objFavoriteType.GetFavoriteId();
                            this.ServerInfo.Favorite[i].FavoriteTitle = i_objFavoriteType.GetFavoriteTitle();
                            this.ServerInfo.Favorite[i].FavoriteUrl = i_objFavoriteType.GetFavoriteUrl();
                            this.ServerInfo.Favorite[i].FavoriteIcon = i_objFavoriteType.GetFavoriteIcon();
                            // Uses i before the increment below, so index 0 is stored as "1".
                            this.ServerInfo.Favorite[i].FavoriteOrder = (i + 1).ToString();
                            this.ServerInfo.Favorite[i].FavoriteEnable = i_objFavoriteType.GetFavoriteEnable();

                            i++;
                        }
                    }
                    
                    CUCPWChangeType i_objPWChangeInfo = i_objPayloadType.ucServerInfo.GetPWChangeInfo();
                    if (i_objPWChangeInfo != null)
                    {
                        this.ServerInfo.PwChangeInfo.SP = i_objPWChangeInfo.GetSP();
                        this.ServerInfo.PwChangeInfo.VALUE = i_objPWChangeInfo.GetValue();
                        this.ServerInfo.PwChangeInfo.MESSAGE = i_objPWChangeInfo.GetMessage();
                    }

                    CUCServersType i_objServersInfo = i_objPayloadType.ucServerInfo.GetServersInfo();
                    if (i_objServersInfo != null)
                    {
                        // The list is assigned as returned, without copying or checking its
                        // entries.
                        this.ServerInfo.Servers.IP = i_objServersInfo.IP;
                    }

                    CUCDetailInfoType i_objDetailInfo = i_objPayloadType.ucServerInfo.GetDetailInfo();
                    if (i_objDetailInfo != null)
                    {
                        // Same pattern as Config: the array is sized to the list and filled by
                        // position.
                        this.ServerInfo.DetailInfo = new DetailInfo[i_objDetailInfo.m_arrDetailType.Count];

                        int i = 0;

                        foreach (CUCDetailType i_detailinfoType in i_objDetailInfo.m_arrDetailType)
                        {
                            this.ServerInfo.DetailInfo[i].CODE = i_detailinfoType.GetCode();
                            this.ServerInfo.DetailInfo[i].VALUE = i_detailinfoType.GetValue();

                            i++;
                        }
                    }


                    CUCMediaTypes i_objMediaTypes = i_objPayloadType.ucServerInfo.GetCMediasTypes();
                    if (i_objMediaTypes != null)
                    {
                        // Replacing the array drops every media entry from an earlier call, even
                        // when the new list is shorter.
                        this.ServerInfo.Media = new ucMedia[i_objMediaTypes.m_arrMediaType.Count];

                        int i = 0;

                        foreach (CUCMediaType i_objMediaType in i_objMediaTypes.m_arrMediaType)
                        {
                            this.ServerInfo.Media[i].Id = i_objMediaType.GetId();
                            this.ServerInfo.Media[i].UserOrganizerId = i_objMediaType.GetUserOrganizerId();
                            this.ServerInfo.Media[i].Type = i_objMediaType.GetType();
                            this.ServerInfo.Media[i].Name = i_objMediaType.GetName();
                            this.ServerInfo.Media[i].Enable = i_objMediaType.GetEnable();
                            this.ServerInfo.Media[i].IP = i_objMediaType.GetIP();
                            this.ServerInfo.Media[i].Port = i_objMediaType.GetPort();
                            this.ServerInfo.Media[i].Option = i_objMediaType.GetOption();
                            this.ServerInfo.Media[i].Description = i_objMediaType.GetDescription();
                            this.ServerInfo.Media[i].ModificationDate = i_objMediaType.GetModificationDate();

                            this.ServerInfo.Media[i].DownMasterPublic = i_objMediaType.GetDownMasterPublic();
                            this.ServerInfo.Media[i].DownMasterPrivate = i_objMediaType.GetDownMasterPrivate();
                            this.ServerInfo.Media[i].DownMasterUser = i_objMediaType.GetDownMasterUser();
                            this.ServerInfo.Media[i].DownMasterRelation = i_objMediaType.GetDownMasterRelation();
                            this.ServerInfo.Media[i].DownMasterUserOption = i_objMediaType.GetDownMasterUserOption();
                            this.ServerInfo.Media[i].DownMasterExtension = i_objMediaType.GetDownMasterExtension();
                            this.ServerInfo.Media[i].DownMasterOrganizer = i_objMediaType.GetDownMasterOrganizer();

                            this.ServerInfo.Media[i].ImagePublic = i_objMediaType.GetImagePublic();
                            this.ServerInfo.Media[i].ImagePublicThumb = i_objMediaType.GetImagePublicThumb();
                            this.ServerInfo.Media[i].ImagePrivate = i_objMediaType.GetImagePrivate();
                            this.ServerInfo.Media[i].ImagePrivateThumb = i_objMediaType.GetImagePrivateThumb();
                            this.ServerInfo.Media[i].ImageUser = i_objMediaType.GetImageUser();
                            this.ServerInfo.Media[i].ImageUserThumb = i_objMediaType.GetImageUserThumb();

                            this.ServerInfo.Media[i].UpChatFile = i_objMediaType.GetUpChatFile();
                            this.ServerInfo.Media[i].DownChatFile = i_objMediaType.GetDownChatFile();
                            this.ServerInfo.Media[i].NewPublic = i_objMediaType.GetNewPublic();
                            this.ServerInfo.Media[i].NewPublicThumb = i_objMediaType.GetNewPublicThumb();
                            this.ServerInfo.Media[i].NewPrivate = i_objMediaType.GetNewPrivate();
                            this.ServerInfo.Media[i].NewPrivateThumb = i_objMediaType.GetNewPrivateThumb();
                            this.ServerInfo.Media[i].NewUser = i_objMediaType.GetNewUser();
                            this.ServerInfo.Media[i].NewUserThumb = i_objMediaType.GetNewUserThumb();
                            this.ServerInfo.Media[i].ChatFile = i_objMediaType.GetChatFile();
                            this.ServerInfo.Media[i].ChatFileThumb = i_objMediaType.GetChatFileThumb();
                            // Each new array element starts at 0, so the value has to be set per
                            // entry.
                            this.ServerInfo.Media[i].MaxUploadFileCount = 10;

                            this.ServerInfo.Media[i].LI = i_objMediaType.GetLI();
                            this.ServerInfo.Media[i].TN = i_objMediaType.GetTN();

                            i++;
                        }
                    }

                    // The reset happens before the null check, so a message without a user element
                    // still clears a user copied by an earlier call.
                    this.ServerInfo.User = new ucUser();
                    CUCUserType i_objUserType = i_objPayloadType.ucServerInfo.GetUserType();
                    if (i_objUserType != null)
                    {
                        this.ServerInfo.User.Id = i_objUserType.GetId();
                        this.ServerInfo.User.OrganizerId = i_objUserType.GetOrganizerId();

                        // Written before the remaining user fields. If a later getter throws, the
                        // shared organizer id is already updated while SetData returns false.
                        Connection.m_userOrganizerId = i_objUserType.GetOrganizerId();      // extensinon download 했을 때 organizer id를 알아야 되기 때문에 존재함
                                                
                        this.ServerInfo.User.Password = i_objUserType.GetPassword();
                        this.ServerInfo.User.Name = i_objUserType.GetName();
                        this.ServerInfo.User.CompanyName = i_objUserType.GetCompanyName();
                        this.ServerInfo.User.OrganizerName = i_objUserType.GetOrganizerName();
                        this.ServerInfo.User.Position = i_objUserType.GetPosition();
                        this.ServerInfo.User.Nick = i_objUserType.GetNick();
                        this.ServerInfo.User.ThumbNail = i_objUserType.GetThumbNail();
                        this.ServerInfo.User.Today = i_objUserType.GetToday();
                        this.ServerInfo.User.LogOff = i_objUserType.GetLogoff();
                        this.ServerInfo.User.Type = i_objUserType.GetType();
                        this.ServerInfo.User.Enable = i_objUserType.GetEnable();
                        this.ServerInfo.User.Email = i_objUserType.GetEmail();
                        this.ServerInfo.User.Option = i_objUserType.GetOption();
                        this.ServerInfo.User.Description = i_objUserType.GetDescription();
                        this.ServerInfo.User.ModificationDate = i_objUserType.GetModificationDate();
                    }

                    // Same reset-before-check as User: a missing extension element still clears an
                    // extension copied earlier.
                    this.ServerInfo.Extension = new ucExtension();
                    CUCExtensionType i_objExtensionType = i_objPayloadType.ucServerInfo.GetExtensionType();
                    if (i_objExtensionType != null)
                    {
                        this.ServerInfo.Extension.Id = i_objExtensionType.GetId();
                        this.ServerInfo.Extension.MediaId = i_objExtensionType.GetMediaId();

                        this.ServerInfo.Extension.OrganizerId = i_objExtensionType.GetOrganizerId();
                        this.ServerInfo.Extension.MediaTenantId = i_objExtensionType.GetMediaTenantId();
                        this.ServerInfo.Extension.MediaTenantPrefix = i_objExtensionType.GetMediaTenantPrefix();

                        this.ServerInfo.Extension.Name = i_objExtensionType.GetName();
                        this.ServerInfo.Extension.Type = i_objExtensionType.GetType();
                        this.ServerInfo.Extension.Enable = i_objExtensionType.GetEnable();
                        this.ServerInfo.Extension.CTIStatus = i_objExtensionType.GetCTIStatus();
                        this.ServerInfo.Extension.Cause = i_objExtensionType.GetCause();
                        this.ServerInfo.Extension.Option = i_objExtensionType.GetOption();
                        this.ServerInfo.Extension.Description = i_objExtensionType.GetDescription();
                        this.ServerInfo.Extension.ModificationDate = i_objExtensionType.GetModificationDate();

                        this.ServerInfo.Extension.SipId = i_objExtensionType.GetSIPID();
                        this.ServerInfo.Extension.SipPassword = i_objExtensionType.GetSIPPWD();
                        this.ServerInfo.Extension.SipUser = i_objExtensionType.GetSIPUSER();
                    }
                    
                    // Version strings are copied as they are. Nothing here compares them with the
                    // values from an earlier call.
                    CUCVersionType i_objVersionType = i_objPayloadType.ucServerInfo.GetVersionType();
                    if (i_objVersionType != null)
                    {
                        this.ServerInfo.Version.uc_orgainzer = i_objVersionType.Orgainzer;
                        this.ServerInfo.Version.uc_user = i_objVersionType.User;
                        this.ServerInfo.Version.uc_user_option = i_objVersionType.UserOption;
                        this.ServerInfo.Version.uc_extension = i_objVersionType.Extension;
                        this.ServerInfo.Version.uc_user_relation = i_objVersionType.UserRelation;
                        this.ServerInfo.Version.uc_user_addrbook = i_objVersionType.UserAddrbook;
                        this.ServerInfo.Version.uc_public_addrbook = i_objVersionType.PublicAddrbook;
                    }

                    CUCSIPFarmType i_objSIPFarmType = i_objPayloadType.ucServerInfo.GetSIPFarmType();
                    if (i_objSIPFarmType != null)
                    {
                        this.ServerInfo.SIPFarm.IP = i_objSIPFarmType.IP;
                    }

                    CUCTLSinfoType i_objTLSinfo = i_objPayloadType.ucServerInfo.GetTLSinfo();
                    if (i_objTLSinfo != null)
                    {
                        this.ServerInfo.TLSinfo.TFK = i_objTLSinfo.TFK;
                        this.ServerInfo.TLSinfo.TSK = i_objTLSinfo.TSK;
                        this.ServerInfo.TLSinfo.THM = i_objTLSinfo.THM;
                        this.ServerInfo.TLSinfo.TRU = i_objTLSinfo.TRU;
                        this.ServerInfo.TLSinfo.TDP = i_objTLSinfo.TDP;
                        this.ServerInfo.TLSinfo.TAM = i_objTLSinfo.TAM;
                        this.ServerInfo.TLSinfo.TAS = i_objTLSinfo.TAS;
                        this.ServerInfo.TLSinfo.TVS = i_objTLSinfo.TVS;
                        this.ServerInfo.TLSinfo.TKE = i_objTLSinfo.TKE;
                        this.ServerInfo.TLSinfo.TKP = i_objTLSinfo.TKP;
                        this.ServerInfo.TLSinfo.TAF = i_objTLSinfo.TAF;
                        this.ServerInfo.TLSinfo.TKR = i_objTLSinfo.TKR;
                        this.ServerInfo.TLSinfo.TSS = i_objTLSinfo.TSS;
                    }

                    CUCCloudInfoType i_objCloudInfo = i_objPayloadType.ucServerInfo.GetCloudInfo();
                    if (i_objCloudInfo != null)
                    {
                        this.ServerInfo.CloudInfo.EMSPORTAL = i_objCloudInfo.EMSPORTAL;
                        this.ServerInfo.CloudInfo.CR = i_objCloudInfo.CR;
                        this.ServerInfo.CloudInfo.VM = i_objCloudInfo.VM;
                        this.ServerInfo.CloudInfo.CS = i_objCloudInfo.CS;
                        this.ServerInfo.CloudInfo.NS = i_objCloudInfo.NS;
                        this.ServerInfo.CloudInfo.FS = i_objCloudInfo.FS;
                        this.ServerInfo.CloudInfo.MS = i_objCloudInfo.MS;
                        this.ServerInfo.CloudInfo.SMS = i_objCloudInfo.SMS;
                        this.ServerInfo.CloudInfo.MAIL = i_objCloudInfo.MAIL;
                        this.ServerInfo.CloudInfo.VMCODE = i_objCloudInfo.VMCODE;
                    }

                    // Unlike the sections above, these two are assigned whenever a payload exists,
                    // so a missing value replaces an earlier one with null.
                    this.UPRISMinfo = i_objPayloadType.ucServerInfo.UPRISMinfo;
                    this.ServerInfo.OS = i_objPayloadType.ucServerInfo.OS;
                }

                // Reached only when nothing above threw, which includes a message with no payload.
                return true;
            }
            catch(Exception ex)
            {
                // Logs under the class name and reports failure. Fields assigned before the
                // exception keep their new values.
                ExceptionLog.Dump(ex, "ReceiveServerInfo");
                return false;
            }
        }
        #endregion SetData
    }
}
