/*
 * Builds XMPP requests that manage ISMS entries: deleting a set of entries, fetching a page of
 * them, updating one entry's read state, or posting a new entry with files and members. The
 * constructor checks the parameter count for the verb and sets requestStatus to an error text when
 * there are too few. Otherwise it builds that verb's fragment into m_payloadData. GetRequestXml
 * returns the error text instead of XML when one was set. Otherwise it wraps the fragment in a
 * ucISMS payload under a master-noun header.
 */
namespace dorroTra
{
    using dorroTra.RequestClass;
    using System;
    using System.Xml.Serialization;
    using protocol;

    /// <summary>
    /// XMPP Message를 생성해 XmppClient를 통해 서버에게 Isms 관리(가져오기,보내기,삭제,수정)를 요청
    /// </summary>
    public class RequestIsms
    {
        /// <summary>
        /// An empty value means the parameters were accepted. Any other value is returned as-is by
        /// GetRequestXml in place of a message.
        /// </summary>
        private string requestStatus = "";
        /// <summary>
        /// Isms를 요청하기 위해 필요한 매개변수를 받아 XMPP 메시지를 생성
        /// </summary>
        /// <param name="con"> 요청할 Xmpp 서버 정보가 담겨있는 객체 </param>
        /// <param name="parm"> Isms에 필요한 매개변수들 (첫번째 인자로는 Isms 요청의 종류 ex) 보내기, 가져오기, 변경, 삭제 </param>
        public RequestIsms(Connection con, string[] parm)
        {
            // With an empty array connect stays null, but GetRequestXml returns the error text
            // before it reads the connection.
            if (parm.Length < 1)
            {
                requestStatus = "Request Error";
                return;
            }

            connect = con;
            m_verb = parm[0];
            // Starting from "" rather than null means an unrecognised verb still produces an empty
            // ucISMS element.
            m_payloadData = "";
            switch (m_verb)
            {
                case "delete":
                    if (parm.Length < 2)
                    {
                        requestStatus = "Request Error";
                        break;
                    }
                    m_payloadData += "<ISMSInfos>";
                    // A null or empty id list sends a single ISMSInfo whose UUID is -1.
                    if (string.IsNullOrEmpty(parm[1]))
                    {
                        m_payloadData += "<ISMSInfo><UUID>" + (-1) + "</UUID></ISMSInfo>";
                    }
                    else
                    {
                        // Ids are separated by 0x01 and empty pieces are skipped. For example,
                        // "a\x01\x01b" gives two ISMSInfo entries.
                        string[] uuids = parm[1].Split(new char[] { (char)0x01 }, System.StringSplitOptions.RemoveEmptyEntries);
                        for (int i = 0; i < uuids.Length; ++i)
                        {
                            string uuid = uuids[i];

                            m_payloadData += "<ISMSInfo><UUID>" + XML.xml_safe(uuid) + "</UUID></ISMSInfo>";
                        }
                    }
                    m_payloadData += "</ISMSInfos>";
                    break;
                case "get":
                    if (parm.Length < 4)
                    {
                        requestStatus = "Request Error";
                        break;
                    }
                    // Layout for get: parm[1] length, [2] uuid, [3] includeIsRead. sortBy is fixed
                    // at -1 and sortByKey at C.
                    m_payloadData += "<moreData><sortBy>-1</sortBy><len>" + XML.xml_safe(parm[1]) + "</len><uuid>"+ XML.xml_safe(parm[2]) +"</uuid><includeIsRead>"+XML.xml_safe(parm[3])+"</includeIsRead><more/><sortByKey>C</sortByKey>";
                    m_payloadData += "</moreData>";
                    break;
                case "put":
                    if (parm.Length < 4)
                    {
                        requestStatus = "Request Error";
                        break;
                    }
                    // Layout for put: parm[1] UUID, [2] read flag, [3] creation time. The timezone
                    // is fixed at Asia/Seoul.
                    m_payloadData += "<ISMSInfos><ISMSInfo><UUID>"+ XML.xml_safe(parm[1]) + "</UUID><IsReaded>"+XML.xml_safe(parm[2])+"</IsReaded><CreateDateTime><tzDateTime>"+XML.xml_safe(parm[3])+"</tzDateTime><Timezone>Asia/Seoul</Timezone></CreateDateTime></ISMSInfo></ISMSInfos>";
                    break;
                case "post":
                    // post needs eight entries: [2] description, [3] creation time, [4] members,
                    // [5] sender name, [6] cause, [7] files. This branch does not read parm[1],
                    // and it sends Title empty and IsReaded as 0.
                    if (parm.Length < 8)
                    {
                        requestStatus = "Request Error";
                        break;
                    }
                    m_payloadData += "<ISMSInfos><ISMSInfo><Title></Title><Description>"+XML.xml_safe(parm[2])+"</Description><Cause>"+XML.xml_safe(parm[6])+"</Cause><IsReaded>0</IsReaded>";
                    // Files are split on 0x01, and each file on 0x02 into URI, name, size and
                    // format. This inner split keeps empty fields, so "u\x02n\x02\x02f" keeps its
                    // empty size. A record with fewer than four fields throws on indexing.
                    datas = parm[7].Split(new char[] { (char)0x01 }, System.StringSplitOptions.RemoveEmptyEntries);
                    m_payloadData += "<Files>";
                    for (int i = 0; i < datas.Length; i++)
                    {
                        data = datas[i].Split(new char[] { (char)0x02 });
                        if (data.Length < 1)
                        {
                            break;
                        }
                        m_payloadData +="<File><FileURI>"+XML.xml_safe(data[0])+"</FileURI><FileName>"+XML.xml_safe(data[1])+"</FileName><FileSize>"+XML.xml_safe(data[2])+"</FileSize><Format>"+XML.xml_safe(data[3])+"</Format></File>";
                    }
                    m_payloadData += "</Files>";
                    // The master's user id and organizer id come from the connection, and only the
                    // name comes from parm[5].
                    m_payloadData += "<Master><UserId>"+connect.Username+"</UserId><UserName>"+XML.xml_safe(parm[5])+"</UserName><UserOrganizerId>"+connect.UserOrganizerId+"</UserOrganizerId></Master><CreateDateTime><tzDateTime>"+XML.xml_safe(parm[3])+"</tzDateTime><Timezone>Asia/Seoul</Timezone></CreateDateTime>";
                    // Members use the same separators with the fields id, name, organizer id. A
                    // record with fewer than three fields throws.
                    datas = parm[4].Split(new char[] { (char)0x01 }, System.StringSplitOptions.RemoveEmptyEntries);
                    m_payloadData += "<Members>";
                    for (int i = 0; i < datas.Length; i++)
                    {
                        data = datas[i].Split(new char[] { (char)0x02 });
                        if (data.Length < 1)
                        {
                            break;
                        }
                        m_payloadData += "<Member><UserId>" + XML.xml_safe(data[0])+"</UserId><UserName>"+XML.xml_safe(data[1])+"</UserName><UserOrganizerId>"+XML.xml_safe(data[2])+"</UserOrganizerId></Member>";
                    }
                    m_payloadData += "</Members>";
                    m_payloadData += "</ISMSInfo></ISMSInfos>";
                    break;
            }
        }

