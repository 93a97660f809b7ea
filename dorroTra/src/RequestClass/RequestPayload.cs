/*
 * Maps the cmuc request envelope onto classes for XmlSerializer. An outer message element has type
 * and to attributes. A UcBody root in the cmuc namespace carries xsi:schemaLocation and a
 * RequestMessage, which pairs a header with a payload. Header fields serialize as attributes or
 * child elements, and the Properties and Option lists serialize as repeated sibling elements.
 */
using protocol;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace dorroTra.RequestClass
{
    public class ucPayload
    {
        /// <summary>
        /// XmlText makes Text the element's own character content, alongside the Compressed, Format
        /// and LINKURL child elements.
        /// </summary>
        [XmlText]
        public string Text;

        public string Compressed;
        public string Format;
        public string LINKURL;
    }
    public class Properties
    {
        [XmlAttribute("Name")]
        public string Name;
        [XmlText]
        public string Text;
    }
    /// <summary>	 cmuc 헤드
    /// </summary>
    public class ucHeader
    {
        [XmlAttribute]
        public string Verb;
        [XmlAttribute]
        public string Noun;
        [XmlAttribute]
        public string Context;
        [XmlAttribute]
        public string Revision;
        public string InvokeId;
        public string UserLoginId;
        public string UserId;
        public string UserOrganizerId;
        public string Timestamp;

        /// <summary>
        /// Marking the list with XmlElement writes each item as its own Properties element directly
        /// under the header, with no wrapping list element.
        /// </summary>
        [XmlElement("Properties")]
        public List<Properties> List = new List<Properties>();
    }
    public class Option
    {
        [XmlAttribute("Name")]
        public string Name;
        [XmlText]
        public string Value;
    }
    public class Request
    {
        [XmlElement("Option")]
        public List<Option> List = new List<Option>();
    }

    public class RequestMessage
    {
        public ucHeader Header = new ucHeader();
        public ucPayload Payload = new ucPayload();
    }

    [XmlRoot("UcBody", Namespace = "http://www.ucvendor.example/uc/schema/cmuc")]
    public class RequestUcBody
    {
        /// <summary>
        /// Placing the attribute in the XMLSchema-instance namespace makes it serialize as
        /// xsi:schemaLocation, the same attribute the concatenated requests write by hand.
        /// </summary>
        [XmlAttribute("schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string xsiSchemaLocation = "http://www.ucvendor.example/uc/schema/cmuc";

        [XmlElement("RequestMessage")]
        public RequestMessage msg = new RequestMessage();
    }
    public class UcBodytemp 
    {
        public UcBodytemp()
        {
            
        }
    }
    /// <summary>
    /// The XmlRoot applies to ReqMessage below, so its root element is named message, with type and
    /// to as attributes.
    /// </summary>
    [XmlRoot("message")]
    

    public class ReqMessage
    {
        [XmlAttribute]
        public string type;
        [XmlAttribute]
        public string to;
        public UcBodytemp UcBody = new UcBodytemp();
    }
}
