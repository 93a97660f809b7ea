/*
 * Offers static helpers that scan an XML string forward-only with XmlReader to pull out
 * attributes, the root element name, or an element's text. Each call builds its own reader over
 * the whole string, so no state is shared and the calls can be made in any order. Malformed XML
 * makes XmlReader throw from Read, and none of these methods catch that, so the exception reaches
 * the caller.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace dorroTra
{
	#region XML Parser

	public class XmlParser
	{
		/// <summary>
		/// Returns null when no elementName element carries the attribute.
		/// </summary>
		public static string GetAttribute(string xml, string elementName, string attributeName)
		{
			// GetAttributes merges every matching element, so the value found comes from the first
			// matching element that carries the attribute; no matching element gives an empty
			// dictionary and so null.
			Dictionary<string, string> attrs = XmlParser.GetAttributes(xml, elementName);

			foreach (KeyValuePair<string, string> attr in attrs)
			{
				if (attr.Key == attributeName)
					return attr.Value;
			}
			return null;
		}

		/// <summary>
		/// Collects the attributes of the elements named elementName; when a name repeats, the
		/// first value kept wins.
		/// </summary>
		public static Dictionary<string, string> GetAttributes(string xml, string elementName)
		{
			XmlReader reader = XmlReader.Create(new StringReader(xml));
            Dictionary<string, string> m_attrs = new Dictionary<string, string>();

			string n = "";

			while (reader.Read())
			{
				switch (reader.NodeType)
				{
					case XmlNodeType.Element:
						n = reader.Name;
						// reader.Name is the qualified name, so an element written as x:Item does
						// not match "Item".
						if (n == elementName && reader.HasAttributes)
						{
							while (reader.MoveToNextAttribute())
							{
								try
								{
                                    m_attrs.Add(reader.Name, reader.Value);
								}
								catch {}
							}
							// Returns the reader from the last attribute to its element so the
							// next Read continues past the element.
							reader.MoveToElement();
						}
						break;
				}
			}

			return m_attrs;
		}

        // 특저 노드안에 있는 모든 Attribute들을 가져옴.
        public static List<Dictionary<string, string>> GetAttributesFromNodes(string xml, string node)
        {
            XmlReader reader = XmlReader.Create(new StringReader(xml));
            List<Dictionary<string, string>> lstAttrs = new List<Dictionary<string,string>>();
            
            while (reader.Read())
            {
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        if(node == reader.Name)
                        {
                            if( reader.HasAttributes)
                            {
                                // Each matching element with attributes gets its own dictionary,
                                // in document order.
                                Dictionary<string, string> m_attrs = new Dictionary<string, string>();
                                while (reader.MoveToNextAttribute())
                                {
                                    try
                                    {
                                        m_attrs.Add(reader.Name, reader.Value);
                                    }
                                    catch {}
                                }
                                // Elements without attributes add nothing, so list index k need
                                // not be the k-th matching element.
                                lstAttrs.Add(m_attrs);
                                reader.MoveToElement();
                            }
                        }
                        break;
                }
            }
            return lstAttrs;
        }

		public static string GetFirstElementName(string xml)
		{
			XmlReader reader = XmlReader.Create(new StringReader(xml));

			while (reader.Read())
			{
				switch (reader.NodeType)
				{
					case XmlNodeType.Element:
						// Declarations, comments and whitespace are other node types, so the first
						// Element node read is the root.
						return reader.Name;
				}
			}
			return null;
		}

		/// <summary>
		/// Returns only the first text node inside a matching element; an empty element yields no
		/// text, and no match returns null.
		/// </summary>
		public static string GetText(string xml, string elementName)
		{
			XmlReader reader = XmlReader.Create(new StringReader(xml));
			string n = "";

			while (reader.Read())
			{
				switch (reader.NodeType)
				{
					case XmlNodeType.Element:
						// An empty element such as <Name/> never sets n, since it has no end tag
						// to clear it and contains no text.
						if (reader.Name == elementName && !reader.IsEmptyElement)
							n = reader.Name;
						break;
					case XmlNodeType.EndElement:
						// Clearing on the end tag keeps text after the element from matching.
						if (reader.Name == elementName)
							n = "";
						break;
					// n is not cleared at a child's start tag, so text inside a nested child still
					// matches: <A><B>x</B></A> returns "x" for A. CDATA content is a different
					// node type and is not returned.
					case XmlNodeType.Text:
						if (n == elementName)
							return reader.Value;
						break;
				}
			}
			return null;
		}
	}

	#endregion
		

}
