namespace SYRANIX
{
    class nxcapiPro
    {
        public const int MAX_COUNT = 10; // db접속실패를 대비하여 10번 재시도
        /// <summary>
        /// Declared as ushort, so any new limit must stay within 0 to 65535.
        /// </summary>
        public const ushort MAX_READCOUNT = 100; // 음성메일 갯수 최대치 100개
    }
}
