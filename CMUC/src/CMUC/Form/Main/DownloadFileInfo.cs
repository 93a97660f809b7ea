using CMUC.Class.Lib;
using System;
using System.IO;

namespace CMUC.Form.Main
{
    /// <summary>
    /// Describes one server file to fetch into the MasterLoad temp folder and records download and
    /// decompress outcomes; null status means the step has not run.
    /// </summary>
    public class DownloadFileInfo
    {
        public const string CALVALINLG = "\\Calvalin-LG Enterprise";
        public const string UCE = "\\UCE";
        public const string MSATER = "\\MasterLoad";
        public const string MASTERTEMP = "\\MasterLoad\\Temp";
        public const string IMAGE_ORGANIZER = "\\image\\organizer";
        public const string IMAGE_PUBLIC = "\\image\\public";
        public const string IMAGE_PRIVATE = "\\image\\private";

        public const string UC_ORGANIZER = "uc_organizer.";
        public const string UC_USER = "uc_user.";
        public const string UC_USER_OPTION = "uc_user_option.";
        public const string UC_EXTENSION = "uc_extension.";
        public const string UC_USER_RELATION = "uc_user_relation.";
        public const string UC_PUBLIC_ADDRBOOK = "uc_public_addrbook.";
        public const string UC_USER_ADDRBOOK = "uc_user_addrbook.";

        public const string MASTER_FILE_ORGANIZER = "uc_organizer.xml";
        public const string MASTER_FILE_USER = "uc_user.xml";
        public const string MASTER_FILE_USER_OPTION = "uc_user_option.xml";
        public const string MASTER_FILE_EXTENSION = "uc_extension.xml";
        public const string MASTER_FILE_USER_RELATION = "uc_user_relation.xml";
        public const string MASTER_FILE_PUBLIC_ADDRESS = "uc_public_addrbook.xml";
        public const string MASTER_FILE_USER_ADDRESS = "uc_user_addrbook.xml";        

        private string _downloadURL = null;
        private string _downloadFileName = null;
        private string _savedFullFileName = null;

        private bool? _statusDownload = null;
        private Exception _exceptionDownload = null;
        private bool? _statusDecompress = null;
        private Exception _exceptionDecompress = null;


        /// <summary>
        /// 저장하고자하는 전체파일이 있는 웹주소 이하경로
        /// </summary>
        public string DownloadURL
        {
            get { return _downloadURL; }
            set { _downloadURL = value; }
        }

        /// <summary>
        /// 웹 서버에서 다운로드할 파일명(압축된 것을 다운로드하고 있다면 압축된 파일명)
        /// </summary>
        public string DownloadFileName
        {
            get { return _downloadFileName; }
            protected set { _downloadFileName = value; }
        }

        /// <summary>
        /// 다운로드하여 저장하고자 하는 파일명
        /// </summary>
        public string SavedFullFileName
        {
            get { return _savedFullFileName; }
            protected set { _savedFullFileName = value; }
        }

        /// <summary>
        /// 웹 서버에서 다운로드할 전체 URL
        /// </summary>
        public string DownloadFullURL
        {
            get
            {
                // Path.Combine joins with '\' unless DownloadURL already ends in a separator, and
                // returns DownloadFileName alone if that is rooted; throws if either part is null.
                return Path.Combine(DownloadURL, DownloadFileName);
            }
        }

        /// <summary>
        /// 웹 서버에서 다운로드 상태를 가져오거나 설정한다.
        /// null:Never Downloaded, true:Downloaded, false:Download Error
        /// </summary>
        public bool? StatusDownload
        {
            get { return _statusDownload; }
            set { _statusDownload = value; }
        }

        /// <summary>
        /// 다운로드(압축파일이던 원본이던 다운로드 작업이 진행)시 발생한 Exception
        /// </summary>
        public Exception ExceptionDownload
        {
            get { return _exceptionDownload; }
            set { _exceptionDownload = value; }
        }

        /// <summary>
        /// 다운로드한 파일의 압축 해제 상태를 가져오거나 설정한다.
        /// 다운로드하는 파일이 압축되지 않아 압축 해제를 하지 않는 경우 null
        /// null:Never Decompressed, true:Decompress Success, false:Decompress Error
        /// </summary>
        public bool? StatusDecompress
        {
            get { return _statusDecompress; }
            set { _statusDecompress = value; }
        }

