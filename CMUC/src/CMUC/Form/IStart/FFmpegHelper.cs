/*
 * Prepares the native FFmpeg libraries used through FFmpeg.AutoGen and turns FFmpeg error codes
 * into log text. On Windows, RegisterFFmpegBinaries points the DLL search path at the "media"
 * folder under the current working directory. On Unix and macOS it works with LD_LIBRARY_PATH. On
 * any other platform it does nothing. The search path only affects libraries loaded afterwards, so
 * registration must precede the first FFmpeg call.
 */
using log4net;
using System;
using System.Runtime.InteropServices;
using FFmpeg.AutoGen;
using System.IO;

namespace CMUC.Form.IStart
{
    internal class FFmpegHelper
    {
        #region Log4Net 로그 선언
        private static readonly ILog LOG = LogManager.GetLogger(typeof(FFmpegHelper));
        #endregion Log4Net 로그 선언

        [DllImport("kernel32", SetLastError = true)]
        private static extern bool SetDllDirectory(string lpPathName); // see: http://msdn.microsoft.com/en-us/library/windows/desktop/ms686203(v=vs.85).aspx

        /// <summary>
        /// av_strerror writes a NUL-terminated description into the 1024-byte stack buffer, and
        /// PtrToStringAnsi reads up to that NUL. The text is only logged at Debug level, not
        /// returned.
        /// </summary>
        public static unsafe void GetErrorMessage(string functionName, int error)
        {
            var bufferSize = 1024;
            var buffer = stackalloc byte[bufferSize];
            ffmpeg.av_strerror(error, buffer, (ulong)bufferSize);
            var message = Marshal.PtrToStringAnsi((IntPtr)buffer);
            LOG.Debug("FFmpegHelper::GetErrorMessage::" + functionName + " -> " + message);
        }

        internal static void RegisterFFmpegBinaries()
        {
            // Platforms not listed fall through without registering anything.
            switch (Environment.OSVersion.Platform)
            {
                case PlatformID.Win32NT:
                case PlatformID.Win32S:
                case PlatformID.Win32Windows:
                    // Logs the media folder under the current directory; the search path set
                    // below is the same folder.
                    LOG.Debug("FFmpegHelper::RegisterFFmpegBinaries::Directory.GetCurrentDirectory() : " + Path.Combine(Directory.GetCurrentDirectory(), "media"));
                    RegisterLibrariesSearchPath(Path.Combine(Directory.GetCurrentDirectory(), "media"));
                    return;
                case PlatformID.Unix:
                case PlatformID.MacOSX:
                    // On Unix and macOS the current LD_LIBRARY_PATH value is passed on as the path
                    // to register.
                    string LD_LIBRARY_PATH = "LD_LIBRARY_PATH";
                    var paths = Environment.GetEnvironmentVariable(LD_LIBRARY_PATH);
                    RegisterLibrariesSearchPath(paths);

                    return;
            }
        }

        private static void RegisterLibrariesSearchPath(string path)
        {
            switch (Environment.OSVersion.Platform)
            {
                case PlatformID.Win32NT:
                case PlatformID.Win32S:
                case PlatformID.Win32Windows:
                    LOG.Debug("FFmpegHelper::RegisterLibrariesSearchPath::Directory.GetCurrentDirectory() : " + path);
                    // SetDllDirectory replaces any directory set earlier in this process rather
                    // than adding to it.
                    SetDllDirectory(path);
                    return;
                case PlatformID.Unix:
                case PlatformID.MacOSX:
                    string LD_LIBRARY_PATH = "LD_LIBRARY_PATH";
                    var paths = Environment.GetEnvironmentVariable(LD_LIBRARY_PATH);
                    // Appends only when the variable already has a value and does not contain the
                    // path as a substring. Example: "/usr/lib" plus "/opt/ff" becomes
                    // "/usr/lib:/opt/ff". The change applies to this process's environment only.
                    if (!string.IsNullOrWhiteSpace(paths) && !paths.Contains(path))
                    {
                        var value = string.Join(Path.PathSeparator.ToString(), paths, path);
                        Environment.SetEnvironmentVariable(LD_LIBRARY_PATH, value);
                    }

                    return;
            }
        }
    }
}
