/*
 * Fills the main form's master DataSet with address-book data and runs several background
 * features. Downloaded public and personal address-book XML files are optionally decrypted in
 * place, checked, turned into rows of ucAddressBookType_Public and ucAddressBookType_Private with
 * progress reports, and then deleted. CopyTablePrivateAddrToRelation matches PrivateAddr.dat
 * members against the private table to add them to MA_RELATIONINFO, so it needs that table loaded
 * first. A polling thread reads a Bluetooth device's state and changes presence through
 * SetPresenceByBluetooth on the UI thread. CRM callbacks and searches go through Contacts32Dll,
 * and call-history and SMS tables are bound to navigation grids.
 */
using CMUC.Class.Common;
using CMUC.Class.Encryption;
using CMUC.Class.Lib;
using CMUC.Class.Mondago;
using CMUC.DefineClass.INI;
using CMUC.DefineClass.Userinfo;
using CMUC.Form.Conference;
using CMUC.Form.IStart;
using CMUC.Services;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraScheduler;
using Ionic.Zip;
using log4net;
using log4net.Appender;
using MouseKeyboardActivityMonitor;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using CMUC.DefineClass;
using System.Xml.Linq;

namespace CMUC.Form.Main
{
    public partial class FrmMain : BaseForm, IChatHistoryService, IMainTabChanger, IXmppService
    {
        /// <summary>
        /// 개인주소록을 관계정보 테이블에 추가
        /// </summary>
        private void CopyTablePrivateAddrToRelation()
        {
            // Adds one synthetic group row first, then one row for each matched personal contact,
            // all into MA_RELATIONINFO of the shared m_dsMaster.
            DataTable relationTable = m_dsMaster.Tables["MA_RELATIONINFO"];

            DataRow groupRow = relationTable.NewRow();
            // The fixed UUID "PRI_UUID" and option "PRI" mark this row as the private group
            // header; its user columns are empty because it stands for the group itself, not for a
            // contact.
            groupRow["Relation_UUID"] = "PRI_UUID";
            groupRow["Relation_UserId"] = UserInfo.USER_ID;
            groupRow["Relation_OrganizerId"] = UserInfo.USER_ORGANIZERID;
            groupRow["Relation_TargetUserId"] = "";
            groupRow["Relation_TargetOrganizerId"] = "";
            groupRow["Relation_GroupName"] = MultiLanguageUtil.m_ResourceManager.GetString("text_dir_private");
            groupRow["Relation_Order"] = "999";
            groupRow["Relation_Option"] = "PRI";
            groupRow["Relation_Description"] = "";
            // The modification date is the local time in the form yyyy-MM-dd HH:mm:ss, so 2:05:09
            // pm is written as 14:05:09.
            groupRow["Relation_ModificationDate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            groupRow["User_View"] = "";
            groupRow["User_Id"] = "";
            groupRow["User_OrganizerId"] = "";
            groupRow["User_Name"] = "";
            groupRow["User_Name_Hangle_Initial"] = "";
            groupRow["Extension_Id"] = "";
            groupRow["Inner_Tenant_Cid"] = "";
            groupRow["Outer_Tenant_Cid"] = "";
            groupRow["Extension_type"] = "";
            groupRow["User_Sort_Order"] = "";
            groupRow["ThumbNailURI"] = "";
            groupRow["ThumbNailURI_Image"] = "";
            groupRow["Ime_Image"] = "";
            groupRow["Ime_Mini_Image"] = "";
            groupRow["Call_Image"] = "";
            groupRow["Video_Image"] = "";
            groupRow["CheckBox"] = false;
            relationTable.Rows.Add(groupRow);

            // The member list is read from PrivateAddr.dat under the private-address root folder;
            // when that file is absent only the group row is added.
            string privateAddrPath = Path.Combine(UceLibrary.GetRootPrivateAddrFolder(), "PrivateAddr") + ".dat";
            if (File.Exists(privateAddrPath))
            {
                DataSet privateAddrSet = new DataSet();
                // ReadXml loads the file as a DataSet, and members are taken from its table named
                // Member; without that table nothing beyond the group row is added.
                privateAddrSet.ReadXml(privateAddrPath);
                DataTable memberTable = privateAddrSet.Tables["Member"];
                if (memberTable != null)
                {
                    foreach (DataRow member in memberTable.Rows)
                    {
                        // Members with an empty UserId are skipped, since no contact key can be
                        // derived from them.
                        if (string.IsNullOrEmpty(member["UserId"].ToString()))
                            continue;

                        // Removing the prefix gives the contact key, e.g. UserId "$PrivateAddr_42"
                        // becomes "42", which is looked up in the Key column of
                        // ucAddressBookType_Private. That table must already be filled, for
                        // example by UserAddrLoader; otherwise no member finds a contact and each
                        // one is skipped.
                        string userKey = member["UserId"].ToString().Replace("$PrivateAddr_", "");
                        DataRow contact = m_dsMaster.Tables["ucAddressBookType_Private"].AsEnumerable()
                            .FirstOrDefault(row => row["Key"].ToString() == userKey);
                        if (contact == null)
                            continue;

                        // The mobile number is preferred; when it is empty the home phone is used,
                        // even if that is empty as well. The chosen value fills the extension and
                        // both tenant CID columns.
                        object phoneNumber = string.IsNullOrEmpty(contact["MobilePhone"].ToString()) ? contact["HomePhone"] : contact["MobilePhone"];

                        DataRow relationRow = relationTable.NewRow();
                        // The member's own UUID keys the relation row, while the owning user and
                        // organizer are those of the current login.
                        relationRow["Relation_UUID"] = member["UUID"];
                        relationRow["Relation_UserId"] = UserInfo.USER_ID;
                        relationRow["Relation_OrganizerId"] = UserInfo.USER_ORGANIZERID;
                        relationRow["Relation_TargetUserId"] = member["UserId"];
                        // Private contacts get the fixed target organizer "1.1", extension type 2
                        // and sort order 1, while the name, initials and thumbnail come from the
                        // matched contact row.
                        relationRow["Relation_TargetOrganizerId"] = "1.1";
                        relationRow["Relation_GroupName"] = MultiLanguageUtil.m_ResourceManager.GetString("text_dir_private");
                        relationRow["Relation_Order"] = "";
                        relationRow["Relation_Option"] = member["RelationOption"];
                        relationRow["Relation_Description"] = "";
                        relationRow["Relation_ModificationDate"] = member["ModificationDate"];
                        relationRow["User_View"] = contact["Name"];
                        relationRow["User_Id"] = member["UserId"];
                        relationRow["User_OrganizerId"] = "";
                        relationRow["User_Name"] = contact["Name"];
                        relationRow["User_Name_Hangle_Initial"] = contact["User_Name_Hangle_Initial"];
                        relationRow["Extension_Id"] = phoneNumber;
                        relationRow["Inner_Tenant_Cid"] = phoneNumber;
                        relationRow["Outer_Tenant_Cid"] = phoneNumber;
                        relationRow["Extension_type"] = 2;
                        relationRow["User_Sort_Order"] = 1;
                        relationRow["ThumbNailURI"] = contact["ThumbNailURI"].ToString();
                        // The thumbnail image is loaded through ImageLoading with the "private"
                        // kind; the IME, call and video icons are requested with an empty
                        // argument.
                        relationRow["ThumbNailURI_Image"] = ImageLoading("private", contact["ThumbNailURI"].ToString(), "");
                        relationRow["Ime_Image"] = get_ime_image("");
                        relationRow["Ime_Mini_Image"] = get_ime_mini_image("");
                        relationRow["Call_Image"] = get_call_image("");
                        relationRow["Video_Image"] = get_video_image("");
                        relationRow["CheckBox"] = false;
                        relationTable.Rows.Add(relationRow);
                    }
                }
            }
            // AcceptChanges marks every row added here as Unchanged, so later change tracking on
            // the table does not report them as new rows.
            relationTable.AcceptChanges();
        }

        #region 블루투스 연동

        /// <summary>
        /// MAC주소를 이용하여 블루투스 연동 준비.
        /// </summary>
        public void InitblueTooth(String blueToothMacAddStr)
        {
            //블루투스 Thread 가 동작중인경우 처리..
            DestroyBlueTooth();

            // The new MAC address replaces the old one. The status starts as disconnected, and the
            // stop flag is cleared so the loop in blueToothHandlerThread keeps running.
            blueToothMacAddress = blueToothMacAddStr;
            isBlueToothStatus = false;
            blueToothThreadStop = false;

            // Polling runs on its own thread, and the reference is kept so that DestroyBlueTooth
            // can abort it later.
            blueToothThread = new System.Threading.Thread(new System.Threading.ThreadStart(blueToothHandlerThread));
            blueToothThread.Start();
        }

        public void setBluetoothAddr(String blueToothUseStr, String blueToothAddr)
        {
            // Stores the use flag and MAC address that the polling loop reads on its next pass; it
            // does not start or stop the thread. The loop drives presence only when the flag is
            // "1" and the address is non-empty.
            blueToothUse = blueToothUseStr;
            blueToothMacAddress = blueToothAddr;
        }

        public void DestroyBlueTooth()
        {
            try
            {
                // Abort is attempted only when a thread exists. The finally block clears the
                // reference whatever the outcome, so InitblueTooth always creates its thread from
                // a null reference.
                if (blueToothThread != null)
                {
                    blueToothThread.Abort();
                }
                LOG.Info("DestroyBlueTooth Success.");
            }
            catch (ThreadAbortException TEx)
            {
                // Both kinds of failure are only logged, so the caller is not told whether the
                // abort worked.
                LOG.Info("DestroyBlueTooth ThreadAbortException exception.", TEx);
            }
            catch (Exception ex)
            {
                LOG.Info("DestroyBlueTooth Fail.", ex);
            }
            finally
            {
                blueToothThread = null;
            }
        }

        /// <summary>
        /// Bluetooth 연걸 상태 Check Thread
        /// </summary>
        private void blueToothHandlerThread()
        {
            // Runs until blueToothThreadStop is set. It polls about once a second while Bluetooth
            // presence is enabled, and every five seconds otherwise.
            while (!blueToothThreadStop)
            {
                // BlueTooth 상태 가져오기
                int result = GetBluetoothState(blueToothMacAddress);
                // A state of 0 means connected; any other value counts as disconnected, both in
                // this log line and in the branch below.
                LOG.Debug(DateTime.Now + ": blueToothMacAddress=" + blueToothMacAddress + "-> blueTooth 현재 상태 : " + (result == 0 ? "연결되었넹" : "끊겨버렸넹"));

                // btCheck_3times counts consecutive failed polls, and any successful poll resets
                // it: fail, fail, success leaves it at 0. SetPresenceByBluetooth reads it to
                // decide when a disconnect counts.
                if (result == 0)
                {
                    isBlueToothStatus = true;
                    btCheck_3times = 0;
                }
                else
                {
                    isBlueToothStatus = false;
                    btCheck_3times++;
                }

                // Presence is driven only when the feature flag is "1" and a MAC address is set.
                // Otherwise the loop just keeps polling slowly and zeroes the failure count, so a
                // count built up before the feature was enabled cannot trigger a disconnect.
                if (blueToothUse == "1" && blueToothMacAddress != "")
                {
                    LOG.Debug(DateTime.Now + ": SetPresenceByBluetooth=" + isBlueToothStatus);
                    SetPresenceByBluetooth(isBlueToothStatus);
                    // SetPresenceByBluetooth runs before the sleep; because it uses Invoke, this
                    // thread waits until the UI thread has handled the update.
                    System.Threading.Thread.Sleep(900);
                }
                else
                {
                    System.Threading.Thread.Sleep(5000);
                    btCheck_3times = 0;
                }
            }
        }

        /// <summary>
        /// Presence 연동 처리
        /// </summary>
        /// <param name="isActive"></param>
        public void SetPresenceByBluetooth(bool isActive)
        {
            try
            {
                // Invoke is synchronous, so the polling thread blocks until the UI thread has run
                // this method with the same value.
                if (this.InvokeRequired)
                {
                    this.Invoke(new Action<bool>(SetPresenceByBluetooth), new object[] { isActive });
                    return;
                }

                // BT가 활성화 되었고, PresenceChange 를 하고 있으나 BT가 연결되면 PresenceChange 무시
                if (isActive)
                {
                    // When Bluetooth was already active, a manual presence change by the user is
                    // cleared here, so a connected device takes precedence again.
                    if (isBluetoothActive && changedPresenceByUser)
                        changedPresenceByUser = false;

                    // Presence code 2 is requested only when the login presence is 3 and the user
                    // has not changed presence by hand. The current call and video presence values
                    // are kept.
                    if (m_myLoginPresence == 3 && !changedPresenceByUser)
                    {
                        var presenceCode = String.Format("{0}", 2);
                        RequestPresenceSet(m_cmucUser_info.EXTENTION_ID, String.Format("{0}", m_cmucUser_info.EXTENTION_MEDIA_ID), m_cmucUser_info.USER_ID, m_cmucUser_info.DEVICE_TYPE, presenceCode, m_cmucUser_info.PRESENCE_CALL, m_cmucUser_info.PRESENCE_VIDEO);
                    }
                    // The active flag is updated only on a transition, so
                    // UpdateBluetoothActiveStatus is not called on every poll.
                    if (!isBluetoothActive)
                        UpdateBluetoothActiveStatus(true);
                }
                else
                {
                    // A disconnect counts only once btCheck_3times exceeds 4, which happens on the
                    // fifth consecutive failed poll. With the 900 ms sleep between polls, that is
                    // at least about 3.6 seconds after the first failure, plus the time each poll
                    // takes.
                    int disConnTimeoutSec = 4;
                    // Presence code 5 is requested only when the login presence is 0, the user has
                    // not overridden it and the IM presence is not already "5", so repeated failed
                    // polls do not resend the same request.
                    if (m_myLoginPresence == 0 && !changedPresenceByUser)
                    {
                        if(this.btCheck_3times > disConnTimeoutSec)
                        {
                            if (!m_cmucUser_info.PRESENCE_IM.Equals(5.ToString()))
                            {
                                var presenceCode = String.Format("{0}", 5);
                                RequestPresenceSet(m_cmucUser_info.EXTENTION_ID, String.Format("{0}", m_cmucUser_info.EXTENTION_MEDIA_ID), m_cmucUser_info.USER_ID, m_cmucUser_info.DEVICE_TYPE, presenceCode, m_cmucUser_info.PRESENCE_CALL, m_cmucUser_info.PRESENCE_VIDEO);
                            }
                        }
                    }

                    // The switch to inactive uses the same threshold independently of the presence
                    // request, so it happens even when the presence conditions above do not hold.
                    if(this.btCheck_3times > disConnTimeoutSec)
                    {
                        if (isBluetoothActive)
                            UpdateBluetoothActiveStatus(false);
                    }


                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so one failed update does not end the polling
                // loop that called this method.
                LOG.Error("SetPresenceByBluetooth Exception", ex);
            }
        }

        /// <summary>
        /// 블루투스 연결 체크
        /// </summary>
        /// <returns></returns>
        public bool OptionBluetoothCheck()
        {
            // Makes a single synchronous state query outside the polling thread. An empty MAC
            // address returns false without querying, and only a state of 0 returns true.
            bool IsCheckBluetooth = false;

            if (blueToothMacAddress != "")
            {
                int result = GetBluetoothState(blueToothMacAddress);
                if (result == 0)
                    IsCheckBluetooth = true;
                else
                    IsCheckBluetooth = false;
            }
            return IsCheckBluetooth;
        }

        #endregion 블루투스 연동

        #region CRM 연동

        public bool UseCRMPopUp
        {
            // Both CRM switches read the UC section of the INI file on every access, with "0" as
            // the default; only the exact value "1" enables them.
            get { return iniControl.get_iniProfileString("USE_CRM_POPUP", "0", "UC") == "1"; }
        }

        public bool UseCRM
        {
            get { return iniControl.get_iniProfileString("USE_CRM", "0", "UC") == "1"; }
        }

        public void CallbackEvent(int function, int iResult, string strResult)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    // The callback can arrive on another thread, so it is re-posted to the UI
                    // thread with BeginInvoke and this call returns at once without waiting.
                    this.BeginInvoke(new Contacts32Dll.Callback_Delegate(CallbackEvent), new object[] { function, iResult, strResult });
                    return;
                }

                LOG.Debug("[Mondago CallbackEvent] :: " + strResult);
                XmlDocument eventDoc = new XmlDocument();
                // With XmlResolver set to null, external references in the payload are not
                // resolved while parsing.
                eventDoc.XmlResolver = null;
                eventDoc.LoadXml(strResult);
                // The root element name selects the handling: an Event root is expected to carry a
                // Number element, and an xml root an Entities list of Contact results. Any other
                // root is ignored.
                string eventName = eventDoc.DocumentElement.Name;
                string number = string.Empty;
                string displayName = string.Empty;

                switch (eventName)
                {
                    case "Event":
                        // Only a first child named Number is read; an empty Event, or one whose
                        // first child has another name, leaves number empty and nothing is posted.
                        if (eventDoc.DocumentElement.FirstChild == null)
                            break;

                        if (eventDoc.DocumentElement.FirstChild.Name.Equals("Number"))
                            number = eventDoc.DocumentElement.FirstChild.InnerText;

                        try
                        {
                            // ClickToCallEvent is queued on the UI thread rather than run inline,
                            // so it runs after this callback has returned.
                            if (!string.IsNullOrEmpty(number))
                                this.BeginInvoke(new Action<string>(ClickToCallEvent), new object[] { number });
                        }
                        catch (Exception ex)
                        {
                            dorroTra.ExceptionLog.Dump(ex, "CallbackEvent::Event");
                        }
                        break;

                    case "xml":
                        // The results must be in a first child named Entities; any other first
                        // child ends handling without a log entry.
                        if (!eventDoc.DocumentElement.FirstChild.Name.Equals("Entities"))
                            break;

                        try
                        {
                            // Only direct Contact children of Entities are counted. The count
                            // selects one of three paths: log that nothing was found, act on the
                            // single match, or log how many matches there were.
                            XmlNodeList contacts = eventDoc.DocumentElement.FirstChild.SelectNodes("Contact");
                            int contactCnt = contacts.Count;
                            if (contactCnt == 0)
                            {
                                LOG.Debug("[Mondago CallbackEvent] :: No Mondago CallbackEvent::xml::Entities:Contact");
                            }
                            else if (contactCnt == 1)
                            {
                                if (UseCRMPopUp)
                                {
                                    // With the popup enabled and exactly one match, the contact's
                                    // Id and DisplayName elements are read. Any exception in this
                                    // path is caught and dumped by the handler below.
                                    string contactId = contacts[0]["Id"].InnerText;
                                    displayName = contacts[0]["DisplayName"].InnerText;
                                    // actions is passed in as a 1000-space string, and GetActions
                                    // returns a length to which the result is cut before parsing;
                                    // a return of 120 keeps characters 0 to 119.
                                    string actions = new string(' ', 1000);
                                    string actionId = string.Empty;
                                    string actionParam = "";
                                    int actionLength = Contacts32Dll.GetActions(ref contactId, ref actions);
                                    actions = actions.Substring(0, actionLength);
                                    LOG.Debug("[Mondago CallbackEvent] :: GetAction::ContactID -> " + contactId + ", Result -> " + actions + ", Actions String-> " + actionLength.ToString());

                                    XmlDocument actionDoc = new XmlDocument();
                                    actionDoc.XmlResolver = null;
                                    actionDoc.LoadXml(actions);
                                    // The first Action under /Result/Actions is run for the
                                    // contact asynchronously, with an empty parameter.
                                    actionId = actionDoc.DocumentElement.SelectNodes("/Result/Actions/Action")[0]["Id"].InnerText;
                                    Contacts32Dll.DoActionAsync(ref actionId, ref contactId, ref actionParam);
                                }
                            }
                            else
                            {
                                LOG.Debug("[Mondago CallbackEvent] :: Found Mondago CallbackEvent::xml::Entities:Contact -> " + contactCnt.ToString());
                            }

                            LOG.Debug("[Mondago CallbackEvent] :: contactCnt -> " + contactCnt.ToString());
                            // Any match shows the CRM button while iStartFormListLocker is held.
                            // The loop breaks after its first pass, so only the first form in
                            // m_iStartFormList is updated.
                            if (contactCnt != 0)
                            {
                                LOG.Debug("[Mondago CallbackEvent] :: contactCnt != 0");
                                lock (iStartFormListLocker)
                                {
                                    foreach (FrmIStart frmIStart in m_iStartFormList)
                                    {
                                        LOG.Debug("[Mondago CallbackEvent] :: frmIStart -> " + frmIStart.GroupUUID);
                                        frmIStart.DisplayCRMBtn(true);
                                        LOG.Debug("[Mondago CallbackEvent] :: DisplayCRMBtn true");
                                        // A single match is also added to that form's CRM user
                                        // list, using the number and display name held at this
                                        // point.
                                        if (contactCnt == 1)
                                        {
                                            LOG.Debug("[Mondago CallbackEvent] :: contactCnt == 1");
                                            frmIStart.addCrmUserList(number, displayName);
                                        }
                                        LOG.Debug("[Mondago CallbackEvent] :: if (contactCnt == 1) break");
                                        break;
                                    }
                                }
                            }
                            LOG.Debug("[Mondago CallbackEvent] :: End");
                        }
                        catch (Exception ex)
                        {
                            dorroTra.ExceptionLog.Dump(ex, "CallbackEvent::xml");
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                dorroTra.ExceptionLog.Dump(ex, "CallbackEvent");
            }
        }

        public void CRMAddrSearch(string telNum)
        {
            try
            {
                // Labels for group calls, conference rooms and hidden numbers are not telephone
                // numbers, so no CRM search is started for them.
                if (telNum.Equals(MultiLanguageUtil.m_ResourceManager.GetString("text_call_group_call")))
                    return;
                if (telNum.Equals("confroom"))
                    return;
                if (telNum.Equals(MultiLanguageUtil.m_ResourceManager.GetString("text_hidden")))
                    return;

                // The number is XML-escaped before it goes into the filter, so 12&3 becomes
                // 12&amp;3. The filter asks for at most 25 rows.
                string filter = "<Filter><Telephone>" + System.Security.SecurityElement.Escape(telNum) + "</Telephone><MaxRows Type=\"Number\">25</MaxRows></Filter>";
                string searchId = "";
                // SearchAsync only starts the search; its return value is logged as text, and
                // searchId is passed by reference while still empty.
                string result = Contacts32Dll.SearchAsync(ref searchId, ref filter).ToString();
                LOG.Debug("[SetMondago] :: Mondago CRMAddrSearch[" + telNum + "] : " + result);
            }
            catch (Exception ex)
            {
                dorroTra.ExceptionLog.Dump(ex, "CRMAddrSearch");
            }
        }

        #endregion CRM 연동

        private void advBGVallTypeCall_MouseMove(object sender, MouseEventArgs e)
        {
            var gv = sender as GridView;
            if (gv != null)
            {
                // The hit test uses the mouse position in the grid's coordinates, and only data
                // cells can show the hand cursor.
                GridHitInfo hitinfo = gv.CalcHitInfo(new Point(e.X, e.Y));
                if (hitinfo.HitTest == GridHitTest.RowCell && hitinfo.Column != null)
                {
                    // The hand cursor is shown when the column's FieldName equals an entry of
                    // handCursorCallHistoryFieldNameList; both sides are typed string, so the
                    // comparison is by value.
                    foreach (object fieldName in handCursorCallHistoryFieldNameList)
                    {
                        if (hitinfo.Column.FieldName == fieldName as string)
                        {
                            this.Cursor = Cursors.Hand;
                            return;
                        }
                    }
                    // 핸드커서가 적용되어아 하는 Column 이 아니라면
                    this.Cursor = Cursors.Default;
                    return;
                }
            }
            // A position outside any cell, or a sender that is not a GridView, resets the cursor.
            this.Cursor = Cursors.Default;
        }

        private void advBGVallTypeCall_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the grid always restores the default cursor, since MouseMove no longer fires
            // there to reset it.
            this.Cursor = Cursors.Default;
        }

