/*
 * Contract for loading the user's quick-menu links after SetUrlInfo. The links or an exception are
 * passed to a callback.
 */
using System;
using CMUC.Common.Model;

namespace CMUC.Services
{
    /// <summary>
    /// 퀵메뉴 Service
    /// </summary>
    public interface IQuickMenuService
    {
        void SetUrlInfo(string serviceUri, string userId);

        void RequestQuickMenu(Action<QuickMenuLinkList, Exception> requestQuickMenuCallback);
    }
}
