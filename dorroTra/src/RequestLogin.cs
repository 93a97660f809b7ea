/*
 * Builds the put login request. The constructor stores IM presence, video presence and the
 * application version from param, plus an optional public IP. GetRequestXml writes them into
 * ucPresence, Version and PublicIP, alongside fixed extension, call-presence and version values.
 */
using System;

namespace dorroTra
{
    public class RequestLogin
    {
        
        private string version;
        private Connection connect = null;
        // 프리젠스 설정
        private string imPresence = "1";
        private string videoPresence = "";
        
        // ip
        private string serverIpLocal = "1";

        /// <summary>
        /// param needs at least three entries, or the indexing throws IndexOutOfRangeException. The
        /// field initializers are always replaced here.
        /// </summary>
        public RequestLogin(Connection con, String[] param, string strServerIpLocal = "1")
        {
            connect = con;
            imPresence = param[0];
            videoPresence = param[1];
            version = param[2];
            serverIpLocal = strServerIpLocal;
        }

        public string GetRequestXml(ref long invokeId)
        {
            invokeId = connect.InvokeID;

            // Unlike the other requests, this header has no UserOrganizerId. The device UserId is
            // the trimmed Username without escaping.
            string reqMsg = "<message type='normal' to='cmucsvrbot@" + connect.Domain.ToString() + "'>"
                        + "<UcBody xmlns='http://www.uc-vendor.example/uc/schema/cmuc' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:schemaLocation='http://www.uc-vendor.example/uc/schema/cmuc'><RequestMessage>"
                        + "<Header Verb = 'put' Noun = 'payload' Context = 'ucLogin' Revision='1.0'><InvokeId>" + invokeId + "</InvokeId><UserLoginId>" + connect.JaberIdAndResource + "</UserLoginId>"
                        + "<UserId>" + connect.Username + "</UserId><Timestamp>" + Connection.getTimeStamp() + "</Timestamp></Header>"
                        + "<Payload><ucLogin><ucExtension><Id></Id><MediaId>0</MediaId></ucExtension>"
                        + "<ucDevice><UserId>" + connect.Username.Trim() + "</UserId><Name>" + protocol.XML.xml_safe(connect.Resource.Trim()) + "</Name></ucDevice>"
                        + "<ucPresence><IM>" + protocol.XML.xml_safe(imPresence) + "</IM><Call>22</Call><Video>" + protocol.XML.xml_safe(videoPresence) + "</Video></ucPresence>"
                        + "<Version><MasterVersion>1.0.0</MasterVersion><ImageVersion>1.0.0</ImageVersion><ApplicationVersion>" + protocol.XML.xml_safe(version) + "</ApplicationVersion></Version>";

            // "1", the parameter default, leaves out the PublicIP element; any other value is
            // escaped and sent.
            if(!serverIpLocal.Equals("1"))
                reqMsg += "<PublicIP>" + protocol.XML.xml_safe(serverIpLocal) + "</PublicIP>";

            reqMsg += "</ucLogin></Payload>"
                    + "</RequestMessage></UcBody></message>";
                             

            return reqMsg;            
        }

    }
}
