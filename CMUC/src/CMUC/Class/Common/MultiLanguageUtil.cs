using System.Globalization;
using System.Resources;
using System.Threading;
using CMUC.DefineClass.INI;

namespace CMUC.Class.Common
{
    /// <summary>
    /// 다국어 문자열 리소스(CMUC.MultiLanguage.MultiLanguage)와 [UI] SELECT_LANGUAGE 로 정한 UI 언어
    /// </summary>
    public static class MultiLanguageUtil
    {
        public static ResourceManager m_ResourceManager = new ResourceManager("CMUC.MultiLanguage.MultiLanguage", typeof(MultiLanguageUtil).Assembly);

        /// <summary>
        /// 설정된 언어를 UI 문화권으로 지정
        /// </summary>
        public static void SetCultureInfo()
        {
            CultureInfo cultureInfo = new CultureInfo(iniControl.get_iniProfileString("SELECT_LANGUAGE", "ko-KR", "UI"));
            Thread.CurrentThread.CurrentUICulture = cultureInfo;
            CultureInfo.DefaultThreadCurrentUICulture = cultureInfo;
        }

        /// <summary>
        /// 지정된 UI 언어 이름 (SetCultureInfo 전에는 현재 스레드의 UI 언어)
        /// </summary>
        public static string GetCultureInfo()
        {
            return (CultureInfo.DefaultThreadCurrentUICulture ?? Thread.CurrentThread.CurrentUICulture).Name;
        }
    }
}
