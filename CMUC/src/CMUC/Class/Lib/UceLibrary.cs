/*
 * Static helpers that format UTC timestamp strings as local time, build and create data folders,
 * and turn byte counts into text. Timestamps are shown in the culture named by the SELECT_LANGUAGE
 * setting. The folders sit under the local application data root, with per-user subfolders named
 * by the UCE_LOGINID setting. The download folder is kept in a per-user setUserOption.ini. The
 * folder getters go through GetRootFolder, which ensures the root exists on each call, and each
 * getter creates its own folder if it is missing, so callers can use the returned path at once.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using CMUC.Class.Common;
using CMUC.DefineClass;
using dorroTra;
using log4net;
using CMUC.DefineClass.INI;

namespace CMUC.Class.Lib
{
    public class UceLibrary
    {
		private static string strMultiLanguage = MultiLanguageUtil.GetCultureInfo();
        private static ILog LOG = LogManager.GetLogger(typeof(UceLibrary));

        /// <summary>
        /// Only items whose exact runtime type is ToolStripMenuItem are handled: the image margin
        /// of each one's drop-down is hidden, and every drop-down item is narrowed by 18 pixels.
        /// The width is reduced on every call, so calling this twice on one menu narrows the items
        /// twice.
        /// </summary>
        public static void ContextMenuStripImageDisable(System.Windows.Forms.ContextMenuStrip contextMenu)
        {
            for (int j = 0; j < contextMenu.Items.Count; j++)
            {
                if (contextMenu.Items[j].GetType() != typeof(System.Windows.Forms.ToolStripMenuItem)) continue;

                System.Windows.Forms.ToolStripDropDownMenu contextSubMenu = (System.Windows.Forms.ToolStripDropDownMenu)(contextMenu.Items[j] as System.Windows.Forms.ToolStripMenuItem).DropDown;
                contextSubMenu.ShowImageMargin = false;
                foreach (System.Windows.Forms.ToolStripItem toolStripItem in contextSubMenu.Items)
                {
                    toolStripItem.Width = toolStripItem.Width - 18;
                }
            }
        }

        public static string ConvertLocalTimeFromUTC(string strUTC)
        {
            // Keeps the first 19 characters, the yyyy-MM-ddTHH:mm:ss part, and drops any fraction
            // or zone suffix; a shorter string throws ArgumentOutOfRangeException.
            strUTC = strUTC.Substring(0, 19).Replace("T", " ");
            // Parse yields a DateTime of unspecified kind, which ToLocalTime treats as UTC, so the
            // trimmed value is converted from UTC to the machine's time zone.
            var dtUTC = DateTime.Parse(strUTC);

            var langInfo = iniControl.get_iniProfileString("SELECT_LANGUAGE", "ko-KR", "UI");

            // An unknown culture name in the setting makes the CultureInfo constructor throw
            // CultureNotFoundException.
            return dtUTC.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss", new System.Globalization.CultureInfo(langInfo));
        }

        public static string ConvertLocalTimeFromUTCUsingAM(string strUTC)
        {
            strUTC = strUTC.Substring(0, 19).Replace("T", " ");
            LOG.Debug("ConvertLocalTimeFromUTCUsingAM::strUTC->" + strUTC);
            var dtUTC = DateTime.Parse(strUTC);

            var langInfo = iniControl.get_iniProfileString("SELECT_LANGUAGE", "ko-KR", "UI");

            // Same conversion as ConvertLocalTimeFromUTC, but the pattern is the date_tt_hh_mm
            // resource string, so its layout follows the loaded language resources.
            return dtUTC.ToLocalTime().ToString(MultiLanguageUtil.m_ResourceManager.GetString("date_tt_hh_mm"), new System.Globalization.CultureInfo(langInfo));
        }

        public static string ConvertLocalDateFromUTCUsingAM(string strUTC)
        {
            strUTC = strUTC.Substring(0, 19).Replace("T", " ");
            var langInfo = iniControl.get_iniProfileString("SELECT_LANGUAGE", "ko-KR", "UI");

            var strUTCDate = DateTime.Parse(strUTC);

            var dtLocal = strUTCDate.ToLocalTime();
            var resultDate = string.Empty;

            // Dates in the current local year use the shorter date_mm_dd pattern; other dates use
            // date_yyyy_mm_dd so the year stays visible.
            if (dtLocal.ToString("yyyy").Equals(DateTime.Now.ToString("yyyy")))
            {
                resultDate = dtLocal.ToString(MultiLanguageUtil.m_ResourceManager.GetString("date_mm_dd"), new System.Globalization.CultureInfo(langInfo));
            }
            else
            {
                resultDate = dtLocal.ToString(MultiLanguageUtil.m_ResourceManager.GetString("date_yyyy_mm_dd"), new System.Globalization.CultureInfo(langInfo));
            }
            return resultDate;
        }

        public static string GetRootFolder()
        {
            var strAppDataFolder = Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);

            var strUCEDataFolder = Path.Combine(strAppDataFolder, "SolviZo Enterprise", "UCE");

            // CreateDirectory does nothing if the folder exists and still returns its
            // DirectoryInfo, so this both ensures the root exists and yields its full path.
            return Directory.CreateDirectory(strUCEDataFolder).FullName;
        }

        public static string GetTempFolder()
        {
            var strTempFolder = Path.Combine(GetRootFolder(), "temp");
            if (!Directory.Exists(strTempFolder))
                Directory.CreateDirectory(strTempFolder);

            return strTempFolder;
        }

		public static string GetCertifyFolder()
		{
			var strCertifyFolder = Path.Combine(GetRootFolder(), "certify");
			if (!Directory.Exists(strCertifyFolder))
				Directory.CreateDirectory(strCertifyFolder);

			return strCertifyFolder;
		}
      
        public static string GetRootImageFolder()
        {
            var tmpPath = GetRootFolder();
            // Unlike the Path.Combine getters, the image, voice, video and isms paths end with a
            // backslash.
            tmpPath += @"\image\";

            if (!Directory.Exists(tmpPath))
                Directory.CreateDirectory(tmpPath);

            return tmpPath;
        }

        public static string GetRootVoiceFolder()
        {
            var tmpPath = GetRootFolder();
            tmpPath += @"\voice\";

            if (!Directory.Exists(tmpPath))
                Directory.CreateDirectory(tmpPath);

            return tmpPath;
        }

        public static string GetRootVideoFolder()
        {
            var tmpPath = GetRootFolder();
            tmpPath += @"\video\";

            if (!Directory.Exists(tmpPath))
                Directory.CreateDirectory(tmpPath);

            return tmpPath;
        }

        public static string GetRootPrivateAddrFolder()
        {
			// An empty login ID makes Path.Combine return the root itself, so privateAddr is then
			// created directly under the root.
			string strRootDir = Path.Combine(GetRootFolder(), iniControl.get_iniProfileString("UCE_LOGINID", ""));
			string strPrivateDir = Path.Combine(strRootDir, "privateAddr");
			if (!Directory.Exists(strPrivateDir))
			{
				Directory.CreateDirectory(strPrivateDir);
			}

            return strPrivateDir;
        }

        public static string GetRootFileDatFolder()
        {
            var strRootDir = Path.Combine(GetRootFolder(), iniControl.get_iniProfileString("UCE_LOGINID", ""));
            var strFileDir = Path.Combine(strRootDir, "file", "dat");

            if (!Directory.Exists(strFileDir))
            {
                Directory.CreateDirectory(strFileDir);
            }

            return strFileDir;
        }

        public static string GetRootPrivateAddrDatFolder()
        {
            var strRootDir = Path.Combine(GetRootFolder(), iniControl.get_iniProfileString("UCE_LOGINID", ""));
            // Builds the same root\<login ID>\file\dat path as GetRootFileDatFolder.
            var strPrivateDir = Path.Combine(strRootDir, "file", "dat");

            if (!Directory.Exists(strPrivateDir))
            {
                Directory.CreateDirectory(strPrivateDir);
            }

            return strPrivateDir;
        }


        public static string GetRootFileFolder()
        {
            var strRootDir = Path.Combine(GetRootFolder(), iniControl.get_iniProfileString("UCE_LOGINID", ""));

            var setFileDirPath = Path.Combine(strRootDir, "setUserOption.ini");
            // The download folder is stored per login ID, as ROOT_FILE_FOLDER in section
            // USER_OPTION of that user's setUserOption.ini.
            var strPrivateDir = iniControl.get_userOptionString("USER_OPTION", "ROOT_FILE_FOLDER", setFileDirPath);

            // 저장할 파일 다운로드 경로 선정	사용자 문서경로 + bravoLia UCE + ID + file
            if (string.IsNullOrWhiteSpace(strPrivateDir) || !Directory.Exists(strPrivateDir))
            {
                strPrivateDir = Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "bravoLia UCE", iniControl.get_iniProfileString("UCE_LOGINID", ""), "file");

                if (!Directory.Exists(strPrivateDir))
                {
                    Directory.CreateDirectory(strPrivateDir);
                }

                // Writing the fallback back to the ini lets the next call read it directly instead
                // of falling back again.
                SetRootFileFolder(strPrivateDir);
            }
            return strPrivateDir;
        }

        public static bool SetRootFileFolder(string rootFileFolder)
        {
            // Only an existing, non-blank folder is stored; anything else returns false without
            // touching the ini.
            if (string.IsNullOrWhiteSpace(rootFileFolder) || !Directory.Exists(rootFileFolder))
            {
                return false;
            }

            // Builds the same setUserOption.ini path that GetRootFileFolder reads, here by string
            // concatenation instead of Path.Combine.
            var strRootDir = GetRootFolder() + "\\" + iniControl.get_iniProfileString("UCE_LOGINID", "");
            var setFileDirPath = strRootDir + "\\setUserOption.ini";
            return iniControl.set_userOptionString("USER_OPTION", "ROOT_FILE_FOLDER", rootFileFolder, setFileDirPath);
        }

        public static string GetRootIsmsFolder()
        {
            var tmpPath = GetRootFolder();
            tmpPath = tmpPath + @"\" + iniControl.get_iniProfileString("UCE_LOGINID", "") + @"\isms\";

            if (!Directory.Exists(tmpPath))
                Directory.CreateDirectory(tmpPath);

            return tmpPath;
        }

        public static void MakingFolderForUCE()
        {
            var tmpPath = GetRootImageFolder();

            // Each segment is appended to the previous path, so private is created inside
            // organizer and public inside private.
            tmpPath += @"\organizer";
            if (!Directory.Exists(tmpPath))
                Directory.CreateDirectory(tmpPath);

            tmpPath += @"\private";
            if (!Directory.Exists(tmpPath))
                Directory.CreateDirectory(tmpPath);

            tmpPath += @"\public";
            if (!Directory.Exists(tmpPath))
                Directory.CreateDirectory(tmpPath);

            tmpPath = GetRootVoiceFolder();
            if (!Directory.Exists(tmpPath))
                Directory.CreateDirectory(tmpPath);

            tmpPath = GetRootVideoFolder();
            if (!Directory.Exists(tmpPath))
                Directory.CreateDirectory(tmpPath);

            // GetRootFileFolder may also write the fallback download folder into the user's ini.
            tmpPath = GetRootFileFolder();
            if (!Directory.Exists(tmpPath))
                Directory.CreateDirectory(tmpPath);

            tmpPath = GetRootIsmsFolder();
            if (!Directory.Exists(tmpPath))
                Directory.CreateDirectory(tmpPath);
        }

        public static string ByteArrayToString(byte[] ba)
        {
            if (ba == null) return "";
            // Each byte becomes two lowercase hex digits, so bytes 0x0A and 0xFF give "0aff"; a
            // null array gives an empty string.
            var hex = new System.Text.StringBuilder(ba.Length * 2);
            foreach (byte b in ba)
                hex.AppendFormat("{0:x2}", b);
            return hex.ToString();
        }

        public static string maxFileTransfer(int byteInt)
        {
            double dMb = 0;
            // byteInt / 1000000 is integer division and is truncated before it is stored in the
            // double, so 2,500,000 gives "2" and anything under 1,000,000 gives "0".
            dMb = byteInt / 1000000;
            return (string.Format("{0:f0}", dMb));
        }

        public static string GetFileSize(double byteCount)
        {
            string size = "0Byte";

            // Thresholds are powers of 1024, and Math.Round with no mode rounds halves to even, so
            // 1,572,864 bytes (1.5 MB) shows as "2MB" and 2,621,440 bytes (2.5 MB) also shows as
            // "2MB".
            if (byteCount >= 1073741824D) size = String.Format("{0:##.##}", Math.Round(byteCount / 1073741824D, 0)) + "GB";

            else if (byteCount >= 1048576D) size = String.Format("{0:##.##}", Math.Round(byteCount / 1048576D, 0)) + "MB";

            else if (byteCount >= 1024D) size = String.Format("{0:##.##}", Math.Round(byteCount / 1024D, 0)) + "KB";

            else if (byteCount > 0 && byteCount < 1024D) size = byteCount.ToString() + "Byte";

            // Counts of zero or below stay "0Byte"; counts under 1024 are printed unrounded with a
            // Byte suffix.
            return size;
        }
    }
}
