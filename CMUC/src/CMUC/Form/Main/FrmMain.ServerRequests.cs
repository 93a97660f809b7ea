/*
 * Turns main-form actions into requests sent through m_dorroTra. Each request is a
 * RequestContextEnum value plus a positional string array. The file also keeps the shared
 * m_dsMaster tables, the organizer tree and the local storage files in step with that traffic.
 * Most methods only send, and their replies are handled elsewhere. The exception is
 * RequestGetCallInfoSync, which blocks on a ManualResetEvent until ReceiveConferenceSync sees a
 * matching reply or the timeout ends. User details are fetched one row at a time: RequestUsers
 * flags MA_USERS rows with Need_UserInfo, then CheckRequestUserInfo and RequestUserInfo walk the
 * shared tableUserIndex to the next flagged row. The storage helpers write XML .dat files and
 * raise RequestStorageUpdate.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;
using System.Xml;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Nodes;

using CMUC;
using CMUC.Form.Common;
using CMUC.Class.Common;
using CMUC.Class.DB;
using CMUC.Class.Lib;
using CMUC.DefineClass;
using CMUC.Extensions;
using CMUC.Properties;

using dorroTra;

using DownloadMember = CMUC.Form.Common.FrmStorage.MemberInfo;

using INI = CMUC.DefineClass.INI;

namespace CMUC.Form.Main
{
    public partial class FrmMain : BaseForm, CMUC.Services.IChatHistoryService, IMainTabChanger, CMUC.Services.IXmppService
    {

        #region Storage 업데이트 정의

        /// <summary>
        /// Raised after a storage .dat file is written. It carries the storage type, so subscribers
        /// can reload only that kind of storage.
        /// </summary>
        public event EventHandler<RequestStorageUpdateEventArgs> RequestStorageUpdate;
        /// <summary>
        /// Does nothing when no handler is attached. Handlers run synchronously on the calling
        /// thread, so they finish before the saving method that raised the event returns.
        /// </summary>
        public void RaiseRequestStorageUpdate(FrmStorage.StorageTypes storageType)
        {
            if (RequestStorageUpdate != null)
            {
                RequestStorageUpdate(this, new RequestStorageUpdateEventArgs(storageType));
            }
        }

        #endregion


        #region Function: XMPP Service

        /// <summary>
        /// Replaces each precomposed Hangul syllable with its initial consonant and copies every
        /// other character unchanged. For null data the loop throws, the error is logged and an
        /// empty string is returned. A failure partway returns the characters built so far.
        /// </summary>
        public static string HangleInitial(string data)
        {
            int nCho, nJung;

            string strHangleInitial = "";

            try
            {
                for (var i = 0; i < data.Length; i++)
                {
                    int comp_code = data[i];

                    // 44032 to 55203 is the Unicode Hangul syllable block. Each code in it equals
                    // 44032 + (initial * 21 + medial) * 28 + final.
                    if ((comp_code >= 44032) && (comp_code <= 55203))
                    {
                        int nTempCode = comp_code - 44032;

                        // 21 medials times 28 finals gives 588 codes per initial, so this quotient
                        // is the initial index. Example: 45208 - 44032 = 1176, and 1176 / 588 = 2,
                        // so nCho is 2; the remainder 0 gives medial 0 and final 0.
                        nCho = nTempCode / (21 * 28);
                        nTempCode = nTempCode % (21 * 28);
                        nJung = nTempCode / 28;
                        nTempCode = nTempCode % 28;

                        // The highest code, 55203, gives nCho 18, so Constants.ChoSung needs at
                        // least 19 entries for this index never to go out of range.
                        strHangleInitial += string.Format("{0}", (char)Constants.ChoSung[nCho]);
                    }
                    else
                    {
                        // Latin letters, digits and spaces pass through as they are, so a mixed
                        // name keeps its non-Hangul parts in place.
                        strHangleInitial += string.Format("{0}", (char)comp_code);
                    }
                }
            }
            catch (Exception Ex)
            {
                ExceptionLog.Dump(Ex, "HangleInitial");
            }

            return strHangleInitial;
        }

        #endregion


        #region UserRelation

        public void RequestUserRelationInfos()
        {
            // Fixed positional values for the relation list query. The method only sends the
            // request; nothing comes back to the caller.
            string[] param = { "get", "", "", "100" };

            m_dorroTra.SendRequestSomeData(dorroTra.RequestContextEnum.ucUserRelationInfos, param);
        }

        public void RequestUserRelationDelete(string userRelationUUID)
        {
            // The leading verb picks the operation on ucUserRelation. A delete carries only the
            // relation UUID after it.
            string[] param = { "delete", userRelationUUID };

            m_dorroTra.SendRequestSomeData(dorroTra.RequestContextEnum.ucUserRelation, param);
        }

        public void RequestUserRelationModify(string userRelationUUID, string userRelationOrder, string selectedUser, string organizerId, string groupName)
        {
            // Values after "put" are matched by position, so swapping two arguments changes which
            // field each value lands in.
            string[] param = { "put", userRelationUUID, userRelationOrder, selectedUser, organizerId, groupName };

            m_dorroTra.SendRequestSomeData(dorroTra.RequestContextEnum.ucUserRelation, param);
        }

        //개인주소록 부서주소록추가
        public void RequestUserRelationCreate(string selectedUser, string organizerId, string groupName, string orgFlag)
        {
            // Same context as the modify request, but with "post" and no relation UUID; orgFlag
            // comes last.
            string[] param = { "post", selectedUser, organizerId, groupName, orgFlag };

            m_dorroTra.SendRequestSomeData(dorroTra.RequestContextEnum.ucUserRelation, param);
        }

        //개인주소록 순서변경
        public void RequestUserRelationUpdateRelationOrder(string[] userRelations)
        {
            // The caller's array is passed through unchanged, so its element order is exactly what
            // the request carries.
            m_dorroTra.SendRequestSomeData(dorroTra.RequestContextEnum.ucUserRelations, userRelations);
        }

        #endregion


        #region AddressBook

        public void RequestOrganizers(string organizerCount = "50")
        {
            // The count travels as one string parameter and is "50" when the caller omits it.
            m_dorroTra.SendRequestSomeData(dorroTra.RequestContextEnum.ucOrganizer, organizerCount);
        }

        #region AddressBook & UserSearch

        // 주소록 "get"
        public void RequestAddressBooks(string whoIsAddressBook)
        {
            // whoIsAddressBook is sent unchanged as the only value after "get".
            string[] param = { "get", whoIsAddressBook };
            
            m_dorroTra.SendRequestSomeData(dorroTra.RequestContextEnum.ucAddressBooks, param);
        }

        // 주소록 "delete"
        public void RequestAddressBooksDelete(string selectedUser, string dataLink_Option = "0")
        {
            // Removal always targets the "private" book. dataLink_Option is "0" unless the caller
            // gives another value.
            string[] param = { "delete", "private", selectedUser, dataLink_Option};

            m_dorroTra.SendRequestSomeData(dorroTra.RequestContextEnum.ucAddressBooks, param);
        }

        // 주소록 "post"
        public void RequestAddressBooksCreate(string strAddressData)
        {
            // A new entry is sent as one preformatted string after "post" and "private"; this
            // method does not parse it.
            string[] param = { "post", "private", strAddressData };

            m_dorroTra.SendRequestSomeData(dorroTra.RequestContextEnum.ucAddressBooks, param);
        }

        // 주소록(친구)->저장
        public void RequestAddressBooksUpdate(string strAddressData)
        {
            // An update uses the same layout as a create, with "put" in place of "post".
            string[] param = { "put", "private", strAddressData };

            m_dorroTra.SendRequestSomeData(dorroTra.RequestContextEnum.ucAddressBooks, param);
        }

        #endregion

        #endregion


        #region Users

        //organizerId 파라마베터 추가(-1은 모든 유저, 그외에는 해당 부서사용자)
        public void RequestUsers(string organizerId)
        {
            // Marks which MA_USERS rows need a detail request: every row when organizerId is "-1",
            // otherwise only rows whose User_OrganizerId equals it. This loop only sets flags and
            // leaves rows flagged earlier as they are.
            foreach (DataRow _dr in m_dsMaster.Tables["MA_USERS"].Rows)
            {
                if (organizerId != "-1")
                {
                    if (organizerId != _dr["User_OrganizerId"].ToString()) 
                    {
                        continue;
                    }
                }

                _dr["Need_UserInfo"] = "Y";
            }

            // The list request is sent after the flags are set, so they are already in place
            // before any reply can arrive.
            string[] param = new string[2];
            param[0] = "1"; //all user
            param[1] = organizerId;
            m_dorroTra.SendRequestSomeData(dorroTra.RequestContextEnum.ucUsers, param);
        }

        // My today message, shown beside my name to the others
        public void RequestMyUserInfoChange(string todayMessage)
        {
            // Sends a field name and its new value as two parameters on ucUserInfoChange.
            m_dorroTra.SendRequestSomeData(dorroTra.RequestContextEnum.ucUserInfoChange, "Today", todayMessage);
        }

        // My password; the answer goes to FrmOption.PasswordChangeSuccess
        public void RequestMyPasswordChange(string newPassword)
        {
            // Keeps the request id returned by SendRequestSomeData as text, so a later reply can
            // be matched to this request. A second call overwrites the stored id.
            passwordChangeInvokeId = m_dorroTra.SendRequestSomeData(dorroTra.RequestContextEnum.ucUserInfoChange, "Password", newPassword).ToString();
        }
        #endregion


        #region PresenceInfo

        /// <summary>
        /// Sends the seven presence values in parameter order and returns the request id produced
        /// by SendRequestSomeData.
        /// </summary>
        public long RequestPresenceSet(string extentionId, string extentionMediaId, string deviceUserId, string deviceType, string presenceIM, string presenceCall, string presenceVideo)
        {
            string[] param = { 
                                 extentionId
                               , extentionMediaId
                               , deviceUserId
                               , deviceType
                               , presenceIM
                               , presenceCall
                               , presenceVideo
                             };
            return m_dorroTra.SendRequestSomeData(dorroTra.RequestContextEnum.ucPresence, param);
            
        }

        public void RequestPresenceNotify(params string[] userIDs)
        {
            // A null array sends nothing at all.
            if(userIDs == null)
            {
                return;
            }

            // Drops null and empty IDs and removes duplicates before batching, so each ID is asked
            // for once per call.
            string[] param_cidArray = userIDs.Where(UID => !string.IsNullOrEmpty(UID)).Distinct().ToArray();
            // Split(20) from the project's extensions groups the cleaned IDs. Each group then goes
            // out as its own ucPresenceNotify request.
            var temp_CidAList = param_cidArray.Split(20);

            foreach (var TempCidArray in temp_CidAList)
            {
                m_dorroTra.SendRequestSomeData(dorroTra.RequestContextEnum.ucPresenceNotify, TempCidArray.ToArray());
            }
        }

        #endregion


        #region Task

        public void RequestTaskSelect(string len, string userType, string uuid)
        {
            // Sent as three positional values: len, userType, uuid.
            m_dorroTra.SendRequestSomeData(RequestContextEnum.ucTaskSelectList, new string[] { len, userType, uuid });
        }

        public void RequestiSMSCount(string from, string to)
        {
            // The from and to values are passed through unchanged, in that order.
            m_dorroTra.SendRequestSomeData(RequestContextEnum.ucISMSCount, new string[] { from, to });
        }

        public void RequestTaskCount(string from, string to, string taskId, string maxCount, string userType)
        {
            // Five values in fixed order. maxCount is a string like every other value here.
            m_dorroTra.SendRequestSomeData(RequestContextEnum.ucTaskCount, new string[] { from, to, taskId, maxCount, userType });
        }

        public void RequestTaskDelete(params string[] taskIDs)
        {
            // Each task ID becomes one element of the request, so one call can delete several
            // tasks.
            m_dorroTra.SendRequestSomeData(RequestContextEnum.ucTaskDelete, taskIDs);
        }

        public void RequestTaskCreate(
              string title
            , string description
            , string isComplete
            , string isHidden
            , string startDate
            , string endDate
            , string masters
            , string members
            )
        {
            // A create request carries no task id. The values follow in the order written in this
            // array.
            m_dorroTra.SendRequestSomeData(RequestContextEnum.ucTaskCreate, new string[] { title, description, isComplete, startDate, endDate, masters, members });
        }

        public void RequestTaskUpdate(
              string taskId
            , string title
            , string description
            , string isComplete
            , string isHidden
            , string startDate
            , string endDate
            , string masters
            , string members
            )
        {
            // The update starts with taskId, and the other eight values follow in parameter order.
            m_dorroTra.SendRequestSomeData(RequestContextEnum.ucTaskUpdate, new string[] { taskId, title, description, isComplete, isHidden, startDate, endDate, masters, members });
        }

        #endregion


        #region ConferenceRoom

        ///  회의실 조회
        public void RequestConferenceRoomList()
        {
            // The list query is sent with a single empty string as its only parameter.
            m_dorroTra.SendRequestSomeData(dorroTra.RequestContextEnum.ucConferenceRoomSelect, string.Empty);
        }

        // createWay = 1 즉시회의, createWay = 0 예약회의
        // usage = 1 공용회의, usage = 0 개인회의
        public void RequestConferenceRoomCreate(
              string createWay
            , string reservedDate
            , string roomName
            , string password
            , string usage
            , string members
            , string utcTime)
        {
            // Each value's position is fixed. createWay and usage carry the "1"/"0" codes noted
            // above, and utcTime travels alongside reservedDate.
            m_dorroTra.SendRequestSomeData(RequestContextEnum.ucConferenceRoomCreate, new string[] {
                                                            createWay,              // 회의실 생성 타입
                                                            reservedDate,           // 예약 날짜
                                                            roomName,               // 회의실 이름
                                                            password,               // 비밀번호
                                                            usage,                  // 개인/공용
                                                            members,                // 회의실 멤버
                                                            utcTime                 // 회의실 예약 UTC Time
                                                        });
        }


        // 회의 문자 전달
        public void RequestSendMobileSMS(string sender, string description, string memberMobilPhone)
        {
            // Three positional values: sender, text, and the phone number string for the member.
            m_dorroTra.SendRequestSomeData(dorroTra.RequestContextEnum.ucMobileSMS, new string[] { sender, description, memberMobilPhone });
        }

        /// 회의실 제거
        public void RequestConferenceRoomRemove(string roomName, string password)
        {
            // A removal needs both the room name and its password.
            m_dorroTra.SendRequestSomeData(dorroTra.RequestContextEnum.ucConferenceRoomRemove, new string[] { roomName, password });
        }

        /// 회의실정보 찾기
        public void RequestConferenceRoomInfoSearch(string groupNum, string password)
        {
            // A lookup sends the group number and password as two positional values.
            m_dorroTra.SendRequestSomeData(dorroTra.RequestContextEnum.ucConferenceRoomInfoSearch, new string[] { groupNum, password });
        }

        /// 외부발신전화번호를 조회한다.
        public void RequestGetCallInfo()
        {
            // Sends the call-info query with no parameters. Here the answer is handled through the
            // client's events, not returned to the caller.
            m_dorroTra.SendRequestSomeData(RequestContextEnum.ucConferenceCallInfo);
        }

        /// 외부발신전화번호를 동기식으로 조회한다.
        public string RequestGetCallInfoSync(int millisecondsTimeout = 5000)
        {
            // Clears the old result first, so a timeout returns null rather than a value left by
            // an earlier call.
            callInfo = null;

            // Any event left from an earlier call is disposed and replaced, so each call waits on
            // a fresh, unsignalled event.
            if (callInfoMre != null)
            {
                callInfoMre.Dispose();
                callInfoMre = null;
            }

            callInfoMre = new ManualResetEvent(false);

            // The handler is attached before the request is sent, so even a very fast reply finds
            // a listener.
            m_dorroTra.ReceiveConference += new UCEventHandler(ReceiveConferenceSync);

            try
            {
                m_dorroTra.SendRequestSomeData(RequestContextEnum.ucConferenceCallInfo);
                // Blocks the calling thread for up to millisecondsTimeout, 5000 ms by default. The
                // WaitOne result is ignored; after a timeout callInfo is still null, and null is
                // returned.
                callInfoMre.WaitOne(millisecondsTimeout);
            }
            catch (Exception e)
            {
                this.LOG.Error("RequestGetCallInfoSync Exception", e);
            }
            finally
            {
                // Detaching with a newly created delegate works, because delegates with the same
                // target and method compare equal. The handler is removed whether or not a reply
                // came.
                m_dorroTra.ReceiveConference -= new UCEventHandler(ReceiveConferenceSync);
            }

            return callInfo;
        }

        /// 외부발신전화번호 조회 결과 수신
        private void ReceiveConferenceSync(object source, UCEventArgs args)
        {
            try
            {
                dorroTra.ReceiveConference conf = args.eventor as dorroTra.ReceiveConference;

                // Only a successful (ReplyCode "0") ucCallInfo response stores a value and releases
                // the waiting caller. Other conference traffic leaves it waiting.
                if (conf.MessageType == "ResponseMessage" &&
                    conf.Reply.ReplyCode == "0" &&
                    conf.PacketType == "ucCallInfo")
                {
                    // CallMode becomes the return value of RequestGetCallInfoSync. Set releases
                    // the thread waiting in WaitOne.
                    callInfo = conf.Conference.CallMode;
                    callInfoMre.Set();
                }
            }
            catch (Exception e)
            {
                this.LOG.Error("ReceiveConferenceSync Exception", e);
            }
        }

        #endregion


        #region ChatGroup

        public void RequestChatGroupInfo(string uuid = "", string len = "300")
        {
            // Without arguments, this asks with an empty uuid and a length of "300". Both are sent
            // as strings.
            m_dorroTra.SendRequestSomeData(RequestContextEnum.ucChatGroupInfo, new string[] { uuid, len });
        }

        /// <summary>
        /// 채팅그룹에서 사람 Out
        /// </summary>
        /// <param name="groupUUID">chatroom uuid</param>
        /// <param name="type">Chatting</param>
        public void RequestChatMemberOut(string groupUUID, string type, string userId, string userOrganizerId, string userName)
        {
            // Five positional values identifying the room, the type and the leaving user.
            string[] param = { groupUUID, type, userId, userOrganizerId, userName };

            m_dorroTra.SendRequestSomeData(dorroTra.RequestContextEnum.ucChatMemberOut, param);
        }

        /// <summary>
        /// 채팅그룹명 변경함.
        /// </summary>
        /// <param name="strGroupUUID">채팅그룹UUID</param>
        /// <param name="strTitle">채팅그룹명</param>
        public void RequestChatRoomTitleChange(string strGroupUUID, string strTitle)
        {
            // Group UUID first, new title second.
            string[] param = { strGroupUUID, strTitle };
            m_dorroTra.SendRequestSomeData(dorroTra.RequestContextEnum.ucChatRoomTitleChange, param);
        }

        /// <summary>
        /// 다수방에서 나가기
        /// </summary>
        public void RequestChatMemberOutMulti(string userId, string userOrganizerId, string userName, params string[] groupUUID)
        {
            string[] param = { userId, userOrganizerId, userName };
            // The user triple comes first and every group UUID follows. Leaving two rooms sends
            // five values: userId, userOrganizerId, userName, uuid1, uuid2.
            m_dorroTra.SendRequestSomeData(dorroTra.RequestContextEnum.ucChatMemberOutMulti, param.Concat(groupUUID).ToArray());
        }
                
        #endregion


        #region ChatMessage

        public void RequestChatMsgExtMessage(string message, params string[] userIDs)
        {
            var _selectedLists = (from D in m_dsMaster.Tables["MA_USERS"].AsEnumerable()
                                 where userIDs.Contains(D.GetStringFieldWithTrim("User_Id"))
                                 select string.Format("{0}{1}{2}{3}{4}", D.GetStringFieldWithTrim("User_Id"), '\u0002'
                                                                        ,D.GetStringFieldWithTrim("User_OrganizerId"), '\u0002'
                                                                        ,D.GetStringFieldWithTrim("User_Name")));
            
            string[] param = { "1", string.Join('\u0001'.ToString(), _selectedLists), message};

            m_dorroTra.SendRequestSomeData(dorroTra.RequestContextEnum.ucChatMsgExt, param);
        }

        public void RequestChatMsgExtFile(string message, params string[] userIDs)
        {
        }

        public void RequestChatReadNoti(params string[] chatUUIDs)
        {
            // Each chat UUID becomes one value of the read notification.
            m_dorroTra.SendRequestSomeData(dorroTra.RequestContextEnum.ucChatReadNoti, chatUUIDs);
        }
        #endregion


        #region iSMS

        public void RequestIsmsGet(string strFrom, string strTo, string strIsNotRead, string strMaxCount)
        {
            // This overload sends a from/to range, an unread flag and a maximum count after "get".
            string[] param = { "get", strFrom, strTo, strIsNotRead, strMaxCount };

            m_dorroTra.SendRequestSomeData(dorroTra.RequestContextEnum.ucISMS, param);
        }

        public void RequestIsmsGet(string maxCount, string lastUUID, string includeIsRead)
        {
            // This overload sends a count, the last seen UUID and a read flag. Both overloads use
            // ucISMS with "get" and differ only in how many values follow and what they are.
            string[] param = { "get", maxCount, lastUUID, includeIsRead };

            m_dorroTra.SendRequestSomeData(dorroTra.RequestContextEnum.ucISMS, param);
        }

        public void RequestIsmsReaded(string uuid)
        {
            // Marking a message as read uses its own context, ucISMSIsRead, with "put" and the
            // UUID.
            string[] param = { "put", uuid };

            m_dorroTra.SendRequestSomeData(dorroTra.RequestContextEnum.ucISMSIsRead, param);
        }

        public void RequestIsmsNew(string strSubject
                                 , string strDescription
                                 , string strMembers
                                 , string strCreateTime
                                 , string userName
                                 , string cause = ""
                                 , string files = ""
                                 )
        {
            // Eight positional values. cause and files default to empty strings, so they still
            // fill their positions.
            string[] param = { "post", strSubject, strDescription, strMembers, strCreateTime, userName, cause, files };

            m_dorroTra.SendRequestSomeData(dorroTra.RequestContextEnum.ucISMS, param);
        }

        public void RequestIsmsDelete(string UUID, string strSelectedForm)
        {
            string[] param = { "delete", UUID };

            // The delete request is always sent first. The local cleanup below runs only when the
            // caller passes "FrmiSMS", and it does not wait for a reply.
            m_dorroTra.SendRequestSomeData(dorroTra.RequestContextEnum.ucISMS, param);

            if (strSelectedForm.Equals("FrmiSMS"))
            {
                // The UUID goes into a DataTable filter inside single quotes. With no matching row
                // the method ends here, after the request has already been sent.
                DataRow[] _all = m_dsMaster.Tables["MA_iSMS"].Select(string.Format("UUID = '{0}'", UUID));
                if (_all.Length == 0) return;

                // Delete marks the row, and AcceptChanges then removes it from the table, so the
                // navigation rebuilt below no longer shows it.
                _all[0].Delete();
                m_dsMaster.Tables["MA_iSMS"].AcceptChanges();

                // Rebuilds the navigation items from the updated table. The tab caption then shows
                // the new total from GetnavBarCallHistoryAllCount.
                AddNavControl("쪽지", this.navBarControlSms, this.gridControlSms, m_dsMaster.Tables["MA_iSMS"]);

                //All Message 숫자 변경
                this.xTabAllSms.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_all_message") + "(" + GetnavBarCallHistoryAllCount(navBarControlSms) + ")";
            }
        }
        #endregion

        #region RequestChatSaveInfo
        public void RequestChatSavedMessage(string groupUUID, string messageUUID = "", string length = "30", string sortBy = "-1")
        {
            // A null, empty or whitespace group UUID sends nothing. The defaults ask for 30
            // messages with sortBy "-1", starting from an empty message UUID.
            if (!string.IsNullOrWhiteSpace(groupUUID))
            {
                m_dorroTra.SendRequestSomeData(dorroTra.RequestContextEnum.ucChatSavedMessage, new string[] { groupUUID, messageUUID, length, sortBy });
            }
        }
        #endregion


        #region SetupData

        #region UserInfo

        /// <summary>
        /// Moves the shared tableUserIndex past rows whose Need_UserInfo is not "Y" and returns
        /// true on the first flagged row. It starts from the current index, not from zero, so rows
        /// before it are never looked at again unless tableUserIndex is lowered.
        /// </summary>
        private bool CheckRequestUserInfo()
        {
            while (true)
            {
                // Tested on every pass, so an empty table, or an index already at the row count,
                // returns false at once.
                if(tableUserIndex >= m_dsMaster.Tables["MA_USERS"].Rows.Count) return false;
                
                string _needUserInfo = m_dsMaster.Tables["MA_USERS"].Rows[tableUserIndex]["Need_UserInfo"].ToString();

                if (_needUserInfo == "Y") return true;

                tableUserIndex++;
            }
        }

        private bool RequestUserInfo()
        {
            // Sends ucUserInfo for the row CheckRequestUserInfo stopped on. It returns false when
            // no flagged row remains. It changes neither tableUserIndex nor the flag, so calling
            // it again without advancing one of them resends the same user.
            if (!CheckRequestUserInfo()) return false;

            string userId = m_dsMaster.Tables["MA_USERS"].Rows[tableUserIndex]["User_Id"].ToString();
            string organizerId = m_dsMaster.Tables["MA_USERS"].Rows[tableUserIndex]["User_OrganizerId"].ToString();

            LOG.Debug("[RequestUserInfo] index:" + tableUserIndex + " userId:" + userId + " organizerId:" + organizerId);

            //get request contents
            m_dorroTra.SendRequestSomeData(dorroTra.RequestContextEnum.ucUserInfo, new string[] { userId, organizerId });

            return true;
        }

        private bool RequestUserOption(string requestTableName, string userId, string organizerId)
        {
            // Stores the target table name for use when the option reply is handled. A second call
            // before then overwrites it, and the method always returns true.
            requestUserOptionTableName = requestTableName;

            m_dorroTra.SendRequestSomeData(dorroTra.RequestContextEnum.ucUserOption, new string[] { userId, organizerId});

            return true;
        }
        #endregion UserInfo

        #endregion SetupData


        /// <summary>
        /// Brings the organizer tree in line with every MA_USERS row. Users with no node get one,
        /// and existing nodes get their name and today message refreshed. The thumbnail and status
        /// are pushed once per row, and every handled node gets the same Tag value.
        /// </summary>
        public void OrganizerTreeDrawing()
        {
            TreeListNode WorkingLabelNode = null;


            // BC card mode is on only when the IsBCCard value in the Customize section is exactly
            // "1"; a missing value reads as "0".
            bool isIsBCardMode = INI.iniControl.get_iniProfileString("IsBCCard", "0", "Customize") == "1" ? true : false;


            foreach (DataRow _dr in m_dsMaster.Tables["MA_USERS"].Rows)
            {
                string _organizerId = _dr.Field<string>("User_OrganizerId");
                string _userId = _dr.Field<string>("User_Id");
                string _userName = _dr.Field<string>("User_Name");

                //직급/직위
                var userPosition = string.Empty;
                // The 911 server setting shows User_Class as the rank text; otherwise
                // User_Position is shown.
                if (INI.iniControl.g_ServerinfoConfig_911)
                {
                    userPosition = _dr.Field<string>("User_Class");
                }
                else
                {
                    userPosition = _dr.Field<string>("User_Position");
                }

                // BC card mode overrides that choice with class, position and tenant cid together.
                // Class C, position P and cid T give "[C/P] [T]".
                if (isIsBCardMode)
                {
                    userPosition = string.Format("[{0}/{1}] [{2}]",
                                                _dr.Field<string>("User_Class"),
                                                _dr.Field<string>("User_Position"),
                                                _dr.Field<string>("Inner_Tenant_Cid")
                                                );
                }
                
                //오늘의 한마디
                string _todayMessage = _dr.Field<string>("User_Today");
                string _userNameHangleInitial = _dr.Field<string>("User_Name_Hangle_Initial");

                //Presence User_Ime
                string _ime = _dr.Field<string>("Ime");
                string _call = _dr.Field<string>("Call");
                string _video = _dr.Field<string>("Video");
                string _closedTelephone = _dr.Field<string>("ClosedTelephone");


                // Nodes are looked up by user ID in the TreeKey field, and the node this call
                // returns is the one updated below.
                WorkingLabelNode = uctreeOrg.FindNodeByFieldValue("TreeKey", _userId);

                if (WorkingLabelNode == null)
                {
                    #region ORGTREE NEW USER
                    // A missing user is added with the "Member" type and the closed telephone
                    // value.
                    WorkingLabelNode = AddUserToOrganizerTree(_organizerId, _userId, _userName, userPosition, _todayMessage, _userNameHangleInitial, "Member", _closedTelephone);
                    #endregion
                }
                else
                {
                    #region ORGTREE UPDATE USER
                    // Existing nodes get only their name and today message, and Telno is blanked.
                    // The computed position is not reapplied to them.
                    WorkingLabelNode.SetValue("User_Name", _userName);
                    WorkingLabelNode.SetValue("TodayMessage", _todayMessage);

                    //TEL NO is BLANK
                    WorkingLabelNode.SetValue("Telno", "");
                    #endregion
                }

                #region 이미지 저장

                // Status and thumbnail are pushed only while ThumbNailComplete is "0" or empty.
                // Setting it to "1" afterwards stops later redraws from pushing them again for
                // this row.
                if(_dr["ThumbNailComplete"].ToString().Equals("0") || _dr["ThumbNailComplete"].ToString().Equals(""))
                {
                    UpdateOrganizerUserStatus(_userId, _dr.Field<string>("ThumbNailURI"), _ime, _call, _video, _dr.Field<string>("MobilePhone"), _dr.Field<string>("User_Today"));
                    _dr["ThumbNailComplete"] = "1";
                }

                #endregion

               

                if (WorkingLabelNode != null)
                {
                    //PROCESSING NODE FLAG
                    WorkingLabelNode.Tag = "2::Y";
                }
            }
        }
       
        /// <summary>
        /// Maps a usage code string to an icon. The in-use and reserved codes get images, any other
        /// number gives null, and a null string gives null. int.Parse throws on a non-numeric
        /// string, and nothing in this method catches it.
        /// </summary>
        private Image GetConferenceRoomUsageImage(string usage)
        {
            if (usage == null) return null;

            Constants.ENUM_USAGE_STATUS usageNum = (Constants.ENUM_USAGE_STATUS)int.Parse(usage);
            if (usageNum == Constants.ENUM_USAGE_STATUS.ENUM_USAGE_STATUS_USING) return Resources.main_conf_using;
            else if (usageNum == Constants.ENUM_USAGE_STATUS.ENUM_CONF_ROOM_RESERVED) return Resources.main_conf_join_over;
            else return null;
        }

        /// <summary>
        /// ucStorage 표준화
        /// </summary>
        /// <param name="contents"></param>
        /// <returns>filefullpath</returns>
        public string SavingInformationToDotDat(DownloadContents contents)
        {
            try
            {
                string savingFullPath = "";
                string fileName = "";

                // Each storage type picks its own root folder. Any other type returns null before
                // a file is written.
                switch (contents.StorageType)
                {
                    case FrmStorage.StorageTypes.Voice: //voice
                        savingFullPath = UceLibrary.GetRootVoiceFolder();
                        break;
                    case FrmStorage.StorageTypes.Video: //video
                        savingFullPath = UceLibrary.GetRootVideoFolder();
                        break;
                    case FrmStorage.StorageTypes.File: //file
                        savingFullPath = UceLibrary.GetRootFileDatFolder();
                        break;
                    case FrmStorage.StorageTypes.iSMS: //ISMS
                        savingFullPath = UceLibrary.GetRootIsmsFolder();
                        break;
                    default: //undefine
                        return null;
                }

                fileName = contents.FileName;

                // The XML is built as one string. FileName and Description go in CDATA sections,
                // and names and positions pass through protocol.XML.xml_safe. UserId, Type,
                // Timestamp and CallNumber are inserted as they are.
                string dataContents = "<?xml version='1.0' encoding='UTF-8'?>";
                dataContents += "<ucStorage>";

                dataContents += "<StorageType>" + contents.StorageType + "</StorageType>";
                dataContents += "<FileName><![CDATA[" + fileName + "]]></FileName>";
                dataContents += "<Type>" + contents.Type + "</Type>";
                dataContents += "<Description><![CDATA[" + contents.Description + "]]></Description>";
                dataContents += "<Timestamp>" + contents.Timestamp + "</Timestamp>";
                
                dataContents += "<Master>";
                foreach (DownloadMember _item in contents.master)
                {
                    dataContents += "<UserId>" + _item.UserId + "</UserId>";
                    dataContents += "<UserName>" + protocol.XML.xml_safe(_item.UserName) + "</UserName>";
                    dataContents += "<UserOrganizerName>" + protocol.XML.xml_safe(_item.UserOrganizerName) + "</UserOrganizerName>";
                    dataContents += "<UserPosition>" + protocol.XML.xml_safe(_item.UserPosition) + "</UserPosition>";
                }
                dataContents += "</Master>";

                // Each member gets its own Member element with id, name, position, organizer name
                // and call number.
                dataContents += "<Members>";
                foreach (DownloadMember _item in contents.member)
                {
                    dataContents += "<Member>";
                    dataContents += "<UserId>" + _item.UserId + "</UserId>";
                    dataContents += "<UserName>" + protocol.XML.xml_safe(_item.UserName) + "</UserName>";
                    dataContents += "<UserPosition>" + protocol.XML.xml_safe(_item.UserPosition) + "</UserPosition>";
                    dataContents += "<UserOrganizerName>" + protocol.XML.xml_safe(_item.UserOrganizerName) + "</UserOrganizerName>";
                    dataContents += "<CallNumber>" + _item.CallNumber + "</CallNumber>";
                    dataContents += "</Member>";

                }
                dataContents += "</Members>";

                dataContents += "</ucStorage>";

                // The UUID names the file. UUID "abc" of a voice item gives <voice
                // folder>\abc.dat, overwriting any file already there.
                savingFullPath = Path.Combine(savingFullPath, contents.UUID);
                string applyFileFullPath = savingFullPath + ".dat";

                File.WriteAllText(applyFileFullPath, dataContents);

                // Listeners are told about the new file before this method returns its path.
                RaiseRequestStorageUpdate(contents.StorageType);

                // The returned path has no ".dat" extension, for example <voice folder>\abc.
                // ISMSSaving writes its content to exactly this path.
                return savingFullPath;
            }
            catch (Exception Ex)
            {
                // Every failure is logged as fatal and returns null, the same result as an unknown
                // storage type.
                LOG.Fatal("SavingInformationToDotDat Exception", Ex);
                return null;
            }
        }

        /// <summary>
        /// privateAddr 표준화
        /// </summary>
        /// <param name="contents"></param>
        /// <returns>저장 성공 여부</returns>
        public bool SavingInformationToDotDat_PrivateAddr(PrivateAddrContents contents)
        {
            try
            {
                // Every call works on one fixed file, PrivateAddr.dat in the private address
                // folder.
                string savingFullPath = CMUC.Class.Lib.UceLibrary.GetRootPrivateAddrFolder();
                savingFullPath = Path.Combine(savingFullPath, "PrivateAddr");
                string applyFileFullPath = savingFullPath + ".dat";

                XmlDocument doc = new XmlDocument();

                // On the first save the file is written whole from a string. Later saves merge new
                // members into it through a DataSet.
                if (!File.Exists(applyFileFullPath))
                {
                    string fileName = "";

                    fileName = contents.FileName;

                    string dataContents = "<?xml version='1.0' encoding='UTF-8'?>";
                    dataContents += "<ucStorage>";

                    dataContents += "<StorageType>" + contents.StorageType + "</StorageType>";
                    dataContents += "<FileName><![CDATA[" + fileName + "]]></FileName>";
                    dataContents += "<Type>" + contents.Type + "</Type>";
                    dataContents += "<Description><![CDATA[" + contents.Description + "]]></Description>";
                    dataContents += "<Timestamp>" + contents.Timestamp + "</Timestamp>";

                    dataContents += "<Master>";
                    foreach (DownloadMember _item in contents.master)
                    {
                        dataContents += "<UserId>" + _item.UserId + "</UserId>";
                        dataContents += "<UserName><![CDATA[" + _item.UserName + "]]></UserName>";
                        dataContents += "<UserName>" + protocol.XML.xml_safe(_item.UserName) + "</UserName>";
                        dataContents += "<UserOrganizerName>" + protocol.XML.xml_safe(_item.UserOrganizerName) + "</UserOrganizerName>";
                        dataContents += "<UserPosition>" + protocol.XML.xml_safe(_item.UserPosition) + "</UserPosition>";
                    }
                    dataContents += "</Master>";

                    dataContents += "<Members>";
                    
                    // 공통 스키마(Schema)를 이용하여, PrivateAddr.dat의 구조를 명시한다.
                    dataContents += "<Member>";
                    // A template Member with placeholder values is always written first. The full
                    // set of member columns is therefore present in the file when later saves let
                    // ReadXml infer the Member table from it.
                    dataContents += "<UUID>UUID</UUID>";
                    dataContents += "<UserId></UserId>";
                    dataContents += "<UserName></UserName>";
                    dataContents += "<CallNumber></CallNumber>";
                    dataContents += "<GroupName></GroupName>";
                    dataContents += "<RelationOption>PRI</RelationOption>";
                    dataContents += "<ModificationDate></ModificationDate>";
                    dataContents += "<ThumbNailURI></ThumbNailURI>";
                    dataContents += "<User_Name_Hangle_Initial></User_Name_Hangle_Initial>";
                    dataContents += "</Member>";

                    // Real members use addMembersToPrivateAddrXML, so their elements match the
                    // template's layout.
                    foreach (PrivateAddrMember _item in contents.member)
                    {
                        dataContents += addMembersToPrivateAddrXML(_item);
                    }
                    dataContents += "</Members>";

                    dataContents += "</ucStorage>";

            File.WriteAllText(applyFileFullPath, dataContents);

                }
                else
                {
                    DataSet dataset = new DataSet();
                    // ReadXml without a schema infers tables from the elements. This gives a
                    // Member table with a Members_Id column linking each member to its Members
                    // parent.
                    dataset.ReadXml(applyFileFullPath);

                    DataTable dt = dataset.Tables["Member"];
                    // If the file holds no Member elements there is no such table, and the method
                    // returns false without writing.
                    if (dt == null) return false;

                    // BeginLoadData pauses notifications and constraint checks while rows are
                    // added; EndLoadData below turns them back on.
                    dt.BeginLoadData();

                    foreach (PrivateAddrMember contentMember in contents.member)
                    {
                        // A member with the same UserId and GroupName is skipped, so one person
                        // can appear once per group. Both values sit inside single quotes in the
                        // filter; a value containing a quote makes the expression invalid, which
                        // throws and returns false.
                        DataRow dr = dt.Select(string.Format("UserId = '{0}' AND GroupName = '{1}'", contentMember.UserId, contentMember.UserGroupName)).FirstOrDefault();
                        if (dr != null)
                        {
                            continue;
                        }
                        else
                        {
                            dr = dt.NewRow();
                            dr["UUID"] = contentMember.UUID;
                            dr["UserId"] = contentMember.UserId;
                            dr["UserName"] = protocol.XML.xml_safe(contentMember.UserName);
                            dr["CallNumber"] = contentMember.CallNumber;
                            dr["GroupName"] = contentMember.UserGroupName;
                            dr["RelationOption"] = contentMember.UserRelationOption;
                            dr["ModificationDate"] = contentMember.UserModificationDate;
                            dr["ThumbNailURI"] = contentMember.UserThumbNailURI;
                            dr["User_Name_Hangle_Initial"] = contentMember.User_Name_Hangle_Initial;
                            // Members_Id 0 attaches the new row to the Members element that
                            // ReadXml numbered 0.
                            dr["Members_Id"] = 0;
                            dt.Rows.Add(dr);
                        }
                    }

                    dt.EndLoadData();

                    // XML파일 store & update(add)
                    var xmlWriteSetting = new XmlWriterSettings();
                    xmlWriteSetting.Encoding = Encoding.UTF8;

                    using (var xWriter = XmlWriter.Create(applyFileFullPath, xmlWriteSetting))
                    {
                        // Rewrites the whole file from the DataSet as UTF-8, without an inline
                        // schema.
                        dataset.WriteXml(xWriter, XmlWriteMode.IgnoreSchema);
                        xWriter.Close();
                    }
                }

                // Reached after either the first-write path or the merge path.
                return true;
            }
            catch (Exception Ex)
            {
                LOG.Fatal("SavingInformationToDotDat Exception", Ex);
                return false;
            }
        }

        /// <summary>
        /// Builds one Member element. Only UserName passes through xml_safe; every other value is
        /// inserted as given, so it must not contain markup characters.
        /// </summary>
        public string addMembersToPrivateAddrXML(PrivateAddrMember member)
        {
            string dataContents = string.Empty;

            dataContents += "<Member>";
            dataContents += "<UUID>" + member.UUID + "</UUID>";
            dataContents += "<UserId>" + member.UserId + "</UserId>";
            dataContents += "<UserName>" + protocol.XML.xml_safe(member.UserName) + "</UserName>";
            dataContents += "<CallNumber>" + member.CallNumber + "</CallNumber>";
            dataContents += "<GroupName>" + member.UserGroupName + "</GroupName>";
            dataContents += "<RelationOption>" + member.UserRelationOption + "</RelationOption>";
            dataContents += "<ModificationDate>" + member.UserModificationDate + "</ModificationDate>";
            dataContents += "<ThumbNailURI>" + member.UserThumbNailURI + "</ThumbNailURI>";
            dataContents += "<User_Name_Hangle_Initial>" + member.User_Name_Hangle_Initial + "</User_Name_Hangle_Initial>";
            dataContents += "</Member>";

            return dataContents;
        }

        /// <summary>
        /// Writes the metadata .dat through SavingInformationToDotDat, then writes savingContents
        /// to the returned extension-less path, and raises RequestStorageUpdate a second time.
        /// </summary>
        private void ISMSSaving(DownloadContents contents, string savingContents)
        {
            try
            {
                string applyFileFullPath = SavingInformationToDotDat(contents);

                // A null or blank path means the metadata save failed. Throwing here sends that
                // case to the catch below, where it is logged.
                if (string.IsNullOrWhiteSpace(applyFileFullPath)) throw new Exception("SavingInformationToDotDat Exception");

                File.WriteAllText(applyFileFullPath, savingContents);

                RaiseRequestStorageUpdate(contents.StorageType);
            }
            catch (Exception Ex)
            {
                LOG.Fatal("ISMSSaving Exception", Ex);
            }
        }

        /// <summary>
        /// Builds a one-entry member array for userId and fills position, class, organizer name and
        /// extension from MA_USERS when the user is found. userName is kept unless it is null; then
        /// the table's name is used.
        /// </summary>
        public DownloadMember[] InboundMember(string userId, string userName)
        {
            DownloadMember[] _memberInfo = new DownloadMember[1];

            _memberInfo[0].UserId = userId;
            _memberInfo[0].UserName = userName;

            // The ID is placed inside single quotes in a Select filter, and only the first
            // matching row is read.
            var _info = m_dsMaster.Tables["MA_USERS"].Select(string.Format("User_Id = '{0}'", userId));
            if (_info.Length > 0)
            {
                if (userName == null) _memberInfo[0].UserName = _info[0]["User_Name"].ToString();
                _memberInfo[0].UserPosition = _info[0]["User_Position"].ToString();
                _memberInfo[0].UserClass = _info[0]["User_Class"].ToString();
                _memberInfo[0].UserOrganizerName = _info[0]["User_OrganizerName"].ToString();
                _memberInfo[0].CallNumber = _info[0]["Extension_id"].ToString();
            }
            else
            {
                // An unknown user gets empty position, organizer name and call number; UserName
                // stays as passed in.
                _memberInfo[0].UserPosition = "";
                _memberInfo[0].UserOrganizerName = "";
                _memberInfo[0].CallNumber = "";
            }

            return _memberInfo;
        }

        /// <summary>
        /// Does the same lookup as InboundMember for each member of an iSMS message. The result has
        /// the input's length and order.
        /// </summary>
        public DownloadMember[] OnboundMember(dorroTra.ReceiveIsms.ucMember[] members)
        {
            DownloadMember[] _memberInfo = new DownloadMember[members.Length];

            int i = 0;
            foreach (dorroTra.ReceiveIsms.ucMember _item in members)
            {
                _memberInfo[i].UserId = _item.UserId;
                _memberInfo[i].UserName = _item.UserName;

                var _info = m_dsMaster.Tables["MA_USERS"].Select(string.Format("User_Id = '{0}'", _item.UserId));
                if (_info.Length > 0)
                {
                    if (_item.UserName == null) _memberInfo[i].UserName = _info[0]["User_Name"].ToString();
                    _memberInfo[i].UserPosition = _info[0]["User_Position"].ToString();
                    _memberInfo[i].UserClass = _info[0]["User_Class"].ToString();
                    _memberInfo[i].UserOrganizerName = _info[0]["User_OrganizerName"].ToString();
                    _memberInfo[i].CallNumber = _info[0]["Extension_id"].ToString();
                }
                else
                {
                    _memberInfo[i].UserPosition = "";
                    _memberInfo[i].UserOrganizerName = "";
                    _memberInfo[i].CallNumber = "";
                }
                // The counter keeps each result slot aligned with the member it was built from.
                i++;
            }

            return _memberInfo;
        }
    }
}