        private Connection connect = null;
        /// <summary>
        /// Isms 추가/삭제/변경/가져오기 요청을 위한 Xmpp메시지를 생성합니다.
        /// </summary>
        /// <param name="invokeId">메시지 아이디</param>
        /// <returns>Xmpp 메시지</returns>
        public string GetRequestXml(ref long invokeId)
        {
            // A constructor error stops here. The ref argument keeps its previous value and the
            // caller receives the plain error text.
            if (requestStatus != "")
            {
                System.Console.WriteLine("[GetRequestXml] ~~~ Not Send because Payload Error\n");
                return requestStatus;
            }

            invokeId = connect.InvokeID;
            string request = "<message type='normal' to='cmucsvrbot@" + connect.Domain.ToString() + "'><UcBody xmlns='http://www.ucvendor.example/uc/schema/cmuc' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:schemaLocation='http://www.ucvendor.example/uc/schema/cmuc'><RequestMessage><Header Verb='" + XML.xml_safe(m_verb) + "' Noun='master' Context='ucISMS' Revision='1.0'><InvokeId>" + invokeId + "</InvokeId><UserLoginId>" + connect.JaberIdAndResource + "</UserLoginId><UserId>" + connect.Username + "</UserId><UserOrganizerId>" + connect.UserOrganizerId + "</UserOrganizerId><Timestamp>" + Connection.getTimeStamp() + "</Timestamp></Header>";

            if (m_payloadData != null)
            {
                request += "<Payload><ucISMS>"+m_payloadData+"</ucISMS></Payload>";
            }

            request += "</RequestMessage></UcBody></message>";

            return request;
        }

        private string m_verb = null;
        private string m_payloadData = null;
        /// <summary>
        /// Both post loops share datas and data as scratch arrays, overwriting them on each pass.
        /// </summary>
        private string[] datas = null;
        private string[] data = null;
    }
}
