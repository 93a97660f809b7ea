// Stands in for the UCClient database client (not served): the packet, the result and the parser ContactsLib
// calls. A packet is an XML element; a result reads the values it holds by name.
using System.Linq;
using System.Xml.Linq;

namespace UCClient
{
    public class dbPacket
    {
        public dbPacket() : this(new XElement("packet"))
        {
        }

        public dbPacket(XElement root)
        {
            Root = root;
        }

        public XElement Root { get; private set; }
    }

    public class dbResult
    {
        public dbResult(dbPacket packet)
        {
            Packet = packet;
        }

        public dbPacket Packet { get; private set; }

        /// <summary>The value of the packet's first attribute or element of that name; null if it has none.</summary>
        public string this[string name]
        {
            get
            {
                XAttribute attribute = Packet.Root.DescendantsAndSelf().Attributes(name).FirstOrDefault();
                if (attribute != null)
                    return attribute.Value;
                XElement element = Packet.Root.DescendantsAndSelf(name).FirstOrDefault();
                return element == null ? null : element.Value;
            }
        }
    }

    public static class UCDatabase
    {
        /// <summary>Parses XML text into a packet; text that is not XML throws XmlException.</summary>
        public static dbPacket StringToPacket(string xml)
        {
            return new dbPacket(XElement.Parse(xml));
        }
    }
}
