/*
 * Fetches a user's notice data over HTTP and turns the XML replies into a count or a page of
 * notices. SetUrlInfo stores the base address and user id that every request URL is built from, so
 * it must run before either request method. Each request method builds its URL, starts an
 * asynchronous GET, reads the body as UTF-8 and hands it to its private parser. The result or any
 * exception goes to the caller's callback, either from the completion handler or at once if setup
 * fails; failures arrive as -1 or a null list.
 */
using System;
using System.Linq;
using System.Text;
using CMUC.Common.Model;

using System.Xml.Linq;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;

namespace CMUC.Services.Impl
{
    public class NoticeServiceImpl : INoticeService
    {
        /// <summary>
        /// Base address that request paths are appended to after a "/"; UCServiceManager.Initialize
        /// passes values ending in "/xml".
        /// </summary>
        public string ServiceUri { get; private set; }

        public string UserId { get; private set; }

        /// <summary>
        /// Later calls overwrite earlier values, and UCServiceManager.Initialize can call this
        /// twice in one run, so the last call decides the URLs used by later requests.
        /// </summary>
        public void SetUrlInfo(string serviceUri, string userId)
        {
            this.ServiceUri = serviceUri;
            this.UserId = userId;
        }

        public void RequestNewNoticeCount(Action<int, Exception> requestNewNoticeCountCallback)
        {
            try
            {
                var requestUrl = string.Format("{0}/ucNoticeNewCount/{1}", this.ServiceUri, this.UserId);

                // ServicePointManager.SecurityProtocol is process-wide, so this choice applies to
                // every later connection in the process, not just this request.
                if (requestUrl.StartsWith("https"))
                {
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls;
                }

                var newNoticeCountRequest = WebRequest.Create(requestUrl) as HttpWebRequest;
                // The lambda runs when the response completes, possibly on another thread than the
                // caller, so the callback must not assume the caller's thread.
                newNoticeCountRequest.BeginGetResponse(ar =>
                {
                    try
                    {
                        var webResponse = newNoticeCountRequest.EndGetResponse(ar) as HttpWebResponse;
                        LOG.Debug("FrmNotice RequestNewNoticeCount~~~~~~" + webResponse.ResponseUri);
                        using (var responseStream = webResponse.GetResponseStream())
                        using (var reader = new StreamReader(responseStream, Encoding.UTF8))
                        {
                            // Parse failures throw and are caught below, so the callback sees -1
                            // with the exception rather than a partial count.
                            var count = this.ParseNewNoticeCount(reader.ReadToEnd());

                            // With a null callback the result and any error are dropped without
                            // notice.
                            if (requestNewNoticeCountCallback != default(Action<int, Exception>))
                            {
                                requestNewNoticeCountCallback(count, default(Exception));
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        if (requestNewNoticeCountCallback != default(Action<int, Exception>))
                        {
                            requestNewNoticeCountCallback(-1, e);
                        }
                    }
                }, this);
            }
            catch (Exception e)
            {
                // Reached when setup fails before the request starts, for example on a malformed
                // URL; the callback then runs on the caller's thread.
                if (requestNewNoticeCountCallback != default(Action<int, Exception>))
                {
                    requestNewNoticeCountCallback(-1, e);
                }
            }
        }

        /// <summary>
        /// Takes the first "count" element anywhere in the document, so
        /// "&lt;r&gt;&lt;count&gt;3&lt;/count&gt;&lt;/r&gt;" yields 3. A missing element or a
        /// non-integer value throws InvalidDataException, and malformed XML makes XDocument.Parse
        /// throw; the request callbacks catch all of these.
        /// </summary>
        private int ParseNewNoticeCount(string responseXml)
        {
            var xmlDoc = XDocument.Parse(responseXml.Trim());
            var countElement = xmlDoc.Descendants(XName.Get("count")).FirstOrDefault();
            if (countElement == default(XElement))
                throw new InvalidDataException(string.Format("count node not found. XML=[{0}]", xmlDoc));

            // TryParse overwrites this with 0 when it fails, but that path throws, so the returned
            // value always comes from a successful parse.
            var newNoticeCount = -1;
            if (!Int32.TryParse(countElement.Value, out newNoticeCount))
            {
                throw new InvalidDataException(string.Format("count is not int. XML=[{0}]", xmlDoc));
            }

            return newNoticeCount;
        }

        public void RequestNoticeList(int pageSize, int pageNum, Action<NoticeList, Exception> requestNoticeListCallback)
        {
            try
            {
                // Page 2 of size 20 for user "u1" gives
                // ".../xml/ucNoticeList?userid=u1&pagesize=20&pagenum=2".
                var requestUrl = string.Format("{0}/ucNoticeList?userid={1}&pagesize={2}&pagenum={3}"
                                                , this.ServiceUri
                                                , this.UserId
                                                , pageSize
                                                , pageNum);

                if (requestUrl.StartsWith("https"))
                {
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls;
                }

                var noticeListRequest = WebRequest.Create(requestUrl) as HttpWebRequest;
                noticeListRequest.BeginGetResponse(ar =>
                {
                    try
                    {
                        var webResponse = noticeListRequest.EndGetResponse(ar) as HttpWebResponse;
                        using (var responseStream = webResponse.GetResponseStream())
                        using (var reader = new StreamReader(responseStream, Encoding.UTF8))
                        {
                            var noticeList = this.ParseNoticeList(reader.ReadToEnd());
                            if (requestNoticeListCallback != default(Action<NoticeList, Exception>))
                            {
                                requestNoticeListCallback(noticeList, default(Exception));
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        if (requestNoticeListCallback != default(Action<NoticeList, Exception>))
                        {
                            requestNoticeListCallback(default(NoticeList), e);
                        }
                    }
                }, this);
            }
            catch (Exception e)
            {
                if (requestNoticeListCallback != default(Action<NoticeList, Exception>))
                {
                    requestNoticeListCallback(default(NoticeList), e);
                }
            }
        }

        /// <summary>
        /// The "total", "pagesize" and "pagenum" elements must all exist or InvalidDataException is
        /// thrown; then each "notice" element becomes a Notice whose missing child fields are
        /// passed as empty strings.
        /// </summary>
        private NoticeList ParseNoticeList(string responseXml)
        {
            var xmlDoc = XDocument.Parse(responseXml.Trim());
            var totalElement = xmlDoc.Descendants(XName.Get("total")).FirstOrDefault();
            if (totalElement == default(XElement))
                throw new InvalidDataException(string.Format("total node not found. XML=[{0}]", xmlDoc));

            var pageSizeElement = xmlDoc.Descendants(XName.Get("pagesize")).FirstOrDefault();
            if (pageSizeElement == default(XElement))
                throw new InvalidDataException(string.Format("pagesize node not found. XML=[{0}]", xmlDoc));

            var pageNumElement = xmlDoc.Descendants(XName.Get("pagenum")).FirstOrDefault();
            if (pageNumElement == default(XElement))
                throw new InvalidDataException(string.Format("pagenum node not found. XML=[{0}]", xmlDoc));

            

            try
            {
                // The query is lazy and only runs at ToList below, inside the try, so errors from
                // the Notice constructor are wrapped by the catch.
                var notices =
                                    from notice in xmlDoc.Descendants(XName.Get("notice"))
                                    let id = notice.Descendants(XName.Get("id")).FirstOrDefault()
                                    let subject = notice.Descendants(XName.Get("subject")).FirstOrDefault()
                                    let content = notice.Descendants(XName.Get("content")).FirstOrDefault()
                                    let datetime = notice.Descendants(XName.Get("datetime")).FirstOrDefault()
                                    let read = notice.Descendants(XName.Get("read")).FirstOrDefault()

                                    select new Notice((id != default(XElement)) ? id.Value : string.Empty
                                                       , (subject != default(XElement)) ? subject.Value : string.Empty
                                                       , (content != default(XElement)) ? content.Value : string.Empty
                                                       , (datetime != default(XElement)) ? datetime.Value : string.Empty
                                                       , (read != default(XElement)) ? read.Value : string.Empty
                                                    );
                // Page size and number are passed as raw element text; the value of "total" is
                // only checked for presence.
                var noticeList = new NoticeList(pageSizeElement.Value, pageNumElement.Value, notices.ToList());
                return noticeList;
            }
            catch(Exception e)
            {
                // The original exception is kept as the inner exception, and the message carries
                // the whole XML.
                throw new InvalidDataException(string.Format("notice is not valid. XML=[{0}]", xmlDoc), e);
            }
        }
        /// <summary>
        /// Used by RequestNewNoticeCount to log the response address.
        /// </summary>
        private log4net.ILog LOG = log4net.LogManager.GetLogger(typeof(NoticeServiceImpl));
    }
}
