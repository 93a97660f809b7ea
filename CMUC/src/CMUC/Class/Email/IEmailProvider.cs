namespace CMUC.Class.Email
{
    /// <summary>
    /// 메일 작성 창을 여는 메일 프로그램
    /// </summary>
    public interface IEmailProvider
    {
        /// <summary>
        /// receivers(";" 로 이은 주소, 비어 있으면 받는 사람 없이)에게 보낼 새 메일 창을 연다.
        /// </summary>
        void Open(string receivers);
    }
}