        #region ThumbnailImage Loading(Thread)

        #region  file download loader Thread

        /// <summary>
        /// Returns false when the file is missing, or when it is not a document of two top-level
        /// nodes whose second is &lt;table name="uc_public_addrbook"&gt;. Otherwise it loads rows
        /// into ucAddressBookType_Public, reports progress, deletes the file and returns true, even
        /// if the row loop stopped early.
        /// </summary>
        private bool PublicAddrLoader(string _rootFolder, string decryptKey = "")
        {
            string publicdatafilename = Path.Combine(_rootFolder, MASTER_FILE_PUBLIC_ADDRESS);
            string tempPath = Path.Combine(_rootFolder, "Temp_" + MASTER_FILE_PUBLIC_ADDRESS);
            try
            {
                // With a key, the file is decrypted into a Temp_ copy, which then replaces the
                // original; without a key the file is read as plain XML. A decryption failure is
                // only logged, and parsing continues with whatever file remains.
                if (!string.IsNullOrEmpty(decryptKey))
                {
                    LOG.Debug("PublicAddrLoader::Decrypt Start");
                    FileAES.DecryptMasterFile(publicdatafilename, tempPath, decryptKey);
                    if (File.Exists(tempPath))
                    {
                        File.Delete(publicdatafilename);
                        File.Move(tempPath, publicdatafilename);
                    }
                    LOG.Debug("PublicAddrLoader::Decrypt End");
                }
            }
            catch (System.Exception)
            {
                LOG.Error("Failed PublicAddrLoader Decrypt");
            }

            string m_sFile = _rootFolder + "\\" + MASTER_FILE_PUBLIC_ADDRESS;

            // A missing file ends the load with false before any progress is reported.
            if (!File.Exists(m_sFile))
                return false;

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(m_sFile);

            if (xmlDoc.ChildNodes == null)
                return false;
            // Exactly two top-level nodes are required, such as an XML declaration followed by the
            // table element.
            if (xmlDoc.ChildNodes.Count != 2)
                return false;

            XmlElement xmlTable = (XmlElement)xmlDoc.ChildNodes[1];

            if (xmlTable.Name != "table")
                return false;
            if (xmlTable.GetAttribute("name") != "uc_public_addrbook")
                return false;

            int rowCount = 0;
            var progressText = checkEditAddressBookPublicText;
            // Progress starts at 0, with the table's child count as the total. At the end, 1
            // signals success and -1 signals a child that is not a row.
            this.fileLoaderThreadAsync.ReportProgress(rowCount, new ReportAsync(progressText, xmlTable.ChildNodes.Count));
            bool isValied = true;
            foreach (XmlNode rowNode in xmlTable.ChildNodes)
            {
                rowCount++;

                var xmlRow = (XmlElement)rowNode;
                if (xmlRow.Name != "row")
                {
                    isValied = false;
                    break;
                }
                // Each row's count attribute must equal its 1-based position, so the third row
                // needs count="3". The first mismatch ends the loop without marking the load
                // invalid, so rows already added stay and the load still reports success.
                if (rowCount.ToString() != xmlRow.GetAttribute("count"))
                {
                    break;
                }

                // new data row
                DataRow adddatarow = m_dsMaster.Tables["ucAddressBookType_Public"].NewRow();
                //Data Row
                foreach (XmlNode cellNode in xmlRow.ChildNodes)
                {
                    XmlElement xmlField = (XmlElement)cellNode;
                    // A child that is not a field ends this row's field loop, but the row is still
                    // added with the fields read so far.
                    if (xmlField.Name != "field")
                    {
                        break;
                    }

                    string fieldvalue = xmlField.InnerText;
                    string fieldname = xmlField.GetAttribute("name");
                    switch (fieldname)
                    {
                        case "addr_id":
                            adddatarow["Key"] = fieldvalue;
                            break;

                        case "name":
                            adddatarow["Name"] = fieldvalue;
                            // The name also fills User_Name_Hangle_Initial, which HangleInitial
                            // derives from it.
                            adddatarow["User_Name_Hangle_Initial"] = HangleInitial(fieldvalue);
                            break;

                        case "picture_uri":
                            adddatarow["PictureURI"] = fieldvalue;
                            break;

                        case "thumbnail_uri":
                            {
                                // The thumbnail URI is stored only after passing through
                                // ArrangeThumbNail, not as received.
                                var thumbnailURL = ArrangeThumbNail(fieldvalue);
                                adddatarow["ThumbNailURI"] = thumbnailURL;
                            }
                            break;

                        case "company_name":
                            adddatarow["Company"] = fieldvalue;
                            break;

                        case "organization_name":
                            adddatarow["OrganizerName"] = fieldvalue;
                            break;

                        case "position":
                            adddatarow["Position"] = fieldvalue;
                            break;

                        case "office_phone_number":
                            adddatarow["OfficePhone"] = fieldvalue;
                            break;

                        case "mobile_phone_number":
                            adddatarow["MobilePhone"] = fieldvalue;
                            break;

                        case "home_phone_number":
                            adddatarow["HomePhone"] = fieldvalue;
                            break;

                        case "office_fax_number":
                            adddatarow["FaxNumber"] = fieldvalue;
                            break;

                        case "office_address":
                            adddatarow["OfficeAddress"] = fieldvalue;
                            break;

                        case "home_address":
                            adddatarow["HomeAddress"] = fieldvalue;
                            break;

                        case "email":
                            adddatarow["Email"] = fieldvalue;
                            break;

                        case "description":
                            adddatarow["Description"] = fieldvalue;
                            break;

                        // Creator and date fields, like any field name with no case here, are
                        // ignored for public entries.
                        case "creator_id":
                        case "creator_organizer_id":
                        case "creation_date":
                        case "modification_date":
                            break;
                    }
                }

                // Public entries have no owner. The thumbnail is loaded with the "public" kind,
                // and the out flag is stored next to the image in ThumbNailURI_Image_Loading.
                adddatarow["OwnerUserId"] = "";
                bool adddatarowThumbNailURI_Image_Loading;
                adddatarow["ThumbNailURI_Image"] = ImageLoading("public", adddatarow["ThumbNailURI"].ToString(), out adddatarowThumbNailURI_Image_Loading);
                adddatarow["ThumbNailURI_Image_Loading"] = adddatarowThumbNailURI_Image_Loading;

                this.m_dsMaster.Tables["ucAddressBookType_Public"].Rows.Add(adddatarow);
            }
            if (!isValied)
            {
                this.fileLoaderThreadAsync.ReportProgress(-1, new ReportAsync(progressText, xmlTable.ChildNodes.Count));
            }
            else
            {
                this.fileLoaderThreadAsync.ReportProgress(1, new ReportAsync(progressText, xmlTable.ChildNodes.Count));
            }
            // The source file is deleted after loading, so each downloaded file is read once.
            // Because m_sFile already begins with the root folder, the combine gives the same path
            // when that folder is rooted.
            if (File.Exists(Path.Combine(_rootFolder, m_sFile)))
                File.Delete(Path.Combine(_rootFolder, m_sFile));
            return true;
        }