        /// <summary>
        /// 다운로드된 파일의 압축 해제(압축파일에서만) 작업이 진행시 발생한 Exception
        /// </summary>
        public Exception ExceptionDecompress
        {
            get { return _exceptionDecompress; }
            set { _exceptionDecompress = value; }
        }

        /// <summary>
        /// Recomputed on every read from the current URL and saved path.
        /// </summary>
        public bool IsValid
        {
            get
            {
                return IsValidDownloadFileInfo(this);
            }
        }

        /// <summary>
        /// Throws if downloadFileName is null, or a relation/address-book path has fewer than three
        /// '/' segments.
        /// </summary>
        public DownloadFileInfo(string downloadURL, string downloadFileName)
        {
            DownloadURL = downloadURL;
            DownloadFileName = downloadFileName;                


            //variable declaretion   
            string[] arrayName;
            string fileName;

            /// RelationShip List 모듈에 ukey가 "group" 같은 경우로만 생성하므로
            ///웹 서버에서 다운로드할 파일명이 "uc_user_relation.group.0" 이 되는데
            ///이 부분으로 로컬 서버 파일 이름을 생성하면 "uc_user_relation.uc_user_relation.group.0"이 되는 문제를
            ///다음과 같이 해결함
            if (downloadFileName.IndexOf(UC_USER_RELATION) > 0)
            {
                // Split on '/' so a path like "x/uc_user_relation/group/0" becomes
                // "uc_user_relation.group" style (segments 1 and 2); fewer than three segments
                // throws, so every relation path must carry at least two '/' separators.
                arrayName = downloadFileName.Split('/');
                if (arrayName.Length < 3)
                {
                    throw new Exception("Invalid uc_user_relation:" + downloadFileName);
                }
                downloadFileName = arrayName[1] + "." + arrayName[2];
            }
            /// UserAddressBook 모듈에 ukey가 10자리 이상 숫자로만 생성하므로
            ///웹 서버에서 다운로드할 파일명이 "uc_user_addrbook.20151204102055751.0" 이 되는데
            ///이 부분으로 로컬 서버 파일 이름을 생성하면 "uc_user_addrbook.uc_user_addrbook.20151204102055751.0"이 되는 문제를
            ///다음과 같이 해결함
            else if (downloadFileName.IndexOf(UC_USER_ADDRBOOK) > 0)
            {
                // Same reshaping as the relation branch: segments 1 and 2 joined with '.', and
                // fewer than three segments throws.
                arrayName = downloadFileName.Split('/');
                if (arrayName.Length < 3)
                {
                    // The message says uc_user_relation even for the address-book branch, so
                    // search logs by the file name, not the prefix.
                    throw new Exception("Invalid uc_user_relation:" + downloadFileName);
                }
                downloadFileName = arrayName[1] + "." + arrayName[2];
            }

            // Uses the possibly rewritten local name, not DownloadFileName, which keeps the server
            // path for DownloadFullURL.
            fileName = FrmMain.GetPureFileName(downloadFileName);

            // Every download lands flat in <root>\MasterLoad\Temp under its pure file name, so two
            // URLs with the same final name overwrite each other's local copy.
            SavedFullFileName = Path.Combine(UceLibrary.GetRootFolder(), "MasterLoad", "Temp", fileName);
        }

        public static bool IsValidDownloadFileInfo(DownloadFileInfo downloadFileInfo)
        {
            if (downloadFileInfo == null)
                return false;
            else if (String.IsNullOrEmpty(downloadFileInfo.SavedFullFileName))
                return false;
            else if (String.IsNullOrEmpty(downloadFileInfo.DownloadFullURL))
                return false;
            else if ((downloadFileInfo.DownloadFullURL.IndexOf("http://") < 0) && (downloadFileInfo.DownloadFullURL.IndexOf("https://") < 0))
                return false;

            return true;
        }

        public override string ToString()
        {
            // Reads DownloadFullURL, so this throws too when the URL parts are null.
            return string.Format("[DownloadFileInfo] [{0}] [{1}][{2}]", DownloadFullURL, StatusDownload, StatusDecompress);
        }    
    }
}
