/*
 * Collects the text of each direct child element named IP into the IP list in document order,
 * ignoring other children; Parsing returns 0 in every case and IP stays null until it runs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace protocol
{
    public class CUCSIPFarmType : CUCTypeElement
    {
        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);

            try
            {
                IP = parseEl.ChildNodes.OfType<XmlElement>().Where(XE => XE.Name == "IP").Select(XE => XE.InnerText).ToList();
            }
            catch
            {
                // On an exception the list is reset to empty rather than left null.
                IP = new List<string>();
            }

            return 0;
        }

        public List<string> IP { get; private set; }
    }
}
