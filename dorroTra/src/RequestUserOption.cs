/*
 * Builds a get request for a user's options in the ucUserOption context, addressed to cmucsvrbot
 * on the connection's domain. The constructor builds the whole Payload element from the user id
 * and organizer id ahead of time. GetRequestXml appends it after the header.
 */
namespace dorroTra
{
    public class RequestUserOption
    {
        public RequestUserOption(Connection con, string[] parm)
        {
            connect = con;
            // With fewer than two entries the payload stays null, and the message is sent with a
            // header only.
            if (parm.Length < 2) return;

            // This fragment already includes the Payload wrapper, so GetRequestXml appends it
            // without adding one. Both ids are inserted as given.
            m_payloadData = m_payloadData + "<Payload><ucUserOption><Id>" + parm[0] + "</Id><OrganizerId>" + parm[1] +
                "</OrganizerId></ucUserOption></Payload>";
        }

        public string GetRequestXml(ref long invokeId)
        {
            // The id from the connection is returned through invokeId and also written into
            // InvokeId, keeping the two equal.
            invokeId = connect.InvokeID;

            string messageBody = "<message type='normal' to='cmucsvrbot@" + connect.Domain.ToString()
                + "'><UcBody xmlns='http://schema.example/uc/schema/cmuc' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:schemaLocation='http://schema.example/uc/schema/cmuc'><RequestMessage>"
                + "<Header Verb='get' Noun='master' Context='ucUserOption' Revision='1.0'><InvokeId>" + invokeId
                            + "</InvokeId><UserLoginId>" + connect.JaberIdAndResource
                            + "</UserLoginId><UserId>" + connect.Username
                            + "</UserId><UserOrganizerId>" + connect.UserOrganizerId
                            + "</UserOrganizerId><Timestamp>" + Connection.getTimeStamp() + "</Timestamp></Header>";

            if (m_payloadData != null)
            {
                messageBody = messageBody + m_payloadData;
            }

            messageBody = messageBody + "</RequestMessage></UcBody></message>";

            return messageBody;

        }

        private Connection connect = null;
        private string m_payloadData = null;
    }
}
