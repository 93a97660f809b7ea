namespace CMUC.Services
{
    /// <summary>
    /// 채팅 기록을 가진 메인 화면
    /// </summary>
    public interface IChatHistoryService
    {
    }
}
