/*
 * Collects the text of each direct IP child element into a list, in document order and keeping
 * duplicates.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace protocol
{
    public class CUCServersType : CUCTypeElement
    {
        public List<string> IP { get; private set; }

        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);
            try
            {
                var ips = parseEl.ChildNodes.OfType<XmlElement>()
                .Where((XE) => { return XE.Name == "IP"; })
                .Select((XE) => { return XE.InnerText; });
                IP = ips.ToList();
            }
            catch
            {
                // On any exception the list is empty rather than null, and Parsing still returns
                // 0.
                IP = new List<string>();
            }
            return 0;
        }
    }
}
