/*
 * Wraps a single XmlElement so stream code can read and change it by local name. The wrapper holds
 * no state of its own. Every child it hands back is a new wrapper around the same underlying node,
 * so a change made through one wrapper shows in the other. An element created from a tag name gets
 * its own XmlDocument, which nexusSetTag uses as the owner of new children.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace nexusXMPP.nexusXml.nexusDom {
    /// <summary>
    /// One XML element of the stream. ToString and nexusInnerXml write double-quoted attributes
    /// and empty elements as "&lt;x /&gt;".
    /// </summary>
    public class nexusElement {
        protected readonly XmlElement m_element;

        public nexusElement(XmlElement nexuselement) {
            m_element = nexuselement;
        }

        /// <summary>
        /// A new element in the jabber:client namespace.
        /// </summary>
        public nexusElement(string nexustagName) {
            XmlDocument nexusdocument = new XmlDocument();
            m_element = nexusdocument.CreateElement(nexustagName, nexusDocument.nexusClientNamespace);
            // The new element becomes the root of its private document.
            nexusdocument.AppendChild(m_element);
        }

        internal XmlElement nexusXmlElement {
            get { return m_element; }
        }

        public string nexusTagName {
            get { return m_element.LocalName; }
        }

        public string nexusValue {
            get { return m_element.InnerText; }
        }

        public string nexusInnerXml {
            get { return m_element.InnerXml; }
        }

        /// <summary>
        /// The attributes by name.
        /// </summary>
        public Hashtable nexusAttributes {
            // Builds a fresh table on each call, keyed by qualified name such as xml:lang. Editing
            // the table does not change the element.
            get {
                Hashtable nexusattributes = new Hashtable();
                foreach (XmlAttribute nexusattribute in m_element.Attributes)
                    nexusattributes[nexusattribute.Name] = nexusattribute.Value;
                return nexusattributes;
            }
        }

        public string nexusGetAttribute(string nexusname) {
            // GetAttribute returns an empty string for a missing attribute. HasAttribute is
            // checked first, so a missing attribute gives null and an empty one stays empty.
            return m_element.HasAttribute(nexusname) ? m_element.GetAttribute(nexusname) : null;
        }

        public void nexusSetAttribute(string nexusname, string nexusvalue) {
            // A null value removes the attribute, matching the null that nexusGetAttribute returns
            // for a missing one.
            if (nexusvalue == null)
                m_element.RemoveAttribute(nexusname);
            else
                m_element.SetAttribute(nexusname, nexusvalue);
        }

        /// <summary>
        /// The first child element with the local name, or null.
        /// </summary>
        public nexusElement nexusSelectSingleElement(string nexusname) {
            // Only direct children are searched, and only by local name, so prefix and namespace
            // are ignored. Text and comment nodes are passed over.
            foreach (XmlNode nexuschild in m_element.ChildNodes)
                if (nexuschild is XmlElement && nexuschild.LocalName == nexusname)
                    return new nexusElement((XmlElement)nexuschild);
            return null;
        }

        public List<nexusElement> nexusSelectElements(string nexusname) {
            List<nexusElement> nexuselements = new List<nexusElement>();
            foreach (XmlNode nexuschild in m_element.ChildNodes)
                if (nexuschild is XmlElement && nexuschild.LocalName == nexusname)
                    nexuselements.Add(new nexusElement((XmlElement)nexuschild));
            return nexuselements;
        }

        /// <summary>
        /// Appends a child element in this element's namespace holding the text.
        /// </summary>
        public void nexusSetTag(string nexusname, string nexustext) {
            XmlElement nexuschild = m_element.OwnerDocument.CreateElement(nexusname, m_element.NamespaceURI);
            // InnerText escapes the text, so a value holding < or & is stored as text, not markup.
            // Calling this twice with one name adds two children.
            nexuschild.InnerText = nexustext;
            m_element.AppendChild(nexuschild);
        }

        public override string ToString() {
            return m_element.OuterXml;
        }
    }
}
