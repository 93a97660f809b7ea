/*
 * Reads six string values of a desktop-sharing message from child elements through GetStr and
 * returns each through a getter. Parsing always returns 0, so a missing value is not reported as
 * an error; the fields are empty strings until Parsing runs.
 */
using System;
using System.Xml;

namespace protocol
{
    /******************************************************************************
     * Title			:	ShareDesktopInfo Type
     *******************************************************************************/
    public class CUCShareDesktopInfoType : CUCTypeElement
    {
        public CUCShareDesktopInfoType()
        {
        }
        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);

            m_strShareType = GetStr(parseEl, "ShareType");
            m_strTargetIP = GetStr(parseEl, "TargetIP");
            // The port is kept as text, with no numeric conversion or range check here.
            m_strTargetPort = GetStr(parseEl, "TargetPort");
            m_strStep = GetStr(parseEl, "Step");
            m_strSenderID = GetStr(parseEl, "SenderID");
            m_strMessage = GetStr(parseEl, "Message");


            return 0;
        }

        public string GetShareType()
        {
            return this.m_strShareType;
        }

        public string GetTargetIP()
        {
            return this.m_strTargetIP;
        }

        public string GetTargetPort()
        {
            return this.m_strTargetPort;
        }

        public string GetStep()
        {
            return this.m_strStep;
        }

        public string GetSenderID()
        {
            return this.m_strSenderID;
        }

        public string GetMessage()
        {
            return this.m_strMessage;
        }

        private string m_strShareType = "";
        private string m_strTargetIP = "";
        private string m_strTargetPort = "";
        private string m_strStep = "";
        private string m_strSenderID = "";
        private string m_strMessage = "";
    }
}
