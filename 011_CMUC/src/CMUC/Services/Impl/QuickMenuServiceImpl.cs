using System;
using System.IO;
using System.Net;
using System.Text;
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
            var requestUrl = string.Format("{0}/{1}", this.ServiceUri, this.UserId);

            if (requestUrl.StartsWith("https"))
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls;
            }

            var quickMenuRequest = WebRequest.Create(requestUrl) as HttpWebRequest;
            quickMenuRequest.BeginGetResponse(ar =>
            {
                try
                {
                    var webResponse = quickMenuRequest.EndGetResponse(ar) as HttpWebResponse;
                    using (var responseStream = webResponse.GetResponseStream())
                    using (var reader = new StreamReader(responseStream, Encoding.UTF8))
                    {
                        var quickMenuList = JsonConvert.DeserializeObject<QuickMenuLinkList>(reader.ReadToEnd());
                        requestQuickMenuCallback(quickMenuList, default(Exception));
                    }
                }
                catch (Exception e)
                {
                    requestQuickMenuCallback(default(QuickMenuLinkList), e);
                }
            }, this);
        }
    }
}
