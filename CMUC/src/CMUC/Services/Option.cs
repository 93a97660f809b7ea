namespace CMUC.Services
{
    /// <summary>
    /// 변경된 설정 항목 (setup.ini 의 섹션, 키, 값)
    /// </summary>
    public class Option
    {
        public string AppName { get; set; }

        public string KeyName { get; set; }

        public string Value { get; set; }
    }
}
