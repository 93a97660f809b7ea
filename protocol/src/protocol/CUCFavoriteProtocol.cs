/*
 * Parses a list of favorite entries and offers a cursor over them. CUCFavoriteTypes builds one
 * CUCFavoriteType per ucFavorite child and keeps them in an ArrayList. GetFirstProperty rewinds
 * the shared m_iNextProperty cursor, and GetNextProperty steps it forward until it returns null at
 * the end. Each CUCFavoriteType reads id, title, url, icon, order and enable as strings and
 * exposes them through getters.
 */
using System;
using System.Collections;
using System.Xml;
using protocol;

namespace protocol
{
    public class CUCFavoriteTypes : CUCTypeElement
    {
        public ArrayList m_arrFavoriteType = new ArrayList();
        /// <summary>
        /// Index of the entry GetNextProperty will return next. It is public and shared, so two
        /// interleaved walks disturb each other.
        /// </summary>
        public int m_iNextProperty = 0;
        
        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);

            //解析主体
            foreach (XmlNode Xn in parseEl.ChildNodes)
            {
                CUCFavoriteType Favorite = new CUCFavoriteType();
                string tagName = Xn.Name;		
                // Children with any other tag are skipped without failing. Only a failed
                // ucFavorite entry stops the parse with -1, and earlier entries stay in the list.
                if (tagName == "ucFavorite")
                {
                    long lRetVal = Favorite.Parsing((XmlElement)Xn);
                    if (lRetVal == -1)
                    {
                        return -1;
                    }

                    m_arrFavoriteType.Add(Favorite);
                }
            }

            return 0;
        }

        //得到第一个节目属性
        public CUCFavoriteType GetFirstProperty()
        {
            // Resetting to 0 before delegating means GetFirstProperty on an empty list returns
            // null, the same end marker GetNextProperty uses.
            m_iNextProperty = 0;
            return GetNextProperty();
        }

        //得到下一个节目属性
        public CUCFavoriteType GetNextProperty()
        {
            // With two entries, the calls return entry 0 (cursor becomes 1), then entry 1 (cursor
            // 2), then null because 2 >= Count. The cursor stays at 2 until GetFirstProperty
            // resets it.
            if (m_iNextProperty >= m_arrFavoriteType.Count)
            {
                return null;
            }

            return m_arrFavoriteType[m_iNextProperty++] as CUCFavoriteType;
        }
 
     }

    public class CUCFavoriteType : CUCTypeElement
    {
        /// <summary>
        /// All six fields start as empty strings, so a getter returns "" for any tag the element
        /// lacks.
        /// </summary>
        private string m_favoriteId = "";				//ID
        private string m_favoriteTitle = "";			//标签显示名
        private string m_favoriteUrl = "";			//人口URL
        private string m_favoriteIcon = "";	
        private string m_favoriteOrder = "";	
        private string m_favoriteEnable = "";	
        
        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);

            //解析主体
            foreach (XmlNode Xn in parseEl.ChildNodes)
            {
                // Each child only decides which value to load. The value itself is fetched from
                // the parent element by the same tag name, and tags outside the six names are
                // ignored.
                XmlElement tempEl = (XmlElement)Xn;
                switch (tempEl.Name)
                {
                    
                    #region case "id":
                    case "id":
                        {
                            m_favoriteId = GetStr(parseEl, "id");
                            break;
                        }
                    #endregion

                    #region case "title":
                    case "title":
                        {
                            m_favoriteTitle = GetStr(parseEl, "title");
                            break;
                        }
                    #endregion


                    #region case "url":
                    case "url":
                        {
                            m_favoriteUrl = GetStr(parseEl, "url");
                            break;
                        }
                    #endregion


                    #region case "icon":
                    case "icon":
                        {
                            m_favoriteIcon = GetStr(parseEl, "icon");
                            break;
                        }
                    #endregion

                    #region case "order":
                    case "order":
                        {
                            m_favoriteOrder = GetStr(parseEl, "order");
                            break;
                        }
                    #endregion

                    #region case "enable":
                    case "enable":
                        {
                            m_favoriteEnable = GetStr(parseEl, "enable");
                            break;
                        }
                    #endregion
                }
            }

            return 0;
        }

        public string GetFavoriteId()
        {
            return m_favoriteId;
        }

        public string GetFavoriteTitle()
        {
            return m_favoriteTitle;
        }

        public string GetFavoriteUrl()
        {
            return m_favoriteUrl;
        }

        public string GetFavoriteIcon()
        {
            return m_favoriteIcon;
        }
        
        public string GetFavoriteOrder()
        {
            return m_favoriteOrder;
        }

        public string GetFavoriteEnable()
        {
            return m_favoriteEnable;
        }
	
	}
}
