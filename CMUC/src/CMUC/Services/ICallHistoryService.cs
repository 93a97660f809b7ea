/*
 * Contract for the call history service, set up with a service address and user through
 * SetUrlInfo.
 */
namespace CMUC.Services
{
    /// <summary>
    /// 통화목록 Service
    /// </summary>
    public interface ICallHistoryService
    {
        string CallHistoryServiceUrl { get; }

        void SetUrlInfo(string serviceUri, string userId);
    }
}
