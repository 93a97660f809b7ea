/*
 * Reads ten version strings from one element into read-only properties. Parsing is the only
 * writer: it calls base.Parsing first, then GetStr for each tag.
 */
using System.Xml;
using protocol;

namespace protocol
{
    public class CUCVersionType : CUCTypeElement
    {

        /// <summary>
        /// Most properties map to tags with a uc_ prefix and underscores, for example Orgainzer
        /// from uc_orgainzer and UserOption from uc_user_option. ImageVersion and
        /// ApplicationVersion use tags identical to their names.
        /// </summary>
        public string Orgainzer
        {
            private set;
            get;
        }
        public string User
        {
            private set;
            get;
        }
        public string UserOption
        {
            private set;
            get;
        }
        public string Extension
        {
            private set;
            get;
        }
        public string UserRelation
        {
            private set;
            get;
        }
        public string UserAddrbook
        {
            private set;
            get;
        }
        public string PublicAddrbook
        {
            private set;
            get;
        }
        public string ImageVersion
        {
            private set;
            get;
        }
        public string ApplicationVersion
        {
            private set;
            get;
        }
        public string Domain
        {
            private set;
            get;
        }

        //解析
        public override long Parsing(XmlElement parseEl)
        {
            // Values are kept as raw strings, and no version is parsed or compared here. Before
            // Parsing every property is null, and Parsing always reports 0.
            base.Parsing(parseEl);
            Orgainzer = GetStr(parseEl, "uc_orgainzer");
            User = GetStr(parseEl, "uc_user");
            UserOption = GetStr(parseEl, "uc_user_option");
            Extension = GetStr(parseEl, "uc_extension");
            UserRelation = GetStr(parseEl, "uc_user_relation");
            UserAddrbook = GetStr(parseEl, "uc_user_addrbook");
            PublicAddrbook = GetStr(parseEl, "uc_public_addrbook");
            ImageVersion = GetStr(parseEl, "ImageVersion");
            ApplicationVersion = GetStr(parseEl, "ApplicationVersion");
            Domain = GetStr(parseEl, "uc_domain");
            return 0;                 //解析成功
        }
    };
}
