using System.Linq;
using System.Text;

using CMUC.DefineClass.INI;

namespace CMUC.Form.Main
{
    /// <summary>
    /// IM presence codes as the server sends them (the "Ime" of a user): 1 off line, 2 to 8 the
    /// states of a user who is on line (Commons.eIMPresence numbers them the same way).
    /// </summary>
    public enum PresenceStatus
    {
        NOT_FIND = 0,
        UNAVAILABLE = 1,
        AVAILABLE = 2,
        BUSY = 3,
        CUSTOM_ALL = 4,
        CUSTOM_BIZ = 5,
        CUSTOM_BREAK = 6,
        CUSTOM_EDU = 7,
        CUSTOM_DND = 8
    }

    /// <summary>
    /// The bounds of the IM codes: above UNAVAILABLE a user is logged in, AVAILABLE to
    /// CUSTOM_DND are the states shown as on line.
    /// </summary>
    public enum PresenceIme
    {
        UNAVAILABLE = 1,
        AVAILABLE = 2,
        CUSTOM_DND = 8
    }

    public static class PresenceExtensionDefine
    {
        /// <summary>
        /// The first and the last IM code the "on line only" view of the favourites keeps.
        /// </summary>
        public enum ime
        {
            home_online = 2,
            online = 8
        }
    }

    /// <summary>
    /// Phone presence codes (the "Call" of a user) with a tooltip of their own; 20 to 25 as in
    /// Commons.eCallStatus, and 26 for a phone that is ringing.
    /// </summary>
    public enum PresenceCallTooltipValue
    {
        RESET = 20,
        OFF_LINE = 21,
        IDLE = 22,
        CALL_BUSY = 23,
        CALL_BLOCK = 24,
        CALL_DND = 25,
        CALL_AVAILABLE = 26
    }

    /// <summary>
    /// The phone presence of a user who is calling outside the organization.
    /// </summary>
    public enum CallState
    {
        OutsideCalling = 24
    }

    /// <summary>
    /// Video presence codes (the "Video" of a user) that rule out a video call.
    /// </summary>
    public enum UserDevice
    {
        Video선택불가 = 40,
        Video_사용안함 = 41
    }

    /// <summary>
    /// Media_Type of the MA_MEDIAINFO row naming the call quality (VQM) report server.
    /// </summary>
    public enum MaMediaInfoMediaType
    {
        VQM = 44
    }

    /// <summary>
    /// Column names the organizer tree reads from MA_USERS.
    /// </summary>
    public static class CGenUtil
    {
        public const string UserId = "User_Id";
    }

    /// <summary>
    /// The UC server this client logged in to.
    /// </summary>
    public static class ApplicationInfo
    {
        public static string ServerIp
        {
            get { return iniControl.get_iniProfileString("SERVERIP", "", "UC"); }
        }
    }

    /// <summary>
    /// Phone numbers as the dial box shows them.
    /// </summary>
    public static class TelLine
    {
        /// <summary>
        /// A number of 9 to 11 digits gets hyphens between its parts (02-123-4567,
        /// 010-1234-5678); extensions and numbers with other signs stay as they are, without
        /// blanks. A number that already has its hyphens comes back unchanged.
        /// </summary>
        public static string MakeTelLine(string number)
        {
            string digits = number.Replace(" ", "").Replace("-", "");
            if (digits.Length < 9 || digits.Length > 11 || !digits.All(char.IsDigit))
                return number.Replace(" ", "");

            int areaLength = digits.StartsWith("02") ? 2 : 3;
            return new StringBuilder(digits).Insert(digits.Length - 4, "-").Insert(areaLength, "-").ToString();
        }
    }
}
