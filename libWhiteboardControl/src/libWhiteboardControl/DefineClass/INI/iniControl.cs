/*
 * Keeps the application's INI settings under a folder in the local application-data directory,
 * reading and writing them through the Windows profile-string API. A shared setup.ini in an INI
 * subfolder is located when the class is first used. A per-user setUserOption.ini path is stored
 * once InitUserFileFolder succeeds, and the user-option overloads without a path depend on that
 * stored path. InitFileFolder and InitUserFileFolder seed each file from a copy beside the
 * executable, or else from a placeholder line. Reads of setup.ini write the caller's default back
 * when a key is empty, while user-option reads never write.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text;

namespace libWhiteboardControl.DefineClass.INI
{
    class iniControl
    {
        #region >>> DllImport <<<
        [DllImport("kernel32")]
        public static extern bool WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);
        [DllImport("kernel32")]
        public static extern uint GetPrivateProfileInt(string lpAppName, string lpKeyName, int nDefault, string lpFileName);
        [DllImport("kernel32")]
        public static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, System.Text.StringBuilder lpReturnedString, int nSize, string lpFileName);
        #endregion

        #region >>> 보관 폴더 <<<
        /// <summary>
        /// Directory.CreateDirectory builds every missing folder in the chain and succeeds when the
        /// folder already exists, so each call both makes sure the root exists and returns its
        /// absolute path.
        /// </summary>
        public static string GetRootFolder()
        {
            string localPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            string rootFolder = Path.Combine(localPath, "SolviZo Enterprise", "UCE");
            return Directory.CreateDirectory(rootFolder).FullName;
        }

        /// <summary>
        /// Evaluated once when the class is first used, so the root folder is created at that
        /// moment; the INI subfolder itself is only made by InitFileFolder.
        /// </summary>
        static string iniFilePath = Path.Combine(GetRootFolder(), "INI", "setup.ini");

        public static bool InitFileFolder()
        {
            try
            {
                // File.Copy and File.WriteAllText below need this subfolder to exist before
                // setup.ini can be placed in it.
                string INIFolderPath = GetRootFolder() + "\\INI";

                if (!Directory.Exists(INIFolderPath))
                {
                    Directory.CreateDirectory(INIFolderPath);
                }

                // An existing setup.ini is left untouched, so settings already written survive
                // restarts.
                if (!File.Exists(iniFilePath))
                {
                    // A setup.ini shipped next to the executable supplies the initial values; when
                    // it is missing or the copy fails, a file holding one placeholder line is
                    // written instead so that the path exists.
                    string defaultFile = Path.Combine(Application.StartupPath, "setup.ini");

                    if (File.Exists(defaultFile))
                    {
                        try
                        {
                            File.Copy(defaultFile, iniFilePath);
                        }
                        catch
                        {
                            // Encoding.Unicode writes UTF-16 with a byte-order mark; the
                            // placeholder text is not a key=value line inside a [section], so
                            // later lookups find no keys in it.
                            File.WriteAllText(iniFilePath, "Create INI File...File Path : [" + iniFilePath + "]\r\n", Encoding.Unicode);
                        }
                    }
                    else
                    {
                        File.WriteAllText(iniFilePath, "Create INI File...File Path : [" + iniFilePath + "]\r\n", Encoding.Unicode);
                    }
                }

                return true;
            }
            catch (Exception)
            {
                // Any exception, such as an unwritable folder, is reported only as false.
                return false;
            }
        }

        #endregion

        #region >>> 사용자환경설정파일 <<<

        /// <summary>
        /// Set by InitUserFileFolder and used by the user-option overloads that take no file path;
        /// it stays null until that call reaches its assignment.
        /// </summary>
        static string userIniFilePath;
        public static bool InitUserFileFolder(string userId, out string _userIniFilePath)
        {
            string customFolderPath;
            try
            {
                customFolderPath = Path.Combine(GetRootFolder(), userId);
                if (!Directory.Exists(customFolderPath))
                {
                    Directory.CreateDirectory(customFolderPath);
                }

                // Both the static field and the out parameter receive the path, so later overloads
                // without a path argument can use it.
                userIniFilePath = _userIniFilePath = Path.Combine(customFolderPath, "setUserOption.ini");

                if (!File.Exists(userIniFilePath))
                {
                    string defaultFile = Path.Combine(Application.StartupPath, "setUserOption.ini");

                    if (File.Exists(defaultFile))
                    {
                        try
                        {
                            File.Copy(defaultFile, userIniFilePath);
                        }
                        catch
                        {
                            File.WriteAllText(userIniFilePath, "Create INI File...File Path : [" + userIniFilePath + "]\r\n", Encoding.Unicode);
                        }
                    }
                    else
                    {
                        File.WriteAllText(userIniFilePath, "Create INI File...File Path : [" + userIniFilePath + "]\r\n", Encoding.Unicode);
                    }
                }

                return true;
            }
            catch
            {
                // Only the out value is cleared; if the failure happened after the assignment
                // above, the static path keeps its value.
                _userIniFilePath = null;
                return false;
            }
        }

        #endregion

        #region >>> 서버환경설정 <<<
        /// <summary>
        /// Public holders for server settings with the shown defaults; nothing in this class reads
        /// or writes them.
        /// </summary>
        public static int g_ServerinfoConfig_300 = 0;
        public static int g_ServerinfoConfig_301 = 0;
        public static int g_ServerinfoConfig_302 = 0;
        public static int g_ServerinfoConfig_310 = 0x40;
        public static int g_ServerinfoConfig_320 = 300;
        public static int g_ServerinfoConfig_330 = 0;
        public static string g_ServerinfoConfig_400 = "";
        public static string g_ServerinfoConfig_401 = "";
        public static string g_ServerinfoConfig_402 = "";
        public static bool g_ServerinfoConfig_701 = true;
        public static bool g_ServerinfoConfig_904 = true;
        public static bool g_ServerinfoConfig_905 = true;
        public static bool g_ServerinfoConfig_910 = true;
        public static bool g_ServerinfoConfig_911 = true;

        public static string g_ServerinfoDetail_1 = string.Empty;
        public static string g_ServerinfoDetail_2 = string.Empty;
        public static string g_ServerinfoDetail_6 = string.Empty;
        #endregion

        public static string storageFolder = "";

        /// <summary>
        /// Reads a key from the fixed section "UC" of setup.ini into a 512-character buffer, so
        /// longer values come back cut to 511 characters. A missing key and an empty value are
        /// treated alike: the default is written to the file and read back, e.g. an absent key Port
        /// with default "8080" adds Port=8080 under [UC] and returns "8080", and later calls read
        /// the stored value.
        /// </summary>
        public static string get_iniProfileString(string lpKeyName, string lpDefault)
        {
            try
            {
                string lpAppName = "UC";
                System.Text.StringBuilder iniString = new System.Text.StringBuilder(512);
                GetPrivateProfileString(lpAppName, lpKeyName, "", iniString, 512, iniFilePath);
                if (iniString.ToString() == "")
                {
                    WritePrivateProfileString(lpAppName, lpKeyName, lpDefault, iniFilePath);
                    GetPrivateProfileString(lpAppName, lpKeyName, lpDefault, iniString, 512, iniFilePath);
                }
                return iniString.ToString();
            }
            catch
            {
                // Failures of the native calls surface as the string "0", which callers cannot
                // tell apart from a stored "0".
                return "0";
            }
        }

        /// <summary>
        /// Same read-or-seed steps as the two-argument overload, with the section chosen by the
        /// caller.
        /// </summary>
        public static string get_iniProfileStringINI(string lpKeyName, string lpDefault, string lpAppName)
        {
            try
            {
                System.Text.StringBuilder iniString = new System.Text.StringBuilder(512);

                GetPrivateProfileString(lpAppName, lpKeyName, "", iniString, 512, iniFilePath);
                if (iniString.ToString() == "")
                {
                    WritePrivateProfileString(lpAppName, lpKeyName, lpDefault, iniFilePath);
                    GetPrivateProfileString(lpAppName, lpKeyName, lpDefault, iniString, 512, iniFilePath);
                }


                return iniString.ToString();
            }
            catch
            {
                return "0";
            }
        }

        /// <summary>
        /// Behaves exactly like get_iniProfileStringINI; only the name differs.
        /// </summary>
        public static string get_iniProfileString(string lpKeyName, string lpDefault, string lpAppName)
        {
            try
            {
                System.Text.StringBuilder iniString = new System.Text.StringBuilder(512);

                GetPrivateProfileString(lpAppName, lpKeyName, "", iniString, 512, iniFilePath);
                if (iniString.ToString() == "")
                {
                    WritePrivateProfileString(lpAppName, lpKeyName, lpDefault, iniFilePath);
                    GetPrivateProfileString(lpAppName, lpKeyName, lpDefault, iniString, 512, iniFilePath);
                }


                return iniString.ToString();
            }
            catch
            {
                return "0";
            }
        }

        //--------------------------------------------------------------------------------------

        public static bool set_iniProfileString(string lpKeyName, string lpString)
        {
            // Writes under [UC] of setup.ini and returns the native call's success flag; an
            // existing key is overwritten.
            string lpAppName = "UC";
            return WritePrivateProfileString(lpAppName, lpKeyName, lpString, iniFilePath);
        }

        public static bool set_iniProfileStringINI(string lpKeyName, string lpString, string lpAppName)
        {
            return WritePrivateProfileString(lpAppName, lpKeyName, lpString, iniFilePath);
        }

        /// <summary>
        /// Writes to whatever file the caller names, without checking that it exists.
        /// </summary>
        public static bool set_userOptionString(string lpAppName, string lpKeyName, string lpString, string insertFilePath)
        {
            return WritePrivateProfileString(lpAppName, lpKeyName, lpString, insertFilePath);
        }


        public static bool set_userOptionString(string lpAppName, string lpKeyName, string lpString)
        {
            // Refuses to write unless InitUserFileFolder has stored a path and that file still
            // exists, returning false without touching any file.
            if (string.IsNullOrEmpty(userIniFilePath) || !File.Exists(userIniFilePath))
                return false;
            else
                return WritePrivateProfileString(lpAppName, lpKeyName, lpString, userIniFilePath);
        }
        //--------------------------------------------------------------------------------------

        public static string get_userOptionString(string lpAppName, string lpKeyName, string lpDefault, string insertFilePath)
        {
            // A blank path falls back to the stored user file. The default is handed to the native
            // call, so a missing key yields lpDefault and nothing is written back.
            if (string.IsNullOrWhiteSpace(insertFilePath))
            {
                insertFilePath = userIniFilePath;
            }
            try
            {
                System.Text.StringBuilder iniString = new System.Text.StringBuilder(512);

                GetPrivateProfileString(lpAppName, lpKeyName, lpDefault, iniString, 512, insertFilePath);

                return iniString.ToString();
            }
            catch
            {
                return "0";
            }
        }

        /// <summary>
        /// Returns an empty string for a missing key and writes nothing.
        /// </summary>
        public static string get_userOptionString(string lpAppName, string lpKeyName, string insertFilePath)
        {
            try
            {
                System.Text.StringBuilder iniString = new System.Text.StringBuilder(512);
                GetPrivateProfileString(lpAppName, lpKeyName, "", iniString, 512, insertFilePath);

                return iniString.ToString();
            }
            catch
            {
                return "0";
            }
        }

        public static string get_userOptionString(string lpAppName, string lpKeyName)
        {
            // "0" is returned both when no user file is available and when the native call fails,
            // so here it also stands for "not read".
            if (string.IsNullOrEmpty(userIniFilePath) || !File.Exists(userIniFilePath))
                return "0";
            try
            {
                System.Text.StringBuilder iniString = new System.Text.StringBuilder(512);
                GetPrivateProfileString(lpAppName, lpKeyName, "", iniString, 512, userIniFilePath);

                return iniString.ToString();
            }
            catch
            {
                return "0";
            }
        }
        //--------------------------------------------------------------------------------------
    }
}
