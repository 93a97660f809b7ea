/*
 * Fetches the quick menu for one user. SetUrlInfo stores the base address and the user id, and
 * RequestQuickMenu then sends a GET on "{ServiceUri}/{UserId}". The JSON body goes to Json.NET,
 * and the result or the error reaches the callback, possibly on another thread.
 */
using System;
using CMUC.Common.Model;
using Newtonsoft.Json;

namespace CMUC.Services.Impl
{
    /// <summary>
    /// 퀵메뉴 Service. GET {ServiceUri}/{UserId} 의 JSON 응답을 QuickMenuLinkList 로 돌려준다.
    /// </summary>
    public class QuickMenuServiceImpl : IQuickMenuService
    {
        public string ServiceUri { get; private set; }

        public string UserId { get; private set; }

        public void SetUrlInfo(string serviceUri, string userId)
        {
            this.ServiceUri = serviceUri;
            this.UserId = userId;
        }

        public void RequestQuickMenu(Action<QuickMenuLinkList, Exception> requestQuickMenuCallback)
        {
            // Example: ServiceUri "svc" and UserId "u1" give "svc/u1". Before SetUrlInfo runs,
            // both are null and format as empty text.
            WebServiceRequest.GetAsync(string.Format("{0}/{1}", this.ServiceUri, this.UserId), JsonConvert.DeserializeObject<QuickMenuLinkList>, requestQuickMenuCallback);
        }
    }
}
