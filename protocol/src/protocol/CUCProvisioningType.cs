/*
 * Parses a provisioning element into four optional sections, each a CUCTypeElement subclass with
 * its own Parsing and string getters. CUCProvisioningType dispatches child elements by name to new
 * section objects and returns -1 as soon as one of them does; element names it does not know are
 * ignored. The section parsers fetch values through the inherited GetStr by element name and keep
 * them as strings, so ports, timers and flags are never converted or range-checked here. Callers
 * must run Parsing before the getters, which otherwise return null sections or empty strings.
 */
namespace protocol
{
	public class CUCProvisioningType : CUCTypeElement
	{
		private CUCSIPServerType m_strSIPServerType;
		private CUCVOIPType m_strVOIPType;
		private CUCDSPType m_strDSPType;
		private CUCUCEType m_strUCEType;

		public override long Parsing(System.Xml.XmlElement parseEl)
		{
			// The base result is not checked; only the section parsers below can make this method
			// return -1.
			base.Parsing(parseEl);

			foreach(System.Xml.XmlNode node in parseEl.ChildNodes)
			{
				System.Xml.XmlElement temp = node as System.Xml.XmlElement;
				if (temp == null)
				{
					continue;
				}

				// A repeated section name builds a fresh object and drops the earlier one, so the
				// last copy in the document wins.
				switch (temp.Name)
				{
				case "SIPServer":
					m_strSIPServerType = new CUCSIPServerType();
					if (m_strSIPServerType.Parsing(temp) == -1)
					{
						return -1;
					}
					break;
				case "VOIP":
					m_strVOIPType = new CUCVOIPType();
					if (m_strVOIPType.Parsing(temp) == -1)
					{
						return -1;
					}
					break;
				case "DSP":
					m_strDSPType = new CUCDSPType();
					if (m_strDSPType.Parsing(temp) == -1)
					{
						return -1;
					}
					break;
				case "UCE":
					m_strUCEType = new CUCUCEType();
					if (m_strUCEType.Parsing(temp) == -1)
					{
						return -1;
					}
					break;
				}
			}

			return 0;
		}

		/// <summary>
		/// This getter and the three below return null for any section that was missing from the
		/// parsed element.
		/// </summary>
		public CUCSIPServerType GetSIPServerType()
		{
			return m_strSIPServerType;
		}

		public CUCVOIPType GetVOIPType()
		{
			return m_strVOIPType;
		}

		public CUCDSPType GetDSPType()
		{
			return m_strDSPType;
		}

		public CUCUCEType GetUCEType()
		{
			return m_strUCEType;
		}
	}

	/// <summary>
	/// Reads the Id, IP and Port values of a SIPServer element as strings.
	/// </summary>
	public class CUCSIPServerType : CUCTypeElement
	{
		private string m_strId = "";
		private string m_strIp = "";
		private string m_strPort = "";

		public override long Parsing(System.Xml.XmlElement parseEl)
		{
			base.Parsing(parseEl);

			foreach(System.Xml.XmlNode node in parseEl.ChildNodes)
			{
				System.Xml.XmlElement temp = node as System.Xml.XmlElement;
				if (temp == null)
				{
					continue;
				}

				// Names are matched case-sensitively, so a child named ip or port is skipped and
				// its field stays empty.
				switch (temp.Name)
				{
				case "Id":
					// GetStr is given the parent parseEl, not the matched child temp, so the loop
					// only decides whether each field is read at all; a field whose element is
					// absent keeps its empty-string default.
					m_strId = GetStr(parseEl, "Id");
					break;
				case "IP":
					m_strIp = GetStr(parseEl, "IP");
					break;
				case "Port":
					m_strPort = GetStr(parseEl, "Port");
					break;
				}
			}

			return 0;
		}

		public string GetId()
		{
			return m_strId;
		}

		public string GetIp()
		{
			return m_strIp;
		}

		public string GetPort()
		{
			return m_strPort;
		}

	}

	/// <summary>
	/// Holds twenty settings, each copied as text from a same-named child element.
	/// </summary>
	public class CUCVOIPType : CUCTypeElement
	{
		private string m_strTimer_register_expires = "";
		private string m_strPCTimer_register_expires = "";
		private string m_strLocal_udp_port = "";
		private string m_strLocal_tcp_port = "";
		private string m_strLocal_tls_port = "";
		private string m_strRtp_port = "";
		private string m_strLine1_proxy_port = "";
		private string m_strTransport_mode = "";
		private string m_strPCTransport_mode = "";
		private string m_strTls_crypto = "";
		private string m_strSrtp_use = "";
		private string m_strSrtp_mode = "";
		private string m_strSrtp_crypto = "";
		private string m_strPreferred_codec1 = "";
		private	string m_strPreferred_codec2 = "";
		private	string m_strPreferred_codec3 = "";
		private string m_strPreferred_vcodec1 = "";
		private	string m_strPreferred_vcodec2 = "";
		private string m_strMessage_url = "";
		private string m_strProfile_url = "";

