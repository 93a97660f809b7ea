/*
 * Parses a server-information XML element into a set of child objects, one per recognised child
 * element name, each created fresh and filled by its own Parsing call; the getters below then
 * return those objects. Parsing must run before the getters, which return null for any part that
 * never appeared, and before OS is read, which otherwise stays empty. A nested parse that returns
 * -1, or a child whose name the switch does not list, stops the loop at once and makes the whole
 * call return -1, and the objects assigned before that point stay in place. A repeated child name
 * replaces the earlier object, so the last occurrence wins.
 */
using System;
using System.Xml;
using protocol;
using ProtocolTest.protocol;

/******************************************************************************
 * Title			:	CUC_SERVERINFO_TYPE
 *******************************************************************************/
public class CUCServerInfoType : CUCTypeElement
{
    /// <summary>
    /// Filled only from the inner text of an OS child; it keeps its previous value when no such
    /// child is present.
    /// </summary>
    public string OS = string.Empty;
    /// <summary>
    /// Returns 0 once every child has been handled and -1 on the first failure; the value of
    /// base.Parsing is not used, so only the children decide the result.
    /// </summary>
    public override long Parsing(XmlElement parseEl)
    {
        // Hands the element itself to the base class before its children are examined.
        base.Parsing(parseEl);

        long lResult;
        XmlElement xeModel;
        // Walks direct children in document order, and each one is cast to XmlElement before its
        // name is matched.
        foreach (XmlNode xn in parseEl.ChildNodes)
        {
            xeModel = (XmlElement)xn;
            switch (xeModel.Name)
            {
                case "ucMedias":
                    // The new object is assigned before it is parsed, so after a -1 the field
                    // still holds the partly filled object.
                    this.m_ucMediaTypes = new CUCMediaTypes();
                    // A -1 from any nested parser ends this method immediately, and the children
                    // after it are not read.
                    lResult = m_ucMediaTypes.Parsing(xeModel);
                    if (lResult == -1)
                        return -1;
                    break;
                case "ucUser":
                    this.m_ucUserType = new CUCUserType();
                    lResult = m_ucUserType.Parsing(xeModel);
                    if (lResult == -1)
                        return -1;
                    break;
                case "ucExtension":
                    this.m_ucExtensionType = new CUCExtensionType();
                    lResult = m_ucExtensionType.Parsing(xeModel);
                    if (lResult == -1)
                        return -1;
                    break;
                case "ucProvisioning":
                    this.m_ucProvisioningType = new CUCProvisioningType();
                    lResult = m_ucProvisioningType.Parsing(xeModel);
                    if (lResult == -1)
                        return -1;
                    break;
                case "ucConfigs":
                    this.m_ucConfigTypes = new CUCConfigTypes();
                    lResult = m_ucConfigTypes.Parsing(xeModel);
                    if (lResult == -1)
                        return -1;
                    break;
                case "ucFavorites":
                    this.m_ucFavoriteTypes = new CUCFavoriteTypes();
                    lResult = m_ucFavoriteTypes.Parsing(xeModel);
                    if (lResult == -1)
                        return -1;
                    break;
                // The ucServers child is stored in m_ucServersInfo and returned by GetServersInfo.
                case "ucServers":
                    this.m_ucServersInfo = new CUCServersType();
                    lResult = m_ucServersInfo.Parsing(xeModel);
                    if (lResult == -1)
                        return -1;
                    break;
                case "Version":
                    this.m_ucVersionType = new CUCVersionType();
                    lResult = m_ucVersionType.Parsing(xeModel);
                    if (lResult == -1)
                        return -1;
                    break;
                // The SIPFarm child is kept in m_ucSIPFram and returned by GetSIPFarmType.
                case "SIPFarm":
                    this.m_ucSIPFram = new CUCSIPFarmType();
                    lResult = m_ucSIPFram.Parsing(xeModel);
                    if (lResult == -1)
                        return -1;
                    break;
                /* TLS Interoperation */
                case "TLSinfo":
                    this.m_ucTLSinfoType = new CUCTLSinfoType();
                    lResult = m_ucTLSinfoType.Parsing(xeModel);
                    if (lResult == -1)
                        return -1;
                    break;
                case "UPRISMinfo":
                    // The public field shares its type's name, so this line assigns the field and
                    // then parses it in place.
                    UPRISMinfo = new UPRISMinfo();
                    lResult = UPRISMinfo.Parsing(xeModel);
                    if (lResult == -1)
                        return -1;
                    break;
                // CLOUD support
                case "CloudInfo":
                    this.m_ucCloudInfo = new CUCCloudInfoType();
                    lResult = m_ucCloudInfo.Parsing(xeModel);
                    if (lResult == -1)
                        return -1;
                    break;
                case "DetailInfo":
                    this.m_ucDetailInfo = new CUCDetailInfoType();
                    lResult = m_ucDetailInfo.Parsing(xeModel);
                    if (lResult == -1)
                        return -1;
                    break;
                case "PWChange":
                    m_ucPWChangeInfo = new CUCPWChangeType();
                    lResult = m_ucPWChangeInfo.Parsing(xeModel);
                    if (lResult == -1)
                        return -1;
                    break;
                // OS is plain text rather than a nested object, so it is copied directly and never
                // fails.
                case "OS":
                        OS = xeModel.InnerText;
                        break;
                // Any other element name is treated as invalid input and rejects the whole
                // server-information element.
                default:
                    return -1;
            }
        }

        // This is reached only if every child was recognised and no nested parse reported -1.
        return 0;
    }

