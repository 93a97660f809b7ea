namespace CMUC.Form.Main
{
    /// <summary>
    /// 메인 탭을 가진 메인 화면
    /// </summary>
    public interface IMainTabChanger
    {
    }
}
