/*
 * Builds a get request for the ucTask context that pages through the user's task list. The
 * constructor takes three values from param: a page length, a user type and a uuid. GetRequestXml
 * places them in a moreData block next to fixed sort, hidden and read options. The header's invoke
 * ID, identity and timestamp are read from the connection at call time.
 */
using protocol;

namespace dorroTra
{
    public class RequestTaskSelect
    {
        Connection connect = null;
        string m_from = "";
        string m_to = "";
        string m_taskId = "0";
        string m_maxCount = "100";
        string m_userType = "0";
        /// <summary>
        /// This default, along with the user type and uuid defaults, is always replaced in the
        /// constructor. param needs at least three entries or construction throws
        /// IndexOutOfRangeException.
        /// </summary>
        string m_len = "50";
        string m_uuid = string.Empty;

        public RequestTaskSelect(Connection con, string[] param)
        {
            connect = con;

            m_len = param[0];
            m_userType = param[1];
            // The uuid is copied as given into the uuid element, and nothing here checks its form.
            m_uuid = param[2];
        }

        public string GetRequestXml(ref long invokeId)
        {
            // Returned through the ref parameter so the caller can pair it with this request.
            invokeId = connect.InvokeID;

            // sortBy, includeHidden, includeIsRead and sortByKey are fixed literals, so only len,
            // uuid and UserType vary between requests.
            string sRequest = "<message type='normal' to='cmucsvrbot@" + connect.Domain.ToString() + "'>" +
                    "<UcBody xmlns='http://www.ucvendor.example/uc/schema/cmuc' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'" +
                            " xsi:schemaLocation='http://www.ucvendor.example/uc/schema/cmuc'>" +

                        "<RequestMessage>" +

                            "<Header Verb='get' Noun='master' Context='ucTask' Revision='1.0'>" +
                                "<InvokeId>" + invokeId + "</InvokeId>" +
                                "<UserLoginId>" + connect.JaberIdAndResource + "</UserLoginId>" +
                                "<UserId>" + connect.Username + "</UserId>" +
                                "<UserOrganizerId>" + connect.UserOrganizerId + "</UserOrganizerId>" +
                                "<Timestamp>" + Connection.getTimeStamp() + "</Timestamp>" +
                            "</Header>" +

                            "<Payload>" +

                                "<ucTask>" +
                                    "<moreData>" +
                                        "<sortBy>-1</sortBy>" +
                                        "<len>" + m_len + "</len>" +
                                        "<includeHidden>0</includeHidden>" +
                                        "<uuid>" + m_uuid + "</uuid>" +
                                        "<includeIsRead>2</includeIsRead>" +
                                        "<UserType>" + m_userType + "</UserType>" +
                                        "<sortByKey>U</sortByKey>" +
                                    "</moreData>" +
                                "</ucTask>" +

                            "</Payload>" +

                        "</RequestMessage>" +

                    "</UcBody>" +
                "</message>";

            return sRequest;
        }
    }
}
