using System.Xml;
using nexusXMPP.nexusXml.nexusDom;

namespace nexusXMPP.nexusprotocol.nexusiq.nexusagent {
    /// <summary>
    /// An agent of a jabber:iq:agents query.
    /// </summary>
    public class nexusAgent : nexusElement {
        public nexusAgent(XmlElement nexuselement) : base(nexuselement) {
        }
    }

    public delegate void nexusAgentHandler(object sender, nexusAgent agent);
}
