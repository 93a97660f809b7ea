/*
 * Turns a server reply code string into display text by matching it against a fixed list of
 * six-digit codes. Each code is tied to a key that is looked up in the shared
 * MultiLanguageUtil.m_ResourceManager, so the wording follows whatever that member resolves at
 * call time. GetErrorCode is the whole path: one string in, at most one lookup, one string out,
 * with no caching or state of its own. Codes without a case come back exactly as given. The CODE
 * enum beside it holds only SUCCESS.
 */
using CMUC.Class.Common;
namespace CMUC.ErrorCode {
    /// <summary>
    /// Static with no fields, so nothing is kept between calls. The only shared thing each call
    /// reads is MultiLanguageUtil.m_ResourceManager, so two calls with the same code can return
    /// different text if that member changes in between.
    /// </summary>
    public static class ErrorCode {
        /// <summary>
        /// 서버 응답 ReplyCode
        /// </summary>
        public enum CODE {
            /// <summary>
            /// SUCCESS has the value 0. GetErrorCode has no case for the string "0", so passing it
            /// returns "0" unchanged through the default branch rather than any success text.
            /// </summary>
            SUCCESS = 0,
        }

        /// <summary>
        /// Maps strErrorCode to localized text with a single string switch. A matching case asks
        /// m_ResourceManager.GetString for its key and returns that result as is, with no check and
        /// no fallback to the code if the lookup yields nothing. A non-matching input returns
        /// itself. Only matched codes read m_ResourceManager; unmatched ones return without
        /// touching it. Example: "232005" returns the ERROR_ALREADY_LOGIN resource, while "232006"
        /// has no case and returns "232006".
        /// </summary>
        public static string GetErrorCode(string strErrorCode) {
            // Every branch below assigns returnString, the default included, so this starting
            // value never survives to the return. An empty input still yields an empty string, but
            // by way of the default branch.
            string returnString = string.Empty;
            // A C# string switch compares with ordinal, case-sensitive equality and no trimming,
            // so " 991000", "991000 " or "0991000" fall to default and come back unchanged. A null
            // input matches no case and also goes to default, so null is returned. The compiler
            // rejects repeated case labels, so each code can appear only once and the order of
            // cases has no effect on which one wins; new codes can go anywhere in the list.
            switch (strErrorCode) {
                // Codes are matched as text, so a caller holding an int must convert it to its
                // plain decimal string first. For example, 991000.ToString() gives "991000" and
                // lands here, but a grouped form such as "991,000" does not.
                case "991000":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_NO_OCCURED");
                    break;
                case "991001":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_INVAILED_XML");
                    break;
                // There is no case for "991002"; that input goes to default and is returned as the
                // code itself rather than any text.
                case "991003":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_USER_UNKNOWN");
                    break;
                case "991004":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_USER_NOTFOUND");
                    break;
                // Cases are not in numeric order: 232, 231, 992 and other codes are interleaved
                // with the 991 entries. This is harmless because a string switch has no
                // order-dependent matching.
                case "232005":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_ALREADY_LOGIN");
                    break;
                // 232005 and 232008 share a 232 start yet map to unrelated keys,
                // ERROR_ALREADY_LOGIN and ERROR_MAX_DEVICE. Nothing groups codes by prefix; each
                // case stands alone.
                case "232008":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_MAX_DEVICE");
                    break;
                case "231006":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_NOMORE_EXTENSION");
                    break;
                // 992012 is the only case starting with 992. It is distinct from 991012 further
                // down, which maps to ERROR_ALREADY_EXIST, so one wrong digit gives a different
                // message rather than an error.
                case "992012":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_LOGINID_NOTFOUND");
                    break;
                case "121002":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_PAYLOAD_NOTFOUND");
                    break;
                case "142013":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_NO_TARGET_MEMBER");
                    break;
                case "142014":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_EXSIT_SAME_NAME");
                    break;
                case "141015":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_DATA_SYNC");
                    break;
                // 142013, 142014, 142016 and 142017 sit in one 142 run with 141015 between them.
                // "142015" has no case and would return the raw code.
                case "142016":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_SAME_GROUP");
                    break;
                case "142017":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_SAME_USER");
                    break;
                case "141018":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHANGE_PASSWORD");
                    break;
                // The neighbouring codes 231019 and 231020 give two different version messages.
                // The method never looks at any version value itself, only at the code string.
                case "231019":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_VERSION_EMPTY");
                    break;
                case "231020":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_VERSION_NOTOK");
                    break;
                // The key is passed to GetString exactly as written here. Renaming the resource
                // entry without changing this string would change what the lookup returns for this
                // code.
                case "231007":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_NOTEXIST_MADN");
                    break;
                // 232021 and 232022, then 231023 through 231029, each name a separate license
                // resource key and resolve independently. Adding another license code means adding
                // its own case and its own resource entry.
                case "232021":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_LICENSE_CURRENTUSER");
                    break;
                case "232022":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_LICENSE_MAXUSER") ;
                    break;
                case "231023":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_XML_USER_LICENSE") ;
                    break;
                case "231024":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CALL_CONTROL_LICENSE") ;
                    break;
                case "231025":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_BASIC_LICENSE") ;
                    break;
                case "231026":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_SINGLE_LICENSE") ;
                    break;
                case "231027":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_DUAL_LICENSE") ;
                    break;
                case "231028":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_MULTI_LICENSE") ;
                    break;
                case "231029":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_NO_LICENSE") ;
                    break;
                // 142030, 142031 and 142032 give three separate messages through the group, user
                // and total-user limit keys. The text returned depends only on which exact code
                // arrives, not on any count.
                case "142030":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_LIMIT_GROUP") ;
                    break;
                case "142031":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_LIMIT_USER") ;
                    break;
                case "142032":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_LIMIT_TOTALUSER") ;
                    break;
                // In the 231033 to 231037 run, the three device codes 231035, 231036 and 231037
                // each have their own resource entry, one per key suffix PC, IOS and ANDROID.
                case "231033":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_LOGIN_FAILED_CNT") ;
                    break;
                case "232034":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_PASSWORD_CHANGED") ;
                    break;
                case "231035":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_LOST_DEVICE_PC") ;
                    break;
                case "231036":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_LOST_DEVICE_IOS") ;
                    break;
                case "231037":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_LOST_DEVICE_ANDROID") ;
                    break;
                // 142038 to 142044 each map to their own key (special, uppercase and lowercase
                // characters, length, and so on). A reply carrying one of them yields one specific
                // message; the method returns one string per call and cannot combine several
                // reasons.
                case "142038":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_SPECIAL_CHAR") ;
                    break;
                case "142039":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_UPPERCASE_CHAR") ;
                    break;
                case "142040":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_LOWERCASE_NUMBER") ;
                    break;
                case "142041":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_LOWERCASE_CHAR") ;
                    break;
                case "142042":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_TOO_SHORT") ;
                    break;
                case "142043":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_TOO_LONG") ;
                    break;
                case "142044":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_EXCEPTION_PW") ;
                    break;
                // 101045 is the only case whose key starts with IFRESULT_ rather than ERROR_. The
                // switch treats keys as plain strings, so any resource name can be used here, and
                // the lookup depends on that exact name.
                case "101045":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("IFRESULT_BACKEND_SERVER_NOT_AVAILABLE") ;
                    break;
                // 151046 and the 152 block from 152047 to 152064 run in unbroken numeric order,
                // one key per code. 152047 and 152062 use two different keys,
                // ERROR_XML_PAYLOAD_CALLID_INVALID and ERROR_INVALID_CALLID, so they return
                // separate texts.
                case "151046":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_XML_PAYLOAD_PASSWORD_INVALID") ;
                    break;
                case "152047":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_XML_PAYLOAD_CALLID_INVALID") ;
                    break;
                case "152048":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_NO_ROOM") ;
                    break;
                case "152049":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_NOT_YET_OPEN_ROOM") ;
                    break;
                case "152050":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_PASSWORD_INCORRECT") ;
                    break;
                case "152051":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_NO_ROOM_MAX_OVER") ;
                    break;
                case "152052":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_NO_ROOM_INTERNAL_ERROR") ;
                    break;
                case "152053":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_OVER_MEMBER") ;
                    break;
                case "152054":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_NO_MEMBER") ;
                    break;
                case "152055":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_NO_RESERVED_ROOM") ;
                    break;
                case "152056":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CLIENT_NOT_OPEN") ;
                    break;
                // 152057 to 152060 pair up server keys: MCU and SAPP each get a not-support and a
                // not-open message, making four codes and four keys.
                case "152057":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_MCU_SERVER_NOT_SUPPORT") ;
                    break;
                case "152058":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_MCU_SERVER_NOT_OPEN") ;
                    break;
                case "152059":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_SAPP_SERVER_NOT_SUPPORT") ;
                    break;
                case "152060":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_SAPP_SERVER_NOT_OPEN") ;
                    break;
                case "152061":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CAN_NOT_SEND_TO_SAPP") ;
                    break;
                case "152062":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_INVALID_CALLID") ;
                    break;
                case "152063":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_INVALID_NETWORK_INFO") ;
                    break;
                case "152064":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_SAPP_INVALID_CMID") ;
                    break;
                // 201119 and 201201 both request ERROR_CHAT_MEMBER_INVITE_MSG_INVALID, so these
                // two codes return identical text; changing that resource changes the message for
                // both.
                case "201119":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_MEMBER_INVITE_MSG_INVALID") ;
                    break;
                // From here the chat keys follow a pattern: the key is ERROR_CHAT_PRC_ plus the
                // code's last four digits. So "201203" asks for ERROR_CHAT_PRC_1203 and "201264"
                // for ERROR_CHAT_PRC_1264. The pattern is written out case by case rather than
                // computed, so a chat code outside the listed ones, such as "201265", still goes
                // to default and returns the raw code.
                case "201203":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1203") ;
                    break;
                case "201204":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1204") ;
                    break;
                case "201205":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1205") ;
                    break;
                case "201206":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1206") ;
                    break;
                case "201207":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1207") ;
                    break;
                case "201208":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1208") ;
                    break;
                case "201209":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1209") ;
                    break;
                case "201210":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1210") ;
                    break;
                case "201211":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1211") ;
                    break;
                case "201212":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1212") ;
                    break;
                case "201213":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1213") ;
                    break;
                case "201214":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1214") ;
                    break;
                case "201215":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1215") ;
                    break;
                case "201216":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1216") ;
                    break;
                case "201217":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1217") ;
                    break;
                case "201218":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1218") ;
                    break;
                case "201219":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1219") ;
                    break;
                case "201220":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1220") ;
                    break;
                case "201221":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1221") ;
                    break;
                case "201222":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1222") ;
                    break;
                case "201223":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1223") ;
                    break;
                case "201224":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1224") ;
                    break;
                case "201225":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1225") ;
                    break;
                case "201226":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1226") ;
                    break;
                case "201227":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1227") ;
                    break;
                case "201228":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1228") ;
                    break;
                case "201229":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1229") ;
                    break;
                case "201230":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1230") ;
                    break;
                case "201231":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1231") ;
                    break;
                case "201232":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1232") ;
                    break;
                case "201233":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1233") ;
                    break;
                case "201234":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1234") ;
                    break;
                case "201235":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1235") ;
                    break;
                case "201236":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1236") ;
                    break;
                case "201237":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1237") ;
                    break;
                case "201238":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1238") ;
                    break;
                case "201239":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1239") ;
                    break;
                case "201240":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1240") ;
                    break;
                case "201241":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1241") ;
                    break;
                // 201201 and 201202 are listed after 201241 and do not follow the ERROR_CHAT_PRC_
                // pattern; they request named keys instead.
                case "201201":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_MEMBER_INVITE_MSG_INVALID") ;
                    break;
                case "201202":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_MEMBER_OVER_INVALID") ;
                    break;
                // The ERROR_CHAT_PRC_ run picks up again at 201242 and continues without gaps to
                // 201264. Together with the cases above, every code from 201201 to 201264 has a
                // case.
                case "201242":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1242") ;
                    break;
                case "201243":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1243") ;
                    break;
                case "201244":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1244") ;
                    break;
                case "201245":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1245") ;
                    break;
                case "201246":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1246") ;
                    break;
                case "201247":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1247") ;
                    break;
                case "201248":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1248") ;
                    break;
                case "201249":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1249") ;
                    break;
                case "201250":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1250") ;
                    break;
                case "201251":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1251") ;
                    break;
                case "201252":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1252") ;
                    break;
                case "201253":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1253") ;
                    break;
                case "201254":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1254") ;
                    break;
                case "201255":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1255") ;
                    break;
                case "201256":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1256") ;
                    break;
                case "201257":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1257") ;
                    break;
                case "201258":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1258") ;
                    break;
                case "201259":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1259") ;
                    break;
                case "201260":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1260") ;
                    break;
                case "201261":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1261") ;
                    break;
                case "201262":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1262") ;
                    break;
                case "201263":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1263") ;
                    break;
                case "201264":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CHAT_PRC_1264") ;
                    break;
                // Each of 991010, 991011, 991012 and the following 991009 resolves to a broad key
                // (ERROR_NOT_SUPPORT, ERROR_NOT_EXIST, ERROR_ALREADY_EXIST, ERROR_INTERNAL). That
                // text is what a user sees whenever the server sends one of these codes.
                case "991010":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_NOT_SUPPORT") ;
                    break;
                case "991011":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_NOT_EXIST") ;
                    break;
                case "991012":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_ALREADY_EXIST") ;
                    break;
                case "991009":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_INTERNAL");
                    break;
                // 211201 to 211205 map to schedule keys. They differ from the chat codes 201201,
                // 201202 and so on by a single digit. Because matching is exact, each family
                // resolves to its own text, and a mistyped digit quietly falls through to a
                // different message or to the raw code.
                case "211201":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_SCHEDULE_DATE_INFO_FAIL") ;
                    break;
                case "211202":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_SCHEDULE_END_DATE_FAIL") ;
                    break;
                case "211203":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_SCHEDULE_TIME_INFO_FAIL") ;
                    break;
                case "211204":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_SCHEDULE_END_TIME_FAIL") ;
                    break;
                case "211205":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_SCHEDULE_REPEAT_INFO_FAIL") ;
                    break;
                // 991005 to 991008 fill the gap between 991004 near the top and 991009 above. With
                // these, every code from 991003 to 991012 has a case, while 991002 still has none.
                case "991005":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_CONNECT_TO_INTERFACE") ;
                    break;
                case "991006":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_READ_FROM_INTERFACE") ;
                    break;
                case "991007":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_SEND_TO_INTERFACE") ;
                    break;
                case "991008":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_OWNER_INVALID") ;
                    break;
                // 991101 to 991125 form one unbroken run of XML keys. The hundreds digit separates
                // them from the 991001 to 991012 codes above, so "991101" and "991001" give
                // different messages (ERROR_XML_HEADER_INVALID and ERROR_INVAILED_XML).
                case "991101":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_XML_HEADER_INVALID") ;
                    break;
                case "991102":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_XML_HEADER_VERB_INVALID") ;
                    break;
                case "991103":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_XML_HEADER_NOUN_INVALID") ;
                    break;
                case "991104":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_XML_HEADER_CONTEXT_INVALID") ;
                    break;
                case "991105":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_XML_HEADER_REVISION_INVALID") ;
                    break;
                case "991106":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_XML_HEADER_INVOKEID_INVALID") ;
                    break;
                case "991107":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_XML_HEADER_USERLOGINID_INVALID") ;
                    break;
                case "991108":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_XML_HEADER_USERID_INVALID") ;
                    break;
                case "991109":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_XML_HEADER_USERORGANIZERID_INVALID") ;
                    break;
                case "991110":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_XML_HEADER_TIMESTAMP_INVALID") ;
                    break;
                case "991111":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_XML_REQUEST_INVALID") ;
                    break;
                case "991112":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_XML_REQUEST_ELEMENT_INVALID") ;
                    break;
                case "991113":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_XML_REQUEST_VALUE_INVALID") ;
                    break;
                case "991114":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_XML_PAYLOAD_INVALID") ;
                    break;
                case "991115":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_XML_PAYLOAD_ELEMENT_INVALID") ;
                    break;
                case "991116":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_XML_PAYLOAD_TYPE_INVALID") ;
                    break;
                case "991117":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_XML_ELEMENT_INVALID") ;
                    break;
                case "991118":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_XML_ELEMENT_TYPE_INVALID") ;
                    break;
                case "991119":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_XML_ELEMENT_VALUE_INVALID") ;
                    break;
                case "991120":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_XML_MSG_BIND_INVALID") ;
                    break;
                case "991121":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_XML_MSG_PROCESS_INVALID") ;
                    break;
                case "991122":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_XML_MSG_SUPPORT_INVALID") ;
                    break;
                case "991123":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_XML_REPLY_INVALID") ;
                    break;
                case "991124":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_XML_REPLY_CODE_INVALID") ;
                    break;
                case "991125":
                    returnString = MultiLanguageUtil.m_ResourceManager.GetString("ERROR_XML_REPLY_ERROR_INVALID") ;
                    break;
                // Any code without a case is returned exactly as received: "999999" returns
                // "999999", "" returns "", and null returns null. A caller cannot tell from the
                // result alone whether a code was recognised. Comparing the result with the input
                // shows it, unless a resource text happens to equal the code.
                default:
                    returnString = strErrorCode;
                    break;
            }
            // The single return point hands back either the resource lookup result or the
            // untouched input, with no formatting, trimming or prefix added.
            return returnString;
        }
    }
}
