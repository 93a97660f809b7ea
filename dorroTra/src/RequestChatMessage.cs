/*
 * Builds a post request that sends a chat message to a group. For type 5 the constructor also
 * builds a ucShareDesktopInfo element and a single ucUser element from two extra parameters.
 * GetRequestXml appends both after ucChat; for other types both stay empty.
 */
using System;

namespace dorroTra
{
    public class RequestChatMessage
    {
        private Connection connect = null;
        private string m_groupUUID = "";
        private string m_Message = "";
        private string m_Type = "";
        private string m_shares = "";
        private string m_shareUsers = "";

        public RequestChatMessage(Connection con, String[] parm)
        {
            connect = con;
            m_groupUUID = parm[0];
            m_Message = parm[1];
            m_Type = parm[2];

            // The type is trimmed only for this test and is sent as given. The && chain
            // short-circuits, so parm[3] and parm[4] are read only for type 5, and other types
            // need just three parameters.
            if (m_Type.Trim() == "5" && parm[3] != "" && parm[4] != "")
            {
                // parm[3] must split into six non-empty parts, in the order ShareType, TargetIP,
                // TargetPort, Step, SenderID and Message. Empty parts are dropped, so a blank part
                // shifts the rest, and fewer than six parts throws IndexOutOfRangeException.
                string[] strHold = parm[3].Split(new char[] { '\u0002' }, StringSplitOptions.RemoveEmptyEntries);
                m_shares = "<ucShareDesktopInfo><ShareType>" + protocol.XML.xml_safe(strHold[0]) + "</ShareType><TargetIP>" + protocol.XML.xml_safe(strHold[1]) + "</TargetIP><TargetPort>" + protocol.XML.xml_safe(strHold[2]) + "</TargetPort><Step>" + protocol.XML.xml_safe(strHold[3]) + "</Step>" +
                    "<SenderID>" + protocol.XML.xml_safe(strHold[4]) + "</SenderID><Message>" + protocol.XML.xml_safe(strHold[5]) + "</Message></ucShareDesktopInfo>";

                // Only the first three parts are used, which gives one ucUser. The runs of spaces
                // in the string below are sent as part of the XML.
                string[] shareUsers = parm[4].Split(new char[] { '\u0002' }, StringSplitOptions.RemoveEmptyEntries);
                m_shareUsers = "<ucUser>                              <Id>" + protocol.XML.xml_safe(shareUsers[0]) + "</Id>                    <OrganizerId>" + protocol.XML.xml_safe(shareUsers[1]) + "</OrganizerId>     <Name>" + protocol.XML.xml_safe(shareUsers[2]) + "</Name>             </ucUser>                          ";
            }
        }

        public string GetRequestXml(ref long invokeId)
        {
            invokeId = connect.InvokeID;

            string reqMsg = "<message type='normal' to='cmucsvrbot@" + connect.Domain.ToString() + "'>"
                        + "<UcBody xmlns='http://www.uc-vendor.example/uc/schema/cmuc' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:schemaLocation='http://www.uc-vendor.example/uc/schema/cmuc'><RequestMessage>"
                        + "<Header Verb = 'post' Noun = 'payload' Context = 'ucChatMessage' Revision='1.0'><InvokeId>" + invokeId + "</InvokeId><UserLoginId>" + connect.JaberIdAndResource + "</UserLoginId>"
                        + "<UserId>" + connect.Username + "</UserId><UserOrganizerId>" + connect.UserOrganizerId + "</UserOrganizerId><Timestamp>" + Connection.getTimeStamp() + "</Timestamp></Header>"
                        + "<Payload><ucChatMessage><ucChat><GroupUUID>" + protocol.XML.xml_safe(m_groupUUID) + "</GroupUUID><Message>" + protocol.XML.xml_safe(m_Message) + "</Message><Type>" + protocol.XML.xml_safe(m_Type) + "</Type></ucChat>" + m_shares + m_shareUsers + "</ucChatMessage></Payload>"
                        + "</RequestMessage></UcBody></message>";

            return reqMsg;
        }
    }
}
