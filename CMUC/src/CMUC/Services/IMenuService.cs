/*
 * Contract for fetching the user's menu levels. SetUrlInfo sets the server and user, and the
 * request reports the levels or an exception through a callback.
 */
using System;
using System.Collections.Generic;

namespace CMUC.Services
{
    /// <summary>
    /// 메뉴레벨 획득 Service
    /// </summary>
    public interface IMenuService
    {
        Dictionary<MenuName, string> MenuLevels { get; }

        void SetUrlInfo(string serviceUri, string userId);

        bool RequestGetMenuLevelsAsync(Action<Dictionary<MenuName, string>, Exception> menuLevelCallback);
    }
}
