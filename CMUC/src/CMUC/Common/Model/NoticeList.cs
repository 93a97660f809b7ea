/*
 * One page of notices whose items are copied into the list at construction, while page size and
 * page number stay strings.
 */
using System.Collections.Generic;

namespace CMUC.Common.Model
{
    /// <summary>
    /// 공지사항 목록 한 페이지
    /// </summary>
    public class NoticeList : List<Notice>
    {
        public string PageSize { get; private set; }

        public string PageNum { get; private set; }

        /// <summary>
        /// A null notices argument throws ArgumentNullException from the List&lt;T&gt; constructor.
        /// </summary>
        public NoticeList(string pageSize, string pageNum, List<Notice> notices) : base(notices)
        {
            PageSize = pageSize;
            PageNum = pageNum;
        }
    }
}
