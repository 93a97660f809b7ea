/*
 * Builds image get, delete and post requests. The constructor validates the verb and the parameter
 * count, maps a folder and a picture-or-thumbnail choice to a type code, picks the invoke id and
 * builds the whole Request and Payload XML. GetRequestXml only wraps that XML in the envelope and
 * header. Rejected input sets no error text: the constructor returns and leaves the remaining
 * fields at their defaults.
 */
using System;

namespace dorroTra
{
    public class RequestImage
    {
        /// <summary>
        /// Folder and kind must match exactly, case included. Presence and organizer share one pair
        /// of codes, and any unknown folder or kind gives "". For example, private with
        /// ThumbNailURI yields "1011".
        /// </summary>
        private string GetImageKind(string uriImageFolder, string uriImagePictureOrThumb)
        { 
            switch (uriImageFolder)
            {
                case "public":
                    switch (uriImagePictureOrThumb)
                    {
                        case "PictureURI": return "1002";
                        case "ThumbNailURI": return "1001";
                        default: return "";
                    }
                case "private":
                    switch (uriImagePictureOrThumb)
                    {
                        case "PictureURI": return "1012";
                        case "ThumbNailURI": return "1011";
                        default: return "";
                    }
                case "presence":
                case "organizer":
                    switch (uriImagePictureOrThumb)
                    {
                        case "PictureURI": return "1022";
                        case "ThumbNailURI": return "1021";
                        default: return "";
                    }
                case "userprofile":
                    switch (uriImagePictureOrThumb)
                    {
                        case "PictureURI": return "1032";
                        case "ThumbNailURI": return "1031";
                        default: return "";
                    }
                default: return "";
            }
        }

        private string m_invokeID;
        private Connection connect = null;
        private string m_verb = null;
        private string m_type = null;
        /// <summary>
        /// Starts null. Using += on a null string yields just the appended text, so this becomes
        /// non-null only once a verb branch builds its XML.
        /// </summary>
        private string m_payloadData = null;

        public RequestImage(Connection con, String[] parm)
        {
            // This return leaves connect null. GetRequestXml reads connect, so only objects built
            // from at least three parameters can produce a request.
            if (parm.Length < 3) return;

            connect = con;

            m_verb = parm[0];
            m_payloadData = null;
            // Minimum counts per verb are get 4, delete 5 and post 10. A short list or any other
            // verb returns with m_verb set but no invoke id, type or payload.
            switch (m_verb)
            {
                case "get":
                    if (parm.Length < 4) return;
                    break;

                case "delete":
                    if (parm.Length < 5) return;
                    break;
                case "post":
                    if (parm.Length < 10) return;
                    break;
                default: return;
            }

            switch (m_verb)
            {
                case "get":
                    m_type = GetImageKind(parm[1], parm[2]);
                    // An unknown folder or kind stops here, with no invoke id or payload; post
                    // does not make this check.
                    if (m_type == "") return;
                    m_invokeID = connect.InvokeID.ToString();
                    m_payloadData += "<Request><Option Name='PackagingByte'>8192</Option></Request><Payload><ucImage><FileURI>" + RequestFile.xml_safe(parm[3]) + "</FileURI></ucImage></Payload>";
                    break;

                case "delete":
                    // delete never sets m_type, so the header's Type property is empty. parm[1]
                    // and parm[2] count toward the minimum but are not read.
                    m_invokeID = connect.InvokeID.ToString();
                    m_payloadData += "<Payload><ucImage><AddressKey>" + RequestFile.xml_safe(parm[3]) + "</AddressKey><FileURI>" + RequestFile.xml_safe(parm[4]) + "</FileURI></ucImage></Payload>";
                    break;

                case "post":
                    m_type = GetImageKind(parm[1], parm[2]);
                    // post takes its invoke id from the caller's parm[3] rather than from the
                    // connection, and sends parm[4] as CurrentCount and parm[5] as TotalCount.
                    m_invokeID = RequestFile.xml_safe(parm[3]);
                    // PackagingByte is the length of parm[8] before escaping; a Compressed value
                    // of 4 characters gives 4. The other fields are AddressKey from parm[6],
                    // FileName from parm[7] and Format from parm[9].
                    m_payloadData += "<Request><Option Name='PackagingByte'>" + parm[8].Length + "</Option><Option Name='TotalCount'>" + RequestFile.xml_safe(parm[5]) + "</Option><Option Name='CurrentCount'>" + RequestFile.xml_safe(parm[4]) + "</Option></Request><Payload><ucImage><AddressKey>" + RequestFile.xml_safe(parm[6]) + "</AddressKey><FileName>" + RequestFile.xml_safe(parm[7]) + "</FileName></ucImage><Compressed>" + RequestFile.xml_safe(parm[8]) + "</Compressed><Format>" + RequestFile.xml_safe(parm[9]) + "</Format></Payload>"; 
                    break;
            }
        }

        public string GetRequestXml()
        {
            string reqMsg = "<message type='normal' to='cmucsvrbot@" + connect.Domain.ToString() + "'>"
                        + "<UcBody xmlns='http://www.uc-vendor.example/uc/schema/cmuc' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:schemaLocation='http://www.uc-vendor.example/uc/schema/cmuc'><RequestMessage>"
                        + "<Header Verb='" + m_verb + "' Noun='master' Context='ucImage' Revision='1.0'><InvokeId>" + m_invokeID + "</InvokeId><UserLoginId>" + connect.JaberIdAndResource + "</UserLoginId>"
                        + "<UserId>" + connect.Username + "</UserId><UserOrganizerId>" + connect.UserOrganizerId + "</UserOrganizerId><Timestamp>" + Connection.getTimeStamp() + "</Timestamp><Properties Name='Type'>" + m_type + "</Properties></Header>";
            
            if (m_payloadData != null)
                reqMsg += m_payloadData;
                        
            reqMsg += "</RequestMessage></UcBody></message>"; // message종료
            

            return reqMsg;
        }

    }
}
