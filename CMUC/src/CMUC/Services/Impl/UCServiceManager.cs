/*
 * Holds one shared set of per-user server settings and the service objects that talk to the
 * server. Initialize checks the server and presence replies, copies settings into properties, then
 * walks the media entries to point each service at its endpoint. After the loop, non-empty cloud
 * addresses override those endpoints, and config entries and the useNexusLib flag are applied.
 * Each service object is created on its first property read while holding a lock on the manager
 * and reused afterward, so calling Initialize before using the services gives them their URLs.
 */
using dorroTra;
using System.Collections.Generic;

namespace CMUC.Services.Impl
{
    public class UCServiceManager
    {
        /// <summary>
        /// Created on the first SharedManager read and returned on every later read.
        /// </summary>
        private static UCServiceManager sharedInstance;
        /// <summary>
        /// Reply codes are compared as strings, so only the exact text "0" counts as success.
        /// </summary>
        private const string SUCCESS = "0";
        /// <summary>
        /// Copied from the server reply in Initialize; null until then.
        /// </summary>
        public ReceiveServerInfo.TLSinfo TLSInfo;

        public static UCServiceManager SharedManager
        {
            get
            {
                sharedInstance = sharedInstance ?? new UCServiceManager();
                return sharedInstance;
            }
        }

        private UCSoundServiceImpl soundService;
        private MenuServiceImpl menuService;
        private ChatFileTransferServiceImpl chatFileTransferService;
        private NoticeServiceImpl noticeService;
        private QuickMenuServiceImpl quickMenuService;
        private ICallHistoryService callHistoryService;
        private TermsServiceImpl termsService;
        private CMUCOptionService optionService;
        /// <summary>
        /// Set only when a media entry of type General is seen.
        /// </summary>
        public string ChatFileUrl { get; private set; }
        public string ChatFileThumbUrl { get; private set; }
        public bool UseMCU { get; private set; }
        public bool UseNexusLib { get; private set; }

        public string UserId { get; private set; }
        /// <summary>
        /// Derived from the chat file URL, so ".../chatfile/up" becomes ".../ismsfile/up".
        /// </summary>
        public string SmsFileUrl { get; private set; }

        // PC, Android, iPhone etc.
        public string OS { get; private set; }

        /// <summary>
        /// Set from the server reply's SIP farm list in Initialize.
        /// </summary>
        public List<string> SIPFarmIP { get; private set; }

        public string DTMFType { get; private set; }
        public string UPrismURL { get; private set; }
        public string UPrismCertCode { get; private set; }
        public string UPrismMethod { get; private set; }
        //2017.08.31 Screen Share Download Scheme
        public string SIPCertificateDownloadScheme
        {
            get
            {
                return _sipCertificateDownloadScheme;
            }
            private set
            {
                _sipCertificateDownloadScheme = value;
            }
        }
        /// <summary>
        /// Stays "https" unless Initialize finds a config entry with id "900".
        /// </summary>
        private string _sipCertificateDownloadScheme = "https";

        public IUCSoundService SoundService
        {
            get
            {
                // Locking the manager ensures concurrent first reads get one instance; the other
                // service getters follow the same pattern on the same lock, so they also serialize
                // each other.
                lock (this)
                {
                    this.soundService = this.soundService ?? new UCSoundServiceImpl();
                    return this.soundService;
                }
            }
        }

        public IMenuService MenuService
        {
            get
            {
                lock (this)
                {
                    this.menuService = this.menuService ?? new MenuServiceImpl();
                    return this.menuService;
                }
            }
        }

        public IChatFileTransferService ChatFileTransferService
        {
            get
            {
                lock (this)
                {
                    this.chatFileTransferService = this.chatFileTransferService ?? new ChatFileTransferServiceImpl();
                    return this.chatFileTransferService;
                }
            }
        }

        public INoticeService NoticeService
        {
            get
            {
                lock (this)
                {
                    this.noticeService = this.noticeService ?? new NoticeServiceImpl();
                    return this.noticeService;
                }
            }
        }

