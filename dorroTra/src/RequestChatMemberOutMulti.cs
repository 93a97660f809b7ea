/*
 * Builds an XMPP delete request that removes the user from several chat rooms at once. The
 * constructor stores the connection and splits the parameter array into three user fields plus a
 * list of room UUIDs. GetRequestXml later turns that list into one ucChat entry per room, behind a
 * header filled from the connection.
 */
namespace dorroTra
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using dorroTra.RequestClass;

    using System.Xml.Serialization;
    using protocol;

    /// <summary>
    /// 대화방에서 나감을 요청할 수 있는 Xmpp 메시지를 생성합니다.
    /// </summary>
    public class RequestChatMemberOutMulti
    {
        private Connection connect = null;

        private string userId = "";
        private string userOrganizerId = "";
        private string userName = "";

        private List<string> groupUUIDList = new List<string>();


        /// <summary>
        /// parm needs at least three entries, or indexing throws. Indices 0 to 2 fill the user
        /// fields, and every entry from index 3 on is a group UUID. For example, {id, org, name,
        /// "A", "B"} gives two UUIDs, while exactly three entries gives an empty list.
        /// </summary>
        public RequestChatMemberOutMulti(Connection con, string[] parm)
        {
            connect = con;
            userId = parm[0];
            userOrganizerId = parm[1];
            userName = parm[2];
            groupUUIDList = new List<string>(parm.Skip(3));
        }
        /// <summary>
        /// 대화방 여러개에서 나감 메시지를 생성합니다.
        /// </summary>
        /// <param name="invokeId"></param>
        /// <returns></returns>
        public string GetRequestXml(ref long invokeId)
        {

            // The connection's InvokeID is written back through the ref parameter, so the caller
            // receives the same id that goes into the InvokeId element.
            invokeId = connect.InvokeID;
            string request = "";

            request = "<message type='normal' to='cmucsvrbot@" + connect.Domain + "'><UcBody xmlns='http://www.ucvendor.example/uc/schema/cmuc' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:schemaLocation='http://www.ucvendor.example/uc/schema/cmuc'><RequestMessage><Header Verb = 'delete' Noun = 'master' Context = 'ucChatMemberOutMulti' Revision='1.0'><InvokeId>" + invokeId + "</InvokeId><UserLoginId>" + connect.JaberIdAndResource + "</UserLoginId><UserId>" + connect.Username + "</UserId><UserOrganizerId>" + connect.UserOrganizerId + "</UserOrganizerId><Timestamp>" + Connection.getTimeStamp() + "</Timestamp></Header><Payload><ucChatMemberOutMulti>";
            request += "<ucOutList>";
            // Every UUID is escaped and sent with a fixed Type of 3. An empty list still produces
            // an empty ucOutList element.
            foreach (string UUID in groupUUIDList)
            {
                request += "<ucChat><GroupUUID>"+XML.xml_safe(UUID)+"</GroupUUID><Type>3</Type></ucChat>";
            }
            request += "</ucOutList></ucChatMemberOutMulti></Payload></RequestMessage></UcBody></message>";


            return request;
        }
    }
}
