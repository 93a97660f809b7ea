/*
 * Keeps the favourites list in step with the server: the MA_RELATIONINFO table in m_dsMaster and
 * the presence groups drawn from it. RegistCMUCEventHandler attaches this form's handlers to the
 * events raised by m_dorroTra, and UnregistCMUCEventHandler detaches them. A full reply to
 * ReceiveUserRelationInfos builds one row per relation by joining the server data with rows
 * already held in MA_USERS and MA_ORGANIZER. Later additions, renames, deletions and reorders
 * arrive as events that edit those rows; after that, the presence groups and any open move-group,
 * delete-group or detail window are redrawn. Handlers that change the data set or controls first
 * move to the form's thread with Invoke or BeginInvoke.
 */
using CMUC.Services;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using log4net;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CMUC.Form.Common;
using CMUC.Class.Common;
using CMUC.DefineClass.INI;
using CMUC.Form.Conference;
using CMUC.Form.Task;

namespace CMUC.Form.Main
{
    public partial class FrmMain : BaseForm, IChatHistoryService
        , IMainTabChanger
        , IXmppService
    {
        #region "Mesaage"

        #endregion


        #region " Native Method "

        #region " CMUC Event Register "

        /// <summary>
        /// Each line adds a new delegate instance, so calling this twice without
        /// UnregistCMUCEventHandler in between makes every handler run twice for each event.
        /// </summary>
        private void RegistCMUCEventHandler()
        {
            // Every handler subscribed here must also be removed in UnregistCMUCEventHandler.
            // Otherwise m_dorroTra keeps a reference to this form and its handlers still run after
            // the form is gone.
            m_dorroTra.ReceiveUserRelationInfos += new dorroTra.UCEventHandler(ReceiveUserRelationInfos);
            m_dorroTra.ReceiveUserRelationInfosEvent += new dorroTra.UCEventHandler(ReceiveUserRelationInfosEvent);
            m_dorroTra.ReceiveUserRelationEvent += new dorroTra.UCEventHandler(ReceiveUserRelationEvent);
            m_dorroTra.ReceiveUserRelations += new dorroTra.UCEventHandler(ReceiveUserRelations);
            m_dorroTra.ReceiveAddressBooks += new dorroTra.UCEventHandler(ReceiveAddressBooks);
            m_dorroTra.ReceiveImage += new dorroTra.UCEventHandler(ReceiveImage);
            m_dorroTra.ReceiveUserInfo += new dorroTra.UCEventHandler(ReceiveUserInfo);
            m_dorroTra.ReceiveUserRelation += new dorroTra.UCEventHandler(ReceiveUserRelation);
            m_dorroTra.ReceivePresenceNotify += new dorroTra.UCEventHandler(ReceivePresenceNotify);

            m_dorroTra.ReceiveTask += new dorroTra.UCEventHandler(ReceiveTask);
            m_dorroTra.ReceiveTaskCount += new dorroTra.UCEventHandler(ReceiveTaskCount);

            m_dorroTra.ReceiveConference += new dorroTra.UCEventHandler(ReceiveConference);
            m_dorroTra.ReceiveChatGroupInfo += new dorroTra.UCEventHandler(ReceiveChatGroupInfo);
            m_dorroTra.ReceiveChatMemberCount += new dorroTra.UCEventHandler(ReceiveChatMemberCount);
            m_dorroTra.ReceiveChatMemberIn += new dorroTra.UCEventHandler(ReceiveChatMemberIn);
            m_dorroTra.ReceiveChatMemberOut += new dorroTra.UCEventHandler(ReceiveChatMemberOut);
            m_dorroTra.ReceiveChatMemberOutMulti += new dorroTra.UCEventHandler(ReceiveChatMemberOutMulti);
            m_dorroTra.ReceiveChatMessage += new dorroTra.UCEventHandler(ReceiveChatMessage);
            m_dorroTra.ReceiveChatReadNoti += new dorroTra.UCEventHandler(ReceiveChatReadNoti);
            m_dorroTra.ReceiveChatSendFile += new dorroTra.UCEventHandler(ReceiveChatSendFile);
            m_dorroTra.ReceiveChatRoomTitleChange += new dorroTra.UCEventHandler(ReceiveChatRoomTitleChange);

            m_dorroTra.ReceiveSchedule += new dorroTra.UCEventHandler(ReceiveSchedule);

            m_dorroTra.ReceiveIsms += new dorroTra.UCEventHandler(ReceiveIsms);
            m_dorroTra.ReceiveIsmsCount += new dorroTra.UCEventHandler(ReceiveiSMSCount);
            m_dorroTra.ReceiveIsmsIsRead += new dorroTra.UCEventHandler(ReceiveiSMSIsRead);
            m_dorroTra.ReceiveNotice += new dorroTra.UCEventHandler(ReceiveNotice);
            m_dorroTra.ReceiveWebNotice += new dorroTra.UCEventHandler(ReceiveWebNotice);
            m_dorroTra.ReceiveNoticeSync += new dorroTra.UCEventHandler(ReceiveNoticeSync);
            m_dorroTra.ReceiveUserInfoChange += new dorroTra.UCEventHandler(ReceiveUserInfoChange);

            m_dorroTra.ReceiveChatSavedMessage += new dorroTra.UCEventHandler(m_dorroTra_ReceiveChatSavedMessage);
            m_dorroTra.ReceiveChatGroupNoti += new dorroTra.UCEventHandler(m_dorroTra_ReceiveChatGroupNoti);
            m_dorroTra.ReceiveOrganizerPresences += new dorroTra.UCEventHandler(m_dorroTra_ReceiveOrganizerPresences);
            m_dorroTra.ReceiveOrganizerNotifiers += new dorroTra.UCEventHandler(m_dorroTra_ReceiveOrganizerNotifiers);
            m_dorroTra.ReceiveTaskIsHidden += new dorroTra.UCEventHandler(m_dorroTra_ReceiveTaskIsHidden);
            m_dorroTra.ReceiveTaskIsReaded += new dorroTra.UCEventHandler(m_dorroTra_ReceiveTaskIsReaded);

        }

        /// <summary>
        /// Removing with a freshly created delegate works because delegate equality compares the
        /// target object and the method, so each new instance matches the one added at
        /// registration.
        /// </summary>
        private void UnregistCMUCEventHandler()
        {
            m_dorroTra.ReceiveUserRelationInfos -= new dorroTra.UCEventHandler(ReceiveUserRelationInfos);
            m_dorroTra.ReceiveUserRelationInfosEvent -= new dorroTra.UCEventHandler(ReceiveUserRelationInfosEvent);
            m_dorroTra.ReceiveUserRelationEvent -= new dorroTra.UCEventHandler(ReceiveUserRelationEvent);
            m_dorroTra.ReceiveUserRelations -= new dorroTra.UCEventHandler(ReceiveUserRelations);
            m_dorroTra.ReceiveAddressBooks -= new dorroTra.UCEventHandler(ReceiveAddressBooks);
            m_dorroTra.ReceiveImage -= new dorroTra.UCEventHandler(ReceiveImage);
            m_dorroTra.ReceiveUserInfo -= new dorroTra.UCEventHandler(ReceiveUserInfo);
            m_dorroTra.ReceiveUserRelation -= new dorroTra.UCEventHandler(ReceiveUserRelation);
            m_dorroTra.ReceivePresenceNotify -= new dorroTra.UCEventHandler(ReceivePresenceNotify);

            m_dorroTra.ReceiveTask -= new dorroTra.UCEventHandler(ReceiveTask);
            m_dorroTra.ReceiveTaskCount -= new dorroTra.UCEventHandler(ReceiveTaskCount);
            m_dorroTra.ReceiveTaskIsHidden -= new dorroTra.UCEventHandler(m_dorroTra_ReceiveTaskIsHidden);
            m_dorroTra.ReceiveTaskIsReaded -= new dorroTra.UCEventHandler(m_dorroTra_ReceiveTaskIsReaded);

            m_dorroTra.ReceiveConference -= new dorroTra.UCEventHandler(ReceiveConference);
            m_dorroTra.ReceiveChatGroupInfo -= new dorroTra.UCEventHandler(ReceiveChatGroupInfo);
            m_dorroTra.ReceiveChatMemberCount -= new dorroTra.UCEventHandler(ReceiveChatMemberCount);
            m_dorroTra.ReceiveChatMemberIn -= new dorroTra.UCEventHandler(ReceiveChatMemberIn);
            m_dorroTra.ReceiveChatMemberOut -= new dorroTra.UCEventHandler(ReceiveChatMemberOut);
            m_dorroTra.ReceiveChatMemberOutMulti -= new dorroTra.UCEventHandler(ReceiveChatMemberOutMulti);
            m_dorroTra.ReceiveChatMessage -= new dorroTra.UCEventHandler(ReceiveChatMessage);
            m_dorroTra.ReceiveChatReadNoti -= new dorroTra.UCEventHandler(ReceiveChatReadNoti);
            m_dorroTra.ReceiveChatRoomTitleChange -= new dorroTra.UCEventHandler(ReceiveChatRoomTitleChange);
            m_dorroTra.ReceiveChatSendFile -= new dorroTra.UCEventHandler(ReceiveChatSendFile);

            m_dorroTra.ReceiveSchedule -= new dorroTra.UCEventHandler(ReceiveSchedule);

            m_dorroTra.ReceiveIsms -= new dorroTra.UCEventHandler(ReceiveIsms);
            m_dorroTra.ReceiveNotice -= new dorroTra.UCEventHandler(ReceiveNotice);
            m_dorroTra.ReceiveWebNotice -= new dorroTra.UCEventHandler(ReceiveWebNotice);
            m_dorroTra.ReceiveUserInfoChange -= new dorroTra.UCEventHandler(ReceiveUserInfoChange);

            // ReceiveServerInfo is not subscribed in RegistCMUCEventHandler. Removing a delegate
            // that is not in an event's invocation list leaves that event unchanged.
            m_dorroTra.ReceiveServerInfo -= new dorroTra.UCEventHandler(ReceiveUCServerInfo);
            m_dorroTra.ReceiveChatSavedMessage -= new dorroTra.UCEventHandler(m_dorroTra_ReceiveChatSavedMessage);
            m_dorroTra.ReceiveIsmsCount -= new dorroTra.UCEventHandler(ReceiveiSMSCount);
            m_dorroTra.ReceiveIsmsIsRead -= new dorroTra.UCEventHandler(ReceiveiSMSIsRead);
            m_dorroTra.ReceiveNoticeSync -= new dorroTra.UCEventHandler(ReceiveNoticeSync);
            m_dorroTra.ReceiveChatGroupNoti -= new dorroTra.UCEventHandler(m_dorroTra_ReceiveChatGroupNoti);
            m_dorroTra.ReceiveOrganizerPresences -= new dorroTra.UCEventHandler(m_dorroTra_ReceiveOrganizerPresences);
            m_dorroTra.ReceiveOrganizerNotifiers -= new dorroTra.UCEventHandler(m_dorroTra_ReceiveOrganizerNotifiers);
        }

        #endregion

        #region " CMUC Server Info "

        private void ReceiveUCServerInfo(object source, dorroTra.UCEventArgs args)
        {

        }

        #endregion


        /// <summary>
        /// Shows the placeholder panel only when there are no favourites rows: 0 rows makes
        /// panelPresenceText visible, and 3 rows hides it. When called off the UI thread it queues
        /// itself with BeginInvoke and returns at once, so the caller does not wait for the redraw.
        /// </summary>
        private void ContentsRedraw_ForPresence()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(delegate
               {
                   ContentsRedraw_ForPresence();
               }));
            }
            else
            {
                if (m_dsMaster.Tables[CMUCDataName.Table.MA_RELATIONINFO].Rows.Count > 0)
                {
                    panelPresenceText.Visible = false;
                }
                else
                {
                    panelPresenceText.Visible = true;
                }
            }
        }

        #region "UserRelationInfos, UserRelationInfosEvent"

        /// <summary>
        /// Handles the reply to a full favourites request. It uses Invoke rather than BeginInvoke,
        /// so the raising thread is blocked until the reply has been processed on the UI thread.
        /// </summary>
        private void ReceiveUserRelationInfos(object source, dorroTra.UCEventArgs args)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate
                {
                    ReceiveUserRelationInfos(source, args);
                }));
            }
            else
            {
                dorroTra.ReceiveUserRelationInfos receiveInfos = args.eventor as dorroTra.ReceiveUserRelationInfos;
                try
                {
                    // Any ReplyCode other than "0" is a refusal. The error text is mapped through
                    // ErrorCode.GetErrorCode and shown, and no rows are loaded.
                    if (receiveInfos == null || receiveInfos.Reply.ReplyCode != "0")
                    {
                        MessageBox.Show(CMUC.ErrorCode.ErrorCode.GetErrorCode(receiveInfos.Reply.ErrorMessage), MultiLanguageUtil.m_ResourceManager.GetString("text_notice")
                            , System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        return;
                    }

                    // Rows are added first, so the placeholder check that follows sees the new row
                    // count.
                    ReceiveUserRelationInfos_Processing(receiveInfos);
                    ContentsRedraw_ForPresence();

                    if (receiveInfos.Reply.Option.TotalDataCount != receiveInfos.Reply.Option.CurrentCount)
                        return;
                }
                catch (Exception ex)
                {
                    dorroTra.ExceptionLog.Dump(ex, "ReceiveUserRelationInfos");

                }

            }
        }

        /// <summary>
        /// Turns each received relation into a new MA_RELATIONINFO row. Both the full reply and the
        /// "post" event use this method. Rows are only ever appended and never matched against
        /// existing rows, so receiving the same relation twice adds two rows with the same UUID.
        /// Relation columns are copied directly from the reply. User columns come from one of two
        /// branches: department entries are filled from MA_ORGANIZER, and user entries are filled
        /// from the reply and then partly overwritten from MA_USERS.
        /// </summary>
        private void ReceiveUserRelationInfos_Processing(dorroTra.ReceiveUserRelationInfos ev)
        {
            try
            {
                // A null or empty list returns before BeginLoadData, so the table is not put into
                // load mode for nothing.
                if (ev.UserRelationInfos.userRelationInfo == null)
                    return;
                else if (ev.UserRelationInfos.userRelationInfo.Length == 0)
                    return;

                DataRow drowRelationInfos = null;
                // BeginLoadData suspends notifications, index maintenance and constraints until
                // the EndLoadData call after the loop.
                m_dsMaster.Tables[CMUCDataName.Table.MA_RELATIONINFO].BeginLoadData();
                // IsBCCard in the Customize section is read once per batch, with "0" as the
                // default. Only the value "1" switches user entries to the bracketed display label
                // below.
                bool isBcCard = iniControl.get_iniProfileString("IsBCCard", "0", "Customize") == "1";
                foreach (dorroTra.ReceiveUserRelationInfos.ucUserRelationInfo relationInfo in ev.UserRelationInfos.userRelationInfo)
                {
                    drowRelationInfos = m_dsMaster.Tables[CMUCDataName.Table.MA_RELATIONINFO].NewRow();

                    drowRelationInfos[RelationName.Relation_UUID] = relationInfo.userRelation.UUID;
                    drowRelationInfos[RelationName.Relation_UserId] = relationInfo.userRelation.UserId;
                    drowRelationInfos[RelationName.Relation_OrganizerId] = relationInfo.userRelation.OrganizerId;
                    drowRelationInfos[RelationName.Relation_TargetUserId] = relationInfo.userRelation.TargetUserId;
                    drowRelationInfos[RelationName.Relation_TargetOrganizerId] = relationInfo.userRelation.TargetOrganizerId;
                    drowRelationInfos[RelationName.Relation_GroupName] = relationInfo.userRelation.GroupName;
                    drowRelationInfos[RelationName.Relation_Order] = relationInfo.userRelation.RelationOrder;
                    drowRelationInfos[RelationName.Relation_Option] = relationInfo.userRelation.Option;
                    drowRelationInfos[RelationName.Relation_Description] = relationInfo.userRelation.Description;
                    drowRelationInfos[RelationName.Relation_ModificationDate] = relationInfo.userRelation.ModificationDate;

                    // An empty user Id means the relation does not point at a user. Entries with
                    // the "DEP" option are treated as departments. Any other such entry keeps only
                    // its relation columns and an empty User_Id, but it is still added.
                    if (string.IsNullOrEmpty(relationInfo.user.Id))
                    {
                        // For "DEP" entries, TargetUserId holds an organizer id. The display name
                        // and ids come from the MA_ORGANIZER row, while the remaining user columns
                        // are still taken from the reply's user block.
                        if (relationInfo.userRelation.Option == "DEP")
                        {
                            // The Organizer_Id is placed inside a Select filter string. If no
                            // organizer matches, drow is null and this entry is skipped.
                            DataRow drow = m_dsMaster.Tables[CMUCDataName.Table.MA_ORGANIZER].Select(string.Format("Organizer_Id='{0}'", relationInfo.userRelation.TargetUserId)).FirstOrDefault();
                            if (drow == null)
                                continue;

                            drowRelationInfos[RelationName.User_View] = drow[OrganizerName.Organizer_Name];
                            drowRelationInfos[RelationName.User_Id] = drow[OrganizerName.Organizer_Id];
                            drowRelationInfos[RelationName.User_OrganizerId] = drow[OrganizerName.Organizer_Id];
                            drowRelationInfos[RelationName.User_Name] = drow[OrganizerName.Organizer_Name];
                            drowRelationInfos[RelationName.User_Name_Hangle_Initial] = HangleInitial(drow[OrganizerName.Organizer_Name].ToString());
                            drowRelationInfos[RelationName.User_CompanyName] = relationInfo.user.CompanyName;
                            drowRelationInfos[RelationName.User_OrganizerName] = relationInfo.user.OrganizerName;
                            drowRelationInfos[RelationName.User_Position] = relationInfo.user.Position;
                            drowRelationInfos[RelationName.User_Class] = relationInfo.user.Class;
                            drowRelationInfos[RelationName.User_Nick] = relationInfo.user.Nick;
                            drowRelationInfos[RelationName.User_Today] = relationInfo.user.Today;
                            drowRelationInfos[RelationName.User_LogOff] = relationInfo.user.LogOff;
                            drowRelationInfos[RelationName.User_Type] = relationInfo.user.Type;
                            drowRelationInfos[RelationName.User_Enable] = relationInfo.user.Enable;
                            drowRelationInfos[RelationName.User_Email] = relationInfo.user.Email;
                            drowRelationInfos[RelationName.User_Option] = relationInfo.user.Option;
                            drowRelationInfos[RelationName.Detail_Desc] = relationInfo.user.DetailDesc;
                            drowRelationInfos[RelationName.Em_Num] = relationInfo.user.EmNum;
                            // Department entries get the fixed sort order "99". User entries take
                            // their sort order from MA_USERS.
                            drowRelationInfos[RelationName.User_Sort_Order] = "99";
                            // Department images are built from the fixed "DEP" key and from empty
                            // status strings, and the row's checkbox starts unchecked.
                            drowRelationInfos["ThumbNailURI_Image"] = ImageLoading("organizer", "DEP", "");
                            drowRelationInfos["Ime_Image"] = get_ime_image("");
                            drowRelationInfos["Ime_Mini_Image"] = get_ime_mini_image("");
                            drowRelationInfos["Call_Image"] = get_call_image("");
                            drowRelationInfos["Video_Image"] = get_video_image("");
                            drowRelationInfos["CheckBox"] = false;
                        }
                        else
                        {
                            // Only User_Id is set here. The display, image and presence columns
                            // stay unset unless the device loop below fills them.
                            drowRelationInfos[RelationName.User_Id] = "";
                        }
                    }
                    else
                    {
                        // These values from the reply are written first. Email, Detail_Desc,
                        // Em_Num and User_Class are overwritten further down with the MA_USERS
                        // values, so for those columns the local table wins.
                        drowRelationInfos[RelationName.User_Id] = relationInfo.user.Id;
                        drowRelationInfos[RelationName.User_OrganizerId] = relationInfo.user.OrganizerId;
                        drowRelationInfos[RelationName.User_Name] = relationInfo.user.Name;
                        drowRelationInfos[RelationName.User_Name_Hangle_Initial] = HangleInitial(relationInfo.user.Name);
                        drowRelationInfos[RelationName.User_CompanyName] = relationInfo.user.CompanyName;
                        drowRelationInfos[RelationName.User_OrganizerName] = relationInfo.user.OrganizerName;
                        drowRelationInfos[RelationName.User_Position] = relationInfo.user.Position;
                        drowRelationInfos[RelationName.User_Class] = relationInfo.user.Class;
                        drowRelationInfos[RelationName.User_Nick] = relationInfo.user.Nick;
                        drowRelationInfos[RelationName.User_Today] = relationInfo.user.Today;
                        drowRelationInfos[RelationName.User_LogOff] = relationInfo.user.LogOff;
                        drowRelationInfos[RelationName.User_Type] = relationInfo.user.Type;
                        drowRelationInfos[RelationName.User_Enable] = relationInfo.user.Enable;
                        drowRelationInfos[RelationName.User_Email] = relationInfo.user.Email;
                        drowRelationInfos[RelationName.User_Option] = relationInfo.user.Option;
                        drowRelationInfos[RelationName.Detail_Desc] = relationInfo.user.DetailDesc;
                        drowRelationInfos[RelationName.Em_Num] = relationInfo.user.EmNum;


                        // Builds the display label. When g_ServerinfoConfig_911 is set, the suffix
                        // is the Class; otherwise it is the Position. When g_ServerinfoConfig_905
                        // is set, the label is name, space, suffix; otherwise it is the name
                        // alone. For example, name "N" and position "P" with 905 on and 911 off
                        // give "N P".
                        string text_viewFormatPc = string.Empty;
                        if (iniControl.g_ServerinfoConfig_911)
                        {
                            text_viewFormatPc = relationInfo.user.Class;
                        }
                        else
                        {
                            text_viewFormatPc = relationInfo.user.Position;
                        }
                        string text_viewPc = string.Empty;
                        if (iniControl.g_ServerinfoConfig_905)
                        {
                            text_viewPc = string.Format("{0} {1}", relationInfo.user.Name, text_viewFormatPc);
                        }
                        else
                        {
                            text_viewPc = string.Format("{0}", relationInfo.user.Name);
                        }


                        // Expects the user to already be in MA_USERS. Both this lookup and
                        // selRow[0] use the first match directly, and the tenant ids, description,
                        // email, thumbnail and phone numbers are copied from that row.
                        drowRelationInfos[RelationName.User_Sort_Order] = m_dsMaster.Tables[CMUCDataName.Table.MA_USERS].AsEnumerable().FirstOrDefault(sortItem => sortItem[UserName.User_Id].ToString() == relationInfo.user.Id)[CMUCDataName.Sort.Sort_Order];
                        DataRow[] selRow = m_dsMaster.Tables[CMUCDataName.Table.MA_USERS].Select(string.Format("User_Id='{0}'", relationInfo.user.Id));
                        drowRelationInfos[RelationName.Inner_Tenant_Cid] = selRow[0][RelationName.Inner_Tenant_Cid];
                        drowRelationInfos[RelationName.Outer_Tenant_Cid] = selRow[0][RelationName.Outer_Tenant_Cid];

                        drowRelationInfos[RelationName.User_Description] = selRow[0][RelationName.User_Description];
                        drowRelationInfos[RelationName.User_Email] = selRow[0][RelationName.User_Email];

                        // With IsBCCard on, the label ignores the 905/911 choice and is rebuilt
                        // from MA_USERS. For example, Class "C", Position "P", Inner_Tenant_Cid
                        // "T" and Name "N" give "N [C/P] [T]".
                        if (isBcCard)
                        {
                            text_viewPc = string.Format("{3} [{0}/{1}] [{2}]", selRow[0][RelationName.User_Class], selRow[0][RelationName.User_Position], selRow[0][RelationName.Inner_Tenant_Cid], selRow[0][RelationName.User_Name]);
                        }
                        drowRelationInfos[RelationName.User_View] = text_viewPc;
                        drowRelationInfos[RelationName.Detail_Desc] = selRow[0][RelationName.Detail_Desc];

                        drowRelationInfos[RelationName.Em_Num] = selRow[0][RelationName.Em_Num];
                        drowRelationInfos[RelationName.User_Class] = selRow[0][RelationName.User_Class];


                        drowRelationInfos[RelationName.ThumbNailURI] = selRow[0][RelationName.ThumbNailURI];

                        drowRelationInfos[RelationName.MobilePhone] = selRow[0][RelationName.MobilePhone];
                        drowRelationInfos[RelationName.ClosedTelephone] = selRow[0][RelationName.ClosedTelephone];
                        // The image is loaded from the thumbnail URI held in MA_USERS. The reply's
                        // own ThumbNail value is only written to the log below.
                        drowRelationInfos["ThumbNailURI_Image"] = ImageLoading("organizer", drowRelationInfos[RelationName.ThumbNailURI].ToString(), "");

                    }

                    // Each row is committed with AcceptChanges right after Add, so it is
                    // Unchanged. Presence values written by the device loop below go into the row
                    // already in the table and mark it Modified until the next AcceptChanges.
                    m_dsMaster.Tables[CMUCDataName.Table.MA_RELATIONINFO].Rows.Add(drowRelationInfos);
                    m_dsMaster.Tables[CMUCDataName.Table.MA_RELATIONINFO].AcceptChanges();


                    LOG.Debug("[MA_RELATIONINFO]  GroupName:" + relationInfo.userRelation.GroupName
                        + " TargetUserId:" + relationInfo.userRelation.TargetUserId
                        + " Id:" + relationInfo.user.Id
                        + " UUID:" + relationInfo.userRelation.UUID
                        + " OrganizerId:" + relationInfo.user.OrganizerId
                        + " Name:" + relationInfo.user.Name
                        + " CompanyName:" + relationInfo.user.CompanyName
                        + " OrganizerName:" + relationInfo.user.OrganizerName
                        + " ThumbNail:" + relationInfo.user.ThumbNail);

                    // An open detail window is passed every target user id in the batch, one call
                    // per entry.
                    if (frmViewDetail != null)
                    {
                        frmViewDetail.ChangeRelationStar(relationInfo.userRelation.TargetUserId);
                    }

                    // A null or empty device list leaves the row without presence values. A device
                    // belonging to the logged-in user updates this form's own call and video
                    // status and m_cmucUser_info instead of the row. When several other devices
                    // are listed, each one overwrites the same row's presence columns, so the last
                    // device in the list wins.
                    if (relationInfo.devPreses.devicePresen != null)
                    {
                        if (relationInfo.devPreses.devicePresen.Length > 0)
                        {
                            foreach (dorroTra.ReceiveUserRelationInfos.ucDevicePresence device in relationInfo.devPreses.devicePresen)
                            {
                                if (device.device.UserId == m_cmucUser_info.USER_ID)
                                {
                                    pePrivateCallStatus.Image = get_mycall_image(device.presence.Call);
                                    pePrivateVideoStatus.Image = get_myvideo_image(device.presence.Video); //영상통화 수신 표시
                                    pePrivateVideoStatus.Tag = device.presence.Video; //영상통화 토글을 위함
                                    m_cmucUser_info.EXTENTION_ID = device.extension.Id;
                                    m_cmucUser_info.EXTENTION_MEDIA_ID = device.extension.MediaId;

                                    m_cmucUser_info.DEVICE_TYPE = device.extension.Type;
                                    m_cmucUser_info.PRESENCE_CALL = device.presence.Call;
                                    m_cmucUser_info.PRESENCE_VIDEO = device.presence.Video;
                                }
                                else
                                {
                                    drowRelationInfos[RelationName.Ime] = device.presence.IM;
                                    drowRelationInfos["Ime_Image"] = get_ime_image(device.presence.IM);
                                    drowRelationInfos["Ime_Mini_Image"] = get_ime_mini_image(device.presence.IM);

                                    drowRelationInfos[RelationName.Call] = device.presence.Call;
                                    drowRelationInfos["Call_Image"] = get_call_image(device.presence.Call);

                                    // UseUpdateVideoPresence is read from the ini file for every
                                    // device, with "1" as the default. Only "1" keeps the device's
                                    // own video value; any other setting stores the fixed value
                                    // "41" and its image instead.
                                    bool useUpdateVideoPresence = iniControl.get_iniProfileString("UseUpdateVideoPresence", "1") == "1";

                                    if (useUpdateVideoPresence)
                                    {
                                        drowRelationInfos[RelationName.Video] = device.presence.Video;
                                        drowRelationInfos["Video_Image"] = get_video_image(device.presence.Video);
                                    }
                                    else
                                    {
                                        drowRelationInfos[RelationName.Video] = "41";
                                        drowRelationInfos["Video_Image"] = get_video_image("41");
                                    }

                                    drowRelationInfos[RelationName.Extension_id] = device.extension.Id;
                                    drowRelationInfos[RelationName.Extension_type] = device.extension.Type;

                                    drowRelationInfos["CheckBox"] = false;
                                }
                            }
                        }
                    }
                }
                m_dsMaster.Tables[CMUCDataName.Table.MA_RELATIONINFO].EndLoadData();
            }
            catch (Exception ex)
            {
                dorroTra.ExceptionLog.Dump(ex, "ReceiveUserRelationInfos_Processing");
            }
        }

        /// <summary>
        /// Entry point for single-relation creation events. BeginInvoke queues the work on the UI
        /// thread and returns at once, passing the raw eventor object through nxCMUCdelegate.
        /// </summary>
        private void ReceiveUserRelationInfosEvent(object source, dorroTra.UCEventArgs args)
        {
            this.BeginInvoke(new nxCMUCdelegate(ReceiveUserRelationInfosEvent_Thread), new object[] { args.eventor });
        }

        /// <summary>
        /// Only the "post" verb is handled, and other verbs fall through with no effect. Only the
        /// first entry decides whether to go on and is the only one logged, yet
        /// ReceiveUserRelationInfos_Processing adds every entry in the list.
        /// </summary>
        private void ReceiveUserRelationInfosEvent_Thread(object obj)
        {
            try
            {
                dorroTra.ReceiveUserRelationInfos ev = (dorroTra.ReceiveUserRelationInfos)obj;

                if (ev.UserRelationInfos.userRelationInfo == null)
                    return;

                switch (ev.Verb)
                {

                    // existCheck is true only when the first entry names a user that is missing
                    // from MA_USERS, and in that case nothing is added. For example, an Id present
                    // in MA_USERS, or an empty Id such as a department entry, makes it false and
                    // the rows are processed.
                    case "post":

                        //접속중인 상태에서 로그인한 경우

                        bool existCheck = !string.IsNullOrEmpty(ev.UserRelationInfos.userRelationInfo[0].user.Id) 
                            && !m_dsMaster.Tables[CMUCDataName.Table.MA_USERS].AsEnumerable().Any(sortItem => sortItem[UserName.User_Id].ToString() == ev.UserRelationInfos.userRelationInfo[0].user.Id);

                        if (!existCheck)
                        {
                            LOG.Debug("[UCUserRelation.create Event OK] [ReceiveUserRelationInfosEvent_Thread] Id:"
                            + ev.UserRelationInfos.userRelationInfo[0].user.Id
                            + " UUID:" + ev.UserRelationInfos.userRelationInfo[0].userRelation.UUID
                            + " GroupName:" + ev.UserRelationInfos.userRelationInfo[0].userRelation.GroupName
                            + " Name:" + ev.UserRelationInfos.userRelationInfo[0].user.Name);
                            ReceiveUserRelationInfos_Processing(ev);
                            // The presence list gets the new member under its group name and UUID
                            // after the rows exist. Open move and delete windows are then redrawn
                            // from the whole table, and SetInitPresence runs last.
                            PresenceGroupInsert(ev.UserRelationInfos.userRelationInfo[0].userRelation.GroupName, ev.UserRelationInfos.userRelationInfo[0].userRelation.UUID);
                            ContentsRedraw_ForPresence();

                            if (frmMoveGroup != null)
                                frmMoveGroup.drawDataTable(m_dsMaster.Tables[CMUCDataName.Table.MA_RELATIONINFO]);

                            if (frmDeleteGroup != null)
                                frmDeleteGroup.drawDataTable(m_dsMaster.Tables[CMUCDataName.Table.MA_RELATIONINFO]);

                            SetInitPresence();
                        }
                        break;

                };

            }
            catch (Exception ex)
            {
                dorroTra.ExceptionLog.Dump(ex, "ReceiveUserRelationInfosEvent_Thread");
            }
        }

        #endregion

        #region "UserRelationEvent"

        /// <summary>
        /// Entry point for rename and delete events on one relation. It queues the work on the UI
        /// thread with BeginInvoke and returns at once.
        /// </summary>
        private void ReceiveUserRelationEvent(object source, dorroTra.UCEventArgs args)
        {
            this.BeginInvoke(new nxCMUCdelegate(ReceiveUserRelationEvent_Thread), new object[] { args.eventor });
        }

        /// <summary>
        /// Events are matched to an existing row by Relation_UUID, and a UUID not found in the
        /// table is ignored. The row's current group name is read before any change, so the rename
        /// and the delete can find the presence group by its old title.
        /// </summary>
        private void ReceiveUserRelationEvent_Thread(object obj)
        {
            try
            {
                dorroTra.ReceiveUserRelation ev = (dorroTra.ReceiveUserRelation)obj;

                if (ev.Verb == null)
                    return;

                //clist에서 발생된 상대방의 UUID가 맞는지 체크
                var groupNameCheck = m_dsMaster.Tables[CMUCDataName.Table.MA_RELATIONINFO].Select(string.Format("Relation_UUID = '{0}'", ev.UserRelation.UUID));

                if (groupNameCheck.Length == 0)
                    return;

                //update나 delete시 리이벤트 명령 args에 넘어온 groupname 타이틀을 저장한다. 수정시 이 값으로 리스트정렬 프레즌스를 바꾼다.
                string groupNameTitle = groupNameCheck[0][RelationName.Relation_GroupName].ToString();

                switch (ev.Verb)
                {
                    // A rename moves every row with this UUID to the new group name. The LINQ
                    // comparison is ordinal. Setting CaseSensitive affects Select filter
                    // expressions on this table and stays set after this event.
                    case "put":

                        LOG.Debug("[UCUserRelation.update Event OK] UUID:" + ev.UserRelation.UUID
                                + " UserId:" + ev.UserRelation.UserId
                                + " OrganizerId:" + ev.UserRelation.OrganizerId
                                + " TargetUserId:" + ev.UserRelation.TargetUserId
                                + " TargetOrganizerId:" + ev.UserRelation.TargetOrganizerId
                                + " GroupName:" + ev.UserRelation.GroupName);
                        //정보수정일 경우 UUID가 같은 모든 Row의 그룹이름을 바꾼다.
                        m_dsMaster.Tables[CMUCDataName.Table.MA_RELATIONINFO].CaseSensitive = true;
                        var modifyGroupRow = m_dsMaster.Tables[CMUCDataName.Table.MA_RELATIONINFO].AsEnumerable().Where(sameUUIDRow => sameUUIDRow[RelationName.Relation_UUID].ToString() == ev.UserRelation.UUID).ToArray();

                        if (modifyGroupRow.Length == 0)
                            break;

                        for (int i = 0; i < modifyGroupRow.Length; i++)
                        {
                            modifyGroupRow[i][RelationName.Relation_GroupName] = ev.UserRelation.GroupName;
                        }

                        m_dsMaster.Tables[CMUCDataName.Table.MA_RELATIONINFO].AcceptChanges();
                        ContentsRedraw_ForPresence();

                        //프레즌스 그룹이름을 수정
                        UpdatePresenceGroupName(groupNameTitle, ev.UserRelation.GroupName);

                        if (frmMoveGroup != null)
                            frmMoveGroup.drawDataTable(m_dsMaster.Tables[CMUCDataName.Table.MA_RELATIONINFO]);

                        if (frmDeleteGroup != null)
                            frmDeleteGroup.drawDataTable(m_dsMaster.Tables[CMUCDataName.Table.MA_RELATIONINFO]);

                        break;
                    // Removes only the first row found for the UUID, then checks whether any row
                    // still carries the old group name. If none does, the whole presence group is
                    // removed; otherwise only this member is removed. For example, a group with
                    // two rows loses one member and keeps its group.
                    case "delete":

                        LOG.Debug("[UCUserRelation.delete Response OK] UUID:" + ev.UserRelation.UUID);

                        // Rows.Remove takes the row out of the collection at once, so it does not
                        // wait in the Deleted state for an AcceptChanges.
                        m_dsMaster.Tables[CMUCDataName.Table.MA_RELATIONINFO].Rows.Remove(groupNameCheck[0]);

                        m_dsMaster.Tables[CMUCDataName.Table.MA_RELATIONINFO].CaseSensitive = true;

                        var deleteGroupRow = m_dsMaster.Tables[CMUCDataName.Table.MA_RELATIONINFO].AsEnumerable().Where(sameGroupRow => sameGroupRow[RelationName.Relation_GroupName].ToString() == groupNameTitle).ToArray();

                        if (deleteGroupRow.Length == 0)
                            RemovePresenceGroup(groupNameTitle); //프레즌스 리스트에서 그룹을 삭제
                        else
                            RemovePresenceMember(groupNameTitle, ev.UserRelation.UUID); //그룹만 남기고 멤버를 삭제

                        SetInitPresence();

                        if (frmMoveGroup != null)
                        {
                            frmMoveGroup.drawDataTable(m_dsMaster.Tables[CMUCDataName.Table.MA_RELATIONINFO]);
                        }

                        if (frmDeleteGroup != null)
                        {
                            frmDeleteGroup.drawDataTable(m_dsMaster.Tables[CMUCDataName.Table.MA_RELATIONINFO]);
                        }

                        // Unlike the load path, the detail window is only told of the change when
                        // it is both open and visible.
                        if (frmViewDetail != null && frmViewDetail.Visible)
                            frmViewDetail.ChangeRelationStar(ev.UserRelation.TargetUserId);

                        ContentsRedraw_ForPresence();
                        LOG.Debug("[UCUserRelation.delete Event OK] [MA_RELATIONINFO]  GroupName:" + groupNameTitle + " UUID:" + ev.UserRelation.UUID);
                        break;
                };

            }
            catch (Exception ex)
            {
                dorroTra.ExceptionLog.Dump(ex, "ReceiveUserRelationEvent_Thread");
            }
        }
        #endregion

        #region "UserRelation"

        /// <summary>
        /// The server's answer to a favourites create, rename or delete. The change itself comes
        /// back as an event; the answer only tells of a refusal.
        /// </summary>
        private void ReceiveUserRelation(object source, dorroTra.UCEventArgs args)
        {
            // A reply with no ReplyCode or with "0" needs nothing shown. Refusals are shown
            // through BeginInvoke, so the raising thread does not wait, and no data is changed
            // here.
            dorroTra.ReceiveUserRelation receiveData = args.eventor as dorroTra.ReceiveUserRelation;
            if (receiveData == null || string.IsNullOrEmpty(receiveData.Reply.ReplyCode) || receiveData.Reply.ReplyCode == "0")
                return;

            this.BeginInvoke(new MethodInvoker(delegate
            {
                MessageBox.Show(CMUC.ErrorCode.ErrorCode.GetErrorCode(receiveData.Reply.ErrorMessage), MultiLanguageUtil.m_ResourceManager.GetString("text_notice")
                    , System.Windows.Forms.MessageBoxButtons.OK);
            }));
        }

        #endregion

        /// <summary>
        /// The group delete window, when open, lists the groups as they are now.
        /// </summary>
        private void frmDeleteGroupDrawDataTable()
        {
            if (frmDeleteGroup != null)
                frmDeleteGroup.drawDataTable(m_dsMaster.Tables[CMUCDataName.Table.MA_RELATIONINFO]);
        }

        #region "UserRelations-갱신"

        /// <summary>
        /// Handles two kinds of message. A ResponseMessage only reports a refusal, while an
        /// EventMessage carries new orders for existing relations. When called off the UI thread it
        /// requeues itself with BeginInvoke and returns.
        /// </summary>
        private void ReceiveUserRelations(object source, dorroTra.UCEventArgs args)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(delegate
                {
                    ReceiveUserRelations(source, args);
                }));
                return;
            }
            try
            {
                dorroTra.ReceiveUserRelations receiveData = args.eventor as dorroTra.ReceiveUserRelations;

                // Any MessageType other than these two passes through the switch with no effect.
                switch (receiveData.MessageType)
                {
                    case "ResponseMessage":
                        if (receiveData.Reply.ReplyCode != "0")
                        {
                            MessageBox.Show(CMUC.ErrorCode.ErrorCode.GetErrorCode(receiveData.Reply.ErrorMessage), MultiLanguageUtil.m_ResourceManager.GetString("text_notice")
                            , System.Windows.Forms.MessageBoxButtons.OK);
                        }
                        break;
                    case "EventMessage":
                        // An event without a relation list returns before anything is changed.
                        if (receiveData.UserRelations.UserRelation == null)
                            return;


                        try
                        {
                            // SetInitPresence runs before the orders are rewritten, and the groups
                            // are rebuilt from the table afterwards.
                            SetInitPresence();

                            m_dsMaster.Tables[CMUCDataName.Table.MA_RELATIONINFO].BeginLoadData();

                            foreach (dorroTra.ReceiveUserRelations.ucUserRelation userRelation in receiveData.UserRelations.UserRelation)
                            {
                                // Every row whose Relation_UUID matches gets the received
                                // RelationOrder, and UUIDs not in the table change nothing. For
                                // example, a relation with UUID "a" and order "3" sets
                                // Relation_Order to "3" on each row whose UUID is "a".
                                foreach (DataRow drow in m_dsMaster.Tables[CMUCDataName.Table.MA_RELATIONINFO].AsEnumerable().Where(changOrderItem => changOrderItem[RelationName.Relation_UUID].ToString() == userRelation.UUID))
                                {
                                    drow.SetField<string>(RelationName.Relation_Order, userRelation.RelationOrder);
                                }
                            }

                            // Changes are committed and load mode is ended before
                            // PresenceAllGroupMaking rebuilds all presence groups from the updated
                            // orders.
                            m_dsMaster.Tables[CMUCDataName.Table.MA_RELATIONINFO].AcceptChanges();
                            m_dsMaster.Tables[CMUCDataName.Table.MA_RELATIONINFO].EndLoadData();
                            PresenceAllGroupMaking();

                            // The delete-group dialog is redrawn after the groups are rebuilt.
                            this.BeginInvoke(new MethodInvoker(frmDeleteGroupDrawDataTable));

                        }
                        catch (Exception ex)
                        {
                            // This inner catch logs errors from the reorder with LOG.Fatal, so
                            // they do not reach the outer catch and its ExceptionLog.Dump.
                            LOG.Fatal("ReceiveUserRelations Exception", ex);
                        }
                        break;
                };

            }
            catch (Exception ex)
            {
                dorroTra.ExceptionLog.Dump(ex, "ReceiveUserRelations");
            }
        }



        #endregion


        #endregion

    }
}
