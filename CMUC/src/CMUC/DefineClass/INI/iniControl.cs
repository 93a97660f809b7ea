/*
 * Reads and writes Windows INI files through the kernel32 private-profile functions. A shared
 * setup.ini in the root folder's INI subfolder serves the get_iniProfileString and
 * set_iniProfileString family. A per-user setUserOption.ini in a folder named by the user id
 * serves the userOption family. InitFileFolder should run before shared reads so the file exists,
 * and InitUserFileFolder must run before the overloads that rely on the stored user path. When
 * either file is missing, a copy beside the executable seeds it, or else a one-line placeholder
 * file is created. Reads use a 512-character buffer, and their catch blocks return "0".
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using CMUC.Class.Lib;
using System.IO;
using dorroTra;


namespace CMUC.DefineClass.INI
{
    class iniControl
    {


        [DllImport("kernel32")]
        public static extern bool WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);

        [DllImport("kernel32")]
        public static extern uint GetPrivateProfileInt(string lpAppName, string lpKeyName, int nDefault, string lpFileName);

        /// <summary>
        /// Win32 copies at most nSize characters, counting the terminating null, into the builder.
        /// Every caller here passes a 512-capacity builder and 512, so longer values come back cut
        /// to 511 characters.
        /// </summary>
        [DllImport("kernel32")]
        public static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, System.Text.StringBuilder lpReturnedString, int nSize, string lpFileName);



        /// <summary>
        /// Assigned only by InitUserFileFolder and null until then. While it is empty or points to
        /// a missing file, the three-argument set_userOptionString returns false and the
        /// two-argument get_userOptionString returns "0".
        /// </summary>
        private static string userIniFilePath;
        /// <summary>
        /// Computed once, when the class is first touched, from the root folder; all shared-file
        /// reads and writes use this path.
        /// </summary>
        private static string iniFilePath = UceLibrary.GetRootFolder() + "\\INI\\setup.ini";

        #region 서버 정보용 ini control 값
        /// <summary>
        /// Public static setting fields with starting values; no method in this class reads or
        /// writes any of them.
        /// </summary>
        public static int g_ServerinfoConfig_300 = 0;
        public static int g_ServerinfoConfig_301 = 0;
        public static int g_ServerinfoConfig_302 = 0;
        public static int g_ServerinfoConfig_310 = 64; // 지정최소포트 
        public static int g_ServerinfoConfig_320 = 300; // 음성 품질 시간

        public static uint g_ServerinfoConfig_330 = 0; // 음성 품질 점수

        public static String g_ServerinfoConfig_400 = ""; // 동글Tapi
        public static String g_ServerinfoConfig_401 = "";
        public static String g_ServerinfoConfig_402 = "";

        public static Boolean g_ServerinfoConfig_701 = true; // 부재중 등록/화인정보 팝업 자동 닫힘 기능

        // 파일, 음성/영상, 구성원 정보, 채팅 ,지급질문,추천메시지,이벤트
        public static Boolean g_ServerinfoConfig_904 = true; // 파일, 음성/영상 녹취
        public static Boolean g_ServerinfoConfig_905 = true; // 채팅 파일 수신 보관
        public static Boolean g_ServerinfoConfig_910 = true; // 그룹화면 동영상 공유
        public static Boolean g_ServerinfoConfig_911 = true; // 오늘 할 일 기록


        //##서버 관리정보 취득용 파라메터
        public static string g_ServerinfoDetail_1 = string.Empty;
        public static string g_ServerinfoDetail_2 = string.Empty;        
        public static string g_ServerinfoDetail_6 = string.Empty;
        #endregion
        
        /// <summary>
        /// Starts empty; nothing in this class assigns it.
        /// </summary>
        public static string storageFolder = "";

        // 서버 설정 CC 값에 따른 회의 인증, 자체 알람, BC 헤더 사용 여부
        public static bool IsConferenceAuth = false;
        public static bool UseSelfAlarm = false;
        public static bool UseBCHeader = false;
                        
        //-----------------
        //INI init function
        //-----------------
        //-----------------
        //INI 파일 초기화
        //-----------------
        public static bool InitFileFolder()
        {
            try
            {
                string strINIFolder = UceLibrary.GetRootFolder() + "\\INI";
                // The INI folder is created first so that the copy or write below has a directory
                // to land in.
                if (!Directory.Exists(strINIFolder))
                {
                    Directory.CreateDirectory(strINIFolder);
                }
                //
                if (!File.Exists(iniFilePath))
                {
                    // Seeds the file from a setup.ini beside the executable. If that copy throws,
                    // a placeholder is written instead, so the file exists either way.
                    string startUpIniPath = Path.Combine(System.Windows.Forms.Application.StartupPath, "setup.ini");
                    if (File.Exists(startUpIniPath))
                    {
                          try
                          {
                              File.Copy(startUpIniPath, iniFilePath);
                          }
                          catch
                          {
                              // Encoding.Unicode writes UTF-16 with a byte-order mark. The
                              // placeholder text is outside any [section], so it adds no keys.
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
            catch (System.Exception ex)
            {
                // Any failure, such as a denied directory create, is logged and reported as false,
                // with no retry.
                ExceptionLog.Dump(ex, "InitFileFolder");
                return false;
            }
        }



        public static bool InitUserFileFolder( string userId  , out string _userIniFilePath)
        {
            try
            {
                // The user folder sits directly under the root folder, not under INI; userId "abc"
                // gives <root>\abc\setUserOption.ini.
                string strINIFolder = Path.Combine(UceLibrary.GetRootFolder() , userId );
                if (!Directory.Exists(strINIFolder))
                {
                    Directory.CreateDirectory(strINIFolder);
                }

                // Sets both the out value and the static path, so a later call for another user
                // switches every overload that uses the stored path.
                _userIniFilePath = userIniFilePath = Path.Combine( strINIFolder , "setUserOption.ini");

                if (!File.Exists(userIniFilePath))
                {
                    var startUpIniPath = Path.Combine(System.Windows.Forms.Application.StartupPath, "setUserOption.ini");
                    if (File.Exists(startUpIniPath))
                    {
                        try
                        {
                            File.Copy(startUpIniPath, userIniFilePath);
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
                // Only the out value is cleared here. The static path keeps what it held, which is
                // the new path if the failure came after it was assigned.
                _userIniFilePath = null;
                return false;
            }
        }




        //----------------
        //INI READ
        //--------
        public static string get_iniProfileString(string lpKeyName, string lpDefault)
        {

            try
            {
                // The two-argument read always uses the [UC] section.
                string lpAppName = "UC";//ini 파일 섹션의 레이블: "[UC]"
                StringBuilder lpReturnedString = new StringBuilder(512);

                // Reads with an empty default, so an absent key and a key stored with an empty
                // value look alike.
                GetPrivateProfileString(lpAppName, lpKeyName, "", lpReturnedString, 512, iniFilePath);


                // On an empty result the default is written into the file and read back, so the
                // first call stores it. For example, absent key Port with default "5060" writes
                // Port=5060 under [UC] and returns "5060".
                if (lpReturnedString.ToString() == "")
                {
                    WritePrivateProfileString(lpAppName, lpKeyName, lpDefault, iniFilePath);
                    GetPrivateProfileString(lpAppName, lpKeyName, lpDefault, lpReturnedString, 512, iniFilePath);

                }
                return lpReturnedString.ToString();
            }
            catch
            {
                // "0" here cannot be told apart from a stored value of "0".
                return "0";
            }

        }

        //-------------
        //Change For Preset Code
        //--------
        public static string get_iniProfileStringINI(string lpKeyName, string lpDefault, string lpAppName)
        {

            try
            {
                StringBuilder lpReturnedString = new StringBuilder(512);

                GetPrivateProfileString(lpAppName, lpKeyName, "", lpReturnedString, 512, iniFilePath);

                if (lpReturnedString.ToString() == "")
                {
                    WritePrivateProfileString(lpAppName, lpKeyName, lpDefault, iniFilePath);
                    GetPrivateProfileString(lpAppName, lpKeyName, lpDefault, lpReturnedString, 512, iniFilePath);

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
                StringBuilder lpReturnedString = new StringBuilder(512);

                GetPrivateProfileString(lpAppName, lpKeyName, "", lpReturnedString, 512, iniFilePath);

                if (lpReturnedString.ToString() == "")
                {
                    WritePrivateProfileString(lpAppName, lpKeyName, lpDefault, iniFilePath);
                    GetPrivateProfileString(lpAppName, lpKeyName, lpDefault, lpReturnedString, 512, iniFilePath);

                }
                return lpReturnedString.ToString();
            }
            catch
            {
                return "0";
            }
        }
        //-----------------





        //----------------
        //INI Write
        //---------------
        public static bool set_iniProfileString(string lpKeyName, string lpString)
        {
            string lpAppName = "UC";//ini 파일 섹션의 레이블: "[UC]

            // Returns the Win32 success flag, with no exception handling and no default logic.
            return WritePrivateProfileString(lpAppName, lpKeyName, lpString, iniFilePath);

        }

        //----------------
        //INI Write
        //---------------
        public static bool set_iniProfileStringINI(string lpKeyName, string lpString, string lpAppName)
        {            
            // Writes to the shared setup.ini under the section the caller names.
            return WritePrivateProfileString(lpAppName, lpKeyName, lpString, iniFilePath);
        }


        #region 사용자별 환경설정 후에 ini 연동
        //----------------
        //INI Write
        //---------------
        public static bool set_userOptionString(string lpAppName ,  string lpKeyName, string lpString, string insertFilePath)
        {
            // Writes to whatever file path the caller passes, not to the stored user path.
            return WritePrivateProfileString(lpAppName, lpKeyName, lpString, insertFilePath);
        }

        public static bool set_userOptionString( string lpAppName , string lpKeyName, string lpString)
        {
            // Refuses to write before InitUserFileFolder has run or after the user file was
            // removed.
            if (string.IsNullOrEmpty(userIniFilePath) || !File.Exists(userIniFilePath))
                return false;

            return WritePrivateProfileString(lpAppName, lpKeyName, lpString, userIniFilePath);
        }


        //----------------
        //INI READ
        //--------
        public static string get_userOptionString(string lpAppName ,  string lpKeyName, string lpDefault, string insertFilePath)
        {
            // A blank path falls back to the stored user path. Unlike the shared reads, a missing
            // key returns lpDefault without writing it to the file.
            if( string.IsNullOrWhiteSpace(insertFilePath))
            {
                insertFilePath = userIniFilePath;
            }
            try
            {
                StringBuilder lpReturnedString = new StringBuilder(512);
                GetPrivateProfileString(lpAppName, lpKeyName, lpDefault, lpReturnedString, 512, insertFilePath);
                return lpReturnedString.ToString();
            }
            catch
            {
                return "0";
            }
        }

        public static string get_userOptionString( string lpAppName, string lpKeyName , string insertFilePath)
        {
           
            try
            {
                StringBuilder lpReturnedString = new StringBuilder(512);
                // There is no fallback path and no default, so a missing key returns "".
                GetPrivateProfileString( lpAppName , lpKeyName, "", lpReturnedString, 512, insertFilePath);
                return lpReturnedString.ToString();
            }
            catch
            {
                return "0";
            }
        }

        public static string get_userOptionString(string lpAppName ,  string lpKeyName)
        {
            // With no user file this returns "0", while a missing key in an existing file returns
            // "".
            if (string.IsNullOrEmpty(userIniFilePath) || !File.Exists(userIniFilePath))
                return "0";


            try
            {
                StringBuilder lpReturnedString = new StringBuilder(512);
                GetPrivateProfileString(lpAppName, lpKeyName, "", lpReturnedString, 512, userIniFilePath);
                return lpReturnedString.ToString();
            }
            catch
            {
                return "0";
            }
        }

        #endregion



    }       
}
