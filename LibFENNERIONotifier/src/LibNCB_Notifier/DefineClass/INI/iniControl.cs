/*
 * Reads and writes INI settings through the Win32 private profile functions. There are two kinds
 * of file: one shared setup.ini in an INI folder under a root folder in the user's local
 * application data, and one setUserOption.ini per user in a subfolder named by the user id.
 * InitFileFolder and InitUserFileFolder create these folders and seed each file, either by copying
 * a file of the same name from beside the executable or by writing a one-line placeholder.
 * InitUserFileFolder also stores the user file path in static state, which the user-option
 * overloads without a path argument then read. The shared-file getters write the supplied default
 * back when a key reads empty, while the user-option getters only read, and most methods return
 * "0" or false instead of throwing.
 */
namespace LibNCB_Notifier.DefineClass.INI
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;

    internal class iniControl
    {
        /// <summary>
        /// Initialised once, when the class is first used. Because building it calls GetRootFolder,
        /// the root folder is created even before InitFileFolder runs. Every shared-file getter and
        /// setter works on this path.
        /// </summary>
        private static string iniFilePath = (GetRootFolder() + @"\INI\setup.ini");
        /// <summary>
        /// Stays null until InitUserFileFolder assigns it. Until then the two-argument getter
        /// returns "0" and the three-argument setter returns false.
        /// </summary>
        private static string userIniFilePath;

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
        public static string storageFolder = "";

        public iniControl()
        {
        }

        [DllImport("kernel32")]
        public static extern uint GetPrivateProfileInt(string lpAppName, string lpKeyName, int nDefault, string lpFileName);
        [DllImport("kernel32")]
        public static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName);
        /// <summary>
        /// Directory.CreateDirectory returns the existing folder if it is there and creates every
        /// missing level if not, so repeated calls are harmless and always return the full path.
        /// </summary>
        public static string GetRootFolder()
        {
            string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            string path = Path.Combine(folderPath, "SolviZo Enterprise", "UCE");
            string fullName = Directory.CreateDirectory(path).FullName;
            return fullName;
        }

        public static bool InitFileFolder()
        {
            bool flag;
            try
            {
                string path = GetRootFolder() + @"\INI";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                // The file is seeded only when it is absent, so an existing setup.ini is never
                // overwritten by the copy beside the executable.
                if (!File.Exists(iniFilePath))
                {
                    string str2 = Path.Combine(Application.StartupPath, "setup.ini");
                    if (File.Exists(str2))
                    {
                        try
                        {
                            File.Copy(str2, iniFilePath);
                        }
                        catch (Exception) 
                        {
                            // A failed copy falls back to the same placeholder as a missing
                            // template. The file then holds only a note with its own path and no
                            // keys, and the method still returns true.
                            File.WriteAllText(iniFilePath, "Create INI File...File Path : [" + iniFilePath + "]\r\n", Encoding.Unicode);
                        }
                    }
                    else
                    {
                        File.WriteAllText(iniFilePath, "Create INI File...File Path : [" + iniFilePath + "]\r\n", Encoding.Unicode);
                    }
                }
                flag = true;
            }
            catch (Exception)
            {
                // False is returned only when creating the folder or writing the placeholder
                // throws.
                flag = false;
            }
            return flag;
        }

        public static bool InitUserFileFolder(string userId, out string _userIniFilePath)
        {
            try
            {
                string path = Path.Combine(GetRootFolder(), userId);
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                // Sets the shared static path as well as the out value, so the most recent
                // successful call decides which file the path-less user-option methods use.
                _userIniFilePath = userIniFilePath = Path.Combine(path, "setUserOption.ini");
                if (!File.Exists(userIniFilePath))
                {
                    string str2 = Path.Combine(Application.StartupPath, "setUserOption.ini");
                    if (File.Exists(str2))
                    {
                        try
                        {
                            File.Copy(str2, userIniFilePath);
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
                // If the failure came after the static path was assigned, that path keeps the new
                // value even though false is returned.
                _userIniFilePath = null;
                return false;
            }
        }

        /// <summary>
        /// Reads a key from the fixed "UC" section of setup.ini. If the key reads empty, the
        /// default is first written to the file and then read back, so the default is persisted.
        /// </summary>
        public static string get_iniProfileString(string lpKeyName, string lpDefault)
        {
            string lpAppName = "UC";
            try
            {
                // The buffer holds 0x200 = 512 characters, so longer stored values come back cut
                // to 511 characters plus the terminator.
                StringBuilder lpReturnedString = new StringBuilder(0x200);
                GetPrivateProfileString(lpAppName, lpKeyName, "", lpReturnedString, 0x200, iniFilePath);
                // An empty result covers both a missing key and a key stored as empty; both get
                // the default. Example: the key is absent and the default is "5", so UC/key=5 is
                // written and "5" is returned.
                if (lpReturnedString.ToString() == "")
                {
                    WritePrivateProfileString(lpAppName, lpKeyName, lpDefault, iniFilePath);
                    GetPrivateProfileString(lpAppName, lpKeyName, lpDefault, lpReturnedString, 0x200, iniFilePath);
                }
                return lpReturnedString.ToString();
            }
            catch
            {
                // "0" is also what a stored zero reads as, so callers cannot tell a failure from
                // that value.
                return "0";
            }
        }

        /// <summary>
        /// Same read, persist-default and re-read steps as the two-argument overload, but in a
        /// section chosen by the caller.
        /// </summary>
        public static string get_iniProfileStringINI(string lpKeyName, string lpDefault, string lpAppName)
        {
            try
            {
                StringBuilder lpReturnedString = new StringBuilder(0x200);
                GetPrivateProfileString(lpAppName, lpKeyName, "", lpReturnedString, 0x200, iniFilePath);
                if (lpReturnedString.ToString() == "")
                {
                    WritePrivateProfileString(lpAppName, lpKeyName, lpDefault, iniFilePath);
                    GetPrivateProfileString(lpAppName, lpKeyName, lpDefault, lpReturnedString, 0x200, iniFilePath);
                }
                return lpReturnedString.ToString();
            }
            catch
            {
                return "0";
            }
        }

        public static string get_iniProfileString(string lpKeyName, string lpDefault, string lpAppName)
        {
            try
            {
                StringBuilder lpReturnedString = new StringBuilder(0x200);
                GetPrivateProfileString(lpAppName, lpKeyName, "", lpReturnedString, 0x200, iniFilePath);
                if (lpReturnedString.ToString() == "")
                {
                    WritePrivateProfileString(lpAppName, lpKeyName, lpDefault, iniFilePath);
                    GetPrivateProfileString(lpAppName, lpKeyName, lpDefault, lpReturnedString, 0x200, iniFilePath);
                }
                return lpReturnedString.ToString();
            }
            catch
            {
                return "0";
            }
        }

        /// <summary>
        /// Never writes the default back; the profile call itself returns lpDefault when the key is
        /// absent. A blank path falls back to the static user file path.
        /// </summary>
        public static string get_userOptionString(string lpAppName, string lpKeyName, string lpDefault, string insertFilePath)
        {
            if (string.IsNullOrWhiteSpace(insertFilePath))
            {
                insertFilePath = userIniFilePath;
            }
            try
            {
                StringBuilder lpReturnedString = new StringBuilder(0x200);
                GetPrivateProfileString(lpAppName, lpKeyName, lpDefault, lpReturnedString, 0x200, insertFilePath);
                return lpReturnedString.ToString();
            }
            catch
            {
                return "0";
            }
        }

        /// <summary>
        /// Has no fallback to the user file, and an absent key yields an empty string rather than a
        /// default.
        /// </summary>
        public static string get_userOptionString(string lpAppName, string lpKeyName, string insertFilePath)
        {
            try
            {
                StringBuilder lpReturnedString = new StringBuilder(0x200);
                GetPrivateProfileString(lpAppName, lpKeyName, "", lpReturnedString, 0x200, insertFilePath);
                return lpReturnedString.ToString();
            }
            catch
            {
                return "0";
            }
        }

        public static string get_userOptionString(string lpAppName, string lpKeyName)
        {
            // A user file that is not initialised, or has been deleted, reads as "0" without
            // calling the profile API.
            if (string.IsNullOrEmpty(userIniFilePath) || !File.Exists(userIniFilePath))
            {
                return "0";
            }
            try
            {
                StringBuilder lpReturnedString = new StringBuilder(0x200);
                GetPrivateProfileString(lpAppName, lpKeyName, "", lpReturnedString, 0x200, userIniFilePath);
                return lpReturnedString.ToString();
            }
            catch (Exception) 
            {
                return "0";
            }
        }

        /// <summary>
        /// Writes into the fixed "UC" section of setup.ini and returns the Win32 success flag.
        /// </summary>
        public static bool set_iniProfileString(string lpKeyName, string lpString)
        {
            string lpAppName = "UC";
            return WritePrivateProfileString(lpAppName, lpKeyName, lpString, iniFilePath);
        }

        public static bool set_iniProfileStringINI(string lpKeyName, string lpString, string lpAppName)
        {
            return WritePrivateProfileString(lpAppName, lpKeyName, lpString, iniFilePath);
        }

        /// <summary>
        /// Writes to whatever path is given, without the existence check that the three-argument
        /// overload makes.
        /// </summary>
        public static bool set_userOptionString(string lpAppName, string lpKeyName, string lpString, string insertFilePath)
        {
            return WritePrivateProfileString(lpAppName, lpKeyName, lpString, insertFilePath);
        }

        public static bool set_userOptionString(string lpAppName, string lpKeyName, string lpString)
        {
            // Refuses to write until InitUserFileFolder has produced an existing file, so this
            // overload never creates the user file.
            if (string.IsNullOrEmpty(userIniFilePath) || !File.Exists(userIniFilePath))
            {
                return false;
            }
            return WritePrivateProfileString(lpAppName, lpKeyName, lpString, userIniFilePath);
        }

        [DllImport("kernel32")]
        public static extern bool WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);
    }
}
