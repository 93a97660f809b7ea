/*
 * Builds the in-memory schema of the client's master DataSet and reads one identifying value from
 * any row of it. CreateMasterDataTable returns a new DataSet named MASTER on every call. Every
 * table and column is defined, but there are no rows, primary keys or relations, so callers fill,
 * link and search the tables themselves. GetUserDnFromDataRow works on rows from those tables
 * without knowing which table a row came from. It checks a fixed list of column names, skips names
 * the row's table lacks, and returns the first non-blank string it finds. The two methods share no
 * state and can be called in any order.
 */
using System;
using System.Data;
using System.Collections.Generic;
using log4net;

namespace CMUC.Class.DB
{
    /// <summary>
    /// Static class whose only field is the logger; neither method reads or writes shared data, so
    /// calls from different threads do not interact through this class.
    /// </summary>
    public static class MasterDataTable
    {
        private static ILog LOG = LogManager.GetLogger(typeof(MasterDataTable));

        /// <summary>
        /// Each table is added by name and then fetched again through Tables[name] for every
        /// column. Each call yields a separate, empty DataSet, so code that needs shared data must
        /// keep and pass the one reference. A table's column order is the order of its Add calls,
        /// which matters to code that reads columns by index or binds a grid that generates its
        /// columns automatically.
        /// </summary>
        public static DataSet CreateMasterDataTable()
        {
            // The name MASTER becomes the DataSet's DataSetName and the root element name when it
            // is written with WriteXml or GetXml.
            DataSet _dataset = new DataSet("MASTER");

            // Column names in this method must match the strings readers pass to the row indexer
            // or to Field<T>. A misspelt name is caught only at run time, when the lookup throws
            // an ArgumentException.
            _dataset.Tables.Add("MA_MEDIAINFO");
            // IsCallServiceSIP is added through Add(name, type), so unlike the columns built below
            // with AllowDBNull = false it can hold DBNull. Read it with Field<bool?> or check
            // IsNull first, because Field<bool> throws on DBNull.
            _dataset.Tables["MA_MEDIAINFO"].Columns.Add("IsCallServiceSIP", typeof(bool));
            // Media_Id and Media_Type are int columns, while every other column in this table is a
            // string or bool. A stored value is converted to int by the column, and a value that
            // cannot be converted throws when it is assigned.
            _dataset.Tables["MA_MEDIAINFO"].Columns.Add("Media_Id", typeof(int));
            _dataset.Tables["MA_MEDIAINFO"].Columns.Add("Media_UserOrganizerId", typeof(string));
            _dataset.Tables["MA_MEDIAINFO"].Columns.Add("Media_Type", typeof(int));
            _dataset.Tables["MA_MEDIAINFO"].Columns.Add("Media_Name", typeof(string));
            _dataset.Tables["MA_MEDIAINFO"].Columns.Add("Media_IP", typeof(string));
            // Media_Port is a string column even though Media_Id beside it is int, so code that
            // needs the port as a number has to parse it.
            _dataset.Tables["MA_MEDIAINFO"].Columns.Add("Media_Port", typeof(string));
            _dataset.Tables["MA_MEDIAINFO"].Columns.Add("DownMasterPublic", typeof(string));
            _dataset.Tables["MA_MEDIAINFO"].Columns.Add("DownMasterPrivate", typeof(string));
            _dataset.Tables["MA_MEDIAINFO"].Columns.Add("DownMasterUser", typeof(string));
            _dataset.Tables["MA_MEDIAINFO"].Columns.Add("DownMasterRelation", typeof(string));
            _dataset.Tables["MA_MEDIAINFO"].Columns.Add("DownMasterUserOption", typeof(string));
            _dataset.Tables["MA_MEDIAINFO"].Columns.Add("DownMasterExtension", typeof(string));
            _dataset.Tables["MA_MEDIAINFO"].Columns.Add("DownMasterOrganizer", typeof(string));
            _dataset.Tables["MA_MEDIAINFO"].Columns.Add("ImagePublic", typeof(string));
            _dataset.Tables["MA_MEDIAINFO"].Columns.Add("ImagePublicThumb", typeof(string));
            _dataset.Tables["MA_MEDIAINFO"].Columns.Add("ImagePrivate", typeof(string));
            _dataset.Tables["MA_MEDIAINFO"].Columns.Add("ImagePrivateThumb", typeof(string));
            _dataset.Tables["MA_MEDIAINFO"].Columns.Add("ImageUser", typeof(string));
            _dataset.Tables["MA_MEDIAINFO"].Columns.Add("ImageUserThumb", typeof(string));
            _dataset.Tables["MA_MEDIAINFO"].Columns.Add("UpChatFile", typeof(string));
            _dataset.Tables["MA_MEDIAINFO"].Columns.Add("DownChatFile", typeof(string));
            _dataset.Tables["MA_MEDIAINFO"].Columns.Add("NewPublic", typeof(string));
            _dataset.Tables["MA_MEDIAINFO"].Columns.Add("NewPublicThumb", typeof(string));
            _dataset.Tables["MA_MEDIAINFO"].Columns.Add("NewPrivate", typeof(string));
            _dataset.Tables["MA_MEDIAINFO"].Columns.Add("NewPrivateThumb", typeof(string));
            _dataset.Tables["MA_MEDIAINFO"].Columns.Add("NewUser", typeof(string));
            _dataset.Tables["MA_MEDIAINFO"].Columns.Add("NewUserThumb", typeof(string));
            _dataset.Tables["MA_MEDIAINFO"].Columns.Add("ChatFile", typeof(string));
            _dataset.Tables["MA_MEDIAINFO"].Columns.Add("MainLogoImg", typeof(string));
            _dataset.Tables["MA_MEDIAINFO"].Columns.Add("MainTitle", typeof(string));

            // In this table every column is a string except Extension_MediaId (int) and the three
            // object columns. Ports, expiry timers and flags are therefore stored as text and must
            // be parsed by the code that reads them.
            _dataset.Tables.Add("MA_SERVERINFO");
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("User_Id", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("User_OrganizerId", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("User_Name", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("User_CompanyName", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("User_OrganizerName", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("User_Position", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("User_Nick", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("User_ThumbNail", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("User_Today", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("User_LogOff", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("User_Type", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("User_Enable", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("User_Email", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("User_XMPPId", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("User_XMPPPwd", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("Extension_Id", typeof(string));
            // Extension_MediaId has the same int type as Media_Id in MA_MEDIAINFO, so values from
            // the two tables compare directly without conversion.
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("Extension_MediaId", typeof(int));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("Extension_Type", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("Extension_SIPUSER", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("Extension_SIPID", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("Extension_SIPPWD", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("SIPServer_Id", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("SIPServer_Ip", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("SIPServer_Port", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("VOIP_timer_register_expires", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("VOIP_PC_timer_register_expires", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("VOIP_local_udp_port", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("VOIP_local_tcp_port", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("VOIP_local_tls_port", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("VOIP_rtp_port", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("VOIP_line1_proxy_port", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("VOIP_transport_mode", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("VOIP_PC_transport_mode", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("VOIP_tls_crypto", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("VOIP_srtp_use", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("VOIP_srtp_mode", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("VOIP_srtp_crypto", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("VOIP_preferred_codec1", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("VOIP_preferred_codec2", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("VOIP_preferred_codec3", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("VOIP_preferred_vcodec1", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("VOIP_preferred_vcodec2", typeof(string));
            // The two codec-list columns are typed object, so they accept any value with no type
            // check or conversion. A reader must cast to whatever type the writer stored, and a
            // wrong cast fails only when it is read.
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("VOIP_preferred_codecs", typeof(object));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("VOIP_preferred_vcodecs", typeof(object));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("VOIP_message_url", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("VOIP_pc_timer_register_expires", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("DSP_Dtmf", typeof(string));
            // Configs is also typed object. It has no schema tie to the MA_SERVERINFO_CONFIG
            // table, so keeping the two in step is up to the code that writes them.
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("Configs", typeof(object));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("Profile_url", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("OS", typeof(string));

            // These uc and ucConf columns are added after OS, so they come last in this table's
            // column order.
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("uc_orgainzer", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("uc_user", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("uc_user_option", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("uc_extension", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("uc_user_relation", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("uc_user_addrbook", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("uc_public_addrbook", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("ucConf_SN", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("ucConf_CN", typeof(string));
            _dataset.Tables["MA_SERVERINFO"].Columns.Add("ucConf_State", typeof(string));

            // All six columns are strings and no primary key is set, so nothing stops two rows
            // from having the same ConfigId. Rows must be found with Select or a loop, because
            // Rows.Find needs a primary key and throws MissingPrimaryKeyException without one.
            _dataset.Tables.Add("MA_SERVERINFO_CONFIG");
            _dataset.Tables["MA_SERVERINFO_CONFIG"].Columns.Add("ConfigId", typeof(string));
            _dataset.Tables["MA_SERVERINFO_CONFIG"].Columns.Add("ConfigGroupId", typeof(string));
            _dataset.Tables["MA_SERVERINFO_CONFIG"].Columns.Add("ConfigName", typeof(string));
            _dataset.Tables["MA_SERVERINFO_CONFIG"].Columns.Add("ConfigValue", typeof(string));
            _dataset.Tables["MA_SERVERINFO_CONFIG"].Columns.Add("ConfigOption", typeof(string));
            _dataset.Tables["MA_SERVERINFO_CONFIG"].Columns.Add("ConfigDescription", typeof(string));

            // FavoriteOrder and FavoriteEnable are strings. Sorting on FavoriteOrder through a
            // DataView or a Select sort compares text, so "10" sorts before "9" unless every value
            // has the same number of digits.
            _dataset.Tables.Add("MA_SERVERINFO_FAVORITE");
            _dataset.Tables["MA_SERVERINFO_FAVORITE"].Columns.Add("FavoriteId", typeof(string));
            _dataset.Tables["MA_SERVERINFO_FAVORITE"].Columns.Add("FavoriteTitle", typeof(string));
            _dataset.Tables["MA_SERVERINFO_FAVORITE"].Columns.Add("FavoriteUrl", typeof(string));
            _dataset.Tables["MA_SERVERINFO_FAVORITE"].Columns.Add("FavoriteIcon", typeof(string));
            _dataset.Tables["MA_SERVERINFO_FAVORITE"].Columns.Add("FavoriteOrder", typeof(string));
            _dataset.Tables["MA_SERVERINFO_FAVORITE"].Columns.Add("FavoriteEnable", typeof(string));

            // In this table Organizer_Type is int and Organizer_Enable is bool. The other columns,
            // including Organizer_ModificationDate, are strings.
            _dataset.Tables.Add("MA_ORGANIZER");
            _dataset.Tables["MA_ORGANIZER"].Columns.Add("Organizer_Id", typeof(string));
            _dataset.Tables["MA_ORGANIZER"].Columns.Add("Organizer_Name", typeof(string));
            _dataset.Tables["MA_ORGANIZER"].Columns.Add("Organizer_Type", typeof(int));
            // Organizer_Enable is added through Add(name, type), so it allows DBNull. A row that
            // never had it set reads as DBNull, not false.
            _dataset.Tables["MA_ORGANIZER"].Columns.Add("Organizer_Enable", typeof(bool));
            _dataset.Tables["MA_ORGANIZER"].Columns.Add("Organizer_ParentId", typeof(string));
            _dataset.Tables["MA_ORGANIZER"].Columns.Add("Organizer_Option", typeof(string));
            _dataset.Tables["MA_ORGANIZER"].Columns.Add("Organizer_Description", typeof(string));
            _dataset.Tables["MA_ORGANIZER"].Columns.Add("Organizer_ModificationDate", typeof(string));

            // Organizer_Notification is built as a DataColumn first so that AllowDBNull and
            // DefaultValue can be set before it joins the table. A row made with NewRow starts at
            // 0 here, and storing DBNull in this column is rejected with NoNullAllowedException.
            DataColumn colOrganizer_Notificat = new DataColumn("Organizer_Notification", typeof(int)) { AllowDBNull = false, DefaultValue = 0 };
            _dataset.Tables["MA_ORGANIZER"].Columns.Add(colOrganizer_Notificat);

            // Many MA_USERS column names also appear in MA_RELATIONINFO and MA_SERVERINFO, which
            // lets values be copied column by column. The sets are not identical: this table has
            // Sort_Order, OfficePhone and HomePhone, while MA_RELATIONINFO has User_Sort_Order and
            // MobilePhone but no OfficePhone or HomePhone.
            _dataset.Tables.Add("MA_USERS");
            _dataset.Tables["MA_USERS"].Columns.Add("Need_UserInfo", typeof(string));
            _dataset.Tables["MA_USERS"].Columns.Add("User_Id", typeof(string));
            _dataset.Tables["MA_USERS"].Columns.Add("User_OrganizerId", typeof(string));
            _dataset.Tables["MA_USERS"].Columns.Add("User_Name", typeof(string));
            _dataset.Tables["MA_USERS"].Columns.Add("User_Name_Hangle_Initial", typeof(string));
            _dataset.Tables["MA_USERS"].Columns.Add("User_CompanyName", typeof(string));
            _dataset.Tables["MA_USERS"].Columns.Add("User_OrganizerName", typeof(string));
            _dataset.Tables["MA_USERS"].Columns.Add("User_Position", typeof(string));
            _dataset.Tables["MA_USERS"].Columns.Add("User_Class", typeof(string));
            _dataset.Tables["MA_USERS"].Columns.Add("User_Nick", typeof(string));
            _dataset.Tables["MA_USERS"].Columns.Add("Level_Id", typeof(string));
            _dataset.Tables["MA_USERS"].Columns.Add("Em_Num", typeof(string));
            _dataset.Tables["MA_USERS"].Columns.Add("User_Today", typeof(string));
            _dataset.Tables["MA_USERS"].Columns.Add("User_LogOff", typeof(string));
            _dataset.Tables["MA_USERS"].Columns.Add("User_Type", typeof(string));
            _dataset.Tables["MA_USERS"].Columns.Add("User_Enable", typeof(string));
            _dataset.Tables["MA_USERS"].Columns.Add("User_Email", typeof(string));
            _dataset.Tables["MA_USERS"].Columns.Add("User_Option", typeof(string));//사용자 옵션
            _dataset.Tables["MA_USERS"].Columns.Add("Detail_Desc", typeof(string));
            _dataset.Tables["MA_USERS"].Columns.Add("User_Description", typeof(string));
            _dataset.Tables["MA_USERS"].Columns.Add("Sort_Order", typeof(string));
            _dataset.Tables["MA_USERS"].Columns.Add("OfficePhone", typeof(string));
            _dataset.Tables["MA_USERS"].Columns.Add("OfficeFax", typeof(string));
            _dataset.Tables["MA_USERS"].Columns.Add("MobilePhone", typeof(string));
            _dataset.Tables["MA_USERS"].Columns.Add("HomePhone", typeof(string));
            _dataset.Tables["MA_USERS"].Columns.Add("OfficeAddress", typeof(string));
            _dataset.Tables["MA_USERS"].Columns.Add("HomeAddress", typeof(string));
            _dataset.Tables["MA_USERS"].Columns.Add("IntroPhoto", typeof(string));
            _dataset.Tables["MA_USERS"].Columns.Add("AlbumPhoto", typeof(string));
            _dataset.Tables["MA_USERS"].Columns.Add("NameInital", typeof(string));
            _dataset.Tables["MA_USERS"].Columns.Add("SearchKey", typeof(string));
            _dataset.Tables["MA_USERS"].Columns.Add("Email1", typeof(string));
            _dataset.Tables["MA_USERS"].Columns.Add("Email2", typeof(string));
            _dataset.Tables["MA_USERS"].Columns.Add("ClosedTelephone", typeof(string));
            _dataset.Tables["MA_USERS"].Columns.Add("MainUserId", typeof(string));
            _dataset.Tables["MA_USERS"].Columns.Add("Extension_id", typeof(string));
            _dataset.Tables["MA_USERS"].Columns.Add("Extension_type", typeof(string));
            _dataset.Tables["MA_USERS"].Columns.Add("Call", typeof(string));
            _dataset.Tables["MA_USERS"].Columns.Add("Video", typeof(string));
            _dataset.Tables["MA_USERS"].Columns.Add("Ime", typeof(string));
            _dataset.Tables["MA_USERS"].Columns.Add("ThumbNailURI", typeof(string));
            _dataset.Tables["MA_USERS"].Columns.Add("User_View", typeof(string));

            // Notification defaults to false and disallows DBNull. A new row reads false rather
            // than DBNull, so Field<bool> works on it without a null check, unlike the nullable
            // bool columns elsewhere in this method.
            DataColumn colMA_USERS_Notification = new DataColumn("Notification", typeof(bool)) { AllowDBNull = false, DefaultValue = false };
            _dataset.Tables["MA_USERS"].Columns.Add(colMA_USERS_Notification);
            _dataset.Tables["MA_USERS"].Columns.Add("ThumbNailComplete", typeof(string));
            // Inner_Tenant_Cid is the first column GetUserDnFromDataRow checks by default. For
            // MA_USERS rows, a non-blank value here is returned ahead of OfficePhone, MobilePhone
            // and HomePhone.
            _dataset.Tables["MA_USERS"].Columns.Add("Inner_Tenant_Cid", typeof(string));
            _dataset.Tables["MA_USERS"].Columns.Add("Outer_Tenant_Cid", typeof(string));

            // This table has OfficePhone, MobilePhone and HomePhone but no Inner_Tenant_Cid.
            // Without a field name, GetUserDnFromDataRow therefore starts at OfficePhone for these
            // rows.
            _dataset.Tables.Add("ucAddressBookType_Public");
            _dataset.Tables["ucAddressBookType_Public"].Columns.Add("Key", typeof(string));
            _dataset.Tables["ucAddressBookType_Public"].Columns.Add("OwnerUserId", typeof(string));
            _dataset.Tables["ucAddressBookType_Public"].Columns.Add("Name", typeof(string));
            _dataset.Tables["ucAddressBookType_Public"].Columns.Add("User_Name_Hangle_Initial", typeof(string));
            _dataset.Tables["ucAddressBookType_Public"].Columns.Add("Company", typeof(string));
            _dataset.Tables["ucAddressBookType_Public"].Columns.Add("OrganizerName", typeof(string));
            _dataset.Tables["ucAddressBookType_Public"].Columns.Add("Position", typeof(string));
            _dataset.Tables["ucAddressBookType_Public"].Columns.Add("OfficePhone", typeof(string));
            _dataset.Tables["ucAddressBookType_Public"].Columns.Add("MobilePhone", typeof(string));
            _dataset.Tables["ucAddressBookType_Public"].Columns.Add("HomePhone", typeof(string));
            _dataset.Tables["ucAddressBookType_Public"].Columns.Add("FaxNumber", typeof(string));
            _dataset.Tables["ucAddressBookType_Public"].Columns.Add("OfficeAddress", typeof(string));
            _dataset.Tables["ucAddressBookType_Public"].Columns.Add("HomeAddress", typeof(string));
            _dataset.Tables["ucAddressBookType_Public"].Columns.Add("Email", typeof(string));
            _dataset.Tables["ucAddressBookType_Public"].Columns.Add("Description", typeof(string));
            // ModificationDate is typed object here. The organizer and relation tables store their
            // modification dates as strings, so code handling both kinds must not assume the same
            // type.
            _dataset.Tables["ucAddressBookType_Public"].Columns.Add("ModificationDate", typeof(object));
            _dataset.Tables["ucAddressBookType_Public"].Columns.Add("PictureURI", typeof(string));
            _dataset.Tables["ucAddressBookType_Public"].Columns.Add("ThumbNailURI", typeof(string));
            _dataset.Tables["ucAddressBookType_Public"].Columns.Add("ThumbNailURI_Image", typeof(object));
            // ThumbNailURI_Image_Loading is a nullable bool. It reads as DBNull until something
            // assigns it, so Field<bool> throws on a fresh row.
            _dataset.Tables["ucAddressBookType_Public"].Columns.Add("ThumbNailURI_Image_Loading", typeof(bool));
            _dataset.Tables["ucAddressBookType_Public"].Columns.Add("ClosedTelephone", typeof(string));

            // The private address book has the public table's columns plus Type, OwnerOrganizerId,
            // Contacts_Kind and DataLink_Option. Code that fills both tables from one source must
            // set those four columns only here.
            _dataset.Tables.Add("ucAddressBookType_Private");
            _dataset.Tables["ucAddressBookType_Private"].Columns.Add("Key", typeof(string));
            _dataset.Tables["ucAddressBookType_Private"].Columns.Add("Type", typeof(string));
            _dataset.Tables["ucAddressBookType_Private"].Columns.Add("OwnerUserId", typeof(string));
            _dataset.Tables["ucAddressBookType_Private"].Columns.Add("OwnerOrganizerId", typeof(string));
            _dataset.Tables["ucAddressBookType_Private"].Columns.Add("Name", typeof(string));
            _dataset.Tables["ucAddressBookType_Private"].Columns.Add("User_Name_Hangle_Initial", typeof(string));
            _dataset.Tables["ucAddressBookType_Private"].Columns.Add("Company", typeof(string));
            _dataset.Tables["ucAddressBookType_Private"].Columns.Add("OrganizerName", typeof(string));
            _dataset.Tables["ucAddressBookType_Private"].Columns.Add("Position", typeof(string));
            _dataset.Tables["ucAddressBookType_Private"].Columns.Add("OfficePhone", typeof(string));
            _dataset.Tables["ucAddressBookType_Private"].Columns.Add("MobilePhone", typeof(string));
            _dataset.Tables["ucAddressBookType_Private"].Columns.Add("HomePhone", typeof(string));
            _dataset.Tables["ucAddressBookType_Private"].Columns.Add("FaxNumber", typeof(string));
            _dataset.Tables["ucAddressBookType_Private"].Columns.Add("OfficeAddress", typeof(string));
            _dataset.Tables["ucAddressBookType_Private"].Columns.Add("HomeAddress", typeof(string));
            _dataset.Tables["ucAddressBookType_Private"].Columns.Add("Email", typeof(string));
            _dataset.Tables["ucAddressBookType_Private"].Columns.Add("Description", typeof(string));
            _dataset.Tables["ucAddressBookType_Private"].Columns.Add("ModificationDate", typeof(object));
            _dataset.Tables["ucAddressBookType_Private"].Columns.Add("PictureURI", typeof(string));
            _dataset.Tables["ucAddressBookType_Private"].Columns.Add("ThumbNailURI", typeof(string));
            _dataset.Tables["ucAddressBookType_Private"].Columns.Add("ThumbNailURI_Image", typeof(object));
            _dataset.Tables["ucAddressBookType_Private"].Columns.Add("ThumbNailURI_Image_Loading", typeof(bool));
            _dataset.Tables["ucAddressBookType_Private"].Columns.Add("ClosedTelephone", typeof(string));
            _dataset.Tables["ucAddressBookType_Private"].Columns.Add("Contacts_Kind", typeof(string));
            _dataset.Tables["ucAddressBookType_Private"].Columns.Add("DataLink_Option", typeof(string));

            // Each row carries both Relation_ fields and its own copy of user fields. No
            // DataRelation ties this table to MA_USERS, so changing a user row there does not
            // update the matching rows here.
            _dataset.Tables.Add("MA_RELATIONINFO");
            // Only this table compares strings case-sensitively; the rest keep the DataSet
            // default, which is case-insensitive. Select filters, sort order and DataView lookups
            // on MA_RELATIONINFO treat "abc" and "ABC" as different values, while the same filter
            // on MA_USERS would match both.
            _dataset.Tables["MA_RELATIONINFO"].CaseSensitive = true;
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("Relation_UUID", typeof(string));
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("Relation_UserId", typeof(string));
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("Relation_OrganizerId", typeof(string));
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("Relation_TargetUserId", typeof(string));
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("Relation_TargetOrganizerId", typeof(string));
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("Relation_GroupName", typeof(string));
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("Relation_Order", typeof(string));
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("Relation_Option", typeof(string));
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("Relation_Description", typeof(string));
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("Relation_ModificationDate", typeof(string));

            // These User_ columns repeat names from MA_USERS so that values can be copied across
            // by name. User_Sort_Order takes the place of MA_USERS' Sort_Order.
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("User_Id", typeof(string));
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("User_OrganizerId", typeof(string));
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("User_Name", typeof(string));
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("User_Name_Hangle_Initial", typeof(string));
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("User_CompanyName", typeof(string));
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("User_OrganizerName", typeof(string));
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("User_Position", typeof(string));
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("User_Class", typeof(string));
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("User_Nick", typeof(string));
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("Level_Id", typeof(string));
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("Em_Num", typeof(string));
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("User_Today", typeof(string));
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("User_LogOff", typeof(string));
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("User_Type", typeof(string));
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("User_Enable", typeof(string));
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("User_Email", typeof(string));
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("User_Option", typeof(string));//사용자 옵션
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("Detail_Desc", typeof(string));
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("User_Description", typeof(string));
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("MobilePhone", typeof(string));
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("Extension_Id", typeof(string));
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("User_Sort_Order", typeof(string));
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("Extension_type", typeof(string));
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("User_View", typeof(string));
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("Call", typeof(string));
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("Video", typeof(string));
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("Ime", typeof(string));
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("ThumbNailURI", typeof(string));
            // The image columns are typed object and allow DBNull, so any value may be stored and
            // a reader must cast to the type that was written.
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("Call_Image", typeof(object));
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("Video_Image", typeof(object));
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("Ime_Image", typeof(object));
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("Ime_Mini_Image", typeof(object));
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("ThumbNailURI_Image", typeof(object));

            // SelectionChecked is built the same way in five tables, and each table gets its own
            // DataColumn instance. A DataColumn can belong to only one table, and adding the same
            // object to a second table throws an ArgumentException.
            DataColumn ColSelectionChecked_Relation = new DataColumn("SelectionChecked", typeof(bool))
            {
                DefaultValue = false,
                AllowDBNull = false
            };

            _dataset.Tables["MA_RELATIONINFO"].Columns.Add(ColSelectionChecked_Relation);
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("Inner_Tenant_Cid", typeof(string));
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("Outer_Tenant_Cid", typeof(string));
            // CheckBox is a plain nullable bool, unlike SelectionChecked just before it. A new row
            // has DBNull here and false in SelectionChecked.
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("CheckBox", typeof(bool));
            _dataset.Tables["MA_RELATIONINFO"].Columns.Add("ClosedTelephone", typeof(string));

            // Every task column except the four image columns and SelectionChecked is a string,
            // including IsComplete, IsHidden, IsReaded and Deadline. Filters on them must compare
            // against the exact text the writer stored.
            _dataset.Tables.Add("MA_TASK");
            _dataset.Tables["MA_TASK"].Columns.Add("TaskId", typeof(string));
            _dataset.Tables["MA_TASK"].Columns.Add("TaskName", typeof(string));
            _dataset.Tables["MA_TASK"].Columns.Add("Description", typeof(string));
            _dataset.Tables["MA_TASK"].Columns.Add("ShowDescription", typeof(string));
            _dataset.Tables["MA_TASK"].Columns.Add("IsComplete", typeof(string));
            _dataset.Tables["MA_TASK"].Columns.Add("IsHidden", typeof(string));
            _dataset.Tables["MA_TASK"].Columns.Add("IsReaded", typeof(string));
            _dataset.Tables["MA_TASK"].Columns.Add("Master_UserId", typeof(string));
            _dataset.Tables["MA_TASK"].Columns.Add("Master_UserName", typeof(string));
            _dataset.Tables["MA_TASK"].Columns.Add("Master_OrganizerId", typeof(string));
            _dataset.Tables["MA_TASK"].Columns.Add("Member_UserId", typeof(string));
            _dataset.Tables["MA_TASK"].Columns.Add("Member_UserName", typeof(string));
            _dataset.Tables["MA_TASK"].Columns.Add("Member_OrganizerId", typeof(string));
            _dataset.Tables["MA_TASK"].Columns.Add("Deadline", typeof(string));
            _dataset.Tables["MA_TASK"].Columns.Add("CreateDateTime", typeof(string));
            _dataset.Tables["MA_TASK"].Columns.Add("UpdateDateTime", typeof(string));
            // Timestamp is text, so a sort on it compares character by character. The result
            // matches numeric or time order only when every value has the same length and format;
            // for example, "999" sorts after "1000".
            _dataset.Tables["MA_TASK"].Columns.Add("Timestamp", typeof(string));
            _dataset.Tables["MA_TASK"].Columns.Add("Timezone", typeof(string));
            _dataset.Tables["MA_TASK"].Columns.Add("MyTaskViewImg", typeof(object));
            _dataset.Tables["MA_TASK"].Columns.Add("OtherTaskViewImg", typeof(object));
            _dataset.Tables["MA_TASK"].Columns.Add("TaskDeleteImg", typeof(object));
            _dataset.Tables["MA_TASK"].Columns.Add("OtherTaskHiddenImg", typeof(object));
            _dataset.Tables["MA_TASK"].Columns.Add("GroupDate", typeof(string));

            DataColumn ColSelectionChecked_Task = new DataColumn("SelectionChecked", typeof(bool))
            {
                DefaultValue = false,
                AllowDBNull = false
            };

            _dataset.Tables["MA_TASK"].Columns.Add(ColSelectionChecked_Task);

            _dataset.Tables.Add("MA_iSMS");
            _dataset.Tables["MA_iSMS"].Columns.Add("UUID", typeof(string));
            _dataset.Tables["MA_iSMS"].Columns.Add("Master_UserId", typeof(string));
            _dataset.Tables["MA_iSMS"].Columns.Add("Master_UserName", typeof(string));
            // Members_UserId is typed List<string>, so the column accepts only that type or
            // DBNull. Assigning another type fails the column's type check when the value is set.
            _dataset.Tables["MA_iSMS"].Columns.Add("Members_UserId", typeof(List<string>));
            _dataset.Tables["MA_iSMS"].Columns.Add("Content", typeof(string));
            _dataset.Tables["MA_iSMS"].Columns.Add("Timestamp", typeof(string));
            _dataset.Tables["MA_iSMS"].Columns.Add("GroupDate", typeof(string));
            _dataset.Tables["MA_iSMS"].Columns.Add("SendTime", typeof(string));            
            _dataset.Tables["MA_iSMS"].Columns.Add("ThumbNailURI_Image", typeof(object));            
            _dataset.Tables["MA_iSMS"].Columns.Add("CallType_Image", typeof(object));            
            _dataset.Tables["MA_iSMS"].Columns.Add("OtherOrganizer_Position", typeof(string));
            _dataset.Tables["MA_iSMS"].Columns.Add("UserView", typeof(string));
            _dataset.Tables["MA_iSMS"].Columns.Add("UserViewFullName", typeof(string));
            _dataset.Tables["MA_iSMS"].Columns.Add("UnReadiSms", typeof(object));
            _dataset.Tables["MA_iSMS"].Columns.Add("Attachment_Image", typeof(object));
            // IsReaded here is a non-nullable bool that defaults to false, while the IsReaded
            // columns in MA_TASK and MA_NOTICELIST are strings. Code that shares read-state
            // handling across these tables must convert between the two.
            _dataset.Tables["MA_iSMS"].Columns.Add(new DataColumn("IsReaded", typeof(bool)) { AllowDBNull = false, DefaultValue = false });

            // This column is created here but added only after Files. Column position follows the
            // order of the Add calls, not the order of construction, so SelectionChecked is the
            // last column of MA_iSMS and Files comes just before it.
            DataColumn ColSelectionChecked_iSMS = new DataColumn("SelectionChecked", typeof(bool))
            {
                DefaultValue = false,
                AllowDBNull = false
            };

            _dataset.Tables["MA_iSMS"].Columns.Add("Files", typeof(Object));
            _dataset.Tables["MA_iSMS"].Columns.Add(ColSelectionChecked_iSMS);

            // Most columns here are strings or untyped objects. Only IsAlarmOn carries a type rule
            // and a default, so the other columns read as DBNull until they are set.
            _dataset.Tables.Add("MA_CHATHISTORY");
            _dataset.Tables["MA_CHATHISTORY"].Columns.Add("GroupUUID", typeof(string));
            _dataset.Tables["MA_CHATHISTORY"].Columns.Add("UnreadMessage", typeof(string));
            _dataset.Tables["MA_CHATHISTORY"].Columns.Add("UnreadEvent", typeof(string));
            _dataset.Tables["MA_CHATHISTORY"].Columns.Add("UserIdGroup", typeof(string));
            _dataset.Tables["MA_CHATHISTORY"].Columns.Add("UserNameGroup", typeof(string));
            _dataset.Tables["MA_CHATHISTORY"].Columns.Add("UnreadMessageImg", typeof(object));
            _dataset.Tables["MA_CHATHISTORY"].Columns.Add("enterImg", typeof(object));
            _dataset.Tables["MA_CHATHISTORY"].Columns.Add("deleteImg", typeof(object));
            _dataset.Tables["MA_CHATHISTORY"].Columns.Add("memberList", typeof(object));
            _dataset.Tables["MA_CHATHISTORY"].Columns.Add("UserNameCount", typeof(object));
            _dataset.Tables["MA_CHATHISTORY"].Columns.Add("UserNameCountImg", typeof(object));
            _dataset.Tables["MA_CHATHISTORY"].Columns.Add("ChatLastDate", typeof(object));
            _dataset.Tables["MA_CHATHISTORY"].Columns.Add("MembersImg", typeof(object));
            _dataset.Tables["MA_CHATHISTORY"].Columns.Add("MultiUserFlag", typeof(string));
            _dataset.Tables["MA_CHATHISTORY"].Columns.Add("LastUUID", typeof(string));
            _dataset.Tables["MA_CHATHISTORY"].Columns.Add("LastChatMessage", typeof(string));
            // IsAlarmOn defaults to true, the only non-null column in this method whose default is
            // true. It is created here but added after ViewChatRoomTitle, so it ends up as the
            // table's last column.
            DataColumn ColIsAlarmOn_Chat = new DataColumn("IsAlarmOn", typeof(bool)) { AllowDBNull = false, DefaultValue = true };
            _dataset.Tables["MA_CHATHISTORY"].Columns.Add("ChatRoomTitle", typeof(string));
            _dataset.Tables["MA_CHATHISTORY"].Columns.Add("ViewChatRoomTitle", typeof(string));
            _dataset.Tables["MA_CHATHISTORY"].Columns.Add(ColIsAlarmOn_Chat);

            // Conference rows keep times, dates and the creator id as strings. SelectionChecked is
            // the only column with a default.
            _dataset.Tables.Add("MA_CONFROOM");
            _dataset.Tables["MA_CONFROOM"].Columns.Add("CreateWay", typeof(string));
            _dataset.Tables["MA_CONFROOM"].Columns.Add("Usage", typeof(string));
            _dataset.Tables["MA_CONFROOM"].Columns.Add("Usage_Name", typeof(string));
            _dataset.Tables["MA_CONFROOM"].Columns.Add("GroupNumber", typeof(string));
            _dataset.Tables["MA_CONFROOM"].Columns.Add("ReservedDate", typeof(string));
            _dataset.Tables["MA_CONFROOM"].Columns.Add("UTCTime", typeof(string));
            _dataset.Tables["MA_CONFROOM"].Columns.Add("Name", typeof(string));
            _dataset.Tables["MA_CONFROOM"].Columns.Add("Password", typeof(string));
            // ucUserInfo is typed to a class in another namespace, so this method depends on that
            // type existing. The column accepts only instances of that class or DBNull.
            _dataset.Tables["MA_CONFROOM"].Columns.Add("ucUserInfo", typeof(dorroTra.ReceiveConference.ucUserInfos));
            _dataset.Tables["MA_CONFROOM"].Columns.Add("Usage_Image", typeof(object));
            _dataset.Tables["MA_CONFROOM"].Columns.Add("Detail_Image", typeof(object));
            _dataset.Tables["MA_CONFROOM"].Columns.Add("Delete_Image", typeof(object));
            _dataset.Tables["MA_CONFROOM"].Columns.Add("MakeConfroomInfo", typeof(string));
            _dataset.Tables["MA_CONFROOM"].Columns.Add("MakeConfroomTime", typeof(string));
            _dataset.Tables["MA_CONFROOM"].Columns.Add("Timestamp", typeof(string));
            _dataset.Tables["MA_CONFROOM"].Columns.Add("GroupDate", typeof(string));
            _dataset.Tables["MA_CONFROOM"].Columns.Add("MakeUserId", typeof(string));

            DataColumn ColSelectionChecked_Conference = new DataColumn("SelectionChecked", typeof(bool))
            {
                DefaultValue = false,
                AllowDBNull = false
            };

            _dataset.Tables["MA_CONFROOM"].Columns.Add(ColSelectionChecked_Conference);

            // OtherParty is the last name GetUserDnFromDataRow checks. None of the four names
            // before it exists in this table, so for call-history rows the method returns
            // OtherParty unless a different field name is passed in.
            _dataset.Tables.Add("MA_CALLHISTORY");
            _dataset.Tables["MA_CALLHISTORY"].Columns.Add("OtherConnectId", typeof(string));
            _dataset.Tables["MA_CALLHISTORY"].Columns.Add("OtherSeq", typeof(string));
            _dataset.Tables["MA_CALLHISTORY"].Columns.Add("OtherParty", typeof(string));
            _dataset.Tables["MA_CALLHISTORY"].Columns.Add("OtherUserId", typeof(string));
            _dataset.Tables["MA_CALLHISTORY"].Columns.Add("OtherUserName", typeof(string));
            _dataset.Tables["MA_CALLHISTORY"].Columns.Add("OtherUser_Name_Hangle_Initial", typeof(string));
            _dataset.Tables["MA_CALLHISTORY"].Columns.Add("OtherOrganizer_Position", typeof(string));
            _dataset.Tables["MA_CALLHISTORY"].Columns.Add("CallType", typeof(string));
            _dataset.Tables["MA_CALLHISTORY"].Columns.Add("Timestamp", typeof(string));
            _dataset.Tables["MA_CALLHISTORY"].Columns.Add("CallDate", typeof(string));
            _dataset.Tables["MA_CALLHISTORY"].Columns.Add("CallTime", typeof(string));
            _dataset.Tables["MA_CALLHISTORY"].Columns.Add("TalkTime", typeof(string));
            _dataset.Tables["MA_CALLHISTORY"].Columns.Add("DeleteFlag", typeof(string));
            _dataset.Tables["MA_CALLHISTORY"].Columns.Add("ThumbNailURI_Image", typeof(object));
            _dataset.Tables["MA_CALLHISTORY"].Columns.Add("CallType_Image", typeof(object));
            _dataset.Tables["MA_CALLHISTORY"].Columns.Add("Phone_Image", typeof(object));
            _dataset.Tables["MA_CALLHISTORY"].Columns.Add("Delete_Image", typeof(object));

            DataColumn ColSelectionChecked_CallHistory = new DataColumn("SelectionChecked", typeof(bool))
            {
                DefaultValue = false,
                AllowDBNull = false
            };

            _dataset.Tables["MA_CALLHISTORY"].Columns.Add(ColSelectionChecked_CallHistory);

            // Members and Alarms are object columns, and the separate MA_SCHEDULE_MEMBER and
            // MA_SCHEDULE_ALARMS tables share only a UUID string column with this one. With no
            // DataRelation between them, linking rows means matching UUID values by hand.
            _dataset.Tables.Add("MA_SCHEDULE");
            _dataset.Tables["MA_SCHEDULE"].Columns.Add("UUID", typeof(string));
            _dataset.Tables["MA_SCHEDULE"].Columns.Add("Title", typeof(string));
            _dataset.Tables["MA_SCHEDULE"].Columns.Add("Contents", typeof(string));
            _dataset.Tables["MA_SCHEDULE"].Columns.Add("Location", typeof(string));
            _dataset.Tables["MA_SCHEDULE"].Columns.Add("SCHEDULE_SERVER", typeof(string));
            _dataset.Tables["MA_SCHEDULE"].Columns.Add("CATEGORY", typeof(string));
            _dataset.Tables["MA_SCHEDULE"].Columns.Add("Status", typeof(string));
            _dataset.Tables["MA_SCHEDULE"].Columns.Add("OPEN_FLAG", typeof(string));
            _dataset.Tables["MA_SCHEDULE"].Columns.Add("IsAllDay", typeof(string));
            _dataset.Tables["MA_SCHEDULE"].Columns.Add("StartTime", typeof(string));
            _dataset.Tables["MA_SCHEDULE"].Columns.Add("EndTime", typeof(string));
            _dataset.Tables["MA_SCHEDULE"].Columns.Add("StartUTCTime", typeof(string));
            _dataset.Tables["MA_SCHEDULE"].Columns.Add("EndUTCTime", typeof(string));
            _dataset.Tables["MA_SCHEDULE"].Columns.Add("Members", typeof(object));
            _dataset.Tables["MA_SCHEDULE"].Columns.Add("AllDayForList", typeof(object));
            _dataset.Tables["MA_SCHEDULE"].Columns.Add("Alarms", typeof(object));
            _dataset.Tables["MA_SCHEDULE"].Columns.Add("MasterUserId", typeof(string));
            _dataset.Tables["MA_SCHEDULE"].Columns.Add("MasterUserName", typeof(string));
            // DisplayTime and AppointImg are added after Label, so they are the last two columns.
            _dataset.Tables["MA_SCHEDULE"].Columns.Add("Label", typeof(string));

            _dataset.Tables["MA_SCHEDULE"].Columns.Add("DisplayTime", typeof(string));
            _dataset.Tables["MA_SCHEDULE"].Columns.Add("AppointImg", typeof(object));

            // Member column names here are upper-case (USER_ID, USER_NAME), unlike the User_Id
            // style used in the other tables. Code that copies by column name has to map them.
            _dataset.Tables.Add("MA_SCHEDULE_MEMBER");
            _dataset.Tables["MA_SCHEDULE_MEMBER"].Columns.Add("UUID", typeof(string));
            _dataset.Tables["MA_SCHEDULE_MEMBER"].Columns.Add("USER_ID", typeof(string));
            _dataset.Tables["MA_SCHEDULE_MEMBER"].Columns.Add("USER_NAME", typeof(string));
            _dataset.Tables["MA_SCHEDULE_MEMBER"].Columns.Add("USER_ORGANIZER_ID", typeof(string));

            // This table has only TZDATE and TIMEZONE and no UUID column. Its rows cannot be
            // matched to a schedule row through any column.
            _dataset.Tables.Add("MA_SCHEDULE_SCHEDULEDATE");
            _dataset.Tables["MA_SCHEDULE_SCHEDULEDATE"].Columns.Add("TZDATE", typeof(string));
            _dataset.Tables["MA_SCHEDULE_SCHEDULEDATE"].Columns.Add("TIMEZONE", typeof(string));

            // Alarm rows carry their own Title and StartTime strings alongside UUID, so they can
            // be shown without looking up the schedule row. Keeping them in step with MA_SCHEDULE
            // is up to the writer.
            _dataset.Tables.Add("MA_SCHEDULE_ALARMS");
            _dataset.Tables["MA_SCHEDULE_ALARMS"].Columns.Add("UUID", typeof(string));
            _dataset.Tables["MA_SCHEDULE_ALARMS"].Columns.Add("Title", typeof(string));
            _dataset.Tables["MA_SCHEDULE_ALARMS"].Columns.Add("StartTime", typeof(string));
            _dataset.Tables["MA_SCHEDULE_ALARMS"].Columns.Add("ALARM_TIME_CAL", typeof(string));
            _dataset.Tables["MA_SCHEDULE_ALARMS"].Columns.Add("ALARM_TIME", typeof(string));
            _dataset.Tables["MA_SCHEDULE_ALARMS"].Columns.Add("ALARM_TIME_TYPE", typeof(string));

            // All notice columns are strings, including Datetime and IsReaded, so sorting or
            // filtering on them uses text comparison.
            _dataset.Tables.Add("MA_NOTICELIST");
            _dataset.Tables["MA_NOTICELIST"].Columns.Add("NoticeId", typeof(string));
            _dataset.Tables["MA_NOTICELIST"].Columns.Add("Subject", typeof(string));
            _dataset.Tables["MA_NOTICELIST"].Columns.Add("Contents", typeof(string));
            _dataset.Tables["MA_NOTICELIST"].Columns.Add("Datetime", typeof(string));
            _dataset.Tables["MA_NOTICELIST"].Columns.Add("IsReaded", typeof(string));

            // Inner_Tenant_Cid and Outer_Tenant_Cid also appear in MA_USERS and MA_RELATIONINFO,
            // and User_Id matches MA_USERS by name. No relation links them, so lookups across
            // these tables must compare the string values.
            _dataset.Tables.Add("MA_EXTENSION");
            _dataset.Tables["MA_EXTENSION"].Columns.Add("Extension_Id", typeof(string));
            _dataset.Tables["MA_EXTENSION"].Columns.Add("Extension_Type", typeof(string));
            _dataset.Tables["MA_EXTENSION"].Columns.Add("User_Id", typeof(string));
            _dataset.Tables["MA_EXTENSION"].Columns.Add("Tenant", typeof(string));
            _dataset.Tables["MA_EXTENSION"].Columns.Add("Tenant_Prefix", typeof(string));
            _dataset.Tables["MA_EXTENSION"].Columns.Add("Inner_Tenant_Cid", typeof(string));
            _dataset.Tables["MA_EXTENSION"].Columns.Add("Outer_Tenant_Cid", typeof(string));

            // The DataSet is returned with no rows. No unique, foreign-key or primary-key
            // constraints were defined, so the only checks on incoming data are column types and
            // the AllowDBNull = false columns.
            return _dataset;
        }

        /// <summary>
        /// Returns the first non-blank string among a list of candidate columns. It works with rows
        /// from any table built by CreateMasterDataTable and skips names the row's table does not
        /// have. strFieldName, when given, replaces only the first candidate. For example, a
        /// call-history row yields OtherParty, while an address-book row yields OfficePhone,
        /// MobilePhone or HomePhone in that order.
        /// </summary>
        public static string GetUserDnFromDataRow(DataRow dataRow, string strFieldName = null)
        {
            // Starts as null so that a null row, or a row with none of the candidate columns,
            // produces null.
            string userDn = null;

            // A null row returns null at once, before dataRow.Table is touched, which would
            // otherwise throw NullReferenceException.
            if (dataRow == null)
                return userDn;

            // The candidate order sets priority: Inner_Tenant_Cid, then OfficePhone, MobilePhone,
            // HomePhone and OtherParty. The array is created fresh on each call, so overwriting
            // its first entry below does not affect later calls.
            string[] fieldNames = { "Inner_Tenant_Cid", "OfficePhone", "MobilePhone", "HomePhone" , "OtherParty"};

            // A null or empty strFieldName keeps the default list. A whitespace-only name passes
            // this check, replaces the first entry, and then matches no column.
            if (!String.IsNullOrEmpty(strFieldName))
            {
                // Only Inner_Tenant_Cid is replaced. With strFieldName "MobilePhone" the order
                // becomes MobilePhone, OfficePhone, MobilePhone, HomePhone, OtherParty, so the
                // second MobilePhone check simply repeats the first.
                fieldNames[0] = strFieldName;
            }

            // Candidates are tried strictly in array order, and the loop stops at the first usable
            // value.
            foreach (string fieldName in fieldNames)
            {
                // A missing column leaves userDn unchanged, and at that point it can only be null
                // or blank, because a non-blank value would already have been returned.
                // Field<string> yields null for DBNull and throws InvalidCastException if the
                // named column holds a non-string type, such as an int column passed as
                // strFieldName.
                if(dataRow.Table.Columns.Contains(fieldName))
                    userDn = dataRow.Field<string>(fieldName);

                // Empty and whitespace-only values are skipped. For a MA_USERS row with
                // Inner_Tenant_Cid "" and OfficePhone "2001", the first pass stores "" and goes
                // on, and the second pass returns "2001".
                if (!String.IsNullOrWhiteSpace(userDn))
                    return userDn;
            }

            // Reached when no candidate held a non-blank value. The result is whatever the last
            // existing candidate column held. For a MA_RELATIONINFO row with Inner_Tenant_Cid ""
            // and MobilePhone DBNull, userDn goes "" then null, so null is returned. If
            // MobilePhone held "  ", those spaces would be returned instead.
            return userDn;
        }
    }
}
