/*
 * Loads the master data files (organizers, users, user options, extensions and the current user's
 * relation list) into the m_dsMaster DataSet, then builds the organizer tree from them.
 * MasterDownloadGoing collects the master file URLs from the media info table and starts a
 * BackgroundWorker. Its DoWork downloads the files, turns the organizer and user files into rows,
 * and keeps the users in userDictionary keyed by User_Id; it then runs the per-file loaders in a
 * fixed order, and each loader merges its file into the shared tables or dictionary rows and
 * deletes the file. The order matters: option values go into the dictionary rows before those same
 * row objects enter MA_USERS, UserImageLoader derives display columns from MA_USERS, and the
 * relation loader copies those columns into MA_RELATIONINFO. Every loader reports through
 * fileLoaderThreadAsync, and when the worker completes, even with an error, the tree is built from
 * whatever was loaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using CMUC.Class.Common;
using CMUC.Class.DB;
using CMUC.DefineClass;
using CMUC.DefineClass.INI;
using CMUC.DefineClass.Userinfo;
using CMUC.Services;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraNavBar;
using DevExpress.XtraScheduler;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using log4net;

namespace CMUC.Form.Main
{
    public partial class FrmMain : BaseForm, IChatHistoryService, IMainTabChanger, IXmppService
    {
        /// <summary>
        /// Merges the per-user option file (phones, addresses, photos, e-mail, search key and
        /// similar) into user rows already held in userDictionary; it adds no rows. Callers must
        /// make sure the file exists, because File.Open with FileMode.Open throws otherwise. It
        /// returns false only when the document or a row element has the wrong shape. Count
        /// mismatches and non-field elements only turn the reported progress into -1, and the
        /// method still returns true and deletes the file.
        /// </summary>
        private bool UserOptionLoader(string _rootFolder)
        {
            XmlDocument xDoc = new XmlDocument();
            using (StreamReader sr = new StreamReader(File.Open(Path.Combine(_rootFolder, MASTER_FILE_USER_OPTION), FileMode.Open)))
            {
                var xmlData = sr.ReadToEnd();
                // The &#160; entity is turned into a plain space before parsing, so those values
                // load with ordinary spaces.
                xDoc.LoadXml(xmlData.Replace("&#160;", " "));
            }

            // The document must have exactly two top-level nodes, normally the XML declaration and
            // the table element, because the root is then read as ChildNodes[1]. A file holding
            // only the root element gives a count of 1 and is rejected.
            if (xDoc.ChildNodes == null) return false;
            if (xDoc.ChildNodes.Count != 2) return false;

            XmlElement elem = (XmlElement)xDoc.ChildNodes[1];

            if (elem.Name != "table") return false;
            if (elem.GetAttribute("name") != "uc_user_option") return false;

            // curCnt is the 1-based position of the current row, which is compared with each row's
            // count attribute: the first row must carry count="1", the second "2", and so on.
            int curCnt = 0;

            var checkEditText = checkEditUserInfoText;
            // Progress 0 with the row total marks the start of this file. The end is reported as 1
            // on success or -1 on failure, not as a row count.
            fileLoaderThreadAsync.ReportProgress(curCnt, new ReportAsync(checkEditText, elem.ChildNodes.Count));

            var isOK = true;
            LOG.Error("MA_USER_OPTION :: Loading 시작 - ");
            m_dsMaster.Tables["MA_USERS"].BeginLoadData();
            foreach (XmlNode xNode in elem.ChildNodes)
            {
                curCnt++;
                var xRowElem = (XmlElement)xNode;
                // Any child that is not a row returns false at once, and the file is then left on
                // disk.
                if (xRowElem.Name != "row") return false;
                // A count attribute that does not match the row's position only marks the load as
                // failed; the row is still merged.
                if (curCnt.ToString() != xRowElem.GetAttribute("count"))
                {
                    isOK = false;
                }

                // Holds the current field's text whatever the field is, and that text is the value
                // each case below writes into its column.
                string phoneNumber = "";

                // dr stays null until the user_id field is seen, and the check below leaves the
                // row as soon as dr is null. So user_id must be the first field of a row; a row
                // whose first field is anything else is skipped entirely.
                DataRow dr = null;

                foreach (XmlNode xInNode in xRowElem.ChildNodes)
                {
                    var xInElem = (XmlElement)xInNode;
                    if (xInElem.Name != "field")
                    {
                        isOK = false;
                    }

                    phoneNumber = xInElem.InnerText;

                    // An unknown user_id makes the dictionary indexer throw KeyNotFoundException,
                    // which is caught; the rest of that row is then skipped, so options for users
                    // absent from the user master are dropped.
                    if (xInElem.GetAttribute("name") == "user_id")
                    {
                        try
                        {
                            dr = userDictionary[phoneNumber];
                        }
                        catch
                        {
                            break;
                        }
                    }

                    if (dr == null)
                        break;

                    // Fields with an empty case, and names not listed at all, are read but
                    // discarded. A field repeated within a row overwrites the earlier value.
                    switch (xInElem.GetAttribute("name"))
                    {
                        case "organizer_id":
                            break;

                        case "user_name":
                            break;

                        case "option_reserved":
                            break;

                        case "modification_date":
                            break;

                        case "office_phone":
                            dr["OfficePhone"] = phoneNumber;
                            break;

                        case "office_fax":
                            dr["OfficeFax"] = phoneNumber;
                            break;

                        case "mobile_phone":
                            dr["MobilePhone"] = phoneNumber;
                            break;

                        case "home_phone":
                            dr["HomePhone"] = phoneNumber;
                            break;

                        case "office_address":
                            dr["OfficeAddress"] = phoneNumber;
                            break;

                        case "home_address":
                            dr["HomeAddress"] = phoneNumber;
                            break;

                        case "intro_photo":
                            dr["IntroPhoto"] = phoneNumber;
                            break;

                        case "album_photo":
                            dr["AlbumPhoto"] = phoneNumber;
                            break;

                        case "name_inital":
                            dr["NameInital"] = phoneNumber;
                            break;

                        case "search_key":
                            dr["SearchKey"] = phoneNumber;
                            break;

                        case "ex_email_1":
                            dr["Email1"] = phoneNumber;
                            break;

                        case "ex_email_2":
                            dr["Email2"] = phoneNumber;
                            break;

                        case "closed_telephone":
                            dr["ClosedTelephone"] = phoneNumber;
                            break;

                        case "main_user_id":
                            dr["MainUserId"] = phoneNumber;
                            break;
                    }
                }
            }

            m_dsMaster.Tables["MA_USERS"].EndLoadData();

            if (!isOK)
            {
                LOG.Error("MA_USER_OPTION :: Loading 실패 - " + elem.ChildNodes.Count);

                fileLoaderThreadAsync.ReportProgress(-1, new ReportAsync(checkEditText, elem.ChildNodes.Count));
            }
            else
            {
                LOG.Error("MA_USER_OPTION :: Loading 완료 - " + elem.ChildNodes.Count);

                fileLoaderThreadAsync.ReportProgress(1, new ReportAsync(checkEditText, elem.ChildNodes.Count));
            }

            // The file is removed after it has been read, so a second call finds nothing; this is
            // why DoWork guards its call with File.Exists.
            if (File.Exists(Path.Combine(_rootFolder, MASTER_FILE_USER_OPTION)))
                File.Delete(Path.Combine(_rootFolder, MASTER_FILE_USER_OPTION));

            return true;
        }

        /// <summary>
        /// Fills per-user tables named TBL_USER_ plus each user's Count from the option file. For
        /// each user, the first row whose count attribute equals that Count is found, and each of
        /// its known fields is written to row 0 of that table. It returns false when the file is
        /// missing, users is null, the root is not the uc_user_option table, or loading throws.
        /// Otherwise it returns true, even when some users had no matching row and were skipped. It
        /// does not delete the file.
        /// </summary>
        private bool LoadUserOptionsFromXml(string xmlPath, IEnumerable<CMUC.Common.Model.User> users)
        {
            if (!File.Exists(xmlPath))
            {
                LOG.FatalFormat("Xml File is not Exist. Path=[{0}]", xmlPath);
                return false;
            }

            if (users == null)
            {
                LOG.Warn("Users is null.");
                return false;
            }

            var loadResult = false;

            try
            {
                // XDocument.Load reads the whole file; a parse error goes to the outer catch and
                // gives false.
                var xDoc = System.Xml.Linq.XDocument.Load(xmlPath);
                if (!IsValidUserOptionXml(xDoc))
                {
                    LOG.FatalFormat("Invalid User Option Xml Ducoment. Path=[{0}]", xmlPath);
                    loadResult = false;
                }
                else
                {
                    // Users are processed in parallel. Each one writes only to its own TBL_USER_
                    // table, while all of them read the same XDocument.
                    Parallel.ForEach(users, user =>
                    {
                        // Descendants searches the whole document again for every user, so the
                        // cost grows with users times rows. Example: user.Count 7 matches the row
                        // with count="7"; rows with no count or a blank one never match.
                        var row = xDoc
                            .Root
                            .Descendants("row")
                            .FirstOrDefault(el =>
                            {
                                var attrib = el.Attribute("count");
                                if (attrib == null) return false;

                                if (string.IsNullOrWhiteSpace(attrib.Value)) return false;

                                if (attrib.Value != user.Count.ToString()) return false;

                                return true;
                            });

                        if (row == null)
                        {
                            return;
                        }

                        // Fields are matched by name, and unknown names fall through the switch.
                        // Each assignment needs table TBL_USER_<Count> to exist with at least one
                        // row. A missing table or row throws, and the catch below logs it for that
                        // field and moves on to the next one.
                        foreach (var field in row.Descendants("field"))
                        {
                            try
                            {
                                var name = field.Attribute("name");

                                if (name == null)
                                {
                                    continue;
                                }

                                if (string.IsNullOrWhiteSpace(name.Value))
                                {
                                    continue;
                                }

                                // Example: a user whose Count is 3 writes into TBL_USER_3.
                                var reservationKeyOfTable = "TBL_USER_" + user.Count;
                                switch (name.Value)
                                {
                                    case "organizer_id":
                                        m_dsMaster.Tables[reservationKeyOfTable].Rows[0]["User_OrganizerId"] = field.Value;
                                        break;

                                    case "user_name":
                                        m_dsMaster.Tables[reservationKeyOfTable].Rows[0]["User_Name"] = field.Value;
                                        break;

                                    case "company":
                                        m_dsMaster.Tables[reservationKeyOfTable].Rows[0]["User_CompanyName"] = field.Value;
                                        break;

                                    case "position_name":
                                        m_dsMaster.Tables[reservationKeyOfTable].Rows[0]["User_Position"] = field.Value;
                                        break;

                                    case "class_name":
                                        m_dsMaster.Tables[reservationKeyOfTable].Rows[0]["User_Class"] = field.Value;
                                        break;

                                    case "nickname":
                                        m_dsMaster.Tables[reservationKeyOfTable].Rows[0]["User_Nick"] = field.Value;
                                        break;

                                    case "joindate_today":
                                        m_dsMaster.Tables[reservationKeyOfTable].Rows[0]["User_Today"] = field.Value;
                                        break;

                                    case "user_logoff":
                                        m_dsMaster.Tables[reservationKeyOfTable].Rows[0]["User_LogOff"] = field.Value;
                                        break;

                                    case "user_type":
                                        m_dsMaster.Tables[reservationKeyOfTable].Rows[0]["User_Type"] = field.Value;
                                        break;

                                    case "user_status":
                                        m_dsMaster.Tables[reservationKeyOfTable].Rows[0]["User_Enable"] = field.Value;
                                        break;

                                    case "email":
                                        m_dsMaster.Tables[reservationKeyOfTable].Rows[0]["User_Email"] = field.Value;
                                        break;

                                    case "user_option":
                                        m_dsMaster.Tables[reservationKeyOfTable].Rows[0]["User_Option"] = field.Value;
                                        break;

                                    case "internal_phone":
                                        m_dsMaster.Tables[reservationKeyOfTable].Rows[0]["Em_Num"] = field.Value;
                                        break;

                                    case "detail_description":
                                        m_dsMaster.Tables[reservationKeyOfTable].Rows[0]["Detail_Desc"] = field.Value;
                                        break;

                                    case "mobile_phone":
                                        m_dsMaster.Tables[reservationKeyOfTable].Rows[0]["MobilePhone"] = field.Value;
                                        break;

                                    case "sort_order":
                                        m_dsMaster.Tables[reservationKeyOfTable].Rows[0]["Sort_Order"] = field.Value;
                                        break;

                                    case "extension_id":
                                        m_dsMaster.Tables[reservationKeyOfTable].Rows[0]["Extension_Id"] = field.Value;
                                        break;

                                    case "tenant_cid":
                                        m_dsMaster.Tables[reservationKeyOfTable].Rows[0]["Inner_Tenant_Cid"] = field.Value;
                                        break;

                                    case "tenant_org_cid":
                                        m_dsMaster.Tables[reservationKeyOfTable].Rows[0]["Outer_Tenant_Cid"] = field.Value;
                                        break;

                                    case "extension_type":
                                        m_dsMaster.Tables[reservationKeyOfTable].Rows[0]["Extension_type"] = field.Value;
                                        break;

                                    case "thumnail_uri":
                                        m_dsMaster.Tables[reservationKeyOfTable].Rows[0]["ThumbNailURI"] = field.Value;
                                        break;
                                }
                            }
                            catch (Exception ex)
                            {
                                LOG.Fatal(string.Format("LoadUserOptionsFromXml Exception InnerError : Field_Name=[{0}]", field.Attribute("name").Value), ex);
                            }
                        }
                    });

                    // Parallel.ForEach returns only after every user has been processed, so this
                    // logging sees the finished pass.
                    foreach (var user in users)
                    {
                        LOG.Debug(user);
                    }

                    return true;
                }
            }
            catch (Exception ex)
            {
                LOG.Fatal("LoadUserOptionsFromXml Exception", ex);
                loadResult = false;
            }

            return loadResult;
        }

        /// <summary>
        /// Accepts only a document whose root element is table with name="uc_user_option"; a
        /// missing root or missing name attribute fails.
        /// </summary>
        private bool IsValidUserOptionXml(System.Xml.Linq.XDocument xDoc)
        {
            if (xDoc.Root == null) return false;

            if (xDoc.Root.Name != "table") return false;

            var tableNameAttribute = xDoc.Root.Attribute("name");

            if (tableNameAttribute == null) return false;

            if (tableNameAttribute.Value != "uc_user_option") return false;

            return true;
        }

        /// <summary>
        /// Builds MA_EXTENSION from the extension master file, one table row per row element, and
        /// copies each row's extension id, type and tenant cids onto the matching user row in
        /// userDictionary. With a decryptKey, the file is first decrypted into
        /// Temp_uc_extension.xml, which then replaces the source. Decryption errors are only
        /// logged, and the file is then read as it is. Bad structure, a non-field child or a count
        /// out of sequence returns false at once; the rows added so far stay, and the file is kept.
        /// </summary>
        private bool ExtensionLoader(string _rootFolder, string decryptKey = "")
        {
            string sourcePath = Path.Combine(_rootFolder, MASTER_FILE_EXTENSION);
            string originPath = Path.Combine(_rootFolder, "Temp_uc_extension.xml");

            try
            {
                if (!string.IsNullOrEmpty(decryptKey))
                {
                    Class.Encryption.FileAES.DecryptMasterFile(sourcePath, originPath, decryptKey);
                    LOG.Debug("ExtensionLoader::Decrypt Start");
                    if (File.Exists(originPath))
                    {
                        // The decrypted copy takes the source's name, so the reading below is the
                        // same with or without a key. If no temp file was produced, the source is
                        // left untouched.
                        File.Delete(sourcePath);
                        File.Move(originPath, sourcePath);
                    }
                    LOG.Debug("ExtensionLoader::Decrypt End");
                }
            }
            catch (Exception)
            {
                LOG.Error("Failed ExtensionLoader Decrypt");
            }

            // Without the file, the method returns false before touching MA_EXTENSION.
            if (!File.Exists(Path.Combine(_rootFolder, MASTER_FILE_EXTENSION)))
            {
                return false;
            }

            LOG.Error("MA_EXTENSION XML Load New Start");

            XmlDocument xDoc = new XmlDocument();
            using (StreamReader sr = new StreamReader(File.Open(Path.Combine(_rootFolder, MASTER_FILE_EXTENSION), FileMode.Open)))
            {
                var xmlData = sr.ReadToEnd();
                xDoc.LoadXml(xmlData.Replace("&#160;", " "));
            }

            // These are the same shape checks as in UserOptionLoader: exactly two top-level nodes,
            // and a root table named uc_extension.
            if (xDoc.ChildNodes == null) return false;
            if (xDoc.ChildNodes.Count != 2) return false;

            XmlElement elem = (XmlElement)xDoc.ChildNodes[1];

            if (elem.Name != "table") return false;
            if (elem.GetAttribute("name") != "uc_extension") return false;

            // Rows are numbered from 1. Unlike UserOptionLoader, a count mismatch here aborts the
            // load.
            int curCnt = 0;

            foreach (XmlNode xNode in elem.ChildNodes)
            {
                curCnt++;

                // These locals carry the row's values to the user-row update after the field loop.
                // iCid and oCid end up as the extension id unless a tenant cid field that comes
                // after extension_id sets them.
                string eId = "";
                string eType = "";
                string uId = "";
                string iCid = string.Empty;
                string oCid = string.Empty;

                XmlElement xRowElem = (XmlElement)xNode;
                if (xRowElem.Name != "row") return false;
                if (curCnt.ToString() != xRowElem.GetAttribute("count")) return false;

                string type = "";

                DataRow dr = null;

                // Load mode is opened and closed around each row separately, so each Rows.Add runs
                // with notifications, index upkeep and constraint checks suspended.
                m_dsMaster.Tables["MA_EXTENSION"].BeginLoadData();

                dr = m_dsMaster.Tables["MA_EXTENSION"].NewRow();

                foreach (XmlNode xInNode in xRowElem.ChildNodes)
                {
                    XmlElement xInElem = (XmlElement)xInNode;
                    // A non-field child returns false partway through a row, and the partly filled
                    // row is not added.
                    if (xInElem.Name != "field") return false;

                    // type holds the current field's text, not an extension type, and every case
                    // below writes it.
                    type = xInElem.InnerText;

                    switch (xInElem.GetAttribute("name"))
                    {
                        case "media_id":
                            break;
                        case "organizer_id":
                            break;
                        case "cm_id":
                            break;

                        case "media_tenant":
                            dr.SetField<string>("Tenant", type);
                            break;

                        case "media_tenant_prefix":
                            dr.SetField<string>("Tenant_Prefix", type);
                            break;

                        case "user_organizer_id":
                            break;

                        // extension_id also presets both tenant cids, so a row without tenant cid
                        // fields uses the extension id for both. Because this case overwrites
                        // them, field order matters: extension_id=1001 then inner_tenant_cid=2001
                        // gives Inner 2001, but inner_tenant_cid=2001 then extension_id=1001 gives
                        // Inner 1001.
                        case "extension_id":
                            eId = type;
                            dr["Extension_Id"] = type;
                            dr["Inner_Tenant_Cid"] = iCid = type;
                            dr["Outer_Tenant_Cid"] = oCid = type;
                            break;

                        case "extension_type":
                            eType = type;
                            dr["Extension_type"] = type;
                            break;

                        case "user_id":
                            uId = type;
                            dr["User_Id"] = type;
                            break;

                        // An empty inner cid falls back to the extension id read so far. If
                        // extension_id has not appeared yet, eId is still empty and the cid stays
                        // empty until extension_id sets it.
                        case "inner_tenant_cid":
                            iCid = type;
                            if (string.IsNullOrEmpty(iCid))
                            {
                                dr["Inner_Tenant_Cid"] = eId;
                                iCid = eId;
                                break;
                            }
                            dr["Inner_Tenant_Cid"] = iCid;
                            break;

                        case "outer_tenant_cid":
                            oCid = type;
                            if (string.IsNullOrEmpty(oCid))
                            {
                                dr["Outer_Tenant_Cid"] = eId;
                                oCid = eId;
                                break;
                            }
                            dr["Outer_Tenant_Cid"] = oCid;
                            break;
                    }
                }

                m_dsMaster.Tables["MA_EXTENSION"].Rows.Add(dr);
                m_dsMaster.Tables["MA_EXTENSION"].EndLoadData();

                // Rows without a user_id stay in MA_EXTENSION but update no user.
                if (string.IsNullOrEmpty(uId))
                {
                    continue;
                }

                if (userDictionary.ContainsKey(uId))
                {
                    try
                    {
                        var userRow = userDictionary[uId];

                        var userType = userRow.Field<string>("Extension_type");
                        // A user row whose Extension_type is already "2" keeps its values;
                        // otherwise each later extension row for the same user overwrites the
                        // earlier one. Example: rows (u1, 100, type 1) then (u1, 200, type 2)
                        // leave u1 with 200 and type 2, and any further u1 rows are ignored.
                        if (userType == "2")
                        {
                            continue;
                        }

                        // In DoWork's order, this DataRow is the same object UserRowInsertToTable
                        // has already added to MA_USERS, so these values appear in that table.
                        userRow.SetField<string>("Extension_id", eId);
                        userRow.SetField<string>("Extension_type", eType);
                        userRow.SetField<string>("Inner_Tenant_Cid", iCid);
                        userRow.SetField<string>("Outer_Tenant_Cid", oCid);
                    }
                    catch
                    {
                        // object 인스턴스에서 찾을 수 없습니다. 딕셔너리에서 인스턴스 찾는거에서 null;
                    }
                }
            }

            // The file is deleted only after every row has loaded.
            if (File.Exists(Path.Combine(_rootFolder, MASTER_FILE_EXTENSION)))
                File.Delete(Path.Combine(_rootFolder, MASTER_FILE_EXTENSION));
            LOG.Error("MA_EXTENSION XML Load New End");

            return true;
        }

        /// <summary>
        /// ExtensionLoader 가 무거워서 신규로 작성
        /// </summary>
        private bool ExtensionLoader_New(string _rootFolder, string decryptKey = "")
        {
            // Does the same job as ExtensionLoader, taking its row elements from
            // StreamRootChildDoc, but with different failure rules. Decryption errors are not
            // caught here. Rows are not checked against their position; only count > 0 is
            // required. Any exception inside a row is logged and returns false.
            string sourcePath = Path.Combine(_rootFolder, MASTER_FILE_EXTENSION);
            string originPath = Path.Combine(_rootFolder, "Temp_uc_extension.xml");

            if (!string.IsNullOrEmpty(decryptKey))
            {
                LOG.Debug("ExtensionLoader_New::Decrypt Start");
                Class.Encryption.FileAES.DecryptMasterFile(sourcePath, originPath, decryptKey);
                if (File.Exists(originPath))
                {
                    File.Delete(sourcePath);
                    File.Move(originPath, sourcePath);
                }
                LOG.Debug("ExtensionLoader_New::Decrypt End");
            }
            
            if (!File.Exists(Path.Combine(_rootFolder, MASTER_FILE_EXTENSION)))
            {
                return false;
            }

            LOG.Error("MA_EXTENSION XML Load New Start");

            // The (int) conversion throws when a count attribute is missing or not a number. That
            // happens while the foreach advances, outside the per-row try, so the exception leaves
            // the method.
            var elementRows = StreamRootChildDoc(Path.Combine(_rootFolder, MASTER_FILE_EXTENSION))
                .Where(el => (int)el.Attribute("count") > 0);

            DataRow dr = null;
            foreach (var el in elementRows)
            {
                try
                {
                    // A non-row element returns false; rows already added stay, and the file is
                    // kept.
                    if (el.Name != "row") return false;

                    string eId = "";
                    string eType = "";
                    string uId = "";
                    string iCid = string.Empty;
                    string oCid = string.Empty;
                    string type = "";

                    dr = m_dsMaster.Tables["MA_EXTENSION"].NewRow();

                    // Only element children are read; text and comment nodes are passed over.
                    foreach (var node in el.Nodes())
                    {
                        if (node.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            // 자식 Nodes
                            System.Xml.Linq.XElement fd_el = (System.Xml.Linq.XElement)node;
                            if (fd_el.Name != "field") return false;
                            type = fd_el.Value;

                            // A field without a name attribute throws here, and the catch below
                            // turns that into false for the whole load.
                            switch (fd_el.Attribute("name").Value)
                            {
                                case "media_id":
                                    break;

                                case "organizer_id":
                                    break;

                                case "cm_id":
                                    break;

                                case "media_tenant":
                                    dr.SetField<string>("Tenant", type);
                                    break;

                                case "media_tenant_prefix":
                                    dr.SetField<string>("Tenant_Prefix", type);
                                    break;

                                case "user_organizer_id":
                                    break;

                                case "extension_id":
                                    eId = type;
                                    dr["Extension_Id"] = type;
                                    dr["Inner_Tenant_Cid"] = iCid = type;
                                    dr["Outer_Tenant_Cid"] = oCid = type;
                                    break;

                                case "extension_type":
                                    eType = type;
                                    dr["Extension_type"] = type;
                                    break;

                                case "user_id":
                                    uId = type;
                                    dr["User_Id"] = type;
                                    break;

                                case "inner_tenant_cid":
                                    iCid = type;
                                    if (string.IsNullOrEmpty(iCid))
                                    {
                                        dr["Inner_Tenant_Cid"] = eId;
                                        iCid = eId;
                                        break;
                                    }
                                    dr["Inner_Tenant_Cid"] = iCid;
                                    break;

                                case "outer_tenant_cid":
                                    oCid = type;
                                    if (string.IsNullOrEmpty(oCid))
                                    {
                                        dr["Outer_Tenant_Cid"] = eId;
                                        oCid = eId;
                                        break;
                                    }
                                    dr["Outer_Tenant_Cid"] = oCid;
                                    break;
                            }

                            // Once user_id is known, the user update runs after every field, not
                            // once per row, rewriting the user row with the values gathered so
                            // far. After a write has set its Extension_type to "2", later fields
                            // no longer change it. continue moves on to the next field.
                            if (string.IsNullOrEmpty(uId))
                            {
                                continue;
                            }
                            if (!userDictionary.ContainsKey(uId))
                            {
                                continue;
                            }

                            try
                            {
                                var userRow = userDictionary[uId];

                                var userType = userRow.Field<string>("Extension_type");
                                if (userType == "2")
                                {
                                    continue;
                                }

                                userRow.SetField<string>("Extension_id", eId);
                                userRow.SetField<string>("Extension_type", eType);
                                userRow.SetField<string>("Inner_Tenant_Cid", iCid);
                                userRow.SetField<string>("Outer_Tenant_Cid", oCid);
                            }
                            catch
                            {
                                // object 인스턴스에서 찾을 수 없습니다. 딕셔너리에서 인스턴스 찾는거에서 null;
                            }
                        }
                    }

                    // The extension row is added only after all its fields are read, whereas the
                    // user row is updated as the fields arrive.
                    m_dsMaster.Tables["MA_EXTENSION"].Rows.Add(dr);
                }
                catch (Exception ex)
                {
                    // Any failure inside a row, such as a missing name attribute or an unknown
                    // column, stops the load with false and leaves the file in place.
                    LOG.Fatal(string.Format("UserLoader_New Exception"), ex);
                    return false;
                }
            }

            if (File.Exists(Path.Combine(_rootFolder, MASTER_FILE_EXTENSION)))
                File.Delete(Path.Combine(_rootFolder, MASTER_FILE_EXTENSION));
            LOG.Error("MA_EXTENSION XML Load New End");

            return true;
        }

        /// <summary>
        /// Adds every row in userDictionary to MA_USERS, in the dictionary's enumeration order. The
        /// rows must still be detached, as MasterFileRows leaves them; a row already in the table
        /// makes Rows.Add throw, so this runs only once per load.
        /// </summary>
        private void UserRowInsertToTable()
        {
            foreach (KeyValuePair<string, DataRow> item in userDictionary)
            {
                m_dsMaster.Tables["MA_USERS"].Rows.Add(item.Value);
            }
        }

        /// <summary>
        /// Fills the display columns of every MA_USERS row that the relation list and the tree read
        /// later. These are the name initial, the organizer name and User_View, plus presence, call
        /// and video states reset to offline or unavailable. AcceptChanges then marks these edits,
        /// and the rows just inserted, as unchanged.
        /// </summary>
        private void UserImageLoader(string _rootFolder)
        {
            var curCnt = 0;

            string checkEditText = checkEditImageOrganizerText;
            // Progress is reported as 0 at the start and 1 at the end, with the row total; nothing
            // is reported per row.
            fileLoaderThreadAsync.ReportProgress(curCnt, new ReportAsync(checkEditText, m_dsMaster.Tables["MA_USERS"].Rows.Count));
            // Parallel로 처리하면 사진의 순서가 틀려 사용자의 이미지를 못찾는 현상 발생
            LOG.Error("UserImageLoader XML (1)");
            foreach (DataRow dr in m_dsMaster.Tables["MA_USERS"].Rows)
            {
                curCnt++;
                dr["Need_UserInfo"] = "N";
                dr["User_Name_Hangle_Initial"] = HangleInitial(dr["User_Name"].ToString());

                // Single quotes are doubled so the id forms a valid DataTable filter literal: O'1
                // becomes 'O''1'. When no organizer matches, the organizer name is empty; when
                // several match, the first is used.
                var organizerRows = m_dsMaster.Tables["MA_ORGANIZER"].Select(string.Format("Organizer_Id='{0}'", dr["User_OrganizerId"].ToString().Replace("'", "''")));
                if (organizerRows.Length == 0)
                    dr["User_OrganizerName"] = "";
                else
                    dr["User_OrganizerName"] = organizerRows[0]["Organizer_Name"];

                var classOrPosition = string.Empty;
                // Example with name N, class C and position P: with 911 on the view uses C,
                // otherwise P. With 905 on, the result is "N C" or "N P"; with 905 off, it is just
                // "N".
                if (iniControl.g_ServerinfoConfig_911)
                {
                    classOrPosition = dr["User_Class"].ToString();
                }
                else
                {
                    classOrPosition = dr["User_Position"].ToString();
                }

                if (iniControl.g_ServerinfoConfig_905)
                {
                    dr["User_View"] = dr["User_Name"].ToString() + " " + classOrPosition;
                }
                else
                {
                    dr["User_View"] = dr["User_Name"].ToString();
                }
                // Each enum's hash code is stored here; for an int-based enum, that is its numeric
                // value.
                dr["Ime"] = CMUC.Class.Common.Commons.eIMPresence.OFF_LINE.GetHashCode();
                dr["Call"] = CMUC.Class.Common.Commons.eCallStatus.UNAVAILABLE.GetHashCode();
                dr["Video"] = CMUC.Class.Common.Commons.eVideoStatus.UNAVAILABLE.GetHashCode();
            }
            m_dsMaster.Tables["MA_USERS"].AcceptChanges();
            fileLoaderThreadAsync.ReportProgress(1, new ReportAsync(checkEditText, m_dsMaster.Tables["MA_USERS"].Rows.Count));
        }

        // 즐겨찾기 영역 XML 읽기
        private bool UserRelationLoader(string _rootFolder, string decryptKey = "")
        {
            // Reads the relation file named after myUnescapeUSER_ID into MA_RELATIONINFO, keeping
            // only rows owned by the current user or by nobody, then fills them from MA_USERS and
            // MA_ORGANIZER. A missing file, bad structure, a count out of sequence or any
            // exception returns false. A non-row child ends reading early but still returns true,
            // with progress -1.
            LOG.Error("MA_RELATIONINFO XML Load New Start");
            try
            {
                // Example: myUnescapeUSER_ID u1 gives u1.uc_user_relation.xml, decrypted through
                // Temp_u1.uc_user_relation.xml.
                var masterFilePath = myUnescapeUSER_ID + ".uc_user_relation.xml";
                var sourcePath = _rootFolder + "\\" + masterFilePath;
                // sourcePath and realSourcePath name the same file when _rootFolder has no
                // trailing separator. Decryption uses realSourcePath, while the existence check
                // and the load use sourcePath.
                var realSourcePath = Path.Combine(_rootFolder, masterFilePath);
                var originPath = Path.Combine(_rootFolder, "Temp_" + masterFilePath);
                try
                {
                    if (!string.IsNullOrEmpty(decryptKey))
                    {
                        LOG.Debug("UserRelationLoader::Decrypt Start");
                        Class.Encryption.FileAES.DecryptMasterFile(realSourcePath, originPath, decryptKey);
                        if (File.Exists(originPath))
                        {
                            File.Delete(realSourcePath);
                            File.Move(originPath, realSourcePath);
                        }
                        LOG.Debug("UserRelationLoader::Decrypt End");
                    }
                }
                catch (Exception)
                {
                    LOG.Error("Failed UserRelationLoader Decrypt");
                }

                // This runs before the file check, so it happens even when the relation file is
                // absent.
                CopyTablePrivateAddrToRelation();

                if (!File.Exists(sourcePath)) return false;

                XmlDocument xDoc = new XmlDocument();
                // The file is loaded as is, without the &#160; replacement the other loaders
                // apply.
                xDoc.Load(sourcePath);

                if (xDoc.ChildNodes == null) return false;
                if (xDoc.ChildNodes.Count != 2) return false;

                XmlElement elem = (XmlElement)xDoc.ChildNodes[1];

                if (elem.Name != "table") return false;
                if (elem.GetAttribute("name") != "uc_user_relation") return false;


                int curCnt = 0;

                string checkEditText = checkEditUserRelationInfosText;
                fileLoaderThreadAsync.ReportProgress(curCnt, new ReportAsync(checkEditText, elem.ChildNodes.Count));

                bool isOK = true;

                foreach (XmlNode xNode in elem.ChildNodes)
                {
                    curCnt++;
                    XmlElement xRowElem = (XmlElement)xNode;
                    // A non-row child stops reading. Rows added so far stay,
                    // CopyTableUserToRelation is skipped, progress becomes -1, and the file is
                    // still deleted with true returned.
                    if (xRowElem.Name != "row")
                    {
                        isOK = false;
                        break;
                    }

                    // A count out of sequence returns false; the rows added so far stay unfilled,
                    // and the file is kept.
                    if (curCnt.ToString() != xRowElem.GetAttribute("count")) return false;

                    string value = "";
                    DataRow dr = m_dsMaster.Tables["MA_RELATIONINFO"].NewRow();

                    foreach (XmlNode xInNode in xRowElem.ChildNodes)
                    {
                        XmlElement xInElem = (XmlElement)xInNode;
                        // A non-field element ends this row's fields; the row is still filtered
                        // and may be added with the values read so far.
                        if (xInElem.Name != "field")
                        {
                            break;
                        }

                        value = xInElem.InnerText;
                        switch (xInElem.GetAttribute("name"))
                        {
                            case "uuid":
                                dr["Relation_UUID"] = value;
                                break;

                            case "user_id":
                                dr["Relation_UserId"] = value;
                                break;

                            case "organizer_id":
                                dr["Relation_OrganizerId"] = value;
                                break;

                            case "target_user_id":
                                dr["Relation_TargetUserId"] = value;
                                break;

                            case "target_organizer_id":
                                dr["Relation_TargetOrganizerId"] = value;
                                break;

                            case "relation_groupname":
                                dr["Relation_GroupName"] = value;
                                break;

                            case "relation_order":
                                dr["Relation_Order"] = value;
                                break;

                            case "relation_option":
                                dr["Relation_Option"] = value;
                                break;

                            case "relation_description":
                                dr["Relation_Description"] = value;
                                break;

                            case "modification_date":
                                dr["Relation_ModificationDate"] = value;
                                break;

                            default:
                                break;
                        }
                    }

                    // Private(PRV)는 등록으로 추가된 사용자 그룹임. 로그인시 같이 넘어옴. 이를 제거

                    if (dr["Relation_UserId"].ToString().Equals(m_cmucUser_info.USER_ID) || dr["Relation_UserId"].ToString().Equals(""))
                    {
                        // Rows owned by another user are dropped: dr is set to null and never
                        // added. Kept rows take user_id from Relation_TargetUserId, or "" when
                        // that is empty, and start with CheckBox unchecked.
                        if (dr["Relation_TargetUserId"].ToString().Equals(""))
                        {
                            dr["user_id"] = "";
                        }
                        else
                        {
                            dr["user_id"] = dr["Relation_TargetUserId"];
                        }

                        dr["CheckBox"] = false;

                        m_dsMaster.Tables["MA_RELATIONINFO"].Rows.Add(dr);
                    }
                    else
                        dr = null;
                }

                if (!isOK)
                {
                    fileLoaderThreadAsync.ReportProgress(-1, new ReportAsync(checkEditText, elem.ChildNodes.Count));
                }
                else
                {
                    // 테이블에 조직도 정보를 추가. (가공) Join을 할때도 하나의 테이블로 구성하기 위해
                    CopyTableUserToRelation();
                    // Only a file that was read through without a non-row child gets its rows
                    // filled from the user and organizer tables.
                    fileLoaderThreadAsync.ReportProgress(1, new ReportAsync(checkEditText, elem.ChildNodes.Count));
                }
                if (File.Exists(Path.Combine(_rootFolder, sourcePath))) File.Delete(Path.Combine(_rootFolder, sourcePath));
                return true;
            }
            catch (Exception)
            {
                // Exceptions outside decryption, which has its own catch, end here as false, and
                // the finally block still runs.
                return false;
            }
            finally
            {
                // PresenceAllGroupMaking runs on every exit, including the early false returns and
                // exceptions.
                PresenceAllGroupMaking();
                LOG.Error("MA_RELATIONINFO XML Load New End");
            }
        }

        /// <summary>
        /// Fills each MA_RELATIONINFO row from what its User_Id names: a DEP row from MA_ORGANIZER,
        /// any other row from MA_USERS, whose User_View, initials and status columns
        /// UserImageLoader must already have set. Non-PRI rows naming a user absent from MA_USERS
        /// are removed. Rows to remove are collected first and removed after the loop, because
        /// changing Rows while enumerating it throws.
        /// </summary>
        private void CopyTableUserToRelation()
        {
            var deleteItems = new List<DataRow>();
            // IsJalbeTra is read from the Customize section of the ini, with a default of "0";
            // only "1" switches on the extended display name below.
            var uiOption = iniControl.get_iniProfileString("IsJalbeTra", "0", @"Customize") == "1";
            foreach (DataRow dr in m_dsMaster.Tables["MA_RELATIONINFO"].Rows)
            {
                // A DEP row names an organizer; one with no matching organizer is left as read,
                // not removed.
                if (dr["Relation_Option"].ToString() == "DEP".ToString())
                {
                    var findRows = m_dsMaster.Tables["MA_ORGANIZER"].Select(string.Format("Organizer_Id='{0}'", dr["User_Id"].ToString().Replace("'", "''")));
                    if (findRows.Length <= 0) continue;
                    dr["User_View"] = findRows[0]["Organizer_Name"];
                    dr["User_OrganizerId"] = findRows[0]["Organizer_Id"];
                    dr["User_Name"] = findRows[0]["Organizer_Name"];
                    dr["User_Name_Hangle_Initial"] = HangleInitial(findRows[0]["Organizer_Name"].ToString());
                    dr["User_Sort_Order"] = "99".ToString();       // 조직도 최하단 위치
                    // Organizer rows get the organizer picture, and status images for an empty
                    // status.
                    dr["ThumbNailURI_Image"] = ImageLoading("organizer", "DEP".ToString(), "");
                    dr["Ime_Image"] = get_ime_image("".ToString());
                    dr["Ime_Mini_Image"] = get_ime_mini_image("".ToString());
                    dr["Call_Image"] = get_call_image("".ToString());
                    dr["Video_Image"] = get_video_image("".ToString());
                }
                else
                {
                    var findRows = m_dsMaster.Tables["MA_USERS"].Select(string.Format("User_Id='{0}'", dr["User_Id"].ToString().Replace("'", "''")));
                    // Example: a row whose option is not PRI, naming user u9 who is absent from
                    // MA_USERS, is queued for removal. The same row with option PRI, or with both
                    // User_Id and Relation_TargetUserId blank, is kept unfilled.
                    if (findRows.Length <= 0)
                    {
                        if (dr["Relation_Option"].ToString() != "PRI".ToString())
                        {
                            if (!string.IsNullOrWhiteSpace(dr["Relation_TargetUserId"].ToString())
                                || !string.IsNullOrWhiteSpace(dr["User_Id"].ToString()))
                            {
                                deleteItems.Add(dr);
                            }
                        }
                        continue;
                    }
                    dr["User_OrganizerId"] = findRows[0]["User_OrganizerId"];
                    dr["User_OrganizerName"] = findRows[0]["User_OrganizerName"];
                    dr["User_Name"] = findRows[0]["User_Name"];
                    dr["User_Name_Hangle_Initial"] = findRows[0]["User_Name_Hangle_Initial"];
                    dr["User_CompanyName"] = findRows[0]["User_CompanyName"];
                    dr["User_Position"] = findRows[0]["User_Position"];
                    dr["User_Class"] = findRows[0]["User_Class"];
                    dr["User_Nick"] = findRows[0]["User_Nick"];
                    dr["User_Today"] = findRows[0]["User_Today"];
                    dr["User_LogOff"] = findRows[0]["User_LogOff"];
                    dr["User_Type"] = findRows[0]["User_Type"];
                    dr["User_Enable"] = findRows[0]["User_Enable"];
                    dr["User_Email"] = findRows[0]["User_Email"];
                    dr["User_Option"] = findRows[0]["User_Option"];
                    dr["Em_Num"] = findRows[0]["Em_Num"];
                    dr["Detail_Desc"] = findRows[0]["Detail_Desc"];
                    dr["MobilePhone"] = findRows[0]["MobilePhone"];
                    dr["User_Sort_Order"] = findRows[0]["Sort_Order"];
                    dr["Extension_Id"] = findRows[0]["Extension_Id"];
                    dr["Inner_Tenant_Cid"] = findRows[0]["Inner_Tenant_Cid"];
                    dr["Outer_Tenant_Cid"] = findRows[0]["Outer_Tenant_Cid"];
                    dr["Extension_type"] = findRows[0]["Extension_type"];
                    // An empty or DBNull ClosedTelephone becomes "N", since DBNull.ToString()
                    // gives an empty string.
                    dr["ClosedTelephone"] = string.IsNullOrEmpty(findRows[0]["ClosedTelephone"].ToString()) ? "N" : findRows[0]["ClosedTelephone"];
                    var dispNm = string.Empty;
                    // With the IsJalbeTra option set to "1", a user with class C, position P,
                    // inner cid 1001 and name N is shown as "N [C/P] [1001]". Otherwise the row
                    // reuses the User_View already built in UserImageLoader.
                    if (uiOption)
                    {
                       dispNm = string.Format("{3} [{0}/{1}] [{2}]", findRows[0]["User_Class"], findRows[0]["User_Position"], findRows[0]["Inner_Tenant_Cid"], findRows[0]["User_Name"]);
                    }
                    else
                    {
                        dispNm = findRows[0]["User_View"].ToString();
                    }
                    dr["User_View"] = dispNm;
                    dr["ThumbNailURI"] = findRows[0]["ThumbNailURI"];
                    // The picture comes from the user's ThumbNailURI, and the status images from
                    // the user's current Ime, Call and Video values.
                    dr["ThumbNailURI_Image"] = ImageLoading("organizer", findRows[0]["ThumbNailURI"].ToString(), "");
                    dr["User_Description"] = findRows[0]["User_Description"];
                    dr["Ime"] = findRows[0]["Ime"];
                    dr["Call"] = findRows[0]["Call"];
                    dr["Video"] = findRows[0]["Video"];
                    dr["Ime_Image"] = get_ime_image(findRows[0]["Ime"].ToString());
                    dr["Ime_Mini_Image"] = get_ime_mini_image(findRows[0]["Ime"].ToString());
                    dr["Call_Image"] = get_call_image(findRows[0]["Call"].ToString());
                    dr["Video_Image"] = get_video_image(findRows[0]["Video"].ToString());
                }
            }

            // Rows.Remove drops rows outright rather than marking them deleted, and AcceptChanges
            // then marks every remaining row unchanged.
            if (deleteItems.Count > 0)
            {
                foreach (var item in deleteItems)
                {
                    m_dsMaster.Tables["MA_RELATIONINFO"].Rows.Remove(item);
                }
            }
            m_dsMaster.Tables["MA_RELATIONINFO"].AcceptChanges();
        }
    

        #region Master download

        /// <summary>
        /// Master file fields and the MA_ORGANIZER / MA_USERS columns they fill.
        /// </summary>
        private static readonly Dictionary<string, string> organizerFieldColumns = new Dictionary<string, string>
        {
            { "organizer_id", "Organizer_Id" }, { "organizer_name", "Organizer_Name" }, { "parent_id", "Organizer_ParentId" },
            { "organizer_option", "Organizer_Option" }, { "description", "Organizer_Description" }, { "modification_date", "Organizer_ModificationDate" }
        };

        /// <summary>
        /// User master fields not listed here are skipped by MasterFileRows; office phones,
        /// addresses and similar arrive later through UserOptionLoader. user_id must be present,
        /// because DoWork keys userDictionary by User_Id.
        /// </summary>
        private static readonly Dictionary<string, string> userFieldColumns = new Dictionary<string, string>
        {
            { "user_id", "User_Id" }, { "organizer_id", "User_OrganizerId" }, { "user_name", "User_Name" }, { "company", "User_CompanyName" },
            { "position_name", "User_Position" }, { "class_name", "User_Class" }, { "nickname", "User_Nick" }, { "joindate_today", "User_Today" },
            { "user_logoff", "User_LogOff" }, { "user_type", "User_Type" }, { "user_status", "User_Enable" }, { "email", "User_Email" },
            { "user_option", "User_Option" }, { "internal_phone", "Em_Num" }, { "detail_description", "Detail_Desc" }, { "mobile_phone", "MobilePhone" },
            { "sort_order", "Sort_Order" }, { "extension_id", "Extension_id" }, { "extension_type", "Extension_type" }, { "thumnail_uri", "ThumbNailURI" }
        };

        /// <summary>
        /// Fetches the master files the server info names into MasterLoad\Temp and loads them off
        /// the UI thread; the organizer tree is drawn once they are in.
        /// </summary>
        private void MasterDownloadGoing()
        {
            // The list is rebuilt on every call. URLs come from the first media row with a
            // non-empty DownMasterOrganizer. With no such row, the list stays empty and the worker
            // still loads whatever files are in the folder.
            downloadMasterInfoList = new List<DownloadFileInfo>();
            DataRow media = m_dsMaster.Tables["MA_MEDIAINFO"].AsEnumerable().FirstOrDefault(R => !string.IsNullOrEmpty(R.Field<string>("DownMasterOrganizer")));
            if (media != null)
            {
                foreach (string column in new string[] { "DownMasterOrganizer", "DownMasterUser", "DownMasterUserOption", "DownMasterExtension", "DownMasterRelation", "DownMasterPublic", "DownMasterPrivate" })
                {
                    if (string.IsNullOrEmpty(media.Field<string>(column)))
                        continue;
                    // Each URL is split into scheme, host and port with a trailing slash, and its
                    // path without the leading slash; the query string is not kept. A malformed
                    // URL throws UriFormatException here, on the calling thread, before the worker
                    // starts.
                    Uri masterUri = new Uri(media.Field<string>(column));
                    downloadMasterInfoList.Add(new DownloadFileInfo(masterUri.GetLeftPart(UriPartial.Authority) + "/", masterUri.AbsolutePath.TrimStart('/')));
                }
            }

            fileLoaderThreadAsync = new System.ComponentModel.BackgroundWorker();
            // This must be true, because every loader calls ReportProgress, which otherwise throws
            // InvalidOperationException.
            fileLoaderThreadAsync.WorkerReportsProgress = true;
            fileLoaderThreadAsync.DoWork += fileLoaderThreadAsync_DoWork;
            fileLoaderThreadAsync.ProgressChanged += fileLoaderThreadAsync_ProgressChanged;
            fileLoaderThreadAsync.RunWorkerCompleted += fileLoaderThreadAsync_RunWorkerCompleted;
            fileLoaderThreadAsync.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on a worker thread: downloads the master files, then loads them in the order the
        /// later steps depend on. The loaders' boolean results are ignored. An exception that no
        /// loader catches ends the work and reaches RunWorkerCompleted as e.Error.
        /// </summary>
        private void fileLoaderThreadAsync_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Files are read from MasterLoad\Temp under the application root folder;
            // CreateDirectory does nothing when the folder already exists.
            string masterFolder = Path.Combine(Class.Lib.UceLibrary.GetRootFolder(), "MasterLoad", "Temp");
            Directory.CreateDirectory(masterFolder);
            // Downloads run one after another through a single WebClient. A failed file is
            // recorded on its DownloadFileInfo and logged, and the rest still download. Loading
            // below does not consult these flags.
            using (System.Net.WebClient webClient = new System.Net.WebClient())
            {
                foreach (DownloadFileInfo downloadFileInfo in downloadMasterInfoList)
                {
                    try
                    {
                        webClient.DownloadFile(downloadFileInfo.DownloadFullURL, downloadFileInfo.SavedFullFileName);
                        downloadFileInfo.StatusDownload = true;
                    }
                    catch (Exception ex)
                    {
                        downloadFileInfo.StatusDownload = false;
                        downloadFileInfo.ExceptionDownload = ex;
                        LOG.Error(downloadFileInfo.ToString(), ex);
                    }
                }
            }

            // Organizer rows go straight into MA_ORGANIZER, while user rows are held only in
            // userDictionary for now, so the option file can be merged into them before they enter
            // MA_USERS.
            foreach (DataRow organizerRow in MasterFileRows(Path.Combine(masterFolder, MASTER_FILE_ORGANIZER), "uc_organizer", m_dsMaster.Tables["MA_ORGANIZER"], organizerFieldColumns))
                m_dsMaster.Tables["MA_ORGANIZER"].Rows.Add(organizerRow);

            userDictionary = new Dictionary<string, DataRow>();
            foreach (DataRow userRow in MasterFileRows(Path.Combine(masterFolder, MASTER_FILE_USER), "uc_user", m_dsMaster.Tables["MA_USERS"], userFieldColumns))
                userDictionary[userRow.Field<string>("User_Id")] = userRow;

            // This is guarded because UserOptionLoader opens the file with FileMode.Open, which
            // throws when it is absent. Without the file, users keep only their user-master
            // values.
            if (File.Exists(Path.Combine(masterFolder, MASTER_FILE_USER_OPTION)))
                UserOptionLoader(masterFolder);
            // This order is required: rows enter MA_USERS before UserImageLoader walks that table,
            // and UserImageLoader sets User_View and the statuses before UserRelationLoader copies
            // them into relation rows. ExtensionLoader writes through the same row objects, so its
            // values show in MA_USERS.
            UserRowInsertToTable();
            ExtensionLoader(masterFolder);
            UserImageLoader(masterFolder);
            UserRelationLoader(masterFolder);
            PublicAddrLoader(masterFolder);
            UserAddrLoader(masterFolder);
        }

        /// <summary>
        /// The rows of a master file (a "table" of "row"s of named "field"s) as new rows of
        /// targetTable, not yet added to it.
        /// </summary>
        private List<DataRow> MasterFileRows(string filePath, string tableName, DataTable targetTable, Dictionary<string, string> fieldColumns)
        {
            // Returns an empty list, and reports no progress, when the file is missing or its root
            // is not a table with the given name. GetElementsByTagName searches all descendants,
            // so nested row or field elements are picked up too. Field names not in fieldColumns
            // are ignored. A malformed file makes Load throw.
            List<DataRow> rows = new List<DataRow>();
            if (!File.Exists(filePath))
                return rows;

            XmlDocument xDoc = new XmlDocument();
            xDoc.Load(filePath);
            if (xDoc.DocumentElement.Name != "table" || xDoc.DocumentElement.GetAttribute("name") != tableName)
                return rows;

            foreach (XmlElement xRowElem in xDoc.DocumentElement.GetElementsByTagName("row"))
            {
                DataRow dr = targetTable.NewRow();
                foreach (XmlElement xInElem in xRowElem.GetElementsByTagName("field"))
                {
                    string columnName;
                    if (fieldColumns.TryGetValue(xInElem.GetAttribute("name"), out columnName))
                        dr[columnName] = xInElem.InnerText;
                }
                rows.Add(dr);
            }
            // Reports 1 with the row count, labelled with the table name rather than a check-edit
            // text.
            fileLoaderThreadAsync.ReportProgress(1, new ReportAsync(tableName, rows.Count));
            return rows;
        }

        /// <summary>
        /// Only logs the progress. A value of 0, 1 or -1 stands for start, done or failure, so "1
        /// of 500" means the file finished, not that one row loaded.
        /// </summary>
        private void fileLoaderThreadAsync_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            ReportAsync report = (ReportAsync)e.UserState;
            LOG.InfoFormat("Master loading [{0}] {1} of {2}", report.name, e.ProgressPercentage, report.totalCount);
        }

        /// <summary>
        /// Draws the organizer tree from the loaded masters and opens the main window.
        /// </summary>
        private void fileLoaderThreadAsync_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // An error is only logged. The tree and address views are still built from whatever
            // rows loaded before the failure, and the remaining steps still run.
            if (e.Error != null)
                LOG.Fatal("Master loading Exception", e.Error);

            OrganizerTreeMake(m_dsMaster.Tables["MA_ORGANIZER"].AsEnumerable(), m_dsMaster.Tables["MA_USERS"].AsEnumerable(), this.UserInfo.USER_ORGANIZERID);
            organizerTreeInitViewer.InitView();
            ContentsRedraw_ForPublicAddress(true);
            ContentsRedraw_ForPrivateAddress(true);

            FrmMainLoadingEnd();
            RemainRequestAfterMasterDownload();
        }

        /// <summary>
        /// Builds the organizer tree: every organizer, then every user under its organizer. The
        /// tree opens at myOrganizerId, which is the first to get its users.
        /// </summary>
        private void OrganizerTreeMake(EnumerableRowCollection<DataRow> organizers, EnumerableRowCollection<DataRow> users, string myOrganizerId)
        {
            // BeginUnboundLoad and EndUnboundLoad batch the node additions, so the TreeList does
            // not update after each node. OrganizerTreeDrawing runs only after the batch is
            // closed.
            uctreeOrg.BeginUnboundLoad();
            OrganizerTreeKeyMake(organizers, users, "");
            OrganizerTreeDrawingFast(users, myOrganizerId);
            uctreeOrg.EndUnboundLoad();
            OrganizerTreeDrawing();
        }

        /// <summary>
        /// Adds under the node of organizerId (the top of the tree for "") the organizers whose
        /// parent it is, and theirs below them.
        /// </summary>
        private void OrganizerTreeKeyMake(EnumerableRowCollection<DataRow> organizers, EnumerableRowCollection<DataRow> users, string organizerId)
        {
            // A null parent id counts as "", so organizers without a parent form the top level.
            // ToList fixes the child list before recursing. Organizers whose parents form a cycle
            // never have "" above them and are never reached.
            foreach (DataRow organizer in organizers.Where(O => (O.Field<string>("Organizer_ParentId") ?? "") == organizerId).ToList())
            {
                string childId = organizer.Field<string>("Organizer_Id");
                // An organizer already in the tree gets no second node, but its children are still
                // visited.
                if (uctreeOrg.FindNodeByFieldValue("TreeKey", childId) == null)
                {
                    // Only direct members are counted. Example: an organizer with 3 users and 2
                    // child organizers shows a count of 5.
                    int memberCount = users.Count(U => U.Field<string>("User_OrganizerId") == childId) + organizers.Count(O => O.Field<string>("Organizer_ParentId") == childId);
                    TreeListNode organizerNode = AddOrganizerToOrganizerTree(organizerId, childId, organizer.Field<string>("Organizer_Name"), memberCount);
                    if (organizerNode != null)
                        organizerNode.Tag = "1:" + childId + ":Y";
                }
                OrganizerTreeKeyMake(organizers, users, childId);
            }
        }

        /// <summary>
        /// Adds to the node of organizerId its users that are not in the tree yet.
        /// </summary>
        private void OrganizerTreeDrawingFast(EnumerableRowCollection<DataRow> users, string organizerId)
        {
            // Only users directly in organizerId are added, so at load time only the given
            // organizer gets member nodes.
            foreach (DataRow user in users.Where(U => U.Field<string>("User_OrganizerId") == organizerId).ToList())
            {
                // A user whose id already matches a TreeKey in the tree is skipped, so calling
                // this again for the same organizer adds nothing twice.
                if (uctreeOrg.FindNodeByFieldValue("TreeKey", user.Field<string>("User_Id")) != null)
                    continue;
                TreeListNode userNode = AddUserToOrganizerTree(organizerId, user.Field<string>("User_Id"), user.Field<string>("User_Name"), user.Field<string>("User_Position"),
                                                               user.Field<string>("User_Today"), user.Field<string>("User_Name_Hangle_Initial"), "Member", user.Field<string>("ClosedTelephone"));
                if (userNode != null)
                    userNode.Tag = "2::Y";
            }
        }

        #endregion
    }
}
