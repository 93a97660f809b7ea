/*
 * Shared protocol and client constants: data-area keys, request verbs and address-book names as
 * strings, conference packet delimiters and member states, usage-status enums, image-kind codes,
 * and three code-point tables used to map a character to its position number.
 */
namespace dorroTra
{
    public static class Constants
    {
        /// <summary>
        /// These are keys for the MA data areas; the two address-book values do not carry the MA_
        /// prefix, so matching keys by prefix would miss them.
        /// </summary>
        public const string MA_RELATIONINFO = "MA_RELATIONINFO";
        public const string MA_USERS = "MA_USERS";
        public const string MA_ADDRESSBOOK_PUBLIC = "ucAddressBookType_Public";
        public const string MA_ADDRESSBOOK_PRIVATE = "ucAddressBookType_Private";
        public const string MA_CALLHISTORY = "MA_CALLHISTORY";
        public const string MA_CHATHISTORY = "MA_CHATHISTORY";
        public const string MA_TASK = "MA_TASK";
        public const string MA_iSMS = "MA_iSMS";

        #region Fault Protocol
        public const string REQUEST_ERROR = "Request Error";
        #endregion Fault Protocol

        #region For Conference
        /// <summary>
        /// Field separators for conference packets, given as the control characters 1 and 2 rather
        /// than printable ones.
        /// </summary>
        public const char PACKET_DELI = (char)1;
        public const char PACKET_DELI_EXTRA = (char)2;

        /// <summary>
        /// Integer forms of the same states as ENUM_MEMBER_STATUS below (invite 0, entered 1, exit
        /// 2), so the two line up when cast; changing one without the other breaks that match.
        /// </summary>
        public const int CONF_MEMBER_STATUS_INVITE = 0;
        public const int CONF_MEMBER_STATUS_ENTER = 1;
        public const int CONF_MEMBER_STATUS_EXIT = 2;
        #endregion For Conference

        public enum ENUM_CREATEWAY
        {
            CREATEWAY_VOICE_TO_VIDEO_CONFERENCE = 0,
            CREATEWAY_VOICE_CONFERENCE = 1,
            CREATEWAY_VIDEO_CONFERENCE = 2
        };
        public enum ENUM_MEMBER_STATUS
        {
            ENUM_MEMBER_INVITE = 0,
            ENUM_MEMBER_ENTERED,
            ENUM_MEMBER_EXIT
        };

        /// <summary>
        /// Only the first two members have explicit values and the rest follow on, so RESERVED is
        /// 2, DURING_REQUEST 3, DURING_REMOVE 4 and READY_CHANGE_TO_MCU 5; inserting a member
        /// shifts every later value.
        /// </summary>
        public enum ENUM_USAGE_STATUS
        {
            ENUM_USAGE_STATUS_IDLE = 0,
            ENUM_USAGE_STATUS_USING = 1,
            ENUM_CONF_ROOM_RESERVED,
            ENUM_USAGE_STATUS_DURING_REQUEST,
            ENUM_USAGE_STATUS_DURING_REMOVE,
            ENUM_USAGE_STATUS_READY_CHANGE_TO_MCU
        };

        public const long FILE_BUFFER_SIZE = 8192;

        public const string PROTOCOL_VERB_GET = "get";
        public const string PROTOCOL_VERB_PUT = "put";
        public const string PROTOCOL_VERB_POST = "post";
        public const string PROTOCOL_VERB_DELETE = "delete";

        public const string PROTOCOL_ADDRESSBOOK_PUBLIC = "public";
        public const string PROTOCOL_ADDRESSBOOK_PRIVATE = "private";
        public const string PROTOCOL_URL_LINK = "urllink";
        public const string PROTOCOL_ADDRESSBOOK_ORGANIZER = "organizer";
        public const string PROTOCOL_ADDRESSBOOK_PRESENCE = "presence";

        public const string PROTOCOL_USERPROFILE = "userprofile"; 

        /// <summary>
        /// Image-kind codes are sent as digit strings; within each source the thumbnail code ends
        /// in 1 and the photo code in 2.
        /// </summary>
        public const string ENUM_IMAGE_FILE = "9999";
        public const string ENUM_IMAGE_ADDRPUBLIC_THUMB = "1001";
        public const string ENUM_IMAGE_ADDRPUBLIC_PHOTO = "1002";
        public const string ENUM_IMAGE_ADDRPRIVATE_THUMB = "1011";
        public const string ENUM_IMAGE_ADDRPRIVATE_PHOTO = "1012";
        public const string ENUM_IMAGE_ORGANIZER_THUMB = "1021";
        public const string ENUM_IMAGE_ORGANIZER_PHOTO = "1022";
        public const string ENUM_IMAGE_USERPROFILE_THUMB = "1031";
        public const string ENUM_IMAGE_USERPROFILE_PHOTO = "1032";

        /* For matching between unicode(printable character) and position number */
        public static int[] ChoSung = {
            0x3131, 0x3132, 0x3134, 0x3137, 0x3138, 0x3139, 0x3141, 0x3142, 
            0x3143, 0x3145, 0x3146, 0x3147, 0x3148, 0x3149, 0x314a, 0x314b, 
            0x314c, 0x314d, 0x314e
        };

        /// <summary>
        /// ChoSung has 19 entries, this table 21 and JongSung 28; an index into each table is the
        /// position number the comment above refers to.
        /// </summary>
        public static int[] JwungSung = {
            0x314f, 0x3150, 0x3151, 0x3152, 0x3153, 0x3154, 0x3155, 0x3156,
            0x3157, 0x3158, 0x3159, 0x315a, 0x315b, 0x315c, 0x315d, 0x315e,
            0x315f, 0x3160, 0x3161, 0x3162, 0x3163
        };

        /// <summary>
        /// Index 0 holds 0 rather than a printable code point, so real entries start at position 1
        /// and positions here are offset by one from the other two tables.
        /// </summary>
        public static int[] JongSung = {
            0,
            0x3131, 0x3132, 0x3133, 0x3134, 0x3135, 0x3136, 0x3137, 0x3139, 0x313a, 0x313b, 0x313c,
            0x313d, 0x313e, 0x313f, 0x3140, 0x3141, 0x3142, 0x3144, 0x3145, 0x3146, 0x3147, 0x3148,
            0x314a, 0x314b, 0x314c, 0x314d, 0x314e
        };

        /// <summary>
        /// Static but not const, so its value of 3 can be changed at run time, unlike the other
        /// numeric settings here.
        /// </summary>
        public static int searchLength = 3;
    }
}
