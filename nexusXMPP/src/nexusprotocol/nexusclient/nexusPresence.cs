/*
 * Wraps a presence stanza, either parsed from an XmlElement or built as a new available presence
 * with show and status children. Its type converts between the enum and the type attribute through
 * each value's wire name, and its sender comes from nexusStanza.
 */
using System.Xml;
using nexusXMPP.nexusXml.nexusDom;

namespace nexusXMPP.nexusprotocol.nexusclient {
    public enum nexusShowType {
        nexusChat
    }

    /// <summary>
    /// The presence types of RFC 6121; nexusAvailable is a presence without a type attribute.
    /// </summary>
    public enum nexusPresenceType {
        nexusAvailable,
        nexusUnavailable,
        nexusSubscribe,
        nexusSubscribed,
        nexusUnsubscribe,
        nexusUnsubscribed,
        nexusProbe,
        nexusError
    }

    public class nexusPresence : nexusElement {
        public nexusPresence(XmlElement nexuselement) : base(nexuselement) {
        }

        /// <summary>
        /// An available presence with the show and status children.
        /// </summary>
        public nexusPresence(nexusShowType nexusshow, string nexusstatus) : base("presence") {
            nexusSetTag("show", nexusStanza.nexusWireName(nexusshow));
            nexusSetTag("status", nexusstatus);
        }

        public nexusPresenceType nexusType {
            get {
                // The getter tries every enum value's wire name in turn. A value that matches none
                // of them gives nexusAvailable.
                string nexustype = nexusGetAttribute("type");
                foreach (nexusPresenceType nexusvalue in System.Enum.GetValues(typeof(nexusPresenceType)))
                    if (nexusStanza.nexusWireName(nexusvalue) == nexustype)
                        return nexusvalue;
                return nexusPresenceType.nexusAvailable;
            }
            set {
                // nexusAvailable writes null as the type instead of its wire name, which fits
                // available presences carrying no type.
                nexusSetAttribute("type", value == nexusPresenceType.nexusAvailable ? null : nexusStanza.nexusWireName(value));
            }
        }

        public nexusJid nexusFrom {
            get { return nexusStanza.nexusFromOf(this); }
        }
    }
}
