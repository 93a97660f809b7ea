/*
 * Builds a get request for the ucOrganizers context. It carries a single PackagingCount option
 * inside a Request element instead of a Payload. The count comes from the first constructor
 * parameter, while the invoke ID, login identity and timestamp are read from the connection when
 * GetRequestXml runs.
 */
namespace dorroTra
{
    public class RequestOranazer
    {
        Connection connect = null;
        /// <summary>
        /// The constructor always replaces this default with param[0], so param must hold at least
        /// one entry or construction throws IndexOutOfRangeException.
        /// </summary>
        string m_packagingCount = "5";

        public RequestOranazer(Connection con, string[] param)
        {
            connect = con;
            m_packagingCount = param[0];
        }

        public string GetRequestXml(ref long invokeId)
        {
            // Returned through the ref parameter so the caller knows which id is stamped into this
            // message.
            invokeId = connect.InvokeID;

            string sRequest = "<message type='normal' to='cmucsvrbot@" + connect.Domain.ToString() + "'>" +
                    "<UcBody xmlns='http://www.ucvendor.example/uc/schema/cmuc' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'" +
                            " xsi:schemaLocation='http://www.ucvendor.example/uc/schema/cmuc'>" +

                        "<RequestMessage>" +

                            "<Header Verb='get' Noun='master' Context='ucOrganizers' Revision='1.0'>" +
                                "<InvokeId>" + invokeId + "</InvokeId>" +
                                "<UserLoginId>" + connect.JaberIdAndResource + "</UserLoginId>" +
                                "<UserId>" + connect.Username + "</UserId>" +
                                "<UserOrganizerId>" + connect.UserOrganizerId + "</UserOrganizerId>" +
                                "<Timestamp>" + Connection.getTimeStamp() + "</Timestamp>" +
                            "</Header>" +

                            "<Request>" +
                                "<Option Name='PackagingCount'>" + m_packagingCount + "</Option>" +
                            "</Request>" +

                        "</RequestMessage>" +

                    "</UcBody>" +
                "</message>";

            return sRequest;
        }
    }
}
