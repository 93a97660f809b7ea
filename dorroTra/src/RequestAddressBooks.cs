using System;

namespace dorroTra
{
    public class RequestAddressBooks
    {
        /// <summary>
        /// Empty means the request is valid; any other value is returned as it stands by
        /// GetRequestXml in place of XML.
        /// </summary>
        private string requestStatus = "";
        /// <summary>
        /// Stays null when the constructor rejects the request at the first check; GetRequestXml
        /// reads it only after the requestStatus check passes.
        /// </summary>
        private Connection connect = null;
        private string m_verb = null;
        private string m_type = null;
        /// <summary>
        /// Holds the concatenated ucAddressBook elements without their ucAddressBooks wrapper,
        /// which GetRequestXml adds.
        /// </summary>
        private string m_payloadData = null;

        /// <summary>
        /// Makes a value safe to place inside a CDATA section by splitting every ]]&gt; across two
        /// sections. For example, "a]]&gt;b" becomes "a]]]]&gt;&lt;![CDATA[&gt;b", which a parser
        /// reads back as a]]&gt;b once the caller wraps it in &lt;![CDATA[ and ]]&gt;. value must
        /// not be null, or Replace throws.
        /// </summary>
        private static string CData(string value)
        {
            return value.Replace("]]>", "]]]]><![CDATA[>");
        }

        public RequestAddressBooks(Connection con, String[] parm)
        {
            // With fewer than two parameters only requestStatus is set, so GetRequestXml returns
            // the error text.
            if (parm.Length < 2)
            {
                requestStatus = "Request Error";
                return;
            }

            connect = con;

            // parm[0] drives the switch and is written unescaped into the Header Verb attribute;
            // only get, delete, put and post reach GetRequestXml's output, because every other
            // value sets requestStatus.
            m_verb = parm[0];
            m_type = parm[1];
            string[] addressBooks = null;
            string[] aBook = null;
            // Starting from an empty string rather than null gives every accepted request a
            // Payload element. A get with only two parameters therefore yields an empty
            // ucAddressBooks element.
            m_payloadData = "";

            switch (m_verb)
            {
                case "get":
                    if (parm.Length < 2) // 요청 오류
                    {
                        requestStatus = "Request Error";
                        return;
                    }
                    // The key is optional: with exactly two parameters no ucAddressBook element is
                    // added.
                    if (parm.Length >= 3)
                    {
                        m_payloadData += "<ucAddressBook><Key>" + protocol.XML.xml_safe(parm[2]) + "</Key></ucAddressBook>";
                    }
                    break;

                case "delete":
                    if (parm.Length < 4) // 요청 오류
                    {
                        requestStatus = "Request Error";
                        return;
                    }
                    addressBooks = (parm[2]).Split(new char[] { '\u0001' }, StringSplitOptions.RemoveEmptyEntries);
                    for (int i = 0; i < addressBooks.Length; i++)
                    {
                        aBook = addressBooks[i].Split('\u0002');
                        if (aBook.Length < 1) // 요청 오류
                        {
                            requestStatus = "Request Error";
                            break;
                        }
                        // parm[3] is read for every entry.
                        m_payloadData += "<ucAddressBook><DataLink_Option>" + protocol.XML.xml_safe(parm[3]) + "</DataLink_Option><Key>" + protocol.XML.xml_safe(aBook[0]) + "</Key></ucAddressBook>";
                    }
                    break;

                case "put": 
                    if (parm.Length < 3) // 요청 오류
                    {
                        requestStatus = "Request Error";
                        return;
                    }
                    // No RemoveEmptyEntries here: the fields are positional, so empty fields must
                    // keep their slots. Thirteen fields need twelve separators, and fields beyond
                    // the thirteenth are ignored.
                    addressBooks = (parm[2]).Split('\u0001');
                    if (addressBooks.Length < 13)
                    {
                        requestStatus = "Request Error";
                        return;
                    }

                    // Field order for put is 0 Key, 1 Name, 2 Position, 3 Company, 4
                    // OrganizerName, 5 to 8 mobile, office, fax and home phone, 9 Email, 10
                    // OfficeAddress, 11 HomeAddress and 12 Description. Key and phones go into
                    // CDATA sections and the rest through xml_safe. Each phone element here has a
                    // space after its CDATA section.
                    m_payloadData += "<ucAddressBook><Key><![CDATA[" + CData(addressBooks[0]) + "]]></Key><Name>" + protocol.XML.xml_safe(addressBooks[1]) + "</Name><Position>" + protocol.XML.xml_safe(addressBooks[2]) + "</Position><Company>" +
                           protocol.XML.xml_safe(addressBooks[3]) + "</Company><OrganizerName>" + protocol.XML.xml_safe(addressBooks[4]) + "</OrganizerName><MobilePhone><![CDATA[" + CData(addressBooks[5]) + "]]> </MobilePhone><OfficePhone><![CDATA[" + CData(addressBooks[6]) + "]]> </OfficePhone>" +
                        "<FaxNumber><![CDATA[" + CData(addressBooks[7]) + "]]> </FaxNumber><HomePhone><![CDATA[" + CData(addressBooks[8]) + "]]> </HomePhone><Email>" + protocol.XML.xml_safe(addressBooks[9]) + "</Email><OfficeAddress>" +
                        protocol.XML.xml_safe(addressBooks[10]) + "</OfficeAddress><HomeAddress>" + protocol.XML.xml_safe(addressBooks[11]) + "</HomeAddress><Description>" + protocol.XML.xml_safe(addressBooks[12]) + "</Description></ucAddressBook>";

                    break;

                case "post":
                    if (parm.Length < 3) // 요청 오류
                    {
                        requestStatus = "Request Error";
                        return;
                    }
                    m_payloadData = "";
                    // The same thirteen-field rule applies as for put, but post has no Key. Fields
                    // 0 to 11 shift down by one slot, and field 12 becomes DataLink_Option.
                    addressBooks = (parm[2]).Split('\u0001');
                    if (addressBooks.Length < 13)
                    {
                        requestStatus = "Request Error";
                        return;
                    }

                    m_payloadData += "<ucAddressBook><Name>" + protocol.XML.xml_safe(addressBooks[0]) + "</Name><Position>" + protocol.XML.xml_safe(addressBooks[1]) + "</Position><Company>" +
                           protocol.XML.xml_safe(addressBooks[2]) + "</Company><OrganizerName>" + protocol.XML.xml_safe(addressBooks[3]) + "</OrganizerName><MobilePhone><![CDATA[" + CData(addressBooks[4]) + "]]></MobilePhone>" +
                           "<OfficePhone><![CDATA[" + CData(addressBooks[5]) + "]]></OfficePhone><FaxNumber><![CDATA[" + CData(addressBooks[6]) + "]]></FaxNumber><HomePhone><![CDATA[" + CData(addressBooks[7]) + "]]></HomePhone><Email>" + protocol.XML.xml_safe(addressBooks[8]) + "</Email><OfficeAddress>" +
                        protocol.XML.xml_safe(addressBooks[9]) + "</OfficeAddress><HomeAddress>" + protocol.XML.xml_safe(addressBooks[10]) + "</HomeAddress><Description>" + protocol.XML.xml_safe(addressBooks[11]) + "</Description><DataLink_Option>" + protocol.XML.xml_safe(addressBooks[12]) + "</DataLink_Option></ucAddressBook>" ;

                    break;
                default: // 요청 오류
                    requestStatus = "Request Error";
                    break;
            }
        }