        /// <summary>
        /// Loads the current user's personal address book in the same way as PublicAddrLoader, from
        /// a file named after the unescaped user ID plus ".uc_user_addrbook.xml".
        /// </summary>
        private bool UserAddrLoader(string _rootFolder, string decryptKey = "")
        {
            // The XMPP-escaped user ID is unescaped to form the file name. When a key is given,
            // that file is decrypted in place as the public file is.
            var escapure_userId = nexusXMPP.nexusJid.nexusUnescapeNode(m_cmucUser_info.USER_ID);
            var encryptedPrivateAddrFileName = escapure_userId + ".uc_user_addrbook.xml";

            string m_sFile = _rootFolder + "\\" + encryptedPrivateAddrFileName;

            var privateDataPath = Path.Combine(_rootFolder, encryptedPrivateAddrFileName);
            var tempPath = Path.Combine(_rootFolder, "Temp_" + encryptedPrivateAddrFileName);
            try
            {
                if (!string.IsNullOrEmpty(decryptKey))
                {
                    LOG.Debug("UserAddrLoader::Decrypt Start");
                    FileAES.DecryptMasterFile(privateDataPath, tempPath, decryptKey);
                    if (File.Exists(tempPath))
                    {
                        File.Delete(privateDataPath);
                        File.Move(tempPath, privateDataPath);
                    }
                    LOG.Debug("UserAddrLoader::Decrypt End");
                }
            }
            catch (System.Exception)
            {
                LOG.Error("Failed UserAddrLoader Decrypt");
            }

            if (!File.Exists(m_sFile))
                return false;
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(m_sFile);
            if (xmlDoc.ChildNodes == null)
                return false;
            if (xmlDoc.ChildNodes.Count != 2)
                return false;

            XmlElement xmlTable = (XmlElement)xmlDoc.ChildNodes[1];

            if (xmlTable.Name != "table")
                return false;
            if (xmlTable.GetAttribute("name") != "uc_user_addrbook")
                return false;

            int rowCount = 0;
            var progressText = checkEditAddressBookPrivateText;
            this.fileLoaderThreadAsync.ReportProgress(rowCount, new ReportAsync(progressText, xmlTable.ChildNodes.Count));
            // ecnodePrivateUserId holds the text of each field in turn, not only the user ID.
            string ecnodePrivateUserId = "";
            bool isValied = true;
            foreach (XmlNode rowNode in xmlTable.ChildNodes)
            {
                rowCount++;

                var xmlRow = (XmlElement)rowNode;
                if (xmlRow.Name != "row")
                {
                    isValied = false;
                    break;
                }
                if (rowCount.ToString() != xmlRow.GetAttribute("count"))
                {
                    break;
                }

                // Reset for each row, this keeps the row's user_id value and stays empty when the
                // row has no user_id field.
                string decodePrivateUserId = "";

                // new data row
                DataRow adddatarow = m_dsMaster.Tables["ucAddressBookType_Private"].NewRow();
                //Data Row
                foreach (XmlNode cellNode in xmlRow.ChildNodes)
                {
                    XmlElement xmlField = (XmlElement)cellNode;
                    if (xmlField.Name != "field")
                    {
                        break;
                    }

                    ecnodePrivateUserId = xmlField.InnerText;
                    switch (xmlField.GetAttribute("name"))
                    {
                        case "user_id":
                            decodePrivateUserId = ecnodePrivateUserId;
                            break;

                        case "user_organizer_id":
                            // The user_organizer_id field is stored in OwnerUserId.
                            adddatarow["OwnerUserId"] = ecnodePrivateUserId;
                            break;

                        case "addr_id":
                            adddatarow["Key"] = ecnodePrivateUserId;
                            break;

                        case "name":
                            adddatarow["Name"] = ecnodePrivateUserId;
                            adddatarow["User_Name_Hangle_Initial"] = HangleInitial(ecnodePrivateUserId);
                            break;

                        case "picture_uri":
                            adddatarow["PictureURI"] = ecnodePrivateUserId;
                            break;

                        case "thumbnail_uri":
                            // The arranged thumbnail URI overwrites the field text before it is
                            // stored.
                            ecnodePrivateUserId = ArrangeThumbNail(ecnodePrivateUserId);
                            adddatarow["ThumbNailURI"] = ecnodePrivateUserId;
                            break;

                        case "company_name":
                            adddatarow["Company"] = ecnodePrivateUserId;
                            break;

                        case "organization_name":
                            adddatarow["OrganizerName"] = ecnodePrivateUserId;
                            break;

                        case "position":
                            adddatarow["Position"] = ecnodePrivateUserId;
                            break;

                        case "office_phone_number":
                            adddatarow["OfficePhone"] = ecnodePrivateUserId;
                            break;

                        case "mobile_phone_number":
                            adddatarow["MobilePhone"] = ecnodePrivateUserId;
                            break;

                        case "home_phone_number":
                            adddatarow["HomePhone"] = ecnodePrivateUserId;
                            break;

                        case "office_fax_number":
                            adddatarow["FaxNumber"] = ecnodePrivateUserId;
                            break;

                        case "office_address":
                            adddatarow["OfficeAddress"] = ecnodePrivateUserId;
                            break;

                        case "home_address":
                            adddatarow["HomeAddress"] = ecnodePrivateUserId;
                            break;

                        case "email":
                            adddatarow["Email"] = ecnodePrivateUserId;
                            break;

                        case "description":
                            adddatarow["Description"] = ecnodePrivateUserId;
                            break;

                        // The creator, date and datalink_option fields all share this case, so the
                        // last of them in a row decides DataLink_Option.
                        case "creator_id":
                        case "creator_organizer_id":
                        case "creation_date":
                        case "modification_date":
                        case "datalink_option":
                            adddatarow["DataLink_Option"] = ecnodePrivateUserId;
                            break;
                    }
                }

                // Every loaded private entry is tagged with Contacts_Kind "0".
                adddatarow["Contacts_Kind"] = "0";

                // Rows are kept only when they carry no user_id or one equal to the logged-in
                // user's ID, so entries for other users are dropped. Their thumbnails are loaded
                // with the "private" kind.
                if (decodePrivateUserId.Equals("") || decodePrivateUserId.Equals(m_cmucUser_info.USER_ID))
                {
                    bool adddatarowThumbNailURI_Image_Loading;
                    adddatarow["ThumbNailURI_Image"] = ImageLoading("private", adddatarow["ThumbNailURI"].ToString(), out adddatarowThumbNailURI_Image_Loading);
                    adddatarow["ThumbNailURI_Image_Loading"] = adddatarowThumbNailURI_Image_Loading;

                    this.m_dsMaster.Tables["ucAddressBookType_Private"].Rows.Add(adddatarow);
                }
            }

            // Progress ends at -1 when a child that is not a row stopped the loop, and at 1
            // otherwise, matching PublicAddrLoader; the file is then deleted and true is returned.
            if (!isValied)
            {
                this.fileLoaderThreadAsync.ReportProgress(-1, new ReportAsync(progressText, xmlTable.ChildNodes.Count));
            }
            else
            {
                this.fileLoaderThreadAsync.ReportProgress(1, new ReportAsync(progressText, xmlTable.ChildNodes.Count));
            }
            if (File.Exists(Path.Combine(_rootFolder, m_sFile)))
                File.Delete(Path.Combine(_rootFolder, m_sFile));
            return true;
        }

