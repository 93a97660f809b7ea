/*
 * Builds a delete request for one or more tasks, listing each task ID in its own TaskInfo element
 * alongside a matching TaskCount. The constructor turns the packed ID string into the TaskInfo
 * markup and the count once. GetRequestXml then wraps them in the common header, using the
 * connection's invoke ID, identity and timestamp at call time.
 */
using System;

using protocol;

namespace dorroTra
{
    public class RequestTaskDelete
    {
        Connection connect = null;

        string m_strTaskId = "";
        string m_idCount = "";

        public RequestTaskDelete(Connection con, string[] param)
        {
            connect = con;

            // A null param sends a single TaskInfo with the id -1 and a count of 1.
            if (param == null)
            {
                m_idCount = "1";
                m_strTaskId += "<TaskInfo><TaskId>-1</TaskId></TaskInfo>";
            }
            else
            {
                string[] taskIDs = param[0].Split(new char[] { '\u0002' }, StringSplitOptions.RemoveEmptyEntries);

                for (int i = 0; i < taskIDs.Length; i++)
                {
                    m_strTaskId +=
                        "<TaskInfo><TaskId>" + taskIDs[i] + "</TaskId></TaskInfo>";
                }
                // The count is taken from the same split result, so it always equals the number of
                // TaskInfo elements appended.
                m_idCount = taskIDs.Length.ToString();
            }
        }

        public string GetRequestXml(ref long invokeId)
        {
            // Handed back through the ref parameter so the caller knows which InvokeId was used.
            invokeId = connect.InvokeID;

            string sRequest = "<message type='normal' to='cmucsvrbot@" + connect.Domain.ToString() + "'>" +
                    "<UcBody xmlns='http://www.ucvendor.example/uc/schema/cmuc' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'" +
                            " xsi:schemaLocation='http://www.ucvendor.example/uc/schema/cmuc'>" +

                        "<RequestMessage>" +

	                        "<Header Verb='delete' Noun='master' Context='ucTask' Revision='1.0'>" +
		                        "<InvokeId>" + invokeId + "</InvokeId>" +
		                        "<UserLoginId>" + connect.JaberIdAndResource + "</UserLoginId>" +
		                        "<UserId>" + connect.Username + "</UserId>" +
		                        "<UserOrganizerId>" + connect.UserOrganizerId + "</UserOrganizerId>" +
		                        "<Timestamp>" + Connection.getTimeStamp() + "</Timestamp>" +
	                        "</Header>" +

	                        "<Payload>" +
		                        "<ucTask>" +
			                        "<TaskCount>" + m_idCount + "</TaskCount>" +
			                        "<TaskInfos>" + m_strTaskId +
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
