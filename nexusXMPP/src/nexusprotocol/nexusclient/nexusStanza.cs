using nexusXMPP.nexusXml.nexusDom;

namespace nexusXMPP.nexusprotocol.nexusclient {
    /// <summary>
    /// Helpers shared by the stanza classes.
    /// </summary>
    internal static class nexusStanza {
        /// <summary>
        /// The protocol's text for an enum value: its name without the "nexus" prefix, in lower case.
        /// </summary>
        public static string nexusWireName(System.Enum nexusvalue) {
            return nexusvalue.ToString().Substring("nexus".Length).ToLowerInvariant();
        }

        /// <summary>
        /// The sender of a stanza, or null when it has no "from" attribute.
        /// </summary>
        public static nexusJid nexusFromOf(nexusElement nexusstanza) {
            string nexusfrom = nexusstanza.nexusGetAttribute("from");
            return nexusfrom == null ? null : new nexusJid(nexusfrom);
        }
    }
}
