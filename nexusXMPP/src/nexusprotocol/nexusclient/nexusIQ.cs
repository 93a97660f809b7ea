/*
 * Wraps an IQ stanza's XmlElement as a nexusElement and adds nothing.
 */
using System.Xml;
using nexusXMPP.nexusXml.nexusDom;

namespace nexusXMPP.nexusprotocol.nexusclient {
    public class nexusIQ : nexusElement {
        public nexusIQ(XmlElement nexuselement) : base(nexuselement) {
        }
    }
}
