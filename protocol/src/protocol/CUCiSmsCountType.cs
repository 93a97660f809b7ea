/*
 * Reads the count from the ISMSCount tag and returns it as an unparsed string, which is "" before
 * Parsing runs.
 */
using System.Xml;
using protocol;

namespace protocol
{
    public class CUCiSmsCountType : CUCTypeElement
    {
        private string m_striSMSCount = "";

        //解析
        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);
            m_striSMSCount = GetStr(parseEl, "ISMSCount");
            return 0;                 //解析成功
        }

        public string GetiSMSCount()
        {
            return m_striSMSCount;
        }
    };
}