    /******************************************************
     * 미디어 서버 타입을 얻는다.
     ******************************************************/
    public CUCMediaTypes GetCMediasTypes()
    {
        // Returns null until a ucMedias child has been parsed.
        return this.m_ucMediaTypes;
    }

    /******************************************************
     * 유저 서버 타입을 얻는다.
     ******************************************************/
    public CUCUserType GetUserType()
    {
        return this.m_ucUserType;
    }

    /******************************************************
     * Extension 타입을 얻는다.
     ******************************************************/
    public CUCExtensionType GetExtensionType()
    {
        return this.m_ucExtensionType;
    }

    /******************************************************
     * Provisioning 타입을 얻는다.
     ******************************************************/
    public CUCProvisioningType GetProvisioningType()
    {
        return this.m_ucProvisioningType;
    }

    /******************************************************
     * 구성 타입을 얻는다.
     ******************************************************/
    public CUCConfigTypes GetConfigTypes()
    {
        return this.m_ucConfigTypes;
    }

    /******************************************************
     * 즐겨찾기 타입을 얻는다.
     ******************************************************/
    public CUCFavoriteTypes GetFavoriteTypes()
    {
        return this.m_ucFavoriteTypes;
    }

    /******************************************************
     * Version 타입을 얻는다.
     ******************************************************/
    public CUCVersionType GetVersionType()
    {
        return this.m_ucVersionType;
    }

    /******************************************************
     * SIPFarm 타입을 얻는다.
     ******************************************************/
    public CUCSIPFarmType GetSIPFarmType()
    {
        return this.m_ucSIPFram;
    }

    /******************************************************
     * TLS Interoperation 정보를 얻는다.
     ******************************************************/
    public CUCTLSinfoType GetTLSinfo()
    {
        return this.m_ucTLSinfoType;
    }

    // CLOUD support

    public CUCCloudInfoType GetCloudInfo()
    {
        // Returns null unless a CloudInfo child was present.
        return m_ucCloudInfo;
    }

    public CUCDetailInfoType GetDetailInfo()
    {
        // Returns null unless a DetailInfo child was present.
        return m_ucDetailInfo;
    }

    /// <summary>
    /// Returns null unless a PWChange child was present.
    /// </summary>
    public CUCPWChangeType GetPWChangeInfo()
    {
        return m_ucPWChangeInfo;
    }

    public CUCServersType GetServersInfo()
    {
        // Returns null unless a ucServers child was present.
        return m_ucServersInfo;
    }

    private CUCMediaTypes       m_ucMediaTypes;        /// 미디어 서버  집합
    private CUCUserType         m_ucUserType;            /// 유저 서버
    private CUCExtensionType    m_ucExtensionType;    /// 확장 정보
    private CUCProvisioningType m_ucProvisioningType;/// 프로비져닝
    private CUCConfigTypes      m_ucConfigTypes;        /// 구성들
    private CUCFavoriteTypes    m_ucFavoriteTypes;    /// 즐겨찾기들
    private CUCVersionType      m_ucVersionType;
    private CUCSIPFarmType      m_ucSIPFram;	/// SIPFarmType
    private CUCTLSinfoType		m_ucTLSinfoType;
    /// <summary>
    /// This is the only public member among these fields; it is set from a UPRISMinfo child and
    /// read directly, since it has no getter.
    /// </summary>
    public	UPRISMinfo          UPRISMinfo;
    private CUCCloudInfoType			m_ucCloudInfo;			/// 클라우드 서버 정보
    private CUCDetailInfoType			m_ucDetailInfo;			/// 상세 정보
    private CUCPWChangeType				m_ucPWChangeInfo;		/// 패스워드 변경 결과.
    private CUCServersType				m_ucServersInfo;		/// 유저에게 할당 된 http서비스 서버목록 
}
