/*
 * Builds a get request for the ucOrganizers context that carries three search options: a maximum
 * data count, a packaging count and a user-name search term. The constructor only stores the raw
 * parameters. GetRequestXml assembles the message and turns any exception into the string "Request
 * Error".
 */
namespace dorroTra
{
    public class RequestOrganizerSearch
    {
        public RequestOrganizerSearch(Connection con, string[] parm)
        {
            connect = con;
            // parm needs at least three entries. The two counts are inserted as given, and only
            // the search name goes through xml_safe.
            m_maxDataCount = parm[0];
            m_packagingCount = parm[1];
            m_searchByUserName = parm[2];
        }

        public string GetRequestXml(ref long invokeId)
        {
            // Any exception thrown while building, such as from a null connection, yields "Request
            // Error" instead of XML. If the failure comes after the first line, invokeId already
            // holds the new id.
            try
            {
                invokeId = connect.InvokeID;

                string messageBody = "<message type='normal' to='cmucsvrbot@" + connect.Domain.ToString()
                    + "'><UcBody xmlns='http://schema.example/uc/schema/cmuc' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:schemaLocation='http://schema.example/uc/schema/cmuc'>"
                    + "<RequestMessage>"
                    + "<Header Verb = 'get' Noun = 'payload' Context = 'ucOrganizers' Revision='1.0'>"
                    + "<InvokeId>" + invokeId + "</InvokeId>"
                    + "<UserLoginId>" + connect.JaberIdAndResource + "</UserLoginId>"
                    + "<UserId>" + connect.Username + "</UserId>"
                    + "<UserOrganizerId>" + connect.UserOrganizerId + "</UserOrganizerId>"
                    + "<Timestamp>" + Connection.getTimeStamp() + "</Timestamp>"
                    + "</Header> <Request><Option Name='MaxDataCount'>" + m_maxDataCount + "</Option><Option Name='PackagingCount'>" + m_packagingCount + "</Option>"
                    + "<Option Name='SearchByUserName'>" + protocol.XML.xml_safe(m_searchByUserName) + "</Option></Request></RequestMessage></UcBody></message>";

                return messageBody;
            }
            catch
            {
                // Callers must compare the result against this sentinel, because it is returned in
                // place of a message and not thrown.
                return "Request Error";
            }
        }

        private Connection connect = null;
        private string m_maxDataCount = "";
        private string m_packagingCount = "";
        private string m_searchByUserName = "";
    }
}
