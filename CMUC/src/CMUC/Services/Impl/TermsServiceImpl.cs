/*
 * Fetches the privacy terms for one user. After SetUrlInfo, RequestTerms sends a GET on
 * "{ServiceUri}/{UserId}", and ParseTermsList turns the XML body into a TermsList on the response
 * thread. A parse error or a missing version element becomes the exception given to the callback,
 * while the other missing elements fall back to empty text.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using CMUC.Common.Model;

namespace CMUC.Services.Impl
{
    /// <summary>
    /// 개인정보 이용 약관 Service. GET {ServiceUri}/{UserId} 의 응답
    /// &lt;terms&gt;&lt;agreedate/&gt;&lt;version/&gt;&lt;terms1/&gt;&lt;terms2/&gt;&lt;/terms&gt; 를 TermsList 로 돌려준다.
    /// </summary>
    public class TermsServiceImpl : ITermsService
    {
        public string ServiceUri { get; private set; }

        public string UserId { get; private set; }

        /// <summary>
        /// Written by every successful parse before the callback runs. A failed parse leaves the
        /// previous value in place.
        /// </summary>
        public string Terms2 { get; private set; }

        public void SetUrlInfo(string serviceUri, string userId)
        {
            this.ServiceUri = serviceUri;
            this.UserId = userId;
        }

        public void RequestTerms(Action<TermsList, Exception> requestTermsCallback)
        {
            WebServiceRequest.GetAsync(string.Format("{0}/{1}", this.ServiceUri, this.UserId), this.ParseTermsList, requestTermsCallback);
        }

        private TermsList ParseTermsList(string responseXml)
        {
            // Trim removes leading whitespace, which XDocument.Parse rejects when it comes before
            // an XML declaration.
            var xmlDoc = XDocument.Parse(responseXml.Trim());
            // Descendants searches the whole tree for the name in no namespace and takes the first
            // match, so a nested or repeated version element still counts.
            var versionElement = xmlDoc.Descendants(XName.Get("version")).FirstOrDefault();
            if (versionElement == default(XElement))
                throw new InvalidDataException(string.Format("version node not found. XML=[{0}]", xmlDoc));

            this.Terms2 = this.GetElementValue(xmlDoc, "terms2");
            return new TermsList
            {
                Agreedate = this.GetElementValue(xmlDoc, "agreedate"),
                Version = versionElement.Value,
                Terms1 = this.GetElementValue(xmlDoc, "terms1"),
                Terms2 = this.Terms2
            };
        }

        private string GetElementValue(XDocument xmlDoc, string name)
        {
            var element = xmlDoc.Descendants(XName.Get(name)).FirstOrDefault();
            // Value joins the text of the element and all its descendants. A missing element gives
            // string.Empty, never null.
            return (element != default(XElement)) ? element.Value : string.Empty;
        }
    }
}
