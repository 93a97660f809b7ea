using System.Reflection;

namespace CMUC.Form.Main
{
    /// <summary>
    /// Version and release date of this build, as the SIP user agent names them (the release date
    /// is the one FrmLogin.PrintVersionInfo logs).
    /// </summary>
    internal static class VersionInfo
    {
        public static readonly string releaseVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();

        public const string releaseDate = "2019/08/30";
    }
}
