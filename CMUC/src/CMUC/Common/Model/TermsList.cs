namespace CMUC.Common.Model
{
    /// <summary>
    /// 개인정보 이용 약관 (동의일이 비어 있으면 아직 동의하지 않음)
    /// </summary>
    public class TermsList
    {
        public string Agreedate { get; set; }

        public string Version { get; set; }

        public string Terms1 { get; set; }

        public string Terms2 { get; set; }
    }
}
