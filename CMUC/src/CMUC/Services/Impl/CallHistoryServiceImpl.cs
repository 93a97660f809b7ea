namespace CMUC.Services.Impl
{
    /// <summary>
    /// 통화목록 서버정보 Service. 요청 URL 은 CallHistoryServiceUrl 뒤에 붙여서 만든다.
    /// </summary>
    public class CallHistoryServiceImpl : ICallHistoryService
    {
        public string CallHistoryServiceUrl { get; private set; }

        public string UserId { get; private set; }

        public void SetUrlInfo(string serviceUri, string userId)
        {
            this.CallHistoryServiceUrl = serviceUri;
            this.UserId = userId;
        }
    }
}
