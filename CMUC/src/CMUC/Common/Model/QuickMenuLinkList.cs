/*
 * Quick menu settings held as one list per menu kind, each entry carrying its Order; link entries
 * also carry a name, URL and icon. Every list starts empty rather than null, so any kind can be
 * enumerated without a null check unless a caller assigns null. Order is a string, so sorting by
 * it without parsing compares text, and "10" comes before "9".
 */
using System.Collections.Generic;

namespace CMUC.Common.Model
{
    /// <summary>
    /// 퀵메뉴 종류별 목록 (Order 는 퀵메뉴 안의 표시 순서)
    /// </summary>
    public class QuickMenuLinkList
    {
        public List<QuickMenuCall> QuickMenuCall { get; set; } = new List<QuickMenuCall>();
        /// <summary>
        /// This property is named QuickIsms while its type is QuickMenuIsms, so code that maps
        /// these lists by property name must use QuickIsms.
        /// </summary>
        public List<QuickMenuIsms> QuickIsms { get; set; } = new List<QuickMenuIsms>();
        public List<QuickMenuChat> QuickMenuChat { get; set; } = new List<QuickMenuChat>();
        public List<QuickMenuConf> QuickMenuConf { get; set; } = new List<QuickMenuConf>();
        public List<QuickMenuMemo> QuickMenuMemo { get; set; } = new List<QuickMenuMemo>();
        public List<QuickMenuLink> QuickMenuLink { get; set; } = new List<QuickMenuLink>();
        public List<QuickMenuVConf> QuickMenuVConf { get; set; } = new List<QuickMenuVConf>();
        public List<QuickMenuWhite> QuickMenuWhite { get; set; } = new List<QuickMenuWhite>();
        public List<QuickMenuDesk> QuickMenuDesk { get; set; } = new List<QuickMenuDesk>();
        public List<QuickMenuViewDetail> QuickMenuViewDetail { get; set; } = new List<QuickMenuViewDetail>();
    }

    public class QuickMenuLink
    {
        public string Order { get; set; }
        public string Name { get; set; }
        public string Url { get; set; }
        public string Icon { get; set; }
    }

    public class QuickMenuChat
    {
        public string Order { get; set; }
    }

    public class QuickMenuIsms
    {
        public string Order { get; set; }
    }

    public class QuickMenuMemo
    {
        public string Order { get; set; }
    }

    public class QuickMenuCall
    {
        public string Order { get; set; }
    }

    public class QuickMenuConf
    {
        public string Order { get; set; }
    }

    public class QuickMenuVConf
    {
        public string Order { get; set; }
    }

    public class QuickMenuWhite
    {
        public string Order { get; set; }
    }

    public class QuickMenuDesk
    {
        public string Order { get; set; }
    }

    public class QuickMenuViewDetail
    {
        public string Order { get; set; }
    }
}
