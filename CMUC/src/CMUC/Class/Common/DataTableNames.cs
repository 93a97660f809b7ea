/*
 * String constants that name the tables and columns of the DataSets the client builds and reads.
 * They cover the master organizer, user and favourites tables, the conference room list, the call
 * and chat history tables and the organizer tree. Callers index DataTable columns and DataRow
 * values with these strings, so a value that differs from the real column name still compiles and
 * fails only when that lookup runs. Each class covers one table, so the same text can appear
 * twice, as User_Id does in RelationName and UserName.
 */
namespace CMUC.Class.Common
{
    /// <summary>
    /// Table names of the master DataSet that MasterDataTable builds.
    /// </summary>
    public static class CMUCDataName
    {
        /// <summary>
        /// Each value must equal the TableName of a table in the DataSet. Only MA_ORGANIZER is a
        /// literal here; the other two take their text from dorroTra.Constants, so changing those
        /// library constants changes the names used here.
        /// </summary>
        public static class Table
        {
            public const string MA_ORGANIZER = "MA_ORGANIZER";
            public const string MA_USERS = dorroTra.Constants.MA_USERS;
            public const string MA_RELATIONINFO = dorroTra.Constants.MA_RELATIONINFO;
        }

        public static class Sort
        {
            /// <summary>
            /// The sort column of MA_USERS; MA_RELATIONINFO holds it as User_Sort_Order.
            /// </summary>
            public const string Sort_Order = "Sort_Order";
        }
    }

    /// <summary>
    /// Column names of MA_RELATIONINFO: the favourites groups and their members.
    /// </summary>
    public static class RelationName
    {
        /// <summary>
        /// The Relation_ columns describe the favourites entry itself: its owner, target, group,
        /// order and option. The User_ and later columns hold user fields in the same row, with the
        /// user sort order stored under User_Sort_Order.
        /// </summary>
        public const string Relation_UUID = "Relation_UUID";
        public const string Relation_UserId = "Relation_UserId";
        public const string Relation_OrganizerId = "Relation_OrganizerId";
        public const string Relation_TargetUserId = "Relation_TargetUserId";
        public const string Relation_TargetOrganizerId = "Relation_TargetOrganizerId";
        public const string Relation_GroupName = "Relation_GroupName";
        public const string Relation_Order = "Relation_Order";
        public const string Relation_Option = "Relation_Option";
        public const string Relation_Description = "Relation_Description";
        public const string Relation_ModificationDate = "Relation_ModificationDate";
        /// <summary>
        /// This is the same text as UserName.User_Id, so either constant finds the user id column
        /// in both tables.
        /// </summary>
        public const string User_Id = "User_Id";
        public const string User_OrganizerId = "User_OrganizerId";
        public const string User_Name = "User_Name";
        public const string User_Name_Hangle_Initial = "User_Name_Hangle_Initial";
        public const string User_CompanyName = "User_CompanyName";
        public const string User_OrganizerName = "User_OrganizerName";
        public const string User_Position = "User_Position";
        public const string User_Class = "User_Class";
        public const string User_Nick = "User_Nick";
        public const string Em_Num = "Em_Num";
        public const string User_Today = "User_Today";
        public const string User_LogOff = "User_LogOff";
        public const string User_Type = "User_Type";
        public const string User_Enable = "User_Enable";
        public const string User_Email = "User_Email";
        public const string User_Option = "User_Option";
        public const string Detail_Desc = "Detail_Desc";
        public const string User_Description = "User_Description";
        public const string MobilePhone = "MobilePhone";
        /// <summary>
        /// The string is "Extension_Id" with a capital I, so code that compares column names as
        /// text must use this value, not the constant's own spelling.
        /// </summary>
        public const string Extension_id = "Extension_Id";
        public const string User_Sort_Order = "User_Sort_Order";
        public const string Extension_type = "Extension_type";
        public const string User_View = "User_View";
        public const string Call = "Call";
        public const string Video = "Video";
        public const string Ime = "Ime";
        public const string ThumbNailURI = "ThumbNailURI";
        public const string Inner_Tenant_Cid = "Inner_Tenant_Cid";
        public const string Outer_Tenant_Cid = "Outer_Tenant_Cid";
        public const string ClosedTelephone = "ClosedTelephone";
    }

    /// <summary>
    /// Column names of MA_ORGANIZER.
    /// </summary>
    public static class OrganizerName
    {
        public const string Organizer_Id = "Organizer_Id";
        public const string Organizer_Name = "Organizer_Name";
    }

    /// <summary>
    /// Column names of MA_USERS.
    /// </summary>
    public static class UserName
    {
        public const string User_Id = "User_Id";
    }

    /// <summary>
    /// Column names of MA_CONFROOM: the conference room list.
    /// </summary>
    public static class MA_CONFROOM
    {
        public const string CreateWay = "CreateWay";
        public const string Usage = "Usage";
        public const string Usage_Name = "Usage_Name";
        public const string GroupNumber = "GroupNumber";
        public const string ReservedDate = "ReservedDate";
        public const string UTCTime = "UTCTime";
        public const string Name = "Name";
        public const string Password = "Password";
        public const string Usage_Image = "Usage_Image";
        public const string Detail_Image = "Detail_Image";
        public const string Delete_Image = "Delete_Image";
        public const string MakeConfroomTime = "MakeConfroomTime";
        public const string Timestamp = "Timestamp";
        public const string GroupDate = "GroupDate";
    }

    /// <summary>
    /// Table names and call history columns the history and chat lists use.
    /// </summary>
    public static class CommonDefine
    {
        /// <summary>
        /// The history table names come from dorroTra.Constants, like MA_USERS and MA_RELATIONINFO,
        /// so their literal text lives in that library.
        /// </summary>
        public const string C_TABLE_MA_CALLHISTORY = dorroTra.Constants.MA_CALLHISTORY;
        public const string C_TABLE_MA_CHATHISTORY = dorroTra.Constants.MA_CHATHISTORY;
        /// <summary>
        /// The C_L_ columns describe the other party of a history row by party value, user id and
        /// user name.
        /// </summary>
        public const string C_L_OtherParty = "OtherParty";
        public const string C_L_OtherUserId = "OtherUserId";
        public const string C_L_OtherUserName = "OtherUserName";
    }

    /// <summary>
    /// Names shared by the organizer tree and its callers.
    /// </summary>
    public static class DefineConstant
    {
        /// <summary>
        /// The tree column holding an organizer's or a user's id.
        /// </summary>
        public const string COLNAME_TREE_KEY = "TreeKey";
    }
}
