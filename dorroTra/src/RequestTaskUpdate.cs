/*
 * Builds a put request that rewrites one existing task, identified by its task ID, with a new
 * name, description, completion and hidden flags, deadline, master and members. As with task
 * creation, the constructor splits the packed master and member strings and pre-renders the Member
 * elements. GetRequestXml wraps everything in the common header, using the connection's invoke ID,
 * identity and timestamp at call time. Name, description and user names go through XML.xml_safe,
 * while IDs and flags are inserted as given.
 */
using System;

using protocol;

namespace dorroTra
{
    public class RequestTaskUpdate
    {
        Connection connect = null;

        string m_taskId = "";
        string m_taskName = "";
        string m_taskDescription = "";
        string m_taskIsComplete = "";
        string m_taskIsHidden = "";
        string m_taskEndDate = "";
        string m_taskStartDate = "";
        string m_taskMember = "";
        string m_taskMasterId = "";
        string m_taskMasterName = "";
        string m_taskMasterOrgId = "";

        /// <summary>
        /// param layout: 0 task id, 1 name, 2 description, 3 completion flag, 4 hidden flag, 5
        /// start date, 6 end date (sent as Deadline), 7 master record, 8 member list. At least nine
        /// entries are needed.
        /// </summary>
        public RequestTaskUpdate(Connection con, string[] param)
        {
            connect = con;
            m_taskId = param[0];
            m_taskName = param[1];
            m_taskDescription = param[2];
            m_taskIsComplete = param[3];
            m_taskIsHidden = param[4];
            m_taskStartDate = param[5];
            m_taskEndDate = param[6];
            // Master fields are id, name and organizer id separated by U+0002. Empty fields are
            // dropped, so all three must be present and non-empty for index 2 to exist.
            string[] masterInfo = param[7].Split(new char[] { '\u0002' }, StringSplitOptions.RemoveEmptyEntries);
            m_taskMasterId = masterInfo[0];
            m_taskMasterName = masterInfo[1];
            m_taskMasterOrgId = masterInfo[2];

            // Members are separated by U+0001, and RemoveEmptyEntries skips empty member records.
            string[] members = param[8].Split(new char[] { '\u0001' }, StringSplitOptions.RemoveEmptyEntries);
            for (int n = 0; n < members.Length; n++)
            {
                string[] memInfo = members[n].Split(new char[]{'\u0002'});
                m_taskMember += "<Member><UserId>" + (memInfo[0]) + "</UserId><UserName>" + XML.xml_safe(memInfo[1]) + "</UserName><UserOrganizerId>" + (memInfo[2]) + "</UserOrganizerId></Member>";
            }
        }

        public string GetRequestXml(ref long invokeId)
        {
            // The id goes back through the ref parameter so the caller knows which request this
            // is.
            invokeId = connect.InvokeID;

            // TaskCount is fixed at 1, CreateDateTime is stamped fresh on every call, and the
            // Timezone element is a fixed literal.
            string sRequest = "<message type='normal' to='cmucsvrbot@" + connect.Domain.ToString() + "'>" +
"<UcBody xmlns='http://www.ucvendor.example/uc/schema/cmuc' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'" +
        " xsi:schemaLocation='http://www.ucvendor.example/uc/schema/cmuc'>" +

    "<RequestMessage>" +
		"<Header Verb = 'put' Noun = 'payload' Context = 'ucTask' Revision='1.0'>" +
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
						"<TaskId>" + m_taskId + "</TaskId>" +
						"<TaskName>" + XML.xml_safe(m_taskName) + "</TaskName>" +
						"<Description>" + XML.xml_safe(m_taskDescription) + "</Description>" +
						"<IsComplete>" + m_taskIsComplete + "</IsComplete>" +
						"<IsHidden>" + m_taskIsHidden + "</IsHidden>" +

						"<Master>" +
                            "<UserId>" + m_taskMasterId + "</UserId>" +
                            "<UserName>" + XML.xml_safe(m_taskMasterName) + "</UserName>" +
                            "<UserOrganizerId>" + m_taskMasterOrgId + "</UserOrganizerId>" +
						"</Master>" +

						"<Members>" + m_taskMember +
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
