using System;
using CMUC.Common.Model;

namespace CMUC.Services
{
    /// <summary>
    /// 개인정보 이용 약관 Service
    /// </summary>
    public interface ITermsService
    {
        string ServiceUri { get; }

        /// <summary>
        /// 마지막 응답의 개인정보 처리방침
        /// </summary>
        string Terms2 { get; }

        void SetUrlInfo(string serviceUri, string userId);

        void RequestTerms(Action<TermsList, Exception> requestTermsCallback);
    }
}
