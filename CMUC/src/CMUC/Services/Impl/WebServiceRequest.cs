/*
 * Performs one asynchronous HTTP GET and reports through a single callback: either the parsed body
 * with a null exception, or default(T) with the exception. Errors raised before the request starts
 * reach the callback synchronously on the caller's thread. Reading and parsing the response run in
 * the completion callback of BeginGetResponse, usually on a thread-pool thread.
 */
using System;
using System.IO;
using System.Net;
using System.Text;

namespace CMUC.Services.Impl
{
    /// <summary>
    /// Web Service 에 GET 요청을 보내고, 응답 본문을 parse 로 읽은 결과(또는 예외)를 콜백으로 돌려준다.
    /// </summary>
    internal static class WebServiceRequest
    {
        public static void GetAsync<T>(string requestUrl, Func<string, T> parse, Action<T, Exception> callback)
        {
            try
            {
                // The check is case-sensitive. It changes ServicePointManager.SecurityProtocol for
                // the whole process, not only for this request.
                if (requestUrl.StartsWith("https"))
                {
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls;
                }

                var request = WebRequest.Create(requestUrl) as HttpWebRequest;
                request.BeginGetResponse(ar =>
                {
                    try
                    {
                        var webResponse = request.EndGetResponse(ar) as HttpWebResponse;
                        // The body is always decoded as UTF-8, whatever charset the response
                        // declares.
                        using (var responseStream = webResponse.GetResponseStream())
                        using (var reader = new StreamReader(responseStream, Encoding.UTF8))
                        {
                            var result = parse(reader.ReadToEnd());
                            callback(result, default(Exception));
                        }
                    }
                    catch (Exception e)
                    {
                        callback(default(T), e);
                    }
                }, null);
            }
            catch (Exception e)
            {
                callback(default(T), e);
            }
        }
    }
}
