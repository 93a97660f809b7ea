/*
 * Keeps one decrypting image cache per subfolder (organizer, public, private, urllink) of the root
 * image folder and hands out images from them. The per-folder accessors return a default chat
 * picture for an empty URI and otherwise return the cached bitmap directly. GetImage and
 * GetUrlIconImage pick a cache by folder name and return a new bitmap copy, so the caller owns the
 * result and the cache entry is untouched. GetImage runs under a lock on the organizer cache
 * object.
 */
using CMUC.Class.Lib;
using CMUC.Properties;
using log4net;
using dorroTra;
using System;
using System.Drawing;

namespace CMUC.Form.Common
{
    public class UserPhoto
    {
        #region Log4Net 로그 선언
        private static readonly ILog LOG = LogManager.GetLogger(typeof(UserPhoto));
        #endregion Log4Net 로그 선언

        private UserImageDictionary organizerImage = null;
        private UserImageDictionary publicImage = null;
        private UserImageDictionary privateImage = null;
        private UserImageDictionary urlLinkImage = null;

        public UserPhoto()
        {
            // Each subfolder ends in a backslash because UserImageDictionary concatenates folder
            // and URI with no separator.
            String rootImageFolder = UceLibrary.GetRootImageFolder();
            organizerImage = new UserImageDictionary(rootImageFolder + "organizer\\");
            publicImage = new UserImageDictionary(rootImageFolder + "public\\");
            privateImage = new UserImageDictionary(rootImageFolder + "private\\");
            urlLinkImage = new UserImageDictionary(rootImageFolder + "urllink\\");
        }

        public System.Drawing.Bitmap OrganizerImage(String userThumbNailUri)
        {
            // Empty or null URI gives the bundled placeholder; otherwise null is possible when no
            // encrypted file exists.
            if (string.IsNullOrEmpty(userThumbNailUri))
                return Resources.chat_pic;
            return organizerImage.getUserImage(userThumbNailUri);
        }

        public System.Drawing.Bitmap PublicImage(String userThumbNailUri)
        {
            if (string.IsNullOrEmpty(userThumbNailUri))
                return Resources.chat_pic;
            return publicImage.getUserImage(userThumbNailUri);
        }

        public System.Drawing.Bitmap PrivateImage(String userThumbNailUri)
        {
            if (string.IsNullOrEmpty(userThumbNailUri))
                return Resources.chat_pic;
            return privateImage.getUserImage(userThumbNailUri);
        }

        /// <summary>
        /// Folder names are compared case-sensitively; any name other than "organizer", "public" or
        /// "private" leaves image null and the method returns null. A null folder name throws
        /// inside the try and is logged, also giving null.
        /// </summary>
        public System.Drawing.Image GetImage(String _uriImageFolder, String _fileURI)
        {
            System.Drawing.Bitmap image = null;
            if (string.IsNullOrEmpty(_fileURI))
                return null;

            try
            {
                // One lock object for all three caches, so only one GetImage call at a time reads
                // or fills any of them.
                lock (organizerImage)
                {
                    if (_uriImageFolder.Equals("organizer"))
                    {
                        image = organizerImage.getUserImage(_fileURI);
                    }
                    else if (_uriImageFolder.Equals("public"))
                    {
                        image = publicImage.getUserImage(_fileURI);
                    }
                    else if (_uriImageFolder.Equals("private"))
                    {
                        image = privateImage.getUserImage(_fileURI);
                    }

                    if (image == null)
                    {
                        return null;
                    }

                    // Copies 1:1 in pixels: for a 48×48 source the rectangle is (0,0,48,48) for
                    // both source and destination. The result is a separate bitmap the caller can
                    // dispose without touching the cached one.
                    Bitmap bitmap = new Bitmap(image.Width, image.Height);
                    using (Graphics graphics = Graphics.FromImage((System.Drawing.Image)bitmap))
                    {
                        System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(0, 0, bitmap.Width, bitmap.Height);
                        graphics.DrawImage((System.Drawing.Image)image, rectangle, rectangle, GraphicsUnit.Pixel);
                    }
                    return bitmap;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "UserImageDictionary.GetImage");
            }

            return null;
        }

        /// <summary>
        /// Serves only the "urllink" cache; any other folder name gives null. Returns a copy just
        /// as GetImage does.
        /// </summary>
        public System.Drawing.Image GetUrlIconImage(String _uriImageFolder, String _fileURI)
        {
            System.Drawing.Bitmap image = null;
            if (string.IsNullOrEmpty(_fileURI))
                return null;

            try
            {
                if (_uriImageFolder.Equals("urllink"))
                {
                    image = urlLinkImage.getUserImage(_fileURI);
                }

                if (image == null)
                {
                    return null;
                }

                Bitmap bitmap = new Bitmap(image.Width, image.Height);
                using (Graphics graphics = Graphics.FromImage((System.Drawing.Image)bitmap))
                {
                    System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(0, 0, bitmap.Width, bitmap.Height);
                    graphics.DrawImage((System.Drawing.Image)image, rectangle, rectangle, GraphicsUnit.Pixel);
                }

                return bitmap;
            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "UserImageDictionary.GetUrlIconImage");
            }

            return null;
        }
    }
}
