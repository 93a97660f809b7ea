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

        void SetUrlInfo(string serviceUri, string userId);

        void RequestTerms(Action<TermsList, Exception> requestTermsCallback);
    }
}
