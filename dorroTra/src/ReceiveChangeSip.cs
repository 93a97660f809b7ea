/*
 * Turns a received message into a SIP address change. It records the message name and the header
 * Verb, then copies the IP and port and the cb IP and port from the ucChangeSip payload element
 * into the ChangeSip struct. SetData returns false when Verb is empty or when any exception is
 * thrown, and it logs the exception.
 */
using System;

using protocol;

// 2012.08.30 changeSip

namespace dorroTra
{
    public class ReceiveChangeSip : IEvent
    {
        public string MessageType = "";
        public string Verb = "";

        public struct ucChangeSip
        {
            public string strIp;
            public string strPort;
            public string strcbIp;
            public string strcbPort;
        }
  

        public ucChangeSip ChangeSip;
      

        public bool SetData(CUCXMLMessageType msg)
        {
            try
            {
                MessageType = msg.Name;
                Verb = msg.GetHeaderType().GetAttributeData("Verb");

                // An empty Verb stops parsing before ChangeSip is reset, so ChangeSip keeps
                // whatever value it already held.
                if (Verb == "")
                    return false;


                ChangeSip = new ucChangeSip();

                protocol.CUCPayloadType val = msg.GetPayloadType();

                if (val.ucChangeSip != null)
                {
                    protocol.CUCChangeSip cs;
                    cs = val.ucChangeSip;

                    ChangeSip.strIp = cs.GetIp();
                    ChangeSip.strPort = cs.GetPort();
                    ChangeSip.strcbIp = cs.GetcbIp();
                    ChangeSip.strcbPort = cs.GetcbPort();
                }

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.Dump(e, "ReceiveChangeSip");
                return false;
            }
        }
    }
}
