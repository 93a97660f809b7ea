/*
 * Rescans all the held text on each nexusPush, tracking element depth tag by tag, and returns
 * every top-level piece completed so far. Only text up to the end of the last returned or skipped
 * piece is dropped from the buffer. A partly received element is therefore scanned again from its
 * start once more text arrives. Processing instructions and comments between pieces are dropped,
 * while those inside an element stay in its piece. nexusReset clears the held text for a fresh
 * stream.
 */
using System.Collections.Generic;
using System.Text;

namespace nexusXMPP.nexusXml {
    /// <summary>
    /// Cuts the text of an XMPP stream into its top-level pieces: the &lt;stream:stream&gt;
    /// start tag, each complete element and the closing &lt;/stream:stream&gt;. Text that does not
    /// yet hold a complete piece waits for the next nexusPush.
    /// </summary>
    public class nexusStreamParser {
        private readonly StringBuilder m_buffer = new StringBuilder();

        public void nexusReset() {
            m_buffer.Clear();
        }

        public List<string> nexusPush(string nexustext) {
            m_buffer.Append(nexustext);
            string nexusbuffer = m_buffer.ToString();
            List<string> nexuspieces = new List<string>();
            int nexusconsumed = 0;
            int nexusdepth = 0;
            int nexusstart = 0;
            int nexusposition = 0;

            while ((nexusposition = nexusbuffer.IndexOf('<', nexusposition)) >= 0) {
                int nexusend;
                if (nexusAt(nexusbuffer, nexusposition, "<?"))
                    nexusend = nexusEndOf(nexusbuffer, nexusposition, "?>");
                else if (nexusAt(nexusbuffer, nexusposition, "<!--"))
                    nexusend = nexusEndOf(nexusbuffer, nexusposition, "-->");
                else if (nexusAt(nexusbuffer, nexusposition, "<![CDATA["))
                    nexusend = nexusEndOf(nexusbuffer, nexusposition, "]]>");
                else
                    nexusend = nexusTagEnd(nexusbuffer, nexusposition);
                // The mark or '>' that ends this tag has not arrived yet, so the scan stops and
                // the remainder is kept.
                if (nexusend < 0)
                    break;

                // An opening tag starts with a letter, so '<?', '<!' and CDATA count as neither
                // opening nor closing. An opening tag whose '>' follows '/' is empty and leaves
                // the depth unchanged.
                bool nexusclosing = nexusbuffer[nexusposition + 1] == '/';
                bool nexusopening = !nexusclosing && char.IsLetter(nexusbuffer[nexusposition + 1]);
                bool nexusempty = nexusopening && nexusbuffer[nexusend - 1] == '/';

                // The stream start tag is not closed until the stream ends, so it is returned on
                // its own instead of raising the depth.
                if (nexusdepth == 0 && (nexusAt(nexusbuffer, nexusposition, "<stream:stream") || nexusAt(nexusbuffer, nexusposition, "</stream:stream"))) {
                    nexuspieces.Add(nexusbuffer.Substring(nexusposition, nexusend + 1 - nexusposition));
                    nexusconsumed = nexusend + 1;
                }
                else if (nexusopening) {
                    if (nexusdepth == 0)
                        nexusstart = nexusposition;
                    if (!nexusempty)
                        nexusdepth++;
                }
                else if (nexusclosing)
                    nexusdepth--;

                // The consumed check keeps the stream tag, which already moved consumed past
                // nexusstart, from being returned twice. For "<a><b/></a>" the depth goes 1, 1, 0,
                // and at '</a>' the text from nexusstart to its '>' is returned as one piece.
                if (nexusdepth == 0 && (nexusopening || nexusclosing) && nexusconsumed <= nexusstart) {
                    nexuspieces.Add(nexusbuffer.Substring(nexusstart, nexusend + 1 - nexusstart));
                    nexusconsumed = nexusend + 1;
                }
                else if (nexusdepth == 0 && !nexusopening && !nexusclosing)
                    nexusconsumed = nexusend + 1;
                nexusposition = nexusend + 1;
            }

            m_buffer.Remove(0, nexusconsumed);
            return nexuspieces;
        }

        private static bool nexusAt(string nexustext, int nexusposition, string nexusprefix) {
            return string.CompareOrdinal(nexustext, nexusposition, nexusprefix, 0, nexusprefix.Length) == 0;
        }

        /// <summary>
        /// The index of the last character of the closing mark, or -1 when it has not arrived.
        /// </summary>
        private static int nexusEndOf(string nexustext, int nexusposition, string nexusmark) {
            int nexusindex = nexustext.IndexOf(nexusmark, nexusposition, System.StringComparison.Ordinal);
            return nexusindex < 0 ? -1 : nexusindex + nexusmark.Length - 1;
        }

        /// <summary>
        /// The index of the '&gt;' that ends the tag at the position, skipping quoted attribute values.
        /// </summary>
        private static int nexusTagEnd(string nexustext, int nexusposition) {
            // Quote tracking lets a '>' inside an attribute value, as in <x a='1>2'>, pass without
            // ending the tag. Only the same quote character closes the value.
            char nexusquote = '\0';
            for (int i = nexusposition + 1; i < nexustext.Length; i++) {
                char c = nexustext[i];
                if (nexusquote != '\0') {
                    if (c == nexusquote)
                        nexusquote = '\0';
                }
                else if (c == '"' || c == '\'')
                    nexusquote = c;
                else if (c == '>')
                    return i;
            }
            return -1;
        }
    }
}
