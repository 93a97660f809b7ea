/*
 * Builds a post request that creates one task with a name, description, completion flag, deadline,
 * a master user and a list of member users. The constructor does all the parsing: it splits the
 * packed master and member strings on control-character separators and pre-renders the Member
 * elements, so GetRequestXml only assembles the envelope. Names and the description go through
 * XML.xml_safe, while IDs and flags are inserted as given. The invoke ID, identity and both
 * timestamps are read from the connection when the XML is built.
 */
using System;

using protocol;

namespace dorroTra
{
    public class RequestTaskCreate
    {
        Connection connect = null;

        string m_taskName = "";
        string m_taskDescription = "";
        string m_taskIsComplete = "";
        string m_taskIsHidden = "";
        string m_taskStartDate = "";
        string m_taskEndDate = "";
        string m_taskMembers = "";
        string m_taskMasterId = "";
        string m_taskMasterName = "";
        string m_taskMasterOrgId = "";

        /// <summary>
        /// param layout: 0 name, 1 description, 2 completion flag, 3 start date, 4 end date (sent
        /// as the Deadline), 5 master record, 6 member list. At least seven entries are needed or
        /// indexing throws.
        /// </summary>
        public RequestTaskCreate(Connection con, string[] param)
        {
            connect = con;

            m_taskName = param[0];
            m_taskDescription = param[1];
            m_taskIsComplete = param[2];
            m_taskStartDate = param[3];
            m_taskEndDate = param[4];
            // The master record holds id, name and organizer id separated by U+0002.
            // RemoveEmptyEntries drops empty fields, so all three must be non-empty, or the later
            // fields shift and masterInfo[2] can throw.
            string[] masterInfo = param[5].Split(new char[] { '\u0002' }, StringSplitOptions.RemoveEmptyEntries);
            m_taskMasterId = masterInfo[0];
            m_taskMasterName = masterInfo[1];
            m_taskMasterOrgId = masterInfo[2];

            string[] members = param[6].Split(new char[] { '\u0001' }, StringSplitOptions.RemoveEmptyEntries);
            for (int n = 0; n < members.Length; n++)
            {
                string[] memInfo = members[n].Split(new char[] { '\u0002' }, StringSplitOptions.RemoveEmptyEntries);
                // Only the user name is passed through XML.xml_safe here. Each loop pass appends
                // one Member element, keeping the input order.
                m_taskMembers += "<Member><UserId>" + (memInfo[0]) + "</UserId><UserName>"+XML.xml_safe(memInfo[1])+"</UserName><UserOrganizerId>" + (memInfo[2]) + "</UserOrganizerId></Member>";
            }
        }

        public string GetRequestXml(ref long invokeId)
        {
            // Returned through the ref parameter so the caller knows the InvokeId of this request.
            invokeId = connect.InvokeID;

            // TaskCount is fixed at 1 and IsHidden at false, the Deadline carries the end date,
            // CreateDateTime is stamped anew on each call, and the Timezone element is a fixed
            // literal.
            string sRequest = "<message type='normal' to='cmucsvrbot@" + connect.Domain.ToString() + "'>" +
                    "<UcBody xmlns='http://www.ucvendor.example/uc/schema/cmuc' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'" +
                            " xsi:schemaLocation='http://www.ucvendor.example/uc/schema/cmuc'>" +

                        "<RequestMessage>" +

		                    "<Header Verb = 'post' Noun = 'payload' Context = 'ucTask' Revision='1.0'>" +
			                    "<InvokeId>" + invokeId + "</InvokeId>" +
			                    "<UserLoginId>" + connect.JaberIdAndResource + "</UserLoginId>" +
			                    "<UserId>" + connect.Username + "</UserId>" +
			                    "<UserOrganizerId>" + connect.UserOrganizerId + "</UserOrganizerId>" +
                                "<Timestamp>" + Connection.getTimeStamp() + "</Timestamp>" +
		                    "</Header>" +

		                    "<Payload>" +
			                    "<ucTask>" +
				                    "<TaskCount>1</TaskCount>" +
				                    "<TaskInfos>" +
					                    "<TaskInfo>" +
						                    "<TaskName>" + XML.xml_safe(m_taskName) + "</TaskName>" +
						                    "<Description>" + XML.xml_safe(m_taskDescription) + "</Description>" +
						                    "<IsComplete>" + m_taskIsComplete + "</IsComplete>" +
						                    "<IsHidden>false</IsHidden>" +

						                    "<Master>" +
                                                "<UserId>" + m_taskMasterId + "</UserId>" +
                                                "<UserName>" + XML.xml_safe(m_taskMasterName) + "</UserName>" +
                                                "<UserOrganizerId>" + m_taskMasterOrgId + "</UserOrganizerId>" +
						                    "</Master>" +

							                "<Members>" +
                                                m_taskMembers +
								            "</Members>" +
							                "<Deadline>" + m_taskEndDate + "</Deadline>" +
							                "<CreateDateTime>" + Connection.getTimeStamp() + "</CreateDateTime>" +
							                "<Timezone>Asia/Seoul</Timezone>" +
					                    "</TaskInfo>" +
				                    "</TaskInfos>" +
			                    "</ucTask>" +
		                    "</Payload>" +

                        "</RequestMessage>" +

                    "</UcBody>" +
                "</message>";

            return sRequest;
        }
    }
}
