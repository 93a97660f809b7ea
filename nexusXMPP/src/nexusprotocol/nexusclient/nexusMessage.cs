using System.Xml;
using nexusXMPP.nexusXml.nexusDom;

namespace nexusXMPP.nexusprotocol.nexusclient {
    public class nexusMessage : nexusElement {
        public nexusMessage(XmlElement nexuselement) : base(nexuselement) {
        }

        /// <summary>
        /// The text of the body child, or null when the message has none.
        /// </summary>
        public string nexusBody {
            get {
                nexusElement nexusbody = nexusSelectSingleElement("body");
                return nexusbody == null ? null : nexusbody.nexusValue;
            }
        }
    }
}
