/*
 * Extends the download record with three strings that link a downloaded image to a table, a key
 * and the image role it should fill. The URL, save path and status handling all come from the base
 * class.
 */
namespace CMUC.Form.Main
{
    public class DownloadImageFileInfo : DownloadFileInfo
    {
        private string _tableName = null;
        private string _whichImage = null;

        private string _imageKey = null;

        /// <summary>
        /// 다운로드하는 이미지가 어떤 테이블과 연관되어 있는지에 대한 테이블명
        /// </summary>
        public string TableName
        {
            get { return _tableName; }
            private set { _tableName = value; }
        }

        /// <summary>
        /// 다운로드하는 이미지를 어느 사진으로 사용되어야 하는지
        /// </summary>
        public string WhichImage
        {
            get { return _whichImage; }
            private set { _whichImage = value; }
        }

        public string ImageKey
        {
            get { return _imageKey; }
            private set { _imageKey = value; }
        }

        /// <summary>
        /// The base constructor runs first and builds SavedFullFileName, so it may throw on a
        /// malformed relation or address book name before these three values are set. Their private
        /// setters leave them fixed after construction.
        /// </summary>
        public DownloadImageFileInfo(string downloadURL, string downloadFileName, string tableName, string ImageKey, string whichImage) : 
            base(downloadURL, downloadFileName)
        {
            this.TableName = tableName;
            this.ImageKey = ImageKey;
            this.WhichImage = whichImage;
        }




        public override string ToString()
        {
            // Unlike the base version, this places the table name and image role between the URL
            // and the two status values.
            return string.Format("[DownloadImageFileInfo] [{0}][{1}][{2}] [{3}][{4}]", DownloadFullURL, TableName, WhichImage, StatusDownload, StatusDecompress);
        }


    }
}
