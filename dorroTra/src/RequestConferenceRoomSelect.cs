/*
 * Builds a post request for the ucConference context with a ucConfGetRoomTotal payload that holds
 * one reserved date. The constructor stores the date, and GetRequestXml wraps it in the shared
 * header.
 */
namespace dorroTra
{
    public class RequestConferenceRoomSelect
    {
        public RequestConferenceRoomSelect(Connection con, string[] param)
        {
            connect = con;

            // Only param[0] is read, so extra entries are ignored and an empty array throws
            // IndexOutOfRangeException.
            m_reservedDate = param[0];

        }

        public string GetRequestXml(ref long invokeId)
        {
            invokeId = connect.InvokeID;

            // The date string goes into ReservedDate exactly as passed, while the header values
            // come from the connection at call time.
            string requestBody = "<message type='normal' to='cmucsvrbot@" + connect.Domain.ToString() + "'>" 
                + "<UcBody xmlns='http://schema.example/uc/schema/cmuc' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:schemaLocation='http://schema.example/uc/schema/cmuc'>"
                + "<RequestMessage>"
                + "<Header Verb = 'post' Noun = 'payload' Context = 'ucConference' Revision='1.0'>"
                + "<InvokeId>" + invokeId + "</InvokeId>"
                + "<UserLoginId>" + connect.JaberIdAndResource + "</UserLoginId>"
                + "<UserId>" + connect.Username + "</UserId>"
                + "<UserOrganizerId>" + connect.UserOrganizerId + "</UserOrganizerId>"
                + "<Timestamp>" + Connection.getTimeStamp() + "</Timestamp>"
                + "</Header><Payload>"
                + "<ucConfGetRoomTotal>"
                + "<ReservedDate>" + m_reservedDate + "</ReservedDate>"
                + "</ucConfGetRoomTotal>"
                + "</Payload>"
                + "</RequestMessage>"
                + "</UcBody></message>";


            return requestBody;

        }

        private Connection connect = null;

        private string m_reservedDate = "";

    }
}
