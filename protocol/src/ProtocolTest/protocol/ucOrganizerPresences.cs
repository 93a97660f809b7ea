/*
 * Parses organizer presence messages into object lists. ucOrganizerPresences and
 * ucOrganizerNotifiers walk their direct children, turn each OP element into a
 * ucOrganizerPresence, and return -1 on any other tag. Each ucOrganizerPresence reads its OId,
 * Sub, Total and Login values. It also keeps every List element as a namespace-free XElement copy,
 * wrapped in a ucOrganizerPresenceList.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using protocol;
using System.Xml.Serialization;


namespace ProtocolTest.protocol
{       public class ucOrganizerPresence : CUCTypeElement
       {
        public string OId;
        public string Sub;
        public string Total;
        public string Login;
        // Each "List" child with the USERID elements it holds.
        public List<ucOrganizerPresenceList> List = new List<ucOrganizerPresenceList>();

         //解析
        public override long Parsing(XmlElement parseEl)
        {
            
            // Unlike the two list parsers in this file, this override does not call base.Parsing
            // first. The four values are stored exactly as GetStr returns them.
            OId = GetStr(parseEl, "OId");
            Sub = GetStr(parseEl, "Sub");
            Total = GetStr(parseEl, "Total");
            Login = GetStr(parseEl, "Login");
            // GetElementsByTagName matches every descendant named List at any depth, not just
            // direct children, in document order.
            foreach (XmlElement listEl in parseEl.GetElementsByTagName("List"))
            {
                // The callers read the entries by unqualified names: the message's namespace is dropped.
                System.Xml.Linq.XElement list = System.Xml.Linq.XElement.Parse(listEl.OuterXml);
                foreach (System.Xml.Linq.XElement el in list.DescendantsAndSelf())
                {
                    // ToList takes a snapshot before anything is removed, because removing
                    // attributes while lazily enumerating Attributes() would change the sequence
                    // under iteration.
                    el.Attributes().Where(a => a.IsNamespaceDeclaration).ToList().ForEach(a => a.Remove());
                    el.Name = el.Name.LocalName;
                }
                // Each List element gets its own wrapper, so two List elements give two entries.
                List.Add(new ucOrganizerPresenceList { List = list });
            }
            return 0;
        
       }
       }
        public class ucOrganizerPresences : CUCTypeElement
        
        {
            /// <summary>
            /// Under XmlSerializer, each item is written as a bare OP element with no wrapping list
            /// element.
            /// </summary>
            [XmlElement("OP")]
            public List<ucOrganizerPresence> List = new List<ucOrganizerPresence>();
            public bool IsHandleData;
        
             //解析
            public override long Parsing(XmlElement parseEl)
            {
                long lRetVal = 0;
                base.Parsing(parseEl);

                //解析主体
                foreach (XmlNode Xn in parseEl.ChildNodes)
                {
                    XmlElement tempEl = (XmlElement)Xn;
                    // Any child other than OP makes the whole parse return -1. OP entries added
                    // before that point stay in List.
                    switch (tempEl.Name)
                    {
                        #region case   "OP":
                        case "OP":
                            ucOrganizerPresence ucorgpresnece = new ucOrganizerPresence();
                            lRetVal = ucorgpresnece.Parsing(tempEl);
                            if (lRetVal == -1)
                            {
                                return -1;
                            }
                            List.Add(ucorgpresnece);
                            break;

                        #endregion

                    
                        default:
                            return -1;

                    }
                }

                // Returns the result of the last OP parse, or 0 when there were no children.
                return lRetVal;

            }

        
       
            
      }
    /// <summary>
    /// Parses OP children into its own list, with the same rules as ucOrganizerPresences.
    /// </summary>
    public class ucOrganizerNotifiers : CUCTypeElement
    {
        [XmlElement("OP")]
        public List<ucOrganizerPresence> List = new List<ucOrganizerPresence>();

        //解析
        public override long Parsing(XmlElement parseEl)
        {
            long lRetVal = 0;
            base.Parsing(parseEl);

            //解析主体
            foreach (XmlNode Xn in parseEl.ChildNodes)
            {
                XmlElement tempEl = (XmlElement)Xn;
                switch (tempEl.Name)
                {
                    #region case   "OP":
                    case "OP":
                        ucOrganizerPresence ucorgpresnece = new ucOrganizerPresence();
                        lRetVal = ucorgpresnece.Parsing(tempEl);
                        if (lRetVal == -1)
                        {
                            return -1;
                        }
                        List.Add(ucorgpresnece);
                        break;

                    #endregion


                    default:
                        return -1;
                
                }
            }

            return lRetVal;

        }
    
   
        
  }
    /// <summary>
    /// Holds one List subtree after namespace stripping, so its element names are local names only.
    /// </summary>
    public class ucOrganizerPresenceList
    {
        public System.Xml.Linq.XElement List;
    }
    public class ucOrganizerNotifiersAll
    {
 
    }
    public class ucPresenceNotifyAll
    {

    }
}
