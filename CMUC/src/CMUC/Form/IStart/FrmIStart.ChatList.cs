/*
 * Handles the chat side of the iStart form: it exposes the form's conversation state (group UUID,
 * current call session, screen-mode flags, CTI option switches), sends typed messages and member
 * invitations through the main form m_frmMain, and manages multi-row selection and copying in the
 * chat list grid. Sending and inviting branch on whether GroupUUID is empty: with no group yet,
 * the code first asks m_frmMain for an existing group matching the entered users and may adopt it,
 * otherwise it posts requests through m_frmMain.m_dorroTra. Row selection lives in the Selected
 * flag of each chatRecordList item rather than in the grid's own selection, and the mouse handlers
 * share chatListSelectRowStart, chatListSelectRowEnd and chatListSelectShiftStart as drag anchor,
 * last touched row and Shift anchor. ScreenMode is a dot-separated code whose setter derives the
 * Have... flags, and the send and invite paths rewrite its second part to turn the IM view on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MouseKeyboardActivityMonitor.WinApi;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes;
using Microsoft.Win32;
using System.Data;

using CMUC.Class.Common;
using CMUC.Class.DB;
using CMUC.Class.Lib;
using System.Drawing;
using CMUC.DefineClass.INI;
using INI = CMUC.DefineClass.INI;
using dorroTra;
using CMUC.Form.Main;
using nexusXMPP;
using CMUC.Services.Impl;

namespace CMUC.Form.IStart
{
    public partial class FrmIStart : DevExpress.XtraEditors.XtraForm, INotifyPropertyChanged, IDragDropCompleted
    {
        #region - Public Properties - 

        /// <summary>
        /// Raises PropertyChanged only on a real change, so listeners see each load state
        /// transition once.
        /// </summary>
        public bool IsFormLoaded
        {
            get
            {
                return _isFormLoaded;
            }
            private set
            {
                // Assigning the same value returns early, so no duplicate IsFormLoaded
                // notification is raised.
                if (_isFormLoaded == value) return;
                _isFormLoaded = value;
                this.RaisePropertyChanged("IsFormLoaded");
            }
        }
        /// <summary>
        /// 현재 대화중인 그룹 UUID
        /// </summary>
        public string GroupUUID
        {
            get
            {
                return _groupUUID;
            }
            // On change, the alarm image is refreshed for the new group before PropertyChanged
            // fires, so listeners already see the updated image state.
            set
            {
                if (_groupUUID != value)
                {
                    _groupUUID = value;
                    SetChatAlarmImage();
                    this.RaisePropertyChanged("GroupUUID");
                }
            }
        }

        public bool UseChatRoomName
        {
            set { this._useChatRoomName = value; }
            get { return this._useChatRoomName; }
        }

        /// <summary>
        /// 아직 비어있는 채팅방 인지를 나타냄
        /// </summary>
        public bool IsEmptyIStart
        {
            get
            {
                // True only when there is neither a chat group nor an allocated call session; a
                // form holding only a call, or only a group, is not empty.
                return string.IsNullOrWhiteSpace(GroupUUID) && !IsSessionObjectAlloc;
            }
        }
        /// <summary>
        /// CHAT : 채팅 메시지 VIEW ON 상태
        /// </summary> 
        public bool ReadyForInputChatMessage { get => aqc; private set => aqc = value; }


        /// <summary>
        /// ViseoDevice 사용유무 표시
        /// </summary>
        public bool IsVideoDeviceUsed
        {
            get { return isViseoDeviceUsed; }
            // The setter is private, and assigning the value it already has returns without doing
            // anything.
            private set
            {
                if (this.isViseoDeviceUsed == value) return;
                isViseoDeviceUsed = value;
            }
        }

        /// <summary>
        /// '대화 상대 별도 지정 이미지 사용' 설정사항
        /// </summary>
        public bool UseAlternativeImage
        {
            get { return _useAlternativeImage; }
            set
            {
                this._useAlternativeImage = value;

            }
        }

        /// <summary>
        /// 현재 iStart form에 표시되고 있는 내용을 나타내는 내부 변수
        /// </summary>
        public string ScreenMode
        {
            get { return _screenMode; }
            // Parses a dot-separated code; for example "2.1.1.0.0" gives HaveVideoScreenMode,
            // HaveIMScreenMode and HaveMemberListScreenMode true, HaveSharedMode parsed from "0"
            // and HaveTransferSearchScreenMode false.
            set
            {
                // A null, empty or whitespace value throws ArgumentException and leaves the
                // previous mode and flags unchanged.
                if (string.IsNullOrWhiteSpace(value)) throw new ArgumentException();
                var s = value.Split('.');
                // Fewer than four parts throws ArgumentOutOfRangeException before any field is
                // assigned.
                if (s.Length < 4) throw new ArgumentOutOfRangeException();
                _screenMode = value;
                // The first part selects at most one call or video flag; "3" and "6" both count as
                // video conference, and any other digit leaves all four flags false.
                this.HaveCallScreenMode = s[0] == "1";
                this.HaveVideoScreenMode = s[0] == "2";
                this.HaveCallConferenceScreenMode = s[0] == "5";
                this.HaveVideoConferenceScreenMode = (s[0] == "6" || s[0] == "3");
                this.HaveIMScreenMode = s[1] == "1";
                this.HaveMemberListScreenMode = s[2] == "1";
                // The fifth part is read here, after _screenMode has already been stored.
                this.HaveTransferSearchScreenMode = s[4] == "1";


                SharedMode haveSharedMode;
                // The return value of TryParse is ignored, so text that does not parse leaves
                // HaveSharedMode at the default value of SharedMode.
                Enum.TryParse<SharedMode>(s[3], out haveSharedMode);
                this.HaveSharedMode = haveSharedMode;
            }
        }
        
        /// <summary>
        /// 현재 iStart form에 표시되고 있는 내용을 나타내는 내부 변수 ScreenMode의 0번째 인덱스.
        /// </summary>
        public bool HaveCallScreenMode { get => aqd; private set => aqd = value; }

        /// <summary>
        /// 현재 iStart form에 표시되고 있는 내용을 나타내는 내부 변수 ScreenMode의 0번째 인덱스.
        /// </summary>
        public bool HaveVideoScreenMode { get => aqe; private set => aqe = value; }

        /// <summary>
        /// 현재 iStart form에 표시되고 있는 내용을 나타내는 내부 변수 ScreenMode의 0번째 인덱스.
        /// </summary>
        public bool HaveCallConferenceScreenMode { get => aqf; private set => aqf = value; }

        /// <summary>
        /// 현재 iStart form에 표시되고 있는 내용을 나타내는 내부 변수 ScreenMode의 0번째 인덱스.
        /// </summary>
        public bool HaveVideoConferenceScreenMode { get => aqg; private set => aqg = value; }


        /// <summary>
        /// 현재 iStart form에 표시되고 있는 내용을 나타내는 내부 변수 ScreenMode의 1번째 인덱스.
        /// </summary>
        public bool HaveIMScreenMode { get => aqh; private set => aqh = value; }

        /// <summary>
        /// 현재 iStart form에 표시되고 있는 내용을 나타내는 내부 변수 ScreenMode의 2번째 인덱스.
        /// </summary>
        public bool HaveMemberListScreenMode { get => aqi; private set => aqi = value; }

        /// <summary>
        /// 현재 iStart form에 표시되고 있는 내용을 나타내는 내부 변수 ScreenMode의 3번째 인덱스.
        /// </summary>
        public SharedMode HaveSharedMode { get => aqj; private set => aqj = value; }

        /// <summary>
        /// 현재 iStart form에 표시되고 있는 내용을 나타내는 내부 변수 ScreenMode의 4번째 인덱스.
        /// </summary>
        public bool HaveTransferSearchScreenMode { get => aqk; private set => aqk = value; }



        /// <summary>
        /// True when there is no main form or when the call service is SIP; otherwise read from the
        /// user option INI, where a missing key falls back to "0" and so gives false.
        /// </summary>
        public bool UseSendFunction
        {
            get
            {
                if (m_frmMain == null) return true;
                if (m_frmMain.IsCallServiceSIP) return true;
                return INI.iniControl.get_userOptionString("CTI_INFO", "CTI_USE_SEND_FUNC", "0", m_frmMain.userOptionINI_path).Trim() == "1";
            }
        }
        /// <summary>
        /// Same rule as UseSendFunction, but the INI default is "1", so a missing CTI_USE_RECV_FUNC
        /// key gives true.
        /// </summary>
        public bool UseRecvFunction
        {
            get
            {
                if (m_frmMain == null) return true;
                if (m_frmMain.IsCallServiceSIP) return true;
                return INI.iniControl.get_userOptionString("CTI_INFO", "CTI_USE_RECV_FUNC", "1", m_frmMain.userOptionINI_path).Trim() == "1";
            }
        }
        /// <summary>
        /// Same rule again; a missing CTI_SHOW_CALLING_TIME key defaults to "1" and shows the
        /// calling time.
        /// </summary>
        public bool ShowCallingTime
        {
            get
            {
                if (m_frmMain == null) return true;
                if (m_frmMain.IsCallServiceSIP) return true;
                return INI.iniControl.get_userOptionString("CTI_INFO", "CTI_SHOW_CALLING_TIME", "1", m_frmMain.userOptionINI_path).Trim() == "1";
            }
        }

        /// <summary>
        /// 현재 진행중인 세션 정보
        /// </summary>
        public CallService.SessionImpl SessionCurrent
        {
            get { return sessionCurrent; }
            set { sessionCurrent = value; }
        }
        /// <summary>
        /// 전송받은 세션정보
        /// </summary>
        public CallService.SessionImpl SessionTransfer
        {
            get { return sessionTransfer; }
            set { sessionTransfer = value; }
        }
        /// <summary>
        /// 세션 정보 유무
        /// </summary>
        public bool IsSessionObjectAlloc
        {
            // A session counts as allocated only when both SessionCurrent and its SessionObject
            // are non-null; IsEmptyIStart, IsVideoCall and IsAudioCall depend on this.
            get
            {
                if (SessionCurrent == null)
                    return false;
                else if (SessionCurrent.SessionObject == null)
                    return false;
                else
                    return true;
            }
        }

        /// <summary>
        /// Returns false with no allocated session; otherwise it checks that every bit of the
        /// audio-video media type is set in the session's media flags.
        /// </summary>
        public bool IsVideoCall
        {
            get
            {
                if (!IsSessionObjectAlloc) { return false; }

                bool result = false;

                // With the Nexus library the SIP media type field is tested, otherwise MediaType;
                // this choice does not look at IsCallServiceSIP, unlike IsAudioCall.
                if (UCServiceManager.SharedManager.UseNexusLib)
                {
                    // The mask-and-compare form requires all audio-video bits, so a media type
                    // carrying only the audio bit yields false.
                    result = (SessionCurrent.NexusSipMediaType & global::NexusSipLib.UaCallMediaType.SDP_CALL_MEDIATYPE_AUDIO_VIDEO) == global::NexusSipLib.UaCallMediaType.SDP_CALL_MEDIATYPE_AUDIO_VIDEO;
                }
                else
                {
                    result = (SessionCurrent.MediaType & global::CMUC.NexusLib.MediaType.AudioVideo) == global::CMUC.NexusLib.MediaType.AudioVideo;
                }
                return result;
            }
        }

        public bool IsAudioCall
        {
            get
            {
                if (!IsSessionObjectAlloc) { return false; }

                bool result = false;
                // The Nexus SIP media type is used only when the Nexus library is active and the
                // call service is SIP; in every other case the MediaType flags are tested.
                if (UCServiceManager.SharedManager.UseNexusLib && m_frmMain.IsCallServiceSIP)
                {
                    result = (SessionCurrent.NexusSipMediaType & global::NexusSipLib.UaCallMediaType.SDP_CALL_MEDIATYPE_AUDIO) == global::NexusSipLib.UaCallMediaType.SDP_CALL_MEDIATYPE_AUDIO;
                }
                else
                {
                    result = (SessionCurrent.MediaType & global::CMUC.NexusLib.MediaType.Audio) == global::CMUC.NexusLib.MediaType.Audio;
                }
                return result;
            }
        }
        #endregion

        #region - Public Methods - 
        /// <summary>
        /// 채팅 인원 전체 초대
        /// </summary>
        private void Send_IMMembers()
        {
            // Nothing is invited when the entry grid shows no rows.
            if (this.advGrid_iStart.DataRowCount == 0)
                return;

            string entryNewUserID = "";

            // 새로운 대화방의 경우
            if (string.IsNullOrWhiteSpace(GroupUUID))
            {
                // New room: collects entry rows whose Type is "0" and whose user is enabled; each
                // becomes fields separated by '\x02' and ended by '\x01', and on this path the
                // string is only checked for emptiness.
                foreach (DataRow row in dt_iStartEntry.Rows)
                {
                    if (row["Type"].ToString().Trim() != "0") continue;
                    if (m_frmMain.getUserEnable(row["User_Id"].ToString().Trim()) == false) continue;
                    
                    entryNewUserID += string.Format("{0}{1}{2}{3}{4}{5}", row["User_Id"].ToString().Trim(), '\x02', row["User_Name"].ToString().Trim(), '\x02', row["User_OrganizerId"].ToString().Trim(), '\x01');
                }

                // 추가된 유저가 없었으면 리턴
                if (entryNewUserID == "") return;

                // IDs come from GetUserDataRowsFromEntryTable(true), not from the filtered loop
                // above, so they can include users skipped there.
                IEnumerable<string> newUserIDs = GetUserDataRowsFromEntryTable(true).Select(D => D.Field<string>("User_Id"));

                // 추가된 유저로 그룹ID 확인
                var newGroupUUID = m_frmMain.GetGroupUUID(newUserIDs);

                // 추가된 유저 목록으로 그룹 ID를 찾았을 경우
                if (!string.IsNullOrWhiteSpace(newGroupUUID))
                {
                    // 본인 포함 2명인 경우
                    if (newUserIDs.Count() == 1)
                    {
                        // When the one-to-one group found is already open in another iStart
                        // window, the user is told and nothing changes.
                        if (m_frmMain.SearchIStartList(newGroupUUID) == true)
                        {
                            MessageBox.Show(m_msg_im_memo_0020, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        // 현재 GroupUUID를 찾아온 그룹UUID로 지정
                        this.GroupUUID = newGroupUUID;
                        // 대화목록을 가져옴
                        this.m_frmMain.RequestChatSavedMessage(GroupUUID, "", "30", "-1");
                        // Keeps the first mode digit and the text from index 4 on, setting the IM
                        // part to 1; for example "1.0.1.0.0" becomes "1.1.1.0.0". This assumes
                        // single-character parts.
                        this.iStartformResize(ScreenMode.Substring(0, 1) + ".1." + ScreenMode.Substring(4), null);
                        XButtonHideForMember();
                        return;
                    }
                }

                // 대화가 불가능한 유저가 있는 경우
                if (newUserIDs.Any(ID => !this.m_frmMain.IsAvailableChatMember(ID)))
                {
                    // One unavailable user among the entered IDs stops the whole invite with a
                    // notice.
                    MessageBox.Show(m_msg_im_memo_0201, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // No group exists yet on this path, so only the IM button and IM screen are turned
                // on; the group is created later, when a message is sent.
                UpdateTopButton("IM", true);
                iStartformResize(ScreenMode.Substring(0, 1) + ".1." + ScreenMode.Substring(4), null);
            }
            else
            {
                // Existing room: each entry row is checked against the current members of
                // GroupUUID so that only new people are sent.
                foreach (DataRow row in dt_iStartEntry.Rows)
                {
                    // 이미 있으면 넘어감
                    if (this.GetChatInMembers(GroupUUID, row["User_Id"].ToString().Trim()) == true) continue;

                    // 초대가 가능하지 않으면 넘어감
                    if (row["Type"].ToString().Trim() != "0") continue;

                    string User_Id = row.GetStringFieldWithTrim("User_Id");
                    string User_Name = row.GetStringFieldWithTrim("User_Name");
                    string User_OrganizerId = row.GetStringFieldWithTrim("User_OrganizerId");

                    // One unavailable user aborts the loop and returns, so users already collected
                    // in entryNewUserID are not invited either.
                    if (!m_frmMain.IsAvailableChatMember(User_Id))
                    {
                        MessageBox.Show(m_msg_im_memo_0201, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    else if (m_frmMain.getUserEnable(User_Id) == true)
                    {
                        // Only enabled users are added; a disabled but available user is skipped
                        // silently.
                        entryNewUserID += string.Format("{0}{1}{2}{3}{4}{5}", User_Id, '\x02', User_OrganizerId, '\x02', User_Name, '\x01');
                    }
                }
                // Returns when every entry row was skipped, so no request with an empty member
                // list is sent.
                if (string.IsNullOrWhiteSpace(entryNewUserID)) return;

                // GetHashCode on an int returns the value itself, so the second element is the
                // numeric member-in chat type as a string.
                string[] reqArray = { GroupUUID, ((int)ENUM_CHAT_TYPE.ENUM_MESSAGE_MEMBER_IN).GetHashCode().ToString(), entryNewUserID };
                m_frmMain.m_dorroTra.SendRequestSomeData(dorroTra.RequestContextEnum.ucChatMemberInPut, reqArray);

                // Called only after the invite request has been handed to m_dorroTra.
                XButtonHideForMember();
            }
        }

        #endregion


        #region - Member Variable Binding - 

        /// <summary>
        /// text 지움
        /// </summary>
        private void ChatImputTextEditClear()
        {
            // Clears the text and resets the caret to the start so the next message begins in an
            // empty box.
            memoEditChatInput.Text = "";
            memoEditChatInput.ResetText();
            memoEditChatInput.SelectionStart = 0;
        }

        /// <summary>
        /// 채팅 내용을 전송 시켜주는 버튼 이벤트핸들러
        /// 채팅 입력 칸이 비어있지 않으면 보내짐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButtonChatSend_Click(object sender, EventArgs e)
        {
            // Lines are joined with "\n" so the length check and the sent text use one line-break
            // form whatever the edit box stores.
            string imputChatMessage = string.Join("\n", memoEditChatInput.Lines);
            if (string.IsNullOrWhiteSpace(imputChatMessage)) return;
            // Too-long text is rejected with a notice showing Commons.m_chatMaxLength, and the
            // input is left untouched for editing.
            if (imputChatMessage.Length > Commons.m_chatMaxLength)
            {
                MessageBox.Show(string.Format(m_msg_im_memo_0073, Commons.m_chatMaxLength), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else if (dt_iStartEntry.Rows.Count == 0)
            {
                // With no chat partners the text is saved, the notice is shown, and then the text
                // is restored with the caret at its end and nothing selected.
                string msg = memoEditChatInput.Text;
                MessageBox.Show(m_msg_im_memo_0070, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                memoEditChatInput.Text = msg;
                memoEditChatInput.DeselectAll();
                memoEditChatInput.SelectionStart = msg.Length;
                return;
            }

            // 새로운 대화방의 경우
            if (string.IsNullOrWhiteSpace(GroupUUID))
            {
                // Exactly one partner in a new room: an existing one-to-one group with that user
                // is reused instead of starting a new one.
                if (dt_iStartEntry.Rows.Count == 1)
                {
                    var newUserIDs = GetUserDataRowsFromEntryTable(true).Select(D => D.Field<string>("User_Id"));
                    var newGroupUUID = m_frmMain.GetGroupUUID(newUserIDs);
                    if (!string.IsNullOrWhiteSpace(newGroupUUID))
                    {
                        // If that group is already open in another iStart window, the user is
                        // notified and nothing is sent.
                        if (m_frmMain.SearchIStartList(newGroupUUID) == true)
                        {
                            MessageBox.Show(m_msg_im_memo_0020, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        // Adopting the group fires the GroupUUID setter, which refreshes the alarm
                        // image; on this path the typed text is not sent and the input is not
                        // cleared.
                        GroupUUID = newGroupUUID;
                        // Asks the main form to load the saved history of the adopted group before
                        // the view switches to IM.
                        m_frmMain.RequestChatSavedMessage(GroupUUID, "", "30", "-1");
                        iStartformResize(ScreenMode.Substring(0, 1) + ".1." + ScreenMode.Substring(4), null);
                        XButtonHideForMember();
                        return;
                    }
                    else if (!m_frmMain.IsAvailableChatMember(newUserIDs.FirstOrDefault()))
                    {
                        // A single partner who is unavailable for chat gets a notice, and no room
                        // is created.
                        MessageBox.Show(m_msg_im_memo_0201, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    else
                    {
                        // The first message to a new partner goes through RequestChatMsgExtMessage
                        // with the entry user IDs instead of a group UUID.
                        try
                        {
                            m_frmMain.RequestChatMsgExtMessage(imputChatMessage, dt_iStartEntry.AsEnumerable().Select(D => D.GetStringFieldWithTrim("User_Id")).ToArray());
                            XButtonHideForMember();
                        }
                        catch (Exception ex)
                        {
                            ExceptionLog.Dump(ex, "simpleButtonChatSend_Click #1");
                        }
                        finally
                        {
                            // The input is cleared in finally, so even when sending throws and is
                            // logged the text is gone.
                            ChatImputTextEditClear();
                        }
                        return;
                    }
                }
                else
                {
                    // Several partners in a new room always go straight to
                    // RequestChatMsgExtMessage, with no existing-group lookup.
                    try
                    {
                        m_frmMain.RequestChatMsgExtMessage(imputChatMessage, dt_iStartEntry.AsEnumerable().Select(D => D.GetStringFieldWithTrim("User_Id")).ToArray());
                        XButtonHideForMember();
                    }
                    catch (Exception ex)
                    {
                        ExceptionLog.Dump(ex, "simpleButtonChatSend_Click #2");
                    }
                    finally
                    {
                        ChatImputTextEditClear();
                    }
                    return;
                }
            }

            // With a group set but no rows in the entry grid, the click does nothing and the text
            // stays in the box.
            if (advGrid_iStart.DataRowCount == 0)
                return;


            // 일반적인 경우
            m_frmMain.m_dorroTra.SendRequestSomeData(dorroTra.RequestContextEnum.ucChatMessage,
                new string[] { GroupUUID, imputChatMessage, ((int)ENUM_CHAT_TYPE.ENUM_MESSAGE_CHAT).GetHashCode().ToString() });

            ChatImputTextEditClear();

            // After sending, the list scrolls to its last row unless it is already there, so the
            // user's own message comes into view.
            if (!isCurrentVisibleRowAtLastPosition())
            {
                moveGotoRow(gridViewChatList, this.gridViewChatList.RowCount - 1);
            }
        }

        /// <summary>
        /// 대화내용창에서 마지막 메시지로 이동
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MovetoLastMessage(object sender, EventArgs e)
        {
            // Hides the last-message indicator before jumping, so it does not remain visible once
            // the newest row is shown.
            pDepth2Fx3BottomLastMessage.Visible = false;
            moveGotoRow(gridViewChatList, this.gridViewChatList.RowCount - 1);
        }
        #endregion
        #region - Chatting List - 
        /// <summary>
        /// 채팅 수신 알림 처리
        /// </summary>
        public void ReceiveEvent()
        {
            // 화면이 없으면 끝냄
            try
            {
                // Notifications run only once the window handle exists; WindowUtil.Start needs
                // this.Handle.
                if (this.IsHandleCreated == true)
                {
                    // 비활성 상태 모두 동작
                    if (this.ContainsFocus == false)
                    {
                        // Nothing happens when the form has focus or the IM presence is "8";
                        // otherwise the chat alarm setting of GroupUUID decides whether
                        // WindowUtil.Start runs.
                        if (m_frmMain.UserInfo.PRESENCE_IM != "8")
                        {
                            if (m_frmMain.GetChatAlarm(GroupUUID))
                            {
                                WindowUtil.Start(this.Handle);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "ReceiveChatMessage #1");
            }
        }

        /// <summary>
        /// 채팅 리스트 Select Clear
        /// </summary>
        private void ChatListSelectAllClear()
        {
            try
            {
                // The selected items are copied into a new list first, so clearing their flags
                // cannot change the collection being enumerated.
                List<MyChatXtraGrid.MyChatRecordList> selectList = chatRecordList.Where(list => list.Selected == true).ToList();
                if (selectList == null || selectList.Count == 0) return;

                foreach (MyChatXtraGrid.MyChatRecordList select in selectList)
                {
                    select.Selected = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "ChatListSelectAllClear");
            }
        }

        /// <summary>
        /// 채팅 리스트 Select Row
        /// </summary>
        private void ChatListSelectRows(GridView view, int startRow, int endRow)
        {
            // Any negative row handle ends the call without selecting anything, which covers
            // clicks outside a data row.
            if (startRow < 0 || endRow < 0)
            {
                return;
            }
            try
            {
                int start;
                int end;
                // The bounds are ordered first, so dragging upward works the same way as downward;
                // for example (5, 2) marks rows 2 to 5.
                if (startRow <= endRow)
                {
                    start = startRow;
                    end = endRow;
                }
                else
                {
                    start = endRow;
                    end = startRow;
                }


                for (int row = start; row <= end; row++)
                {
                    // The row handle is used directly as an index into chatRecordList; rows
                    // already selected outside the range keep their flag.
                    chatRecordList[row].Selected = true;
                }
                // Refreshing the view is what makes the changed Selected flags show up in the
                // grid.
                view.RefreshData();
            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "ChatListSelectRows");
            }
        }
        /// <summary>
        /// 채팅 리스트 GetRowHandle
        /// </summary>
        private int ChatListGetRowHandleAt(GridView view, int x, int y)
        {
            try
            {
                // A sender that is not a GridView reaches here as null and yields -1, which
                // callers treat as "no row".
                if (view == null)
                {
                    return -1;
                }

                if (view.CalcHitInfo(new System.Drawing.Point(x, y)) == null)
                {
                    return -1;
                }

                // Hit testing is done from client coordinates; points over headers or empty space
                // give a non-data row handle that the callers then reject.
                return view.CalcHitInfo(new System.Drawing.Point(x, y)).RowHandle;
            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "ChatListGetRowHandleAt");
            }
            return -1;
        }
        /// <summary>
        /// 채팅 리스트 MouseDown Select
        /// </summary>
        private void ChatListMouseDownSelect(object sender, MouseEventArgs e)
        {
            try
            {
                int rowHandle;
                // Ctrl+click toggles one row, keeps the existing selection, and makes this row the
                // new end anchor.
                if (Control.ModifierKeys == Keys.Control)
                {
                    rowHandle = ChatListGetRowHandleAt(sender as GridView, e.X, e.Y);
                    if (rowHandle < 0) return;
                    chatRecordList[rowHandle].Selected = !chatRecordList[rowHandle].Selected;
                    this.chatListSelectRowEnd = rowHandle;
                    (sender as GridView).RefreshData();
                    // Resetting the Shift anchor means the next Shift+click ranges from this
                    // Ctrl-clicked row.
                    this.chatListSelectShiftStart = -1;
                }
                else if (Control.ModifierKeys == Keys.Shift)
                {
                    // Shift+click replaces the selection with a range from the Shift anchor to the
                    // clicked row.
                    ChatListSelectAllClear();
                    rowHandle = ChatListGetRowHandleAt(sender as GridView, e.X, e.Y);
                    if (rowHandle < 0) return;
                    // The first Shift+click after a plain or Ctrl click adopts the last touched
                    // row as anchor; later Shift+clicks reuse it, so the range pivots on one fixed
                    // row.
                    if (this.chatListSelectShiftStart < 0) this.chatListSelectShiftStart = this.chatListSelectRowEnd;

                    ChatListSelectRows(sender as GridView, chatListSelectShiftStart, rowHandle);
                    this.chatListSelectRowEnd = rowHandle;
                }
                else
                {
                    ChatListSelectAllClear();
                    // A plain click starts a drag: the clicked row becomes both anchor and end,
                    // and gridViewChatList_MouseMove then extends the range while the button is
                    // held.
                    this.chatListSelectRowStart = ChatListGetRowHandleAt(sender as GridView, e.X, e.Y);
                    if (this.chatListSelectRowStart < 0) return;
                    this.chatListSelectRowEnd = this.chatListSelectRowStart;
                    ChatListSelectRows(sender as GridView, chatListSelectRowStart, chatListSelectRowEnd);
                    this.chatListSelectShiftStart = -1;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "ChatListMouseDownSelect");
            }

        }
        /// <summary>
        /// 채팅 리스트 MouseMove 이동
        /// </summary>
        private void gridViewChatList_MouseMove(object sender, MouseEventArgs e)
        {
            // chatListSelectRowStart is -1 when no drag is active, set that way by MouseUp or
            // after a miss.
            if (chatListSelectRowStart == -1) return;
            try
            {

                int rowHandle = ChatListGetRowHandleAt(sender as GridView, e.X, e.Y);
                if (rowHandle == -1)
                {
                    // Moving over a non-row area ends the drag, so coming back over rows does not
                    // resume it.
                    this.chatListSelectRowStart = -1;
                    return;
                }
                // Skips the work when the pointer is still on the same row, so the grid is
                // refreshed only when the range changes.
                if (this.chatListSelectRowEnd == rowHandle) return;
                this.chatListSelectRowEnd = rowHandle;

                // Rows that leave the range while the pointer moves back stay selected, because
                // ChatListSelectRows only sets flags.
                ChatListSelectRows(sender as GridView, chatListSelectRowStart, chatListSelectRowEnd);
            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "gridViewChatList_MouseMove");
            }

        }
        /// <summary>
        /// 채팅 리스트 MouseUp 클릭버튼
        /// </summary>
        private void gridViewChatList_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends any drag so later MouseMove events no longer change the selection.
            this.chatListSelectRowStart = -1;
        }
        /// <summary>
        /// 채팅 리스트 KeyDown
        /// </summary>
        private void gridViewChatList_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Ctrl+C copies the selected chat rows, and the key press is suppressed so the
                // grid does not run its own copy.
                if (e.Control && e.KeyCode == Keys.C)
                {

                    ChattingGetSelectText(sender as GridView);
                    e.SuppressKeyPress = true;
                }
                else if (e.Control && e.KeyCode == Keys.A)
                {
                    // Ctrl+A marks every record; with an empty list the end index is -1 and
                    // ChatListSelectRows returns without doing anything.
                    ChatListSelectRows(sender as GridView, 0, chatRecordList.Count - 1);
                    e.SuppressKeyPress = true;
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    // Escape clears the flags and refreshes the view here, since
                    // ChatListSelectAllClear itself does not refresh.
                    ChatListSelectAllClear();
                    (sender as GridView).RefreshData();
                    e.SuppressKeyPress = true;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "gridViewChatList_KeyDown");
            }
        }

        /// <summary>
        /// 채팅 중 선택 텍스트 스트링 가져오기
        /// </summary>
        public bool ChattingGetSelectText(GridView gridView)
        {
            // Builds clipboard text from the selected records and returns whether anything was
            // copied; dummy lines and unknown display types add no text.
            StringBuilder sb = new StringBuilder();
            List<MyChatXtraGrid.MyChatRecordList> selectList = chatRecordList.Where(list => list.Selected == true).ToList();
            if (selectList == null || selectList.Count == 0)
                return false;

            foreach (MyChatXtraGrid.MyChatRecordList select in selectList)
            {
                try
                {
                    // A single selected record is copied as its bare text; with several, each line
                    // is prefixed with the sender name and the local time converted from
                    // InvokeDate.
                    switch ((ENUM_CHAT_DISPLAY_TYPE)select.ChatDisplayType)
                    {
                        case ENUM_CHAT_DISPLAY_TYPE.DUMMYLINE:
                            continue;

                        case ENUM_CHAT_DISPLAY_TYPE.MESSAGE_ME:
                        case ENUM_CHAT_DISPLAY_TYPE.MESSAGE_YOU:
                        case ENUM_CHAT_DISPLAY_TYPE.MEMBER_IN:
                        case ENUM_CHAT_DISPLAY_TYPE.MEMBER_OUT:
                            // For example, two selected messages give lines like "[Name] [time]
                            // text", while one selected message gives just its text.
                            if (selectList.Count == 1)
                            {
                                sb.AppendFormat("{0}", select.Message);
                            }
                            else
                            {
                                sb.AppendFormat("[{0}] [{1}] {2}", select.Name,
                                    UceLibrary.ConvertLocalTimeFromUTCUsingAM(select.InvokeDate),
                                    select.Message);
                            }
                            break;
                        case ENUM_CHAT_DISPLAY_TYPE.FILEUPLOADSTART:
                        case ENUM_CHAT_DISPLAY_TYPE.FILEUPLOADCOMPLETE:
                        case ENUM_CHAT_DISPLAY_TYPE.FILEDOWNLOADCANCEL:
                            if (selectList.Count == 1)
                            {
                                sb.AppendFormat("FileName[{0}] {1}", select.Message,
                                    MultiLanguageUtil.m_ResourceManager.GetString("text_chat_upload"));
                            }
                            else
                            {
                                sb.AppendFormat("[{0}] [{1}] FileName[{2}] {3}", select.Name,
                                    UceLibrary.ConvertLocalTimeFromUTCUsingAM(select.InvokeDate),
                                    select.Message,
                                    MultiLanguageUtil.m_ResourceManager.GetString("text_chat_upload"));
                            }
                            break;
                        case ENUM_CHAT_DISPLAY_TYPE.FILEDOWNLOADSTART:
                            if (selectList.Count == 1)
                            {
                                sb.AppendFormat("FileName[{0}] {1}", select.Message,
                                    MultiLanguageUtil.m_ResourceManager.GetString("text_chat_download_request"));
                            }
                            else
                            {
                                sb.AppendFormat("[{0}] [{1}] FileName[{2}] {3}", select.Name,
                                    UceLibrary.ConvertLocalTimeFromUTCUsingAM(select.InvokeDate),
                                    select.Message,
                                    MultiLanguageUtil.m_ResourceManager.GetString("text_chat_download_request"));
                            }
                            break;
                        case ENUM_CHAT_DISPLAY_TYPE.FILEDOWNLOADCOMPLETE:
                            if (selectList.Count == 1)
                            {
                                sb.AppendFormat("FileName[{0}] {1}", select.Message,
                                    MultiLanguageUtil.m_ResourceManager.GetString("text_chat_download_complete"));
                            }
                            else
                            {
                                sb.AppendFormat("[{0}] [{1}] FileName[{2}] {3}", select.Name,
                                    UceLibrary.ConvertLocalTimeFromUTCUsingAM(select.InvokeDate),
                                    select.Message,
                                    MultiLanguageUtil.m_ResourceManager.GetString("text_chat_download_complete"));
                            }
                            break;
                        case ENUM_CHAT_DISPLAY_TYPE.DATE_LINE:
                            {
                                sb.AppendFormat("{0}", select.Message);
                            }
                            break;
                        default:
                            continue;
                    }
                    // Reached only by cases that end in break; the continue cases skip this
                    // newline.
                    sb.Append("\n");
                }
                catch (Exception ex)
                {
                    ExceptionLog.Dump(ex, "ChattingGetSelectText #1");
                }
                finally
                {
                    // This finally runs on every pass, continue included, so the selection flags
                    // are cleared after the first record; the loop still covers every record
                    // because selectList was copied first.
                    ChatListSelectAllClear();
                    gridView.RefreshData();
                }
            }
            // Returns false when the selected records add no text, for example when only dummy
            // lines were selected.
            var result = sb.ToString();
            if (String.IsNullOrEmpty(result))
                return false;
            else
            {
                // Every "\n", including those inside message text, becomes the platform newline
                // before the text goes to the clipboard.
                result = result.Replace("\n", Environment.NewLine);
                Clipboard.SetText(result);
                return true;
            }
        }
        #endregion
    }
}
