/*
 * Copies thirteen string values, each from the child of the same name read through GetStr, into
 * properties that callers read after Parsing. Parsing returns 0 in every case, so an absent value
 * shows only in what GetStr returns, and every property is null before Parsing runs.
 */
using System.Xml;

namespace protocol
{
    /******************************************************************************
     * Title			:	CUCTLSinfoType
     * Explain			:	TLS Interoperation
     *******************************************************************************/
    public class CUCTLSinfoType : CUCTypeElement
    {
        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);

            TFK = GetStr(parseEl, "TFK");
            TSK = GetStr(parseEl, "TSK");
            THM = GetStr(parseEl, "THM");
            TRU = GetStr(parseEl, "TRU");
            TDP = GetStr(parseEl, "TDP");
            TAM = GetStr(parseEl, "TAM");
            TAS = GetStr(parseEl, "TAS");
            TVS = GetStr(parseEl, "TVS");
            TKE = GetStr(parseEl, "TKE");
            TKP = GetStr(parseEl, "TKP");
            TAF = GetStr(parseEl, "TAF");
            TKR = GetStr(parseEl, "TKR");
            TSS = GetStr(parseEl, "TSS");

            return 0;
        }

        /// <summary>
        /// The setters are private, so only Parsing assigns these values.
        /// </summary>
        public string TFK { get; private set; }
        public string TSK { get; private set; }
        public string THM { get; private set; }
        public string TRU { get; private set; }
        public string TDP { get; private set; }
        public string TAM { get; private set; }
        public string TAS { get; private set; }
        public string TVS { get; private set; }
        public string TKE { get; private set; }
        public string TKP { get; private set; }
        public string TAF { get; private set; }
        public string TKR { get; private set; }
        public string TSS { get; private set; }
    }
}
