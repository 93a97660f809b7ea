/*
 * Contract for notices. After SetUrlInfo, callers ask for the new-notice count or one page of
 * notices, and each result comes back with any exception through a callback.
 */
using System;
using CMUC.Common.Model;

namespace CMUC.Services
{
    /// <summary>
    /// 공지사항 Service
    /// </summary>
    public interface INoticeService
    {
        void SetUrlInfo(string serviceUri, string userId);

        void RequestNewNoticeCount(Action<int, Exception> requestNewNoticeCountCallback);

        void RequestNoticeList(int pageSize, int pageNum, Action<NoticeList, Exception> requestNoticeListCallback);
    }
}
