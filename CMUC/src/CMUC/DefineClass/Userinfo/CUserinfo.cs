/*
 * Holds the signed-in user's server addresses, extension and SIP credentials, presence values and
 * tenant details as get/set properties over private fields, with no parsing or validation. The
 * properties are independent: none reads another, and any order of assignment gives the same
 * state. Every string starts as null and keeps whatever the caller assigns, null included.
 * PRESENCE_CALL's setter is the one path into RaisePropertyChanged, which hands this instance and
 * the property name to each subscriber.
 */
using System.ComponentModel;

namespace CMUC.DefineClass.Userinfo
{
    /// <summary>
    /// Holds the signed-in user's server, extension, presence and connection details. Only
    /// PRESENCE_CALL raises PropertyChanged; binding to other properties will not see their
    /// changes.
    /// </summary>
    public class CUserinfo : INotifyPropertyChanged
    {
        //------------
        //SIP 서버정보 (내선정보)
        //-----------
        #region SIP서버정보 및 사용자 내선정보
        //SIP 서버 IP 주소            
        private string m_sip_ip;
        /// <summary>
        /// Stored exactly as given; no address format is checked, so empty, null or malformed text
        /// passes through unchanged.
        /// </summary>
        public string SIP_IP
        {
            get
            {
                return m_sip_ip;
            }
            set
            {
                m_sip_ip = value;
            }
        }

        //UC 서버 IP 주소 정보
        private string m_local_ip;
        public string LOCAL_IP
        {
            get { return m_local_ip; }
            set { m_local_ip = value; }
        }
        private string m_remote_port;
        /// <summary>
        /// Ports are kept as strings, so callers that need a number must parse them and handle null
        /// or non-numeric text themselves.
        /// </summary>
        public string REMOTE_PORT
        {
            get { return m_remote_port; }
            set { m_remote_port = value; }
        }
        private string m_white_port;
        public string WHITE_PORT
        {
            get { return m_white_port; }
            set { m_white_port = value; }
        }

        //Uc User id
        private string m_user_id;
        public string USER_ID
        {
            get { return m_user_id; }
            set { m_user_id = value; }
        }

        private string m_user_name;
        public string USER_NAME
        {
            get { return m_user_name; }
            set { m_user_name = value; }
        }

        private string m_user_organizer_id;
        public string USER_ORGANIZERID
        {
            get { return m_user_organizer_id; }
            set { m_user_organizer_id = value; }
        }




        private string m_extention_id;
        public string EXTENTION_ID
        {
            get { return m_extention_id; }
            set { m_extention_id = value; }
        }

        private string m_extention_madn;
        public string EXTENTION_MADN
        {
            get { return m_extention_madn; }
            set { m_extention_madn = value; }
        }

        private string m_sip_number;
        /// <summary>
        /// No link to EXTENTION_ID, EXTENTION_MADN or SIPID is kept; changing one leaves the others
        /// as they were.
        /// </summary>
        public string SIP_NUMBER
        {
            get { return m_sip_number; }
            set { m_sip_number = value; }
        }

        private string m_inner_tenant_cid;
        public string INNER_TENANT_CID
        {
            get { return m_inner_tenant_cid; }
            set { m_inner_tenant_cid = value; }
        }

        private string m_outer_tenant_cid;
        public string OUTER_TENANT_CID
        {
            get { return m_outer_tenant_cid; }
            set { m_outer_tenant_cid = value; }
        }

        private string m_extention_sippwd;
        public string SIPPWD
        {
            get { return m_extention_sippwd; }
            set { m_extention_sippwd = value; }
        }

        private string m_extention_sipid;
        public string SIPID
        {
            get { return m_extention_sipid; }
            set { m_extention_sipid = value; }
        }

        private string m_extention_sipuser;
        public string SIPUSER
        {
            get { return m_extention_sipuser; }
            set { m_extention_sipuser = value; }
        }

        /// <summary>
        /// 0 until assigned.
        /// </summary>
        private int m_extention_media_id;

        /// <summary>
        /// Because the default is 0, callers cannot tell an id that was never assigned from one
        /// deliberately set to 0.
        /// </summary>
        public int EXTENTION_MEDIA_ID
        {
            get { return m_extention_media_id; }
            set { m_extention_media_id = value; }
        }

        
        #endregion

        private string m_device_type;
        /// <summary>
        /// Free text; no list of allowed device types is enforced here.
        /// </summary>
        public string DEVICE_TYPE
        {
            get { return m_device_type; }
            set { m_device_type = value; }
        }

        private string m_presence_im;
        public string PRESENCE_IM
        {
            get { return m_presence_im; }
            set { m_presence_im = value; }
        }

        private string m_presence_call;
        public string PRESENCE_CALL
        {
            get { return m_presence_call; }
            // The check uses ordinal string equality. For example, a change from "Busy" to "busy"
            // fires the event, while assigning null when the field is already null does not.
            set
            {
                // The event fires only on a real change, so setting the same value again does not
                // notify listeners.
                if (m_presence_call != value)
                {
                    // The field is updated before the event is raised, so handlers that read
                    // PRESENCE_CALL see the new value rather than the old one.
                    m_presence_call = value;

                    RaisePropertyChanged("PRESENCE_CALL");
                }
            }
        }
        private string m_presence_video;
        public string PRESENCE_VIDEO
        {
            get { return m_presence_video; }
            set { m_presence_video = value; }
        }

        /// <summary>
        /// false until assigned.
        /// </summary>
        private bool m_usePresence;
        /// <summary>
        /// Independent of the PRESENCE_ fields; setting it to false does not clear or change them.
        /// </summary>
        public bool USE_PRESENCE
        {
            get { return m_usePresence; }
            set { m_usePresence = value; }
        }
        private string m_MobileMac;
        public string MobileMac
        {
            get { return m_MobileMac; }
            set { m_MobileMac = value; }
        }
        #region INotifyPropertyChanged Members

        /// <summary>
        /// Handlers run synchronously on whichever thread assigns PRESENCE_CALL, inside that setter
        /// call.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Private, so outside code can subscribe to PropertyChanged but cannot raise it for this
        /// object.
        /// </summary>
        private void RaisePropertyChanged(string propertyName)
        {
            // Without this check, raising the event with no subscribers would throw.
            if (PropertyChanged != null)
            {
                // The name passed in must match the property name exactly for bindings to refresh;
                // "PRESENCE_CALL" is the only name sent here.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        private string m_tanentPrefix;
        /// <summary>
        /// Stored unchanged; nothing in this class adds it to SIP_NUMBER or any other number.
        /// </summary>
        public string TENANT_PREFIX
        {
            get { return m_tanentPrefix; }
            set { m_tanentPrefix = value; }
        }



        #region 대리모드 - 대리 등록을 위해 사용되는 패스워드 계산 요소
        private string m_PASSOWRD_SP;
        /// <summary>
        /// The three PASSOWRD_ values are stored side by side, and this class neither combines them
        /// nor checks that all three are set.
        /// </summary>
        public string PASSOWRD_SP
        {
            get { return m_PASSOWRD_SP; }
            set { m_PASSOWRD_SP = value; }
        }

        private string m_PASSOWRD_VALUE;
        public string PASSOWRD_VALUE
        {
            get { return m_PASSOWRD_VALUE; }
            set { m_PASSOWRD_VALUE = value; }
        }

        private string m_PASSOWRD_MESSAGE;
        public string PASSOWRD_MESSAGE
        {
            get { return m_PASSOWRD_MESSAGE; }
            set { m_PASSOWRD_MESSAGE = value; }
        }
        #endregion


    }
}
