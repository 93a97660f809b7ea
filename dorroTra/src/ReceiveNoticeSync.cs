/*
 * Extracts a notice ID for a notice synchronisation event. The ID is read from the message header,
 * not from a payload element.
 */
using System;

using protocol;

namespace dorroTra
{
    public class ReceiveNoticeSync : IEvent
    {
        public string MessageType = "";
        public string Verb = "";

        public struct ucNoticeSYNC
        {
            public string strNoticeId;
        }

        public ucNoticeSYNC NoticeSync;

        public bool SetData(CUCXMLMessageType msg)
        {
            try
            {
                MessageType = msg.Name;
                Verb = msg.GetHeaderType().GetAttributeData("Verb");

                // Without a Verb attribute the message is rejected and NoticeSync is left
                // untouched.
                if (Verb == "")
                    return false;


                protocol.CUCNoticeSyncType ct = new protocol.CUCNoticeSyncType();
                protocol.CUCHeaderType hp = msg.GetHeaderType();

                // With no header the method still returns true, and NoticeSync keeps its earlier
                // or default value.
                if (hp != null)
                {
                    NoticeSync = new ucNoticeSYNC();


                    NoticeSync.strNoticeId = hp.GetNoticeId();
                    
                }
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.Dump(e, "ReceiveNoticeSync");
                return false;
            }
        }
    }
}
