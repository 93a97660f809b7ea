/*
 * Holds a set of cloud endpoint strings read from one element. Parsing fills each property from
 * the tag of the same name through GetStr, after calling base.Parsing.
 */
using System.Xml;
using protocol;

namespace protocol
{
    public class CUCCloudInfoType : CUCTypeElement
    {
        /// <summary>
        /// The private setters leave Parsing as the only writer, so every property is null until it
        /// runs.
        /// </summary>
        public string EMSPORTAL
        { 
            private set; 
            get; 
        }
        public string CR
        {
            private set; 
            get;
        }
        public string VM
        {
            private set; 
            get;
        }
        public string CS
        {
            private set;
            get;
        }
        public string NS
        {
            private set;
            get;
        }
        public string FS
        {
            private set;
            get;
        }
        public string MS
        {
            private set;
            get;
        }
        public string SMS
        {
            private set;
            get;
        }
        public string MAIL
        {
            private set;
            get;
        }
        public string VMCODE
        {
            private set;
            get;
        }
        //解析
        public override long Parsing(XmlElement parseEl)
        {
            // Parsing always returns 0, so a missing tag shows up only in whatever GetStr returns
            // for it, not as a failure code.
            base.Parsing(parseEl);
            EMSPORTAL = GetStr(parseEl, "EMSPORTAL");
            CR = GetStr(parseEl, "CR");
            VM = GetStr(parseEl, "VM");
            CS = GetStr(parseEl, "CS");
            NS = GetStr(parseEl, "NS");
            FS = GetStr(parseEl, "FS");
            MS = GetStr(parseEl, "MS");
            SMS = GetStr(parseEl, "SMS");
            MAIL = GetStr(parseEl, "MAIL");
            VMCODE = GetStr(parseEl, "VMCODE");
            return 0;                 //解析成功
        }
    };
}