        public IQuickMenuService QuickMenuService
        {
            get
            {
                lock (this)
                {
                    this.quickMenuService = this.quickMenuService ?? new QuickMenuServiceImpl();
                    return this.quickMenuService;
                }
            }
        }

        public ICallHistoryService CallHistoryService
        {
            get
            {
                lock (this)
                {
                    this.callHistoryService = this.callHistoryService ?? new CallHistoryServiceImpl();
                    return this.callHistoryService;
                }
            }
        }

        public ITermsService TermsService
        {
            get
            {
                lock (this)
                {
                    this.termsService = this.termsService ?? new TermsServiceImpl();
                    return this.termsService;
                }
            }
        }

        public IOptionService OptionService
        {
            get
            {
                lock (this)
                {
                    this.optionService = optionService ?? new CMUCOptionService();
                    return this.optionService;
                }
            }
        }

        private ReceiveServerInfo serverInfo;
        private ReceivePresenceNotify myPresence;
        public Dictionary<ServiceMediaType, ReceiveServerInfo.ucMedia> ServerInfomations;

        /// <summary>
        /// Values match the integer Type codes of media entries; types not listed here fall to the
        /// switch's default and are ignored.
        /// </summary>
        public enum ServiceMediaType
        {
            Unknown = -1,
            SIP = 1,
            CallHistory = 3,
            Notice = 4,
            MCU = 5,
            CTI = 9,
            General = 10,
            Menu = 24,
        }

