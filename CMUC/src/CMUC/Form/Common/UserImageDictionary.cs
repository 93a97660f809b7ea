/*
 * Decrypts user images stored as ".aes" files under one folder, loads each as a bitmap and caches
 * it in memory by its relative URI. On a cache miss, getUserImage builds the plain path from
 * folder plus URI and decrypts the ".aes" file beside it to that path. It then loads a copy of the
 * image, deletes the plain file and caches the bitmap. Any exception is logged and yields null.
 */
using CMUC.Class.Encryption;
using log4net;
using dorroTra;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace CMUC.Form.Common
{
    public class UserImageDictionary
    {
        #region Log4Net 로그 선언
        private static readonly ILog LOG = LogManager.GetLogger(typeof(UserImageDictionary));
        #endregion Log4Net 로그 선언

        /// <summary>
        /// Prefix joined directly to each URI, so it must end with a path separator.
        /// </summary>
        public String imageUserFolder = "";
        /// <summary>
        /// Keyed by the URI exactly as passed; entries are never removed.
        /// </summary>
        public Dictionary<String, Bitmap> imageDictionary = new Dictionary<String, Bitmap>();

        public UserImageDictionary(String imageUserFolder)
        {
            this.imageUserFolder = imageUserFolder;
        }

        public Bitmap getUserImage(String userThumbNailUri)
        {
            Bitmap orgImage = null;
            try
            {
                if (imageDictionary.ContainsKey(userThumbNailUri) == false)
                {
                    String fileName = this.imageUserFolder + userThumbNailUri;
                    // With no encrypted file, nothing is cached, so every later call for this URI
                    // checks the disk again.
                    if (File.Exists(Path.ChangeExtension(fileName, "aes")) == false)
                        return null;

                    FileAES.DecryptFile(Path.ChangeExtension(fileName, "aes"), fileName);
                    // Copying the decoded image before the stream is closed keeps the bitmap
                    // independent of the stream; a failure here skips the delete and leaves the plain
                    // file behind.
                    using (var fileStream = File.OpenRead(fileName))
                    {
                        using (var loadedImage = Image.FromStream(fileStream))
                            orgImage = new Bitmap(loadedImage);
                    }

                    // Removes the decrypted copy so only the encrypted file stays on disk.
                    File.Delete(fileName);

                    if (orgImage == null)
                    {
                        return null;
                    }

                    // Add cannot hit a duplicate here because the key was checked absent above.
                    imageDictionary.Add(userThumbNailUri, orgImage);

                    return orgImage;
                }
                else
                {
                    // Returns the cached instance itself, shared by every caller asking for this
                    // URI.
                    if (imageDictionary.TryGetValue(userThumbNailUri, out orgImage))
                    {
                        return orgImage;
                    }
                }
            }
            catch (Exception ex)
            {
                // Nothing is cached on failure, so the next call retries the whole
                // decrypt-and-load path.
                ExceptionLog.Dump(ex, "UserImageDictionary.getUserImage");
            }

            return null;
        }
    }
}
