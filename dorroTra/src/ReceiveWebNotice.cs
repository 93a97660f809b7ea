/*
 * Builds a web notice from a received message. After the Verb check, the sender, title and
 * description are all read from header getters rather than from the payload.
 */
using System;

using protocol;

// 2012.09.17 add 웹 공지사항 셋팅

namespace dorroTra
{
    public class ReceiveWebNotice : IEvent
    {
        public string MessageType = "";
        public string Verb = "";

        public struct ucWebNotice
        {
            public string strSend;
            public string strTitle;
            public string strDesc;
        }

        public ucWebNotice WebNotice;

        public bool SetData(CUCXMLMessageType msg)
        {
            try
            {
                MessageType = msg.Name;
                Verb = msg.GetHeaderType().GetAttributeData("Verb");


                // An empty Verb rejects the message before any notice field is touched.
                if (Verb == "")
                    return false;

                protocol.CUCWebNoticeType ct = new protocol.CUCWebNoticeType();
                protocol.CUCHeaderType hp = msg.GetHeaderType();

                // A missing header skips the copy but still returns true, leaving WebNotice with
                // its earlier or default contents.
                if (hp != null)
                {
                    WebNotice = new ucWebNotice();
                    WebNotice.strSend = hp.GetWebNoticeSend();
                    WebNotice.strTitle = hp.GetWebNoticeTitle();
                    WebNotice.strDesc = hp.GetWebNoticeDesc();
                }


                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.Dump(e, "ReceiveWebNotice");
                return false;
            }
        }
    }
}