        /// <summary>
        /// Returns false with no state changed when the reply code is not "0", the media array is
        /// null, or the presence list is null; otherwise applies every setting and returns true.
        /// </summary>
        public bool Initialize(ReceiveServerInfo serverInfo, ReceivePresenceNotify myPresence, string userId, string useNexusLib)
        {
            if (serverInfo.Reply.ReplyCode != SUCCESS || serverInfo.ServerInfo.Media == default(ReceiveServerInfo.ucMedia[]))
            {
                LOG.FatalFormat("Invalid serverInfo");
                return false;
            }

            if (myPresence.Presences.P == default(ReceivePresenceNotify.ucP[]))
            {
                LOG.FatalFormat("Invalid myPresence");
                return false;
            }

            this.serverInfo = serverInfo;
            this.myPresence = myPresence;

            this.UserId = userId;
            this.DTMFType = serverInfo.ServerInfo.Provisioning.DSP.dtmf;
            this.SIPFarmIP = serverInfo.ServerInfo.SIPFarm.IP;
            this.TLSInfo = serverInfo.ServerInfo.TLSinfo;

            // An empty OS in the reply keeps whatever value was set before.
            if (!string.IsNullOrEmpty(serverInfo.ServerInfo.OS))
            {
                this.OS = serverInfo.ServerInfo.OS;
            }

            // Screensharing information for Server URL, Certificate code, Method
            if (serverInfo.UPRISMinfo != default(ProtocolTest.protocol.UPRISMinfo))
            {
                this.UPrismURL = serverInfo.UPRISMinfo.URL;
                this.UPrismCertCode = serverInfo.UPRISMinfo.KEY;
                this.UPrismMethod = serverInfo.UPRISMinfo.Method;
            }

            // Entries are handled in order, so a later entry of the same type overwrites URLs set
            // by an earlier one; SIP and CTI entries change nothing.
            foreach (var ucMedia in serverInfo.ServerInfo.Media)
            {
                switch (ucMedia.Type)
                {
                    case (int)ServiceMediaType.SIP:
                        break;

                    case (int)ServiceMediaType.CallHistory:
                        if (string.IsNullOrEmpty(serverInfo.ServerInfo.CloudInfo.CS))
                            this.CallHistoryService.SetUrlInfo(string.Format("http://{0}:{1}/xml/history", ucMedia.IP, ucMedia.Port), this.UserId);
                        else
                            this.CallHistoryService.SetUrlInfo(serverInfo.ServerInfo.CloudInfo.CS + "/xml/history", this.UserId);
                        break;

                    case (int)ServiceMediaType.Notice:
                        if (string.IsNullOrEmpty(serverInfo.ServerInfo.CloudInfo.NS))
                            this.NoticeService.SetUrlInfo(string.Format("http://{0}:{1}/xml", ucMedia.IP, ucMedia.Port), this.UserId);
                        else
                            this.NoticeService.SetUrlInfo(serverInfo.ServerInfo.CloudInfo.NS + "/xml", this.UserId);
                        break;

                    case (int)ServiceMediaType.MCU:
                        this.UseMCU = true;
                        break;

                    case (int)ServiceMediaType.General:
                        this.ChatFileUrl = ucMedia.ChatFile;
                        // Replace changes every occurrence of "chatfile" in the URL, including any
                        // in the host or query.
                        this.SmsFileUrl = ucMedia.ChatFile.Replace("chatfile", "ismsfile");
                        this.ChatFileThumbUrl = ucMedia.ChatFileThumb;
                        this.ChatFileTransferService.SetUrlInfo(this.ChatFileUrl, this.SmsFileUrl);
                        break;

                    case (int)ServiceMediaType.Menu:
                        if (string.IsNullOrEmpty(serverInfo.ServerInfo.CloudInfo.MS))
                            this.MenuService.SetUrlInfo(string.Format("http://{0}:{1}/xml/getMenuLevel", ucMedia.IP, ucMedia.Port), this.UserId);
                        else
                            this.MenuService.SetUrlInfo(serverInfo.ServerInfo.CloudInfo.MS + "/xml/getMenuLevel", this.UserId);
                        break;

                    case (int)ServiceMediaType.CTI:
                        break;

                    default:
                        break;
                }
            }

            if (!string.IsNullOrEmpty(serverInfo.ServerInfo.CloudInfo.CS))
            {
                this.CallHistoryService.SetUrlInfo(serverInfo.ServerInfo.CloudInfo.CS + "/xml/history", this.UserId);
            }

            if (!string.IsNullOrEmpty(serverInfo.ServerInfo.CloudInfo.NS))
            {
                // Quick menu and terms services get a URL only from NS, so without it they keep
                // whatever URL they had before.
                this.NoticeService.SetUrlInfo(serverInfo.ServerInfo.CloudInfo.NS + "/xml", this.UserId);
                this.QuickMenuService.SetUrlInfo(serverInfo.ServerInfo.CloudInfo.NS + "/xml/ucConfig/getQuickMenu", this.UserId);
                this.TermsService.SetUrlInfo(serverInfo.ServerInfo.CloudInfo.NS + "/xml/user/terms", this.UserId);
            }

            if (!string.IsNullOrEmpty(serverInfo.ServerInfo.CloudInfo.MS))
            {
                this.MenuService.SetUrlInfo(serverInfo.ServerInfo.CloudInfo.MS + "/xml/getMenuLevel", this.UserId);
            }

            //20170831 Screen Share Download Scheme
            foreach (ReceiveServerInfo.ucConfig ucConfig in serverInfo.ServerInfo.Config)
            {
                switch(ucConfig.ConfigId)
                {
                    // A non-blank value becomes the scheme, a blank one forces "http", and without
                    // this entry the previous scheme, "https" at first, remains.
                    case "900":
                        if (!string.IsNullOrWhiteSpace(ucConfig.ConfigValue))
                        {
                            SIPCertificateDownloadScheme = ucConfig.ConfigValue;
                        }
                        else
                        {
                            SIPCertificateDownloadScheme = "http";
                        }
                        break;
                    default:
                        break;
                }
            }

            // Only the exact string "1" enables it; any other value, including "true", disables
            // it.
            if (useNexusLib.Equals("1"))
            {
                this.UseNexusLib = true;
            }
            else
            {
                this.UseNexusLib = false;
            }

            return true;
        }

        private log4net.ILog LOG = log4net.LogManager.GetLogger(typeof(UCServiceManager));
    }
}