        #endregion  file download loader Thread

        #endregion ThumbnailImage Loading(Thread)

        /// <summary>
        /// Moves to the UI thread, then adds five call-history navigation views (all, missed,
        /// received, dialled and rejected), all bound to the same grid and the MA_CALLHISTORY
        /// table.
        /// </summary>
        public void BindCallHistoryData()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action(BindCallHistoryData));
                return;
            }

            // The lock uses the interned literal "MA_CALLHISTORY", so any other code locking on
            // that same literal is held off while the views are added.
            lock ("MA_CALLHISTORY")
            {
                AddNavControl("전체", navBarControlAllTypeCallHistory, gridControlAllTypeCallHistory, m_dsMaster.Tables["MA_CALLHISTORY"]);
                AddNavControl("부재중", navBarControlMissedCallHistory, gridControlAllTypeCallHistory, m_dsMaster.Tables["MA_CALLHISTORY"]);
                AddNavControl("수신", navBarControlInboundCallHistory, gridControlAllTypeCallHistory, m_dsMaster.Tables["MA_CALLHISTORY"]);
                AddNavControl("발신", navBarControlOutboundCallHistory, gridControlAllTypeCallHistory, m_dsMaster.Tables["MA_CALLHISTORY"]);
                AddNavControl("거절", navBarControlCallRejectionHistory, gridControlAllTypeCallHistory, m_dsMaster.Tables["MA_CALLHISTORY"]);
            }
        }

        /// <summary>
        /// After moving to the UI thread with BeginInvoke, this binds the note view to
        /// gridControlSms and the MA_iSMS table.
        /// </summary>
        public void BindSmsData()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action(BindSmsData));
                return;
            }

            AddNavControl("쪽지", navBarControlSms, gridControlSms, m_dsMaster.Tables["MA_iSMS"]);
        }
    }
}
