using System;
using System.Text;
using nexusXMPP.nexusexceptions;

namespace nexusXMPP {
    /// <summary>
    /// An XMPP address user@server/resource. Node escaping follows XEP-0106.
    /// </summary>
    public class nexusJid {
        /// <summary>
        /// The characters XEP-0106 escapes, each written as a backslash and two hex digits.
        /// </summary>
        private const string nexusEscapedChars = " \"&'/:<>@\\";

        public string nexusUser { get; set; }
        public string nexusServer { get; set; }
        public string nexusResource { get; set; }

        /// <summary>
        /// Parses "user@server/resource"; user and resource may be absent.
        /// </summary>
        public nexusJid(string nexusjid) {
            if (string.IsNullOrEmpty(nexusjid))
                throw new nexusJidException("empty jid");

            int nexusslash = nexusjid.IndexOf('/');
            string nexusbare = nexusslash < 0 ? nexusjid : nexusjid.Substring(0, nexusslash);
            if (nexusslash >= 0)
                nexusResource = nexusjid.Substring(nexusslash + 1);

            int nexusat = nexusbare.IndexOf('@');
            if (nexusat >= 0)
                nexusUser = nexusbare.Substring(0, nexusat);
            nexusServer = nexusbare.Substring(nexusat + 1);
            if (nexusServer.Length == 0)
                throw new nexusJidException("jid without server: " + nexusjid);
        }

        public override string ToString() {
            string nexusjid = nexusUser == null ? nexusServer : nexusUser + "@" + nexusServer;
            return nexusResource == null ? nexusjid : nexusjid + "/" + nexusResource;
        }

        /// <summary>
        /// Escapes a user id for use as a jid node. A backslash is escaped only where it starts
        /// an escape sequence.
        /// </summary>
        public static string nexusEscapeNode(string nexusnode) {
            if (nexusnode == null)
                return null;

            StringBuilder nexusresult = new StringBuilder();
            for (int i = 0; i < nexusnode.Length; i++) {
                char c = nexusnode[i];
                if (nexusEscapedChars.IndexOf(c) >= 0 && (c != '\\' || nexusIsEscape(nexusnode, i)))
                    nexusresult.AppendFormat("\\{0:x2}", (int)c);
                else
                    nexusresult.Append(c);
            }
            return nexusresult.ToString();
        }

        public static string nexusUnescapeNode(string nexusnode) {
            if (nexusnode == null)
                return null;

            StringBuilder nexusresult = new StringBuilder();
            for (int i = 0; i < nexusnode.Length; i++) {
                if (nexusIsEscape(nexusnode, i)) {
                    nexusresult.Append((char)Convert.ToInt32(nexusnode.Substring(i + 1, 2), 16));
                    i += 2;
                }
                else
                    nexusresult.Append(nexusnode[i]);
            }
            return nexusresult.ToString();
        }

        /// <summary>
        /// True where a backslash at the index starts the escape of one of the escaped characters.
        /// </summary>
        private static bool nexusIsEscape(string nexusnode, int nexusindex) {
            if (nexusnode[nexusindex] != '\\' || nexusindex + 2 >= nexusnode.Length)
                return false;
            int nexuscode;
            if (!int.TryParse(nexusnode.Substring(nexusindex + 1, 2), System.Globalization.NumberStyles.AllowHexSpecifier, null, out nexuscode))
                return false;
            return nexusEscapedChars.IndexOf((char)nexuscode) >= 0;
        }
    }
}