        public string GetRequestXml(ref long invokeId)
        {
            if (requestStatus != "")
                return requestStatus;

            // The id written into the header is also handed back through invokeId, so the caller
            // can match the reply to this request.
            invokeId = connect.InvokeID;

            // m_type is escaped and m_verb is not; the constructor limits m_verb to the four
            // accepted verbs.
            string reqMsg = "<message type='normal' to='cmucsvrbot@" + connect.Domain.ToString() + "'>"
                        + "<UcBody xmlns='http://www.uc-vendor.example/uc/schema/cmuc' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:schemaLocation='http://www.uc-vendor.example/uc/schema/cmuc'><RequestMessage>"
                        + "<Header Verb='" + m_verb + "' Noun='master' Context='ucAddressBooks' Revision='1.0'><InvokeId>" + invokeId + "</InvokeId><UserLoginId>" + connect.JaberIdAndResource + "</UserLoginId>"
                        + "<UserId>" + connect.Username + "</UserId><UserOrganizerId>" + connect.UserOrganizerId + "</UserOrganizerId><Timestamp>" + Connection.getTimeStamp() + "</Timestamp>"
                        + "<Properties Name='Type'>" + protocol.XML.xml_safe(m_type) + "</Properties></Header>";
            
            if (m_payloadData != null)
            {
                reqMsg += "<Payload><ucAddressBooks>" + m_payloadData + "</ucAddressBooks></Payload>";
            }
                        
            reqMsg += "</RequestMessage></UcBody></message>"; // message종료

            return reqMsg;
        }

    }
}
