using System.Xml;
using nexusXMPP.nexusXml.nexusDom;

namespace nexusXMPP.nexusprotocol.nexusiq.nexusroster {
    /// <summary>
    /// An item of a jabber:iq:roster query.
    /// </summary>
    public class nexusRosterItem : nexusElement {
        public nexusRosterItem(XmlElement nexuselement) : base(nexuselement) {
        }
    }

    public delegate void nexusRosterHandler(object sender, nexusRosterItem item);
}
