/*
 * Builds an XMPP post request that sends a chat message, either as text or as a file reference, to
 * a set of members. The constructor parses the parameter array and renders the member string into
 * ucUser XML up front. The type then decides whether the text or the three file fields are kept.
 * GetRequestXml wraps everything in the common header. It always writes both the Message and the
 * ucFileInfo elements, and whichever part the type did not fill stays empty.
 */
using dorroTra.RequestClass;
using protocol;

namespace dorroTra
{
    /// <summary>
    /// 확장 문자열 및 파일을 포함한 메신저 메시지 전송하기
    /// </summary>
    public class RequestChatMsgExt
    {
        /// <summary>
        /// This stays null when the constructor returns early on fewer than three parameters, and
        /// GetRequestXml reads InvokeID from it without a check.
        /// </summary>
        private Connection connect;

        private string type = "";
        private string members = "";
        private string message = "";
        private string fileUri = "";
        private string fileName = "";
        private string fileSize = "";

        /// <summary>
        /// 확장 문자열 및 파일 전송 메시지를 생성
        /// </summary>
        /// <param name="con"></param>
        /// <param name="parm">0 타입, 1 멤버, 2 메시지, 3 파일유아이, 4 파일이름, 5 파일크기</param>
        public RequestChatMsgExt(Connection con, string[] parm)
        {
            if (parm.Length < 3)
                return;

            connect = con;
            type = parm[0];
            string m = parm[1];

            // Members are separated by 0x01, and each member's fields by 0x02, in the order id,
            // organizer id, name. For example, "u1\x02o1\x02n1\x01u2\x02o2\x02n2" yields two
            // ucUser elements. Empty pieces are removed, so a member with fewer than three
            // non-empty fields makes the index access throw.
            string[] strMembers = m.Split(new char[] { (char)0x01 }, System.StringSplitOptions.RemoveEmptyEntries);
            for (int i= 0; i< strMembers.Length; ++i)
            {
                string[] splitMamber = strMembers[i].Split(new char[] { (char)0x02 }, System.StringSplitOptions.RemoveEmptyEntries);
                members += "<ucUser><Id>" + XML.xml_safe(splitMamber[0]) + "</Id><OrganizerId>" + XML.xml_safe(splitMamber[1]) + "</OrganizerId><Name>" + XML.xml_safe(splitMamber[2]) + "</Name></ucUser>";
            }

            // Type "1" keeps the text from parm[2]. Type "4" needs exactly six entries and keeps
            // the URI, name and size. Any other type, or a type-4 array of another length, returns
            // with message and file fields empty but with the members already built.
            switch (type)
            {
                case "1":
                    message = parm[2];
                    break;
                case "4":
                    if (parm.Length != 6)
                        return;
                    fileUri = parm[3];
                    fileName = parm[4];
                    fileSize = parm[5];
                    break;
                default:
                    return;
            }
        }
        /// <summary>
        /// 확장 문자열 및 파일 전송 메시지 생성 메서드
        /// </summary>
        /// <param name="invokeId"></param>
        /// <returns></returns>
        public string GetRequestXml(ref long invokeId)
        {

            invokeId = connect.InvokeID;
            string request = "";

            request = "<message type='normal' to='cmucsvrbot@" + connect.Domain.ToString() + "'><UcBody xmlns='http://www.ucvendor.example/uc/schema/cmuc' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:schemaLocation='http://www.ucvendor.example/uc/schema/cmuc'><RequestMessage><Header Verb = 'post' Noun = 'master' Context = 'ucChatMsgExt' Revision='1.0'><InvokeId>" + invokeId + "</InvokeId><UserLoginId>" + connect.JaberIdAndResource + "</UserLoginId><UserId>" + connect.Username + "</UserId><UserOrganizerId>" + connect.UserOrganizerId + "</UserOrganizerId><Timestamp>" + Connection.getTimeStamp() + "</Timestamp></Header>";
            request += "<Payload>";
            request += "<ucChatMsgExt>";
            // GroupUUID is always sent empty. members was escaped field by field in the
            // constructor, so it is appended here as ready-made XML.
            request += "<ucChat><GroupUUID></GroupUUID><Message>" + XML.xml_safe(message) + "</Message><Type>" + type + "</Type></ucChat>";
            request += "<ucMembers>" + members + "</ucMembers>";
            request += "<ucFileInfo><FileURI>"+XML.xml_safe(fileUri)+"</FileURI><FileName>"+XML.xml_safe(fileName)+"</FileName><FileSize>"+XML.xml_safe(fileSize)+"</FileSize></ucFileInfo>";
            request += "</ucChatMsgExt>";
            request += "</Payload></RequestMessage></UcBody></message>";


            return request;
        }
    }
}
