/// <summary>
/// Parses an XML element into up to three sub-objects by handing each child element to a sub-parser
/// chosen by its name: ucUser, ucDevicePresences or ucPresences. Text and other non-element
/// children are skipped. Any other element name, or a sub-parser returning -1, stops parsing at
/// once with -1, and parts already built stay set. A repeated element replaces the object made for
/// its earlier copy. The three getters return null for any part not yet parsed.
/// </summary>
public class CUCPresenceInfoType : protocol.CUCTypeElement
{
    private protocol.CUCUserType m_ucUserType;
    private protocol.CUCDevicePresenceTypes m_ucDevicePresenceTypes;
    private protocol.CUCPresencesType m_ucPresencesType;

    public override long Parsing(System.Xml.XmlElement parseEl)
    {
        base.Parsing(parseEl);

        foreach (System.Xml.XmlNode node in parseEl.ChildNodes)
        {
            System.Xml.XmlElement temp = node as System.Xml.XmlElement;
            if (temp == null) continue;

			switch (temp.Name)
			{
				case "ucUser":
					m_ucUserType = new protocol.CUCUserType();
					if (m_ucUserType.Parsing(temp) == -1)
					{
						return -1;
					}
					break;
				case "ucDevicePresences":
					m_ucDevicePresenceTypes = new protocol.CUCDevicePresenceTypes();
					if (m_ucDevicePresenceTypes.Parsing(temp) == -1)
					{
						return -1;
					}
					break;
				case "ucPresences":
					m_ucPresencesType = new protocol.CUCPresencesType();
					if (m_ucPresencesType.Parsing(temp) == -1)
					{
						return -1;
					}
					break;
                
                default:
                    return -1;
			}
        }

        return 0;
    }

    public protocol.CUCUserType GetUserType()
    {
        return m_ucUserType;
    }

    public protocol.CUCDevicePresenceTypes GetDevicePresencesTypes()
    {
        return m_ucDevicePresenceTypes;
    }

    public protocol.CUCPresencesType GetPresencesType()
    {
        return m_ucPresencesType;
    }
}
