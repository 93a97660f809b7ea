/*
 * Static helpers for local files: looking up a file's MIME type in the Windows registry, opening a
 * file or else its folder, checking an image before upload, and rewriting a file's line endings in
 * place. GetMimeType feeds both IsExecuatable and the image check, and
 * ExecuteIfFailThenOpenDirectory uses IsExecuatable to decide whether to start the file itself.
 * Each line-ending converter reads the whole file into memory before reopening it and writing over
 * the same bytes.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace CMUC.Class.Common
{
    public class FileHelper
    {
        private const string UNKNOWN = "application/unknown";

        public const string HttpMethod_GET = "GET";
        public const string HttpMethod_POST = "POST";
        public const string HttpMethod_DELETE = "DELETE";
        public const string IMAGE_USER = "image/user";
        public const string IMAGE_PUBLIC = "image/public";
        public const string IMAGE_PRAVITE = "image/private";
        public const string CHAT_FILE = "chatfile";

        public static bool IsExecuatable(string fileFullPath)
        {
            // True when the extension has a Content Type value in the registry; an unregistered
            // extension gives false.
            return GetMimeType(fileFullPath) != UNKNOWN;
        }

        public static string GetMimeType(string fileName)
        {
            string mimeType = UNKNOWN;
            // The extension keeps its leading dot and is lower-cased, so 'Photo.PNG' looks up the
            // key '.png' under HKEY_CLASSES_ROOT.
            string Extension = Path.GetExtension(fileName).ToLower();
            Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(Extension);

            if (regKey != null && regKey.GetValue("Content Type") != null)
                mimeType = regKey.GetValue("Content Type").ToString();

            return mimeType;
        }

        public static void ExecuteIfFailThenOpenDirectory(string fileName)
        {
            FileInfo fInfo;
            // A file with a known MIME type is started with its default handler; if starting
            // throws, the error is logged and the containing folder opens instead. A file with no
            // known type goes straight to its folder.
            if (IsExecuatable(fileName))
            {
                try
                {
                    System.Diagnostics.Process.Start(fileName);
                }
                catch (Exception ex)
                {
                    dorroTra.ExceptionLog.Dump(ex, "ExecuteIfFailThenOpenDirectory");
                    fInfo = new FileInfo(fileName);
                    System.Diagnostics.Process.Start(fInfo.DirectoryName);
                }
            }
            else
            {
                fInfo = new FileInfo(fileName);
                System.Diagnostics.Process.Start(fInfo.DirectoryName);
            }
        }

        public static bool CheckImageFileForUpload(string filePath, out string errorMessage)
        {
            errorMessage = null;
            try
            {
                FileInfo fileInfo = new FileInfo(filePath);

                // Trimming the dot makes a name ending in a bare '.' count as having no extension,
                // so it is rejected before any registry lookup.
                if (string.IsNullOrEmpty(fileInfo.Extension.Trim(new char[] { '.' })))
                {
                    errorMessage = string.Format(MultiLanguageUtil.m_ResourceManager.GetString("msg_extension_registered_file_is_something"), "JPG, PNG, GIF, JPEG");
                    return false;
                }

                string contentType = GetMimeType(fileInfo.FullName);
                // Passes when the registry content type occurs inside this literal: image/png
                // passes, while application/pdf or the UNKNOWN sentinel fails.
                if (!("image/jpeg,image/png|image/gif".Contains(contentType)))
                {
                    errorMessage = string.Format(MultiLanguageUtil.m_ResourceManager.GetString("msg_extension_registered_file_is_something"), "JPG, PNG, GIF, JPEG");
                    return false;
                }

                long attachmentFileSize = fileInfo.Length;
                // The byte limit comes from the loaded server configuration. The message shows it
                // divided by 1,000,000, so a limit of 10,000,000 appears as 10.
                if (fileInfo.Length > CMUC.DefineClass.INI.iniControl.g_ServerinfoConfig_330)
                {
                    double limit = 0;
                    limit = CMUC.DefineClass.INI.iniControl.g_ServerinfoConfig_330 / 1000000;
                    errorMessage = string.Format(MultiLanguageUtil.m_ResourceManager.GetString("msg_chat_mobile_upload_max_filesize_error"), limit);
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as reading Length on a missing file, is logged, and its
                // message becomes the returned error.
                dorroTra.ExceptionLog.Dump(ex, "CheckImageFileForUpload");
                errorMessage = ex.Message;
                return false;
            }
            return true;
        }

        public static void Unix2Dos(string fileName)
        {
            byte[] newLine = { 0x0D, 0x0A };
            // The file is read fully before File.OpenWrite, which writes from the start without
            // truncating, so the original bytes are still in memory while they are overwritten.
            byte[] fileData = File.ReadAllBytes(fileName);

            var fs = File.OpenWrite(fileName);
            try
            {
                BinaryWriter writer = new BinaryWriter(fs);

                // Replace all LF with CRLF
                int i = 0;
                int index = 0;
                do
                {
                    // Each pass copies from i up to the next LF. An LF already preceded by CR is
                    // copied as is, and a bare LF becomes CR LF, so 'a\nb\r\n' turns into
                    // 'a\r\nb\r\n' and a second run changes nothing.
                    index = Array.IndexOf(fileData, (byte)0x0A, i);
                    if (index >= 0)
                    {
                        if (index > 0 && fileData[index - 1] == 0x0D)
                        {
                            writer.Write(fileData, i, index - i + 1);
                        }
                        else
                        {
                            writer.Write(fileData, i, index - i);
                            writer.Write(newLine);
                        }
                        i = index + 1;
                    }
                } while (index >= 0);
                writer.Write(fileData, i, (fileData.Length - i));
                // Ends the file at the last written byte so no original bytes remain past the new
                // end.
                fs.SetLength(fs.Position);
            }
            finally
            {
                if (fs != null) ((IDisposable)fs).Dispose();
            }
        }

        public static void Dos2Unix(string fileName)
        {
            byte[] fileData = File.ReadAllBytes(fileName);

            using (FileStream fs = File.OpenWrite(fileName))
            {
                BinaryWriter writer = new BinaryWriter(fs);

                // Replace all CRLF with LF
                int i = 0;
                int index = 0;
                int start = 0;
                do
                {
                    // Only a CR directly followed by LF is dropped: the bytes up to it are written
                    // and copying restarts at the LF. So 'a\r\nb\rc' becomes 'a\nb\rc', and the
                    // lone CR is kept.
                    index = Array.IndexOf(fileData, (byte)0x0D, start);
                    if (index >= 0 && index + 1 < fileData.Length && fileData[index + 1] == 0x0A)
                    {
                        writer.Write(fileData, i, index - i);
                        i = index + 1;
                    }
                    start = index + 1;
                } while (index >= 0);
                writer.Write(fileData, i, (fileData.Length - i));
                // Needed because the output can be shorter than the input; without it, the tail of
                // the old contents would stay after the new end.
                fs.SetLength(fs.Position);
            }
        }

    }
}
