/*
 * Builds the square contact and user photos shown in the main window's lists and handles the local
 * side of changing or removing a photo on the image server. The ImageLoading family fetches a
 * picture through userPhoto, stretches it with ResizeBitmap, copies it with GetThumbnailImage and
 * frames it on a white square with ImageMergeWithBorder, falling back to a bundled picture at each
 * failure. uploadFileHttp sends a photo as multipart form data, or a delete request as a query
 * string. setFileImg and setFileImgOut read the server's XML reply and pass on to imgUpdatSuccess
 * or imgDeleteSuccess, which place the local file and then update the shared m_dsMaster tables,
 * the private address grids, the call history and my own photo panel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Windows.Forms;
using System.Net;
using System.Xml;

using CMUC.DefineClass;
using CMUC.Class.Common;
using CMUC.Class.Lib;
using CMUC.DefineClass.INI;
using CMUC.Services;
using CMUC.Services.Impl;
using DevExpress.XtraNavBar;

using CMUCPresence;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Nodes;
using System.Text;
using DevExpress.XtraEditors;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using DirectShowLib;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.Collections;
using System.Diagnostics;
using Ionic.Zip;
using System.Data.SqlTypes;

using nexusXMPP;
using CMUC.Class.Encryption;
using DevExpress.XtraScheduler.Drawing;
using dorroTra;
using System.Security.Cryptography;
using log4net;
using CMUC.Form.Common;
using DevExpress.Utils;
using LibNCB_Notifier;
using Google.Apis.Calendar.v3;
using Google.Apis.Calendar.v3.Data;
using System.Drawing.Drawing2D;
using DevExpress.XtraSplashScreen;
using System.Collections.Concurrent;
using DevExpress.XtraRichEdit;
using CMUC.DefineClass.Userinfo;
using System.Security.AccessControl;
using MouseKeyboardActivityMonitor;
using MouseKeyboardActivityMonitor.WinApi;

namespace CMUC.Form.Main
{
    public partial class FrmMain : BaseForm , CMUC.Services.IChatHistoryService, CMUC.Form.Main.IMainTabChanger, CMUC.Services.IXmppService
    {
        public void SetSelectCamera()
        {
            try
            {
                // The option is read from the user INI file, with "0" when the key is absent.
                string video_device = iniControl.get_userOptionString("USER_INFO", "SELECT_CAMERA", "0", userOptionINI_path);
                int videoDevicesCount = DirectShowLib.DsDevice.GetDevicesOfCat(DirectShowLib.FilterCategory.VideoInputDevice).Count();

                // A stored value that is not a whole number makes int.Parse throw, and the catch
                // below logs it under "SetSelectCamera" rather than letting it reach the caller.
                int selectVideoDevice = int.Parse(video_device);
            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "SetSelectCamera");
            }
        }

        /// <summary>
        /// Centres the image on a white square canvas of thumbnailSize pixels per side and returns
        /// that new 32-bit ARGB bitmap, which the caller owns; the source image is not disposed
        /// here. A side at least as long as the canvas is drawn from 0 and cut off at the far edge.
        /// Any drawing error is swallowed, so the caller still gets a square canvas, possibly
        /// without the picture.
        /// </summary>
        public Image ImageMergeWithBorder(Image thumbNailImage, int thumbnailSize)
        {
            int width = thumbnailSize;
            // The canvas is always exactly thumbnailSize by thumbnailSize, whatever the source
            // size.
            Image bmp = new Bitmap(thumbnailSize, thumbnailSize, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            using (Graphics mr = Graphics.FromImage(bmp))
            {
                try
                {
                    // Only a side shorter than the canvas is offset: a 30×20 image on a 40 canvas
                    // gives x = (40-30)/2 = 5 and y = (40-20)/2 = 10, while a 50×20 image gives x
                    // = 0, y = 10.
                    int x = thumbNailImage.Width >= thumbnailSize ? 0 : (thumbnailSize - thumbNailImage.Width) / 2;
                    int y = thumbNailImage.Height >= thumbnailSize ? 0 : (thumbnailSize - thumbNailImage.Height) / 2;

                    // The white fill forms the visible margin around a smaller picture, since the
                    // canvas would otherwise stay transparent.
                    mr.Clear(Color.White);
                    mr.DrawImage(thumbNailImage, new Point(x, y));
                }
                catch
                {
                }
            }
            return bmp;
        }


        /// <summary>
        /// Gives a 40-pixel framed photo for one file, or the default chat picture when the file
        /// cannot be read. Unlike ImageLoading, a failure while resizing returns null instead of
        /// the default picture.
        /// </summary>
        public Image ImageLoadingPhoto(string _uriImageFolder, string _fileURI)
        {
            Image img = GetImageFromFile(_uriImageFolder, _fileURI);
            if (img == null)
            {
                // The fallback is returned as is, without the resizing and framing the loaded
                // photo gets.
                return CMUC.Properties.Resources.chat_pic;
            }

            // The using disposes the loaded image once the thumbnail has been drawn from it; the
            // returned bitmap is a separate object.
            using (img)
            {
                try
                {
                    // The stretch to 40×40 is done first, so GetThumbnailImage and
                    // ImageMergeWithBorder always work on a square that fills the whole canvas.
                    using (Bitmap bm = ResizeBitmap(img, 40, 40, true))
                    {
                        // GetThumbnailImage at the bitmap's own size yields a separate image that
                        // remains usable after bm is disposed at the end of this block.
                        Image ts = bm.GetThumbnailImage(bm.Width, bm.Height, null, IntPtr.Zero);
                        if (ts == null)
                        {
                            return null;
                        }
                        return ImageMergeWithBorder(ts, 40);
                    }
                }
                catch 
                {
                    return null;
                }
            }

        }



        /// <summary>
        /// 연락처, 주소록 의 이미지 및 Address 테이블/변수 로딩을 위한
        /// </summary>
        /// <param name="_uriImageFolder"></param>
        /// <param name="_fileURI"></param>
        /// <returns></returns>
        public Image ImageLoading(string _uriImageFolder, string _fileURI, out bool isImageLoadingOK)
        {
            // The flag reports only whether a file image was found: it stays true even when the
            // later resize fails and the default picture is returned.
            isImageLoadingOK = false;
            Image img = GetImageFromFile(_uriImageFolder, _fileURI);
            if (img == null)
            {
                img = CMUC.Properties.Resources.chat_pic;
            }
            else
            {
                isImageLoadingOK = true;
            }

            // When no file was found, this using disposes the fallback picture after it has been
            // redrawn into the result.
            using (img)
            {
                try
                {
                    using (Bitmap bm = ResizeBitmap(img, 40, 40, true))
                    {
                        Image ts = bm.GetThumbnailImage(bm.Width, bm.Height, null, IntPtr.Zero);
                        Image result = null;
                        if (ts == null)
                        {
                            result = CMUC.Properties.Resources.chat_pic;
                        }
                        else
                        {
                            result = ImageMergeWithBorder(ts, 40);
                        }
                        return result;
                    }
                }
                catch
                {
                    // Any error from resizing or framing ends in the default picture, so callers
                    // never receive null from this overload.
                    return CMUC.Properties.Resources.chat_pic;
                }
            }

        }

        /// <summary>
        /// Chooses the source in order: the group picture for the "DEP" marker, then the stored
        /// file, then the default chat picture. The result is always a 40×40 framed image, and the
        /// default picture is returned if resizing fails.
        /// </summary>
        public Image ImageLoading(string _uriImageFolder, string _fileURI, string userId = "")
        {
            Image img = null;

            // "DEP" is compared exactly and is handled before any file lookup, so it never reaches
            // userPhoto.
            if(_fileURI == "DEP")
            {
                img = CMUC.Properties.Resources.chat_group_pic;
            }

            if (img == null)
            {
                img = GetImageFromFile(_uriImageFolder, _fileURI);
            }
            if (img == null)
            {
                img = CMUC.Properties.Resources.chat_pic;
            }


            using (img)
            {
                try
                {
                    using (Bitmap bm = ResizeBitmap(img, 40, 40, true))
                    {
                        Image ts = bm.GetThumbnailImage(bm.Width, bm.Height, null, IntPtr.Zero);
                        Image result = null;
                        if (ts == null)
                        {
                            result = CMUC.Properties.Resources.chat_pic;
                        }
                        else
                        {
                            result = ImageMergeWithBorder(ts, 40);
                        }
                        return result;
                    }
                }
                catch
                {
                    return CMUC.Properties.Resources.chat_pic;
                }
            }

        }

        /// <summary>
        /// Makes a larger 48×48 framed picture with chat_main_pic as the fallback. It calls
        /// userPhoto.GetImage directly, so the "urllink" branch and the exception logging in
        /// GetImageFromFile do not apply, and an exception thrown there reaches the caller.
        /// </summary>
        public Image ImageLoading2(string _uriImageFolder, string _fileURI)
        {
            Image img = userPhoto.GetImage(_uriImageFolder, _fileURI);
            if (img == null)
            {
                img = CMUC.Properties.Resources.chat_main_pic;
            }

            using (img)
            {
                try
                {
                    using (Bitmap bm = ResizeBitmap(img, 48, 48, true))
                    {
                        Image ts = bm.GetThumbnailImage(bm.Width, bm.Height, null, IntPtr.Zero);
                        Image result = null;
                        if (ts == null)
                        {
                            result = CMUC.Properties.Resources.chat_main_pic;
                        }
                        else
                        {
                            result = ImageMergeWithBorder(ts, 48);
                        }
                        return result;
                    }
                }
                catch
                {
                    return CMUC.Properties.Resources.chat_main_pic;
                }
            }

        }

        private bool SetImageFromFolder(string _uriImageFolder, string _uriImageFileURI)
        {
            return true;
        }

        /// <summary>
        /// Sends all image reads through userPhoto and turns any exception into null, so every
        /// ImageLoading variant only needs a null check to choose its fallback picture.
        /// </summary>
        private Image GetImageFromFile(string _uriImageFolder, string _uriImageFileURI)
        {
            try
            {
                // The folder name "urllink" selects the link-icon lookup; every other folder name
                // goes to the stored-photo lookup. A null folder throws here and ends in the catch
                // below.
                if (_uriImageFolder.Equals("urllink"))
                {
                    return userPhoto.GetUrlIconImage(_uriImageFolder, _uriImageFileURI);
                }
                else
                {
                  return userPhoto.GetImage(_uriImageFolder, _uriImageFileURI);
                }
            }
            catch (Exception e)
            {
                // Both arguments are logged, so a failing lookup can be traced back to the exact
                // folder and URI.
                LOG.Error(string.Format("GetImageFromFile Exception. uriImageFolder=[{0}] uriImageFileURI=[{1}]", _uriImageFolder, _uriImageFileURI), e);
                return null;
            }
        }

        /// <summary>
        /// Returns the last segment after splitting on the given characters: "a/b/c.png" with '/'
        /// gives "c.png", a name with no separator comes back whole, and a trailing separator gives
        /// an empty string.
        /// </summary>
        public static string GetFileName(char[] split, string _uriImageFileURI)
        {
            string[] temp = _uriImageFileURI.Split(split);

            // Split always returns at least one element, so the last element is what this method
            // returns.
            if (temp.Length > 0)
            {
                return temp[temp.Length - 1];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Maps a logical folder name to its directory under the root image folder, ending with a
        /// backslash. Unknown names, "urllink" among them, return null, which GetFullFileName
        /// passes on.
        /// </summary>
        private string GetFullPath(string _uriImageFolder, string _uriImageFileURI)
        {
            string fullPath = UceLibrary.GetRootImageFolder();
            switch(_uriImageFolder)
            {
                case "public":
                    fullPath = fullPath + "public" + @"\";
                    break;
                case "private":
                    fullPath = fullPath + "private" + @"\";
                    break;
                // "presence" and "organizer" share the organizer directory, so both resolve to the
                // same local photo files.
                case "presence":
                    fullPath = fullPath + "organizer" + @"\";
                    break;
                case "organizer":
                    fullPath = fullPath + "organizer" + @"\";
                    break;

                default:
                    return null;
            }

            return fullPath;
        }

        public static string GetPureFileName(string _uriImageFileURI)
        {
            return GetFileName(new char[] { '/' }, _uriImageFileURI);
        }

        /// <summary>
        /// Rejects empty names, "." and "..", and any name with a character the file system forbids
        /// in a file name, which on Windows includes '\\', '/' and ':'. A name that passes
        /// therefore cannot point at the folder itself, its parent or a subfolder.
        /// </summary>
        private static bool IsPlainFileName(string fileName)
        {
            return !string.IsNullOrEmpty(fileName)
                && fileName != "."
                && fileName != ".."
                && fileName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
        }

        /// <summary>
        /// Joins the folder directory with the last '/' segment of the URI, e.g. "private" with
        /// "x/y/p.jpg" gives the root folder plus "private\p.jpg". It returns null for an unknown
        /// folder or a segment that fails IsPlainFileName.
        /// </summary>
        public string GetFullFileName(string _uriImageFolder, string _uriImageFileURI)
        {
            string fullPath = GetFullPath(_uriImageFolder, _uriImageFileURI);
            if (fullPath == null)
                return null;

            string fileName = GetFileName(new char[] { '/' }, _uriImageFileURI);
            // The check is made after splitting, so only the final segment has to be a plain name.
            if (!IsPlainFileName(fileName))
                return null;

            fullPath = fullPath + fileName;

            return fullPath;
        }

        /// <summary>
        /// Returns true whenever no local copy exists at the resolved path, and also when no path
        /// can be built, so those cases are treated as needing a fetch.
        /// </summary>
        private bool IsFileChanged(string _uriImageFolder, string _uriImageFileURI)
        {
            string fullPath = GetFullFileName(_uriImageFolder, _uriImageFileURI);
            if (fullPath == null)
                return true;

            if (File.Exists(fullPath))
                return false;
            else
                return true;
        }

        /// <summary>
        /// The path comes from GetFullFileName, so the folder and file name rules above decide
        /// which file is removed.
        /// </summary>
        private void FileDelete(string _uriImageFolder, string _uriImageFileURI)
        {
            string fullPath = GetFullFileName(_uriImageFolder, _uriImageFileURI);
            File.Delete(fullPath);
        }

        /*
         * public | private | presence
         */
        public string GetTableName
        {
            // Maps the current uriImageFolder value to the m_dsMaster table that holds the rows
            // for that folder; an unknown or null value gives an empty string.
            get
            {
                switch (uriImageFolder)
                {
                    case "public":
                        return "ucAddressBookType_Public";

                    case "private":
                        return "ucAddressBookType_Private";

                    case "presence":
                        return "MA_RELATIONINFO";

                    case "organizer":
                        return "MA_USERS";

                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Clears the fields that describe the pending image lookup, with the table index back at
        /// zero, so no value from an earlier lookup carries over.
        /// </summary>
        private void InitGetImage()
        {
            tableImageIndex = 0;
            uriImageFolder = null;
            uriImagePictureOrThumb = null;
            uriImageAddrId = null;
            uriImageFileURI = null;
        }

        /// <summary>
        /// Puts the new photo file at toFilePath and then runs imgUpdatSuccessStep2. The first
        /// MA_MEDIAINFO row with Media_Type '10' supplies a download address. Without that row or
        /// address, the uploaded local file is copied in and step 2 runs at once; otherwise the
        /// file is downloaded and step 2 runs only after the download completes.
        /// </summary>
        private void imgUpdatSuccess(string imgPathType,string fullPath, string toFilePath, string fileName,string addrKey)
        {
            // Only the first matching row is used; the private address book reads the
            // ImagePrivateThumb column and every other type reads ImageUserThumb.
            DataRow emoticonInfo = m_dsMaster.Tables["MA_MEDIAINFO"].Select(string.Format("Media_Type = '{0}'", "10")).FirstOrDefault();
            if(emoticonInfo == null)
            {
                // File.Copy is called without overwrite, so it throws when the target already
                // exists, and step 2 is then skipped.
                File.Copy(fullPath, toFilePath);
                imgUpdatSuccessStep2(imgPathType, toFilePath, fileName, addrKey);
            } else
            {
                

                string downloadAddr = string.Empty;
                switch (imgPathType)
                {
                    case "ucAddressBookType_Private":
                        downloadAddr = emoticonInfo["ImagePrivateThumb"].ToString();
                        break;
                    default:
                        downloadAddr = emoticonInfo["ImageUserThumb"].ToString();
                        break;
                }

                if(string.IsNullOrWhiteSpace(downloadAddr))
                {
                    File.Copy(fullPath, toFilePath);
                    imgUpdatSuccessStep2(imgPathType, toFilePath, fileName, addrKey);
                } else
                {
                    // The protocol list and certificate callback are set on ServicePointManager,
                    // so they apply to every later request in the process, not only to this
                    // download.
                    if(downloadAddr.StartsWith("https"))
                    {
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls;
                        // A server certificate is accepted only when the SSL policy check reports
                        // no errors.
                        ServicePointManager.ServerCertificateValidationCallback = (_, __, ___, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None;
                    }

                    WebClient webClient = new WebClient();
                    // On error or cancellation the failure is logged and step 2 is skipped, so the
                    // tables and lists keep their old photo.
                    webClient.DownloadFileCompleted += (s, e) =>
                    {
                        if (e.Error != null || e.Cancelled)
                        {
                            LOG.Error("imgUpdatSuccess download failed.", e.Error);
                            return;
                        }
                        imgUpdatSuccessStep2(imgPathType, toFilePath, fileName, addrKey);
                    };

                    // The request goes to the download address joined with the file name and saves
                    // to toFilePath. The call returns at once, and WebClient raises the completed
                    // event through the synchronization context captured when the download starts.
                    webClient.DownloadFileAsync(new System.Uri(Path.Combine(downloadAddr, fileName)), toFilePath);

                }

            }
        }

        /// <summary>
        /// Applies a stored photo to the in-memory data and the UI. For the private address book it
        /// updates the address row, the matching grid rows and the call-history rows with the same
        /// phone numbers. For any other type it updates my own MA_USERS row, the organizer entry,
        /// the top photo panel and the open profile editor.
        /// </summary>
        private void imgUpdatSuccessStep2(string imgPathType, string localFilePath, string fileName, string addrKey)
        {
            DataRow[] datarows;
            if (imgPathType == "ucAddressBookType_Private")    // PRIVATE
            {
                datarows = m_dsMaster.Tables["ucAddressBookType_Private"].Select("key = '" + addrKey + "'");
                if (datarows.Length > 0)
                {
                    datarows[0]["ThumbNailURI"] = fileName;

                    Image img = null;
                    // Decryption reads the file with the same name and an "aes" extension, e.g.
                    // "...\private\p.jpg" reads "...\private\p.aes", and writes the plain image to
                    // localFilePath.
                    string encryptedLocalFilePath = Path.ChangeExtension(localFilePath, "aes");
                    FileAES.DecryptFile(encryptedLocalFilePath, localFilePath);


                    using (FileStream fs = new FileStream(localFilePath, FileMode.Open))
                    {
                        // The using disposes the image read from the stream. img is then pointed
                        // at the new 40×40 framed thumbnail, which outlives the block and is
                        // reused for the call-history rows below.
                        using (img = Image.FromStream(fs))
                        {
                            img = ImageMergeWithBorder(ResizeBitmap(img, 40, 40, true), 40);
                            datarows[0]["ThumbNailURI_Image"] = img;

                        }
                    }
                    // AcceptChanges commits the edits so the row does not stay marked as modified.
                    m_dsMaster.Tables["ucAddressBookType_Private"].AcceptChanges();
                   
                    // GRID 및 TREELIST 갱신 
                    string user_id = "$PrivateAddr_";
                        // Private entries appear in the grids under the "$PrivateAddr_" prefix
                        // plus the address key. BeginUpdate and EndUpdate bracket the loop so the
                        // nav bar redraws once.
                        cmucPresence.BeginUpdate();
                        foreach (NavBarGroup navBarGroup in cmucPresence.Groups)
                        {
                            // Groups without a grid are skipped; the casts below expect the
                            // group's first control to be a GridControl with an AdvBandedGridView
                            // bound to a DataTable.
                            if (HasGridControl(navBarGroup) == false)
                                continue;

                            var privateAddressList = (DevExpress.XtraGrid.GridControl)navBarGroup.ControlContainer.Controls[0];
                            var privateAddressView = (AdvBandedGridView)privateAddressList.MainView;
                            var privateAddressDataTable = (DataTable)privateAddressList.DataSource;
                            // With addrKey "17" the filter is User_Id = '$PrivateAddr_17'; only
                            // the first matching row in each group is updated.
                            var dr = privateAddressDataTable.Select(string.Format("User_Id = '{0}'", user_id + addrKey)).FirstOrDefault();
                            if (dr != null)
                            {
                                privateAddressView.BeginDataUpdate();
                                dr["ThumbNailURI"] = fileName;
                                // ImageLoading reads the decrypted file, so this has to run before
                                // that file is deleted at the end of this branch.
                                dr["ThumbNailURI_Image"] = ImageLoading("private", fileName);
                                privateAddressDataTable.AcceptChanges();
                                privateAddressView.EndDataUpdate();
                                SettingGroupHeight(navBarGroup);
                                navBarGroup.Expanded = privateAddressDataTable.Rows.Count > 0;
                            }

                        }
                        cmucPresence.EndUpdate();
                    // EndUpdate로 포커스가 바뀌게 되는 문제
                    cmucPresence.Focus();

                    // The lock guards MA_CALLHISTORY against other code that locks the same table
                    // while rows are changed and rebound.
                    lock (m_dsMaster.Tables["MA_CALLHISTORY"])
                    {
                        m_dsMaster.Tables["MA_CALLHISTORY"].BeginLoadData();

                        DataRow[] callHistoryDataRows = null;
                        string search = String.Format("OtherParty = '{0}' OR OtherParty = '{1}'", datarows[0]["MobilePhone"].ToString(), datarows[0]["HomePhone"].ToString());
                        // When both numbers are empty, the filter is cleared so that no rows are
                        // selected; DataTable.Select with an empty filter would return every row.
                        if (string.IsNullOrEmpty(datarows[0]["MobilePhone"].ToString()) && string.IsNullOrEmpty(datarows[0]["HomePhone"].ToString()))
                        {
                            search = "";
                        }


                        // Example: MobilePhone "0101" and HomePhone "0202" select every call whose
                        // OtherParty is either number.
                        callHistoryDataRows = string.IsNullOrEmpty(search) ? new DataRow[0] : m_dsMaster.Tables["MA_CALLHISTORY"].Select(search);
                        if (callHistoryDataRows.Length > 0 && callHistoryDataRows != null)
                        {
                            foreach (DataRow callHistoryDatarow in callHistoryDataRows)
                            {
                                callHistoryDatarow["ThumbNailURI_Image"] = img;
                            }
                        }

                        m_dsMaster.Tables["MA_CALLHISTORY"].AcceptChanges();
                        m_dsMaster.Tables["MA_CALLHISTORY"].EndLoadData();

                        // BindCallHistoryData runs after EndLoadData, so the view is rebound with
                        // the new thumbnails in place.
                        BindCallHistoryData();
                    }


                    // 로컬에서 복호화한 사진 파일을 삭제합니다.
                    File.Delete(localFilePath);
                }
            }
            else
            {
                // Every path type other than the private address book is treated as my own photo,
                // found by my trimmed user id.
                datarows = m_dsMaster.Tables["MA_USERS"].Select("User_Id = '" + m_cmucUser_info.USER_ID.Trim() + "'");
                Image img = null;
                if (datarows.Length > 0)
                {
                    datarows[0]["ThumbNailURI"] = fileName;
                    m_dsMaster.Tables["MA_USERS"].AcceptChanges();

                    // 조직도에 있을 경우 
                    UpdateOrganizerUserStatus(
                        datarows[0]["User_Id"].ToString(),
                        datarows[0]["ThumbNailURI"].ToString(),
                        datarows[0]["Ime"].ToString(),
                        datarows[0]["Call"].ToString(),
                        datarows[0]["Video"].ToString(),
                        datarows[0]["MobilePhone"].ToString(),
                        datarows[0]["User_Today"].ToString()
                        );

                    // 내 정보에 있다면

                    Image myImg = GetLocalImage("organizer", m_cmucUser_info.USER_ID.Trim());
                    // The using disposes the freshly loaded image once it has been resized and
                    // framed to 60×60 for the top panel.
                    using (myImg)
                    {
                        img = ResizeBitmap(myImg, 60, 60, true);
                        img = ImageMergeWithBorder(img, 60);
                        panelControl_MyImg.ContentImage = img;
                    }

                    // 프로파일 편집 화면에 있다면
                    if (frmViewDetail2 != null)
                        frmViewDetail2.RestPhoto(img);
                }
            }
        }

        

        /// <summary>
        /// Removes the local photo file and clears the thumbnail reference in the same tables that
        /// imgUpdatSuccessStep2 fills. For my own photo it also resets the organizer entry, shows
        /// the default picture in the top panel and tells the profile editor.
        /// </summary>
        private void imgDeleteSuccess(string imgPathType, string toFilePath, string addrKey)
        {
            try
            {
                // A delete failure is only logged, so the table and UI updates below still run.
                if (File.Exists(toFilePath))
                {
                    File.Delete(toFilePath);
                }
            }
            catch (Exception ex)
            {
                // The format string has no placeholder, so the logged text is only
                // "imgDeleteSuccess" and ex.Message does not appear in it.
                LOG.ErrorFormat("imgDeleteSuccess", ex.Message);
            }

            // PRIVATE
            if (imgPathType == "ucAddressBookType_Private")
            {
                // An empty ThumbNailURI is what marks the entry as having no photo.
                DataRow[] datarows = m_dsMaster.Tables["ucAddressBookType_Private"].Select("key = '" + addrKey + "'");

                if (datarows.Length > 0)
                {
                    datarows[0]["ThumbNailURI"] = "";
                    m_dsMaster.Tables["ucAddressBookType_Private"].AcceptChanges();
                }
            }
            else
            {
                // This branch clears my own MA_USERS row, located by my trimmed user id.
                DataRow[] datarows = m_dsMaster.Tables["MA_USERS"].Select("User_Id = '" + m_cmucUser_info.USER_ID.Trim() + "'");
                if (datarows.Length > 0)
                {
                    // The cleared value is then read back from the row and passed to
                    // UpdateOrganizerUserStatus, so the organizer entry also loses its photo.
                    datarows[0]["ThumbNailURI"] = "";
                    m_dsMaster.Tables["MA_USERS"].AcceptChanges();

                    // 조직도에 있을 경우 
                    UpdateOrganizerUserStatus(
                        datarows[0]["User_Id"].ToString(),
                        datarows[0]["ThumbNailURI"].ToString(),
                        datarows[0]["Ime"].ToString(),
                        datarows[0]["Call"].ToString(),
                        datarows[0]["Video"].ToString(),
                        datarows[0]["MobilePhone"].ToString(),
                        datarows[0]["User_Today"].ToString()
                        );

                    // 내 정보에 있다면
                    panelControl_MyImg.ContentImage = CMUC.Properties.Resources.my_pic;
                }

                // 프로파일 편집 화면에 있다면
                if (frmViewDetail2 != null)
                    frmViewDetail2.RestPhoto(toFilePath);
            }
        }

        /// <summary>
        /// Reads the image server's XML reply and applies it locally. The root's status attribute
        /// must be "0", its fileId gives the stored name, and verb "del" selects removal while any
        /// other value selects an update. A non-zero status or an unsafe file name throws, and
        /// nothing is changed.
        /// </summary>
        public void setFileImg(string imgPathType, string resultStr, string fullPath, string addrKey)
        {
            XmlDocument doc = new XmlDocument();
            // With XmlResolver set to null, the parser does not fetch external DTDs or entities
            // named in the reply.
            doc.XmlResolver = null;
            doc.InnerXml = resultStr;
            XmlElement root = doc.DocumentElement;
            // Example reply root: status="0" fileId="dir/p.jpg" gives the local name "p.jpg"; a
            // missing status attribute reads as "" and is treated as a failure.
            if (root.GetAttribute("status") == "0")
            {
                // Only the last '/' segment of fileId becomes the local name, and IsPlainFileName
                // must accept it before it is joined to a folder path.
                string fileName = FrmMain.GetFileName(new char[] { '/' }, root.GetAttribute("fileId"));
                if (!IsPlainFileName(fileName))
                {
                    throw new Exception("Upload Fail. Invalid File name.");
                }

                // root image folder 생성
                string filePath = UceLibrary.GetRootImageFolder();

                // Only the private address book type goes to the private folder; every other type
                // is stored in the organizer folder.
                if (imgPathType == "ucAddressBookType_Private")
                    filePath += "private" + @"\";
                else
                    filePath += "organizer" + @"\";


                // The folder is created on first use, so the copy or download that follows has a
                // directory to write into.
                if (!Directory.Exists(filePath))
                    Directory.CreateDirectory(filePath);

                filePath = filePath + fileName;
                // Any verb other than "del", including a missing one, is handled as an update.
                if (root.GetAttribute("verb") == "del")
                {
                    imgDeleteSuccess(imgPathType, filePath, addrKey);
                }
                else
                {
                    imgUpdatSuccess(imgPathType, fullPath, filePath, fileName, addrKey);
                }
            }
            else
            {
                // The status value is put in the exception text so the server error code reaches
                // the caller.
                throw new Exception(string.Format("Upload Fail. ErrorCode=[{0}]", root.GetAttribute("status")));
            }
        }
        
        /// <summary>
        /// Works exactly like setFileImg and also hands back the stored file name. On any failure
        /// it throws before outFileName is assigned.
        /// </summary>
        public void setFileImgOut(string imgPathType, string resultStr, string fullPath, string addrKey, out string outFileName)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.InnerXml = resultStr;
            XmlElement root = doc.DocumentElement;

            if (root.GetAttribute("status") == "0")
            {
                string fileName = FrmMain.GetFileName(new char[] { '/' }, root.GetAttribute("fileId"));
                if (!IsPlainFileName(fileName))
                {
                    throw new Exception("Upload Fail. Invalid File name.");
                }

                // root image folder 생성
                string filePath = UceLibrary.GetRootImageFolder();

                if (imgPathType == "ucAddressBookType_Private")
                    filePath += "private" + @"\";
                else
                    filePath += "organizer" + @"\";

                if (!Directory.Exists(filePath))
                    Directory.CreateDirectory(filePath);

                filePath = filePath + fileName;
                if (root.GetAttribute("verb") == "del")
                {
                    imgDeleteSuccess(imgPathType, filePath, addrKey);
                }
                else
                {
                    imgUpdatSuccess(imgPathType, fullPath, filePath, fileName, addrKey);
                }
                // outFileName is set only after the delete or update step returns; an exception
                // there means the name is never assigned.
                outFileName = fileName;
            }
            else
            {
                throw new Exception(string.Format("Upload Fail. ErrorCode=[{0}]", root.GetAttribute("status")));
            }
        }

       
        /// <summary>
        /// Sends a request to the image server and returns its response text, or an empty string on
        /// failure. POST uploads the file at filePath as multipart form data, and GET asks the
        /// server to delete the file whose id is passed as filePath. Any other method, or an empty
        /// filePath with POST, sends nothing and returns "".
        /// </summary>
        public string uploadFileHttp(string requestUrl, string requestMethod, string filePath, string addrId)
        {
            LOG.Debug("uploadFileHttp HWRequest=" + requestUrl);

            string responseText = "";

            // https 인지 판단 
            if (requestUrl.StartsWith("https"))
            {
                // This sets the process-wide protocol list and certificate callback, so it also
                // affects every other request made by the process.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls;
                ServicePointManager.ServerCertificateValidationCallback = (_, __, ___, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None;
            }

            var requestParameters = new Dictionary<string, object>();
            HttpWebResponse response = null;

            if (requestMethod == "POST")
            {
                // invokeId is the local time as a 14-digit yyyyMMddHHmmss string;
                // getMultipartFormData also uses it to make a file name when none is given.
                string invokeId = DateTime.Now.ToString("yyyyMMddHHmmss");
                requestParameters.Add("invokeId", invokeId);
                requestParameters.Add("userId", nexusJid.nexusUnescapeNode(m_cmucUser_info.USER_ID));
                requestParameters.Add("organizerId", m_cmucUser_info.USER_ORGANIZERID);
                // addrId is sent only when it is not the empty string, so my own photo can be
                // changed without an address key.
                if (addrId != "") requestParameters.Add("addrId", addrId);

                // The whole file is read into memory and added last under the form field "fileId".
                if (!string.IsNullOrEmpty(filePath))
                {
                    using (FileStream fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                    {
                        byte[] buffer = new byte[fileStream.Length];
                        fileStream.Read(buffer, 0, buffer.Length);
                        requestParameters.Add("fileId", new FileParameter(buffer, Path.GetFileName(filePath), Path.GetExtension(filePath)));
                    }

                    var request = (HttpWebRequest)WebRequest.Create(requestUrl);
                    request.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; rv:8.0) Gecko/20100101 Firefox/8.0";
                    request.PreAuthenticate = true;

                    // The request uses HTTP/1.0, does not follow redirects, and sends a body of
                    // known length set through ContentLength.
                    request.ProtocolVersion = System.Net.HttpVersion.Version10;
                    request.AllowAutoRedirect = false;
                    request.AllowWriteStreamBuffering = true;
                    request.Method = requestMethod;
                    // The declared boundary is "--A23k4m3"; in the body each delimiter line adds
                    // two more dashes in front, as multipart/form-data requires.
                    string boundary = "--" + "A23k4m3";

                    request.ContentType = "multipart/form-data; boundary=" + boundary;

                    // The whole body is built in memory first, so its exact length can be set
                    // before the request stream is opened.
                    byte[] formData = getMultipartFormData(Encoding.UTF8, requestParameters, boundary, invokeId);
                    int contentLength = formData.Length;

                    request.ContentLength = contentLength;

                    Stream dataStream = request.GetRequestStream();
                    dataStream.Write(formData, 0, formData.Length);
                    dataStream.Close();

                    try
                    {
                        // A failed request or a non-success HTTP status throws, is logged, and the
                        // method returns the still-empty responseText.
                        using (response = (HttpWebResponse)request.GetResponse())
                        using (Stream responseStream = response.GetResponseStream())
                        using (StreamReader reader = new StreamReader(responseStream, Encoding.UTF8))
                        {
                            responseText = reader.ReadToEnd();
                        }
                        response = null;
                    }
                    catch (Exception ex)
                    {
                        LOG.Error("uploadFileHttp Exception.", ex);
                        return responseText;
                    }
                }
                else
                {
                    // With no file to send, POST returns "" without contacting the server.
                    return responseText;
                }
            }
            else if (requestMethod == "GET")
            {
                // The delete request carries its parameters in the query string, with verb=del
                // added; the values are appended as they are, without URL encoding.
                StringBuilder queryParameters = new StringBuilder();
                queryParameters.Append("?invokeId=" + DateTime.Now.ToString("yyyyMMddHHmmss"));
                queryParameters.Append("&userId=" + nexusJid.nexusUnescapeNode(m_cmucUser_info.USER_ID));
                queryParameters.Append("&organizerId=" + m_cmucUser_info.USER_ORGANIZERID);
                queryParameters.Append("&fileId=" + filePath);
                if (addrId != "") queryParameters.Append("&addrId=" + addrId);
                queryParameters.Append("&verb=del");

                var request = (HttpWebRequest)WebRequest.Create(requestUrl + queryParameters);
                request.Method = requestMethod;

                try
                {
                    using (response = (HttpWebResponse)request.GetResponse())
                    using (Stream responseStream = response.GetResponseStream())
                    using (StreamReader reader = new StreamReader(responseStream, Encoding.UTF8))
                    {
                        responseText = reader.ReadToEnd();
                    }
                }
                catch (Exception e)
                {
                    // The format string has no placeholder, so only the fixed text is logged here,
                    // not e.Message.
                    LOG.ErrorFormat("uploadFileHttp Requset Exception", e.Message);
                    return responseText;
                }
            }

            // This return is reached on success and for request methods other than POST and GET,
            // which leave responseText empty.
            return responseText;
        }

        /// <summary>
        /// Writes each parameter as its own part: plain values as text parts that end with CRLF,
        /// and a FileParameter as a header followed by its raw bytes. The closing footer follows,
        /// and the finished stream is returned as a byte array.
        /// </summary>
        private byte[] getMultipartFormData(Encoding encoding, Dictionary<string, object> postParameters, string boundary, string invokeId)
        {
            Stream formDataStream = new MemoryStream();

            foreach (var param in postParameters)
            {
                // A file part gets a filename attribute; when FileName is null, invokeId plus the
                // file extension is used instead. Every file part is labelled image/jpg whatever
                // its real type.
                if (param.Value is FileParameter)
                {
                    FileParameter fileToUpload = (FileParameter)param.Value;

                    // Add just the first part of this param, since we will write the file data directly to the Stream
                    string header = string.Format("--{0}\r\nContent-Disposition: form-data; name=\"{1}\"; filename=\"{2}\";\r\nContent-Type: {3}\r\n\r\n",
                    boundary, param.Key, fileToUpload.FileName ?? invokeId + fileToUpload.Extension, "image/jpg");

                    // The file bytes are written with no trailing CRLF; the footer's leading CRLF
                    // closes whichever part comes last.
                    formDataStream.Write(encoding.GetBytes(header), 0, encoding.GetBytes(header).Length);
                    // Write the file data directly to the Stream, rather than serializing it to a string.
                    formDataStream.Write(fileToUpload.File, 0, fileToUpload.File.Length);
                }
                else
                {
                    // Example: key "userId" with value "u1" writes the boundary line, then
                    // Content-Disposition: form-data; name="userId", a blank line, "u1" and CRLF.
                    string postData = string.Format("--{0}\r\nContent-Disposition: form-data; name=\"{1}\"\r\n\r\n{2}\r\n",
                        boundary,
                        param.Key,
                        param.Value);
                    formDataStream.Write(encoding.GetBytes(postData), 0, encoding.GetBytes(postData).Length);
                }
            }

            // Add the end of the request
            string footer = "\r\n--" + boundary + "--\r\n";
            // The footer is the boundary followed by "--", which marks the end of the multipart
            // body.
            formDataStream.Write(encoding.GetBytes(footer), 0, encoding.GetBytes(footer).Length);

            // Dump the Stream into a byte[]
            formDataStream.Position = 0;
            // The stream is rewound before this, so the copy covers the whole body from its first
            // byte.
            byte[] formData = new byte[formDataStream.Length];
            formDataStream.Read(formData, 0, formData.Length);
            formDataStream.Close();

            return formData;
        }

        //주소록 전체보기로 이동
        private void sbt_member_org_Click(object sender, EventArgs e)
        {
            // An open window is raised to the front by setting TopMost and clearing it right away,
            // so it does not stay pinned above other windows.
            if (frmPrivateAddr != null)
            {
                frmPrivateAddr.TopMost = true;
                frmPrivateAddr.TopMost = false;
                return;
            }
            // A new window is created only while frmPrivateAddr is null.
            frmPrivateAddr = new FrmPrivateAddr(this);
            leftCenterLine_Click(this.frmPrivateAddr);
            frmPrivateAddr.TopMost = true;
            frmPrivateAddr.TopMost = false;
            frmPrivateAddr.Show();
        }

        #region 비공유 주소록 영역
        private void PopUpBtnItem_Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            var data = e.Item.Tag as IEnumerable<string>;
            // The menu item's Tag carries the address ids to delete; without one, no prompt is
            // shown.
            if (data == null) return;
            if (MessageBox.Show(m_msg_main_memo_0006, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                try
                {
                    // Addresses are deleted one at a time; an exception stops the loop, so
                    // addresses already deleted stay deleted when the error message appears.
                    foreach (var item in data)
                    {
                        // Each id is passed with the fixed second argument "0".
                        RequestAddressBooksDelete(item, "0");


                        if (frmViewDetailAddr != null && frmViewDetailAddr.Visible)
                        {
                            if (frmViewDetailAddr.m_selectedUser.Equals(item))//사용자id와 같을때만 창을 닫는다. 그렇지 않으면 다른 탭의 창도 닫아버림.
                            {
                                frmViewDetailAddr.Close();
                            }
                        }
                    }
                }
                catch
                {
                    MessageBox.Show(m_msg_main_memo_0001, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// 비공유 주소록 빠른버튼 클릭시 수행되는 프레젼스 리스트 추가 메서드
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PopUpBtnItem_private_PresenceAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // A missing Tag makes ToList throw; the catch below logs it and nothing is added.
                IEnumerable<string> addrIds = e.Item.Tag as IEnumerable<string>;
                // The presence group name is the localized "text_dir_private" string, so the
                // target group depends on the UI language.
                string groupName = MultiLanguageUtil.m_ResourceManager.GetString("text_dir_private");
                AddressBooksAddPresence(addrIds.ToList(), groupName);
                // The grid selection is cleared only after a successful add.
                advPrivateAddressView.ClearSelection();
            }
            catch (Exception ex)
            {
                LOG.Fatal("PopUpBtnItem_private_PresenceAdd_ItemClick Exception", ex);
            }
        }
        #endregion //비공유 주소록 영역
    

        /// <summary>
        /// The image drawn at the given size; with highQuality it is smoothed (photos), without it
        /// drawn plainly (icons). The caller owns the returned bitmap.
        /// </summary>
        public Bitmap ResizeBitmap(Image image, int width, int height, bool highQuality = false)
        {
            // The new bitmap is exactly width by height and uses the default 32-bit ARGB format.
            Bitmap resized = new Bitmap(width, height);
            using (Graphics graphics = Graphics.FromImage(resized))
            {
                // Without highQuality the graphics object keeps its default interpolation mode.
                if (highQuality)
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                // The image is stretched to the full target size without keeping its aspect ratio,
                // e.g. 80×40 drawn into 40×40 is squeezed to half its width.
                graphics.DrawImage(image, 0, 0, width, height);
            }
            return resized;
        }

        /// <summary>
        /// My photo in the top panel, the default picture when I have none.
        /// </summary>
        private void MyThumbNail()
        {
            // Uses the same 60×60 resize and frame as imgUpdatSuccessStep2, so the panel looks the
            // same after startup and after a photo change.
            Image myImg = GetLocalImage("organizer", m_cmucUser_info.USER_ID.Trim());
            panelControl_MyImg.ContentImage = (myImg == null) ? CMUC.Properties.Resources.my_pic : ImageMergeWithBorder(ResizeBitmap(myImg, 60, 60, true), 60);
        }

        /// <summary>
        /// A thumbnail URI as the image folders keep it: trimmed, with '/' between its parts.
        /// </summary>
        private string ArrangeThumbNail(string thumbNailUri)
        {
            // Example: " a\b.jpg " becomes "a/b.jpg"; null, empty or blank input becomes "".
            return string.IsNullOrWhiteSpace(thumbNailUri) ? "" : thumbNailUri.Trim().Replace('\\', '/');
        }
    }
}
