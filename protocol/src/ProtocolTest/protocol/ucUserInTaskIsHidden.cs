/*
 * Parses the task-hidden message and its parts. ucTaskIsHidden sends its User child to
 * ucUserInTaskIsHidden and its IsHiddenFlags child to IsHiddenFlags, which builds one FlagInfo per
 * FlagInfo child. Any unexpected tag or failed child returns -1 up the chain.
 * ucTaskIsHiddenForSend reuses the ucTaskIsHidden root name for serialization but carries only the
 * flags. UPRISMinfo separately reads URL, KEY and METHOD values.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;
using protocol;

namespace ProtocolTest.protocol
{
    public class ucUserInTaskIsHidden : CUCTypeElement
    {
        public string UserId;
        public string UserName;
        public string UserOrganizerId;

        public override long Parsing(XmlElement parseEl)
        {

            UserId = GetStr(parseEl, "UserId");
            UserName = GetStr(parseEl, "UserName");
            // Only the organizer id is decoded with xml_unsafe, so entities such as &lt; or &#63;
            // in it become < or ?. UserId and UserName are kept as received.
            UserOrganizerId = XML.xml_unsafe(GetStr(parseEl, "UserOrganizerId"));
            //安全化处理
            return 0;



        }
    }

    public class FlagInfo : CUCTypeElement
    {
        public string UUID;
        public int IsFlag;



        public override long Parsing(XmlElement parseEl)
        {

            UUID = GetStr(parseEl, "UUID");
            IsFlag = GetInt(parseEl, "IsFlag");

            return 0;


        }
    }
    public class IsHiddenFlags : CUCTypeElement
    {

        [XmlElement("FlagInfo")]
        public List<FlagInfo> FlagInfos = new List<FlagInfo>();

        public override long Parsing(XmlElement parseEl)
        {

            // The try block turns any exception in the block, from base.Parsing or from walking
            // the children (including the cast of a non-element child), into the -1 failure code.
            try
            {
                base.Parsing(parseEl);

                //解析
                foreach (XmlNode Xn in parseEl.ChildNodes)
                {
                    XmlElement tempEl = (XmlElement)Xn;

                    // A child not named FlagInfo fails the whole block, but FlagInfo entries
                    // parsed before it remain in FlagInfos.
                    switch (tempEl.Name)
                    {
                        #region case "FlagInfo"
                        case "FlagInfo":
                            {
                                FlagInfo flags = new FlagInfo();
                                long lRetVal = flags.Parsing(tempEl);
                                if (lRetVal == -1)
                                {
                                    return -1;
                                }
                                FlagInfos.Add(flags);
                                break;
                            }
                        #endregion

                   

                            

                        default:
                            return -1;
                    }
                }
            }
            catch
            {
                return -1;

            }
            return 0;
         }
    }

    /// <summary>
    /// XmlRoot gives the outgoing object the same root name as the parsed ucTaskIsHidden message,
    /// while leaving out User.
    /// </summary>
    [XmlRoot("ucTaskIsHidden")]
    public class ucTaskIsHiddenForSend : CUCTypeElement
    {
        /// <summary>
        /// Initialized so that an IsHiddenFlags object is always present for serialization, even
        /// when no flags were added.
        /// </summary>
        public IsHiddenFlags IsHiddenFlags = new IsHiddenFlags();
    }

    public class ucTaskIsHidden : CUCTypeElement
    {
        public ucUserInTaskIsHidden User = new ucUserInTaskIsHidden();
        public IsHiddenFlags IsHiddenFlags = new IsHiddenFlags();

        /// <summary>
        /// base.Parsing runs before the children are walked. A repeated User or IsHiddenFlags child
        /// replaces the object built for the earlier one, so the last occurrence wins.
        /// </summary>
        public override long Parsing(XmlElement parseEl)
        {

            base.Parsing(parseEl);

            //解析
            foreach (XmlNode Xn in parseEl.ChildNodes)
            {
                XmlElement tempEl = (XmlElement)Xn;

                switch (tempEl.Name)
                {
                    #region case "User"
                    case "User":
                        {
                            User = new ucUserInTaskIsHidden();
                            long lRetVal = User.Parsing(tempEl);
                            if (lRetVal == -1)
                            {
                                return -1;
                            }
                            break;
                        }
                    #endregion

                    #region case "IsHiddenFlags"
                    case "IsHiddenFlags":
                        {
                            IsHiddenFlags = new IsHiddenFlags();
                            long lRetVal = IsHiddenFlags.Parsing(tempEl);
                            if (lRetVal == -1)
                            {
                                return -1;
                            }
                            break;
                        }
                    #endregion


                    // Unlike CUCiSmsIsReadType, an unrecognised child tag here rejects the whole
                    // message.
                    default:
                        return -1;
                }
            }
            return 0;


        }
    }

    #region UPRISM结构体
    public class UPRISMinfo : CUCTypeElement
    {
        public string URL = string.Empty;
        public string KEY = string.Empty;
        public string Method = string.Empty;
        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);
            URL = GetStr(parseEl, "URL");
            KEY = GetStr(parseEl, "KEY");
            // The method value is read from the upper-case METHOD tag.
            Method = GetStr(parseEl, "METHOD");
            return 0;
        }
    }
    #endregion
}
