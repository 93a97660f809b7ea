namespace CMUC.Services
{
    /// <summary>
    /// 사용자 관계(그룹) 요청을 보내는 메인 화면
    /// </summary>
    public interface IXmppService
    {
        void RequestUserRelationUpdateRelationOrder(string[] userRelations);
    }
}