		public override long Parsing(System.Xml.XmlElement parseEl)
		{
			base.Parsing(parseEl);

			// Unlike CUCSIPServerType, every value is read whether or not its element exists, so
			// what a missing element yields depends wholly on GetStr and replaces the empty
			// default.
			m_strTimer_register_expires = GetStr(parseEl, "timer_register_expires");
			m_strPCTimer_register_expires = GetStr(parseEl, "pc_timer_register_expires");
			m_strLocal_udp_port = GetStr(parseEl, "local_udp_port");
			m_strLocal_tcp_port = GetStr(parseEl, "local_tcp_port");
			m_strLocal_tls_port = GetStr(parseEl, "local_tls_port");
			m_strRtp_port = GetStr(parseEl, "rtp_port");
			m_strLine1_proxy_port = GetStr(parseEl, "line1_proxy_port");
			m_strTransport_mode = GetStr(parseEl, "transport_mode");
			m_strPCTransport_mode = GetStr(parseEl, "pc_transport_mode");
			m_strTls_crypto = GetStr(parseEl, "tls_crypto");
			m_strSrtp_use = GetStr(parseEl, "srtp_use");
			m_strSrtp_mode = GetStr(parseEl, "srtp_mode");
			m_strSrtp_crypto = GetStr(parseEl, "srtp_crypto");
			// The codec1 to codec3 and vcodec1 to vcodec2 slots are read independently; nothing
			// here checks their order or that they differ.
			m_strPreferred_codec1 = GetStr(parseEl, "preferred_codec1");
			m_strPreferred_codec2 = GetStr(parseEl, "preferred_codec2");
			m_strPreferred_codec3 = GetStr(parseEl, "preferred_codec3");
			m_strPreferred_vcodec1 = GetStr(parseEl, "preferred_vcodec1");
			m_strPreferred_vcodec2 = GetStr(parseEl, "preferred_vcodec2");
			m_strMessage_url = GetStr(parseEl, "message_url");
			m_strProfile_url = GetStr(parseEl, "profile_url");
				
			// Always returns 0, so this section never makes CUCProvisioningType.Parsing fail.
			return 0;
		}

		public string GetTimer_register_expires()
		{
			return m_strTimer_register_expires;
		}

        public string GetPCTimer_register_expires()
        {
            return m_strPCTimer_register_expires;
        }

		public string GetLocal_udp_port()
		{
			return m_strLocal_udp_port;
		}

		public string GetLocal_tcp_port()
		{
			return m_strLocal_tcp_port;
		}

		public string GetLocal_tls_port()
		{
			return m_strLocal_tls_port;
		}

		public string GetRtp_port()
		{
			return m_strRtp_port;
		}

		public string GetLine1_proxy_port()
		{
			return m_strLine1_proxy_port;
		}

		public string GetTransport_mode()
		{
			return m_strTransport_mode;
		}

		public string GetPCTransport_mode()
		{
			return m_strPCTransport_mode;
		}

		public string GetTls_crypto()
		{
			return m_strTls_crypto;
		}

		public string GetSrtp_use()
		{
			return m_strSrtp_use;
		}

		public string GetSrtp_mode()
		{
			return m_strSrtp_mode;
		}

		public string GetSrtp_crypto()
		{
			return m_strSrtp_crypto;
		}

		public string GetPreferred_codec1()
		{
			return m_strPreferred_codec1;
		}

		public string GetPreferred_codec2()
		{
			return m_strPreferred_codec2;
		}

		public string GetPreferred_codec3()
		{
			return m_strPreferred_codec3;
		}

		public string GetPreferred_vcodec1()
		{
			return m_strPreferred_vcodec1;
		}

		public string GetPreferred_vcodec2()
		{
			return m_strPreferred_vcodec2;
		}

		public string GetMessage_url()
		{
			return m_strMessage_url;
		}

		public string GetProfile_url()
		{
			return m_strProfile_url;
		}
	}

	/// <summary>
	/// Keeps only the DTMF child value, as text.
	/// </summary>
	public class CUCDSPType : CUCTypeElement
	{
		private string m_strDtmf = "";

		public override long Parsing(System.Xml.XmlElement parseEl)
		{
			base.Parsing(parseEl);

			m_strDtmf = GetStr(parseEl, "DTMF");

			return 0;
		}

		public string GetDtmf()
		{
			return m_strDtmf;
		}
	}

	/// <summary>
	/// Keeps the force_apply, cfg_version and modify_date values as raw strings; none is parsed as
	/// a flag, number or date here.
	/// </summary>
	public class CUCUCEType : CUCTypeElement
	{
		private string m_strForce_apply = "";
		private string m_strCfg_version = "";
		private string m_strModify_date = "";

		public override long Parsing(System.Xml.XmlElement parseEl)
		{
			base.Parsing(parseEl);

			m_strForce_apply = GetStr(parseEl, "force_apply");
			m_strCfg_version = GetStr(parseEl, "cfg_version");
			m_strModify_date = GetStr(parseEl, "modify_date");

			return 0;
		}

		public string GetForce_apply()
		{
			return m_strForce_apply;
		}

		public string GetCfg_version()
		{
			return m_strCfg_version;
		}

		public string GetModify_date()
		{
			return m_strModify_date;
		}

	}
}
