/*
 * Holds the main window's state and builds it: localized message texts, feature switches read from
 * the INI file, thread and timer handles for Bluetooth checks, SIP registration monitoring and
 * auto dialing, prebuilt popup menu items, and the dictionaries and tables behind the grids and
 * trees. Field initializers run first, in the order written, so every resource lookup and INI read
 * below finishes before the constructor body starts. The constructor then creates the designer
 * controls, applies text and saved size, creates the child form lists, hooks menu clicks and user
 * activity events, and takes its services from the shared service manager, subscribing to option
 * changes last.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using log4net;
using dorroTra;
using CMUC.Call;
using CMUC.Class.Common;
using CMUC.Class.Email;
using CMUC.Class.Lib;
using CMUC.Common;
using CMUC.Controls.Extensions;
using CMUC.Form.Common;
using CMUC.Form.IStart;
using CMUC.Services;
using CMUC.Services.Impl;

namespace CMUC.Form.Main
{
    public partial class FrmMain : BaseForm, IChatHistoryService, IMainTabChanger, IXmppService
    {
        // download master
        private List<DownloadFileInfo> downloadMasterInfoList = null;
        /// <summary>
        /// Starts false; nothing in this file sets it, so any work that checks it runs until other
        /// code assigns true.
        /// </summary>
        private bool imageThreadDoStop = false;
        private List<DownloadImageFileInfo> downloadImageInfoList = null;
        private string rootFolder = "";
        /// <summary>
        /// Stays null until assigned elsewhere, so a lookup before then throws
        /// NullReferenceException; the Dictionary indexer throws KeyNotFoundException for a missing
        /// key, while TryGetValue returns false instead.
        /// </summary>
        private Dictionary<string, DataRow> userDictionary = null;
        private Dictionary<string, string> organizerDictionary = null;
        /// <summary>
        /// Both Bluetooth strings start as empty strings, not null, so comparisons and Length
        /// checks on them do not throw before they are filled.
        /// </summary>
        private string blueToothUse = "";
        private string blueToothMacAddress = "";
        private bool isBlueToothStatus = false;
        private bool blueToothThreadStop = false;
        /// <summary>
        /// Null until a thread is created; a Thread that has finished cannot be started again, so
        /// each new run needs a new Thread object.
        /// </summary>
        private Thread blueToothThread = null;
        /// <summary>
        /// Public counter starting at 0; any class holding the form can read or change it.
        /// </summary>
        public int btCheck_3times = 0;
        private bool isNowProcessingCallHistoryAddHandler = false;
        /// <summary>
        /// Starts null, so readers must allow for null until something has been stored.
        /// </summary>
        ReceiveChatGroupInfo lastReceivedChatGroupInfo = null;
        private int nameWidth = 0;
        /// <summary>
        /// Null until a list is assigned; Add or foreach on it before then throws
        /// NullReferenceException.
        /// </summary>
        List<ReceiveSchedule> SchedulEvents = null;
        public bool bScheduleLoading = false;

        /// <summary>
        /// Each hand-cursor list is a non-generic ArrayList created empty with the form; items come
        /// back as object and need a cast, and Contains uses Equals, so string field names match by
        /// value, not by reference.
        /// </summary>
        ArrayList handCursorPresenceFieldNameList = new ArrayList();
        ArrayList handCursorChatHistoryFieldNameList = new ArrayList();
        ArrayList handCursorMyPostItFieldNameList = new ArrayList();
        ArrayList handCursorOtherPostItFieldNameList = new ArrayList();
        ArrayList handCursorCallHistoryFieldNameList = new ArrayList();
        ArrayList handCursorOrgTreeFieldNameList = new ArrayList();
        ArrayList handCursorConfVoiceFieldNameList = new ArrayList();
        ArrayList handCursorConfVideoFieldNameList = new ArrayList();
        public ArrayList handCursorStorageFileFieldNameList = new ArrayList();
        public ArrayList handCursorInviteFieldNameList = new ArrayList();
        /// <summary>
        /// Begins as an empty string rather than null.
        /// </summary>
        private string pirvateAddressBookKey = "";
        /// <summary>
        /// Non-generic Queue that is public and does no locking of its own, so use from several
        /// threads needs outside synchronization; Dequeue or Peek on an empty queue throws
        /// InvalidOperationException.
        /// </summary>
        public Queue addressBookQueue = new Queue();
        /// <summary>
        /// Both last-received holders start null.
        /// </summary>
        ReceiveTask lastTask = null;
        ReceiveIsms lastISMS = null;

        /// <summary>
        /// Each message field below is looked up once, while the form is being constructed, and
        /// keeps that text; a later language change does not alter these values unless code assigns
        /// them again.
        /// </summary>
        public string m_msg_main_title_info = MultiLanguageUtil.m_ResourceManager.GetString("text_notice");
        public string m_msg_main_title_error = MultiLanguageUtil.m_ResourceManager.GetString("text_error");
        public string m_msg_main_title_warning = MultiLanguageUtil.m_ResourceManager.GetString("text_warning");
        public string m_msg_main_title_email = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_not_exist_email");
        public string m_msg_main_sip_tls_0001 = MultiLanguageUtil.m_ResourceManager.GetString("msg_fail_pbx_aurhendication");
        public string m_msg_main_sip_tls_0002 = MultiLanguageUtil.m_ResourceManager.GetString("msg_failed_decryption_cerificate");
        public string m_msg_main_privateAddr_0001 = MultiLanguageUtil.m_ResourceManager.GetString("msg_addr_info_not_exist");
        public string m_msg_main_privateAddr_0002 = MultiLanguageUtil.m_ResourceManager.GetString("msg_same_addr_book_exists");
        public string m_msg_main_privateAddr_0003 = MultiLanguageUtil.m_ResourceManager.GetString("msg_can_not_create_temporary_disability");
        public string m_msg_main_privateAddr_0004 = MultiLanguageUtil.m_ResourceManager.GetString("msg_u_want_delete_entire_personal_address_book");
        public string m_msg_main_privateAddr_0005 = MultiLanguageUtil.m_ResourceManager.GetString("msg_can_not_delete_temporary_disability");
        public string m_msg_main_Organizer_0001 = MultiLanguageUtil.m_ResourceManager.GetString("msg_organizer_max_search_member");
        public string m_msg_main_memo_0001 = MultiLanguageUtil.m_ResourceManager.GetString("msg_service_temporary_failure");
        public string m_msg_main_memo_0002 = MultiLanguageUtil.m_ResourceManager.GetString("msg_input_title");
        public string m_msg_main_memo_0003 = MultiLanguageUtil.m_ResourceManager.GetString("msg_enter_contents");
        public string m_msg_main_memo_0004 = MultiLanguageUtil.m_ResourceManager.GetString("msg_enter_name");
        public string m_msg_main_memo_0005 = MultiLanguageUtil.m_ResourceManager.GetString("msg_plz_enter_cell_phone_number");
        public string m_msg_main_memo_0006 = MultiLanguageUtil.m_ResourceManager.GetString("msg_u_want_delete");
        public string m_msg_main_memo_0007 = MultiLanguageUtil.m_ResourceManager.GetString("msg_u_want_modify");
        public string m_msg_main_memo_0008 = MultiLanguageUtil.m_ResourceManager.GetString("msg_problem_phone_function");
        public string m_msg_main_memo_0009 = MultiLanguageUtil.m_ResourceManager.GetString("msg_user_without_extension_included");
        public string m_msg_main_memo_0010 = MultiLanguageUtil.m_ResourceManager.GetString("msg_call_not_found_them_to_call");
        public string m_msg_main_memo_0011 = MultiLanguageUtil.m_ResourceManager.GetString("msg_problem_send_email");
        public string m_msg_main_memo_0012 = MultiLanguageUtil.m_ResourceManager.GetString("msg_no_uce_server_response");
        public string m_msg_main_memo_0013 = MultiLanguageUtil.m_ResourceManager.GetString("msg_file_not_exist");
        public string m_msg_main_memo_0014 = MultiLanguageUtil.m_ResourceManager.GetString("msg_press_enter_key_after_input_today_message");
        public string m_msg_main_memo_0015 = MultiLanguageUtil.m_ResourceManager.GetString("msg_memo_input_title_or_contents");
        public string m_msg_main_memo_0016 = MultiLanguageUtil.m_ResourceManager.GetString("msg_schedule_alarm_count_max");
        public string m_msg_main_memo_0017 = MultiLanguageUtil.m_ResourceManager.GetString("msg_chat_max_available_text");
        public string m_msg_main_memo_0018 = MultiLanguageUtil.m_ResourceManager.GetString("msg_only_num_sharp_asterisk_bar_enter");
        public string m_msg_main_memo_0019 = MultiLanguageUtil.m_ResourceManager.GetString("msg_plz_enter_phone_or_work_number");
        public string m_msg_main_call_0001 = MultiLanguageUtil.m_ResourceManager.GetString("msg_setting_input_number");
        public string m_msg_main_call_0002 = MultiLanguageUtil.m_ResourceManager.GetString("msg_empty_phone_number");
        public string m_msg_main_call_0003 = MultiLanguageUtil.m_ResourceManager.GetString("msg_favorite_set_forward_number");
        public string m_msg_main_group_0001 = MultiLanguageUtil.m_ResourceManager.GetString("msg_favorite_add_group_name");
        public string m_msg_main_group_0002 = MultiLanguageUtil.m_ResourceManager.GetString("msg_favorite_exist_same_group_name");
        public string m_msg_main_group_0003 = MultiLanguageUtil.m_ResourceManager.GetString("msg_favorite_edit_group_name");
        public string m_msg_main_group_0004 = MultiLanguageUtil.m_ResourceManager.GetString("msg_favorite_group_count_max");
        public string m_msg_main_group_0005 = MultiLanguageUtil.m_ResourceManager.GetString("msg_favorite_group_delete_error");
        public string m_msg_main_group_0006 = MultiLanguageUtil.m_ResourceManager.GetString("msg_u_want_delete_group");
        public string m_msg_main_group_0007 = MultiLanguageUtil.m_ResourceManager.GetString("msg_group_name_cannot_be_used");
        public string m_msg_main_presence_0001 = MultiLanguageUtil.m_ResourceManager.GetString("msg_favorite_max_member_error");
        public string m_msg_main_presence_0002 = MultiLanguageUtil.m_ResourceManager.GetString("msg_favorite_max_group_member_error");
        public string m_msg_main_presence_0003 = MultiLanguageUtil.m_ResourceManager.GetString("msg_favorite_not_exist_email");
        public string m_msg_main_presence_0004 = MultiLanguageUtil.m_ResourceManager.GetString("msg_all_member");
        public string m_msg_main_presence_0005 = MultiLanguageUtil.m_ResourceManager.GetString("msg_registered_group_not_exist");
        public string m_msg_istart_memo_0001 = MultiLanguageUtil.m_ResourceManager.GetString("msg_chat_room_with_same_member_exists");
        public string m_msg_istart_memo_0002 = MultiLanguageUtil.m_ResourceManager.GetString("msg_unable_end_form_during_call");
        public string m_msg_chatList_memo_0001 = MultiLanguageUtil.m_ResourceManager.GetString("msg_chat_out_of_the_room_and_delete_msg");
        public string m_msg_chatList_memo_0002 = MultiLanguageUtil.m_ResourceManager.GetString("msg_chat_out_of_all_selected_room_and_delete_msg");
        public string m_msg_chatList_memo_0003 = MultiLanguageUtil.m_ResourceManager.GetString("text_chat_file_upload");
        public string m_msg_chatList_memo_0004 = MultiLanguageUtil.m_ResourceManager.GetString("text_chat_file_download");
        public string m_msg_chatList_memo_0005 = MultiLanguageUtil.m_ResourceManager.GetString("msg_not_change_im_title");
        public string m_msg_chatList_memo_0006 = MultiLanguageUtil.m_ResourceManager.GetString("msg_unable_chat_with_offline_user");
        public string m_msg_main_file_0001 = MultiLanguageUtil.m_ResourceManager.GetString("msg_registered_possible_file_size_kb_below");
        /// <summary>
        /// string.Format puts the fixed extension list into the resource text's first placeholder;
        /// a resource text without {0} comes back unchanged, and one with {1} or higher throws
        /// FormatException because only one argument is given.
        /// </summary>
        public string m_msg_main_file_0002 = string.Format(MultiLanguageUtil.m_ResourceManager.GetString("msg_extension_registered_file_is_something"), "JPG, PNG, GIF, JPEG");
        public string m_msg_main_file_0003 = MultiLanguageUtil.m_ResourceManager.GetString("msg_failed_photo_update");
        public string m_msg_main_file_0004 = MultiLanguageUtil.m_ResourceManager.GetString("msg_u_want_modify_photo");
        public string m_msg_main_file_0005 = MultiLanguageUtil.m_ResourceManager.GetString("msg_u_want_delete_photo");
        public string m_msg_main_conf_0001 = MultiLanguageUtil.m_ResourceManager.GetString("msg_confer_room_state_reservation");
        public string m_msg_main_conf_0002 = MultiLanguageUtil.m_ResourceManager.GetString("msg_select_confer_attendee");
        /// <summary>
        /// Five messages share the format key msg_dir_max_member_count_to_add but fill in different
        /// Commons limits (voice and video conference here, iPostit, iSMS and schedule below); each
        /// count is read once, so if the voice limit were 10 at construction, the text keeps 10
        /// even after Commons changes.
        /// </summary>
        public string m_msg_main_conf_0003 = string.Format(MultiLanguageUtil.m_ResourceManager.GetString("msg_dir_max_member_count_to_add"), Commons.m_voiceConferenceMemberMaxCount);
        public string m_msg_main_conf_0004 = string.Format(MultiLanguageUtil.m_ResourceManager.GetString("msg_dir_max_member_count_to_add"), Commons.m_videoConferenceMemberMaxCount);
        public string m_msg_main_conf_0005 = MultiLanguageUtil.m_ResourceManager.GetString("msg_enter_confer_room_title");
        public string m_msg_main_conf_0006 = MultiLanguageUtil.m_ResourceManager.GetString("msg_input_pw");
        public string m_msg_main_conf_0007 = MultiLanguageUtil.m_ResourceManager.GetString("msg_pass_enter_only_number");
        public string m_msg_main_conf_0008 = MultiLanguageUtil.m_ResourceManager.GetString("msg_select_date_after_now");
        public string m_msg_main_conf_0009 = MultiLanguageUtil.m_ResourceManager.GetString("msg_video_temporary_failed");
        public string m_msg_main_conf_0010 = MultiLanguageUtil.m_ResourceManager.GetString("msg_u_want_move_dedicated_screen_for_videoconfer");
        public string m_msg_main_conf_0011 = MultiLanguageUtil.m_ResourceManager.GetString("msg_restart_after_resetting_basic_browser");
        public string m_msg_main_iPostit_0001 = string.Format(MultiLanguageUtil.m_ResourceManager.GetString("msg_dir_max_member_count_to_add"), Commons.m_iPostitMemberMaxCount);
        public string m_msg_main_iPostit_0002 = MultiLanguageUtil.m_ResourceManager.GetString("msg_u_want_delete_all_registered_work");
        public string m_msg_main_iPostit_0003 = MultiLanguageUtil.m_ResourceManager.GetString("msg_u_want_delete_task");
        public string m_msg_main_iSMS_0001 = string.Format(MultiLanguageUtil.m_ResourceManager.GetString("msg_dir_max_member_count_to_add"), Commons.m_iSMSMemberMaxCount);
        public string m_msg_main_iSMS_0002 = MultiLanguageUtil.m_ResourceManager.GetString("msg_favorite_choice_member");
        public string m_msg_main_iSMS_0003 = MultiLanguageUtil.m_ResourceManager.GetString("msg_u_want_delete_isms");
        public string m_msg_main_loginout_0001 = MultiLanguageUtil.m_ResourceManager.GetString("msg_logout_problem_with_connection_server");
        public string m_msg_main_loginout_0002 = MultiLanguageUtil.m_ResourceManager.GetString("msg_log_out_duplicate_login_with_same_account");
        public string m_msg_main_loginout_0003 = MultiLanguageUtil.m_ResourceManager.GetString("msg_setting_want_to_logout");
        public string m_msg_main_loginout_0004 = MultiLanguageUtil.m_ResourceManager.GetString("msg_u_want_exit_the_program");
        public string m_msg_main_cHistory_0001 = MultiLanguageUtil.m_ResourceManager.GetString("msg_call_delete_all_history");
        public string m_msg_main_cHistory_0002 = MultiLanguageUtil.m_ResourceManager.GetString("msg_u_want_delete_all_missed_call_list");
        public string m_msg_main_cHistory_0003 = MultiLanguageUtil.m_ResourceManager.GetString("msg_u_want_delete_all_incoming_call_list");
        public string m_msg_main_cHistory_0004 = MultiLanguageUtil.m_ResourceManager.GetString("msg_u_want_delete_all_outgoing_call_list");
        /// <summary>
        /// Declared before cHistory_0005; declaration order only sets the order of these
        /// independent lookups, so the values are unaffected.
        /// </summary>
        public string m_msg_main_cHistory_0006 = MultiLanguageUtil.m_ResourceManager.GetString("msg_u_want_delete_all_rejection_call_list");
        public string m_msg_main_cHistory_0005 = MultiLanguageUtil.m_ResourceManager.GetString("msg_call_history_server_not_response");
        public string m_msg_main_notice_0001 = MultiLanguageUtil.m_ResourceManager.GetString("msg_notice_server_not_response");
        public string m_msg_main_notice_0002 = MultiLanguageUtil.m_ResourceManager.GetString("msg_not_notice_content");
        public string m_msg_main_scheduler_0001 = MultiLanguageUtil.m_ResourceManager.GetString("msg_registered_other_user_schedule_not_delete");
        public string m_msg_main_scheduler_0002 = MultiLanguageUtil.m_ResourceManager.GetString("msg_registered_other_user_schedule_not_modifiy");
        public string m_msg_main_scheduler_0003 = MultiLanguageUtil.m_ResourceManager.GetString("msg_schedule_do_not_delete_google");
        public string m_msg_main_scheduler_0004 = MultiLanguageUtil.m_ResourceManager.GetString("msg_schedule_do_not_edit_google");
        public string m_msg_main_scheduler_0005 = string.Format(MultiLanguageUtil.m_ResourceManager.GetString("msg_dir_max_member_count_to_add"), Commons.m_scheduleMemberMaxCount);
        public string m_msg_main_scheduler_0007 = MultiLanguageUtil.m_ResourceManager.GetString("msg_can_not_connect_google_server");
        public string m_msg_main_scheduler_0008 = MultiLanguageUtil.m_ResourceManager.GetString("msg_schedule_check_a_google_account");
        public string m_msg_main_scheduler_0009 = MultiLanguageUtil.m_ResourceManager.GetString("msg_schedule_already_exist_alarm");
        public string m_msg_main_scheduler_0010 = MultiLanguageUtil.m_ResourceManager.GetString("msg_schedule_add_modi_remove_other");
        public string m_msg_main_scheduler_0011 = MultiLanguageUtil.m_ResourceManager.GetString("msg_start_time_end_time_regi_incorrect");
        public string m_msg_main_storage_0001 = MultiLanguageUtil.m_ResourceManager.GetString("msg_storage_delete_this_isms");
        public string m_msg_main_storage_0002 = MultiLanguageUtil.m_ResourceManager.GetString("msg_u_want_delete_something");
        public string m_msg_main_storage_0003 = MultiLanguageUtil.m_ResourceManager.GetString("msg_select_want_delete_this_message");
        public string m_msg_main_storage_0004 = MultiLanguageUtil.m_ResourceManager.GetString("msg_delete_selected_file");
        public string m_msg_main_storage_0005 = MultiLanguageUtil.m_ResourceManager.GetString("msg_select_delete_file");
        public string m_msg_main_storage_0006 = MultiLanguageUtil.m_ResourceManager.GetString("msg_select_delete_message");
        public string m_msg_main_storage_0007 = MultiLanguageUtil.m_ResourceManager.GetString("msg_storage_delete_all_isms");
        public string m_msg_main_email_0001 = MultiLanguageUtil.m_ResourceManager.GetString("msg_mail_program_running");
        /// <summary>
        /// Reads the same key as m_msg_main_memo_0003, so the two fields hold the same text.
        /// </summary>
        public string m_msg_main_mobilesms_0001 = MultiLanguageUtil.m_ResourceManager.GetString("msg_enter_contents");
        public string m_msg_main_mobilesms_0002 = MultiLanguageUtil.m_ResourceManager.GetString("msg_select_receiver");
        /// <summary>
        /// A fixed Korean literal rather than a resource lookup, so it stays the same whatever
        /// language the other messages use.
        /// </summary>
        public string m_msg_main_mobilesms_0003 = "보내는 사람의 전화번호가 없습니다.";
        /// <summary>
        /// 0990 and 0993 read the same resource key, so those two errors show identical text.
        /// </summary>
        public string m_msg_main_call_error_0990 = MultiLanguageUtil.m_ResourceManager.GetString("msg_can_not_new_calling_transmission");
        public string m_msg_main_call_error_0991 = MultiLanguageUtil.m_ResourceManager.GetString("msg_not_call_extension_num_not_assigned");
        public string m_msg_main_call_error_0992 = MultiLanguageUtil.m_ResourceManager.GetString("msg_not_mesialibrary_initialized");
        public string m_msg_main_call_error_0993 = MultiLanguageUtil.m_ResourceManager.GetString("msg_can_not_new_calling_transmission");
        public string m_msg_main_call_error_0994 = MultiLanguageUtil.m_ResourceManager.GetString("msg_user_info_not_outgoing_not_load");
        public string m_msg_main_call_error_0995 = MultiLanguageUtil.m_ResourceManager.GetString("msg_phone_num_long");
        public string m_msg_main_call_error_0996 = MultiLanguageUtil.m_ResourceManager.GetString("msg_not_call_phone_num_not_exist");
        public string m_msg_main_call_error_0997 = MultiLanguageUtil.m_ResourceManager.GetString("msg_call_do_not_use_extention_number");
        public string m_msg_main_call_error_0998 = MultiLanguageUtil.m_ResourceManager.GetString("msg_call_do_not_invite_during_hold");
        public string m_msg_main_call_error_0999 = MultiLanguageUtil.m_ResourceManager.GetString("msg_call_bla_state_not_available");
        public string m_msg_main_call_error_1001 = MultiLanguageUtil.m_ResourceManager.GetString("msg_sound_device_connection_required");
        public string m_msg_main_call_error_1002 = MultiLanguageUtil.m_ResourceManager.GetString("msg_select_image_file");
        public string m_msg_main_addr_error_00001 = MultiLanguageUtil.m_ResourceManager.GetString("msg_problem_regi_add_not_update");
        public string m_msg_main_addr_error_00002 = MultiLanguageUtil.m_ResourceManager.GetString("msg_problem_change_add_not_update");
        public string m_msg_main_call_error_1000 = MultiLanguageUtil.m_ResourceManager.GetString("msg_conference_call_not_used");

        //
        // Drag-n-Drop(Organizer or Presence Tree)
        //
        Point? _dragStartedPointInOrganizerTree = null;
        /// <summary>
        /// Bool fields start false unless given a value; this one is set explicitly to the same
        /// default.
        /// </summary>
        bool clickOrg = false;

        // When CtrlKey + Mouse Up at Org or Presence Tree
        private bool needHandleMouseClick = true;
        /// <summary>
        /// The saved mouse event, node and hit info all start null, so code reading them must check
        /// for null until something assigns them.
        /// </summary>
        MouseEventArgs clickEvent = null;
        TreeListNode listNode = null;
        TreeListHitInfo treeHit = null;

        /// <summary>
        /// Held as text, so checks must compare against the string "0"; the integer 0 would not
        /// compare equal.
        /// </summary>
        public string m_PresenceSort = "0";

        /// <summary>
        /// One InviteEventManager per main form, created before the constructor body runs.
        /// </summary>
        private InviteEventManager inviteEventManager = new InviteEventManager();

        // 이벤트 관련
        private List<String> listMissedCall = new List<String>();
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread's message loop, unlike
        /// autoDialingRunningTimer, whose callback runs on a thread-pool thread; this one stays
        /// null until created.
        /// </summary>
        System.Windows.Forms.Timer subscribeTimer = null;
        /// <summary>
        /// Counter starting at 0.
        /// </summary>
        int voiceMainCount = 0;                       

        /// <summary>
        /// Starts false.
        /// </summary>
        bool isCTIConnectRetry = false;

        /// <summary>
        /// 현재 이력조회를 진행 중일 경우 true(중복이력 표시 방지)
        /// </summary>
        private bool isNowCallingRefreshCallHistoryFromAdmin = false;   

        /// <summary>
        /// System.Threading.Timer runs its callback on a thread-pool thread, so touching controls
        /// from it needs Invoke or a post through sc; the field also keeps the timer referenced so
        /// it is not collected while running.
        /// </summary>
        private System.Threading.Timer autoDialingRunningTimer = null;
        /// <summary>
        /// Starts at DIALING_STATUS.NONE until a dialing step changes it.
        /// </summary>
        private DIALING_STATUS dialingStatus = DIALING_STATUS.NONE;
        public bool CtrlPressed = false;
        /// <summary>
        /// Null until a monitoring thread is created; the two flags beside it both start false.
        /// </summary>
        private Thread threadSipRegisterMonitoring = null;
        private bool isRegisterMonitoringStop = false;
        private bool isRegisterRetry = false;
        /// <summary>
        /// Public and false at start, so other classes can read or set it.
        /// </summary>
        public bool isUsingMADN = false;
        /// <summary>
        /// No banded grid view is selected at start.
        /// </summary>
        private AdvBandedGridView advBandedGridViewSelected = null;

        /// <summary>
        /// Empty string, not null, until a number is stored.
        /// </summary>
        public string m_redialNumber = "";

        /// <summary>
        ///스케줄 리스트 파일저장
        /// </summary>
        public string m_schedulerAlarmListINI = "";

        /// <summary>
        /// 알림 기능 호출시 스케줄 메모의 번호를 저장하고 있음.
        /// </summary>
        public List<string> m_alarmList = new List<string>();

        #region 아직 BRAVOLIA 연결 중입니다메시지 표시 기능

        /// <summary>
        /// 알람 시도 목록 정보
        /// </summary>
        public List<string> m_alarmList2 = null;

        #endregion

        /// <summary>
        /// Computed once from key IsJalbeTra in section Customize with "0" as the default; only the
        /// exact text "1" turns it on, so "true", " 1" or "01" all leave it false, and editing the
        /// INI file only affects a form built afterwards.
        /// </summary>
        private bool bIsJalbeTra = CMUC.DefineClass.INI.iniControl.get_iniProfileString("IsJalbeTra", "0", "Customize") == "1";

        /// <summary>
        /// Same rule for IsDalteno: a missing key yields the default "0", so the flag is false.
        /// </summary>
        private bool bIsDalteno = CMUC.DefineClass.INI.iniControl.get_iniProfileString("IsDalteno", "0", "Customize") == "1";

        /// <summary>
        /// Both strings start empty rather than null.
        /// </summary>
        private string myUnescapeUSER_ID = "";
        string strSelectLanguage = string.Empty;

        /// <summary>
        /// Created with the form, so it is non-null from the start.
        /// </summary>
        public UserPhoto userPhoto = new UserPhoto();

        /// <summary>
        /// Unsigned: counting up from 0 works as usual, but subtracting 1 at 0 wraps to 4294967295
        /// in unchecked arithmetic instead of going negative.
        /// </summary>
        private uint sipServiceRegistTryCount = 0;
        /// <summary>
        /// Captured during field initialization, which runs before the BaseForm constructor and
        /// InitializeComponent, so it holds whatever context the constructing thread has at that
        /// instant, which can be null; Post or Send through it run work on the thread that owns
        /// that context.
        /// </summary>
        SynchronizationContext sc = SynchronizationContext.Current;

        /// <summary>
        /// xmppHandler 실행 체크
        /// </summary>
        private bool doXmppMainConnectionEventHandliing = false;
        /// <summary>
        /// Empty until a path is assigned.
        /// </summary>
        public string userOptionINI_path = "";

        //로그
        private ILog LOG = LogManager.GetLogger(typeof(FrmMain));

        /// <summary>
        /// 서버별 고객 비친절사항 체크로 서버요청 불가시 단말제어용 텍스트 변수
        /// </summary>
        public string noticeURL = "";
        /// <summary>
        /// Counter starting at 0.
        /// </summary>
        public int iSMSCount = 0;
        /// <summary>
        /// Created empty with the form, so it is non-null before any user data is filled in.
        /// </summary>
        public CMUC.DefineClass.Userinfo.CUserinfo m_cmucUser_info = new CMUC.DefineClass.Userinfo.CUserinfo();

        /// <summary>
        /// Also created empty with the form.
        /// </summary>
        public CMUC.DefineClass.FeatureCodeInfo.Dtmfinfo m_sip_dtmf_info = new CMUC.DefineClass.FeatureCodeInfo.Dtmfinfo();
        /// <summary>
        /// The three limits start at 0 until real values are assigned, so a check such as count
        /// &gt;= limit already holds when count is 0.
        /// </summary>
        public int m_iMaxGroupMemberCount = 0;
        public int m_iMaxGrouCount = 0;
        public int m_iMaxPresneceMemberCount = 0;
        /// <summary>
        /// Unsigned byte limit starting at 0.
        /// </summary>
        public uint m_MAX_IMAGE_FILE_BYTE = 0;

        /// <summary>
        /// 사진 실패시 메시지박스 체크 bool값
        /// </summary>
        private bool bLoadingCheck = false;

        /// <summary>
        /// iPostit 리스트 관리
        /// </summary>
        public List<FrmIStart> m_iStartFormList = null;
        /// <summary>
        /// An object with no data, used only for its identity as a lock target; it is public, so
        /// outside code can lock it too, and every party must lock this same instance for the lock
        /// to mean anything.
        /// </summary>
        public Object iStartFormListLocker = new Object();

        /// <summary>
        /// ISMS 폼 리스트 관리
        /// </summary>
        public List<FrmiSMS> m_iSmsFormList = null;
        /// <summary>
        /// Same role for m_iSmsFormList as the lock object above has for m_iStartFormList.
        /// </summary>
        public Object iSmsFormListLocker = new Object();

        /// <summary>
        /// forward number
        /// </summary>
        private string ForwardDNstr = "";

        /// <summary>
        /// Starts at 0.
        /// </summary>
        public int m_myLoginPresence = 0; //전 프레즌스 정보 저장

        /// <summary>
        /// case 기준이 로그인이나 로그인시도 스위치의 변경 유무 값
        /// </summary>
        private bool changedPresenceByUser = true;

        /// <summary>
        /// Presence MenuBase 변수
        /// </summary>
        private ArrayList m_data = new ArrayList();

        /// <summary>
        /// These popup items are created with the form but not added to any BarManager or menu
        /// here; they show nothing until code gives them captions and links.
        /// </summary>
        private BarSubItem BarSubItem_Presense = new DevExpress.XtraBars.BarSubItem();
        private BarSubItem BarSubItem_Presense_Move = new DevExpress.XtraBars.BarSubItem();

        /// <summary>
        /// Presence tree popup buttons; some are written with the full DevExpress.XtraBars prefix
        /// and some without, which is the same type because of the using directive.
        /// </summary>
        private BarButtonItem PopUpBtnItem_GroupAdd = new DevExpress.XtraBars.BarButtonItem();
        private BarButtonItem PopUpBtnItem_SendMsg = new DevExpress.XtraBars.BarButtonItem();
        private BarButtonItem PopUpBtnItem_SendEmail = new DevExpress.XtraBars.BarButtonItem();
        private BarButtonItem PopUpBtnItem_SendIsms = new DevExpress.XtraBars.BarButtonItem();
        private BarButtonItem PopUpBtnItem_Call = new DevExpress.XtraBars.BarButtonItem();
        private BarButtonItem PopUpBtnItem_VideoCall = new DevExpress.XtraBars.BarButtonItem();
        private BarButtonItem PopUpBtnItem_ViewDetail = new DevExpress.XtraBars.BarButtonItem();
        private BarButtonItem PopUpBtnItem_Modify = new DevExpress.XtraBars.BarButtonItem();
        private BarButtonItem PopUpBtnItem_Delete = new DevExpress.XtraBars.BarButtonItem();
        private BarButtonItem PopUpBtnItem_private_PresenceAdd = new BarButtonItem();
        private BarButtonItem PopUpBtnItem_delete_presence = new BarButtonItem();
        private BarButtonItem PopUpBtnItem_move_presence = new BarButtonItem();

        /// <summary>
        /// Conference room popup buttons, created eagerly like the others.
        /// </summary>
        private BarButtonItem PopUpBtnItem_confroom_detail = new BarButtonItem();
        private BarButtonItem PopUpBtnItem_confroom_delete = new BarButtonItem();

        /// <summary>
        /// Group actions for the presence tree; the organizer set below mirrors chat, mail, call
        /// and iSMS.
        /// </summary>
        private BarButtonItem PopUpBtnItem_removeallcheck_group = new DevExpress.XtraBars.BarButtonItem();
        private BarButtonItem PopUpBtnItem_allcheck_group = new DevExpress.XtraBars.BarButtonItem();
        private BarButtonItem PopUpBtnItem_chat_group = new DevExpress.XtraBars.BarButtonItem();
        private BarButtonItem PopUpBtnItem_mail_group = new DevExpress.XtraBars.BarButtonItem();
        private BarButtonItem PopUpBtnItem_call_group = new DevExpress.XtraBars.BarButtonItem();
        private BarButtonItem PopUpBtnItem_isms_group = new DevExpress.XtraBars.BarButtonItem();

        private BarButtonItem PopUpBtnItem_organizer_chat_group = new DevExpress.XtraBars.BarButtonItem();
        private BarButtonItem PopUpBtnItem_organizer_mail_group = new DevExpress.XtraBars.BarButtonItem();
        private BarButtonItem PopUpBtnItem_organizer_call_group = new DevExpress.XtraBars.BarButtonItem();
        private BarButtonItem PopUpBtnItem_organizer_isms_group = new DevExpress.XtraBars.BarButtonItem();

        private BarButtonItem PopUpBtnItem_delete_presence_group = new BarButtonItem();
        private BarButtonItem PopUpBtnItem_modify_presence_group = new DevExpress.XtraBars.BarButtonItem();
        private BarButtonItem PopUpBtnItem_move_presence_group = new BarButtonItem();

        /// <summary>
        /// These three fields have no access modifier, which makes them private in a class, the
        /// same as the private fields around them.
        /// </summary>
        BarButtonItem PopUpBtnItem_chatList_delete = new DevExpress.XtraBars.BarButtonItem();
        BarButtonItem PopUpBtnItem_chatList_title = new DevExpress.XtraBars.BarButtonItem();
        BarButtonItem PopUpBtnItem_chatList_alldelete = new DevExpress.XtraBars.BarButtonItem();

        /// <summary>
        /// Seven iPostit popup buttons.
        /// </summary>
        private BarButtonItem PopUpBtnItem_iPostit_alldelete = new DevExpress.XtraBars.BarButtonItem();
        private BarButtonItem PopUpBtnItem_iPostit_delete = new DevExpress.XtraBars.BarButtonItem();
        private BarButtonItem PopUpBtnItem_iPostit_visible = new DevExpress.XtraBars.BarButtonItem();
        private BarButtonItem PopUpBtnItem_iPostit_SendMsg = new DevExpress.XtraBars.BarButtonItem();
        private BarButtonItem PopUpBtnItem_iPostit_Call = new DevExpress.XtraBars.BarButtonItem();
        private BarButtonItem PopUpBtnItem_iPostit_SendIsms = new DevExpress.XtraBars.BarButtonItem();
        private BarButtonItem PopUpBtnItem_iPostit_Schedule = new DevExpress.XtraBars.BarButtonItem();

        /// <summary>
        /// Eight call history popup buttons, one per delete scope plus adding to the private
        /// address book.
        /// </summary>
        private BarButtonItem PopUpBtnItem_callHistory_allDelete = new DevExpress.XtraBars.BarButtonItem();
        private BarButtonItem PopUpBtnItem_callHistory_missedCallDelete = new DevExpress.XtraBars.BarButtonItem();
        private BarButtonItem PopUpBtnItem_callHistory_inCallDelete = new DevExpress.XtraBars.BarButtonItem();
        private BarButtonItem PopUpBtnItem_callHistory_outCallDelete = new DevExpress.XtraBars.BarButtonItem();
        private BarButtonItem PopUpBtnItem_callHistory_rejectionCallDelete = new DevExpress.XtraBars.BarButtonItem();
        private BarButtonItem PopUpBtnItem_callHistory_PostitDelete = new DevExpress.XtraBars.BarButtonItem();
        private BarButtonItem PopUpBtnItem_callHistory_Delete = new DevExpress.XtraBars.BarButtonItem();
        private BarButtonItem PopUpBtnItem_callHistory_addToPrivateAddressBook = new DevExpress.XtraBars.BarButtonItem();

        /// <summary>
        /// Private address book actions, including Excel import and export.
        /// </summary>
        private BarButtonItem PopUpBtnItem_privateAddr_allDelete = new DevExpress.XtraBars.BarButtonItem();
        private BarButtonItem PopUpBtnItem_privateAddr_ImportExcel = new DevExpress.XtraBars.BarButtonItem();
        private BarButtonItem PopUpBtnItem_privateAddr_ExportExcel = new DevExpress.XtraBars.BarButtonItem();

        /// <summary>
        /// SMS list and browser send buttons.
        /// </summary>
        private BarButtonItem PopUpBtnItem_smsList_delete = new DevExpress.XtraBars.BarButtonItem();
        private BarButtonItem PopUpBtnItem_smsList_smartWork = new DevExpress.XtraBars.BarButtonItem();
        private BarButtonItem PopUpBtnItem_smsList_chat = new DevExpress.XtraBars.BarButtonItem();
        private BarButtonItem PopUpBtnItem_SendEmail_browser = new DevExpress.XtraBars.BarButtonItem();
        private BarButtonItem PopUpBtnItem_Sendsms_browser = new DevExpress.XtraBars.BarButtonItem();

        // 인증서 관련 및 로그인 정보
        public dorroTraObject m_dorroTra = null;

        /// <summary>
        /// 주소록 요청 데이타 배열
        /// </summary>
        public string[] m_addressBooksRequestData = new string[20];
        /// <summary>
        /// Starts null; no notify info is held until one is stored.
        /// </summary>
        private ReceivePresenceNotify m_PresenceNotifyInfo = null;

        // 업무공유(iPostit) 정보 데이터 테이블
        private DataTable m_DtTableTaskSharing = new DataTable();

        // 화상화의실예약완료 정보 데이터 테이블
        private DataTable m_DataTableConference = new DataTable();

        /// <summary>
        /// 부재리스트 및 이력조회 데이타 테이블
        /// </summary>
        private DataTable m_DataTableCallHisoty = new DataTable();

        /// <summary>
        /// Unlike the Presense sub items above, these four sub items start null, so code must
        /// create them or check for null before use.
        /// </summary>
        private BarSubItem barSubItemAddMemberToGroup = null;

        private BarSubItem barSubItemMoveMemberToGroup = null;

        private BarSubItem barSubItemCalls = null;

        private BarSubItem barSubItemEmail = null;
        /// <summary>
        /// 나가는 콜이 Answered되었을때 출력이 늦어 표시 변수(임시 변수)
        /// </summary>
        private string callInfo = null; //Call하는 단말번호
        /// <summary>
        /// Null until created; a ManualResetEvent, once Set, stays signaled and releases every
        /// waiter until Reset is called.
        /// </summary>
        private ManualResetEvent callInfoMre = null;

        /// <summary>
        /// 현재시간
        /// </summary>
        private DateTime sessionElapseTime = new DateTime();

        /// <summary>
        /// The culture name is read once at construction, so a language change afterwards is not
        /// reflected here.
        /// </summary>
        private string strMultiLanguage = MultiLanguageUtil.GetCultureInfo();

        /// <summary>
        /// Index starting at 0.
        /// </summary>
        private int tableUserIndex = 0;

        /// <summary>
        /// Null, not empty, until a table name is stored.
        /// </summary>
        private string requestUserOptionTableName = null;

        /// <summary>
        /// 워킹 트리 글자 이동 
        /// </summary>
        private int hotTrackRow = Int32.MinValue;

        /// <summary>
        /// Both flags hold the text "0" and must be compared as strings.
        /// </summary>
        public string m_memoHidden = "0";

        public string m_contextMenuEnter = "0";

        // 조직도 재정렬
        string searchKey_organizerAddressBook = string.Empty;
        /// <summary>
        /// The three saved address book values start empty.
        /// </summary>
        string keep_OrganizerAddressBook = string.Empty;
        string keep_PublicAddressBook = string.Empty;
        string keep_PrivateAddressBook = string.Empty;
        /// <summary>
        /// Protected, so derived forms can read and change it; starts true.
        /// </summary>
        protected bool expandTreeAfterSearch = true;

        /// <summary>
        /// No initializer: a bool field defaults to false.
        /// </summary>
        bool bPressOrganizerTabIndex3;

        private string mainBottomNoticeText = string.Empty;

        /// <summary>
        /// Left edge of the running notice text in the bottom bar, in pixels.
        /// </summary>
        private int mainBottomNoticeTextPosition = 0;

        /// <summary>
        /// Invoke id of my password change request while its answer is awaited.
        /// </summary>
        private string passwordChangeInvokeId = null;

        /// <summary>
        /// 그룹으로 이동
        /// </summary>
        private bool bPrivateAddr = false;

        /// <summary>
        /// Created empty, so adding nodes needs no null check.
        /// </summary>
        private List<TreeListNode> selectedNodes = new List<TreeListNode>();

        /// <summary>
        /// Starts false.
        /// </summary>
        bool isOutlookRunning = false;

        /// <summary>
        /// 로그아웃 관련 플래그 추가
        /// </summary>
        public bool bLogoutflag = false;

        /// <summary>
        /// Defaults to false.
        /// </summary>
        private bool bChangeMinToNormal;

        /// <summary>
        /// The saved restore position starts at 0,0.
        /// </summary>
        private int restorePositionX = 0;
        private int restorePositionY = 0;

        /// <summary>
        /// Designer container for components; it stays null unless InitializeComponent assigns it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Starts false.
        /// </summary>
        bool bFirstSmsImageReload = false;

        /// <summary>
        /// 첫 채팅이력 조회 체크용
        /// </summary>
        private bool bFirstChatHistory = false;

        /// <summary>
        /// 첫 이력조회 진행 체크용
        /// </summary>
        private bool bFirstCallHistory = false;

        /// <summary>
        /// Starts true.
        /// </summary>
        private bool m_buttomMenuNoticeChecked = true;

        /// <summary>
        /// Keys stay sorted by the default string comparer, so enumeration goes by key text, not
        /// number: "10" comes before "2". Add with an existing key throws ArgumentException, while
        /// the indexer replaces the value.
        /// </summary>
        private SortedDictionary<string, object> quickMenuListHash = new SortedDictionary<string, object>();

        /// <summary>
        /// By the time this body runs, every field initializer above has already run.
        /// </summary>
        public FrmMain()
        {
            // Must come first: it creates the designer controls, such as the context menus and bar
            // managers, that the calls below use; before it they would be null and throw
            // NullReferenceException.
            InitializeComponent();
            // UpdateUI runs before sizing, so text is applied before the size saved under "Main"
            // is restored.
            UpdateUI();
            FormExtensions.SetSizeFromSavedSize(this, "Main");

            // Applied once to each of the four context menus after InitializeComponent has created
            // them.
            UceLibrary.ContextMenuStripImageDisable(contMenuTitlebar);
            UceLibrary.ContextMenuStripImageDisable(contMenuCallStatusTrayIcon);
            UceLibrary.ContextMenuStripImageDisable(contMenuCallStatus);
            UceLibrary.ContextMenuStripImageDisable(contextMenuStripNotify);

            // Both lists are created here, replacing their null initial values.
            m_iStartFormList = new List<FrmIStart>();
            m_iSmsFormList = new List<FrmiSMS>();
            // The email provider is fixed to the Outlook implementation when the form is built.
            EmailProvider = new OutlookEmailProvider();

            // BarManager.ItemClick is raised for a click on any item the manager owns, so this one
            // handler receives clicks from every item in barManager1, identified by the event's
            // Item.
            barManager1.ItemClick += PopUpBtnItem_PresenceAdd_ItemClick;
            barManagerCallType.ItemClick += barManagerCallType_ItemClick;

            // A failure while creating or hooking the activity monitor is logged as Fatal and the
            // constructor carries on: if the monitor's constructor throws, the field is not
            // assigned here and no handler is attached; if a later += throws, the handlers
            // attached before it stay.
            try
            {
                userActivityMonitor = new UserActivityMonitor();
                userActivityMonitor.UserActivity += userActivityMonitor_UserActivity;
                userActivityMonitor.NoUserActivity += userActivityMonitor_NoUserActivity;
                userActivityMonitor.HookManagerKeyBoard += userActivityMonitor_HookKeyInput;
            }
            catch (Exception ex)
            {
                LOG.Fatal("UserActivity Initialize Fail", ex);
            }

            // Every service comes from the single shared manager, so other forms using it get the
            // same instances.
            soundService = UCServiceManager.SharedManager.SoundService;
            menuService = UCServiceManager.SharedManager.MenuService;
            noticeService = UCServiceManager.SharedManager.NoticeService;
            quickMenuService = UCServiceManager.SharedManager.QuickMenuService;
            chatFileTransferService = UCServiceManager.SharedManager.ChatFileTransferService;
            optionService = UCServiceManager.SharedManager.OptionService;
            // Subscribed last, after every service field is set. The service holds this delegate,
            // so it keeps the form reachable until the handler is removed.
            optionService.OptionChanged += optionService_OptionChanged;
        }
    }
}
