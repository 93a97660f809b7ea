using System.IO;
using System.Xml;

namespace nexusXMPP.nexusXml.nexusDom {
    /// <summary>
    /// Parses one element of an XMPP stream. The "stream" prefix and the jabber:client default
    /// namespace are declared, and a bare &lt;stream:stream&gt; start tag is read as an element.
    /// Text that is not XML leaves nexusRootElement null.
    /// </summary>
    public class nexusDocument {
        public const string nexusClientNamespace = "jabber:client";
        public const string nexusStreamNamespace = "http://etherx.jabber.org/streams";

        public nexusElement nexusRootElement { get; private set; }

        public void nexusLoadXml(string nexusxml) {
            nexusRootElement = null;
            string nexustext = nexusxml.Trim();
            if (nexustext.StartsWith("<stream:stream") && !nexustext.EndsWith("/>"))
                nexustext += "</stream:stream>";

            XmlNamespaceManager nexusnamespaces = new XmlNamespaceManager(new NameTable());
            nexusnamespaces.AddNamespace("stream", nexusStreamNamespace);
            nexusnamespaces.AddNamespace(string.Empty, nexusClientNamespace);
            XmlParserContext nexuscontext = new XmlParserContext(null, nexusnamespaces, null, XmlSpace.None);
            XmlReaderSettings nexussettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };

            XmlDocument nexusdocument = new XmlDocument { XmlResolver = null, PreserveWhitespace = true };
            try {
                using (XmlReader nexusreader = XmlReader.Create(new StringReader(nexustext), nexussettings, nexuscontext))
                    nexusdocument.Load(nexusreader);
            }
            catch (XmlException) {
                return;
            }
            nexusRootElement = new nexusElement(nexusdocument.DocumentElement);
        }
    }
}
