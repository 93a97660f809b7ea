/*
 * Builds an XMPP request that either fetches a file from the server or uploads one chunk of a
 * file. The constructor reads the verb, the invoke id and the sub invoke id from the parameter
 * array. For get or post it also preassembles the Request options and the Payload fragment.
 * GetRequestXml then appends that fragment after a header whose InvokeId comes from the caller's
 * parameters, not from the connection. The class carries its own xml_safe escaper, which it
 * applies to each caller-supplied value it inserts.
 */
using dorroTra.RequestClass;
using System;
using System.Xml.Serialization;

namespace dorroTra
{
    /// <summary>
    /// 파일 전송, 가져오기 요청 메시지 생성
    /// </summary>
    public class RequestFile
    {
        /// <summary>
        /// Returns "" for null or empty input, and trims anything else. It then escapes character
        /// by character: the five XML specials, '?' and tab become references, and characters not
        /// allowed in XML 1.0 are dropped. For example, " a&lt;b " becomes "a&amp;lt;b".
        /// </summary>
        public static string xml_safe(string str)
        {
            if (str == null || str.Length < 1) return "";
            str = str.Trim();

            string escaped = "";
            int len = str.Length;

            for (int i = 0; i < len; i++)
            {
                char ch = str[i];
                switch (ch)
                {
                    case '?':
                        escaped += ("&#63;");
                        break;
                    case '&':
                        escaped += ("&amp;");
                        break;
                    case '<':
                        escaped += ("&lt;");
                        break;
                    case '>':
                        escaped += ("&gt;");
                        break;
                    case '\'':
                        escaped += ("&apos;");
                        break;
                    case '"':
                        escaped += ("&quot;");
                        break;
                    case '\t':
                        escaped += ("&#09;");
                        break;
                    case '\r':
                        // CR is written as &#10; and LF as &#13;, so the two are swapped in the
                        // output.
                        escaped += ("&#10;");
                        break;
                    case '\n':
                        escaped += ("&#13;");
                        break;
                    case ' ':
                        escaped += (" ");
                        break;
                    default:
                        // A character is kept only if it is in 0x20 to 0xD7FF or 0xE000 to 0xFFFD.
                        // Both halves of a surrogate pair fail this test, so characters above
                        // U+FFFF disappear entirely, as do control characters such as 0x01.
                        if ((ch < 0x20 || ch > 0xD7FF) &&
                            (ch < 0xE000 || ch > 0xFFFD))
                        {
                        }
                        else
                        {
                            escaped += ch;
                        }
                        break;
                }
            }
            return escaped;

        }

        /// <summary>
        /// Taken as text from parm[1] and written into the InvokeId element. GetRequestXml does not
        /// read connect.InvokeID and leaves its ref argument unchanged.
        /// </summary>
        private string m_invokeID;
        private string m_subInvokeId;

        /// <summary>
        /// Layout of parm: [0] verb, [1] invoke id, [2] sub invoke id, then verb-specific values.
        /// With fewer than three entries the constructor returns before connect is set.
        /// </summary>
        public RequestFile(Connection con, string[] parm)
        {
            if (parm.Length < 3)
                return;

            connect = con;
            m_verb = parm[0];
            m_invokeID = parm[1];
            m_subInvokeId = parm[2];

            // In C#, concatenating a string onto null treats the null as empty, so the first +=
            // below yields just the fragment.
            m_payloadData = null;
            switch (m_verb)
            {
                // get needs parm[3], the file URI. PackagingByte is fixed at 8192.
                case "get":
                    if (parm.Length < 4)
                        return;
                    m_type = "9999";

                    if (m_type == "")
                        return;
                    m_payloadData += "<Request><Option Name='PackagingByte'>8192</Option></Request><Payload><ucFile><FileURI>" + xml_safe(parm[3]) + "</FileURI></ucFile></Payload>";
                    break;
                // post needs seven entries: [3] current count, [4] total count, [5] file name, [6]
                // compressed data. PackagingByte is the length of parm[6] before escaping, so
                // "QUJD" gives 4. Any other verb leaves m_type and m_payloadData null.
                case "post":
                    if (parm.Length < 7)
                        return;
                    m_type = "9999";
                    m_payloadData += "<Request><Option Name='CurrentCount'>" + xml_safe(parm[3]) + "</Option><Option Name='TotalCount'>" + xml_safe(parm[4]) + "</Option><Option Name='PackagingByte'>" + parm[6].Length + "</Option></Request><Payload><ucFile><FileName>" + xml_safe(parm[5]) + "</FileName></ucFile><Compressed>" + xml_safe(parm[6]) + "</Compressed></Payload>";
                    break;
            }
        }
        private Connection connect = null;
        /// <summary>
        /// XmppClien를 통해 서버에 파일 전송 혹은 가져오기를 요청할 수 있는 Xmpp메시지를 생성합니다.
        /// </summary>
        /// <param name="invokeId">메시지 아이디</param>
        /// <returns>Xmpp 메시지</returns>
        public string GetRequestXml(ref long invokeId)
        {
            // m_type is inserted as is. A null m_type, left by an unknown verb or a too-short
            // array, concatenates as an empty Type property.
            string request = "<message type='normal' to='cmucsvrbot@" + connect.Domain.ToString() + "'><UcBody xmlns='http://www.ucvendor.example/uc/schema/cmuc' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:schemaLocation='http://www.ucvendor.example/uc/schema/cmuc'><RequestMessage><Header Verb='" + xml_safe(m_verb) + "' Noun='payload' Context='ucFile' Revision='1.0'><InvokeId>" + xml_safe(m_invokeID) + "</InvokeId><UserLoginId>" + connect.JaberIdAndResource + "</UserLoginId><UserId>" + connect.Username + "</UserId><UserOrganizerId>" + connect.UserOrganizerId + "</UserOrganizerId><Timestamp>" + Connection.getTimeStamp() + "</Timestamp><Properties Name='Type'>" + m_type + "</Properties><Properties Name='SubInvokeId'>" + xml_safe(m_subInvokeId) + "</Properties></Header>";

            // The fragment stays null for other verbs or too-short arrays. In that case only the
            // header is sent, with neither Request nor Payload.
            if (m_payloadData != null)
            {
                request += m_payloadData;
            }

            request += "</RequestMessage></UcBody></message>";

            return request;
        }

        private string m_verb = null;
        private string m_type = null;
        private string m_payloadData = null;
    }
}
