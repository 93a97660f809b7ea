/*
 * Builds an XMPP put request that renames a chat room. The constructor takes the room UUID and the
 * new title from a two-entry parameter array. GetRequestXml escapes both and places them in the
 * ucChatRoomTitleChange payload under the shared header.
 */
namespace dorroTra
{
    using dorroTra.RequestClass;

    using System.Xml.Serialization;
    using protocol;
    
    public class RequestChatRoomTitleChange
    {
        private string uuid;
        private string title;
        private Connection connect = null;

        public RequestChatRoomTitleChange(Connection con, string[] parm)
        {
            connect = con;
            // The connection is stored before this check, so a null or wrongly sized array still
            // yields a request. In that case uuid and title remain null when they are passed to
            // XML.xml_safe.
            if (parm == null || parm.Length != 2)
                return;
            uuid = parm[0];
            title = parm[1];
        }

        public string GetRequestXml(ref long invokeId)
        {

            // The connection's InvokeID is copied into the ref argument and into the InvokeId
            // element.
            invokeId = connect.InvokeID;
            string request = null;

            request = "<message type='normal' to='cmucsvrbot@" + connect.Domain.ToString() + "'><UcBody xmlns='http://www.ucvendor.example/uc/schema/cmuc' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:schemaLocation='http://www.ucvendor.example/uc/schema/cmuc'><RequestMessage><Header Verb = 'put' Noun = 'payload' Context = 'ucChatRoomTitleChange' Revision='1.0'><InvokeId>" + invokeId + "</InvokeId><UserLoginId>" + connect.JaberIdAndResource + "</UserLoginId><UserId>" + connect.Username + "</UserId><UserOrganizerId>" + connect.UserOrganizerId + "</UserOrganizerId><Timestamp>" + Connection.getTimeStamp() + "</Timestamp></Header><Payload><ucChatRoomTitleChange><ucChat><GroupUUID>" + XML.xml_safe(uuid) + "</GroupUUID> <Title>" + XML.xml_safe(title) + "</Title> </ucChat></ucChatRoomTitleChange></Payload></RequestMessage></UcBody></message>";
            return request;
        }
    }
}
